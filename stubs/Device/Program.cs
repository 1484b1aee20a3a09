// Stands in for the Android device: launches the app from its AndroidManifest.xml (application, the
// project's Setup, the app start's activity, lifecycle calls) on the device's UI thread, prints the
// top screen as text and takes the user's gestures as commands, one a line, from standard input or
// a script file ('#' starts a comment); the screen is printed again after each command.
//   dotnet run --project stubs/Device [-- [--script FILE] [--settle MS] [--edition NAME]]
// Commands: see Android.Device.Commands (also printed by "help").
using System;
using System.IO;
using Android;

static class Program
{
    static int Main(string[] args)
    {
        string script = null, edition = null;
        int settle = 500;
        for (int i = 0; i + 1 < args.Length; i++)
            switch (args[i])
            {
                case "--script": script = args[++i]; break;
                case "--settle": settle = int.Parse(args[++i]); break;
                case "--edition": edition = args[++i]; break;
            }
        if (edition != null)
            Environment.SetEnvironmentVariable("RENBEVIO_EDITION", edition);
        Device.Error += e => Console.Error.WriteLine("crash: " + e);
        try { Device.LaunchApp(typeof(Renbevio.Droid.Setup).Assembly); }
        catch (Exception e) { Console.Error.WriteLine(e); }
        Device.Settle(TimeSpan.FromMilliseconds(settle));
        Console.Write(Device.Screen());
        var input = script != null ? new StreamReader(script) : Console.In;
        for (string line; (line = input.ReadLine()) != null;)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) continue;
            if (script != null) Console.WriteLine("> " + line);
            try
            {
                if (!Device.Command(line)) break;
                if (line == "help") { Console.WriteLine(Device.Commands); continue; }
            }
            catch (Exception e) { Console.WriteLine("! " + (e.InnerException ?? e).Message); continue; }
            Device.Settle(TimeSpan.FromMilliseconds(settle));
            Console.Write(Device.Screen());
        }
        return 0;
    }
}
