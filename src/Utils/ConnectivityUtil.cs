using System.Threading.Tasks;
using BrideDex.Mobile.Services;
using Xamarin.Essentials;

namespace BrideDex.Mobile.Utils
{
    public class ConnectivityUtil
    {
        private static ConnectivityUtil instance;

        public static ConnectivityUtil Instance()
        {
            if (instance == null)
                instance = new ConnectivityUtil();
            return instance;
        }

        /// <summary>
        /// Whether the device has an internet connection; the host is not contacted.
        /// </summary>
        public Task<bool> IsConnected(string host)
        {
            return Task.FromResult(Connectivity.NetworkAccess == NetworkAccess.Internet);
        }

        /// <summary>
        /// The mobile service of the logged-in user. An offline login leaves App.SoapServiceMobile
        /// null, so it is created here from the stored service URL.
        /// </summary>
        public SoapServiceManagerMobile GetSoapServiceManagerMobile()
        {
            if (App.SoapServiceMobile == null)
                App.SoapServiceMobile = new SoapServiceManagerMobile(new SoapServiceMobile());
            return App.SoapServiceMobile;
        }
    }
}
