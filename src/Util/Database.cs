/*
 * Opens the SQLite file and creates the login, shift and clock entry tables in the constructor,
 * then salts and hashes each stored login that has no salt yet. Logins are kept as PBKDF2 hashes
 * with a random salt per row, and a login check recomputes the hash from the stored salt. Shift
 * rows are read, replaced and deleted by clock date and user. Clock entries are read by their
 * Synced flag and written back in bulk after a sync.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading.Tasks;
using BrideDex.Mobile.Model;
using Microsoft.AspNetCore.Cryptography.KeyDerivation;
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
            // Wait blocks the constructor until each table exists, so no query below can run
            // against a missing table.
            database = new SQLiteAsyncConnection(dbPath);
            database.CreateTableAsync<LoginDetails>().Wait();
            database.CreateTableAsync<EmployeeShiftDetails>().Wait();
            database.CreateTableAsync<ClockEntry>().Wait();
            // logins stored before passwords were hashed are hashed now
            foreach (var login in database.Table<LoginDetails>().Where(l => l.Salt == null).ToListAsync().Result)
                Task.Run(() => SaveLoginDetailsAsync(login)).Wait();
        }

        #region LOGIN_DETAILS

        /// <summary>
        /// One stored login per user: a later login replaces the one kept for that user ID or username.
        /// The password given is stored as its salted hash.
        /// </summary>
        public async Task<int> SaveLoginDetailsAsync(LoginDetails details)
        {
            // Each save makes a fresh 16-byte salt, so the same password saved twice is stored as
            // two different hashes. details.Password must hold the plain password on entry,
            // because it is overwritten with its hash and the caller's object is changed.
            details.Salt = new byte[16];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(details.Salt);
            details.Password = HashPassword(details.Password, details.Salt);
            // Deleting by user ID or username before the insert keeps one row per user. It can
            // remove two rows, one matching each key.
            await database.Table<LoginDetails>().DeleteAsync(l => l.UserID == details.UserID || l.Username == details.Username);
            return await database.InsertAsync(details);
        }

        public async Task<LoginDetails> GetLoginDetailsAsync(string username, string password)
        {
            var details = await database.Table<LoginDetails>().Where(l => l.Username == username).FirstOrDefaultAsync();
            // Gives null when the username is unknown, the password is null, or the hash of the
            // given password with the row's salt differs from the stored one.
            return details != null && password != null && details.Password == HashPassword(password, details.Salt) ? details : null;
        }

        static string HashPassword(string password, byte[] salt)
        {
            // PBKDF2 with HMAC-SHA256 and 100000 iterations gives 32 bytes, which Base64 turns
            // into a 44-character string.
            return Convert.ToBase64String(KeyDerivation.Pbkdf2(password, salt, KeyDerivationPrf.HMACSHA256, 100000, 32));
        }

        #endregion

        #region EMPLOYEE_SHIFT_DETAILS

        public Task<List<EmployeeShiftDetails>> GetEmployeeShiftDetailsAsync(DateTime clockDate, int userId)
        {
            // ClockDate must equal the stored value exactly, time of day included.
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
            // Inserts every row as new, with no check for rows already stored for the same date
            // and user.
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
            // Each entry is written back by its primary key, so the Synced flags that
            // ClockingSyncTask sets are saved in one call.
            return database.UpdateAllAsync(entries);
        }

        #endregion
    }
}
