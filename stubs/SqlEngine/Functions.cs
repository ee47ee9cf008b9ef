// Stand-in for the SQL Server / SQL Server Compact engine: the T-SQL functions and comparisons that
// SQLite lacks, registered with every SQLite connection the engine opens.
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace SqlStandIn
{
    internal static class Functions
    {
        public const string DateTimeCollation = "SQLDATETIME";
        public const string GuidCollation = "SQLGUID";

        private static bool registered;

        public static void Register()
        {
            lock (typeof(Functions))
            {
                if (registered)
                    return;
                foreach (Type type in new[] { typeof(DateTimeCompare), typeof(GuidCompare), typeof(IsNull), typeof(Len),
                    typeof(Year), typeof(Month), typeof(Day), typeof(Cast), typeof(ToDateTime), typeof(ToGuid), typeof(NewId) })
                    SqliteFunction.RegisterFunction(type);
                registered = true;
            }
        }

        /// <summary>
        /// Text that does not read as a date, and any value that is not text, gives NULL here. SQL
        /// Server raises a conversion error for such text and reads a number as days after
        /// 1900-01-01.
        /// </summary>
        private static object Date(object value, Func<DateTime, int> part)
        {
            DateTime date;
            if (value is string && SqlType.TryParseDate((string)value, out date))
                return part(date);
            return DBNull.Value;
        }

        /// <summary>Orders datetime columns by their date, whatever text form a value was written in.</summary>
        [SqliteFunction(Name = DateTimeCollation, FuncType = FunctionType.Collation)]
        private sealed class DateTimeCompare : SqliteFunction
        {
            public override int Compare(string x, string y)
            {
                DateTime a, b;
                if (SqlType.TryParseDate(x, out a) && SqlType.TryParseDate(y, out b))
                    return a.CompareTo(b);
                return string.CompareOrdinal(x, y);
            }
        }

        /// <summary>Compares uniqueidentifier columns by value, with or without braces, in any case.</summary>
        [SqliteFunction(Name = GuidCollation, FuncType = FunctionType.Collation)]
        private sealed class GuidCompare : SqliteFunction
        {
            public override int Compare(string x, string y)
            {
                // Equal values match as in SQL Server, but ordering follows the lowercase text,
                // whereas SQL Server sorts uniqueidentifier by its last byte group first.
                return string.CompareOrdinal(Normal(x), Normal(y));
            }

            private static string Normal(string text)
            {
                return text.Trim().Trim('{', '}').ToLowerInvariant();
            }
        }

        /// <summary>ISNULL(a, b), and the one-argument form ISNULL(a) that answers whether a is null.</summary>
        [SqliteFunction(Name = "tsql_isnull", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class IsNull : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                bool isNull = args[0] == null || args[0] == DBNull.Value;
                if (args.Length == 1)
                    return isNull ? 1L : 0L;
                return isNull ? args[1] : args[0];
            }
        }

        /// <summary>LEN: the length without trailing spaces.</summary>
        [SqliteFunction(Name = "tsql_len", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Len : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] == DBNull.Value)
                    return DBNull.Value;
                if (args[0] is byte[])
                    return (long)((byte[])args[0]).Length;
                return (long)Convert.ToString(args[0], CultureInfo.InvariantCulture).TrimEnd(' ').Length;
            }
        }

        [SqliteFunction(Name = "tsql_year", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Year : SqliteFunction
        {
            public override object Invoke(object[] args) { return Date(args[0], d => d.Year); }
        }

        [SqliteFunction(Name = "tsql_month", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Month : SqliteFunction
        {
            public override object Invoke(object[] args) { return Date(args[0], d => d.Month); }
        }

        [SqliteFunction(Name = "tsql_day", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Day : SqliteFunction
        {
            public override object Invoke(object[] args) { return Date(args[0], d => d.Day); }
        }

        /// <summary>CAST(value AS type): the second argument is the type as written, e.g. "varchar(20)".</summary>
        [SqliteFunction(Name = "tsql_cast", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class Cast : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                string typeText = (string)args[1];
                int open = typeText.IndexOf('(');
                SqlType type = open < 0
                    ? SqlType.Parse(typeText, new string[0])
                    : SqlType.Parse(typeText.Substring(0, open), typeText.Substring(open + 1, typeText.Length - open - 2).Split(','));
                if (SqlType.IsCharacter(type.Name) && open < 0)
                    type.Size = 30;
                return SqlType.ToStorage(SqlType.Convert(args[0], type));
            }
        }

        /// <summary>Brings a value written to a datetime column into the stored ISO form.</summary>
        [SqliteFunction(Name = "tsql_datetime", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class ToDateTime : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime date;
                if (args[0] is string && SqlType.TryParseDate((string)args[0], out date))
                    return SqlType.ToStorage(date);
                return args[0];
            }
        }

        /// <summary>Brings a value written to a uniqueidentifier column into the canonical form.</summary>
        [SqliteFunction(Name = "tsql_guid", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class ToGuid : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                Guid guid;
                if (args[0] is string && Guid.TryParse((string)args[0], out guid))
                    return guid.ToString();
                if (args[0] is byte[] && ((byte[])args[0]).Length == 16)
                    return new Guid((byte[])args[0]).ToString();
                return args[0];
            }
        }

        [SqliteFunction(Name = "tsql_newid", Arguments = 0, FuncType = FunctionType.Scalar)]
        private sealed class NewId : SqliteFunction
        {
            public override object Invoke(object[] args) { return Guid.NewGuid().ToString(); }
        }
    }
}
