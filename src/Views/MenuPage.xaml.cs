/*
 * Builds the main menu screen, which sets icons and enabled states on its buttons, opens the
 * matching page when one is tapped, and starts a background version check when it is created. The
 * check first tests connectivity, then asks the mobile SOAP service for its version and compares
 * it with GlobalSettings.gMobileVersion. The outcome is shown or hidden in messageLabel, so that
 * label is the only state the check and the page share.
 */
using BrideDex.Mobile.Utils;
using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace BrideDex.Mobile.Views
{
    // Learn more about making custom code visible in the Xamarin.Forms previewer
    // by visiting https://aka.ms/xamarinforms-previewer
    [DesignTimeVisible(false)]
    public partial class MenuPage : ContentPage
    {
        public MenuPage()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since the XAML-named buttons are not assigned
            // before it runs.
            ConfigurePage();
            // Fire-and-forget: async void, so the constructor returns before the check ends; a
            // failed check shows its message.
            CheckApplicationVersionAsync();
        }

        private void ConfigurePage()
        {
            // These are embedded-resource names, so each must match the assembly manifest name
            // exactly or the button shows no image.
            btnClockingStatus.ImageSource = ImageSource.FromResource("BrideDex.Mobile.Resources.clock-outline.png");
            btnTeamChange.ImageSource = ImageSource.FromResource("BrideDex.Mobile.Resources.account-switch.png");
            btnShiftChange.ImageSource = ImageSource.FromResource("BrideDex.Mobile.Resources.clock-out.png");
            btnRoster.ImageSource = ImageSource.FromResource("BrideDex.Mobile.Resources.table-large-plus.png");
            btnLeave.ImageSource = ImageSource.FromResource("BrideDex.Mobile.Resources.beach.png");
            btnSettings.ImageSource = ImageSource.FromResource("BrideDex.Mobile.Resources.wrench-outline.png");

            btnShiftChange.IsEnabled = false;
            btnRoster.IsEnabled = false;
            btnLeave.IsEnabled = true;
        }

        private async void CheckApplicationVersionAsync()
        {
            var isconnected = await ConnectivityUtil.Instance().IsConnected("google.co.za");
            // When offline the service call is skipped entirely and the label says so.
            if (isconnected == false )
            {
                messageLabel.IsVisible = true;
                messageLabel.Text = "Application is offline at the moment, unable to check versions";
                return;
            }

            string serverMobileVersion;
            try
            {
                serverMobileVersion = await ConnectivityUtil
                    .Instance()
                    .GetSoapServiceManagerMobile()
                    .GetMobileMgmtVersionAsync();
            }
            catch (Exception ex)
            {
                // the version service failed or timed out
                messageLabel.IsVisible = true;
                messageLabel.Text = "ERROR: Unable to check versions, " + ex.Message;
                return;
            }
            // This is an exact string comparison, so "1.2" against "1.2.0" counts as a mismatch,
            // as does any difference in case or whitespace.
            if (serverMobileVersion != GlobalSettings.gMobileVersion)
            {
                messageLabel.IsVisible = true;
                messageLabel.Text = "Version mismatch Db = " + serverMobileVersion + " App = " +
                GlobalSettings.gMobileVersion +
                    ".\r\nNot all the latest functionality will be available. Please upgrade to the latest version by downloading the App again.";
            }
            else
                messageLabel.IsVisible = false;

        }

        private async void btnClockingStatus_Clicked(object sender, EventArgs e)
        {
            // Each tap pushes a new page instance onto the menu's navigation stack, so Back
            // returns here.
            await Navigation.PushAsync(new ClockingStatusPage());
        }

        private async void btnTeamChange_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new TeamChangePage());
        }

        private async void btnRoster_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new EmployeeRosterPage());
        }

        private async void btnSettings_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new SettingsPage());
        }

        private void btnLeave_Clicked(object sender, EventArgs e)
        {

            // User details are cleared before the root is swapped, so the new MainPage starts with
            // no user set.
            GlobalSettings.ResetUserDetails();
            // Replacing MainPage discards the whole navigation stack, so Back cannot return to
            // this menu.
            Application.Current.MainPage = new NavigationPage(new MainPage());
        }
    }
}
