/*
 * Describes one employee's shift on a date as a SQLite row, and ClockStatus records whether they
 * are waiting to clock in or already clocked in.
 */
using System;
using SQLite;

namespace BrideDex.Mobile.Model
{
    public class EmployeeShiftDetails
    {
        /// <summary>
        /// Key is set by the caller rather than generated, so each row needs a distinct Key.
        /// </summary>
        [PrimaryKey]
        public string Key { get; set; }

        [NotNull]
        public DateTime ClockDate { get; set; }

        [NotNull]
        public int UserID { get; set; }

        [NotNull]
        public int EmployeeID { get; set; }

        [NotNull]
        public string EmployeeNum { get; set; }

        [NotNull]
        public int EmployeeShiftID { get; set; }

        [NotNull]
        public string PreferredName { get; set; }

        public string Surname { get; set; }
        public string ShiftStatus { get; set; }
        public bool SelectedRow { get; set; }
        public byte[] Photograph { get; set; }
        public ClockStatus ClockedStatus { get; set; }
    }
    public enum ClockStatus
    {
        /// <summary>
        /// As the first member, WAITING_FOR_CLOCK_IN (value 0) is the default for a new instance.
        /// </summary>
        WAITING_FOR_CLOCK_IN,
        CLOCKED_IN
    }
}
