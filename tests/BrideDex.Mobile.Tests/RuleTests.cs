using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrideDex.Mobile.Model;
using BrideDex.Mobile.Services;
using BrideDex.Phone;
using Xamarin.Essentials;
using Xunit;

namespace BrideDex.Mobile.Tests
{
    /// <summary>The rules, branches and error paths that the jobs rest on.</summary>
    public class RuleTests : AppTest
    {
        [Fact]
        public async Task Database_KeepsOneLoginPerUser()
        {
            // A second save for the same UserID replaces the first. The old password no longer
            // matches, and the new row's URL "b" is the one found.
            await App.Database.SaveLoginDetailsAsync(new LoginDetails { UserID = 1, Username = "sue", Password = "old", ServiceURL = "a" });
            await App.Database.SaveLoginDetailsAsync(new LoginDetails { UserID = 1, Username = "sue", Password = "new", ServiceURL = "b" });
            Assert.Null(await App.Database.GetLoginDetailsAsync("sue", "old"));
            Assert.Equal("b", (await App.Database.GetLoginDetailsAsync("sue", "new")).ServiceURL);
        }

        [Fact]
        public async Task Database_HashesLoginStoredInClearTextAtStart()
        {
            var path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "clockentries.db3");
            // Writes a clear-text login straight into the app's database file, bypassing
            // App.Database. The connection is closed by the using before Restart opens the file.
            using (var old = new SQLite.SQLiteConnection(path))
                old.Insert(new LoginDetails { UserID = 1, Username = "sue", Password = "sue-pass", ServiceURL = "a" });
            Restart();
            using (var now = new SQLite.SQLiteConnection(path))
                Assert.NotEqual("sue-pass", now.Table<LoginDetails>().Single().Password);
            Assert.Equal("a", (await App.Database.GetLoginDetailsAsync("sue", "sue-pass")).ServiceURL);
        }

        [Fact]
        public async Task Database_ShiftRowsByDateAndUser_LatestDateAndDelete()
        {
            var day = new DateTime(2026, 3, 2);
            // User 1 has days 0 and 1, and user 2 has days 5 and 1.
            await App.Database.SaveEmployeeShiftDetailsAsync(new List<EmployeeShiftDetails>
            {
                Shift(day, 1, 101), Shift(day.AddDays(1), 1, 101), Shift(day.AddDays(5), 2, 104), Shift(day.AddDays(1), 2, 104)
            });
            // Latest is taken per user, so user 2's day 5 is ignored and user 1's latest is day 1.
            // A user with no rows gets DateTime.MinValue.
            Assert.Equal(day.AddDays(1), await App.Database.GetLatestEmployeeShiftDetailsAsync(1));
            Assert.Equal(DateTime.MinValue, await App.Database.GetLatestEmployeeShiftDetailsAsync(3));

            // Deleting by date and user removes only user 1's day 1 row. User 1's day 0 and user
            // 2's day 1 stay.
            await App.Database.DeleteEmployeeShiftDetailsAsync(day.AddDays(1), 1);
            Assert.Empty(await App.Database.GetEmployeeShiftDetailsAsync(day.AddDays(1), 1));
            Assert.Single(await App.Database.GetEmployeeShiftDetailsAsync(day, 1));
            Assert.Single(await App.Database.GetEmployeeShiftDetailsAsync(day.AddDays(1), 2));
        }

        [Fact]
        public async Task Database_UnsyncedEntriesLeaveOnceSynced()
        {
            await App.Database.SaveClockEntryAsync(new ClockEntry { EmployeeID = "101" });
            await App.Database.SaveClockEntryAsync(new ClockEntry { EmployeeID = "102" });
            var entries = await App.Database.GetClockEntriesNotSyncedAsync();
            // The first returned entry is marked synced and all are written back. Only 102 is then
            // left unsynced.
            entries[0].Synced = true;
            await App.Database.UpdateAllClockEntriesAsync(entries);
            Assert.Equal("102", (await App.Database.GetClockEntriesNotSyncedAsync()).Single().EmployeeID);
        }

        [Fact]
        public async Task SoapServiceMobile_TurnsNonEmptyReplyAndFaultIntoError()
        {
            GlobalSettings.gMobileSoapUrl = Server.Urls.First() + BrideDex.Server.StandInServer.MobilePath;
            // Employee ids go as one comma-separated string. The unknown 999 makes the reply carry
            // the server's error text.
            var reply = await new SoapServiceMobile().SubmitEmployeeClockings("101,999", DateTime.Now, 0, 0, null);
            Assert.Equal("ERROR: Unknown employee id 999", reply.Error);
            // An empty Error means success.
            Assert.Equal("", (await new SoapServiceMobile().SubmitEmployeeTeamChange("101", 2)).Error);

            GlobalSettings.gMobileSoapUrl = Server.Urls.First() + "/no-such-service";
            // A wrong path gives an Error and null Details rather than an exception.
            var list = await new SoapServiceMobile().GetEmployeeShiftDetailsAtDate(1, DateTime.Today, false);
            Assert.NotEqual("", list.Error);
            Assert.Null(list.Details);
        }

