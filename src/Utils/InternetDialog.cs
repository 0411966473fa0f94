/*
 * Shows a fixed offline alert with a single Ok button on the given page.
 */
using Xamarin.Forms;

namespace BrideDex.Mobile.Utils
{
    public static class InternetDialog
    {
        public static async void ShowAlert(Page page)
        {
            await page.DisplayAlert("Offline", "No internet connection, please try again later", "Ok");
        }
    }
}
