// Stand-in for the SQL Server / SQL Server Compact engine: splits a T-SQL batch into the statements
// the interpreter runs (control flow, variables, procedure calls) and the ones SQLite runs.
using System;
using System.Collections.Generic;

namespace SqlStandIn
{
    internal abstract class Statement { }

    /// <summary>SELECT, INSERT, UPDATE, DELETE or DDL: translated and run by SQLite.</summary>
    internal sealed class SqlStatement : Statement
    {
        public List<Token> Tokens;
    }

    internal sealed class DeclareStatement : Statement
    {
        public List<VariableDeclaration> Variables = new List<VariableDeclaration>();
    }

    internal sealed class VariableDeclaration
    {
        public string Name;
        public SqlType Type;
        public List<Token> Value;   // null when none
        public bool IsOutput;       // procedure parameters only
    }

    /// <summary>SET @v = expr, or SELECT @a = expr, @b = expr [FROM ...].</summary>
    internal sealed class AssignStatement : Statement
    {
        public List<string> Names = new List<string>();
        public List<List<Token>> Values = new List<List<Token>>();
        public List<Token> From;    // the rest of a SELECT after its list, null for SET
    }

    internal sealed class IfStatement : Statement
    {
        public List<Token> Condition;
        public Statement Then;
        public Statement Else;
    }

    internal sealed class BlockStatement : Statement
    {
        public List<Statement> Statements = new List<Statement>();
    }

    internal sealed class ExecStatement : Statement
    {
        public string ResultVariable;
        public string Procedure;
        public List<ExecArgument> Arguments = new List<ExecArgument>();
    }

    internal sealed class ExecArgument
    {
        public string Name;         // null when given by position
        public List<Token> Value;
        public bool IsOutput;
    }

    internal sealed class ReturnStatement : Statement
    {
        public List<Token> Value;
    }

    internal sealed class CreateProcedureStatement : Statement
    {
        public string Name;
        public List<VariableDeclaration> Parameters = new List<VariableDeclaration>();
        public List<Statement> Body;
    }

    internal sealed class TransactionStatement : Statement
    {
        public string Action;       // BEGIN, COMMIT or ROLLBACK
    }

    internal sealed class NoOpStatement : Statement { }

    internal sealed class Parser
    {
        /// <summary>
        /// WHILE and GO end an expression or statement here, yet ParseStatement has no branch for
        /// them, so a WHILE loop that SQL Server runs is a syntax error in this stub.
        /// </summary>
        private static readonly string[] StatementStarts =
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "BEGIN", "END", "EXEC", "EXECUTE",
            "RETURN", "CREATE", "ALTER", "DROP", "WHILE", "PRINT", "COMMIT", "ROLLBACK", "TRUNCATE", "GO"
        };

        private readonly List<Token> tokens;
        private int position;

        public Parser(List<Token> tokens)
        {
            this.tokens = tokens;
        }

        public static List<Statement> ParseBatch(string batch)
        {
            Parser parser = new Parser(Tokenizer.Tokenize(batch));
            List<Statement> statements = new List<Statement>();
            while (parser.SkipSemicolons())
            {
                if (parser.Peek.Is("END"))
                    throw parser.Error();
                statements.Add(parser.ParseStatement(statements.Count == 0));
            }
            return statements;
        }

        private Token Peek
        {
            get { return position < tokens.Count ? tokens[position] : null; }
        }

        private Token PeekAt(int offset)
        {
            return position + offset < tokens.Count ? tokens[position + offset] : null;
        }

        private Token Next()
        {
            if (position >= tokens.Count)
                throw new EngineException(102, "Incorrect syntax near the end of the batch.");
            return tokens[position++];
        }

        private EngineException Error()
        {
            Token token = Peek;
            return new EngineException(102, token == null ? "Incorrect syntax near the end of the batch." : "Incorrect syntax near '" + token.Text + "'.");
        }

        private void Expect(string word)
        {
            if (Peek == null || !(Peek.Is(word) || Peek.IsSymbol(word)))
                throw Error();
            position++;
        }

