/*
 * Drives the app the way a user would, one job per test. Controls are tapped, typed into and
 * flipped by name, and the server or network is cut to force error paths. Results are checked
 * through the current page, the shown labels, the grid columns, the alerts collected in Phone.Log
 * and the rows in App.Database. Every test runs on the fresh app and server that the AppTest
 * constructor builds. VersionMismatchTests reuses that setup with a server that reports 1.2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using BrideDex.Mobile.Model;
using BrideDex.Phone;
using BrideDex.Server;
using BrideDex.Mobile.Tasks;
using BrideDex.Mobile.Utils;
using BrideDex.Mobile.Views;
using Matcha.BackgroundService;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace BrideDex.Mobile.Tests
{
    /// <summary>One test for each job of the app, driven through its pages as a user would.</summary>
    public class JobTests : AppTest
    {
        [Fact]
        public void Start_ShowsLoginPageWithVersion()
        {
            Assert.IsType<MainPage>(Phone.CurrentPage);
            // The app's own version is shown here, even though the constructor also gives the
            // server 1.1.
            Assert.Equal("v1.1", Phone.Control<Label>("lblVersion").Text);
        }

        [Fact]
        public async Task OnlineLogin_OpensMenuAndStoresLogin_WrongPasswordShowsError()
        {
            Login("sue", "wrong");
            // The login page shows its errors in messageLabel rather than the default lblMessage.
            Assert.Equal("ERROR: Incorrect password", Message("messageLabel"));
            Assert.IsType<MainPage>(Phone.CurrentPage);

            Login();
            Assert.IsType<MenuPage>(Phone.CurrentPage);
            Assert.Equal(1, GlobalSettings.gUserLoggedInID);
            // The stored row is found by the clear password, yet its Password field differs from
            // it, so the login is not kept in clear text.
            var stored = await App.Database.GetLoginDetailsAsync("sue", "sue-pass");
            Assert.EndsWith(StandInServer.MobilePath, stored.ServiceURL);
            Assert.NotEqual("sue-pass", stored.Password);

            Phone.Tap("btnLeave");
            Server.StopAsync().Wait();
            // The network is still on, so the app tries the stopped server. It must show an error,
            // enable the button again and log no crash.
            Login();
            Assert.StartsWith("ERROR: ", Message("messageLabel"));
            Assert.True(Phone.Control<Button>("btnLogin").IsEnabled);
            Assert.DoesNotContain("CRASH", Phone.Log.ToString());
        }

        [Fact]
        public void OfflineLogin_UsesStoredLogin_ElseAlerts()
        {
            Login();
            Phone.Tap("btnLeave");
            PhoneHost.SetNetwork(false);

            // Only sue has logged in online, so tom has no stored login to fall back on.
            Login("tom", "tom-pass");
            Assert.Contains("Application is offline and no stored user details match", Phone.Log.ToString());
            Assert.IsType<MainPage>(Phone.CurrentPage);

            Login();
            Assert.IsType<MenuPage>(Phone.CurrentPage);
            Assert.Equal("sue", GlobalSettings.gUserLoggedIn);
            Assert.Equal("Application is offline at the moment, unable to check versions", Message("messageLabel"));
        }

        [Fact]
        public void ClockingStatus_LoadsTodaysShiftsAndStoresThem()
        {
            Login();
            Phone.Tap("btnClockingStatus");
            Phone.Tap("btnOk");
            Assert.Equal("E101,E102,E103", Column("EmployeeNum"));
            Assert.Equal("Waiting for clock-in,Waiting for clock-in,Waiting for clock-in", Column("ShiftStatus"));
            Assert.Equal(3, App.Database.GetEmployeeShiftDetailsAsync(DateTime.Today, 1).Result.Count);

            PhoneHost.SetNetwork(false);
            // Offline, the same three rows come from the copy stored by the online load above.
            Phone.Tap("btnOk");
            Assert.Equal("E101,E102,E103", Column("EmployeeNum"));
        }

        [Fact]
        public async Task CreateClocking_Online_SubmitsTickedRowsAndRemovesThem()
        {
            Login();
            Phone.Tap("btnClockingStatus");
            Phone.Tap("btnOk");
            // Taps toggle the tick, so row 1 is tapped twice and ends unticked. Only rows 0 and 2
            // (E101 and E103) are submitted, which leaves E102 in the grid.
            TickRows(0, 2, 1, 1);
            Phone.Tap("btnClock");

            Assert.Equal("SUCCESS: The changes will reflect in a few minutes", Message());
            Assert.Equal("E102", Column("EmployeeNum"));
            var stored = await App.Database.GetEmployeeShiftDetailsAsync(DateTime.Today, 1, 103);
            Assert.Equal(ClockStatus.CLOCKED_IN, stored.ClockedStatus);

            Phone.Tap("btnOk");
            // Reloading brings back all three shifts, with the two submitted ones now clocked in.
            Assert.StartsWith("Clocked in at", (string)Grid.GetCellValue(0, "ShiftStatus"));
            Assert.Equal("Waiting for clock-in", Grid.GetCellValue(1, "ShiftStatus"));
            Assert.StartsWith("Clocked in at", (string)Grid.GetCellValue(2, "ShiftStatus"));

            // the server goes down: the row stays ticked, with the error shown
            Server.StopAsync().Wait();
            // After the reload, row 1 is E102 again.
            TickRows(1);
            Phone.Tap("btnClock");
            Assert.StartsWith("ERROR: ", Message());
            // The failed row stays ticked and in the grid, and its stored status is left as it
            // was.
            Assert.Equal("False,True,False", Column("SelectedRow"));
            Assert.Equal(ClockStatus.WAITING_FOR_CLOCK_IN, (await App.Database.GetEmployeeShiftDetailsAsync(DateTime.Today, 1, 102)).ClockedStatus);
            Assert.DoesNotContain("CRASH", Phone.Log.ToString());
        }

        [Fact]
        public async Task CreateClocking_Offline_StoresEntryAndShowsClockedIn()
        {
            Login();
            Phone.Tap("btnClockingStatus");
            Phone.Tap("btnOk");
            PhoneHost.SetNetwork(false);
            TickRows(1);
            Phone.Tap("btnClock");

            Assert.Contains("Entry added to offline store, it will be synced later", Phone.Log.ToString());
            Assert.Equal("Sync (1)", Phone.Control<Button>("btnOfflineSync").Text);
            // Row 1 is E102, so the stored entry carries employee id 102.
            Assert.Equal("102", (await App.Database.GetClockEntriesNotSyncedAsync()).Single().EmployeeID);

            Phone.Tap("btnOk");
            // An offline clocking shows a plain "Clocked In" instead of the server's "Clocked in
            // at" text.
            Assert.Equal("Waiting for clock-in,Clocked In,Waiting for clock-in", Column("ShiftStatus"));
        }

        [Fact]
        public void GpsButton_GreenWithPosition_RedWithout()
        {
            Login();
            Phone.Tap("btnClockingStatus");
            // Green because the constructor configured a GPS position.
            Assert.Equal(Color.Green, Phone.Control<Button>("btnGPS").BackgroundColor);

            Environment.SetEnvironmentVariable("XE_GPS", null);
            // Once XE_GPS is cleared, Geolocation returns null and the tap turns the button red.
            Phone.Tap("btnGPS");
            Assert.Equal(Color.Red, Phone.Control<Button>("btnGPS").BackgroundColor);
        }

        [Fact]
        public async Task Sync_SubmitsStoredEntries()
        {
            Login();
            Phone.Tap("btnClockingStatus");
            Phone.Tap("btnOk");
            PhoneHost.SetNetwork(false);
            TickRows(0);
            Phone.Tap("btnClock");
            PhoneHost.SetNetwork(true);
            // The entry made offline is sent once the network is back.
            Phone.Tap("btnOfflineSync");

            Assert.Contains("Synced 1 clock entries", Phone.Log.ToString());
            Assert.Equal("Sync (0)", Phone.Control<Button>("btnOfflineSync").Text);
            Assert.Empty(await App.Database.GetClockEntriesNotSyncedAsync());
            Phone.Tap("btnOk");
            Assert.StartsWith("Clocked in at", (string)Grid.GetCellValue(0, "ShiftStatus"));
        }

        [Fact]
        public void TeamChange_MovesTickedEmployees()
        {
            Login();
            Phone.Tap("btnTeamChange");
            Phone.Type("txtSearch", "E10");
            Phone.Tap("btnSearch");
            Assert.Equal("Packing,Dispatch,Night Shift", string.Join(",", Phone.Control<Picker>("pckTeam").Items));
            // "E10" matches five employees across the three teams.
            Assert.Equal("Packing,Packing,Dispatch,Dispatch,Night Shift", Column("TeamName"));

            TickRows(0, 4);
            Phone.Pick("pckTeam", "Dispatch");
            PhoneHost.SetNetwork(false);
            // Offline, nothing is submitted and all five rows stay.
            Phone.Tap("btnSubmit");
            Assert.Equal(5, Grid.RowCount);
            PhoneHost.SetNetwork(true);
            Phone.Tap("btnSubmit");
            Assert.Equal("SUCCESS: The changes have been applied", Message());
            // Ticked rows 0 and 4 leave the grid after the submit succeeds.
            Assert.Equal("E102,E103,E104", Column("EmployeeNum"));

            Phone.Tap("btnSearch");
            // A fresh search shows rows 0 and 4 moved from Packing and Night Shift to Dispatch.
            // The picker still holds three teams, so searching again does not append duplicates.
            Assert.Equal("Dispatch,Packing,Dispatch,Dispatch,Dispatch", Column("TeamName"));
            Assert.Equal(3, Phone.Control<Picker>("pckTeam").Items.Count);
        }

        [Fact]
        public void TeamChange_TeamsLoadAgainOnceTheServerIsBack()
        {
            Login();
            Phone.Tap("btnTeamChange");
            Phone.Type("txtSearch", "E10");
            var port = new Uri(Server.Urls.First()).Port;
            Server.StopAsync().Wait();
            Phone.Tap("btnSearch");
            Assert.StartsWith("ERROR: ", Message());

            // The new server uses the same port and data file, so the service address the app
            // already holds reaches it again.
            var again = StandInServer.Start(port, System.IO.Path.Combine(Folder, "data.json"));
            try
            {
                Phone.Tap("btnSearch");
                Assert.Equal("Packing,Dispatch,Night Shift", string.Join(",", Phone.Control<Picker>("pckTeam").Items));
                Assert.Equal(5, Grid.RowCount);
            }
            finally
            {
                // Dispose stops only Server, so this second server is stopped here.
                again.StopAsync().Wait();
            }
        }

        [Fact]
        public void RosterPage_LoadsRosterForItsDateRange()
        {
            Login();
            Phone.Open(nameof(EmployeeRosterPage));
            Phone.Tap("btnOk");
            Phone.Tap("btnOk");
            Assert.Single(Grid.Columns);
            // sue's employees 101 and 102 work Monday to Friday and 103 five days a week: any six days hold 12 to 15 rows.
            Assert.InRange(Grid.RowCount, 12, 15);
            Assert.All(Enumerable.Range(0, Grid.RowCount), i => Assert.Contains((int)Grid.GetCellValue(i, "EmployeeID"), new[] { 101, 102, 103 }));
        }

        [Fact]
        public async Task Settings_PersistAcrossRestart_AutoSyncSendsStoredEntries()
        {
            Login();
            Phone.Tap("btnSettings");
            Phone.Flip("swAutoSync");
            Phone.Flip("swClockDateAutoSelectOffline");
            Restart();
            Login();
            Phone.Tap("btnSettings");
            Assert.True(Phone.Control<Switch>("swAutoSync").IsToggled);
            // The second switch is read back through the Preferences file rather than its control.
            Assert.True(Preferences.Get("clock_date_auto_select_offline", false));

            Phone.Back();
            Phone.Tap("btnClockingStatus");
            // With auto sync switched on, the manual sync button is hidden.
            Assert.False(Phone.Control<Button>("btnOfflineSync").IsVisible);
            await App.Database.SaveClockEntryAsync(new ClockEntry { EmployeeID = "101", ClockDate = DateTime.Now });
            // the task App.OnStart registered, run by its own job method rather than after 300 s
            var schedules = (IDictionary<Type, Func<IPeriodicTask>>)typeof(BackgroundAggregatorService)
                .GetField("schedules", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // schedules maps each task type to its factory. Calling the factory yields the task to
            // inspect and run.
            var task = schedules[typeof(ClockingSyncTask)]();
            Assert.Equal(TimeSpan.FromSeconds(300), task.Interval);
            Assert.True(await task.StartJob());
            Assert.Empty(await App.Database.GetClockEntriesNotSyncedAsync());
        }

        [Fact]
        public void SessionExpiry_AlertsAndReturnsToLogin()
        {
            // SessionManager.Instance is shared by all tests, so the 30-minute length is put back
            // in finally.
            SessionManager.Instance.SessionLength = TimeSpan.FromMilliseconds(300);
            try
            {
                Login();
                // The wait is more than three times the 300 ms session, so the expiry has time to
                // fire.
                Phone.Wait(TimeSpan.FromSeconds(1));
            }
            finally
            {
                SessionManager.Instance.SessionLength = TimeSpan.FromMinutes(30);
            }
            Assert.Contains("Your session has expired and you will be logged out", Phone.Log.ToString());
            Assert.IsType<MainPage>(Phone.CurrentPage);
            Assert.Equal(0, GlobalSettings.gUserLoggedInID);
        }

        [Fact]
        public void Leave_ReturnsToLoginAndClearsUser()
        {
            Login();
            Phone.Tap("btnLeave");
            Assert.IsType<MainPage>(Phone.CurrentPage);
            Assert.Equal("", GlobalSettings.gUserLoggedIn);
            Assert.Equal("", GlobalSettings.gMobileSoapUrl);
        }

        [Fact]
        public void SleepAndResume_StopAndStartTheBackgroundService()
        {
            var probe = new ProbeTask();
            // Sleeping first means the probe is added while the service is stopped, and only
            // Resume can start it.
            Phone.Sleep();
            BackgroundAggregatorService.Add(() => probe);
            Phone.Resume();
            // At a 20 ms interval, 300 ms leaves room for several runs.
            Phone.Wait(TimeSpan.FromMilliseconds(300));
            Assert.True(probe.Runs > 0);

            Phone.Sleep();
            var runs = probe.Runs;
            Phone.Wait(TimeSpan.FromMilliseconds(300));
            // Done is set only after the second wait, so the probe returning false cannot explain
            // the count staying flat. Only Sleep can.
            probe.Done = true;
            Assert.Equal(runs, probe.Runs);
        }

        /// <summary>
        /// Counts its own runs. StartJob returns true until Done is set.
        /// </summary>
        class ProbeTask : IPeriodicTask
        {
            public int Runs;
            public bool Done;
            public TimeSpan Interval { get; set; } = TimeSpan.FromMilliseconds(20);

            public Task<bool> StartJob()
            {
                Runs++;
                return Task.FromResult(!Done);
            }
        }
    }

    public class VersionMismatchTests : AppTest
    {
        public VersionMismatchTests() : base(serverVersion: "1.2") { }

        [Fact]
        public void Menu_ShowsVersionMismatch()
        {
            Login();
            // The app is 1.1 while this server reports 1.2.
            Assert.StartsWith("Version mismatch Db = 1.2 App = 1.1.", Message("messageLabel"));

            Server.StopAsync().Wait();
            Phone.Open(nameof(MenuPage));
            // With the server gone, the version check fails with an error rather than a crash.
            Assert.StartsWith("ERROR: Unable to check versions", Message("messageLabel"));
            Assert.DoesNotContain("CRASH", Phone.Log.ToString());
        }
    }
}
