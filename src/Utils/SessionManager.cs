/*
 * Keeps one session timer for the app. Each start cancels the previous wait, and only a run that
 * waits the full SessionLength raises SessionExpired on the main thread. App.HandleSessionExpired
 * is subscribed to that event when the singleton is first built.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BrideDex.Mobile.Utils
{
    /// <summary>
    /// Tracks the logged-in session and raises SessionExpired when it runs out.
    /// </summary>
    public class SessionManager
    {
        private static SessionManager instance;
        private CancellationTokenSource session;

        /// <summary>
        /// This is read when a session starts, so a change applies from the next start.
        /// </summary>
        public TimeSpan SessionLength = TimeSpan.FromMinutes(30);

        public event EventHandler SessionExpired;

        public static SessionManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new SessionManager();
                return instance;
            }
        }

        private SessionManager()
        {
            SessionExpired += App.HandleSessionExpired;
        }

        /// <summary>
        /// Starts the session clock; a new login starts it anew.
        /// </summary>
        public async Task StartTrackSessionAsync()
        {
            // Cancelling the older source makes its pending delay throw TaskCanceledException, so
            // that run returns without raising the event.
            session?.Cancel();
            var current = session = new CancellationTokenSource();
            try
            {
                await Task.Delay(SessionLength, current.Token);
            }
            catch (TaskCanceledException)
            {
                return;
            }
            Device.BeginInvokeOnMainThread(() => SessionExpired?.Invoke(this, EventArgs.Empty));
        }
    }
}
