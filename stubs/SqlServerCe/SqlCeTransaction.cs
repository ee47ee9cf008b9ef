// Stand-in for SQL Server Compact's SqlCeTransaction: commits or rolls back the connection's SqlEngine transaction.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeTransaction : DbTransaction
    {
        private SqlCeConnection connection;
        private IsolationLevel isolationLevel;

        internal SqlCeTransaction(SqlCeConnection connection, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            this.isolationLevel = isolationLevel;
        }

        protected override DbConnection DbConnection { get { return connection; } }

        public override IsolationLevel IsolationLevel { get { return isolationLevel; } }

        public override void Commit()
        {
            End().Commit();
        }

        public override void Rollback()
        {
            End().Rollback();
        }

        private SqlStandIn.Engine End()
        {
            if (connection == null)
                throw new InvalidOperationException("The transaction has already been committed or rolled back.");
            SqlStandIn.Engine engine = connection.Engine;
            connection.Transaction = null;
            connection = null;
            return engine;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && connection != null)
                Rollback();
            base.Dispose(disposing);
        }
    }
}
