using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using WelbeVo.DataAccess.Common;
using Xunit;

namespace BackEnd.Tests.Client
{
    // Once per test run: a fresh local data file made from database/BraraVexLocal.sql, as the README
    // makes it (the SQL Server stand-in's --no-serve mode), where the client's connection string
    // points (data/BraraVexLocal.sdf); the current directory is bin/, as for the desktop app, so the
    // client's ..\data\ paths resolve. Client tests join it with [Collection("LocalDatabase")].
    public sealed class LocalDatabase : IDisposable
    {
        private readonly string dataFile;
        private readonly string previousDirectory = Environment.CurrentDirectory;

        public LocalDatabase()
        {
            string root = Root();
            dataFile = Path.Combine(root, "data", "BraraVexLocal.sdf");
            File.Delete(dataFile);
            var info = new ProcessStartInfo("mono", "bin/SqlServer.exe --data data/BraraVexLocal.sdf --script database/BraraVexLocal.sql --no-serve")
            {
                WorkingDirectory = root, UseShellExecute = false
            };
            using (Process script = Process.Start(info))
            {
                script.WaitForExit();
                Assert.Equal(0, script.ExitCode);
            }
            Environment.CurrentDirectory = Path.Combine(root, "bin");
        }

        private static string Root([CallerFilePath] string source = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", "..", ".."));
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = previousDirectory;
            File.Delete(dataFile);
        }

        // Rows that only the server sync brings to a client (states, functions, departments), put
        // in place for a test.
        public static void Execute(string sql, params object[] values)
        {
            var parameters = new System.Data.SqlServerCe.SqlCeParameter[values.Length];
            for (int i = 0; i < values.Length; i++)
                parameters[i] = new System.Data.SqlServerCe.SqlCeParameter("@p" + i, values[i]);
            var connection = DBHelper.getConnection();
            try { DBHelper.ExecuteNonQuery(connection, sql, parameters); }
            finally { DBHelper.CloseConnection(connection); }
        }

        // Rows as the server hands them to the sync: the columns of the local table, in its order.
        public static System.Data.DataTable ServerRows(string table, params object[][] rows)
        {
            var connection = DBHelper.getConnection();
            try
            {
                System.Data.DataTable server = DBHelper.ExecuteDataset(connection, "SELECT * FROM " + table + " WHERE 1 = 0").Tables[0];
                foreach (object[] row in rows)
                    server.Rows.Add(row);
                return server;
            }
            finally { DBHelper.CloseConnection(connection); }
        }
    }

    [CollectionDefinition("LocalDatabase")]
    public sealed class LocalDatabaseCollection : ICollectionFixture<LocalDatabase>
    {
    }
}
