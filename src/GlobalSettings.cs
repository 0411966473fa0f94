/*
 * Holds process-wide static settings: service addresses, the app version, a time-API format string
 * with one placeholder, and the logged-in user's name and ID.
 */
namespace BrideDex.Mobile
{
    public class GlobalSettings
    {
        public static string gWCFMgmtSoapUrl = "https://mgmt-service.example/ManagementWCFService/";
        public static string gMobileSoapUrl = "";
        public static string gMobileVersion = "1.1";
        public static string gUserLoggedIn;
        public static int gUserLoggedInID;
        public static string gTimeAPIURL = @"https://worldtimeapi.org/api/{0}";

        /// <summary>
        /// Clears the user name, ID and mobile SOAP address, but leaves the management address,
        /// version and time URL unchanged.
        /// </summary>
        public static void ResetUserDetails()
        {
            gUserLoggedIn = "";
            gUserLoggedInID = 0;
            gMobileSoapUrl = "";
        }

    }
}
