// Stand-in for the phone's Xamarin.Forms platform: the platform services Xamarin.Forms needs before an
// Application can be created (main thread, timers, named sizes, assemblies, runtime platform) and the
// system resources. The main thread is a queue that the phone pumps; async void methods that are still
// running count as work in progress, so the phone knows when the app has settled.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace BrideDex.Phone
{
    public class MainThread : SynchronizationContext
    {
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        int running;

        public override void Post(SendOrPostCallback d, object state) => queue.Add(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Current == this) d(state);
            else
            {
                using (var done = new ManualResetEventSlim())
                {
                    Post(_ => { try { d(state); } finally { done.Set(); } }, null);
                    done.Wait();
                }
            }
        }

        public override void OperationStarted() => Interlocked.Increment(ref running);
        public override void OperationCompleted() => Interlocked.Decrement(ref running);

        /// <summary>
        /// Runs queued work until no async void method is left running and nothing is queued, or the time is up.
        /// An exception thrown on the main thread is handed to onCrash, as a phone would report it.
        /// </summary>
        public bool Pump(TimeSpan limit, Action afterEach, Action<Exception> onCrash, bool untilIdle = true)
        {
            var previous = Current;
            SetSynchronizationContext(this);
            try
            {
                var end = DateTime.UtcNow + limit;
                while (DateTime.UtcNow < end)
                {
                    if (queue.TryTake(out var action, 20))
                    {
                        try { action(); }
                        catch (Exception ex) { onCrash(ex); }
                        afterEach();
                    }
                    else if (untilIdle && Volatile.Read(ref running) == 0 && queue.Count == 0)
                        return true;
                }
                return !untilIdle;
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }
    }

    public class PlatformServices : IPlatformServices
    {
        readonly MainThread mainThread;
        static readonly HttpClient http = new HttpClient();

        public PlatformServices(MainThread mainThread) { this.mainThread = mainThread; }

        public bool IsInvokeRequired => SynchronizationContext.Current != mainThread;
        public string RuntimePlatform => Device.Android;
        /// <summary>
        /// The theme is always Light here, while Xamarin.Forms on a device reports the theme the
        /// system is set to.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => mainThread.Post(_ => action(), null);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => mainThread.Post(__ =>
            {
                if (callback()) timer.Change(interval, Timeout.InfiniteTimeSpan);
                else timer.Dispose();
            }, null), null, interval, Timeout.InfiniteTimeSpan);
        }

        /// <summary>
        /// Both timer hooks of this ticker are empty, so it never sends signals as a device's
        /// ticker does each frame, and animations that run on it do not step forward.
        /// </summary>
        public Ticker CreateTicker() => new PhoneTicker();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(input))).Replace("-", "").ToLowerInvariant();
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Title: return 20;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Header: return 14;
                case NamedSize.Caption: return 12;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => http.GetStreamAsync(uri, cancellationToken);
        /// <summary>
        /// Isolated storage is refused with an exception here, while Xamarin.Forms on Android hands
        /// back the app's store.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("No isolated storage on this phone");
        /// <summary>
        /// The address is only printed here, while a device opens it in another app.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine("OPEN " + uri);
        public void QuitApplication() { }
        /// <summary>
        /// Every view measures 100 by 40 here whatever the constraints, while a device measures the
        /// native control.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(100, 40));

        class PhoneTicker : Ticker
        {
            protected override void EnableTimer() { }
            protected override void DisableTimer() { }
        }
    }

    public class PhoneDeviceInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 3;
    }

    public class SystemResourcesProvider : ISystemResourcesProvider
    {
        /// <summary>
        /// An empty dictionary, so the system styles that Xamarin.Forms fills in on a device are
        /// absent here.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
