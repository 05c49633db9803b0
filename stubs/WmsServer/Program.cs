/*
 * Serves seed.json data on the port given as the first argument (default 8090), then blocks
 * forever.
 */
using System;
using System.IO;
using System.Threading;

namespace WmsServer
{
    static class Program
    {
        /// <summary>WmsServer.exe [port]: serves http://127.0.0.1:port/wmspda/ until stopped.</summary>
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            Server server = new Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
            server.Start(port);
            Console.WriteLine("WmsServer listening on http://127.0.0.1:" + port + "/wmspda/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
