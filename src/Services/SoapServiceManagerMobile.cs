/*
 * Gives the mobile app one async entry point per remote operation by forwarding each call, with
 * its arguments in the same order, to the ISoapServiceMobile passed to the constructor. Nothing is
 * awaited or wrapped here: each method returns the service's task as is, so results, error objects
 * and any exception reach the caller exactly as the service produces them. Swapping the injected
 * service, for example with a test double, changes every call at once.
 */
using System;
using System.Threading.Tasks;
using BrideDex.Mobile.STMobileServiceRef;
using System.ServiceModel;
using BrideDex.Mobile.Model;

namespace BrideDex.Mobile.Services
{
    public class SoapServiceManagerMobile
    {
        ISoapServiceMobile soapServiceMobile;

        public SoapServiceManagerMobile(ISoapServiceMobile service)
        {
            soapServiceMobile = service;
        }

        public Task<string> GetMobileMgmtVersionAsync()
        {
            return soapServiceMobile.GetMobileMgmtVersion();
        }

        public Task<int> LoginValidateAsync(string username, string password)
        {
            return soapServiceMobile.LoginValidate(username, password);
        } 

        public Task<EmployeeShiftDetailsAtDateCls> GetEmployeeShiftDetailsAtDateAsync(int userid, DateTime asatdate, bool includphoto)
        {
            return soapServiceMobile.GetEmployeeShiftDetailsAtDate(userid, asatdate, includphoto);
        }

        public Task<StringPlusErrorCls> SubmitEmployeeClockingsAsync(string empidscsv, DateTime clockdate, double latitude, double longitude, byte[] photo)
        {
            return soapServiceMobile.SubmitEmployeeClockings(empidscsv, clockdate, latitude, longitude, photo);
        }

        public Task<EmployeeRosterCls> GetEmployeeRosterAsync(int userid, DateTime datefrom, DateTime dateto)
        {
            return soapServiceMobile.GetEmployeeRoster(userid, datefrom, dateto);
        }

        public Task<IDValuePlusErrorCls> GetTeamsAsync()
        {
            return soapServiceMobile.GetTeams();
        }

        /// <summary>
        /// Qualified to pick the Model type, since both imported namespaces are in scope here.
        /// </summary>
        public Task<Model.EmployeeTeamDetails> GetEmployeeTeamDetailsAsync(string searchstr, bool includphoto)
        {
            return soapServiceMobile.GetEmployeeTeamDetails(searchstr, includphoto);
        }

        public Task<StringPlusErrorCls> SubmitEmployeeTeamChangeAsync(string empidscsv, int teamID)
        {
            return soapServiceMobile.SubmitEmployeeTeamChange(empidscsv, teamID);
        }    
    }
}
