// Stand-in for SQL Server Compact's SqlCeCommand: sends its text and parameters to the connection's SqlEngine.
using System.Collections.Generic;
using System.Data.Common;
using SqlStandIn;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// CommandType is never read, so TableDirect text reaches the engine as SQL; SqlCeCommand
    /// supports TableDirect and opens the named table.
    /// </summary>
    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();
        private SqlCeConnection connection;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            this.connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SqlCeTransaction Transaction { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlCeConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (SqlCeTransaction)value; }
        }

        public override void Cancel() { }

        public override void Prepare() { }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlCeParameter();
        }

        public override int ExecuteNonQuery()
        {
            int affected = -1;
            foreach (ResultSet result in Run())
                if (result.Columns == null || result.Columns.Count == 0)
                    affected = (affected < 0 ? 0 : affected) + result.RecordsAffected;
            return affected;
        }

        public override object ExecuteScalar()
        {
            foreach (ResultSet result in Run())
                if (result.Columns != null && result.Columns.Count > 0)
                    return result.Rows.Count > 0 ? result.Rows[0][0] : null;
            return null;
        }

        public new SqlCeDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new SqlCeDataReader(Run(), (behavior & CommandBehavior.CloseConnection) != 0 ? connection : null);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        private List<ResultSet> Run()
        {
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open connection.");
            List<Param> list = new List<Param>();
            foreach (SqlCeParameter parameter in parameters)
            {
                string name = parameter.ParameterName.StartsWith("@") ? parameter.ParameterName : "@" + parameter.ParameterName;
                list.Add(new Param
                {
                    Name = name,
                    Value = parameter.Value ?? DBNull.Value,
                    ClrType = parameter.DeclaredClrType,
                    IsOutput = parameter.Direction != ParameterDirection.Input
                });
            }
            return connection.Engine.Execute(CommandText, list);
        }
    }
}
