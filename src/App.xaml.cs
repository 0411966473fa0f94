/*
 * Sets up the app's shared state and background work. OnStart builds the management SOAP manager,
 * opens a local database file under local app data, registers a sync task only when the
 * "auto_sync" preference is on, then starts the background service. OnSleep stops that service and
 * OnResume restarts it. HandleSessionExpired warns the user, clears user details and returns to a
 * fresh main page.
 */
using System;
using System.IO;
using Matcha.BackgroundService;
using BrideDex.Mobile.Services;
using BrideDex.Mobile.Tasks;
using BrideDex.Mobile.Util;
using STMobile.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace BrideDex.Mobile
{
	public partial class App : Application
	{
		public static SoapServiceManagerMgmt SoapServiceMgr { get; set; }
		public static SoapServiceManagerMobile SoapServiceMobile { get; set; }
		public static Database Database { get; set; }

		public App()
		{
			InitializeComponent();
			MainPage = new MainPage();
		}

		protected override void OnStart()
		{
			// Handle when your app starts
			SoapServiceMgr = new SoapServiceManagerMgmt(new SoapServiceMgmt());
			// Cleared on every start and not created here.
			SoapServiceMobile = null;
			string dbPath =
				Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
					"clockentries.db3");
			Database = new Database(dbPath);

			// Defaults to false when the preference was never stored, so no sync task is added.
			var autoSync = Preferences.Get("auto_sync", false);

			if (autoSync)
			{
				BackgroundAggregatorService.Add(() => new ClockingSyncTask(300d));
			}
			
			// Runs whether or not a task was added.
			BackgroundAggregatorService.StartBackgroundService();
		}

		protected override void OnSleep()
		{
			// Handle when your app sleeps
			BackgroundAggregatorService.StopBackgroundService();
		}

		protected override void OnResume()
		{
			// Handle when your app resumes
			BackgroundAggregatorService.StartBackgroundService();
		}
		
		/// <summary>
		/// The alert is awaited first, so details are reset and the page replaced only after the
		/// user dismisses it.
		/// </summary>
		public static async void HandleSessionExpired(object sender, EventArgs e)
		{
			await Current.MainPage.DisplayAlert("Session", "Your session has expired and you will be logged out", "Ok");
			GlobalSettings.ResetUserDetails();
			Current.MainPage = new NavigationPage(new MainPage());
		}
	}
}
