// Starts the SQL Server stand-in (see TdsServer.cs): mono SqlServer.exe PORT DATABASE-FILE [SCRIPT.sql]
using System;
using System.Threading;

namespace SqlServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono SqlServer.exe PORT DATABASE-FILE [SCRIPT.sql]");
                return 2;
            }
            var server = new TdsServer(int.Parse(args[0]), args[1], args.Length > 2 ? args[2] : null);
            server.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + args[0] + ", database " + args[1]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
