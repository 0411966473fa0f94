using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrideDex.Mobile.Model;
using SQLite;

namespace BrideDex.Mobile.Util
{
    /// <summary>
    /// The local SQLite store: the logins kept for offline use, the downloaded shift rows and the clock
    /// entries waiting to be synced.
    /// </summary>
    public class Database
    {
        readonly SQLiteAsyncConnection database;

        public Database(string dbPath)
        {
            database = new SQLiteAsyncConnection(dbPath);
            database.CreateTableAsync<LoginDetails>().Wait();
            database.CreateTableAsync<EmployeeShiftDetails>().Wait();
            database.CreateTableAsync<ClockEntry>().Wait();
        }

        #region LOGIN_DETAILS

        /// <summary>
        /// One stored login per user: a later login replaces the one kept for that user ID or username.
        /// </summary>
        public async Task<int> SaveLoginDetailsAsync(LoginDetails details)
        {
            await database.Table<LoginDetails>().DeleteAsync(l => l.UserID == details.UserID || l.Username == details.Username);
            return await database.InsertAsync(details);
        }

        public Task<LoginDetails> GetLoginDetailsAsync(string username, string password)
        {
            return database.Table<LoginDetails>().Where(l => l.Username == username && l.Password == password).FirstOrDefaultAsync();
        }

        #endregion

        #region EMPLOYEE_SHIFT_DETAILS

        public Task<List<EmployeeShiftDetails>> GetEmployeeShiftDetailsAsync(DateTime clockDate, int userId)
        {
            return database.Table<EmployeeShiftDetails>().Where(e => e.ClockDate == clockDate && e.UserID == userId).ToListAsync();
        }

        public Task<EmployeeShiftDetails> GetEmployeeShiftDetailsAsync(DateTime clockDate, int userId, int employeeId)
        {
            return database.Table<EmployeeShiftDetails>().Where(e => e.ClockDate == clockDate && e.UserID == userId && e.EmployeeID == employeeId).FirstOrDefaultAsync();
        }

        /// <summary>
        /// The newest clock date stored for the user, or DateTime.MinValue when nothing is stored.
        /// </summary>
        public async Task<DateTime> GetLatestEmployeeShiftDetailsAsync(int userId)
        {
            var latest = await database.Table<EmployeeShiftDetails>().Where(e => e.UserID == userId).OrderByDescending(e => e.ClockDate).FirstOrDefaultAsync();
            return latest == null ? DateTime.MinValue : latest.ClockDate;
        }

        public Task<int> SaveEmployeeShiftDetailsAsync(List<EmployeeShiftDetails> details)
        {
            return database.InsertAllAsync(details);
        }

        public Task<int> DeleteEmployeeShiftDetailsAsync(DateTime clockDate, int userId)
        {
            return database.Table<EmployeeShiftDetails>().DeleteAsync(e => e.ClockDate == clockDate && e.UserID == userId);
        }

        public Task<int> UpdateEmployeeShiftDetailsAsync(EmployeeShiftDetails details)
        {
            return database.UpdateAsync(details);
        }

        #endregion

        #region CLOCK_ENTRIES

        public Task<int> SaveClockEntryAsync(ClockEntry entry)
        {
            return database.InsertAsync(entry);
        }

        public Task<List<ClockEntry>> GetClockEntriesNotSyncedAsync()
        {
            return database.Table<ClockEntry>().Where(c => c.Synced == false).ToListAsync();
        }

        public Task<int> UpdateAllClockEntriesAsync(List<ClockEntry> entries)
        {
            return database.UpdateAllAsync(entries);
        }

        #endregion
    }
}
