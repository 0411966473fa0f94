using System;
using System.IO;
using System.Linq;
using BrideDex.Phone;
using BrideDex.Server;
using DevExpress.Mobile.DataGrid;
using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrideDex.Mobile.Tests
{
    /// <summary>
    /// The app started on the phone stand-in against its own stand-in server, data file copy and data folder.
    /// The server keeps the time zone of this machine, so the app's today is the server's today.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        protected readonly PhoneHost Phone = new PhoneHost();
        protected readonly WebApplication Server;
        protected readonly string Folder = Directory.CreateTempSubdirectory("bridedex-").FullName;

        protected AppTest(string serverVersion = "1.1")
        {
            var data = JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));
            data["timeZone"] = TimeZoneInfo.Local.Id;
            data["version"] = serverVersion;
            File.WriteAllText(Path.Combine(Folder, "data.json"), data.ToString());
            // Port 0 is passed in. The address actually in use is read back from Server.Urls on
            // the next line.
            Server = StandInServer.Start(0, Path.Combine(Folder, "data.json"));
            PhoneHost.Configure(Server.Urls.First(), true, "-26.2041,28.0473", null, Folder);
            Phone.Start();
        }

        protected void Login(string username = "sue", string password = "sue-pass")
        {
            Phone.Type("usernameEntry", username);
            Phone.Type("passwordEntry", password);
            Phone.Tap("btnLogin");
        }

        protected void Restart()
        {
            Phone.Sleep();
            Phone.Start();
        }

        protected GridControl Grid => Phone.Control<GridControl>("grdDetails");

        /// <summary>The label's text when it is shown, else null.</summary>
        protected string Message(string name = "lblMessage")
        {
            var label = Phone.Control<Label>(name);
            // A hidden label gives null, so an assertion on stale hidden text fails instead of
            // passing.
            return label.IsVisible ? label.Text : null;
        }

        protected void TickRows(params int[] rows)
        {
            foreach (var row in rows) Phone.TapRow("grdDetails", row);
        }

        /// <summary>
        /// Joins one field over every grid row. Three loaded shifts give "E101,E102,E103", and an
        /// empty grid gives "".
        /// </summary>
        protected string Column(string field) =>
            string.Join(",", Enumerable.Range(0, Grid.RowCount).Select(i => Grid.GetCellValue(i, field)));

        public void Dispose()
        {
            Phone.Sleep();
            // SetNetwork is static. Without this call, a test that went offline would leave the
            // next test offline.
            PhoneHost.SetNetwork(true);
            Server.StopAsync().Wait();
            Directory.Delete(Folder, true);
        }
    }
}
