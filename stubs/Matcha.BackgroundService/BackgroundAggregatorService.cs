// Stand-in for Matcha.BackgroundService (no registry serves it): the added periodic tasks really run on
// their interval while the service is started, one loop each.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Matcha.BackgroundService
{
    public interface IPeriodicTask
    {
        TimeSpan Interval { get; set; }
        Task<bool> StartJob();
    }

    public static class BackgroundAggregatorService
    {
        static readonly Dictionary<Type, Func<IPeriodicTask>> schedules = new Dictionary<Type, Func<IPeriodicTask>>();
        static CancellationTokenSource running;

        /// <summary>One schedule per task type: adding the same type again replaces it.</summary>
        public static void Add<T>(Func<T> schedule) where T : IPeriodicTask
        {
            lock (schedules) schedules[typeof(T)] = () => schedule();
        }

        public static void StartBackgroundService()
        {
            lock (schedules)
            {
                if (running != null) return;
                running = new CancellationTokenSource();
                foreach (var schedule in schedules.Values)
                    _ = RunAsync(schedule(), running.Token);
            }
        }

        public static void StopBackgroundService()
        {
            lock (schedules)
            {
                running?.Cancel();
                running = null;
            }
        }

        static async Task RunAsync(IPeriodicTask task, CancellationToken token)
        {
            try
            {
                while (!token.IsCancellationRequested)
                {
                    await Task.Delay(task.Interval, token);
                    if (!await task.StartJob()) return;
                }
            }
            catch (OperationCanceledException)
            {
            }
        }
    }
}
