// Stand-in for the maker's live service and the customs gateway (outside servers).
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace SolvoRio.RA_Host;

public static class Program
{
    // Runs until a "quit" line or the end of interactive input; with input redirected, until Ctrl+C.
    public static void Main()
    {
        var settings = ConfigurationManager.AppSettings;
        Host_Server.Start(settings["Host_Prefix"], Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settings["Data_Folder"]));
        Console.WriteLine("listening on " + settings["Host_Prefix"]);
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit") { }
        if (line == null && Console.IsInputRedirected)
        {
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            stop.WaitOne();
        }
        Host_Server.Stop();
    }
}
