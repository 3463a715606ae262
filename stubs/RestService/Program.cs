// A stand-in for the product's server (RestService), which is not here: a plain program that
// answers, on http://127.0.0.1:{port}/, every route the RestWrapper (003_AlriVikRestWrapper)
// builds under LoginService, OrgService, SystemService, AlriVikService and ReportsService.
// What is saved is kept in memory for the run, starting from seed.json beside the program;
// lists, single models, reports, salaries and commissions are answered from it.
// Its behaviour is worked out only from the callers in this repository.
using System;
using System.IO;
using System.Threading;

namespace RestService
{
    public static class Program
    {
        /// <summary>
        /// RestService.exe [port] [seed file] [update folder]; port 8090, seed.json beside the program and,
        /// when it exists, the folder Update beside the program by default.
        /// </summary>
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            string seed = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            string update = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update");
            RestServer server = new RestServer();
            if (Directory.Exists(update)) server.Updates = new Updates(update);
            server.Start(port, seed);
            Console.WriteLine("RestService stand-in listening on http://127.0.0.1:{0}/ (seed: {1}{2})", port, seed,
                server.Updates == null ? "" : "; updates: " + update);
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
