using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace WelbeVo.DataAccess.Server
{
    /// <summary>
    /// Runs SQL against the server database (System.Data.SqlClient) and builds and reads values.
    /// </summary>
    public static class DBHelper
    {
        #region Parameters and columns

        public static string GetSqlParameterName(string name)
        {
            // Callers pass bare names; the @ is added only here.
            return "@" + name;
        }

        /// <summary>
        /// Adds the @ to the name. A null value (a null string or byte[], a nullable without a value)
        /// is sent as DBNull.Value.
        /// </summary>
        public static SqlParameter GetSqlParameter<T>(string name, T value)
        {
            object parameterValue = value;
            if (parameterValue == null)
                parameterValue = DBNull.Value;
            else if (parameterValue is char)
                parameterValue = parameterValue.ToString();
            SqlParameter parameter = new SqlParameter(GetSqlParameterName(name), parameterValue);
            // A DBNull value carries no type, so without VarBinary the parameter would be typed as
            // text, which SQL Server will not implicitly convert to varbinary.
            if (parameterValue == DBNull.Value && typeof(T) == typeof(byte[]))
                parameter.SqlDbType = SqlDbType.VarBinary;
            return parameter;
        }

        /// <summary>
        /// Reads the named column of the current row; DBNull gives default(T), and any other value
        /// is converted to T (an int count read as short, a date read as string).
        /// </summary>
        public static T GetColumnValue<T>(IDataReader reader, string column)
        {
            object value = reader[column];
            if (value == null || value == DBNull.Value)
                return default(T);
            // A boxed int is also an int?, so nullable targets take this path when the column type
            // already matches.
            if (value is T)
                return (T)value;
            // Convert.ChangeType cannot target Nullable<T>, so it converts to the underlying type,
            // e.g. a smallint read as int?.
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            // This throws when the value cannot be converted, e.g. "abc" read as Int32, or a
            // string read as Guid.
            return (T)Convert.ChangeType(value, type);
        }

        #endregion

        #region Inline SQL on the server connection string

        /// <summary>
        /// Runs the statement and returns the number of rows it affected.
        /// </summary>
        public static int ExecuteStatementFromInlineSql(string sql, List<SqlParameter> parameters)
        {
            // When Of gives a scope, the statement runs on that transaction's connection and takes
            // part in it.
            ScopeConnection scope = ScopeConnection.Of(System.Transactions.Transaction.Current, ServerSideBaseDA.serverSideConnectionString);
            if (scope != null)
                return ExecuteNonQuery(scope.Transaction, CommandType.Text, sql, parameters.ToArray());
            return ExecuteNonQuery(ServerSideBaseDA.serverSideConnectionString, CommandType.Text, sql, parameters.ToArray());
        }

        public static void GetProcessReaderFromInlineSql(string sql, ProcessReader del)
        {
            GetProcessReaderFromInlineSql(sql, new List<SqlParameter>(), del);
        }

        /// <summary>
        /// Runs the query and calls del once for each row.
        /// </summary>
        public static void GetProcessReaderFromInlineSql(string sql, List<SqlParameter> parameters, ProcessReader del)
        {
            ScopeConnection scope = ScopeConnection.Of(System.Transactions.Transaction.Current, ServerSideBaseDA.serverSideConnectionString);
            // The scoped reader is opened without CloseConnection, so disposing it leaves the
            // shared connection open.
            using (SqlDataReader reader = scope != null
                ? PrepareCommand(scope.Transaction.Connection, scope.Transaction, CommandType.Text, sql, parameters.ToArray()).ExecuteReader()
                : ExecuteReader(ServerSideBaseDA.serverSideConnectionString, CommandType.Text, sql, parameters.ToArray()))
            {
                // del must only read the current row. Calling Read inside it would skip rows.
                while (reader.Read())
                    del(reader);
            }
        }

        #endregion

        #region ExecuteReader, ExecuteNonQuery, ExecuteScalar, ExecuteDataset

        /// <summary>
        /// Opens a connection of its own; closing the reader closes it.
        /// </summary>
        public static SqlDataReader ExecuteReader(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            SqlConnection connection = new SqlConnection(connectionString);
            try
            {
                connection.Open();
                // The reader owns the connection from here on. If no reader is created, the catch
                // must close the connection.
                return PrepareCommand(connection, null, commandType, commandText, commandParameters).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        /// <summary>
        /// Opens the connection when it is closed; closing the reader then closes it again.
        /// </summary>
        public static SqlDataReader ExecuteReader(SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            // The caller opened it, so the reader leaves it open when closed.
            if (connection.State == ConnectionState.Open)
                return PrepareCommand(connection, null, commandType, commandText, commandParameters).ExecuteReader();
            connection.Open();
            try
            {
                return PrepareCommand(connection, null, commandType, commandText, commandParameters).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                return ExecuteNonQuery(connection, commandType, commandText, commandParameters);
            }
        }

        public static int ExecuteNonQuery(SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            // The connection is closed only if it was opened here, so a caller's open connection
            // stays open.
            bool mustCloseConnection = OpenIfClosed(connection);
            try
            {
                return PrepareCommand(connection, null, commandType, commandText, commandParameters).ExecuteNonQuery();
            }
            finally
            {
                if (mustCloseConnection)
                    connection.Close();
            }
        }

        public static int ExecuteNonQuery(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            // The transaction's connection is not opened here; it must already be open.
            return PrepareCommand(transaction.Connection, transaction, commandType, commandText, commandParameters).ExecuteNonQuery();
        }

        public static object ExecuteScalar(SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            bool mustCloseConnection = OpenIfClosed(connection);
            try
            {
                return PrepareCommand(connection, null, commandType, commandText, commandParameters).ExecuteScalar();
            }
            finally
            {
                if (mustCloseConnection)
                    connection.Close();
            }
        }

        public static DataSet ExecuteDataset(SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            DataSet dataSet = new DataSet();
            using (SqlDataAdapter adapter = new SqlDataAdapter(PrepareCommand(connection, null, commandType, commandText, commandParameters)))
            {
                // Fill opens a closed connection and closes it again afterwards; an open one stays
                // open.
                adapter.Fill(dataSet);
            }
            return dataSet;
        }

        #endregion

        #region Private helpers

        private static bool OpenIfClosed(SqlConnection connection)
        {
            if (connection.State == ConnectionState.Open)
                return false;
            connection.Open();
            return true;
        }

        /// <summary>
        /// Builds the command; a parameter whose value was left null is sent as DBNull.Value.
        /// </summary>
        private static SqlCommand PrepareCommand(SqlConnection connection, SqlTransaction transaction, CommandType commandType, string commandText, SqlParameter[] commandParameters)
        {
            // transaction may be null, and then the command runs outside any transaction.
            SqlCommand command = new SqlCommand(commandText, connection, transaction);
            command.CommandType = commandType;
            if (commandParameters != null)
            {
                foreach (SqlParameter parameter in commandParameters)
                {
                    // This changes the caller's parameter object. A SqlParameter can be in only
                    // one command's collection, so build fresh parameters for each call.
                    if (parameter.Value == null)
                        parameter.Value = DBNull.Value;
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }

        #endregion
    }
}
