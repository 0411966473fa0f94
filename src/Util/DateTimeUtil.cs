using System;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace BrideDex.Mobile.Util
{
    /// <summary>
    /// Reads the user's current date and time from the time API (GlobalSettings.gTimeAPIURL), which
    /// finds the user's time zone from the address the request comes from.
    /// </summary>
    public class DateTimeUtil
    {
        private static DateTimeUtil instance;
        private static readonly HttpClient client = new HttpClient();

        public static DateTimeUtil Instance()
        {
            if (instance == null)
                instance = new DateTimeUtil();
            return instance;
        }

        /// <summary>
        /// The clock time in the user's time zone, or the UTC time when utc is true.
        /// </summary>
        public async Task<DateTime> GetDateTime(bool utc)
        {
            string json = await client.GetStringAsync(String.Format(GlobalSettings.gTimeAPIURL, "ip"));
            var time = JsonConvert.DeserializeObject<TimeAPIResponse>(json);
            return utc ? time.DateTime.UtcDateTime : time.DateTime.DateTime;
        }

        private class TimeAPIResponse
        {
            [JsonProperty("datetime")]
            public DateTimeOffset DateTime { get; set; }
        }
    }
}
