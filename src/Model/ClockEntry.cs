/*
 * Holds one clock event as a SQLite row: which employee, when, where and an optional photo, plus a
 * Synced flag.
 */
using System;
using SQLite;

namespace BrideDex.Mobile.Model
{
    public class ClockEntry
    {
        /// <summary>
        /// SQLite assigns EntryID on insert, so a new entry reads 0 until saved.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int EntryID { get; set; }
        public string EmployeeID { get; set; }
        public DateTime ClockDate { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }      
        public byte[] Photo { get; set; }
        public bool Synced { get; set; }
        public override string ToString()
        {
            // Photo is left out of the text, and ClockDate follows the current culture.
            return String.Format("EntryID: {0}, EmployeeID: {1}, ClockDate: {2}, Latitude: {3}, Longitude: {4}, Synced: {5}", EntryID, EmployeeID, ClockDate.ToString(), Latitude, Longitude, Synced);
        }


    }
}
