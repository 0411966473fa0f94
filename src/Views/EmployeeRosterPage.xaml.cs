/*
 * Shows the logged-in user's employee roster for a chosen date range in a DevExpress data grid.
 * The constructor inflates the XAML and applies the grid theme. OnAppearing resets the date
 * pickers and the message label's tap handler each time the page is shown. Tapping OK passes the
 * two picker dates to GetRosterDetails, which checks connectivity, calls the SOAP service for the
 * current user, and then either binds the roster details to the grid or shows the error in the
 * message label. The OK button stays disabled while a request runs.
 */
using BrideDex.Mobile.Model;
using BrideDex.Mobile.Utils;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DevExpress.Mobile.DataGrid;
using DevExpress.Mobile.DataGrid.Theme;

namespace BrideDex.Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmployeeRosterPage : ContentPage
    {
        public EmployeeRosterPage()
        {
            InitializeComponent();
            ConfigurePage();
        }
        
        private void ConfigurePage()
        {
            // FromResource loads an embedded resource, so this name must match the image's
            // manifest resource path in the assembly.
            btnOk.ImageSource = ImageSource.FromResource("BrideDex.Mobile.Resources.check.png");

            //// Type of control: Light, Dark
            ThemeManager.ThemeName = "Light";
            //// header color
            ThemeManager.Theme.HeaderCustomizer.BackgroundColor = Color.FromRgb(207, 221, 238);
            //// header font
            ThemeFontAttributes headerFont = new ThemeFontAttributes("Verdana", 12, FontAttributes.Bold, Color.Black);
            ThemeManager.Theme.HeaderCustomizer.Font = headerFont;
            //// selected row color
            ThemeManager.Theme.CellCustomizer.SelectionColor = Color.FromRgb(240, 201, 118);
            //// cell font
            ThemeFontAttributes cellFont = new ThemeFontAttributes("Verdana", 12, FontAttributes.None, Color.Black);
            ThemeManager.Theme.CellCustomizer.Font = cellFont;
            //// bottom color
            ThemeManager.Theme.TotalSummaryCustomizer.BackgroundColor = Color.FromRgb(163, 162, 168);
            //// bottom font
            ThemeFontAttributes summaryFont = new ThemeFontAttributes("Verdana", ThemeFontAttributes.FontSizeFromNamedSize(NamedSize.Default), FontAttributes.None, Color.Black);
            // The same summary font is reused for the new item row below.
            ThemeManager.Theme.TotalSummaryCustomizer.Font = summaryFont;
            //// new item row
            ThemeManager.Theme.NewItemRowCustomizer.Font = summaryFont;

            // ThemeManager is static, so these settings are theme-wide rather than tied to this
            // grid instance, and the refresh must follow all the customizer assignments above.
            ThemeManager.RefreshTheme();
        }

        protected override void OnAppearing()
        {
            //// initialize date
            DateTime currDate = DateTime.Now;
            // The start date is today with the time stripped, and the end date is five days later;
            // for example, the 10th gives a range ending on the 15th.
            dpDateFrom.Date = new DateTime(currDate.Year, currDate.Month, currDate.Day);
            dpDateTo.Date = currDate.Date.AddDays(5);

            // The grid is made editable on every appearance.
            grdDetails.IsReadOnly = false;

            // OnAppearing runs on every appearance, so each visit replaces the tap recognizer of
            // the message label.
            TapGestureRecognizer actionRecogniser = new TapGestureRecognizer();
            actionRecogniser.Tapped += (s, e) =>
            {
                lblMessage.IsVisible = false;
            };
            lblMessage.GestureRecognizers.Clear();
            lblMessage.GestureRecognizers.Add(actionRecogniser);
        }

        /// <summary>
        /// is_error defaults to true, which gives a red background, and false gives green. The
        /// label stays visible until it is tapped or a new load hides it.
        /// </summary>
        private void ShowMessage(string msg, bool is_error = true)
        {
            lblMessage.IsVisible = true;
            lblMessage.Text = msg;
            if (is_error)
                lblMessage.BackgroundColor = Color.Red;
            else
                lblMessage.BackgroundColor = Color.Green;
        }

        private void CreateGrid()
        {
            // FieldName uses a nested path, so each detail item binds its Product's Name.
            GridColumnCollection gridColumns = grdDetails.Columns;

            TextColumn productColumn = new TextColumn()
            {
                FieldName = "Product.Name",
                Caption = "Product"
            };
           
            gridColumns.Add(productColumn);
        }
        
        private async void GetRosterDetails(DateTime datefrom, DateTime dateto)
        {
            //// disable controls
            actIndicator.IsRunning = true;
            actIndicator.IsVisible = true;
            btnOk.IsEnabled = false;
            // Any message from an earlier load is hidden before the new request starts.
            lblMessage.IsVisible = false;

            if (await ConnectivityUtil.Instance().IsConnected("google.co.za"))
            {
                EmployeeRosterCls roster = await ConnectivityUtil.Instance().GetSoapServiceManagerMobile().GetEmployeeRosterAsync(GlobalSettings.gUserLoggedInID,datefrom, dateto);
                // Any non-empty Error text is shown in red instead of replacing the grid's current
                // rows.
                if(roster.Error =="")
                {
                    // The Product column is added on the first successful load only.
                    if (grdDetails.Columns.Count == 0)
                    {
                        CreateGrid();
                    }
                    lblMessage.IsVisible = false;
                    grdDetails.ItemsSource = roster.Details;
                    // Setting the handle to -1 clears the selection, so no row is highlighted
                    // after new data is bound.
                    grdDetails.SelectedRowHandle = -1;
                }
                else
                {
                    ShowMessage("ERROR: " + roster.Error, true);
                }
            }
            else
            {
                //// Show Event
                InternetDialog.ShowAlert(this);
            }
            //// enable controls
            btnOk.IsEnabled = true;
            actIndicator.IsRunning = false;
            actIndicator.IsVisible = false;
        }

        private async void OnOkButton_Clicked(object sender, EventArgs e)
        {
            // GetRosterDetails is async void and is not awaited, so this handler returns before
            // the load finishes.
            GetRosterDetails(dpDateFrom.Date, dpDateTo.Date);
        }
    }
}
