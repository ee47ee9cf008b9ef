using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace BackEnd.Tests.Common
{
    // Once per test run: a fresh data file made from database/BraraVex.sql in a temp folder, served by
    // the SQL Server stand-in (bin/SqlServer.exe under mono) on the port of the "BraraVex" connection
    // string of the app config; stopped at the end. Server tests join it with [Collection("SqlServer")].
    public sealed class SqlServerStandIn : IDisposable
    {
        private readonly string folder;
        private readonly Process server;

        public SqlServerStandIn()
        {
            string root = RepositoryRoot();
            folder = Path.Combine(Path.GetTempPath(), "BackEnd.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string dataSource = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["BraraVex"].ConnectionString).DataSource;
            string port = dataSource.Substring(dataSource.IndexOf(',') + 1);
            var info = new ProcessStartInfo("mono", string.Format("\"{0}\" --port {1} --data \"{2}\" --script \"{3}\"",
                Path.Combine(root, "bin", "SqlServer.exe"), port, Path.Combine(folder, "BraraVex.db"), Path.Combine(root, "database", "BraraVex.sql")))
            {
                UseShellExecute = false, RedirectStandardOutput = true
            };
            server = Process.Start(info);
            string line;
            while ((line = server.StandardOutput.ReadLine()) != null && !line.Contains("listening"))
            {
            }
            if (line == null)
                throw new InvalidOperationException("bin/SqlServer.exe did not start (its errors are in the test output).");
        }

        public void Dispose()
        {
            if (!server.HasExited)
                server.Kill();
            server.WaitForExit();
            server.Dispose();
            Directory.Delete(folder, true);
        }

        // The folder holding BackEnd.sln, above the test assembly's folder (not its shadow copy).
        private static string RepositoryRoot()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "BackEnd.sln")))
                folder = Path.GetDirectoryName(folder);
            return folder;
        }
    }

    [CollectionDefinition("SqlServer")]
    public sealed class SqlServerCollection : ICollectionFixture<SqlServerStandIn>
    {
    }
}
