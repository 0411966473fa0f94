/*
 * Defines the async contracts for two SOAP backends: a management service that looks up a user's
 * service reference, and a mobile service for login, shifts, clockings, rosters and teams.
 */
using System;
using BrideDex.Mobile.Model;
using System.Threading.Tasks;

namespace BrideDex.Mobile.Services
{
    public interface ISoapServiceMgmt
    {
        Task<string> GetUser_ServiceRef(string username, string password);
    }

    public interface ISoapServiceMobile
    {
        Task<string> GetMobileMgmtVersion();
        Task<int> LoginValidate(string username, string password);
        Task<EmployeeShiftDetailsAtDateCls> GetEmployeeShiftDetailsAtDate(int userid, DateTime asatdate, bool includphoto);
        /// <summary>
        /// One call applies the same date, location and photo to every ID in empidscsv.
        /// </summary>
        Task<StringPlusErrorCls> SubmitEmployeeClockings(string empidscsv, DateTime clockdate, double latitude, double longitude, byte[] photo);
        Task<EmployeeRosterCls> GetEmployeeRoster(int userid, DateTime datefrom, DateTime dateto);
        Task<IDValuePlusErrorCls> GetTeams();
        Task<EmployeeTeamDetails> GetEmployeeTeamDetails(string searchstr, bool includphoto);
        Task<StringPlusErrorCls> SubmitEmployeeTeamChange(string empidscsv, int teamID);
    }

}
