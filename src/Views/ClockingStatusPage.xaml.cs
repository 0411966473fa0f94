/*
 * Runs a clock-in page that lists the logged-in user's employees for a chosen date in a DevExpress
 * grid and submits clockings for the selected rows. Each clocking sends GPS coordinates and an
 * optional camera photo through a SOAP service manager. Shift details are cached in the local
 * App.Database after each download and are read back when there is no network. A clocking made
 * offline is queued as a ClockEntry and pushed later by the Sync button. The
 * fire_grd_selectionchanged flag is cleared while the grid is being reloaded or edited, so that
 * grid events do not toggle row selections during that time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Mobile.DataGrid;
using DevExpress.Mobile.DataGrid.Theme;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Newtonsoft.Json;
using Plugin.Media;

using BrideDex.Mobile.Model;
using BrideDex.Mobile.Util;
using BrideDex.Mobile.STMobileServiceRef;
using BrideDex.Mobile.Utils;
using BrideDex.Mobile.Services;

namespace BrideDex.Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClockingStatusPage : ContentPage
    {
        /// <summary>
        /// When true, a grid selection event toggles that row's SelectedRow cell.
        /// GetClockingDetailsAsync and btnClock_Clicked clear it before they reload or delete rows
        /// and set it again afterwards.
        /// </summary>
        private bool fire_grd_selectionchanged = false;
        /// <summary>
        /// Coordinates sent with every clocking. GetGPSCoordinatesAsync resets them to 0 before
        /// each lookup, so a failed lookup leaves 0,0 in place for the next submit.
        /// </summary>
        private double latitude = 0;
        private double longitude = 0;
        /// <summary>
        /// Chooses the clocking time source in SubmitClockingsAsync: the date and time pickers when
        /// true, the user's datetime from DateTimeUtil when false. It also sets whether both
        /// pickers are enabled again after a submit.
        /// </summary>
        private bool clocktime_enabled = false;

        public ClockingStatusPage ()
        {
            InitializeComponent ();
            ConfigurePage();
            // The GPS lookup is not awaited, so the page appears at once while the GPS button
            // shows yellow until a fix arrives or the lookup fails.
            GetGPSCoordinatesAsync();
        }

        /// <summary>
        /// Sets up the button image, sync-button visibility, grid events and grid theme once, after
        /// InitializeComponent has created the named controls.
        /// </summary>
        private void ConfigurePage()
        {
            btnOk.ImageSource = ImageSource.FromResource("BrideDex.Mobile.Resources.check.png");

            // check if offline
            btnOfflineSync.IsVisible = (!Preferences.Get("auto_sync", false));

            this.grdDetails.IsReadOnly = false;
            // Rows are selected through the SelectedRow cell rather than the grid's own selection,
            // so the grid must be editable for SetCellValue to work.
            this.grdDetails.SelectionChanged += GrdDetails_SelectionChanged;

            var tapGestureRecognizer = new TapGestureRecognizer();
            // Tapping the status message dismisses it.
            tapGestureRecognizer.Tapped += (s, e) => {
                lblMessage.IsVisible = false;
            };
            lblMessage.GestureRecognizers.Add(tapGestureRecognizer);

            // Header, cell, total-summary and new-item rows get Verdana 12 fonts and fixed
            // colours. RefreshTheme applies these changes.
            ThemeManager.ThemeName = "Light";
            ThemeManager.Theme.HeaderCustomizer.BackgroundColor = Color.FromRgb(207, 221, 238);
            ThemeFontAttributes headerFont = new ThemeFontAttributes("Verdana", 12, FontAttributes.Bold, Color.Black);
            ThemeManager.Theme.HeaderCustomizer.Font = headerFont;

            ThemeManager.Theme.CellCustomizer.SelectionColor = Color.FromRgb(240, 201, 118);
            ThemeFontAttributes cellFont = new ThemeFontAttributes("Verdana", 12, FontAttributes.None, Color.Black);
            ThemeManager.Theme.CellCustomizer.Font = cellFont;

            ThemeManager.Theme.TotalSummaryCustomizer.BackgroundColor = Color.FromRgb(163, 162, 168);
            ThemeFontAttributes summaryFont = new ThemeFontAttributes("Verdana", ThemeFontAttributes.FontSizeFromNamedSize(NamedSize.Default), FontAttributes.None, Color.Black);
            ThemeManager.Theme.TotalSummaryCustomizer.Font = summaryFont;
            ThemeManager.Theme.NewItemRowCustomizer.Font = summaryFont;

            ThemeManager.RefreshTheme();
        }

        /// <summary>
        /// Each time the page appears, the date picker is reset to today at midnight and the time
        /// picker to the current hour and minute with seconds dropped.
        /// </summary>
        protected override async void OnAppearing()
        {
            DateTime dtnow = DateTime.Now;
            dpDateAt.Date = new DateTime(dtnow.Year, dtnow.Month, dtnow.Day);
            tpClockTime.Time = new TimeSpan(dtnow.Hour, dtnow.Minute, 0);

            // Shows the number of unsynced offline clockings, for example "Sync (3)". A count of 0
            // disables the button, but this method does not enable it again.
            int cnt = await GetOfflineEntryCountAsync();
            if (cnt == 0)
            {
                btnOfflineSync.IsEnabled = false;
            }
            btnOfflineSync.Text = String.Format("Sync ({0})", cnt);
        }

        /// <summary>
        /// Shows msg in the tappable label, red for errors and green otherwise. The label stays
        /// visible until it is tapped or one of the handlers hides it.
        /// </summary>
        private void ShowMessage(string msg, bool is_error = true)
        {
            lblMessage.IsVisible = true;
            lblMessage.Text = msg;
            if (is_error)
            {
                lblMessage.BackgroundColor = Color.Red;
            }
            else
            {
                lblMessage.BackgroundColor = Color.Green;
            }
        }

        /// <summary>
        /// Any row tap hides the message. If the time picker is locked, its time is refreshed to
        /// now, so it shows the time a clocking would use.
        /// </summary>
        private void GrdDetails_SelectionChanged(object sender, RowEventArgs e)
        {
            lblMessage.IsVisible = false;
            if (!tpClockTime.IsEnabled)
            {
                DateTime datetm = DateTime.Now;
                tpClockTime.Time = new TimeSpan(datetm.Hour, datetm.Minute, 0);
            }

            if (fire_grd_selectionchanged)
            {
                if (grdDetails.SelectedDataObject != null)
                {
                    // Tapping a row flips its SelectedRow flag, so repeated taps add the row to
                    // the clocking batch and then remove it. Only rows with the flag set are
                    // collected by btnClock_Clicked.
                    if ((bool)grdDetails.GetCellValue(e.RowHandle, "SelectedRow"))
                    {
                        grdDetails.SetCellValue(e.RowHandle, "SelectedRow", false);
                    }
                    else
                    {
                        grdDetails.SetCellValue(e.RowHandle, "SelectedRow", true);
                    }
                }
            }
        }

        /// <summary>
        /// Colours the GPS button yellow and disables it while a high-accuracy fix is requested. It
        /// ends green with coordinates stored, or red with 0,0 when there is no fix or an
        /// exception. The button is enabled again on every path.
        /// </summary>
        private async Task GetGPSCoordinatesAsync()
        {
            this.latitude = 0;
            this.longitude = 0;

            try
            {
                btnGPS.BackgroundColor = Color.Yellow;
                btnGPS.IsEnabled = false;

                var location = await Geolocation.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.High));
                if (location == null)
                {
                    btnGPS.BackgroundColor = Color.Red;
                    btnGPS.IsEnabled = true;
                    return;
                }

                this.latitude = location.Latitude;
                this.longitude = location.Longitude;
                btnGPS.BackgroundColor = Color.Green;
                btnGPS.IsEnabled = true;
            }
            catch (Exception)
            {
                btnGPS.BackgroundColor = Color.Red;
                btnGPS.IsEnabled = true;
            }
        }

        private async void btnGPS_Clicked(object sender, EventArgs e)
        {
            await GetGPSCoordinatesAsync();
        }

        #region EMPLOYEE_SHIFT_DETAILS

        /// <summary>
        /// Reads cached shift rows for clockDate. When none exist and the
        /// "clock_date_auto_select_offline" preference is on, it takes the rows from the latest
        /// date already downloaded, re-dates them to clockDate and writes them back under
        /// clockDate. This lets later offline reads for that date find them directly.
        /// </summary>
        private async Task<List<EmployeeShiftDetails>> GetEmployeeShiftDetailsAsync(DateTime clockDate)
        {
            List<EmployeeShiftDetails> emp_details = await App.Database.GetEmployeeShiftDetailsAsync(clockDate, GlobalSettings.gUserLoggedInID);
            if (emp_details.Count == 0) // if empty with selected clock date use the latest clock date already downloaded
            {
                bool useLatestDateToSync = Preferences.Get("clock_date_auto_select_offline", false);
                if (useLatestDateToSync)
                {
                    DateTime latestDate = await App.Database.GetLatestEmployeeShiftDetailsAsync(GlobalSettings.gUserLoggedInID);
                    emp_details = await App.Database.GetEmployeeShiftDetailsAsync(latestDate, GlobalSettings.gUserLoggedInID);
                    // update their clock dates to the current selected date
                    foreach (EmployeeShiftDetails detail in emp_details)
                    {
                        detail.ClockDate = clockDate;
                    }
                    // save them
                    StoreEmployeeShiftDetails(clockDate, emp_details);
                }
            }
            return emp_details;
        }

        /// <summary>
        /// Loads the grid for dateat. With no network it uses the cached rows through
        /// GetEmployeeShiftDetailsAsync; otherwise it fetches them from the service and caches
        /// them. The spinner is shown and the OK and Clock buttons are disabled for the whole load,
        /// then restored on each exit path.
        /// </summary>
        private async Task GetClockingDetailsAsync(DateTime dateat)
        {
            this.actIndicator.IsRunning = true;
            this.actIndicator.IsVisible = true;
            this.btnOk.IsEnabled = false;
            this.btnClock.IsEnabled = false;

            // This stops grid events from toggling selections while ItemsSource is being replaced.
            // It is set again once the load is over, whatever rows the grid then shows.
            fire_grd_selectionchanged = false;
            this.lblMessage.IsVisible = false;

            // check for network
            bool hasnetwork = await ConnectivityUtil.Instance().IsConnected("google.co.za");
            // Offline path. An empty cache ends with an alert, and the grid keeps whatever it
            // showed before.
            if (!hasnetwork)
            {
                List<EmployeeShiftDetails> emp_details = await GetEmployeeShiftDetailsAsync(dateat);
                if (emp_details.Count == 0)
                {
                    await DisplayAlert("Offline", "Unable to retrieve employee shift details", "Ok");
                    fire_grd_selectionchanged = true;
                    this.btnOk.IsEnabled = true;
                    this.btnClock.IsEnabled = true;
                    this.actIndicator.IsRunning = false;
                    this.actIndicator.IsVisible = false;
                    return;
                }

                // rename the clock status
                foreach (var detail in emp_details)
                {
                    // Rows that UpdateEmployeeClockStatus marked CLOCKED_IN locally get their
                    // display status replaced. This way a clocking made on this device shows up
                    // offline before the server data is refreshed.
                    if (ClockStatus.CLOCKED_IN == detail.ClockedStatus)
                    {
                        detail.ShiftStatus = "Clocked In";
                    }
                }
                this.btnOk.IsEnabled = true;
                this.btnClock.IsEnabled = true;
                this.actIndicator.IsRunning = false;
                this.actIndicator.IsVisible = false;
                this.lblMessage.IsVisible = false;
                this.grdDetails.ItemsSource = emp_details;
                // A handle of -1 clears the grid's current row, so the first tap on the new data
                // raises a selection change.
                this.grdDetails.SelectedRowHandle = -1;
                fire_grd_selectionchanged = true;
                return;
            }

            // retrieve shift details to display by date
            var shiftDetails = await ConnectivityUtil.Instance().GetSoapServiceManagerMobile().GetEmployeeShiftDetailsAtDateAsync(GlobalSettings.gUserLoggedInID, dateat, true);
            // An empty Error string means success. On failure the previous grid contents stay.
            if (shiftDetails.Error == "")
            {
                this.lblMessage.IsVisible = false;
                this.grdDetails.ItemsSource = shiftDetails.Details;
                this.grdDetails.SelectedRowHandle = -1;
                fire_grd_selectionchanged = true;
                // store details offline for refresher later
                StoreEmployeeShiftDetails(dateat, shiftDetails.Details);
            }
            else
            {
                ShowMessage("ERROR: " + shiftDetails.Error, true);
                fire_grd_selectionchanged = true;
            }
            this.btnOk.IsEnabled = true;
            this.btnClock.IsEnabled = true;
            this.actIndicator.IsRunning = false;
            this.actIndicator.IsVisible = false;
        }

        /// <summary>
        /// Converts service rows into local EmployeeShiftDetails records and replaces everything
        /// cached for clockDate and the logged-in user. Errors from the delete or the save are
        /// shown in the message label instead of being thrown.
        /// </summary>
        private async void StoreEmployeeShiftDetails(DateTime clockDate, List<EmployeeShiftDetailsAtDate> employeeShiftDetails)
        {
            try
            {
                // remove existing if found
                await App.Database.DeleteEmployeeShiftDetailsAsync(clockDate, GlobalSettings.gUserLoggedInID);

                List<EmployeeShiftDetails> entries = new List<EmployeeShiftDetails>();
                foreach (var ed in employeeShiftDetails) 
                {
                    // Key joins the long date string, user ID, employee ID and shift ID with
                    // hyphens. For example, user 5, employee 17 and shift 42 give "<long
                    // date>-5-17-42". The long date string follows the device culture.
                    entries.Add(new EmployeeShiftDetails()
                    {
                        Key = String.Format("{0}-{1}-{2}-{3}", clockDate.ToLongDateString(), GlobalSettings.gUserLoggedInID, ed.EmployeeID, ed.EmployeeShiftID),
                        ClockDate = clockDate,
                        UserID = GlobalSettings.gUserLoggedInID,
                        EmployeeID = ed.EmployeeID,
                        EmployeeNum = ed.EmployeeNum,
                        EmployeeShiftID = ed.EmployeeShiftID,
                        PreferredName = ed.PreferredName,
                        Surname = ed.Surname,
                        ShiftStatus = ed.ShiftStatus,
                        SelectedRow = ed.SelectedRow,
                        Photograph = ed.Photograph
                    });
                }
                await Task.Run(async () => {
                   return await App.Database.SaveEmployeeShiftDetailsAsync(entries);
                });
            }
            catch (Exception ex)
            {
                ShowMessage("ERROR: " + ex.Message, true);
            }
        }

        /// <summary>
        /// Same conversion and replace-by-date as the overload above, but taking local rows.
        /// GetEmployeeShiftDetailsAsync uses it to save rows copied from an older date under the
        /// newly selected date.
        /// </summary>
        private async void StoreEmployeeShiftDetails(DateTime clockDate, List<EmployeeShiftDetails> employeeShiftDetails)
        {
            try
            {
                // remove existing if found
                await App.Database.DeleteEmployeeShiftDetailsAsync(clockDate, GlobalSettings.gUserLoggedInID);

                List<EmployeeShiftDetails> entries = new List<EmployeeShiftDetails>();
                foreach (var ed in employeeShiftDetails)
                {
                    entries.Add(new EmployeeShiftDetails()
                    {
                        Key = String.Format("{0}-{1}-{2}-{3}", clockDate.ToLongDateString(), GlobalSettings.gUserLoggedInID, ed.EmployeeID, ed.EmployeeShiftID),
                        ClockDate = clockDate,
                        UserID = GlobalSettings.gUserLoggedInID,
                        EmployeeID = ed.EmployeeID,
                        EmployeeNum = ed.EmployeeNum,
                        EmployeeShiftID = ed.EmployeeShiftID,
                        PreferredName = ed.PreferredName,
                        Surname = ed.Surname,
                        ShiftStatus = ed.ShiftStatus,
                        SelectedRow = ed.SelectedRow,
                        Photograph = ed.Photograph
                    });
                }
                await Task.Run(async () => {
                    return await App.Database.SaveEmployeeShiftDetailsAsync(entries);
                });
            }
            catch (Exception ex)
            {
                ShowMessage("ERROR: " + ex.Message, true);
            }
        }

        private async void dpDateAt_DateSelected(object sender, EventArgs e)
        {
            await GetClockingDetailsAsync(dpDateAt.Date);
        }

        private async void OnOkButton_Clicked(object sender, EventArgs e)
        {
            await GetClockingDetailsAsync(dpDateAt.Date);
        }

        #endregion

        #region OFFLINE

        /// <summary>
        /// Counts the ClockEntry rows the database reports as not yet synced; this number is the
        /// one shown on the Sync button.
        /// </summary>
        private async Task<int> GetOfflineEntryCountAsync()
        {
            List<ClockEntry> entries = await App.Database.GetClockEntriesNotSyncedAsync();
            return entries.Count;
        }

        /// <summary>
        /// Pushes every queued offline clocking to the service. Each entry is submitted with its
        /// own stored time, coordinates and photo. An entry counts as synced only when the service
        /// returns an empty Error.
        /// </summary>
        private async void btnOfflineSync_Clicked(object sender, EventArgs e)
        {
            this.actIndicator.IsRunning = true;
            this.actIndicator.IsVisible = true;
            this.btnOfflineSync.IsEnabled = false;

            // check connection
            bool hasnetwork = await ConnectivityUtil.Instance().IsConnected("google.co.za");
            if (!hasnetwork)
            {
                await DisplayAlert("Offline", "Server not reachable, please try again later", "Ok");
                this.actIndicator.IsRunning = false;
                this.actIndicator.IsVisible = false;
                this.btnOfflineSync.IsEnabled = true;
                return;
            }

            List<ClockEntry> entries = await App.Database.GetClockEntriesNotSyncedAsync();
            foreach (ClockEntry entry in entries)
            {
                // An entry that fails stays unsynced and is retried on the next sync.
                if (entry.Synced == false)
                {
                    StringPlusErrorCls str = await ConnectivityUtil.Instance().GetSoapServiceManagerMobile().SubmitEmployeeClockingsAsync(entry.EmployeeID, entry.ClockDate, entry.Latitude, entry.Longitude, entry.Photo);
                    if ("" == str.Error)
                    {
                        entry.Synced = true;
                    }
                }
            }

            // All entries are written back, synced or not, so the Synced flags persist before the
            // list is trimmed.
            await App.Database.UpdateAllClockEntriesAsync(entries);

            // remove synced
            int numsynced = entries.RemoveAll(entry => entry.Synced == true);
            await DisplayAlert("Offline", String.Format("Synced {0} clock entries", numsynced), "Ok");

            // upate display count
            int cnt = entries.Count;
            if (cnt == 0)
            {
                btnOfflineSync.IsEnabled = false;
            }
            btnOfflineSync.Text = String.Format("Sync ({0})", cnt);
            this.actIndicator.IsRunning = false;
            this.actIndicator.IsVisible = false;
        }

        #endregion

        #region CLOCKINGS

        /// <summary>
        /// Submits one clocking for the comma-separated employee IDs. It returns true when the
        /// service accepted it or when it was queued offline, and false when the service reported
        /// an error or the time lookup threw.
        /// </summary>
        private async Task<bool> SubmitClockingsAsync(string empids, byte[] photo)
        {
            this.actIndicator.IsRunning = true;
            this.actIndicator.IsVisible = true;

            // check connection
            bool hasnetwork = await ConnectivityUtil.Instance().IsConnected("google.co.za");
            // Offline clockings are stamped with the device's DateTime.Now, not the picker values
            // or the user's datetime. The photo is copied into the stored entry.
            if (!hasnetwork)
            {
                ClockEntry clkentry = new ClockEntry {
                    EmployeeID = empids, 
                    ClockDate = DateTime.Now, 
                    Latitude = latitude, 
                    Longitude = longitude,
                    Photo = photo != null ? photo.ToArray() : null,
                };
                await App.Database.SaveClockEntryAsync(clkentry);
                int cnt = await GetOfflineEntryCountAsync();
                this.btnOfflineSync.IsEnabled = true;
                btnOfflineSync.Text = String.Format("Sync ({0})", cnt);
                await DisplayAlert("Offline", "Entry added to offline store, it will be synced later", "Ok");
                this.actIndicator.IsRunning = false;
                this.actIndicator.IsVisible = false;
                return true;
            }

            // Inputs are locked during the network call so the date, time and row selection cannot
            // change mid-submit.
            this.btnOk.IsEnabled = false;
            this.btnClock.IsEnabled = false;
            this.tpClockTime.IsEnabled = false;
            this.dpDateAt.IsEnabled = false;
            this.grdDetails.IsEnabled = false;

            // get logged in user's datetime
            var result = new StringPlusErrorCls();
            try
            {
                var datetm = await DateTimeUtil.Instance().GetDateTime(false);
                // Seconds are dropped so the submitted time matches the minute-level time picker.
                DateTime dtm = new DateTime(datetm.Year, datetm.Month, datetm.Day, datetm.Hour, datetm.Minute, 0);

                // adjust the time picker to logged in user's datetime
                if (!clocktime_enabled)
                {
                    tpClockTime.Time = new TimeSpan(datetm.Hour, datetm.Minute, 0);
                }
                else
                {
                    // use clock time as per user input
                    dtm = new DateTime(dpDateAt.Date.Year, dpDateAt.Date.Month, dpDateAt.Date.Day, tpClockTime.Time.Hours, tpClockTime.Time.Minutes, 0);
                }

                result = await ConnectivityUtil.Instance().GetSoapServiceManagerMobile().SubmitEmployeeClockingsAsync(empids, dtm, latitude, longitude, photo);
            }
            catch (Exception ex)
            {
                // the time API did not answer, so nothing was submitted
                result.Error = ex.Message;
            }
            // On success the message turns green. On failure, whether from the service or an
            // exception, it shows the error in red.
            if (result.Error == "")
            {
                this.lblMessage.IsVisible = false;
                ShowMessage("SUCCESS: The changes will reflect in a few minutes", false);
            }
            else
            {
                ShowMessage("ERROR: " + result.Error, true);
            }
            this.btnOk.IsEnabled = true;
            this.actIndicator.IsRunning = false;
            this.actIndicator.IsVisible = false;
            this.btnClock.IsEnabled = true;
            // The pickers stay usable only when manual clock time is enabled; otherwise they are
            // locked after each online submit.
            this.tpClockTime.IsEnabled = clocktime_enabled;
            this.dpDateAt.IsEnabled = clocktime_enabled;
            this.grdDetails.IsEnabled = true;
            return result.Error == "";
        }

        /// <summary>
        /// Collects the EmployeeIDs of rows whose SelectedRow cell is set, takes an optional photo,
        /// submits them as one clocking, and then removes those rows from the grid. Selection
        /// toggling and the OK, Clock and Sync buttons are switched off until the whole sequence is
        /// finished.
        /// </summary>
        private async void btnClock_Clicked(object sender, EventArgs e)
        {
            this.btnClock.IsEnabled = false;
            this.btnOk.IsEnabled = false;
            this.btnOfflineSync.IsEnabled = false;
            fire_grd_selectionchanged = false;
            byte[] photo = null;

            this.lblMessage.IsVisible = false;
            // get total rows
            int rowcnt = grdDetails.RowCount;
            int selectedcount = 0;
            if (rowcnt > 0)
            {
                string empidscsv = "";
                // Builds the ID list in grid order. For example, rows with IDs 17 and 23 selected
                // give "17,23" and selectedcount 2.
                for (int i = 0; i < rowcnt; i++)
                {
                    if ((bool)grdDetails.GetCellValue(i, "SelectedRow"))
                    {
                        int empid = (int)grdDetails.GetCellValue(i, "EmployeeID");
                        if (empidscsv != "") { empidscsv = empidscsv + ","; }
                        empidscsv = empidscsv + empid.ToString();
                        selectedcount++;
                    }
                }

                if (empidscsv == "")
                {
                    ShowMessage("Select at least one record from the table", true);
                }
                else
                {
                    // invoke clock
                    await CrossMedia.Current.Initialize();
                    if (CrossMedia.Current.IsCameraAvailable && CrossMedia.Current.IsTakePhotoSupported)
                    {
                        var devicetouse = Plugin.Media.Abstractions.CameraDevice.Front;
                        // A single employee is photographed with the front camera; two or more
                        // switch the default to the rear camera.
                        if (selectedcount > 1)
                        {
                            devicetouse = Plugin.Media.Abstractions.CameraDevice.Rear;
                        }
                        // PhotoSize.Custom with CustomPhotoSize 10 asks the plugin to scale the
                        // photo down, and AllowCropping lets the user crop it before it is
                        // returned.
                        var mediaFile = await CrossMedia.Current.TakePhotoAsync(new Plugin.Media.Abstractions.StoreCameraMediaOptions
                        {
                            Directory = "Sample",
                            Name = "test.jpg",
                            SaveToAlbum = false,
                            PhotoSize = Plugin.Media.Abstractions.PhotoSize.Custom,
                            CustomPhotoSize = 10,
                            CompressionQuality = 92,
                            AllowCropping = true,
                            DefaultCamera = devicetouse
                        });

                        // A cancelled capture, or a device with no usable camera, leaves photo
                        // null, and the clocking is still submitted without a picture.
                        if (mediaFile != null)
                        {
                            Stream stream = mediaFile.GetStream();
                            mediaFile.Dispose();
                            using (BinaryReader br = new BinaryReader(stream))
                            {
                                // Reads the whole captured stream into the byte array sent to the
                                // service or stored offline.
                                photo = br.ReadBytes((int)stream.Length);
                            }
                        }
                    }
                    bool submitted = await SubmitClockingsAsync(empidscsv, photo);

                    // delete selected rows, unless the service refused them
                    int cnt = 0;
                    // Rows are counted only when SubmitClockingsAsync returned true. After a
                    // failed submit cnt stays 0, so the selected rows remain in the grid and can
                    // be submitted again.
                    for (int i = 0; submitted && i < rowcnt; i++)
                    {
                        if ((bool)grdDetails.GetCellValue(i, "SelectedRow"))
                        {
                            cnt++;
                        }
                    }

                    // Deleting a row shortens the grid, so rowcnt is reduced after each delete.
                    // Passes over the grid repeat until every counted row has been removed.
                    while (cnt > 0)
                    {
                        for (int i = 0; i < rowcnt; i++)
                        {
                            if ((bool)grdDetails.GetCellValue(i, "SelectedRow"))
                            {
                                int empid = (int)grdDetails.GetCellValue(i, "EmployeeID");
                                // The fire-and-forget call marks the employee as clocked in within
                                // the local shift store for the picker's date. It runs whether the
                                // submit succeeded or went to the offline queue.
                                UpdateEmployeeClockStatus(empid);

                                grdDetails.DeleteRow(i);
                                cnt--;
                                rowcnt--;
                            }
                        }
                    }

                    // refresh to clear all selected, once the rows have gone
                    if (submitted)
                    {
                        grdDetails.SelectedRowHandle = -1;
                    }
                }
            }
            else
            {
                ShowMessage("No employees in the list", true);
            }

            fire_grd_selectionchanged = true;
            this.btnClock.IsEnabled = true;
            this.btnOk.IsEnabled = true;
            this.btnOfflineSync.IsEnabled = true;
        }

        /// <summary>
        /// Loads the cached shift row for the date picker's date, the logged-in user and this
        /// employee, and sets it to CLOCKED_IN. GetClockingDetailsAsync's offline path then shows
        /// that row as "Clocked In".
        /// </summary>
        private async void UpdateEmployeeClockStatus(int employeeId)
        {
            EmployeeShiftDetails emp_details = await App.Database.GetEmployeeShiftDetailsAsync(dpDateAt.Date, GlobalSettings.gUserLoggedInID, employeeId);
            emp_details.ClockedStatus = ClockStatus.CLOCKED_IN;
            await App.Database.UpdateEmployeeShiftDetailsAsync(emp_details);
        }

        #endregion
    }
}
