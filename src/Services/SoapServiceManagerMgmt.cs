/*
 * Exposes one awaitable user lookup by handing the username and password straight to the
 * ISoapServiceMgmt instance supplied at construction and returning its task unchanged.
 */
using System.Threading.Tasks;
using BrideDex.Mobile.STMobileServiceRef;
using System.ServiceModel;
using BrideDex.Mobile.Model;

namespace BrideDex.Mobile.Services
{
    public class SoapServiceManagerMgmt
    {
        ISoapServiceMgmt soapServiceMgmt;

        public SoapServiceManagerMgmt(ISoapServiceMgmt service)
        {
            soapServiceMgmt = service;
        }

        public Task<string> GetUser_ServiceRefAsync(string username, string password)
        {
            return soapServiceMgmt.GetUser_ServiceRef(username, password);
        }
    }
}
