/*
 * Logs a user in online through two SOAP calls, or offline against stored credentials when the
 * connectivity check fails. On login, the management service returns a result string. The text
 * after "SUCCESS: " in that string becomes the mobile service URL. A new mobile service client
 * then validates the same credentials and returns a user ID. A successful online login saves the
 * username, password, ID and URL locally, which the offline path later looks up by username and
 * password. Either successful path sets shared GlobalSettings values, starts session tracking and
 * replaces the app's main page with the menu.
 */
using BrideDex.Mobile.Model;
using BrideDex.Mobile.Services;
using BrideDex.Mobile.Utils;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrideDex.Mobile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [DesignTimeVisible(false)]
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it sets properties on controls created from
            // the XAML.
            ConfigurePage();
        }
        /// <summary>
        /// Configure images and version label
        /// </summary>
        private void ConfigurePage()
        {
            imgLogo.Source = ImageSource.FromResource("BrideDex.Mobile.Resources.BrideDexOnlySmall.png");

            btnLogin.ImageSource = ImageSource.FromResource("BrideDex.Mobile.Resources.key-outline.png");

            lblVersion.Text = "v" + GlobalSettings.gMobileVersion;
        }

        protected override void OnAppearing()
        {
            // Puts the cursor in the username field every time the page appears.
            usernameEntry.Focus();
        }

        async void btnLogin_Clicked(object sender, EventArgs e)
        {
            // Shows progress, disables the button so a second login cannot start while this one is
            // pending, and hides any earlier error.
            actIndicator.IsRunning = true;
            btnLogin.IsEnabled = false;
            messageLabel.IsVisible = false;

            //Check if there is an active internet connection to google, if not check if there are stored user details for offline login
            if (await ConnectivityUtil.Instance().IsConnected("google.co.za"))
            {
                String retval;
                try
                {
                    // Any exception is turned into an "ERROR: " string so it reaches the same
                    // message display as a service failure.
                    retval = await App.SoapServiceMgr.GetUser_ServiceRefAsync(usernameEntry.Text, passwordEntry.Text);
                }
                catch (Exception ex)
                {
                    // the management service failed or timed out
                    retval = "ERROR: " + ex.Message;
                }

                // Success is a substring match anywhere in the result; for "SUCCESS: X" the
                // Replace leaves "X" as the mobile SOAP URL.
                if (retval.IndexOf("SUCCESS", StringComparison.CurrentCulture) > -1)
                {
                    GlobalSettings.gUserLoggedIn = usernameEntry.Text;
                    GlobalSettings.gMobileSoapUrl = retval.Replace("SUCCESS: ", "");

                    // Replaces any mobile client already held on App, after the URL for this login
                    // has been stored.
                    App.SoapServiceMobile = new SoapServiceManagerMobile(new SoapServiceMobile());
                    int userID;
                    try
                    {
                        userID = await App.SoapServiceMobile.LoginValidateAsync(usernameEntry.Text, passwordEntry.Text);
                    }
                    catch (Exception)
                    {
                        // the mobile service failed or timed out
                        userID = 0;
                    }

                    // Any ID below 1, including the 0 set when the call throws, counts as a failed
                    // login.
                    if (userID >= 1)
                    {
                        GlobalSettings.gUserLoggedInID = userID;

                        //Store logon info for offline use when there is no connectivity
                        await App.Database.SaveLoginDetailsAsync(new LoginDetails { UserID = GlobalSettings.gUserLoggedInID, Username = usernameEntry.Text, Password = passwordEntry.Text, ServiceURL = GlobalSettings.gMobileSoapUrl });

                        //Start session tracking
                        SessionManager.Instance.StartTrackSessionAsync();

                        Application.Current.MainPage = new NavigationPage(new Views.MenuPage());
                    }
                    else
                    {
                        messageLabel.Text = "ERROR: Login failed to BrideDex, contact support";
                        messageLabel.IsVisible = true;
                        btnLogin.IsEnabled = true;
                    }
                }
                else
                {
                    // Shows the management service's non-success text or the caught exception
                    // message.
                    messageLabel.Text = retval;
                    messageLabel.IsVisible = true;
                    btnLogin.IsEnabled = true;
                }

                // The indicator is stopped on every online outcome, including after navigation to
                // the menu.
                Device.BeginInvokeOnMainThread(() =>
                {
                    actIndicator.IsRunning = false;
                });
            }
            else
            {
                // After the offline attempt the button is re-enabled and the message hidden
                // whatever the result.
                await PerformOfflineLogin();

                btnLogin.IsEnabled = true;
                messageLabel.IsVisible = false;

                Device.BeginInvokeOnMainThread(() =>
                {
                    actIndicator.IsRunning = false;
                });
            }
        }

        private async System.Threading.Tasks.Task PerformOfflineLogin()
        {
            var loginDetails = await App.Database.GetLoginDetailsAsync(usernameEntry.Text, passwordEntry.Text);

            // With no stored match the user stays on this page after the alert.
            if (loginDetails == null)
                await DisplayAlert("Login", "Application is offline and no stored user details match", "Ok");
            else
            {
                // Restores the same globals an online login sets, taken from the stored record.
                GlobalSettings.gUserLoggedIn = loginDetails.Username;
                GlobalSettings.gMobileSoapUrl = loginDetails.ServiceURL;
                GlobalSettings.gUserLoggedInID = loginDetails.UserID;

                //Start session tracking
                SessionManager.Instance.StartTrackSessionAsync();

                Application.Current.MainPage = new NavigationPage(new Views.MenuPage());                

                Device.BeginInvokeOnMainThread(() =>
                {
                    actIndicator.IsRunning = false;
                });
            }
        }
    }
}
