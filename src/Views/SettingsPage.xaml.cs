/*
 * Settings screen with two switches backed by saved preferences: it saves each change and, for
 * auto sync, also starts or stops the background aggregator service.
 */
using System.ComponentModel;
using Matcha.BackgroundService;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrideDex.Mobile.Views
{
    [DesignTimeVisible(false)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : ContentPage
    {
        public SettingsPage()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because the switches it sets are created there.
            ConfigurePage();
        }

        void ConfigurePage()
        {
            // A key that was never saved reads as false, so both switches start off on first
            // launch.
            swAutoSync.IsToggled = Preferences.Get("auto_sync", false);
            swClockDateAutoSelectOffline.IsToggled = Preferences.Get("clock_date_auto_select_offline", false);
        }

        void swAutoSync_Toggled(object sender, ToggledEventArgs e)
        {
            // Use preferences to store toggle setting

            Preferences.Set("auto_sync", e.Value);

            // The new switch value decides whether the service starts or stops, so the saved flag
            // and the service change together.
            if (e.Value)
            {
                // Start background service for automatic syncing

                BackgroundAggregatorService.StartBackgroundService();
            }
            else
            {
                // Stop background service for automatic syncing

                BackgroundAggregatorService.StopBackgroundService();
            }
        }

        /// <summary>
        /// Only saves the flag; unlike auto sync, nothing is started or stopped here.
        /// </summary>
        void swClockDateAutoSelectOffline_Toggled(object sender, ToggledEventArgs e)
        {
            // Use preferences to store toggle setting

            Preferences.Set("clock_date_auto_select_offline", e.Value);
        }
    }
}
