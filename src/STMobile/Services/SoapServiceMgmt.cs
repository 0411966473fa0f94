/*
 * Wraps a generated WCF client for the management SOAP service and exposes its Begin/End user
 * lookup as an awaitable task. The binding and endpoint are built in the constructor from
 * GlobalSettings, so later changes to that address do not affect an existing instance.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using BrideDex.Mobile;
using BrideDex.Mobile.Services;
using BrideDex.Mobile.STMgmtServiceRef;

namespace STMobile.Services
{
    public class SoapServiceMgmt : ISoapServiceMgmt
    {
        ISTWCFService soapServiceMgmt;

        public SoapServiceMgmt()
        {
            // https addresses go over TLS
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding(GlobalSettings.gWCFMgmtSoapUrl.StartsWith("https:") ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);

            // Both size limits are raised to the maximum so large replies are not rejected; in
            // buffered mode the two values must match.
            basicHttpBinding.MaxReceivedMessageSize = Int32.MaxValue;
            basicHttpBinding.MaxBufferSize = Int32.MaxValue;
            basicHttpBinding.SendTimeout = TimeSpan.FromMinutes(1);
            basicHttpBinding.OpenTimeout = TimeSpan.FromMinutes(1);
            basicHttpBinding.CloseTimeout = TimeSpan.FromMinutes(1);
            basicHttpBinding.ReceiveTimeout = TimeSpan.FromMinutes(10);
            basicHttpBinding.Name = "STMgmtServiceRef_HTTPEndpoint";


            EndpointAddress endpointAddress = new EndpointAddress(GlobalSettings.gWCFMgmtSoapUrl);
            soapServiceMgmt = new STWCFServiceClient(basicHttpBinding, endpointAddress);
        }

        public async Task<string> GetUser_ServiceRef(string username, string password)
        {
            // FromAsync turns the Begin/End pair into a task: the first lambda starts the call,
            // and the second collects the result or rethrows its fault.
            return await Task<string>.Factory.FromAsync(
                (asyncCallback, asyncState) =>
                {
                    return soapServiceMgmt.BeginGetUser_ServiceRef(username, password, asyncCallback, asyncState);
                },
                (asyncResult) => { return soapServiceMgmt.EndGetUser_ServiceRef(asyncResult);},
                null);
        }
    }
}
