// Stand-in for Microsoft SQL Server, which no package registry here serves. It listens on
// 127.0.0.1, speaks the part of TDS 7.4 ([MS-TDS]) that Mono's System.Data.SqlClient sends for
// CorePluginsManage, and hands each statement to SQLite (Mono.Data.Sqlite) in one database file.
// Every answer comes from SQLite.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    public class TdsServer : IDisposable
    {
        readonly TcpListener listener;
        readonly string connectionString;
        readonly List<TcpClient> clients = new List<TcpClient>();

        /// <summary>
        /// A database file that does not exist yet is created and gets the script run first.
        /// </summary>
        public TdsServer(int port, string databaseFile, string scriptFile)
        {
            bool created = !File.Exists(databaseFile);
            connectionString = "Data Source=" + databaseFile + ";Version=3";
            using (var db = Open())
            {
                Execute(db, "PRAGMA journal_mode = WAL");
                if (created && scriptFile != null)
                    foreach (string statement in SqlDialect.Translate(File.ReadAllText(scriptFile)))
                        Execute(db, statement);
            }
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                lock (clients)
                    clients.Add(client);
                new Thread(() => new TdsSession(client, Open()).Run()) { IsBackground = true }.Start();
            }
        }

        internal SqliteConnection Open()
        {
            var db = new SqliteConnection(connectionString);
            db.Open();
            Execute(db, "PRAGMA foreign_keys = ON");
            Execute(db, "PRAGMA busy_timeout = 10000");
            return db;
        }

        internal static void Execute(SqliteConnection db, string sql)
        {
            using (var command = db.CreateCommand())
            {
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            listener.Stop();
            lock (clients)
                foreach (var client in clients)
                    client.Close();
        }
    }
}
