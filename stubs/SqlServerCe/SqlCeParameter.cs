// Stand-in for SQL Server Compact's SqlCeParameter: a named value with an optional declared SqlDbType.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeParameter : DbParameter
    {
        private SqlDbType? sqlDbType;
        private object value;

        public SqlCeParameter() { }

        public SqlCeParameter(string name, object value)
        {
            ParameterName = name;
            this.value = value;
        }

        public SqlCeParameter(string name, SqlDbType dataType)
        {
            ParameterName = name;
            sqlDbType = dataType;
        }

        public SqlCeParameter(string name, SqlDbType dataType, int size) : this(name, dataType)
        {
            Size = size;
        }

        /// <summary>
        /// DbType is kept apart from the declared SqlDbType and DeclaredClrType ignores it; in
        /// SqlCeParameter, setting either one changes the other.
        /// </summary>
        public override DbType DbType { get; set; } = DbType.String;

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public override void ResetDbType()
        {
            sqlDbType = null;
        }

        /// <summary>The CLR type the declared SqlDbType stands for, or null when none was declared.</summary>
        internal Type DeclaredClrType
        {
            get
            {
                if (sqlDbType == null)
                    return null;
                switch (sqlDbType.Value)
                {
                    case SqlDbType.BigInt: return typeof(long);
                    case SqlDbType.Int: return typeof(int);
                    case SqlDbType.SmallInt: return typeof(short);
                    case SqlDbType.TinyInt: return typeof(byte);
                    case SqlDbType.Bit: return typeof(bool);
                    case SqlDbType.Float: return typeof(double);
                    case SqlDbType.Real: return typeof(float);
                    case SqlDbType.Decimal:
                    case SqlDbType.Money:
                    case SqlDbType.SmallMoney: return typeof(decimal);
                    case SqlDbType.Date:
                    case SqlDbType.DateTime:
                    case SqlDbType.DateTime2:
                    case SqlDbType.SmallDateTime: return typeof(DateTime);
                    case SqlDbType.UniqueIdentifier: return typeof(Guid);
                    case SqlDbType.Image:
                    case SqlDbType.VarBinary:
                    case SqlDbType.Binary:
                    case SqlDbType.Timestamp: return typeof(byte[]);
                    default: return typeof(string);
                }
            }
        }
    }
}