        /// <summary>Skips semicolons; false at the end of the tokens.</summary>
        private bool SkipSemicolons()
        {
            while (Peek != null && Peek.IsSymbol(";"))
                position++;
            return Peek != null;
        }

        private Statement ParseStatement(bool firstInBatch)
        {
            Token token = Peek;
            if (token == null)
                throw Error();
            if (token.Is("BEGIN"))
            {
                if (PeekAt(1) != null && PeekAt(1).Is("TRAN", "TRANSACTION"))
                    return ParseTransaction();
                position++;
                BlockStatement block = new BlockStatement();
                while (SkipSemicolons() && !Peek.Is("END"))
                    block.Statements.Add(ParseStatement(false));
                Expect("END");
                return block;
            }
            if (token.Is("COMMIT", "ROLLBACK"))
                return ParseTransaction();
            if (token.Is("IF"))
            {
                position++;
                IfStatement statement = new IfStatement { Condition = ReadExpression(false) };
                SkipSemicolons();
                statement.Then = ParseStatement(false);
                int afterThen = position;
                if (SkipSemicolons() && Peek.Is("ELSE"))
                {
                    position++;
                    SkipSemicolons();
                    statement.Else = ParseStatement(false);
                }
                else
                    position = afterThen;
                return statement;
            }
            if (token.Is("DECLARE"))
            {
                position++;
                DeclareStatement statement = new DeclareStatement();
                while (true)
                {
                    VariableDeclaration variable = new VariableDeclaration { Name = Next().Text };
                    if (Peek != null && Peek.Is("AS"))
                        position++;
                    variable.Type = ParseType();
                    if (Peek != null && Peek.IsSymbol("="))
                    {
                        position++;
                        variable.Value = ReadExpression(true);
                    }
                    statement.Variables.Add(variable);
                    if (Peek == null || !Peek.IsSymbol(","))
                        break;
                    position++;
                }
                return statement;
            }
            if (token.Is("SET"))
            {
                position++;
                if (Peek != null && Peek.Kind == TokenKind.Variable)
                {
                    AssignStatement statement = new AssignStatement();
                    statement.Names.Add(Next().Text);
                    Token op = Next();
                    List<Token> value = ReadExpression(false);
                    // Only += and -= are taken. SQL Server also accepts *=, /=, %=, &=, |= and ^=,
                    // which throw a syntax error here.
                    if (op.Text == "+=" || op.Text == "-=")
                    {
                        value.Insert(0, new Token(TokenKind.Symbol, "("));
                        value.Add(new Token(TokenKind.Symbol, ")"));
                        value.Insert(0, new Token(TokenKind.Symbol, op.Text.Substring(0, 1)));
                        value.Insert(0, new Token(TokenKind.Variable, statement.Names[0]));
                    }
                    else if (!op.IsSymbol("="))
                        throw Error();
                    statement.Values.Add(value);
                    return statement;
                }
                // SET NOCOUNT ON, SET ANSI_NULLS ON, SET TRANSACTION ISOLATION LEVEL ...: no effect here.
                while (Peek != null && (Peek.Kind == TokenKind.Word || Peek.Kind == TokenKind.Number) && !IsStatementStart(Peek))
                    position++;
                return new NoOpStatement();
            }
            if (token.Is("EXEC", "EXECUTE"))
            {
                position++;
                return ParseExec();
            }
            if (token.Is("RETURN"))
            {
                position++;
                ReturnStatement statement = new ReturnStatement();
                if (Peek != null && !Peek.IsSymbol(";") && !IsStatementStart(Peek))
                    statement.Value = ReadExpression(false);
                return statement;
            }
            // The text is read and dropped. SQL Server returns it to the client as an
            // informational message.
            if (token.Is("PRINT"))
            {
                position++;
                ReadExpression(false);
                return new NoOpStatement();
            }
            if (token.Is("CREATE", "ALTER") && PeekAt(1) != null && PeekAt(1).Is("PROC", "PROCEDURE"))
            {
                position += 2;
                return ParseCreateProcedure();
            }
            if (token.Is("SELECT"))
            {
                List<Token> statementTokens = ReadSqlStatement();
                AssignStatement assign = ParseSelectAssignment(statementTokens);
                return assign ?? (Statement)new SqlStatement { Tokens = statementTokens };
            }
            if (token.Is("INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "TRUNCATE", "WITH"))
                return new SqlStatement { Tokens = ReadSqlStatement() };
            if (firstInBatch && token.IsIdentifier)
                return ParseExec();
            throw Error();
        }

        private Statement ParseTransaction()
        {
            string action = Next().Text.ToUpperInvariant();
            if (Peek != null && Peek.Is("TRAN", "TRANSACTION", "WORK"))
            {
                position++;
                if (Peek != null && (Peek.Kind == TokenKind.Word || Peek.Kind == TokenKind.Variable) && !IsStatementStart(Peek))
                    position++;
            }
            return new TransactionStatement { Action = action };
        }

        /// <summary>A type name with optional (n), (n, m) or (max).</summary>
        private SqlType ParseType()
        {
            Token name = Next();
            if (!name.IsIdentifier)
                throw Error();
            List<string> args = new List<string>();
            if (Peek != null && Peek.IsSymbol("("))
            {
                position++;
                while (!Peek.IsSymbol(")"))
                {
                    Token arg = Next();
                    if (!arg.IsSymbol(","))
                        args.Add(arg.Text);
                }
                position++;
            }
            return SqlType.Parse(name.Text, args.ToArray());
        }

        /// <summary>[dbo.]name, as one name.</summary>
        private string ParseObjectName()
        {
            // Only the last part of the name is kept, so dbo.p and other.p reach the same
            // procedure here, while SQL Server keeps schemas apart.
            string name = Next().Text;
            while (Peek != null && Peek.IsSymbol(".") && PeekAt(1) != null && PeekAt(1).IsIdentifier)
            {
                position++;
                name = Next().Text;
            }
            return name;
        }

        private Statement ParseExec()
        {
            ExecStatement statement = new ExecStatement();
            if (Peek.Kind == TokenKind.Variable && PeekAt(1) != null && PeekAt(1).IsSymbol("="))
            {
                statement.ResultVariable = Next().Text;
                position++;
            }
            statement.Procedure = ParseObjectName();
            while (Peek != null && !Peek.IsSymbol(";") && !IsStatementStart(Peek))
            {
                ExecArgument argument = new ExecArgument();
                if (Peek.Kind == TokenKind.Variable && PeekAt(1) != null && PeekAt(1).IsSymbol("="))
                {
                    argument.Name = Next().Text;
                    position++;
                }
                argument.Value = new List<Token>();
                if (Peek.IsSymbol("-") || Peek.IsSymbol("+"))
                    argument.Value.Add(Next());
                argument.Value.Add(Next());
                if (Peek != null && Peek.Is("OUTPUT", "OUT"))
                {
                    argument.IsOutput = true;
                    position++;
                }
                statement.Arguments.Add(argument);
                if (Peek != null && Peek.IsSymbol(","))
                    position++;
                else
                    break;
            }
            return statement;
        }

        private Statement ParseCreateProcedure()
        {
            CreateProcedureStatement statement = new CreateProcedureStatement { Name = ParseObjectName() };
            bool parenthesised = Peek != null && Peek.IsSymbol("(");
            if (parenthesised)
                position++;
            while (Peek != null && Peek.Kind == TokenKind.Variable)
            {
                VariableDeclaration parameter = new VariableDeclaration { Name = Next().Text };
                if (Peek.Is("AS"))
                    position++;
                parameter.Type = ParseType();
                if (Peek.IsSymbol("="))
                {
                    position++;
                    parameter.Value = new List<Token>();
                    if (Peek.IsSymbol("-"))
                        parameter.Value.Add(Next());
                    parameter.Value.Add(Next());
                }
                if (Peek.Is("OUTPUT", "OUT"))
                {
                    parameter.IsOutput = true;
                    position++;
                }
                statement.Parameters.Add(parameter);
                if (Peek.IsSymbol(","))
                    position++;
            }
            if (parenthesised)
                Expect(")");
            Expect("AS");
            statement.Body = new List<Statement>();
            while (SkipSemicolons())
                statement.Body.Add(ParseStatement(false));
            return statement;
        }

        /// <summary>SELECT @a = expr, ... [FROM ...] as an assignment, or null for a SELECT that returns rows.</summary>
        private static AssignStatement ParseSelectAssignment(List<Token> statement)
        {
            int i = 1;
            if (i < statement.Count && statement[i].Kind != TokenKind.Variable)
                return null;
            if (i + 1 >= statement.Count || !statement[i + 1].IsSymbol("="))
                return null;
            AssignStatement assign = new AssignStatement();
            while (true)
            {
                assign.Names.Add(statement[i].Text);
                i += 2;
                int depth = 0, caseDepth = 0;
                List<Token> value = new List<Token>();
                for (; i < statement.Count; i++)
                {
                    Token token = statement[i];
                    if (token.IsSymbol("(")) depth++;
                    else if (token.IsSymbol(")")) depth--;
                    else if (token.Is("CASE")) caseDepth++;
                    else if (token.Is("END") && caseDepth > 0) caseDepth--;
                    else if (depth == 0 && caseDepth == 0 && (token.IsSymbol(",") || token.Is("FROM", "WHERE", "ORDER", "GROUP", "UNION")))
                        break;
                    value.Add(token);
                }
                assign.Values.Add(value);
                if (i < statement.Count && statement[i].IsSymbol(","))
                {
                    i++;
                    continue;
                }
                assign.From = statement.GetRange(i, statement.Count - i);
                return assign;
            }
        }

        private static bool IsStatementStart(Token token)
        {
            return token.Kind == TokenKind.Word && token.Is(StatementStarts);
        }

        /// <summary>
        /// An expression up to the next statement (or, in a DECLARE list, the next comma) at depth 0.
        /// </summary>
        private List<Token> ReadExpression(bool stopAtComma)
        {
            List<Token> result = new List<Token>();
            int depth = 0, caseDepth = 0;
            while (Peek != null)
            {
                Token token = Peek;
                if (depth == 0 && caseDepth == 0)
                {
                    if (token.IsSymbol(";") || (stopAtComma && token.IsSymbol(",")) || token.IsSymbol(")"))
                        break;
                    if (IsStatementStart(token) && !(token.Is("SELECT") && result.Count > 0 && result[result.Count - 1].IsSymbol("(")))
                        break;
                }
                if (token.IsSymbol("(")) depth++;
                else if (token.IsSymbol(")")) depth--;
                else if (token.Is("CASE")) caseDepth++;
                else if (token.Is("END") && caseDepth > 0) caseDepth--;
                result.Add(token);
                position++;
            }
            if (result.Count == 0)
                throw Error();
            return result;
        }

        /// <summary>The tokens of one SQL statement, up to where the next statement starts at depth 0.</summary>
        private List<Token> ReadSqlStatement()
        {
            List<Token> result = new List<Token> { Next() };
            Token first = result[0];
            bool setSeen = false, bodySeen = false;
            int depth = 0, caseDepth = 0;
            while (Peek != null)
            {
                Token token = Peek;
                if (depth == 0 && caseDepth == 0)
                {
                    if (token.IsSymbol(";") || token.IsSymbol(")"))
                        break;
                    if (IsStatementStart(token))
                    {
                        Token previous = result[result.Count - 1];
                        bool continues =
                            (token.Is("SET") && first.Is("UPDATE") && !setSeen)
                            || (token.Is("SELECT") && (previous.Is("UNION", "ALL", "EXCEPT", "INTERSECT") || (first.Is("INSERT") && !bodySeen)))
                            || (token.Is("ALTER", "DROP") && first.Is("ALTER"))
                            || (token.Is("SET") && previous.Is("DELETE", "UPDATE") && first.Is("CREATE", "ALTER"));
                        if (!continues)
                            break;
                    }
                    if (token.Is("SET"))
                        setSeen = true;
                    if (token.Is("VALUES", "SELECT"))
                        bodySeen = true;
                }
                if (token.IsSymbol("(")) depth++;
                else if (token.IsSymbol(")")) depth--;
                else if (token.Is("CASE")) caseDepth++;
                else if (token.Is("END") && caseDepth > 0) caseDepth--;
                result.Add(token);
                position++;
            }
            return result;
        }
    }
}
