using System.Data;
using System.Data.SqlServerCe;

namespace WelbeVo.DataAccess.Common
{
    /// <summary>
    /// Runs SQL against the desktop client's local SQL Server Compact database. Connections come
    /// open from getConnection and are closed by the caller through CloseConnection. Commands are
    /// plain text unless a CommandType is given; a null parameter array or a null entry in it adds
    /// no parameter.
    /// </summary>
    public static class DBHelper
    {
        public static IDbConnection getConnection()
        {
            SqlCeConnection connection = new SqlCeConnection(ConnectionString.GetCompactConnectionString());
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Accepts null, for a connection that was never opened, and a connection already closed.
        /// </summary>
        public static void CloseConnection(IDbConnection connection)
        {
            if (connection != null && connection.State != ConnectionState.Closed)
                connection.Close();
        }

        public static IDbTransaction BeginTransaction(IDbConnection connection)
        {
            return connection.BeginTransaction();
        }

        /// <summary>
        /// The reader is the provider's own (a SqlCeDataReader); the caller closes it.
        /// </summary>
        public static IDataReader ExecuteReader(IDbConnection connection, string commandText, params IDbDataParameter[] parameters)
        {
            return CreateCommand(connection, null, CommandType.Text, commandText, parameters).ExecuteReader();
        }

        public static object ExecuteScalar(IDbConnection connection, string commandText, params IDbDataParameter[] parameters)
        {
            return CreateCommand(connection, null, CommandType.Text, commandText, parameters).ExecuteScalar();
        }

        public static object ExecuteScalar(IDbConnection connection, CommandType commandType, string commandText)
        {
            return CreateCommand(connection, null, commandType, commandText, null).ExecuteScalar();
        }

        public static int ExecuteNonQuery(IDbConnection connection, string commandText, params IDbDataParameter[] parameters)
        {
            return CreateCommand(connection, null, CommandType.Text, commandText, parameters).ExecuteNonQuery();
        }

        public static int ExecuteNonQuery(IDbTransaction transaction, string commandText, params IDbDataParameter[] parameters)
        {
            return ExecuteNonQuery(transaction, CommandType.Text, commandText, parameters);
        }

        public static int ExecuteNonQuery(IDbTransaction transaction, CommandType commandType, string commandText, IDbDataParameter[] parameters)
        {
            return CreateCommand(transaction.Connection, transaction, commandType, commandText, parameters).ExecuteNonQuery();
        }

        public static DataSet ExecuteDataset(IDbConnection connection, string commandText, params IDbDataParameter[] parameters)
        {
            DataSet dataSet = new DataSet();
            new SqlCeDataAdapter((SqlCeCommand)CreateCommand(connection, null, CommandType.Text, commandText, parameters)).Fill(dataSet);
            return dataSet;
        }

        private static IDbCommand CreateCommand(IDbConnection connection, IDbTransaction transaction, CommandType commandType, string commandText, IDbDataParameter[] parameters)
        {
            IDbCommand command = connection.CreateCommand();
            command.Transaction = transaction;
            command.CommandType = commandType;
            command.CommandText = commandText;
            if (parameters != null)
                foreach (IDbDataParameter parameter in parameters)
                    if (parameter != null)
                        command.Parameters.Add(parameter);
            return command;
        }
    }
}
