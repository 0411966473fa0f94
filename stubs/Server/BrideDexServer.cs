// Stand-in for the BrideDex servers that can't be had here: the management SOAP service, the mobile SOAP
// service and the time API, on 127.0.0.1, working on the small data file given to it. Clockings and team
// moves are kept in memory, so later calls show them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BrideDex.Mobile.STMobileServiceRef;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using SoapCore;

namespace BrideDex.Server
{
    public class ServerData
    {
        public class User { public int Id; public string Username; public string Password; }
        public class Team { public int Id; public string Name; }
        public class Employee { public int Id; public string Number; public string Name; public string Surname; public int TeamId; public int SupervisorId; public byte[] Photo; }
        public class Shift { public int Id; public int EmployeeId; public string Name; public TimeSpan Start; public TimeSpan End; }
        public class RosterRule { public int EmployeeId; public int WorkingRuleId; public List<DayOfWeek> Weekdays; }
        public class Clocking { public int EmployeeId; public DateTime Time; public double Latitude; public double Longitude; public byte[] Photo; }

        public string Version;
        public string TimeZone;
        public List<User> Users;
        public List<Team> Teams;
        public List<Employee> Employees;
        public List<Shift> Shifts;
        public List<RosterRule> Roster;
        public List<Clocking> Clockings = new List<Clocking>();
    }

    public class BrideDexService : IManagementService, IMobileService
    {
        readonly ServerData data;

        public BrideDexService(ServerData data) { this.data = data; }

        /// <summary>The address of the mobile service that the management service hands out.</summary>
        public string MobileServiceUrl { get; set; }

        public string Get_BrideDexWCF_Version() => data.Version;

        public string GetUser_ServiceRef(string Username, string Password)
        {
            var user = data.Users.FirstOrDefault(u => u.Username == Username);
            if (user == null) return "ERROR: Unknown user " + Username;
            if (user.Password != Password) return "ERROR: Incorrect password";
            return "SUCCESS: " + MobileServiceUrl;
        }

        public string GetMobileMgmtVersion() => data.Version;

        public int LoginValidate(string username, string password) =>
            data.Users.FirstOrDefault(u => u.Username == username && u.Password == password)?.Id ?? 0;

        public QueryResultOfEmployeeShiftDetailsAtDate GetEmployeeMainClockingList(int UserID, DateTime dtShiftDate, bool includephoto)
        {
            lock (data)
            {
                var rows = from e in data.Employees
                           where e.SupervisorId == UserID
                           join s in data.Shifts on e.Id equals s.EmployeeId
                           let clocking = data.Clockings.LastOrDefault(c => c.EmployeeId == e.Id && c.Time.Date == dtShiftDate.Date)
                           select new EmployeeShiftDetailsAtDate
                           {
                               EmployeeID = e.Id,
                               EmployeeShiftID = s.Id,
                               EmployeeNum = e.Number,
                               PreferredName = e.Name,
                               Surname = e.Surname,
                               EmployeeName = e.Name + " " + e.Surname,
                               DepartmentName = TeamName(e.TeamId),
                               RosterName = s.Name,
                               ScheduleShiftStart = dtShiftDate.Date + s.Start,
                               ScheduleShiftEnd = dtShiftDate.Date + s.End,
                               ActualShiftStart = clocking?.Time,
                               Actual_Latitude_Start = clocking?.Latitude ?? 0,
                               Actual_Longitude_Start = clocking?.Longitude ?? 0,
                               IsActivelyWorking = clocking != null,
                               ShiftStatus = clocking == null ? "Waiting for clock-in" : "Clocked in at " + clocking.Time.ToString("HH:mm"),
                               Photograph = includephoto ? e.Photo : null
                           };
                return new QueryResultOfEmployeeShiftDetailsAtDate { RootResults = rows.ToArray() };
            }
        }

        public string SubmitEmployeeClockings(string EmployeeIDsCSV, DateTime dtClockingDate, double Latitude, double Longitude, byte[] Photo)
        {
            lock (data)
            {
                var ids = ParseEmployeeIds(EmployeeIDsCSV, out var error);
                if (error != null) return error;
                foreach (var id in ids)
                    data.Clockings.Add(new ServerData.Clocking { EmployeeId = id, Time = dtClockingDate, Latitude = Latitude, Longitude = Longitude, Photo = Photo });
                return "";
            }
        }

        public QueryResultOfEmployeeRoster GetEmployeesRoster(DateTime dtFrom, DateTime dtTo, string calc_for_employeeids, int UserID, int FilterID, bool Include_Non_Working_Rules)
        {
            lock (data)
            {
                var rows = new List<EmployeeRoster>();
                for (var day = dtFrom.Date; day <= dtTo.Date; day = day.AddDays(1))
                    rows.AddRange(from r in data.Roster
                                  where r.Weekdays.Contains(day.DayOfWeek)
                                  join e in data.Employees on r.EmployeeId equals e.Id
                                  where e.SupervisorId == UserID
                                  select new EmployeeRoster
                                  {
                                      EmployeeID = e.Id,
                                      RosterDate = day,
                                      EmployeeName = e.Name + " " + e.Surname,
                                      DepartmentID = e.TeamId,
                                      WorkingRuleID = r.WorkingRuleId
                                  });
                return new QueryResultOfEmployeeRoster { RootResults = rows.ToArray() };
            }
        }

