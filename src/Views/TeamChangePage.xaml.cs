using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DevExpress.Mobile.DataGrid;
using DevExpress.Mobile.DataGrid.Theme;

using BrideDex.Mobile.STMobileServiceRef;

using BrideDex.Mobile.Utils;
using BrideDex.Mobile.Model;


namespace BrideDex.Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamChangePage : ContentPage
    {
        bool fire_grd_selectionchanged;
        IDValuePlusErrorCls teamslst;


        public TeamChangePage()
        {
            InitializeComponent();

            ConfigurePage();
        }
        

        void ConfigurePage()
        {
            btnSearch.ImageSource = ImageSource.FromResource("BrideDex.Mobile.Resources.check.png");
            btnSubmit.ImageSource = ImageSource.FromResource("BrideDex.Mobile.Resources.check.png");

            // The theme is set through the static ThemeManager and RefreshTheme applies it at the
            // end.
            ThemeManager.ThemeName = ThemeNames.Light;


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


        protected override void OnAppearing()
        {
            // The grid must be editable for SetCellValue to change the switch column when a row is
            // tapped.
            grdDetails.IsReadOnly = false;

            //-- the selection is handled by toggling the SelectedRow column
            grdDetails.SelectionChanged -= GrdDetails_SelectionChanged;
            // Removing first keeps the handler attached once when the page appears again.
            grdDetails.SelectionChanged += GrdDetails_SelectionChanged;


            //-- tapping the message near the bottom of the page
            //-- hides it so that the page doesn't look full
            TapGestureRecognizer lbl_message_tapped = new TapGestureRecognizer();
            lbl_message_tapped.Tapped += (s, e) => {
                lblMessage.IsVisible = false;
            };
            // The recognizer of an earlier appearance is replaced, so only one hides the label.
            lblMessage.GestureRecognizers.Clear();
            lblMessage.GestureRecognizers.Add(lbl_message_tapped);



            /// focus is placed on the search box
            txtSearch.Focus();
        }



        void GrdDetails_SelectionChanged(object sender, RowEventArgs e)
        {
            //-- wipe out previous messages when changing the selection
            //-- of rows whose mesages are in the grid
            lblMessage.IsVisible = false;



            // The flag is false while a search is loading or replacing the rows, so a selection
            // event raised by the grid itself does not flip a row's switch.
            if (fire_grd_selectionchanged && grdDetails.SelectedDataObject != null)
            {
                //-- this checks if the row is selected or not
                //-- because we want our selection to work indepentently
                //-- of the grids automatic row selection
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


        /// <summary>
        /// is_error defaults to true, so only the success message passes false and gets green.
        /// </summary>
        void ShowMessage(String msg, Boolean is_error = true)
        {
            lblMessage.IsVisible = true;
            lblMessage.Text = msg;
            if(is_error)
                lblMessage.BackgroundColor = Color.Red;
            else
                lblMessage.BackgroundColor = Color.Green;
        }


        async Task GetEmployeeDetails()
        {
            actIndicator.IsRunning = true;
            actIndicator.IsVisible = true;

            btnSearch.IsEnabled = false;
            btnSubmit.IsEnabled = false;

            // Cleared before the call and set again once the search is over, so row taps toggle the
            // switch of whatever rows the grid then shows.
            fire_grd_selectionchanged = false;

            lblMessage.IsVisible = false; //clear any errors


            if (await ConnectivityUtil.Instance().IsConnected("google.co.za"))
            {
                var teamserr = false;

                // The picker items are filled only here, so a later search never adds the teams
                // twice; if loading failed, the error result is dropped and the next search retries.
                if(teamslst == null)
                {
                    //we only get all teams once
                    teamslst = await ConnectivityUtil.Instance().GetSoapServiceManagerMobile().GetTeamsAsync();
                    // An empty Error string is the service's sign of success; any other value is
                    // shown as the message.
                    if (teamslst.Error == "")
                    {
                        foreach (var t in teamslst.Details)
                        {
                            pckTeam.Items.Add(t.Value);
                        }
                    }
                    else
                    {
                        ShowMessage("ERROR: " + teamslst.Error);
                        teamslst = null;
                        teamserr = true;
                    }
                }

                // The employee search is skipped when the team list failed, so the grid never
                // shows rows without teams to move them to.
                if (!teamserr)
                {
                    var details = await ConnectivityUtil.Instance().GetSoapServiceManagerMobile().GetEmployeeTeamDetailsAsync(txtSearch.Text, true);
                    if (details.Error == "")
                    {
                        lblMessage.IsVisible = false;
                        grdDetails.ItemsSource = details.Details;

                        // -1 clears the grid's current row so that the first tap on a fresh result
                        // raises a selection change.
                        grdDetails.SelectedRowHandle = -1;
                        fire_grd_selectionchanged = true;

                    }
                    else
                    {
                        ShowMessage("ERROR: " + details.Error);
                    }
                }
            }
            else
            {
                // No connection leaves the grid and the team list as they were; the buttons are
                // enabled again below.
                InternetDialog.ShowAlert(this);
            }

            fire_grd_selectionchanged = true;
            btnSearch.IsEnabled = true;
            btnSubmit.IsEnabled = true;

            actIndicator.IsRunning = false;
            actIndicator.IsVisible = false;
        }




        void txtSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            lblMessage.IsVisible = false;
        }


        async void OnOkButton_Clicked(Object sender, EventArgs e)
        {
            // Null only before anything is typed; an empty string after clearing the box still
            // reaches the service.
            if (txtSearch.Text != null)
            {
                await GetEmployeeDetails();
            }
            else
            {
                ShowMessage("First search for employee(s) by entering the full or partial Employee Number, Name, Surname");
            }

        }
        

        /// <summary>
        /// True when the service applied the change.
        /// </summary>
        async Task<bool> SubmitTeamChange(String empids, int teamID)
        {
            var applied = false;
            actIndicator.IsRunning = true;
            actIndicator.IsVisible = true;

            btnSearch.IsEnabled = false;
            btnSubmit.IsEnabled = false;
            // The picker and grid are locked with the buttons so the selection cannot change while
            // this request is running.
            pckTeam.IsEnabled = false;
            grdDetails.IsEnabled = false;
            
            // The connectivity probe runs before every service call, so a dead network shows the
            // dialog instead of a service error.
            if (await ConnectivityUtil.Instance().IsConnected("google.co.za"))
            {
                var result = await ConnectivityUtil.Instance().GetSoapServiceManagerMobile().SubmitEmployeeTeamChangeAsync(empids, teamID);
                if (result.Error == "")
                {
                    lblMessage.IsVisible = false;
                    ShowMessage("SUCCESS: The changes have been applied", false);
                    applied = true;
                }
                else
                {
                    ShowMessage("ERROR: " + result.Error);
                }
            }
            else
            {
                InternetDialog.ShowAlert(this);
            }

            btnSearch.IsEnabled = true;

            actIndicator.IsRunning = false;
            actIndicator.IsVisible = false;
            
            btnSubmit.IsEnabled = true;
            pckTeam.IsEnabled = true;
            grdDetails.IsEnabled = true;
            return applied;
        }





        async void btnSubmit_Clicked(object sender, EventArgs e)
        {

            // teamid stays 0 when no team is picked or its text is not found, and 0 is then
            // treated as "no team".
            int teamid = 0;
            string employeeids = "";

            //-- see which team has been selected and then use the value
            //-- to get the corresponding id stored in the list of teams
            if (pckTeam.SelectedIndex != -1)
            {
                // The picker holds only team names, so the ID is found by matching the text; with
                // two teams of the same name the first match wins.
                var selected_team = pckTeam.Items[pckTeam.SelectedIndex];
                foreach (var item in teamslst.Details)
                {
                    if (item.Value == selected_team)
                    {
                        teamid = item.ID;
                        break;
                    }
                }
            }
        
            if (teamid > 0)
            {
                lblMessage.IsVisible = false;
                // Row count is read once; the first loop builds a comma-separated list such as
                // "12,40,7" from the EmployeeID of each ticked row.
                var tot = grdDetails.RowCount;

                if (tot > 0)
                {
                    for (var xRow = 0; xRow < tot; xRow++)
                    {
                        if ((bool)grdDetails.GetCellValue(xRow, "SelectedRow"))
                        {
                            var empid = (Int32)grdDetails.GetCellValue(xRow, "EmployeeID");

                            // The separator goes before every ID but the first, so the string has
                            // no leading or trailing comma.
                            if (employeeids != "")
                            {
                                employeeids += ",";
                            }

                            employeeids += empid.ToString();
                        }
                    }

                    if (employeeids == "")
                    {
                        ShowMessage("Select at least one record from the table");
                    }
                    else
                    {
                        // The rows stay, still ticked, when the change was not applied.
                        if (!await SubmitTeamChange(employeeids, teamid))
                        {
                            return;
                        }

                        //-- we need to remove the records that have been sent
                        //-- because we don't want them to be re-processed
                        //-- later and give the impression they were removed
                        //-- when they were not processed, some of them
                        //-- maybe processed the second time

                        //-- we have to do the loop twice
                        //-- once to get the count and then loop the count
                        //-- to delete the records

                        //-- find out how many selected rows are there
                        var selrows = 0;
                        // The count is taken before any deletion so the while loop below knows how
                        // many rows it still has to remove.
                        for (var xRow = 0; xRow < tot; xRow++)
                        {
                            if ((bool)grdDetails.GetCellValue(xRow, "SelectedRow"))
                            {
                                selrows += 1;
                            }
                        }

                        //-- loop and delete them
                        while(selrows > 0)
                        {
                            // Each deletion shifts later rows up one handle, so a single pass can
                            // skip a selected row that lands on the index just passed; the outer
                            // while repeats passes until every counted row is gone, e.g. rows 2
                            // and 3 selected need two passes.
                            for (var xRow = 0; xRow < tot; xRow++)
                            {
                                if ((bool)grdDetails.GetCellValue(xRow, "SelectedRow"))
                                {
                                    grdDetails.DeleteRow(xRow);
                                    selrows -= 1;
                                    // Shrinking the bound keeps the loop inside the rows that
                                    // remain after the deletion.
                                    tot -= 1;
                                }
                            }
                        }

                        grdDetails.SelectedRowHandle = -1;
                        // clearing the selection hid the success message
                        lblMessage.IsVisible = true;
                    }
                }
                else
                {
                    ShowMessage("No employees in the list");
                }
            }
            else
            {
                // With no team the message depends on the grid, so an empty list is reported
                // before a missing team.
                if (grdDetails.RowCount == 0)
                {
                    ShowMessage("No employees in the list");
                }
                else
                {
                    ShowMessage("No Team is selected");
                }
                
            }



        }
    }
}
