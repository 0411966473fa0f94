/*
 * Implements ISoapServiceMobile on top of a generated SOAP client whose binding and address come
 * from GlobalSettings.gMobileSoapUrl when the object is built. Each method turns the client's
 * Begin/End pair into a Task with Task.Factory.FromAsync and awaits it. The query and submit
 * methods catch any exception from the call and return a result object whose Details holds the
 * reply and whose Error is empty on success or carries the exception message on failure. The
 * submit methods also treat any non-empty reply text as an error. GetMobileMgmtVersion and
 * LoginValidate have no such handling, so their faults reach the caller.
 */
using System;
using System.Threading.Tasks;
using BrideDex.Mobile.STMobileServiceRef;
using System.ServiceModel;
using BrideDex.Mobile.Model;
using System.Linq;

namespace BrideDex.Mobile.Services
{
    public class SoapServiceMobile : ISoapServiceMobile
    {
        BrideDexDomainServiceMobileSoap soapServiceMobile;

        public SoapServiceMobile()
        {
            // Lowercase "https:" at the start selects Transport security; any other prefix,
            // including "HTTPS:" in capitals, falls to None, since StartsWith here is
            // case-sensitive.
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding(GlobalSettings.gMobileSoapUrl.StartsWith("https:") ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            // The buffer and message limits must match under buffered transfer, and they are raised
            // so responses with employee photos are not rejected for size.
            basicHttpBinding.MaxReceivedMessageSize = Int32.MaxValue;
            basicHttpBinding.MaxBufferSize = Int32.MaxValue;
            basicHttpBinding.SendTimeout = TimeSpan.FromMinutes(1);
            basicHttpBinding.OpenTimeout = TimeSpan.FromMinutes(1);
            basicHttpBinding.CloseTimeout = TimeSpan.FromMinutes(1);
            basicHttpBinding.ReceiveTimeout = TimeSpan.FromMinutes(10);
            basicHttpBinding.Name = "STMobileServiceRef_HTTPEndpoint";
            EndpointAddress endpointAddress = new EndpointAddress(GlobalSettings.gMobileSoapUrl);
            
            // The client is built once and shared by every method below, so the URL is read only
            // at construction; changing gMobileSoapUrl later does not redirect this instance.
            soapServiceMobile = new BrideDexDomainServiceMobileSoapClient(basicHttpBinding, endpointAddress);
        }

        public async Task<string> GetMobileMgmtVersion()
        {
            // FromAsync hands its callback and state to the Begin call and runs End when the reply
            // arrives; with no try here, a fault thrown by End surfaces at the caller's await.
            return await Task.Factory.FromAsync<string>(
             (asyncCallback, asyncState) => soapServiceMobile.BeginGetMobileMgmtVersion(asyncCallback, asyncState),
             (asyncResult) => soapServiceMobile.EndGetMobileMgmtVersion(asyncResult),
             null);
        }

        public async Task<int> LoginValidate(string username, string password)
        {
            return await Task.Factory.FromAsync<int>(
             (asyncCallback, asyncState) => soapServiceMobile.BeginLoginValidate(username, password, asyncCallback, asyncState),
             (asyncResult) => soapServiceMobile.EndLoginValidate(asyncResult),
             null);
        }

        public async Task<EmployeeShiftDetailsAtDateCls> GetEmployeeShiftDetailsAtDate(int userid, DateTime asatdate, bool includphoto)
        {
            // Created before the try so the catch can still return it, carrying the error text.
            EmployeeShiftDetailsAtDateCls data = new EmployeeShiftDetailsAtDateCls();
            try
            {
                // The service operation invoked is GetEmployeeMainClockingList, not one named
                // after this method.
                var response = await Task.Factory.FromAsync<QueryResultOfEmployeeShiftDetailsAtDate>(
                    (asyncCallback, asyncState) => soapServiceMobile.BeginGetEmployeeMainClockingList(userid, asatdate, includphoto, asyncCallback, asyncState),
                    (asyncResult) => soapServiceMobile.EndGetEmployeeMainClockingList(asyncResult),
                    null);

                // ToList copies the results into the model's list; a null RootResults makes it
                // throw, which the catch turns into the Error text.
                data.Details = response.RootResults.ToList();
                data.Error = "";
                return data;
            }
            catch (Exception ex)
            {
                // Only the message is kept; the exception type and stack are dropped, and Details
                // stays as the new object left it.
                data.Error = ex.Message;
                return data;
            }
        }

        public async Task<StringPlusErrorCls> SubmitEmployeeClockings(string empidscsv, DateTime clockdate, double latitude, double longitude, byte[] photo)
        {
            string ErrMsg = "";
            StringPlusErrorCls data = new StringPlusErrorCls();
            try
            {
                var response = await Task.Factory.FromAsync<string>(
                    (asyncCallback, asyncState) => soapServiceMobile.BeginSubmitEmployeeClockings(empidscsv, clockdate, latitude, longitude, photo, asyncCallback, asyncState),
                    (asyncResult) => soapServiceMobile.EndSubmitEmployeeClockings(asyncResult),
                    null);

                data.Details = response;
                // Any non-empty reply is the server's error text: a reply of "" leaves Error
                // empty, while a reply X sets both Details and Error to X.
                if (response != "")
                {
                    ErrMsg = response;
                } 
                data.Error = ErrMsg;
                return data;
            }
            catch (Exception ex)
            {
                data.Error = ex.Message;
                return data;
            }
        }

        public async Task<EmployeeRosterCls> GetEmployeeRoster(int userid, DateTime datefrom, DateTime dateto)
        {
            EmployeeRosterCls data = new EmployeeRosterCls();
            try
            {
                // The service takes the dates first and userid fourth; the empty string, 0 and
                // false are fixed arguments passed as they stand.
                var response = await Task.Factory.FromAsync<QueryResultOfEmployeeRoster>(
                    (asyncCallback, asyncState) => soapServiceMobile.BeginGetEmployeesRoster(datefrom, dateto, "", userid, 0, false, asyncCallback, asyncState),
                    (asyncResult) => soapServiceMobile.EndGetEmployeesRoster(asyncResult),
                    null);

                data.Details = response.RootResults.ToList();
                data.Error = "";
                return data;
            }
            catch (Exception ex)
            {
                data.Error = ex.Message;
                return data;
            }
        }

        public async Task<IDValuePlusErrorCls> GetTeams()
        {
            IDValuePlusErrorCls data = new IDValuePlusErrorCls();
            try
            {
                var response = await Task.Factory.FromAsync<QueryResultOfID_Value>(
                    (asyncCallback, asyncState) => soapServiceMobile.BeginGetTeams(asyncCallback, asyncState),
                    (asyncResult) => soapServiceMobile.EndGetTeams(asyncResult),
                    null);

                // Same contract as the other queries: Details filled and Error empty on success,
                // Error set to the exception message otherwise.
                data.Details = response.RootResults.ToList();
                data.Error = "";
                return data;
            }
            catch (Exception ex)
            {
                data.Error = ex.Message;
                return data;
            }
        }

        public async Task<Model.EmployeeTeamDetails> GetEmployeeTeamDetails(string searchstr, bool includphoto)
        {
            Model.EmployeeTeamDetails data = new Model.EmployeeTeamDetails();
            try
            {
                // Calls GetEmployeeTeamList, passing the caller's search string and photo flag
                // unchanged.
                var response = await Task.Factory.FromAsync<QueryResultOfEmployeeTeamDetails>(
                    (asyncCallback, asyncState) => soapServiceMobile.BeginGetEmployeeTeamList(searchstr, includphoto, asyncCallback, asyncState),
                    (asyncResult) => soapServiceMobile.EndGetEmployeeTeamList(asyncResult),
                    null);

                data.Details = response.RootResults.ToList();
                data.Error = "";
                return data;
            }
            catch (Exception ex)
            {
                data.Error = ex.Message;
                return data;
            }
        }

        public async Task<StringPlusErrorCls> SubmitEmployeeTeamChange(string empidscsv, int teamID)
        {
            string ErrMsg = "";
            StringPlusErrorCls data = new StringPlusErrorCls();
            try
            {
                var response = await Task.Factory.FromAsync<string>(
                    (asyncCallback, asyncState) => soapServiceMobile.BeginSubmitEmployeeTeamChange(empidscsv, teamID, asyncCallback, asyncState),
                    (asyncResult) => soapServiceMobile.EndSubmitEmployeeTeamChange(asyncResult),
                    null);

                data.Details = response;
                // Same rule as SubmitEmployeeClockings: an empty reply means success, any other
                // reply becomes the Error text as well as Details.
                if (response != "")
                {
                    ErrMsg = response;
                }
                data.Error = ErrMsg;
                return data;
            }
            catch (Exception ex)
            {
                data.Error = ex.Message;
                return data;
            }
        }  
    }
}
