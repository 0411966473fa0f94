// Stand-in for the phone that hosts the app: it does what the phone's Xamarin platform does and no more.
// It creates App and sends its start, sleep and resume, marks each shown page platform-enabled and sends it
// Appearing as a renderer would, answers alerts by tapping their button, and shows the screen as text; taps
// and typing come as commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using BrideDex.Mobile;
using DevExpress.Mobile.DataGrid;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace BrideDex.Phone
{
    public class PhoneHost
    {
        static readonly MainThread mainThread = new MainThread();
        static bool platformReady;
        Page shownPage;

        public App App { get; private set; }

        /// <summary>What the phone has printed since it started: alerts, crashes and screens.</summary>
        public StringBuilder Log { get; } = new StringBuilder();

        public TimeSpan Limit { get; set; } = TimeSpan.FromSeconds(60);

        /// <summary>
        /// Points the app at the server and sets the device: network, GPS position, camera picture and the
        /// app's data folder (LocalApplicationData).
        /// </summary>
        public static void Configure(string serverUrl, bool online, string gps, string cameraPicture, string dataFolder)
        {
            GlobalSettings.gWCFMgmtSoapUrl = serverUrl.TrimEnd('/') + "/ManagementWCFService/";
            GlobalSettings.gTimeAPIURL = serverUrl.TrimEnd('/') + "/api/{0}";
            SetNetwork(online);
            Environment.SetEnvironmentVariable("XE_GPS", gps);
            Environment.SetEnvironmentVariable("MEDIA_CAMERA_PICTURE", cameraPicture);
            if (dataFolder != null) Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataFolder);
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify));
        }

        public static void SetNetwork(bool online) => Environment.SetEnvironmentVariable("XE_NETWORK", online ? "internet" : "none");

        /// <summary>Creates App on the platform and sends its start.</summary>
        public void Start()
        {
            OnMainThread(() =>
            {
                if (!platformReady)
                {
                    Device.Info = new PhoneDeviceInfo();
                    Device.PlatformServices = new PlatformServices(mainThread);
                    DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
                    platformReady = true;
                }
                MessagingCenter.Unsubscribe<Page, AlertArguments>(typeof(PhoneHost), Page.AlertSignalName);
                MessagingCenter.Subscribe<Page, AlertArguments>(typeof(PhoneHost), Page.AlertSignalName, (page, alert) =>
                {
                    var button = alert.Accept ?? alert.Cancel;
                    Print($"ALERT {alert.Title}: {alert.Message} [{button}]");
                    mainThread.Post(_ => alert.SetResult(alert.Accept != null), null);
                });
                shownPage = null;
                App = new App();
                App.SendStart();
            });
        }

        public void Sleep() => OnMainThread(() => App.SendSleep());
        public void Resume() => OnMainThread(() => App.SendResume());

        /// <summary>The page on the screen: the top of the navigation stack, or the main page.</summary>
        public Page CurrentPage => App.MainPage is NavigationPage nav ? nav.CurrentPage : App.MainPage;

        public T Control<T>(string name) where T : Element => (T)ControlsOf(CurrentPage).First(c => c.Key == name).Value;

        public void Type(string name, string text) => OnMainThread(() => Control<InputView>(name).Text = text);

        public void Tap(string name) => OnMainThread(() =>
        {
            var button = Control<Button>(name);
            if (button.IsEnabled && button.IsVisible) button.SendClicked();
            else Print($"({name} is disabled)");
        });

        public void TapRow(string name, int row) => OnMainThread(() =>
        {
            var grid = Control<GridControl>(name);
            if (grid.IsEnabled) grid.TapRow(row);
        });

        public void Pick(string name, string item) => OnMainThread(() =>
        {
            var picker = Control<Picker>(name);
            picker.SelectedIndex = picker.Items.IndexOf(item);
        });

        public void Flip(string name) => OnMainThread(() => Control<Switch>(name).IsToggled = !Control<Switch>(name).IsToggled);

        /// <summary>Opens a page of the app by its class name, as a launcher's deep link would.</summary>
        public void Open(string pageName) => OnMainThread(() =>
            CurrentPage.Navigation.PushAsync((Page)Activator.CreateInstance(typeof(App).Assembly.GetType("BrideDex.Mobile.Views." + pageName))));

        public void Back() => OnMainThread(() =>
        {
            if (App.MainPage is NavigationPage nav && nav.StackDepth > 1) nav.PopAsync();
        });

        /// <summary>Lets time pass on the phone: timers and background work run meanwhile.</summary>
        public void Wait(TimeSpan time) => mainThread.Pump(time, ShowPages, Crash, untilIdle: false);

        /// <summary>Runs an action on the main thread, then lets the app settle.</summary>
        public void OnMainThread(Action action)
        {
            mainThread.Post(_ => action(), null);
            if (!mainThread.Pump(Limit, ShowPages, Crash)) Print("(the app is still busy)");
            ShowPages();
        }

        void Crash(Exception ex) => Print("CRASH " + ex.GetBaseException().GetType().Name + ": " + ex.GetBaseException().Message);

        void Print(string line)
        {
            Log.AppendLine(line);
            Console.WriteLine(line);
        }

        /// <summary>What a renderer does for the pages on the screen: enables them and sends Appearing.</summary>
        void ShowPages()
        {
            if (App?.MainPage == null) return;
            App.MainPage.IsPlatformEnabled = true;
            if (App.MainPage is NavigationPage nav)
                foreach (var page in nav.Navigation.NavigationStack) page.IsPlatformEnabled = true;
            var current = CurrentPage;
            if (current == shownPage) return;
            shownPage?.SendDisappearing();
            shownPage = current;
            App.MainPage.SendAppearing();
            current.SendAppearing();
        }

        /// <summary>The page's named controls, the x:Name fields its XAML gives it, in their order.</summary>
        public static IEnumerable<KeyValuePair<string, Element>> ControlsOf(Page page) =>
            page.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Where(f => typeof(Element).IsAssignableFrom(f.FieldType) && f.GetValue(page) != null)
                .Select(f => new KeyValuePair<string, Element>(f.Name, (Element)f.GetValue(page)));

        public string Screen()
        {
            var page = CurrentPage;
            var text = new StringBuilder();
            text.AppendLine($"=== {page.Title ?? page.GetType().Name} ===");
            foreach (var control in ControlsOf(page))
            {
                var element = control.Value as VisualElement;
                if (element is Image) continue;
                var state = (element.IsVisible ? "" : " hidden") + (element.IsEnabled ? "" : " disabled");
                text.AppendLine($"{control.Key}:{state} {Describe(element)}");
            }
            return text.ToString();
        }

        public void ShowScreen() => Print(Screen());

        static string Describe(VisualElement element)
        {
            switch (element)
            {
                case Label label: return $"\"{label.Text}\"" + ColorOf(label.BackgroundColor);
                case Entry entry: return entry.IsPassword ? $"[{new string('*', entry.Text?.Length ?? 0)}]" : $"[{entry.Text}]";
                case Button button: return $"<{button.Text}>" + ColorOf(button.BackgroundColor);
                case Switch sw: return sw.IsToggled ? "(on)" : "(off)";
                case Picker picker: return $"{{{string.Join(" | ", picker.Items)}}} picked: {picker.SelectedItem ?? "-"}";
                case DatePicker date: return date.Date.ToString("ddd, dd MMM yyyy");
                case TimePicker time: return time.Time.ToString(@"hh\:mm");
                case ActivityIndicator busy: return busy.IsRunning ? "(busy)" : "";
                case GridControl grid: return DescribeGrid(grid);
                default: return element.GetType().Name;
            }
        }

        static string DescribeGrid(GridControl grid)
        {
            var text = new StringBuilder($"{grid.RowCount} rows");
            var rows = (grid.ItemsSource ?? new object[0]).Cast<object>().ToList();
            var fields = grid.Columns.Where(c => c.IsVisible && c.FieldName != "Photograph").Select(c => c.FieldName).ToList();
            // like the grid's own generated columns where none of its columns fit the rows
            if (rows.Count > 0 && fields.All(f => grid.GetCellValue(0, f) == null))
                fields = rows[0].GetType().GetProperties().Where(p => p.PropertyType.IsPrimitive || p.PropertyType == typeof(string) || p.PropertyType == typeof(DateTime))
                    .Select(p => p.Name).ToList();
            if (fields.Count > 0) text.Append("\n    | " + string.Join(" | ", fields));
            for (int i = 0; i < grid.RowCount; i++)
                text.Append($"\n  {i}: " + string.Join(" | ", fields.Select(f => Format(grid.GetCellValue(i, f)))));
            return text.ToString();
        }

        static string Format(object value) =>
            value is DateTime date ? date.ToString("yyyy-MM-dd") : value is bool flag ? (flag ? "[x]" : "[ ]") : value?.ToString() ?? "";

        static string ColorOf(Color color) =>
            color == Color.Red ? " (red)" : color == Color.Green ? " (green)" : color == Color.Yellow ? " (yellow)" : "";
    }
}
