// Stand-in for the SQL Server / SQL Server Compact engine: the types that carry parameters,
// result sets and errors between the T-SQL interpreter (Engine) and its callers.
using System;
using System.Collections.Generic;

namespace SqlStandIn
{
    public sealed class Param
    {
        public string Name;
        public object Value;
        public Type ClrType;
        public bool IsOutput;
    }

    public sealed class ResultSet
    {
        public List<Column> Columns;
        public List<object[]> Rows;
        public int RecordsAffected;
    }

    public sealed class Column
    {
        public string Name;
        public string SqlType;
        public Type ClrType;
        public int Size;
        public byte Precision;
        public byte Scale;
        public bool Nullable;
    }

    public class EngineException : Exception
    {
        public int Number;

        public EngineException(int number, string message) : base(message)
        {
            Number = number;
        }
    }
}
