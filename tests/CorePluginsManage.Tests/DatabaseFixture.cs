using System;
using System.IO;
using SqlServer;
using Xunit;

// The managers share static contexts and caches: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CorePluginsManage.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in in-process, on the address that src/App.config names, over a
    /// fresh temporary database made from src/CSharpGeneralMis.sql.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        readonly string file = Path.Combine(Path.GetTempPath(), "CorePluginsManage-" + Guid.NewGuid().ToString("N") + ".db");
        readonly TdsServer server;

        public DatabaseFixture()
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CSharpGeneralMis.sql");
            server = new TdsServer(14330, file, script);
            server.Start();
        }

        public void Dispose()
        {
            server.Dispose();
            foreach (string f in new[] { file, file + "-wal", file + "-shm" })
                File.Delete(f);
        }
    }

    [CollectionDefinition("database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
