// Stand-in for the SQL Server / SQL Server Compact engine: T-SQL types, how their values are kept in
// SQLite (DateTime as ISO text, Guid as its canonical string, bool as 0/1, byte[] as blob) and the
// conversions between them.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace SqlStandIn
{
    internal sealed class SqlType
    {
        /// <summary>Prefix of the declared SQLite column types that carry a T-SQL type.</summary>
        public const string DeclPrefix = "sql_";

        private const string StorageDateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        private static readonly Regex StorageDate = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3}$");

        public string Name;   // lower-case T-SQL name
        public int Size;      // declared length, -1 for max, 0 when none
        public byte Precision;
        public byte Scale;

        public SqlType(string name, int size, byte precision, byte scale)
        {
            Name = name.ToLowerInvariant();
            Size = size;
            Precision = precision;
            Scale = scale;
        }

        /// <summary>A type from its name and the numbers (or "max") in its parentheses.</summary>
        public static SqlType Parse(string name, string[] args)
        {
            name = name.ToLowerInvariant();
            if (name == "numeric")
                name = "decimal";
            if (name == "integer")
                name = "int";
            // A date column keeps a time part, and datetime2 loses digits below milliseconds,
            // since all three share datetime and its storage form.
            if (name == "date" || name == "smalldatetime" || name == "datetime2")
                name = "datetime";
            int size = 0;
            byte precision = 0, scale = 0;
            if (args.Length > 0 && args[0].Equals("max", StringComparison.OrdinalIgnoreCase))
                size = -1;
            else if (name == "decimal")
            {
                precision = args.Length > 0 ? byte.Parse(args[0]) : (byte)18;
                scale = args.Length > 1 ? byte.Parse(args[1]) : (byte)0;
            }
            else if (args.Length > 0)
                size = int.Parse(args[0]);
            else if (IsCharacter(name) && !name.EndsWith("text"))
                size = 1;
            return new SqlType(name, size, precision, scale);
        }

        /// <summary>The type that a SQLite declared column type stands for, or null for none of ours.</summary>
        public static SqlType FromDecl(string decl)
        {
            if (string.IsNullOrEmpty(decl))
                return null;
            if (decl.Equals("INTEGER", StringComparison.OrdinalIgnoreCase))
                return new SqlType("int", 0, 0, 0);
            if (!decl.StartsWith(DeclPrefix, StringComparison.OrdinalIgnoreCase))
                return null;
            string text = decl.Substring(DeclPrefix.Length);
            if (text.EndsWith("_max", StringComparison.OrdinalIgnoreCase))
                return Parse(text.Substring(0, text.Length - 4), new[] { "max" });
            int open = text.IndexOf('(');
            if (open < 0)
                return Parse(text, new string[0]);
            string[] args = text.Substring(open + 1, text.Length - open - 2).Split(',');
            for (int i = 0; i < args.Length; i++)
                args[i] = args[i].Trim();
            return Parse(text.Substring(0, open), args);
        }

        /// <summary>The SQLite declared type for a column of this type.</summary>
        public string Decl
        {
            get
            {
                if (Size == -1)
                    return DeclPrefix + Name + "_max";
                if (Name == "decimal")
                    return DeclPrefix + Name + "(" + Precision + "," + Scale + ")";
                if (Size > 0)
                    return DeclPrefix + Name + "(" + Size + ")";
                return DeclPrefix + Name;
            }
        }

        /// <summary>The collation that makes SQLite compare values of this type as SQL Server does.</summary>
        public string Collation
        {
            get
            {
                if (IsCharacter(Name))
                    return "NOCASE";
                if (Name == "datetime")
                    return Functions.DateTimeCollation;
                if (Name == "uniqueidentifier")
                    return Functions.GuidCollation;
                return null;
            }
        }

        public Type ClrType
        {
            get
            {
                switch (Name)
                {
                    case "bigint": return typeof(long);
                    case "int": return typeof(int);
                    case "smallint": return typeof(short);
                    case "tinyint": return typeof(byte);
                    case "bit": return typeof(bool);
                    case "float": return typeof(double);
                    case "real": return typeof(float);
                    case "decimal":
                    case "money":
                    case "smallmoney": return typeof(decimal);
                    case "datetime": return typeof(DateTime);
                    case "uniqueidentifier": return typeof(Guid);
                    case "varbinary":
                    case "binary":
                    case "image":
                    case "timestamp": return typeof(byte[]);
                    default: return typeof(string);
                }
            }
        }

        public Column ToColumn(string name)
        {
            return new Column
            {
                Name = name,
                SqlType = Name,
                ClrType = ClrType,
                Size = Size,
                Precision = Precision,
                Scale = Scale,
                Nullable = true
            };
        }

        public static bool IsCharacter(string name)
        {
            return name == "nvarchar" || name == "varchar" || name == "nchar" || name == "char" || name == "ntext" || name == "text";
        }

        /// <summary>The T-SQL type a CLR value or CLR type stands for.</summary>
        public static SqlType Of(Type type)
        {
            if (type == typeof(long)) return new SqlType("bigint", 0, 0, 0);
            if (type == typeof(int)) return new SqlType("int", 0, 0, 0);
            if (type == typeof(short)) return new SqlType("smallint", 0, 0, 0);
            if (type == typeof(byte)) return new SqlType("tinyint", 0, 0, 0);
            if (type == typeof(bool)) return new SqlType("bit", 0, 0, 0);
            if (type == typeof(double)) return new SqlType("float", 0, 0, 0);
            if (type == typeof(float)) return new SqlType("real", 0, 0, 0);
            if (type == typeof(decimal)) return new SqlType("decimal", 0, 38, 10);
            if (type == typeof(DateTime)) return new SqlType("datetime", 0, 0, 0);
            if (type == typeof(Guid)) return new SqlType("uniqueidentifier", 0, 0, 0);
            if (type == typeof(byte[])) return new SqlType("varbinary", -1, 0, 0);
            return new SqlType("nvarchar", -1, 0, 0);
        }

        /// <summary>A CLR value as SQLite keeps it: long, double, string, byte[] or DBNull.</summary>
        public static object ToStorage(object value)
        {
            if (value == null || value == DBNull.Value)
                return DBNull.Value;
            if (value is DateTime)
                return ((DateTime)value).ToString(StorageDateFormat, CultureInfo.InvariantCulture);
            if (value is Guid)
                return value.ToString();
            if (value is bool)
                return (bool)value ? 1L : 0L;
            if (value is byte[] || value is string || value is double || value is long)
                return value;
            if (value is float || value is decimal)
                return System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
            if (value is char)
                return value.ToString();
            if (value is Enum || value is int || value is short || value is byte || value is sbyte || value is ushort || value is uint)
                return System.Convert.ToInt64(value, CultureInfo.InvariantCulture);
            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>A value read from SQLite, converted to this type's CLR type.</summary>
        public object FromStorage(object raw)
        {
            if (raw == null || raw == DBNull.Value)
                return DBNull.Value;
            if (ClrType == typeof(string))
                return System.Convert.ToString(raw, CultureInfo.InvariantCulture);
            return Convert(raw, this);
        }

        /// <summary>The CLR value of an expression result whose type SQLite does not know, typed by its value.</summary>
        public static object Typed(object raw)
        {
            if (raw is long && (long)raw >= int.MinValue && (long)raw <= int.MaxValue)
                return (int)(long)raw;
            string text = raw as string;
            if (text != null && StorageDate.IsMatch(text))
                return DateTime.ParseExact(text, StorageDateFormat, CultureInfo.InvariantCulture);
            return raw ?? DBNull.Value;
        }

        public static bool IsStorageDate(string text)
        {
            return StorageDate.IsMatch(text);
        }

        /// <summary>T-SQL's conversion of a CLR value (or a SQLite storage value) to the given type.</summary>
        public static object Convert(object value, SqlType type)
        {
            if (value == null || value == DBNull.Value)
                return DBNull.Value;
            string text = value as string;
            try
            {
                switch (type.Name)
                {
                    case "bigint": return (long)ToNumber(value);
                    case "int": return (int)ToNumber(value);
                    case "smallint": return (short)ToNumber(value);
                    case "tinyint": return (byte)ToNumber(value);
                    case "bit":
                        // Text other than 1 or true gives false. SQL Server makes any other
                        // nonzero number text 1 and raises an error for text that is neither a
                        // number nor true or false.
                        if (text != null)
                            return text.Trim() == "1" || text.Trim().Equals("true", StringComparison.OrdinalIgnoreCase);
                        return ToNumber(value) != 0;
                    case "float": return System.Convert.ToDouble(Numeric(value), CultureInfo.InvariantCulture);
                    case "real": return System.Convert.ToSingle(Numeric(value), CultureInfo.InvariantCulture);
                    case "decimal":
                    case "money":
                    case "smallmoney":
                        decimal number = System.Convert.ToDecimal(Numeric(value), CultureInfo.InvariantCulture);
                        // Only the scale is applied. Money is not rounded to four places, and a
                        // value beyond the precision is kept instead of raising SQL Server's
                        // arithmetic overflow error.
                        return type.Name == "decimal" && type.Precision > 0 ? Math.Round(number, type.Scale) : number;
                    case "datetime":
                        if (value is DateTime)
                            return value;
                        DateTime date;
                        if (text != null && TryParseDate(text, out date))
                            return date;
                        throw new FormatException();
                    case "uniqueidentifier":
                        if (value is Guid)
                            return value;
                        if (value is byte[])
                            return new Guid((byte[])value);
                        return new Guid(text.Trim());
                    case "varbinary":
                    case "binary":
                    case "image":
                    case "timestamp":
                        if (value is byte[])
                            return value;
                        if (text != null)
                            return System.Text.Encoding.Unicode.GetBytes(text);
                        throw new FormatException();
                    default:
                        string result = ToText(value);
                        return type.Size > 0 && result.Length > type.Size && !type.Name.EndsWith("text") ? result.Substring(0, type.Size) : result;
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                throw new EngineException(245, "Conversion failed when converting the value '" + System.Convert.ToString(value, CultureInfo.InvariantCulture) + "' to data type " + type.Name + ".");
            }
        }

        /// <summary>A value as T-SQL's conversion to a character type writes it (dates in style 0).</summary>
        private static string ToText(object value)
        {
            string text = value as string;
            if (text != null && IsStorageDate(text))
                value = DateTime.ParseExact(text, StorageDateFormat, CultureInfo.InvariantCulture);
            if (value is DateTime)
            {
                DateTime date = (DateTime)value;
                int hour = date.Hour % 12 == 0 ? 12 : date.Hour % 12;
                return date.ToString("MMM", CultureInfo.InvariantCulture) + " " + date.Day.ToString().PadLeft(2) + " " + date.Year + " "
                    + hour.ToString().PadLeft(2) + ":" + date.ToString("mm", CultureInfo.InvariantCulture) + (date.Hour < 12 ? "AM" : "PM");
            }
            if (value is Guid)
                return value.ToString().ToUpperInvariant();
            if (value is bool)
                return (bool)value ? "1" : "0";
            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object Numeric(object value)
        {
            if (value is string)
                return decimal.Parse(((string)value).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
            if (value is bool)
                return (bool)value ? 1 : 0;
            return value;
        }

        /// <summary>A number truncated toward zero, as T-SQL converts to the integer types.</summary>
        private static long ToNumber(object value)
        {
            // Text such as '1.5' is read as a decimal and cut to 1, where SQL Server fails
            // converting it to an integer type.
            object number = Numeric(value);
            if (number is double || number is float || number is decimal)
                return (long)Math.Truncate(System.Convert.ToDecimal(number, CultureInfo.InvariantCulture));
            return System.Convert.ToInt64(number, CultureInfo.InvariantCulture);
        }

        /// <summary>Reads a date as SQL Server would accept it; an empty string is 1900-01-01.</summary>
        public static bool TryParseDate(string text, out DateTime date)
        {
            text = text.Trim();
            if (text.Length == 0)
            {
                date = new DateTime(1900, 1, 1);
                return true;
            }
            return DateTime.TryParseExact(text, new[] { StorageDateFormat, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }
    }
}