        [Fact]
        public async Task Sync_LeavesFailedEntryUnsynced()
        {
            Login();
            // The server rejects employee 999, so this entry cannot sync.
            await App.Database.SaveClockEntryAsync(new ClockEntry { EmployeeID = "999", ClockDate = DateTime.Now });
            Phone.Tap("btnClockingStatus");
            Assert.Equal("Sync (1)", Phone.Control<Xamarin.Forms.Button>("btnOfflineSync").Text);
            Phone.Tap("btnOfflineSync");
            Assert.Contains("Synced 0 clock entries", Phone.Log.ToString());
            // A failed entry keeps the count at 1 and stays unsynced.
            Assert.Equal("Sync (1)", Phone.Control<Xamarin.Forms.Button>("btnOfflineSync").Text);
            Assert.Single(await App.Database.GetClockEntriesNotSyncedAsync());
        }

        [Fact]
        public void Clocking_MessagesForEmptyGridAndNothingTicked()
        {
            Login();
            Phone.Tap("btnClockingStatus");
            // Nothing has been loaded yet, so the grid is empty.
            Phone.Tap("btnClock");
            Assert.Equal("No employees in the list", Message());

            Phone.Tap("btnOk");
            // The rows are now loaded, but none is ticked.
            Phone.Tap("btnClock");
            Assert.Equal("Select at least one record from the table", Message());
            Assert.Equal(3, Grid.RowCount);
        }

        [Fact]
        public void ClockingStatus_Offline_NothingStoredAlerts_AutoSelectRedatesLatestDay()
        {
            Login();
            Phone.Tap("btnClockingStatus");
            PhoneHost.SetNetwork(false);
            Phone.Tap("btnOk");
            // Nothing is stored for today, so the offline load can only alert.
            Assert.Contains("Unable to retrieve employee shift details", Phone.Log.ToString());

            var earlier = DateTime.Today.AddDays(-3);
            // Shifts are stored three days back, and auto-select is switched on through the same
            // preference key the settings page uses.
            App.Database.SaveEmployeeShiftDetailsAsync(new List<EmployeeShiftDetails> { Shift(earlier, 1, 101), Shift(earlier, 1, 102) }).Wait();
            Preferences.Set("clock_date_auto_select_offline", true);
            Phone.Tap("btnOk");
            Assert.Equal("E101,E102", Column("EmployeeNum"));
            // The rows from the latest stored day are shown and saved again under today, so today
            // now has 2 rows.
            Assert.Equal(2, App.Database.GetEmployeeShiftDetailsAsync(DateTime.Today, 1).Result.Count);
        }

        [Fact]
        public void TeamChange_MessagesForEachWrongInput()
        {
            Login();
            Phone.Tap("btnTeamChange");
            // Searching with an empty text gives the first hint.
            Phone.Tap("btnSearch");
            Assert.Equal("First search for employee(s) by entering the full or partial Employee Number, Name, Surname", Message());
            Phone.Tap("btnSubmit");
            Assert.Equal("No employees in the list", Message());

            Phone.Type("txtSearch", "Zulu");
            Phone.Tap("btnSearch");
            // The "Zulu" search filled the grid, but no team is picked yet.
            Phone.Tap("btnSubmit");
            Assert.Equal("No Team is selected", Message());
            Phone.Pick("pckTeam", "Packing");
            Phone.Tap("btnSubmit");
            Assert.Equal("Select at least one record from the table", Message());

            PhoneHost.SetNetwork(false);
            Phone.Tap("btnSearch");
            Assert.Contains("No internet connection", Phone.Log.ToString());
            // The offline search alerts and keeps the earlier "Zulu" result, which is in Dispatch.
            Assert.Equal("Dispatch", Column("TeamName"));
        }

        [Fact]
        public void ConnectivityUtil_CreatesMobileServiceAfterOfflineLogin()
        {
            Login();
            Phone.Tap("btnLeave");
            Restart();
            PhoneHost.SetNetwork(false);
            // After the restart, this login happens offline and no mobile service is created.
            Login();
            Assert.Null(App.SoapServiceMobile);

            PhoneHost.SetNetwork(true);
            Phone.Tap("btnClockingStatus");
            Phone.Tap("btnOk");
            // Back online, the clocking page loads from the server, so the service has been
            // created by then.
            Assert.Equal("E101,E102,E103", Column("EmployeeNum"));
        }

        /// <summary>
        /// Key is date-user-employee, with the date in the culture's short form. Employee 101 gets
        /// EmployeeNum "E101", EmployeeShiftID 11 and PreferredName "P101".
        /// </summary>
        static EmployeeShiftDetails Shift(DateTime day, int userId, int employeeId) => new EmployeeShiftDetails
        {
            Key = $"{day:d}-{userId}-{employeeId}", ClockDate = day, UserID = userId, EmployeeID = employeeId,
            EmployeeNum = "E" + employeeId, EmployeeShiftID = employeeId - 90, PreferredName = "P" + employeeId
        };
    }
}
