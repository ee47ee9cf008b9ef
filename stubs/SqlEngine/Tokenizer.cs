// Stand-in for the SQL Server / SQL Server Compact engine: splits T-SQL text into tokens.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlStandIn
{
    internal enum TokenKind { Word, Name, Variable, Number, String, Blob, Symbol }

    internal sealed class Token
    {
        public TokenKind Kind;
        public string Text;

        public Token(TokenKind kind, string text)
        {
            Kind = kind;
            Text = text;
        }

        /// <summary>True for an unquoted word equal to one of the given keywords (any case).</summary>
        public bool Is(params string[] words)
        {
            if (Kind != TokenKind.Word)
                return false;
            foreach (string word in words)
                if (string.Equals(Text, word, StringComparison.OrdinalIgnoreCase))
                    return true;
            return false;
        }

        public bool IsSymbol(string symbol)
        {
            return Kind == TokenKind.Symbol && Text == symbol;
        }

        public bool IsIdentifier
        {
            get { return Kind == TokenKind.Word || Kind == TokenKind.Name; }
        }

        public override string ToString()
        {
            return Text;
        }
    }

    internal static class Tokenizer
    {
        private static readonly string[] TwoCharSymbols = { "<=", ">=", "<>", "!=", "!<", "!>", "||", "+=", "-=" };

        public static List<Token> Tokenize(string sql)
        {
            List<Token> tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '-' && At(sql, i + 1) == '-')
                {
                    while (i < sql.Length && sql[i] != '\n')
                        i++;
                }
                else if (c == '/' && At(sql, i + 1) == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 2;
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && At(sql, i + 1) == '\''))
                {
                    if (c != '\'')
                        i++;
                    tokens.Add(new Token(TokenKind.String, ReadQuoted(sql, ref i, '\'')));
                }
                else if (c == '[')
                {
                    tokens.Add(new Token(TokenKind.Name, ReadQuoted(sql, ref i, ']')));
                }
                else if (c == '"')
                {
                    // Double quotes always make a name here. SQL Server reads them as a string
                    // when QUOTED_IDENTIFIER is OFF.
                    tokens.Add(new Token(TokenKind.Name, ReadQuoted(sql, ref i, '"')));
                }
                else if (c == '0' && (At(sql, i + 1) == 'x' || At(sql, i + 1) == 'X'))
                {
                    int start = i + 2;
                    i = start;
                    while (i < sql.Length && Uri.IsHexDigit(sql[i]))
                        i++;
                    tokens.Add(new Token(TokenKind.Blob, sql.Substring(start, i - start)));
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(sql, i + 1))))
                {
                    int start = i;
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.'))
                        i++;
                    if (i < sql.Length && (sql[i] == 'e' || sql[i] == 'E') && (char.IsDigit(At(sql, i + 1)) || ((At(sql, i + 1) == '-' || At(sql, i + 1) == '+') && char.IsDigit(At(sql, i + 2)))))
                    {
                        i += 2;
                        while (i < sql.Length && char.IsDigit(sql[i]))
                            i++;
                    }
                    tokens.Add(new Token(TokenKind.Number, sql.Substring(start, i - start)));
                }
                else if (c == '@' || IsWordStart(c))
                {
                    int start = i;
                    i++;
                    while (i < sql.Length && (IsWordPart(sql[i]) || (c == '@' && sql[i] == '@')))
                        i++;
                    tokens.Add(new Token(c == '@' ? TokenKind.Variable : TokenKind.Word, sql.Substring(start, i - start)));
                }
                else
                {
                    string two = i + 1 < sql.Length ? sql.Substring(i, 2) : null;
                    if (two != null && Array.IndexOf(TwoCharSymbols, two) >= 0)
                    {
                        tokens.Add(new Token(TokenKind.Symbol, two));
                        i += 2;
                    }
                    else
                    {
                        tokens.Add(new Token(TokenKind.Symbol, c.ToString()));
                        i++;
                    }
                }
            }
            return tokens;
        }

        private static char At(string sql, int index)
        {
            return index < sql.Length ? sql[index] : '\0';
        }

        private static bool IsWordStart(char c)
        {
            return char.IsLetter(c) || c == '_' || c == '#';
        }

        private static bool IsWordPart(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';
        }

        /// <summary>Reads a quoted run starting at the opening quote; a doubled closing quote stands for itself.</summary>
        private static string ReadQuoted(string sql, ref int i, char close)
        {
            StringBuilder text = new StringBuilder();
            i++;
            while (true)
            {
                if (i >= sql.Length)
                    throw new EngineException(105, "Unclosed quotation mark after the character string '" + text + "'.");
                if (sql[i] == close)
                {
                    if (At(sql, i + 1) == close)
                    {
                        text.Append(close);
                        i += 2;
                        continue;
                    }
                    i++;
                    return text.ToString();
                }
                text.Append(sql[i]);
                i++;
            }
        }
    }
}
