// Stand-in for the partner's 1FS web services: the console program. It starts the stand-in
// host at the App.config's BaseAddress, prints the service addresses and runs until Enter,
// Ctrl+C or, when its input is redirected or closed, until it is stopped.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace OE1FSServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string baseAddress = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["BaseAddress"];
            string dataFolder = ConfigurationManager.AppSettings["DataFolder"];
            if (string.IsNullOrEmpty(dataFolder))
            {
                dataFolder = StandInHost.DefaultDataFolder;
            }
            else if (!Path.IsPathRooted(dataFolder))
            {
                dataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dataFolder);
            }

            // Set up the console before anything is printed: under Mono the first use of the
            // console's key handling may reset the terminal and so wipe earlier lines.
            var stop = new ManualResetEvent(false);
            bool interactive = PrepareConsole(stop);

            using (var host = new StandInHost())
            {
                try
                {
                    host.Start(baseAddress, dataFolder, ConfigurationManager.AppSettings["RedirectUrl"], Console.Out);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("The 1FS stand-in could not start: " + ex.Message);
                    return 1;
                }

                Console.WriteLine("1FS stand-in (not the partner's service) is listening:");
                Console.WriteLine("  " + host.TokenServiceAddress + "  (OE1FSTokenService.IOE1FSWebService)");
                Console.WriteLine("  " + host.WebServiceAddress + "  (OneFSServices.IOE1FSWebService)");
                Console.WriteLine("  " + host.UniversalOrderServiceAddress + "  (OE1FSUniversalOrderService.IUniversalOrderService)");
                Console.WriteLine("Data: " + dataFolder + " (" + host.Store.Participants.Count + " participants, " + host.Store.CatalogItems.Count + " catalog items)");

                if (interactive)
                {
                    Console.WriteLine("Press Enter or Ctrl+C to stop.");
                    var reader = new Thread(() =>
                    {
                        try
                        {
                            // ReadLine gives null when the input is closed; keep running then.
                            if (Console.ReadLine() != null)
                            {
                                stop.Set();
                            }
                        }
                        catch (Exception)
                        {
                        }
                    })
                    { IsBackground = true };
                    reader.Start();
                }
                else
                {
                    Console.WriteLine("Input is redirected: running until Ctrl+C or until the process is ended.");
                }

                stop.WaitOne();
                Console.WriteLine("Stopping the 1FS stand-in.");
            }
            return 0;
        }

        /// <summary>
        /// Makes Ctrl+C set <paramref name="stop"/> and tells whether Enter can be waited for: not
        /// when the input is redirected or closed, in which case the program runs until Ctrl+C or
        /// until the process is ended.
        /// </summary>
        private static bool PrepareConsole(ManualResetEvent stop)
        {
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            try
            {
                return !Console.IsInputRedirected;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
