// Stand-in for the maker's live service and the customs gateway (outside servers not available here).
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace SolvoRio.RA_Host
{
    public static class Program
    {
        /// <summary>
        /// Starts the host on the App.config prefix and data folder. Stops on a "quit" line, or when an
        /// interactive stdin closes; with stdin redirected or closed it keeps running until Ctrl+C.
        /// </summary>
        public static void Main()
        {
            string prefix = ConfigurationManager.AppSettings["Host_Prefix"];
            string data = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationManager.AppSettings["Data_Folder"]));
            Host_Server.Start(prefix, data);
            Console.WriteLine("listening on " + prefix);

            var done = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                    if (line.Trim() == "quit") { done.Set(); return; }
                if (!Console.IsInputRedirected) done.Set();
            }) { IsBackground = true }.Start();

            done.WaitOne();
            Host_Server.Stop();
        }
    }
}
