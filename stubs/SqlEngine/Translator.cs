// Stand-in for the SQL Server / SQL Server Compact engine: rewrites one T-SQL statement as SQLite SQL
// (TOP, GETDATE, ISNULL, LEN, YEAR/MONTH/DAY, CAST, string +, [names], N'' literals,
// INFORMATION_SCHEMA.COLUMNS, CREATE TABLE with T-SQL types, IDENTITY and defaults).
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlStandIn
{
    internal sealed class Translator
    {
        private const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        private static readonly string[] ClauseWords =
        {
            "FROM", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "JOIN", "INNER", "LEFT", "RIGHT",
            "OUTER", "CROSS", "FULL", "ON", "END", "NULL", "AND", "OR", "NOT", "AS", "INTO", "VALUES", "SET"
        };

        private readonly Func<string, List<KeyValuePair<string, SqlType>>> tableColumns;

        /// <summary>The variables the translated SQL binds, by lower-case name with its @.</summary>
        public readonly HashSet<string> Variables = new HashSet<string>();

        public Translator(Func<string, List<KeyValuePair<string, SqlType>>> tableColumns)
        {
            this.tableColumns = tableColumns;
        }

        public static string ParameterName(string variable)
        {
            return variable.ToLowerInvariant();
        }

        public static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>A SELECT, INSERT, UPDATE or DELETE statement.</summary>
        public string TranslateStatement(List<Token> tokens)
        {
            if (tokens[0].Is("INSERT", "UPDATE"))
                tokens = NormaliseWrites(tokens);
            else if (tokens[0].Is("SELECT"))
                tokens = NameExpressions(tokens);
            return Translate(tokens, 0, tokens.Count);
        }

        /// <summary>An expression, as SQLite SQL that can follow SELECT.</summary>
        public string TranslateExpression(List<Token> tokens)
        {
            return Translate(tokens, 0, tokens.Count);
        }

        private static int Match(List<Token> tokens, int open)
        {
            int depth = 0;
            for (int i = open; i < tokens.Count; i++)
            {
                if (tokens[i].IsSymbol("(")) depth++;
                else if (tokens[i].IsSymbol(")") && --depth == 0) return i;
            }
            throw new EngineException(102, "Incorrect syntax: missing ')'.");
        }

        private static bool Next(List<Token> tokens, int index, string symbol)
        {
            return index < tokens.Count && tokens[index].IsSymbol(symbol);
        }

        private string Translate(List<Token> tokens, int start, int end)
        {
            List<string> output = new List<string>();
            string limit = null;
            for (int i = start; i < end; i++)
            {
                Token token = tokens[i];
                bool call = Next(tokens, i + 1, "(") && !(i > start && tokens[i - 1].IsSymbol("."));
                switch (token.Kind)
                {
                    case TokenKind.Name:
                        output.Add(Quote(token.Text));
                        continue;
                    case TokenKind.String:
                        output.Add(Literal(token.Text));
                        continue;
                    case TokenKind.Blob:
                        output.Add("x'" + (token.Text.Length % 2 == 1 ? "0" : "") + token.Text + "'");
                        continue;
                    case TokenKind.Variable:
                        if (token.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase))
                        {
                            // @@IDENTITY and SCOPE_IDENTITY() give the same SQLite rowid. That
                            // rowid also moves on inserts into tables without an IDENTITY column
                            // and is 0 before any insert, where SQL Server gives NULL.
                            output.Add("last_insert_rowid()");
                            continue;
                        }
                        Variables.Add(ParameterName(token.Text));
                        output.Add(ParameterName(token.Text));
                        continue;
                    case TokenKind.Symbol:
                        if (token.IsSymbol("("))
                        {
                            int close = Match(tokens, i);
                            output.Add("(" + Translate(tokens, i + 1, close) + ")");
                            i = close;
                        }
                        else if (token.IsSymbol("+") && ((i > start && tokens[i - 1].Kind == TokenKind.String) || (i + 1 < end && tokens[i + 1].Kind == TokenKind.String)))
                            output.Add("||");
                        else
                            output.Add(token.Text);
                        continue;
                }
                if (token.Is("SELECT") && i + 1 < end)
                {
                    output.Add(token.Text);
                    if (tokens[i + 1].Is("DISTINCT", "ALL"))
                        output.Add(tokens[++i].Text);
                    if (i + 1 < end && tokens[i + 1].Is("TOP"))
                    {
                        // TOP n PERCENT and WITH TIES are not handled here, though SQL Server
                        // supports both.
                        i += 2;
                        if (tokens[i].IsSymbol("("))
                        {
                            int close = Match(tokens, i);
                            limit = Translate(tokens, i + 1, close);
                            i = close;
                        }
                        else
                            limit = tokens[i].Text;
                    }
                }
                else if (token.Is("GETDATE", "GETUTCDATE", "SYSDATETIME") && call && Next(tokens, i + 2, ")"))
                {
                    // SYSDATETIME gets only millisecond precision here, as GETDATE does. In SQL
                    // Server it returns datetime2 with seven fractional digits.
                    output.Add(token.Is("GETUTCDATE") ? Now.Replace(",'localtime'", "") : Now);
                    i += 2;
                }
                else if (token.Is("CURRENT_TIMESTAMP"))
                    output.Add(Now);
                else if (token.Is("NEWID") && call && Next(tokens, i + 2, ")"))
                {
                    output.Add("tsql_newid()");
                    i += 2;
                }
                else if (token.Is("SCOPE_IDENTITY") && call && Next(tokens, i + 2, ")"))
                {
                    output.Add("last_insert_rowid()");
                    i += 2;
                }
                else if (token.Is("ISNULL") && call)
                    output.Add("tsql_isnull");
                else if (token.Is("LEN", "YEAR", "MONTH", "DAY") && call)
                {
                    int close = Match(tokens, i + 1);
                    output.Add("CAST(tsql_" + token.Text.ToLowerInvariant() + "(" + Translate(tokens, i + 2, close) + ") AS INTEGER)");
                    i = close;
                }
                else if (token.Is("CAST") && call)
                {
                    int close = Match(tokens, i + 1);
                    int asIndex = LastAtDepth(tokens, i + 2, close, "AS");
                    string type = TypeText(tokens, asIndex + 1, close);
                    string cast = "tsql_cast(" + Translate(tokens, i + 2, asIndex) + ", " + Literal(type) + ")";
                    Type clrType = SqlType.Parse(tokens[asIndex + 1].Text, new string[0]).ClrType;
                    if (clrType == typeof(int) || clrType == typeof(long) || clrType == typeof(short) || clrType == typeof(byte) || clrType == typeof(bool))
                        cast = "CAST(" + cast + " AS INTEGER)";
                    else if (clrType == typeof(double) || clrType == typeof(float) || clrType == typeof(decimal))
                        cast = "CAST(" + cast + " AS REAL)";
                    output.Add(cast);
                    i = close;
                }
                else if (token.Is("INFORMATION_SCHEMA") && Next(tokens, i + 1, ".") && i + 2 < end && tokens[i + 2].Is("COLUMNS"))
                {
                    // Only TABLE_NAME, COLUMN_NAME and ORDINAL_POSITION exist here. SQL Server's
                    // INFORMATION_SCHEMA.COLUMNS also has schema, type, nullability and default
                    // columns, among others.
                    output.Add("(SELECT m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION"
                        + " FROM sqlite_master AS m, pragma_table_info(m.name) AS p WHERE m.type = 'table')");
                    i += 2;
                    if (!(i + 1 < end && (tokens[i + 1].Is("AS") || (tokens[i + 1].IsIdentifier && !tokens[i + 1].Is(ClauseWords)))))
                        output.Add("AS COLUMNS");
                }
                else
                    output.Add(token.Text);
            }
            if (limit != null)
                output.Add("LIMIT " + limit);
            return string.Join(" ", output);
        }

        private static string Literal(string text)
        {
            return "'" + text.Replace("'", "''") + "'";
        }

        private static int LastAtDepth(List<Token> tokens, int start, int end, string word)
        {
            int depth = 0, found = -1;
            for (int i = start; i < end; i++)
            {
                if (tokens[i].IsSymbol("(")) depth++;
                else if (tokens[i].IsSymbol(")")) depth--;
                else if (depth == 0 && tokens[i].Is(word)) found = i;
            }
            if (found < 0)
                throw new EngineException(102, "Incorrect syntax near '" + word + "'.");
            return found;
        }

        private static string TypeText(List<Token> tokens, int start, int end)
        {
            StringBuilder text = new StringBuilder();
            for (int i = start; i < end; i++)
                text.Append(tokens[i].Text);
            return text.ToString();
        }

        /// <summary>Splits start..end at commas outside parentheses and CASE ... END.</summary>
        private static List<KeyValuePair<int, int>> SplitAtCommas(List<Token> tokens, int start, int end)
        {
            List<KeyValuePair<int, int>> parts = new List<KeyValuePair<int, int>>();
            int depth = 0, caseDepth = 0, partStart = start;
            for (int i = start; i < end; i++)
            {
                Token token = tokens[i];
                if (token.IsSymbol("(")) depth++;
                else if (token.IsSymbol(")")) depth--;
                else if (token.Is("CASE")) caseDepth++;
                else if (token.Is("END") && caseDepth > 0) caseDepth--;
                else if (depth == 0 && caseDepth == 0 && token.IsSymbol(","))
                {
                    parts.Add(new KeyValuePair<int, int>(partStart, i));
                    partStart = i + 1;
                }
            }
            parts.Add(new KeyValuePair<int, int>(partStart, end));
            return parts;
        }

        private static int FindAtDepth(List<Token> tokens, int start, params string[] words)
        {
            int depth = 0, caseDepth = 0;
            for (int i = start; i < tokens.Count; i++)
            {
                Token token = tokens[i];
                if (token.IsSymbol("(")) depth++;
                else if (token.IsSymbol(")")) depth--;
                else if (token.Is("CASE")) caseDepth++;
                else if (token.Is("END") && caseDepth > 0) caseDepth--;
                else if (depth == 0 && caseDepth == 0 && token.Is(words)) return i;
            }
            return tokens.Count;
        }

        /// <summary>
        /// Gives each unnamed expression of the outer select list an empty name, as SQL Server
        /// returns it, instead of SQLite's name made of the expression's text.
        /// </summary>
        private static List<Token> NameExpressions(List<Token> tokens)
        {
            int start = 1;
            if (start < tokens.Count && tokens[start].Is("DISTINCT", "ALL"))
                start++;
            if (start < tokens.Count && tokens[start].Is("TOP"))
                start += tokens[start + 1].IsSymbol("(") ? Match(tokens, start + 1) - start + 1 : 2;
            int end = FindAtDepth(tokens, start, "FROM", "WHERE", "GROUP", "ORDER", "UNION", "EXCEPT", "INTERSECT", "INTO");
            List<Token> result = tokens.GetRange(0, start);
            foreach (KeyValuePair<int, int> item in SplitAtCommas(tokens, start, end))
            {
                if (item.Key > start)
                    result.Add(tokens[item.Key - 1]);
                List<Token> part = tokens.GetRange(item.Key, item.Value - item.Key);
                result.AddRange(part);
                if (NeedsName(part))
                {
                    result.Add(new Token(TokenKind.Word, "AS"));
                    result.Add(new Token(TokenKind.Name, ""));
                }
            }
            result.AddRange(tokens.GetRange(end, tokens.Count - end));
            return result;
        }

        private static bool NeedsName(List<Token> part)
        {
            int n = part.Count;
            if (n == 0 || part[n - 1].IsSymbol("*"))
                return false;
            bool plainColumn = true;
            for (int i = 0; i < n; i++)
                if (i % 2 == 0 ? !part[i].IsIdentifier : !part[i].IsSymbol("."))
                    plainColumn = false;
            if (plainColumn && n % 2 == 1)
                return false;
            Token last = part[n - 1];
            bool named = n >= 2 && (last.Kind == TokenKind.Name || (last.Kind == TokenKind.Word && !last.Is(ClauseWords)) || (last.Kind == TokenKind.String && part[n - 2].Is("AS")))
                && (part[n - 2].Is("AS") || part[n - 2].IsSymbol(")") || part[n - 2].IsIdentifier || part[n - 2].Kind == TokenKind.Number || part[n - 2].Kind == TokenKind.String);
            if (part[n - 1].Kind == TokenKind.Variable)
                named = false;
            return !named;
        }

        /// <summary>
        /// Wraps the values written to datetime and uniqueidentifier columns by INSERT ... VALUES and
        /// UPDATE ... SET so that SQLite keeps them in one form (ISO dates, canonical Guids).
        /// </summary>
        private List<Token> NormaliseWrites(List<Token> tokens)
        {
            List<Token> result = new List<Token>(tokens);
            int i = 1;
            if (tokens[0].Is("INSERT"))
            {
                if (i < tokens.Count && tokens[i].Is("INTO"))
                    i++;
                string table = ObjectName(tokens, ref i);
                List<KeyValuePair<string, SqlType>> columns = tableColumns(table);
                if (columns == null)
                    return result;
                List<string> names = new List<string>();
                if (Next(tokens, i, "("))
                {
                    int close = Match(tokens, i);
                    foreach (KeyValuePair<int, int> part in SplitAtCommas(tokens, i + 1, close))
                        names.Add(tokens[part.Value - 1].Text);
                    i = close + 1;
                }
                else
                    columns.ForEach(c => names.Add(c.Key));
                if (i >= tokens.Count || !tokens[i].Is("VALUES"))
                    return result;
                List<KeyValuePair<int, int>> wraps = new List<KeyValuePair<int, int>>();
                List<string> functions = new List<string>();
                for (i++; Next(tokens, i, "("); i++)
                {
                    int close = Match(tokens, i);
                    List<KeyValuePair<int, int>> values = SplitAtCommas(tokens, i + 1, close);
                    for (int k = 0; k < values.Count && k < names.Count; k++)
                        AddWrap(columns, names[k], values[k], wraps, functions);
                    i = close + 1;
                    if (!Next(tokens, i, ","))
                        break;
                }
                return Wrap(tokens, wraps, functions);
            }
            else
            {
                string table = ObjectName(tokens, ref i);
                List<KeyValuePair<string, SqlType>> columns = tableColumns(table);
                if (columns == null || i >= tokens.Count || !tokens[i].Is("SET"))
                    return result;
                int end = FindAtDepth(tokens, i + 1, "FROM", "WHERE", "OUTPUT");
                List<KeyValuePair<int, int>> wraps = new List<KeyValuePair<int, int>>();
                List<string> functions = new List<string>();
                foreach (KeyValuePair<int, int> part in SplitAtCommas(tokens, i + 1, end))
                {
                    int equals = part.Key;
                    while (equals < part.Value && !tokens[equals].IsSymbol("="))
                        equals++;
                    if (equals > part.Key && equals < part.Value)
                        AddWrap(columns, tokens[equals - 1].Text, new KeyValuePair<int, int>(equals + 1, part.Value), wraps, functions);
                }
                return Wrap(tokens, wraps, functions);
            }
        }

        private static void AddWrap(List<KeyValuePair<string, SqlType>> columns, string name, KeyValuePair<int, int> value, List<KeyValuePair<int, int>> wraps, List<string> functions)
        {
            SqlType type = columns.Find(c => c.Key.Equals(name, StringComparison.OrdinalIgnoreCase)).Value;
            if (type == null || value.Key >= value.Value)
                return;
            if (type.Name == "datetime")
                functions.Add("tsql_datetime");
            else if (type.Name == "uniqueidentifier")
                functions.Add("tsql_guid");
            else
                return;
            wraps.Add(value);
        }

        private static List<Token> Wrap(List<Token> tokens, List<KeyValuePair<int, int>> wraps, List<string> functions)
        {
            List<Token> result = new List<Token>();
            int next = 0;
            for (int w = 0; w < wraps.Count; w++)
            {
                result.AddRange(tokens.GetRange(next, wraps[w].Key - next));
                result.Add(new Token(TokenKind.Word, functions[w]));
                result.Add(new Token(TokenKind.Symbol, "("));
                result.AddRange(tokens.GetRange(wraps[w].Key, wraps[w].Value - wraps[w].Key));
                result.Add(new Token(TokenKind.Symbol, ")"));
                next = wraps[w].Value;
            }
            result.AddRange(tokens.GetRange(next, tokens.Count - next));
            return result;
        }

        /// <summary>Reads [db.][dbo.]name from position i on, and returns the last part.</summary>
        public static string ObjectName(List<Token> tokens, ref int i)
        {
            string name = tokens[i++].Text;
            while (Next(tokens, i, ".") && i + 1 < tokens.Count && tokens[i + 1].IsIdentifier)
            {
                name = tokens[i + 1].Text;
                i += 2;
            }
            return name;
        }

        /// <summary>CREATE TABLE name (columns and constraints) in T-SQL, as a SQLite CREATE TABLE.</summary>
        public string TranslateCreateTable(List<Token> tokens)
        {
            int i = 2;
            string table = ObjectName(tokens, ref i);
            if (!Next(tokens, i, "("))
                throw new EngineException(102, "Incorrect syntax near '" + table + "'.");
            int close = Match(tokens, i);
            List<string> primaryKey = new List<string>();
            List<string> definitions = new List<string>();
            List<ColumnDefinition> columns = new List<ColumnDefinition>();
            foreach (KeyValuePair<int, int> item in SplitAtCommas(tokens, i + 1, close))
            {
                int k = item.Key;
                if (tokens[k].Is("CONSTRAINT"))
                    k += 2;
                if (tokens[k].Is("PRIMARY", "UNIQUE"))
                {
                    bool primary = tokens[k].Is("PRIMARY");
                    while (!tokens[k].IsSymbol("("))
                        k++;
                    List<string> keyColumns = new List<string>();
                    foreach (KeyValuePair<int, int> keyPart in SplitAtCommas(tokens, k + 1, Match(tokens, k)))
                        keyColumns.Add(tokens[keyPart.Key].Text);
                    if (primary)
                        primaryKey.AddRange(keyColumns);
                    else
                        definitions.Add("UNIQUE (" + string.Join(", ", keyColumns.ConvertAll(Quote)) + ")");
                    continue;
                }
                // Table-level FOREIGN KEY and CHECK constraints are dropped, so nothing enforces
                // them, unlike in SQL Server.
                if (tokens[k].Is("FOREIGN", "CHECK"))
                    continue;
                ColumnDefinition column = ParseColumn(tokens, k, item.Value);
                if (column.PrimaryKey)
                    primaryKey.Add(column.Name);
                columns.Add(column);
            }
            foreach (ColumnDefinition column in columns)
            {
                bool soleKey = primaryKey.Count == 1 && primaryKey[0].Equals(column.Name, StringComparison.OrdinalIgnoreCase);
                column.PrimaryKey = soleKey;
                definitions.Insert(columns.IndexOf(column), ColumnSql(column));
                if (soleKey)
                    primaryKey.Clear();
            }
            if (primaryKey.Count > 0)
                definitions.Add("PRIMARY KEY (" + string.Join(", ", primaryKey.ConvertAll(Quote)) + ")");
            return "CREATE TABLE " + Quote(table) + " (" + string.Join(", ", definitions) + ")";
        }

        internal sealed class ColumnDefinition
        {
            public string Name;
            public SqlType Type;
            public bool NotNull;
            public bool Identity;
            public bool PrimaryKey;
            public bool Unique;
            public string Default;
        }

        /// <summary>name type [NULL | NOT NULL] [IDENTITY(s,i)] [DEFAULT x] [PRIMARY KEY] ... between start and end.</summary>
        public ColumnDefinition ParseColumn(List<Token> tokens, int start, int end)
        {
            ColumnDefinition column = new ColumnDefinition { Name = tokens[start].Text };
            int k = start + 1;
            List<string> args = new List<string>();
            string typeName = tokens[k++].Text;
            if (k < end && tokens[k].IsSymbol("("))
            {
                int close = Match(tokens, k);
                for (int a = k + 1; a < close; a++)
                    if (!tokens[a].IsSymbol(","))
                        args.Add(tokens[a].Text);
                k = close + 1;
            }
            column.Type = SqlType.Parse(typeName, args.ToArray());
            while (k < end)
            {
                Token token = tokens[k];
                if (token.Is("NOT") && k + 1 < end && tokens[k + 1].Is("NULL"))
                {
                    column.NotNull = true;
                    k += 2;
                }
                else if (token.Is("IDENTITY"))
                {
                    column.Identity = true;
                    // The seed and increment are skipped here. SQL Server starts the count at the
                    // seed and steps by the increment.
                    k = Next(tokens, k + 1, "(") ? Match(tokens, k + 1) + 1 : k + 1;
                }
                else if (token.Is("DEFAULT"))
                {
                    int valueEnd = k + 2;
                    if (tokens[k + 1].IsSymbol("("))
                        valueEnd = Match(tokens, k + 1) + 1;
                    else if (tokens[k + 1].IsSymbol("-") || tokens[k + 1].IsSymbol("+"))
                        valueEnd = k + 3;
                    else if (Next(tokens, k + 2, "("))
                        valueEnd = Match(tokens, k + 2) + 1;
                    column.Default = Translate(tokens, k + 1, valueEnd);
                    k = valueEnd;
                }
                else if (token.Is("PRIMARY"))
                {
                    column.PrimaryKey = true;
                    k += 2;
                }
                else if (token.Is("UNIQUE"))
                {
                    column.Unique = true;
                    k++;
                }
                else if (token.Is("CONSTRAINT", "COLLATE"))
                    k += 2;
                else if (token.Is("REFERENCES", "CHECK"))
                {
                    // Column REFERENCES and CHECK clauses are skipped, so neither is enforced,
                    // unlike in SQL Server.
                    k++;
                    while (k < end && !tokens[k].IsSymbol("("))
                        k++;
                    k = k < end ? Match(tokens, k) + 1 : k;
                }
                else
                    k++;    // NULL, CLUSTERED, NONCLUSTERED, ROWGUIDCOL
            }
            return column;
        }

        public static string ColumnSql(ColumnDefinition column)
        {
            // IDENTITY yields automatic values only on the sole primary-key column and is dropped
            // elsewhere, while SQL Server fills any IDENTITY column.
            if (column.Identity && column.PrimaryKey)
                return Quote(column.Name) + " INTEGER PRIMARY KEY AUTOINCREMENT";
            StringBuilder sql = new StringBuilder(Quote(column.Name) + " " + column.Type.Decl);
            if (column.PrimaryKey)
                sql.Append(" PRIMARY KEY");
            if (column.NotNull)
                sql.Append(" NOT NULL");
            if (column.Unique)
                sql.Append(" UNIQUE");
            if (column.Default != null)
                sql.Append(" DEFAULT (" + column.Default + ")");
            if (column.Type.Collation != null)
                sql.Append(" COLLATE " + column.Type.Collation);
            return sql.ToString();
        }
    }
}
