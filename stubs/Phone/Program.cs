// The phone stand-in's start: settings from the command line, then the user's touches as typed commands.
using System;
using System.Collections.Generic;
using BrideDex.Mobile.Utils;
using BrideDex.Phone;

var settings = new Dictionary<string, string>
{
    ["--server"] = "http://127.0.0.1:5080",
    ["--network"] = "on",
    ["--gps"] = "-26.2041,28.0473",
    ["--camera"] = "",
    ["--data"] = null,
    ["--session"] = null
};
for (int i = 0; i + 1 < args.Length; i += 2) settings[args[i]] = args[i + 1];
PhoneHost.Configure(settings["--server"], settings["--network"] != "off", settings["--gps"], settings["--camera"], settings["--data"]);
if (settings["--session"] != null) SessionManager.Instance.SessionLength = TimeSpan.FromSeconds(double.Parse(settings["--session"]));

const string help = @"Commands: show | type NAME TEXT | tap NAME | row GRID N | pick PICKER ITEM | flip SWITCH | open PAGE | back
          sleep | resume | network on|off | gps LAT,LON|none | camera FILE|none | wait SECONDS | help | quit";
Console.WriteLine(help);
var phone = new PhoneHost();
phone.Start();
phone.ShowScreen();

string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0) continue;
    string Arg(int n) => words.Length > n ? words[n] : "";
    try
    {
        switch (words[0])
        {
            case "show": break;
            case "type": phone.Type(Arg(1), Arg(2)); break;
            case "tap": phone.Tap(Arg(1)); break;
            case "row": phone.TapRow(Arg(1), int.Parse(Arg(2))); break;
            case "pick": phone.Pick(Arg(1), Arg(2)); break;
            case "flip": phone.Flip(Arg(1)); break;
            case "open": phone.Open(Arg(1)); break;
            case "back": phone.Back(); break;
            case "sleep": phone.Sleep(); break;
            case "resume": phone.Resume(); break;
            case "network": PhoneHost.SetNetwork(Arg(1) != "off"); break;
            case "gps": Environment.SetEnvironmentVariable("XE_GPS", Arg(1) == "none" ? null : Arg(1)); break;
            case "camera": Environment.SetEnvironmentVariable("MEDIA_CAMERA_PICTURE", Arg(1) == "none" ? null : Arg(1)); break;
            case "wait": phone.Wait(TimeSpan.FromSeconds(double.Parse(Arg(1)))); break;
            case "quit": phone.Sleep(); return;
            default: Console.WriteLine(help); continue;
        }
    }
    catch (InvalidOperationException)
    {
        Console.WriteLine($"(no control {Arg(1)} on this page)");
    }
    phone.ShowScreen();
}
phone.Sleep();
