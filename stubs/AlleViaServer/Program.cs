// Stand-in for the app's SOAP back end (011's AlleViaService client through MobileService.SVC):
// a console program that answers the operations the app calls from its own SQLite database.
using System;
using System.IO;
using System.Threading;

namespace AlleViaServer
{
    /// <summary>
    /// mono AlleViaServer.exe [--port N] [--data FOLDER]: listens on the port (default 5501) and keeps
    /// its database in the folder (default alleviaserver-data in the current folder), made at the
    /// first start from 013's demo schema and rows.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 5501;
            string data = "alleviaserver-data";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--data") data = args[i + 1];
                else { Console.Error.WriteLine("usage: AlleViaServer.exe [--port N] [--data FOLDER]"); return 2; }
            }
            var db = Database.Open(Path.GetFullPath(data));
            var server = new Server(port, db);
            server.Start();
            Console.WriteLine("AlleViaServer listening on port " + port + ", data " + Path.GetFullPath(data));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
