/*
 * Pairs each service result with an Error string, so one object can carry both the returned data
 * and any error message.
 */
using System.Collections.Generic;
using BrideDex.Mobile.STMobileServiceRef;

namespace BrideDex.Mobile.Model
{
    public class EmployeeShiftDetailsAtDateCls
    {
        public List<EmployeeShiftDetailsAtDate> Details { get; set; }
        public string Error { get; set; }
    }

    public class StringPlusErrorCls
    {
        public string Details { get; set; }
        public string Error { get; set; }
    }

    public class IDValuePlusErrorCls
    {
        public List<ID_Value> Details { get; set; }
        public string Error { get; set; }
    }

    public class EmployeeRosterCls
    {
        public List<EmployeeRoster> Details { get; set; }
        public string Error { get; set; }
    }
    /// <summary>
    /// Shares its name with the service type it wraps, so Details names the STMobileServiceRef
    /// namespace in full to pick the generated type.
    /// </summary>
    public class EmployeeTeamDetails
    {
        public List<STMobileServiceRef.EmployeeTeamDetails> Details { get; set; }
        public string Error { get; set; }
    }
}
