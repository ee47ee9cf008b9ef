// Stand-in for SQL Server Compact's SqlCeDataReader: reads the result sets a SqlEngine batch returned.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using SqlStandIn;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly List<ResultSet> results = new List<ResultSet>();
        private readonly SqlCeConnection closeConnection;
        private readonly int recordsAffected = -1;
        private int resultIndex;
        private int rowIndex = -1;
        private bool closed;

        internal SqlCeDataReader(List<ResultSet> batchResults, SqlCeConnection closeConnection)
        {
            this.closeConnection = closeConnection;
            foreach (ResultSet result in batchResults)
            {
                if (result.Columns != null && result.Columns.Count > 0)
                    results.Add(result);
                else
                    recordsAffected = (recordsAffected < 0 ? 0 : recordsAffected) + result.RecordsAffected;
            }
        }

        private ResultSet Current
        {
            get { return resultIndex < results.Count ? results[resultIndex] : null; }
        }

        private object[] Row
        {
            get
            {
                if (Current == null || rowIndex < 0 || rowIndex >= Current.Rows.Count)
                    throw new InvalidOperationException("No data exists for the row/column.");
                return Current.Rows[rowIndex];
            }
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return Current == null ? 0 : Current.Columns.Count; } }
        public override bool HasRows { get { return Current != null && Current.Rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int RecordsAffected { get { return recordsAffected; } }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read()
        {
            if (Current == null || rowIndex + 1 >= Current.Rows.Count)
            {
                rowIndex = Current == null ? -1 : Current.Rows.Count;
                return false;
            }
            rowIndex++;
            return true;
        }

        public override bool NextResult()
        {
            if (resultIndex < results.Count)
                resultIndex++;
            rowIndex = -1;
            return Current != null;
        }

        /// <summary>
        /// Closing only sets a flag, so Read and the getters keep working afterwards;
        /// SqlCeDataReader throws InvalidOperationException once closed.
        /// </summary>
        public override void Close()
        {
            closed = true;
            if (closeConnection != null)
                closeConnection.Close();
        }

        public override string GetName(int ordinal) { return Current.Columns[ordinal].Name; }
        public override string GetDataTypeName(int ordinal) { return Current.Columns[ordinal].SqlType; }
        public override Type GetFieldType(int ordinal) { return Current.Columns[ordinal].ClrType; }

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < FieldCount; i++)
                if (string.Equals(Current.Columns[i].Name, name, StringComparison.OrdinalIgnoreCase))
                    return i;
            throw new IndexOutOfRangeException(name);
        }

        public override object GetValue(int ordinal) { return Row[ordinal]; }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            Array.Copy(Row, values, count);
            return count;
        }

        public override bool IsDBNull(int ordinal) { return Row[ordinal] == DBNull.Value; }

        public override bool GetBoolean(int ordinal) { return (bool)GetValue(ordinal); }
        public override byte GetByte(int ordinal) { return (byte)GetValue(ordinal); }
        public override char GetChar(int ordinal) { return ((string)GetValue(ordinal))[0]; }
        public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
        public override decimal GetDecimal(int ordinal) { return (decimal)GetValue(ordinal); }
        public override double GetDouble(int ordinal) { return (double)GetValue(ordinal); }
        public override float GetFloat(int ordinal) { return (float)GetValue(ordinal); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return (short)GetValue(ordinal); }
        public override int GetInt32(int ordinal) { return (int)GetValue(ordinal); }
        public override long GetInt64(int ordinal) { return (long)GetValue(ordinal); }
        public override string GetString(int ordinal) { return (string)GetValue(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            byte[] data = (byte[])GetValue(ordinal);
            if (buffer == null)
                return data.Length;
            int count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string data = (string)GetValue(ordinal);
            if (buffer == null)
                return data.Length;
            int count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            data.CopyTo((int)dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }

        /// <summary>
        /// Only seven schema columns are filled; SqlCeDataReader's schema table also carries
        /// columns such as IsKey, BaseTableName and ProviderType.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            DataTable schema = new DataTable("SchemaTable");
            schema.Columns.Add("ColumnName", typeof(string));
            schema.Columns.Add("ColumnOrdinal", typeof(int));
            schema.Columns.Add("ColumnSize", typeof(int));
            schema.Columns.Add("NumericPrecision", typeof(short));
            schema.Columns.Add("NumericScale", typeof(short));
            schema.Columns.Add("DataType", typeof(Type));
            schema.Columns.Add("AllowDBNull", typeof(bool));
            for (int i = 0; i < FieldCount; i++)
            {
                Column column = Current.Columns[i];
                schema.Rows.Add(column.Name, i, column.Size, (short)column.Precision, (short)column.Scale, column.ClrType, column.Nullable);
            }
            return schema;
        }
    }
}
