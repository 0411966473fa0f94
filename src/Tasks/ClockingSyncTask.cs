using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrideDex.Mobile.Model;
using BrideDex.Mobile.Utils;
using Matcha.BackgroundService;

namespace BrideDex.Mobile.Tasks
{
    /// <summary>
    /// The automatic sync: each run sends the stored clock entries that are not synced yet, as the
    /// Sync button does, while a user is logged in and the device is online.
    /// </summary>
    public class ClockingSyncTask : IPeriodicTask
    {
        public ClockingSyncTask(double seconds)
        {
            Interval = TimeSpan.FromSeconds(seconds);
        }

        public TimeSpan Interval { get; set; }

        public async Task<bool> StartJob()
        {
            if (GlobalSettings.gUserLoggedInID < 1 || !await ConnectivityUtil.Instance().IsConnected("google.co.za"))
                return true;

            List<ClockEntry> entries = await App.Database.GetClockEntriesNotSyncedAsync();
            foreach (ClockEntry entry in entries)
            {
                StringPlusErrorCls str = await ConnectivityUtil.Instance().GetSoapServiceManagerMobile().SubmitEmployeeClockingsAsync(entry.EmployeeID, entry.ClockDate, entry.Latitude, entry.Longitude, entry.Photo);
                if ("" == str.Error)
                {
                    entry.Synced = true;
                }
            }
            await App.Database.UpdateAllClockEntriesAsync(entries);
            // true keeps the task scheduled
            return true;
        }
    }
}
