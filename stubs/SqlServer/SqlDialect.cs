// Part of the SQL Server stand-in (see TdsServer.cs): turns the T-SQL that reaches it (Entity
// Framework 6's SQL Server provider, CorePluginsManage's own SQL, the schema script) into SQLite's
// dialect, one statement at a time.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServer
{
    public static class SqlDialect
    {
        static readonly string[] StatementStarts = { "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER" };

        /// <summary>Splits a T-SQL batch into SQLite statements.</summary>
        public static List<string> Translate(string sql)
        {
            var tokens = Tokenize(sql);
            var statements = new List<string>();
            var current = new StringBuilder();
            var selects = new List<KeyValuePair<int, string>>(); // depth of a SELECT and its TOP
            string first = null, previous = null;
            bool values = false, autoIncrement = false;
            int depth = 0;

            Action<int> flushLimits = d =>
            {
                for (int k = selects.Count - 1; k >= 0 && selects[k].Key >= d; k--)
                {
                    if (selects[k].Value != null)
                        current.Append(" LIMIT ").Append(selects[k].Value);
                    selects.RemoveAt(k);
                }
            };
            Action endStatement = () =>
            {
                flushLimits(0);
                string text = current.ToString().Trim();
                if (text.Length > 0)
                    statements.Add(text);
                current.Clear();
                first = previous = null;
                values = false;
            };

            for (int i = 0; i < tokens.Count; i++)
            {
                string t = tokens[i];
                string word = IsWord(t) ? t.Trim('[', ']').ToUpperInvariant() : null;
                if (t.Trim().Length == 0 || t.StartsWith("--") || t.StartsWith("/*"))
                {
                    current.Append(t.StartsWith("--") ? "\n" : " ");
                    continue;
                }
                if (t == ";" && depth == 0)
                {
                    endStatement();
                    continue;
                }
                if (depth == 0 && first != null && word != null && previous != "ON"
                    && (StatementStarts.Contains(word) || word == "SELECT" && StartsStatement(first, values, previous)))
                    endStatement();

                // [dbo]. and dbo. prefixes: SQLite has one schema.
                if (word == "DBO" && Next(tokens, i) == ".")
                {
                    i = NextIndex(tokens, i);
                    continue;
                }
                if (word == "TOP" && (previous == "SELECT" || previous == "DISTINCT") && selects.Count > 0)
                {
                    int j = NextIndex(tokens, i);
                    string limit;
                    if (tokens[j] == "(")
                    {
                        int end = Matching(tokens, j);
                        limit = string.Concat(tokens.Skip(j + 1).Take(end - j - 1));
                        j = end;
                    }
                    else
                        limit = tokens[j];
                    selects[selects.Count - 1] = new KeyValuePair<int, string>(depth, limit);
                    i = j;
                    continue;
                }
                if (word == "IDENTITY" && Next(tokens, i) == "(")
                {
                    // int IDENTITY(1,1) PRIMARY KEY becomes INTEGER PRIMARY KEY AUTOINCREMENT.
                    i = Matching(tokens, NextIndex(tokens, i));
                    string built = current.ToString().TrimEnd();
                    if (built.EndsWith("int", StringComparison.OrdinalIgnoreCase))
                        current.Length = built.Length - 3;
                    current.Append("INTEGER ");
                    autoIncrement = true;
                    continue;
                }
                if (t == "(" && Next(tokens, i).Equals("max", StringComparison.OrdinalIgnoreCase) && Next(tokens, NextIndex(tokens, i)) == ")")
                {
                    i = Matching(tokens, i);
                    continue;
                }

                if (first == null)
                    first = word;
                if (word == "VALUES")
                    values = true;
                if (word == "SELECT")
                    selects.Add(new KeyValuePair<int, string>(depth, null));

                if (t == "(")
                    depth++;
                else if (t == ")")
                {
                    flushLimits(depth);
                    depth--;
                }

                if (word == "ISNULL")
                    current.Append("ifnull");
                else if (word == "SCOPE_IDENTITY")
                    current.Append("last_insert_rowid");
                else if (word == "@@ROWCOUNT")
                    current.Append("changes()");
                else if (t.StartsWith("N'") || t.StartsWith("n'"))
                    current.Append(t.Substring(1));
                else
                    current.Append(t);

                if (word == "KEY" && autoIncrement)
                {
                    current.Append(" AUTOINCREMENT");
                    autoIncrement = false;
                }
                if (word == "DELETE" && !"FROM".Equals(Next(tokens, i), StringComparison.OrdinalIgnoreCase))
                    current.Append(" FROM");
                if (word == "INSERT" && !"INTO".Equals(Next(tokens, i), StringComparison.OrdinalIgnoreCase))
                    current.Append(" INTO");
                previous = word ?? t;
            }
            endStatement();
            return statements;
        }

        // A SELECT at the outer level begins a new statement unless it continues the one before:
        // INSERT ... SELECT, a UNION, a CREATE ... AS SELECT.
        static bool StartsStatement(string first, bool values, string previous)
        {
            if (previous == "UNION" || previous == "ALL" || previous == "EXCEPT" || previous == "INTERSECT" || previous == "AS")
                return false;
            if (first == "INSERT")
                return values;
            return first != "CREATE" && first != "WITH";
        }

        static bool IsWord(string t)
        {
            char c = t[0];
            return char.IsLetter(c) || c == '_' || c == '@' || c == '#' || c == '[';
        }

        static int NextIndex(List<string> tokens, int i)
        {
            for (int j = i + 1; j < tokens.Count; j++)
                if (tokens[j].Trim().Length > 0 && !tokens[j].StartsWith("--") && !tokens[j].StartsWith("/*"))
                    return j;
            return tokens.Count - 1;
        }

        static string Next(List<string> tokens, int i)
        {
            int j = NextIndex(tokens, i);
            return j > i ? tokens[j] : "";
        }

        static int Matching(List<string> tokens, int open)
        {
            int depth = 0;
            for (int j = open; j < tokens.Count; j++)
            {
                if (tokens[j] == "(") depth++;
                else if (tokens[j] == ")" && --depth == 0) return j;
            }
            throw new FormatException("Incorrect syntax: unclosed parenthesis.");
        }

        static List<string> Tokenize(string sql)
        {
            var tokens = new List<string>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                    while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                    while (i < sql.Length && sql[i] != '\n') i++;
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 2;
                }
                else if (c == '\'' || (c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\'')
                {
                    i = sql.IndexOf('\'', i) + 1;
                    while (i < sql.Length)
                    {
                        if (sql[i++] != '\'') continue;
                        if (i < sql.Length && sql[i] == '\'') i++;
                        else break;
                    }
                }
                else if (c == '[')
                {
                    int end = sql.IndexOf(']', i);
                    i = end < 0 ? sql.Length : end + 1;
                }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$')
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$' || sql[i] == '.' && char.IsDigit(c)))
                        i++;
                else
                    i++;
                tokens.Add(sql.Substring(start, i - start));
            }
            return tokens;
        }
    }
}
