// Stand-in for SQL Server Compact's SqlCeConnection: "Data Source=<file>" opens a SqlEngine on that file.
using System.Data.Common;
using SqlStandIn;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString;
        private ConnectionState state = ConnectionState.Closed;

        internal Engine Engine;
        internal SqlCeTransaction Transaction;

        public SqlCeConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        public override string Database { get { return DataSource; } }

        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                object file;
                return builder.TryGetValue("Data Source", out file) ? (string)file : "";
            }
        }

        /// <summary>
        /// The version is fixed here; SqlCeConnection reports the version of the engine it loaded.
        /// </summary>
        public override string ServerVersion { get { return "3.5"; } }

        public override ConnectionState State { get { return state; } }

        public override void Open()
        {
            if (state == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            if (!IO.File.Exists(DataSource.Replace('\\', IO.Path.DirectorySeparatorChar)))
                throw new InvalidOperationException("The database file cannot be found. Check the path to the database. [ Data Source = " + DataSource + " ]");
            Engine = new Engine(DataSource);
            state = ConnectionState.Open;
        }

        public override void Close()
        {
            if (state == ConnectionState.Closed)
                return;
            if (Transaction != null)
                Transaction.Rollback();
            Engine.Dispose();
            Engine = null;
            state = ConnectionState.Closed;
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (state != ConnectionState.Open)
                throw new InvalidOperationException("The connection is not open.");
            if (Transaction != null)
                throw new InvalidOperationException("A transaction is already open on this connection.");
            Engine.BeginTransaction();
            Transaction = new SqlCeTransaction(this, isolationLevel);
            return Transaction;
        }

        public new SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand(null, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }
}
