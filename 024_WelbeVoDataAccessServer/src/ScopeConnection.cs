using System.Collections.Generic;
using System.Data.SqlClient;
using System.Transactions;

namespace WelbeVo.DataAccess.Server
{
    /// <summary>
    /// The one connection that DBHelper's inline statements share inside an ambient TransactionScope:
    /// opened without enlisting, it holds a SqlTransaction that commits or rolls back with the scope.
    /// (Mono's SqlClient cannot finish a scope it enlisted in itself: the commit is sent, then the
    /// scope throws.)
    /// </summary>
    internal sealed class ScopeConnection : ISinglePhaseNotification
    {
        private static readonly Dictionary<string, ScopeConnection> open = new Dictionary<string, ScopeConnection>();

        private readonly string key;
        public readonly SqlTransaction Transaction;

        private ScopeConnection(string key, string connectionString)
        {
            this.key = key;
            SqlConnection connection = new SqlConnection(new SqlConnectionStringBuilder(connectionString) { Enlist = false }.ConnectionString);
            connection.Open();
            Transaction = connection.BeginTransaction();
        }

        /// <summary>
        /// The connection of the ambient transaction, opened on first use; null outside a scope.
        /// </summary>
        public static ScopeConnection Of(Transaction ambient, string connectionString)
        {
            if (ambient == null)
                return null;
            string key = ambient.TransactionInformation.LocalIdentifier;
            lock (open)
            {
                ScopeConnection scope;
                if (!open.TryGetValue(key, out scope))
                {
                    scope = new ScopeConnection(key, connectionString);
                    ambient.EnlistVolatile(scope, EnlistmentOptions.None);
                    open.Add(key, scope);
                }
                return scope;
            }
        }

        public void SinglePhaseCommit(SinglePhaseEnlistment singlePhaseEnlistment)
        {
            End(true);
            singlePhaseEnlistment.Committed();
        }

        public void Prepare(PreparingEnlistment preparingEnlistment)
        {
            preparingEnlistment.Prepared();
        }

        public void Commit(Enlistment enlistment)
        {
            End(true);
            enlistment.Done();
        }

        public void Rollback(Enlistment enlistment)
        {
            End(false);
            enlistment.Done();
        }

        public void InDoubt(Enlistment enlistment)
        {
            End(false);
            enlistment.Done();
        }

        private void End(bool commit)
        {
            lock (open)
                open.Remove(key);
            SqlConnection connection = Transaction.Connection;
            if (commit)
                Transaction.Commit();
            else
                Transaction.Rollback();
            connection.Close();
        }
    }
}
