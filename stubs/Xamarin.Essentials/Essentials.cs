// Stand-in for Xamarin.Essentials' Preferences, Connectivity and Geolocation: the served package's build
// for this platform throws NotImplementedInReferenceAssemblyException for them, their real code living in
// the phone platforms' builds. Preferences are kept in a file in the app's data folder; the device's
// network state (XE_NETWORK=none for no connection, online otherwise) and GPS position (XE_GPS="lat,lon",
// none when unset) come from settings.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly object fileLock = new object();

        static string FilePath => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "preferences.json");

        static Dictionary<string, bool> Load() => File.Exists(FilePath)
            ? JsonConvert.DeserializeObject<Dictionary<string, bool>>(File.ReadAllText(FilePath))
            : new Dictionary<string, bool>();

        public static bool Get(string key, bool defaultValue)
        {
            lock (fileLock) return Load().TryGetValue(key, out var value) ? value : defaultValue;
        }

        public static void Set(string key, bool value)
        {
            lock (fileLock)
            {
                var values = Load();
                values[key] = value;
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(values));
            }
        }
    }

    public enum NetworkAccess { Unknown, None, Local, ConstrainedInternet, Internet }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess =>
            Environment.GetEnvironmentVariable("XE_NETWORK") == "none" ? NetworkAccess.None : NetworkAccess.Internet;
    }

    public enum GeolocationAccuracy { Default, Lowest, Low, Medium, High, Best }

    public class GeolocationRequest
    {
        public GeolocationRequest(GeolocationAccuracy accuracy) { DesiredAccuracy = accuracy; }
        public GeolocationAccuracy DesiredAccuracy { get; set; }
    }

    public class Location
    {
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public static class Geolocation
    {
        /// <summary>The position set by XE_GPS, or null when the device has none.</summary>
        public static Task<Location> GetLocationAsync(GeolocationRequest request)
        {
            var gps = Environment.GetEnvironmentVariable("XE_GPS");
            if (string.IsNullOrEmpty(gps)) return Task.FromResult<Location>(null);
            var parts = gps.Split(',');
            return Task.FromResult(new Location(
                double.Parse(parts[0], CultureInfo.InvariantCulture), double.Parse(parts[1], CultureInfo.InvariantCulture)));
        }
    }
}