        public QueryResultOfEmployeeTeamDetails GetEmployeeTeamList(string searchstr, bool includephoto)
        {
            lock (data)
            {
                var search = searchstr ?? "";
                var rows = from e in data.Employees
                           where Contains(e.Number, search) || Contains(e.Name, search) || Contains(e.Surname, search)
                           select new EmployeeTeamDetails
                           {
                               EmployeeID = e.Id,
                               EmployeeNum = e.Number,
                               PreferredName = e.Name,
                               Surname = e.Surname,
                               EmployeeName = e.Name + " " + e.Surname,
                               TeamID = e.TeamId,
                               TeamName = TeamName(e.TeamId),
                               Photograph = includephoto ? e.Photo : null
                           };
                return new QueryResultOfEmployeeTeamDetails { RootResults = rows.ToArray() };
            }
        }

        public QueryResultOfID_Value GetTeams()
        {
            lock (data)
                return new QueryResultOfID_Value { RootResults = data.Teams.Select(t => new ID_Value { ID = t.Id, Value = t.Name }).ToArray() };
        }

        public string SubmitEmployeeTeamChange(string EmployeeIDsCSV, int TeamID)
        {
            lock (data)
            {
                if (data.Teams.All(t => t.Id != TeamID)) return "ERROR: Unknown team " + TeamID;
                var ids = ParseEmployeeIds(EmployeeIDsCSV, out var error);
                if (error != null) return error;
                foreach (var id in ids)
                    data.Employees.First(e => e.Id == id).TeamId = TeamID;
                return "";
            }
        }

        /// <summary>The time API's answer: the current date and time in the server's time zone.</summary>
        public string CurrentTimeJson()
        {
            var zone = TimeZoneInfo.FindSystemTimeZoneById(data.TimeZone);
            var now = TimeZoneInfo.ConvertTime(DateTimeOffset.UtcNow, zone);
            return JsonConvert.SerializeObject(new Dictionary<string, object>
            {
                ["timezone"] = data.TimeZone,
                ["datetime"] = now.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz", CultureInfo.InvariantCulture),
                ["utc_datetime"] = now.UtcDateTime.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture),
                ["unixtime"] = now.ToUnixTimeSeconds()
            });
        }

        List<int> ParseEmployeeIds(string csv, out string error)
        {
            error = null;
            var ids = new List<int>();
            foreach (var part in (csv ?? "").Split(','))
            {
                if (!int.TryParse(part.Trim(), out var id) || data.Employees.All(e => e.Id != id))
                {
                    error = "ERROR: Unknown employee id " + part.Trim();
                    return null;
                }
                ids.Add(id);
            }
            return ids;
        }

        string TeamName(int teamId) => data.Teams.FirstOrDefault(t => t.Id == teamId)?.Name;

        static bool Contains(string value, string search) =>
            value != null && value.IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0;
    }

    public static class StandInServer
    {
        public const string ManagementPath = "/ManagementWCFService/";
        public const string MobilePath = "/Services/BrideDexDomainServiceMobile.svc/Soap";

        /// <summary>
        /// Starts the servers on 127.0.0.1 at the port given (0: any free port), working on the data file.
        /// The base address it listens on is in the returned application's Urls.
        /// </summary>
        public static WebApplication Start(int port, string dataFile)
        {
            var data = JsonConvert.DeserializeObject<ServerData>(File.ReadAllText(dataFile));
            var service = new BrideDexService(data);

            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls("http://127.0.0.1:" + port);
            builder.Services.AddSoapCore();
            builder.Services.AddSingleton<IManagementService>(service);
            builder.Services.AddSingleton<IMobileService>(service);

            var app = builder.Build();
            ((IApplicationBuilder)app).UseSoapEndpoint<IManagementService>(ManagementPath, new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
            ((IApplicationBuilder)app).UseSoapEndpoint<IMobileService>(MobilePath, new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            app.Run(async context =>
            {
                if (context.Request.Path.StartsWithSegments("/api"))
                {
                    context.Response.ContentType = "application/json";
                    await context.Response.WriteAsync(service.CurrentTimeJson());
                }
                else
                    context.Response.StatusCode = 404;
            });
            app.StartAsync().Wait();

            var baseUrl = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            service.MobileServiceUrl = baseUrl + MobilePath;
            return app;
        }
    }

    public static class Program
    {
        /// <summary>Settings: --port (default 5080) and --data (default data.json beside the program).</summary>
        public static void Main(string[] args)
        {
            var settings = new Dictionary<string, string> { ["--port"] = "5080", ["--data"] = Path.Combine(AppContext.BaseDirectory, "data.json") };
            for (int i = 0; i + 1 < args.Length; i += 2) settings[args[i]] = args[i + 1];

            var app = StandInServer.Start(int.Parse(settings["--port"]), settings["--data"]);
            Console.WriteLine("BrideDex stand-in server on " + string.Join(", ", app.Urls));
            Console.WriteLine("management service: " + app.Urls.First() + StandInServer.ManagementPath);
            app.WaitForShutdown();
        }
    }
}
