// Stand-in for the SQL Server / SQL Server Compact engine: runs T-SQL batches over a SQLite file.
// Control flow, variables and procedures are interpreted here; each SELECT, INSERT, UPDATE, DELETE
// and DDL statement is translated to SQLite SQL, with the batch's variables bound as parameters.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlStandIn
{
    public sealed class Engine : IDisposable
    {
        private const string ProcedureTable = "sqlstandin_procedures";

        private readonly SqliteConnection connection;
        private readonly Dictionary<string, List<KeyValuePair<string, SqlType>>> columnCache =
            new Dictionary<string, List<KeyValuePair<string, SqlType>>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, CreateProcedureStatement> procedureCache =
            new Dictionary<string, CreateProcedureStatement>(StringComparer.OrdinalIgnoreCase);
        private int transactionDepth;
        private string currentBatch;

        private sealed class Variable
        {
            public SqlType Type;
            public object Value = DBNull.Value;
        }

        private sealed class Scope
        {
            public readonly Dictionary<string, Variable> Variables = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
            public bool Returned;
            public int? ReturnValue;
        }

        static Engine()
        {
            Functions.Register();
        }

        public Engine(string dataFile)
        {
            // The code names its files with Windows separators (..\data\...); SQLite opens them natively.
            connection = new SqliteConnection("Data Source=" + dataFile.Replace('\\', System.IO.Path.DirectorySeparatorChar));
            connection.Open();
        }

        public bool InTransaction
        {
            get { return transactionDepth > 0; }
        }

        /// <summary>Runs a script whose batches are separated by lines holding only GO.</summary>
        public void RunScript(string script)
        {
            foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                if (batch.Trim().Length > 0)
                    Execute(batch, null);
        }

        public List<ResultSet> Execute(string batch, IList<Param> parameters)
        {
            currentBatch = batch;
            List<ResultSet> results = new List<ResultSet>();
            Scope scope = new Scope();
            if (parameters != null)
            {
                foreach (Param parameter in parameters)
                {
                    SqlType type = SqlType.Of(parameter.ClrType ?? (parameter.Value == null || parameter.Value == DBNull.Value ? typeof(string) : parameter.Value.GetType()));
                    scope.Variables[parameter.Name] = new Variable { Type = type, Value = SqlType.Convert(parameter.Value, type) };
                }
            }
            try
            {
                Run(Parser.ParseBatch(batch), scope, results);
            }
            catch (SqliteException e)
            {
                throw Failure(e);
            }
            if (parameters != null)
                foreach (Param parameter in parameters)
                    if (parameter.IsOutput)
                        parameter.Value = scope.Variables[parameter.Name].Value;
            return results;
        }

        public void BeginTransaction()
        {
            if (transactionDepth == 0)
                NonQuery("BEGIN", null);
            transactionDepth++;
        }

        public void Commit()
        {
            if (transactionDepth == 0)
                throw new EngineException(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--transactionDepth == 0)
                NonQuery("COMMIT", null);
        }

        public void Rollback()
        {
            if (transactionDepth == 0)
                throw new EngineException(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            transactionDepth = 0;
            NonQuery("ROLLBACK", null);
        }

        public void Dispose()
        {
            if (transactionDepth > 0)
                Rollback();
            connection.Dispose();
        }

        private void Run(List<Statement> statements, Scope scope, List<ResultSet> results)
        {
            foreach (Statement statement in statements)
            {
                if (scope.Returned)
                    return;
                Run(statement, scope, results);
            }
        }

        private void Run(Statement statement, Scope scope, List<ResultSet> results)
        {
            if (statement is SqlStatement)
                RunSql(((SqlStatement)statement).Tokens, scope, results);
            else if (statement is BlockStatement)
                Run(((BlockStatement)statement).Statements, scope, results);
            else if (statement is DeclareStatement)
            {
                foreach (VariableDeclaration declaration in ((DeclareStatement)statement).Variables)
                {
                    // SQL Server rejects a second DECLARE of the same name in one batch (error
                    // 134). Here it replaces the variable and resets its value to NULL.
                    scope.Variables[declaration.Name] = new Variable { Type = declaration.Type };
                    if (declaration.Value != null)
                        Assign(scope, declaration.Name, Evaluate(declaration.Value, scope));
                }
            }
            else if (statement is AssignStatement)
                RunAssign((AssignStatement)statement, scope);
            else if (statement is IfStatement)
            {
                IfStatement branch = (IfStatement)statement;
                List<Token> test = new List<Token> { new Token(TokenKind.Word, "CASE"), new Token(TokenKind.Word, "WHEN") };
                test.AddRange(branch.Condition);
                test.AddRange(Tokenizer.Tokenize("THEN 1 ELSE 0 END"));
                if (Convert.ToInt64(Evaluate(test, scope)) == 1)
                    Run(branch.Then, scope, results);
                else if (branch.Else != null)
                    Run(branch.Else, scope, results);
            }
            else if (statement is ExecStatement)
                RunProcedure((ExecStatement)statement, scope, results);
            else if (statement is ReturnStatement)
            {
                ReturnStatement stop = (ReturnStatement)statement;
                scope.ReturnValue = stop.Value == null ? 0 : (int)SqlType.Convert(Evaluate(stop.Value, scope), new SqlType("int", 0, 0, 0));
                scope.Returned = true;
            }
            else if (statement is CreateProcedureStatement)
                CreateProcedure((CreateProcedureStatement)statement);
            else if (statement is TransactionStatement)
            {
                string action = ((TransactionStatement)statement).Action;
                if (action == "BEGIN")
                    BeginTransaction();
                else if (action == "COMMIT")
                    Commit();
                else
                    Rollback();
            }
        }

        private void Assign(Scope scope, string name, object value)
        {
            Variable variable;
            if (!scope.Variables.TryGetValue(name, out variable))
                throw new EngineException(137, "Must declare the scalar variable \"" + name + "\".");
            variable.Value = SqlType.Convert(value, variable.Type);
        }

        private void RunAssign(AssignStatement statement, Scope scope)
        {
            if (statement.From == null)
            {
                Assign(scope, statement.Names[0], Evaluate(statement.Values[0], scope));
                return;
            }
            Translator translator = NewTranslator();
            string sql = "SELECT " + string.Join(", ", statement.Values.ConvertAll(translator.TranslateExpression));
            if (statement.From.Count > 0)
                sql += " " + translator.TranslateExpression(statement.From);
            ResultSet result = Query(sql, translator, scope);
            foreach (object[] row in result.Rows)
                for (int i = 0; i < statement.Names.Count; i++)
                    Assign(scope, statement.Names[i], row[i]);
        }

        /// <summary>The value of one T-SQL expression, run as SELECT expr with the variables bound.</summary>
        private object Evaluate(List<Token> expression, Scope scope)
        {
            Translator translator = NewTranslator();
            string sql = "SELECT " + translator.TranslateExpression(expression);
            ResultSet result = Query(sql, translator, scope);
            return result.Rows[0][0];
        }

        private Translator NewTranslator()
        {
            return new Translator(TableColumns);
        }

        private void RunSql(List<Token> tokens, Scope scope, List<ResultSet> results)
        {
            Translator translator = NewTranslator();
            Token first = tokens[0];
            if (first.Is("CREATE") && tokens.Count > 1 && tokens[1].Is("TABLE"))
            {
                NonQuery(translator.TranslateCreateTable(tokens), null);
                columnCache.Clear();
            }
            else if (first.Is("ALTER") && tokens.Count > 1 && tokens[1].Is("TABLE"))
                AlterTable(tokens, translator);
            else if (first.Is("CREATE", "DROP"))
            {
                NonQuery(translator.TranslateExpression(tokens), null);
                columnCache.Clear();
            }
            else if (first.Is("TRUNCATE"))
            {
                // SQL Server's TRUNCATE TABLE also resets an identity column to its seed. This
                // stub only runs a plain DELETE of every row.
                int i = 2;
                NonQuery("DELETE FROM " + Translator.Quote(Translator.ObjectName(tokens, ref i)), null);
            }
            else if (first.Is("SELECT", "WITH"))
            {
                string sql = translator.TranslateStatement(tokens);
                results.Add(Query(sql, translator, scope));
            }
            else
            {
                string sql = translator.TranslateStatement(tokens);
                int affected = NonQuery(sql, Bind(translator, scope));
                results.Add(new ResultSet { Rows = new List<object[]>(), RecordsAffected = affected });
            }
        }

        /// <summary>ALTER TABLE t ADD [COLUMN] ..., ALTER COLUMN ... or DROP COLUMN ....</summary>
        private void AlterTable(List<Token> tokens, Translator translator)
        {
            int i = 2;
            string table = Translator.ObjectName(tokens, ref i);
            Token action = tokens[i];
            if (action.Is("ADD"))
            {
                i++;
                if (tokens[i].Is("COLUMN"))
                    i++;
                int start = i;
                int depth = 0;
                for (; i <= tokens.Count; i++)
                {
                    if (i < tokens.Count && tokens[i].IsSymbol("(")) depth++;
                    else if (i < tokens.Count && tokens[i].IsSymbol(")")) depth--;
                    else if (i == tokens.Count || (depth == 0 && tokens[i].IsSymbol(",")))
                    {
                        Translator.ColumnDefinition column = translator.ParseColumn(tokens, start, i);
                        NonQuery("ALTER TABLE " + Translator.Quote(table) + " ADD COLUMN " + Translator.ColumnSql(column), null);
                        start = i + 1;
                    }
                }
            }
            else if (action.Is("ALTER"))
            {
                Translator.ColumnDefinition column = translator.ParseColumn(tokens, i + 2, tokens.Count);
                ChangeColumn(table, column);
            }
            else
                NonQuery("ALTER TABLE " + Translator.Quote(table) + " " + translator.TranslateExpression(tokens.GetRange(i, tokens.Count - i)), null);
            columnCache.Clear();
        }

        /// <summary>
        /// ALTER COLUMN: SQLite cannot change a column, so the column's definition is replaced in the
        /// stored CREATE TABLE (a change of declared type and nullability leaves the stored rows as they are).
        /// </summary>
        private void ChangeColumn(string table, Translator.ColumnDefinition column)
        {
            string create = Convert.ToString(Scalar("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @table COLLATE NOCASE", "@table", table));
            if (create.Length == 0)
                throw new EngineException(4902, "Cannot find the object \"" + table + "\".");
            int open = create.IndexOf('(');
            List<string> items = SplitDefinitions(create.Substring(open + 1, create.Length - open - 2));
            int index = items.FindIndex(item => item.StartsWith(Translator.Quote(column.Name) + " ", StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                throw new EngineException(4924, "ALTER TABLE ALTER COLUMN failed because column '" + column.Name + "' does not exist in table '" + table + "'.");
            if (items[index].Contains(" PRIMARY KEY"))
                column.PrimaryKey = true;
            items[index] = Translator.ColumnSql(column);
            string changed = create.Substring(0, open + 1) + string.Join(", ", items) + ")";
            long version = Convert.ToInt64(Scalar("PRAGMA schema_version", null, null));
            NonQuery("PRAGMA writable_schema = ON", null);
            try
            {
                Dictionary<string, object> values = new Dictionary<string, object> { { "@sql", changed }, { "@table", table } };
                NonQuery("UPDATE sqlite_master SET sql = @sql WHERE type = 'table' AND name = @table COLLATE NOCASE", values);
                NonQuery("PRAGMA schema_version = " + (version + 1), null);
            }
            finally
            {
                NonQuery("PRAGMA writable_schema = OFF", null);
            }
        }

        /// <summary>Splits the inside of a stored CREATE TABLE at its top-level commas.</summary>
        private static List<string> SplitDefinitions(string text)
        {
            List<string> items = new List<string>();
            int depth = 0, start = 0;
            char quote = '\0';
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quote != '\0')
                {
                    if (c == quote)
                        quote = '\0';
                }
                else if (c == '\'' || c == '"')
                    quote = c;
                else if (c == '(')
                    depth++;
                else if (c == ')')
                    depth--;
                else if (c == ',' && depth == 0)
                {
                    items.Add(text.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }
            items.Add(text.Substring(start).Trim());
            return items;
        }

        private void CreateProcedure(CreateProcedureStatement procedure)
        {
            NonQuery("CREATE TABLE IF NOT EXISTS " + ProcedureTable + " (name TEXT PRIMARY KEY COLLATE NOCASE, definition TEXT)", null);
            Dictionary<string, object> values = new Dictionary<string, object> { { "@name", procedure.Name }, { "@definition", currentBatch } };
            // SQL Server fails with error 2714 when the procedure already exists. Here CREATE
            // PROCEDURE silently replaces the stored definition instead.
            NonQuery("INSERT OR REPLACE INTO " + ProcedureTable + " (name, definition) VALUES (@name, @definition)", values);
            procedureCache[procedure.Name] = procedure;
        }

        private CreateProcedureStatement FindProcedure(string name)
        {
            CreateProcedureStatement procedure;
            if (procedureCache.TryGetValue(name, out procedure))
                return procedure;
            if (Scalar("SELECT name FROM sqlite_master WHERE type = 'table' AND name = '" + ProcedureTable + "'", null, null) == null)
                return null;
            object definition = Scalar("SELECT definition FROM " + ProcedureTable + " WHERE name = @name", "@name", name);
            if (definition == null)
                return null;
            procedure = (CreateProcedureStatement)Parser.ParseBatch((string)definition)[0];
            procedureCache[name] = procedure;
            return procedure;
        }

        private void RunProcedure(ExecStatement exec, Scope caller, List<ResultSet> results)
        {
            CreateProcedureStatement procedure = FindProcedure(exec.Procedure);
            if (procedure == null)
                throw new EngineException(2812, "Could not find stored procedure '" + exec.Procedure + "'.");
            Scope scope = new Scope();
            for (int i = 0; i < procedure.Parameters.Count; i++)
            {
                VariableDeclaration parameter = procedure.Parameters[i];
                scope.Variables[parameter.Name] = new Variable { Type = parameter.Type };
                ExecArgument argument = exec.Arguments.Find(a => parameter.Name.Equals(a.Name, StringComparison.OrdinalIgnoreCase))
                    ?? (i < exec.Arguments.Count && exec.Arguments[i].Name == null ? exec.Arguments[i] : null);
                // When EXEC passes no arguments, a parameter takes the caller's variable of the
                // same name ahead of its default, and output values are later copied back to it.
                // SQL Server never does this and raises error 201 for a parameter without a
                // default.
                if (argument != null)
                    Assign(scope, parameter.Name, Evaluate(argument.Value, caller));
                else if (exec.Arguments.Count == 0 && caller.Variables.ContainsKey(parameter.Name))
                    Assign(scope, parameter.Name, caller.Variables[parameter.Name].Value);   // a call by name with the batch's parameters
                else if (parameter.Value != null)
                    Assign(scope, parameter.Name, Evaluate(parameter.Value, scope));
                else
                    throw new EngineException(201, "Procedure or function '" + procedure.Name + "' expects parameter '" + parameter.Name + "', which was not supplied.");
            }
            Run(procedure.Body, scope, results);
            foreach (VariableDeclaration parameter in procedure.Parameters)
            {
                if (!parameter.IsOutput)
                    continue;
                ExecArgument argument = exec.Arguments.Find(a => parameter.Name.Equals(a.Name, StringComparison.OrdinalIgnoreCase))
                    ?? exec.Arguments.Find(a => a.Name == null && exec.Arguments.IndexOf(a) == procedure.Parameters.IndexOf(parameter));
                if (argument != null && argument.IsOutput && argument.Value[0].Kind == TokenKind.Variable)
                    Assign(caller, argument.Value[0].Text, scope.Variables[parameter.Name].Value);
                else if (exec.Arguments.Count == 0 && caller.Variables.ContainsKey(parameter.Name))
                    caller.Variables[parameter.Name].Value = scope.Variables[parameter.Name].Value;
            }
            if (exec.ResultVariable != null)
                Assign(caller, exec.ResultVariable, scope.ReturnValue ?? 0);
        }

        /// <summary>The columns of a table with their T-SQL types, or null when there is no such table.</summary>
        private List<KeyValuePair<string, SqlType>> TableColumns(string table)
        {
            List<KeyValuePair<string, SqlType>> columns;
            if (columnCache.TryGetValue(table, out columns))
                return columns;
            columns = new List<KeyValuePair<string, SqlType>>();
            using (SqliteCommand command = new SqliteCommand("PRAGMA table_info(" + Translator.Quote(table) + ")", connection))
            using (SqliteDataReader reader = command.ExecuteReader())
                while (reader.Read())
                    columns.Add(new KeyValuePair<string, SqlType>(Convert.ToString(reader["name"]), SqlType.FromDecl(Convert.ToString(reader["type"]))));
            if (columns.Count == 0)
                columns = null;
            columnCache[table] = columns;
            return columns;
        }

        private Dictionary<string, object> Bind(Translator translator, Scope scope)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (string name in translator.Variables)
            {
                Variable variable;
                if (!scope.Variables.TryGetValue(name, out variable))
                    throw new EngineException(137, "Must declare the scalar variable \"" + name + "\".");
                values[name] = SqlType.ToStorage(variable.Value);
            }
            return values;
        }

        private SqliteCommand Command(string sql, Dictionary<string, object> values)
        {
            SqliteCommand command = new SqliteCommand(sql, connection);
            if (values != null)
                foreach (KeyValuePair<string, object> value in values)
                    command.Parameters.AddWithValue(value.Key, value.Value);
            return command;
        }

        private int NonQuery(string sql, Dictionary<string, object> values)
        {
            try
            {
                using (SqliteCommand command = Command(sql, values))
                    return command.ExecuteNonQuery();
            }
            catch (SqliteException e)
            {
                throw Failure(e);
            }
        }

        private object Scalar(string sql, string name, object value)
        {
            Dictionary<string, object> values = name == null ? null : new Dictionary<string, object> { { name, value } };
            using (SqliteCommand command = Command(sql, values))
            {
                object result = command.ExecuteScalar();
                return result == DBNull.Value ? null : result;
            }
        }

        /// <summary>Runs a SELECT and returns its rows in the CLR types of their columns.</summary>
        private ResultSet Query(string sql, Translator translator, Scope scope)
        {
            ResultSet result = new ResultSet { Columns = new List<Column>(), Rows = new List<object[]>(), RecordsAffected = -1 };
            SqlType[] types;
            try
            {
                using (SqliteCommand command = Command(sql, Bind(translator, scope)))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    types = new SqlType[reader.FieldCount];
                    for (int i = 0; i < reader.FieldCount; i++)
                        types[i] = SqlType.FromDecl(reader.GetDataTypeName(i));
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                            row[i] = types[i] != null ? types[i].FromStorage(reader.GetValue(i)) : SqlType.Typed(reader.GetValue(i));
                        result.Rows.Add(row);
                    }
                    for (int i = 0; i < types.Length; i++)
                        result.Columns.Add(types[i] != null ? types[i].ToColumn(reader.GetName(i)) : ExpressionColumn(reader.GetName(i), result.Rows, i));
                }
            }
            catch (SqliteException e)
            {
                throw Failure(e);
            }
            return result;
        }

        /// <summary>The column of an expression, typed by its values; mixed values are brought to one type.</summary>
        private static Column ExpressionColumn(string name, List<object[]> rows, int index)
        {
            // SQL Server types an expression from its operands. Here an empty or all-NULL result
            // comes back as nvarchar, and the column's type can change with the rows returned.
            bool integers = true, numbers = true, dates = true, anyDate = false, blobs = true, any = false;
            bool wide = false;
            foreach (object[] row in rows)
            {
                object value = row[index];
                if (value == DBNull.Value)
                    continue;
                any = true;
                integers &= value is int || value is long;
                wide |= value is long;
                numbers &= value is int || value is long || value is double;
                blobs &= value is byte[];
                DateTime date;
                bool isDate = value is DateTime || (value is string && SqlType.TryParseDate((string)value, out date) && ((string)value).Trim().Length > 0);
                dates &= isDate;
                anyDate |= value is DateTime;
            }
            SqlType type;
            if (!any)
                type = new SqlType("nvarchar", -1, 0, 0);
            else if (integers)
                type = new SqlType(wide ? "bigint" : "int", 0, 0, 0);
            else if (numbers)
                type = new SqlType("float", 0, 0, 0);
            else if (blobs)
                type = new SqlType("varbinary", -1, 0, 0);
            else if (dates && anyDate)
                type = new SqlType("datetime", 0, 0, 0);
            else
                type = new SqlType("nvarchar", -1, 0, 0);
            foreach (object[] row in rows)
                row[index] = SqlType.Convert(row[index], type);
            return type.ToColumn(name);
        }

        /// <summary>A SQLite error as the SQL Server error the caller would have seen.</summary>
        private static EngineException Failure(SqliteException e)
        {
            string message = e.Message;
            Match match;
            if ((match = Regex.Match(message, @"no such table: (\S+)")).Success)
                return new EngineException(208, "Invalid object name '" + match.Groups[1].Value + "'.");
            if ((match = Regex.Match(message, @"no such column: (\S+)")).Success)
                return new EngineException(207, "Invalid column name '" + match.Groups[1].Value + "'.");
            // A UNIQUE failure also maps to 2627 with the PRIMARY KEY text, naming SQLite's
            // table.column. SQL Server names the constraint, and reports a duplicate in a unique
            // index as 2601.
            if ((match = Regex.Match(message, @"(UNIQUE|PRIMARY KEY) constraint failed: (\S+)")).Success)
                return new EngineException(2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object '" + match.Groups[2].Value + "'.");
            if ((match = Regex.Match(message, @"NOT NULL constraint failed: (\S+)")).Success)
                return new EngineException(515, "Cannot insert the value NULL into column '" + match.Groups[1].Value + "'; column does not allow nulls.");
            if ((match = Regex.Match(message, @"table (\S+) already exists")).Success)
                return new EngineException(2714, "There is already an object named '" + match.Groups[1].Value + "' in the database.");
            if (message.Contains("values were supplied") || message.Contains("values for"))
                return new EngineException(213, "Column name or number of supplied values does not match table definition.");
            if (message.Contains("syntax error"))
                return new EngineException(102, "Incorrect syntax: " + message);
            return new EngineException(50000, message);
        }
    }
}
