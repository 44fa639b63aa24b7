// Part of the SqlClient stand-in: rewrites the T-SQL that the code sends into MariaDB's dialect.
// Statements are split where T-SQL needs no ';', DECLARE becomes SET @v=NULL (user variables carry @v),
// EXEC becomes CALL (missing arguments NULL), IF/ELSE a compound statement, [names] `names`, and
// GETDATE/NEWID/ISNULL/DATEADD/IDENT_CURRENT/CAST/CONVERT, TOP n, string '+' and 'Alias'=expr their MariaDB forms.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace System.Data.SqlClient
{
    internal static class TSql
    {
        internal sealed class Tok
        {
            public string Text;
            public char Kind; // w word, i [identifier], s 'string', n number, v @variable, p punctuation, r rewritten text

            public Tok(string text, char kind)
            {
                Text = text;
                Kind = kind;
            }

            public bool Is(params string[] words)
            {
                foreach (string w in words)
                    if ((Kind == 'w' || Kind == 'p') && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase))
                        return true;
                return false;
            }

            public bool IsName { get { return Kind == 'w' || Kind == 'i'; } }
        }

        static readonly Dictionary<string, string> DateFormats = new Dictionary<string, string>
        {
            { "103", "%d/%m/%Y" }, { "104", "%d.%m.%Y" }, { "108", "%H:%i:%s" }, { "112", "%Y%m%d" }, { "120", "%Y-%m-%d %H:%i:%s" }, { "23", "%Y-%m-%d" },
        };

        public static string Rewrite(string sql, string database, ICollection<string> stringParameters, Func<string, string, int> procedureParameterCount)
        {
            List<List<Tok>> statements = Split(Tokenize(sql));
            StringBuilder sb = new StringBuilder();
            for (int s = 0; s < statements.Count; s++)
            {
                List<Tok> st = Expression(statements[s], stringParameters);
                if (st[0].Is("USE"))
                    database = st[1].Text;
                if (st[0].Is("IF") && s + 1 < statements.Count)
                {
                    // The IF body is the single following statement, and the ELSE body the one
                    // after it, both wrapped in an anonymous compound block.
                    sb.Append("BEGIN NOT ATOMIC IF ").Append(Join(st.Skip(1))).Append(" THEN ");
                    sb.Append(Statement(Expression(statements[++s], stringParameters), database, procedureParameterCount)).Append("; ");
                    if (s + 2 < statements.Count && statements[s + 1][0].Is("ELSE"))
                    {
                        s += 2;
                        sb.Append("ELSE ").Append(Statement(Expression(statements[s], stringParameters), database, procedureParameterCount)).Append("; ");
                    }
                    sb.Append("END IF; END;\n");
                    continue;
                }
                sb.Append(Statement(st, database, procedureParameterCount)).Append(";\n");
            }
            return sb.ToString();
        }

        static string Statement(List<Tok> st, string database, Func<string, string, int> procedureParameterCount)
        {
            if (st[0].Is("DECLARE"))
            {
                List<string> sets = new List<string>();
                foreach (List<Tok> item in Args(st, 1, st.Count))
                {
                    int eq = item.FindIndex(t => t.Is("="));
                    // The declared type is dropped: @v becomes a MariaDB user variable, which
                    // lasts for the session rather than the batch, so a value left by one command
                    // is seen by the next on the same open connection.
                    sets.Add(item[0].Text + " = " + (eq < 0 ? "NULL" : Join(item.Skip(eq + 1))));
                }
                return "SET " + string.Join(", ", sets);
            }
            if (st[0].Is("EXEC", "EXECUTE"))
            {
                string name = st[1].Text;
                List<string> args = Args(st, 2, st.Count).Where(a => a.Count > 0).Select(a => Join(a)).ToList();
                int count = procedureParameterCount(database, name);
                // Omitted trailing arguments become NULL, not the declared defaults SQL Server
                // would use; for example, EXEC p 1 on a three-parameter procedure becomes CALL
                // p(1, NULL, NULL).
                while (args.Count < count)
                    args.Add("NULL");
                return "CALL " + Join(new[] { st[1] }) + "(" + string.Join(", ", args) + ")";
            }
            return Join(st);
        }

        static List<Tok> Tokenize(string sql)
        {
            List<Tok> toks = new List<Tok>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                    i++;
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                    while (i < sql.Length && sql[i] != '\n') i++;
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2);
                    i = end < 0 ? sql.Length : end + 2;
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\''))
                {
                    if (c != '\'') start = ++i;
                    i++;
                    while (i < sql.Length && (sql[i] != '\'' || (i + 1 < sql.Length && sql[i + 1] == '\'')))
                        i += sql[i] == '\'' ? 2 : 1;
                    i++;
                    // The N prefix is dropped and backslashes are doubled, since MariaDB reads a
                    // backslash inside a literal as an escape and T-SQL does not. An unterminated
                    // literal runs to the end of the text.
                    toks.Add(new Tok(sql.Substring(start, Math.Min(i, sql.Length) - start).Replace("\\", "\\\\"), 's'));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    StringBuilder name = new StringBuilder();
                    for (i++; i < sql.Length; i++)
                    {
                        if (sql[i] == close && (i + 1 >= sql.Length || sql[i + 1] != close)) break;
                        if (sql[i] == close) i++;
                        name.Append(sql[i]);
                    }
                    i++;
                    toks.Add(new Tok(name.ToString(), 'i'));
                }
                else if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    i++;
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    toks.Add(new Tok(sql.Substring(start, i - start), c == '@' ? 'v' : 'w'));
                }
                else if (char.IsDigit(c))
                {
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    toks.Add(new Tok(sql.Substring(start, i - start), 'n'));
                }
                else
                {
                    i += i + 1 < sql.Length && "<>=!".IndexOf(c) >= 0 && "<>=".IndexOf(sql[i + 1]) >= 0 ? 2 : 1;
                    toks.Add(new Tok(sql.Substring(start, i - start), 'p'));
                }
            }
            return toks;
        }

        // Splits a batch into statements: at ';' and where a statement keyword starts at the outer level.
        static List<List<Tok>> Split(List<Tok> toks)
        {
            List<List<Tok>> statements = new List<List<Tok>>();
            List<Tok> cur = new List<Tok>();
            int depth = 0, caseDepth = 0;
            for (int i = 0; i < toks.Count; i++)
            {
                Tok t = toks[i];
                if (t.Is("(")) depth++;
                if (t.Is(")")) depth--;
                if (t.Is("CASE")) caseDepth++;
                if (t.Is("END") && caseDepth > 0) caseDepth--;
                bool starts = false;
                if (depth == 0 && caseDepth == 0 && cur.Count > 0)
                {
                    Tok head = cur[0];
                    Tok prev = cur[cur.Count - 1];
                    if (t.Is("DECLARE", "EXEC", "EXECUTE", "USE", "IF", "ELSE", "INSERT", "UPDATE", "DELETE"))
                        starts = !(t.Is("USE") && head.Is("USE") && cur.Count == 1);
                    else if (t.Is("SELECT"))
                        starts = !prev.Is("UNION", "ALL", "EXCEPT", "INTERSECT") && !(head.Is("INSERT") && !cur.Exists(x => x.Is("VALUES")));
                    else if (t.Is("SET"))
                        starts = !(head.Is("UPDATE") && !cur.Exists(x => x.Is("SET")));
                    else if (head.Is("ELSE"))
                        starts = true;
                }
                if (t.Is(";") && depth == 0)
                {
                    if (cur.Count > 0) statements.Add(cur);
                    cur = new List<Tok>();
                    continue;
                }
                if (starts)
                {
                    statements.Add(cur);
                    cur = new List<Tok>();
                }
                cur.Add(t);
            }
            if (cur.Count > 0) statements.Add(cur);
            return statements;
        }

        static int Close(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                if (t[i].Is(")") && --depth == 0) return i;
            }
            return t.Count - 1;
        }

        // The comma-separated items between from and to (exclusive) at the outer level.
        static List<List<Tok>> Args(List<Tok> t, int from, int to)
        {
            List<List<Tok>> args = new List<List<Tok>> { new List<Tok>() };
            int depth = 0;
            for (int i = from; i < to; i++)
            {
                if (t[i].Is("(")) depth++;
                if (t[i].Is(")")) depth--;
                if (t[i].Is(",") && depth == 0)
                    args.Add(new List<Tok>());
                else
                    args[args.Count - 1].Add(t[i]);
            }
            return args;
        }

        static string CastType(List<Tok> type)
        {
            string name = type[0].Text.ToLowerInvariant();
            string size = type.Count > 1 && !type[2].Is("max") ? Join(type.Skip(1)) : "";
            switch (name)
            {
                case "nvarchar": case "varchar": case "nchar": case "char": case "ntext": case "text": return "CHAR" + size;
                case "int": case "bigint": case "smallint": case "tinyint": return "SIGNED";
                // CAST to bit gives 0 or 1 on SQL Server, but UNSIGNED keeps the number, so 5
                // stays 5.
                case "bit": return "UNSIGNED";
                case "uniqueidentifier": return "CHAR(36)";
                case "datetime": case "smalldatetime": return "DATETIME";
                default: return Join(type);
            }
        }

        // Function forms, dbo. prefixes, TOP n, 'Alias'=expr and string '+' of one statement.
        static List<Tok> Expression(List<Tok> t, ICollection<string> stringParameters)
        {
            List<Tok> o = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                Tok x = t[i];
                bool call = x.Kind == 'w' && i + 1 < t.Count && t[i + 1].Is("(");
                if (x.IsName && string.Equals(x.Text, "dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].Is("."))
                {
                    i++;
                    continue;
                }
                if (call && x.Is("GETDATE", "NEWID", "ISNULL", "DATEADD"))
                {
                    o.Add(new Tok(x.Is("GETDATE") ? "NOW" : x.Is("NEWID") ? "UUID" : x.Is("ISNULL") ? "IFNULL" : "TIMESTAMPADD", 'w'));
                    continue;
                }
                if (call && x.Is("IDENT_CURRENT", "CAST", "CONVERT"))
                {
                    int close = Close(t, i + 1);
                    List<List<Tok>> args = Args(t, i + 2, close).Select(a => Expression(a, stringParameters)).ToList();
                    string text;
                    if (x.Is("IDENT_CURRENT"))
                        text = "(SELECT AUTO_INCREMENT - 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = " + Join(args[0]) + ")";
                    else if (x.Is("CAST"))
                    {
                        int a = args[0].FindLastIndex(y => y.Is("AS"));
                        text = "CAST(" + Join(args[0].Take(a)) + " AS " + CastType(args[0].Skip(a + 1).ToList()) + ")";
                    }
                    else if (args.Count > 2 && CastType(args[0]).StartsWith("CHAR") && DateFormats.ContainsKey(args[2][0].Text))
                        text = "DATE_FORMAT(" + Join(args[1]) + ", '" + DateFormats[args[2][0].Text] + "')";
                    else
                        text = "CAST(" + Join(args[1]) + " AS " + CastType(args[0]) + ")";
                    o.Add(new Tok(text, 'r'));
                    i = close;
                    continue;
                }
                if (x.Is("TOP") && i > 0 && t[i - 1].Is("SELECT", "DISTINCT"))
                {
                    bool paren = t[i + 1].Is("(");
                    string n = t[paren ? i + 2 : i + 1].Text;
                    int next = paren ? i + 4 : i + 2;
                    int end = next, depth = 0;
                    for (; end < t.Count; end++)
                    {
                        if (t[end].Is("(")) depth++;
                        if (t[end].Is(")") && --depth < 0) break;
                    }
                    // LIMIT goes after the rest of the enclosing query, so SELECT TOP 5 a FROM t
                    // ORDER BY a becomes SELECT a FROM t ORDER BY a LIMIT 5. Inside a subquery the
                    // rest stops at its closing parenthesis.
                    List<Tok> rest = new List<Tok>(t.Skip(next).Take(end - next)) { new Tok("LIMIT", 'w'), new Tok(n, 'n') };
                    rest.AddRange(t.Skip(end));
                    o.AddRange(Expression(rest, stringParameters));
                    break;
                }
                if (x.Kind == 's' && i > 0 && i + 1 < t.Count && t[i + 1].Is("=") && t[i - 1].Is("SELECT", ","))
                {
                    int end = i + 2, depth = 0;
                    for (; end < t.Count; end++)
                    {
                        if (t[end].Is("(")) depth++;
                        if (t[end].Is(")")) depth--;
                        if (depth < 0 || (depth == 0 && t[end].Is(",", "FROM", "WHERE", "ORDER", "GROUP"))) break;
                    }
                    o.AddRange(Expression(t.Skip(i + 2).Take(end - i - 2).ToList(), stringParameters));
                    o.Add(new Tok("AS", 'w'));
                    o.Add(new Tok(x.Text.Trim('\''), 'i'));
                    i = end - 1;
                    continue;
                }
                o.Add(x);
            }
            return Concat(o, stringParameters);
        }

        // a + 'b' + @c becomes CONCAT(a, 'b', @c) where one operand is a string.
        static List<Tok> Concat(List<Tok> t, ICollection<string> stringParameters)
        {
            for (int i = 1; i < t.Count - 1; i++)
            {
                if (!t[i].Is("+")) continue;
                int start = i - 1;
                if (t[start].Is(")"))
                {
                    int depth = 0;
                    for (; start >= 0; start--)
                    {
                        if (t[start].Is(")")) depth++;
                        if (t[start].Is("(") && --depth == 0) break;
                    }
                    if (start > 0 && t[start - 1].Kind == 'w') start--;
                }
                while (start >= 2 && t[start - 1].Is(".") && t[start - 2].IsName) start -= 2;
                List<List<Tok>> operands = new List<List<Tok>> { t.GetRange(start, i - start) };
                int pos = i;
                while (pos < t.Count - 1 && t[pos].Is("+"))
                {
                    int end = pos + 1;
                    while (end + 2 < t.Count && t[end].IsName && t[end + 1].Is(".")) end += 2;
                    if (end + 1 < t.Count && t[end + 1].Is("(") && t[end].Kind == 'w') end = Close(t, end + 1);
                    else if (t[end].Is("(")) end = Close(t, end);
                    operands.Add(t.GetRange(pos + 1, end - pos));
                    pos = end + 1;
                }
                // An operand counts as text only by its first token, so where every operand is a
                // column or an untyped expression the '+' stays and MariaDB adds numerically.
                bool text = operands.Exists(op => op[0].Kind == 's' || (op[0].Kind == 'v' && op.Count == 1 && stringParameters.Contains(op[0].Text))
                    || op[0].Is("CONCAT", "REPLACE", "UUID") || (op[0].Kind == 'r' && (op[0].Text.StartsWith("DATE_FORMAT") || op[0].Text.Contains(" AS CHAR"))));
                if (!text) continue;
                List<Tok> concat = new List<Tok> { new Tok("CONCAT", 'w'), new Tok("(", 'p') };
                for (int k = 0; k < operands.Count; k++)
                {
                    if (k > 0) concat.Add(new Tok(",", 'p'));
                    concat.AddRange(operands[k]);
                }
                concat.Add(new Tok(")", 'p'));
                t.RemoveRange(start, pos - start);
                t.InsertRange(start, concat);
                i = start;
            }
            return t;
        }

        static string Join(IEnumerable<Tok> toks)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Tok t in toks)
            {
                if (sb.Length > 0) sb.Append(' ');
                sb.Append(t.Kind == 'i' ? "`" + t.Text.Replace("`", "``") + "`" : t.Text);
            }
            return sb.ToString();
        }
    }
}
