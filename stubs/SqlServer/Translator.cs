// Stand-in for Microsoft SQL Server (stubs/SqlServer): turns the T-SQL the program sends into MariaDB SQL.
// It splits a batch into statements and rewrites, per statement: [bracket] and "quoted" names, dbo./db.. prefixes,
// TOP n / OFFSET..FETCH (to LIMIT), table hints, COLLATE, SCOPE_IDENTITY()/@@IDENTITY, @@ROWCOUNT, ISNULL,
// GETDATE()/GETUTCDATE()/SYSDATETIME(), NEWID(), LEN, DATALENGTH, CHARINDEX, REPLICATE, STUFF, IIF, EOMONTH,
// DATEADD/DATEDIFF/DATEPART/DATENAME, CONVERT (with date styles)/CAST/TRY_CONVERT types, string + to CONCAT,
// SERVERPROPERTY, DB_NAME(), SUSER_SNAME(), an XML column's .value() (ExtractValue).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DPMS.Stubs.SqlServer
{
    enum K { Word, Ident, Str, Num, Var, Op, Space }

    class Node
    {
        public K Kind;
        public string Text;           // Word/Num/Var/Op/Space: the text; Ident: the bare name; Str: the raw literal incl. quotes
        public List<Node> Items;      // non-null for a parenthesised group
        public int Pos;               // start in the source text
        public bool Raw;              // a whole statement passed on untranslated (MariaDB routine bodies)
        public bool IsGroup => Items != null;
        public bool Is(string word) => !IsGroup && Kind == K.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string op) => !IsGroup && Kind == K.Op && Text == op;
        public bool IsName(string name) => !IsGroup && (Kind == K.Word || Kind == K.Ident) && string.Equals(Text, name, StringComparison.OrdinalIgnoreCase);
        public static Node W(string t) => new Node { Kind = K.Word, Text = t };
        public static Node O(string t) => new Node { Kind = K.Op, Text = t };
        public static Node Sp => new Node { Kind = K.Space, Text = " " };
        public static Node G(List<Node> items) => new Node { Items = items };
    }

    sealed class Translator
    {
        /// <summary>@@ROWCOUNT of the previous statement, substituted as a literal.</summary>
        public long RowCount;
        /// <summary>Output parameters of the current request: their @names are rewritten to session variables.</summary>
        public ISet<string> OutputParams = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public static string OutVar(string name) => "@__o_" + name.TrimStart('@');
        /// <summary>Result column names given to CAST(.. AS bit)/CONVERT(bit, ..): they go back to the client as bit.</summary>
        public ISet<string> BitColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        // ---------------------------------------------------------------- tokenizer

        public static List<Node> Tokenize(string sql)
        {
            var list = new List<Node>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                int start = i, before = list.Count;
                Step();
                if (list.Count > before) list[list.Count - 1].Pos = start;
            }
            return list;

            void Step()
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c))
                {
                    int s = i; while (i < n && char.IsWhiteSpace(sql[i])) i++;
                    list.Add(new Node { Kind = K.Space, Text = sql.Substring(s, i - s) });
                }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    list.Add(new Node { Kind = K.Space, Text = "\n" });
                }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2;
                    list.Add(new Node { Kind = K.Space, Text = " " });
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    int s = i; if (c != '\'') i++;
                    i++;
                    while (i < n) { if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') i += 2; else break; } else i++; }
                    i++;
                    list.Add(new Node { Kind = K.Str, Text = sql.Substring(s, Math.Min(i, n) - s) });
                }
                else if (c == '[' || c == '"' || c == '`')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder(); i++;
                    while (i < n) { if (sql[i] == close) { if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; } else break; } else sb.Append(sql[i++]); }
                    i++;
                    list.Add(new Node { Kind = K.Ident, Text = sb.ToString() });
                }
                else if (c == '@')
                {
                    int s = i; i++;
                    if (i < n && sql[i] == '@') i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '$' || sql[i] == '#' || sql[i] == '@')) i++;
                    list.Add(new Node { Kind = K.Var, Text = sql.Substring(s, i - s) });
                }
                else if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                {
                    int s = i; i += 2;
                    while (i < n && Uri.IsHexDigit(sql[i])) i++;
                    list.Add(new Node { Kind = K.Num, Text = sql.Substring(s, i - s) });
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    int s = i;
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(sql[i])) i++; }
                    list.Add(new Node { Kind = K.Num, Text = sql.Substring(s, i - s) });
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int s = i;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '$' || sql[i] == '#')) i++;
                    list.Add(new Node { Kind = K.Word, Text = sql.Substring(s, i - s) });
                }
                else
                {
                    string two = i + 1 < n ? sql.Substring(i, 2) : null;
                    if (two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "+=" || two == "-=" || two == "::") { list.Add(Node.O(two)); i += 2; }
                    else { list.Add(Node.O(c.ToString())); i++; }
                }
            }
        }

        /// <summary>Nests parenthesised runs into groups.</summary>
        static List<Node> Nest(List<Node> flat)
        {
            var stack = new Stack<List<Node>>();
            var cur = new List<Node>();
            foreach (var t in flat)
            {
                if (t.IsOp("(")) { stack.Push(cur); cur = new List<Node>(); }
                else if (t.IsOp(")") && stack.Count > 0) { var g = Node.G(cur); cur = stack.Pop(); cur.Add(g); }
                else cur.Add(t);
            }
            while (stack.Count > 0) { var g = Node.G(cur); cur = stack.Pop(); cur.Add(g); }
            return cur;
        }

        public static string Render(IEnumerable<Node> nodes)
        {
            var sb = new StringBuilder();
            Render(nodes, sb);
            return sb.ToString();
        }

        static void Render(IEnumerable<Node> nodes, StringBuilder sb)
        {
            foreach (var t in nodes)
            {
                if (t.IsGroup) { sb.Append('('); Render(t.Items, sb); sb.Append(')'); }
                else if (t.Kind == K.Ident) sb.Append('`').Append(t.Text.Replace("`", "``")).Append('`');
                else if (t.Kind == K.Str) sb.Append(t.Text.Replace("\\", "\\\\")); // a T-SQL backslash is a plain character
                else
                {
                    // Keep a space between words that would otherwise run together.
                    if (sb.Length > 0 && t.Text.Length > 0 && IsWordChar(sb[sb.Length - 1]) && IsWordChar(t.Text[0])) sb.Append(' ');
                    sb.Append(t.Text);
                }
            }
        }

        static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@';

        // ---------------------------------------------------------------- statements

        static readonly HashSet<string> StatementStarts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "SELECT", "INSERT", "UPDATE", "DELETE", "EXEC", "EXECUTE", "DECLARE", "USE", "TRUNCATE", "DROP", "CREATE", "ALTER", "PRINT", "SET" };

        /// <summary>Splits a batch into statements (token lists) at ';' and where a new statement keyword starts at depth 0.</summary>
        public static List<List<Node>> Split(string batch)
        {
            var tokens = Tokenize(batch);
            var result = new List<List<Node>>();
            var cur = new List<Node>();
            int depth = 0;
            bool rawBody = false; // CREATE PROCEDURE/FUNCTION/TRIGGER...: the rest is one statement
            void Flush() { if (cur.Any(t => t.Kind != K.Space)) result.Add(cur); cur = new List<Node>(); }
            for (int i = 0; i < tokens.Count; i++)
            {
                var t = tokens[i];
                if (rawBody) continue;
                if (t.IsOp("(")) depth++;
                else if (t.IsOp(")")) depth--;
                if (depth == 0 && t.IsOp(";")) { Flush(); continue; }
                if (depth == 0 && t.Kind == K.Word && StatementStarts.Contains(t.Text) && StartsNewStatement(cur, t)) Flush();
                cur.Add(t);
                var words = cur.Where(x => x.Kind == K.Word).Take(4).Select(x => x.Text.ToUpperInvariant()).ToList();
                if (words.Count >= 2 && (words[0] == "CREATE" || words[0] == "ALTER") &&
                    words.Skip(1).Any(w => w == "PROCEDURE" || w == "PROC" || w == "FUNCTION" || w == "TRIGGER" || w == "EVENT"))
                {
                    rawBody = true;
                    cur = new List<Node> { new Node { Kind = K.Word, Text = batch.Substring(cur[0].Pos), Raw = true } };
                }
            }
            Flush();
            return result;
        }

        static bool StartsNewStatement(List<Node> cur, Node word)
        {
            var words = cur.Where(x => x.Kind != K.Space).ToList();
            if (words.Count == 0) return false;
            var first = words[0].Kind == K.Word ? words[0].Text.ToUpperInvariant() : "";
            var prev = words[words.Count - 1];
            string w = word.Text.ToUpperInvariant();
            if (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.Is("AS") || prev.Is("THEN") || prev.Is("ELSE")
                || prev.Is("KEY") || prev.Is("FOR") || prev.Is("ON")) return false;
            if (first == "CREATE" || first == "ALTER" || first == "WITH" || first == "IF") return false;
            if (w == "SET") return first != "UPDATE";
            if (w == "SELECT" && first == "INSERT" && !words.Any(x => x.Is("VALUES"))) return false;
            if (w == "SELECT" && (first == "IF" || first == "WHILE")) return false;
            return true;
        }

        static readonly HashSet<string> BranchStarts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "IF" };

        /// <summary>
        /// IF cond stmt [ELSE stmt] (one statement per branch, as EF's existence checks send it) as a MariaDB
        /// compound statement; null when the form is not that simple (BEGIN…END blocks, WHILE, …).
        /// </summary>
        public string TranslateIf(List<Node> statement)
        {
            var inner = IfBody(statement.Where(t => !t.IsGroup).ToList());
            return inner == null ? null : "BEGIN NOT ATOMIC " + inner + "; END";
        }

        string IfBody(List<Node> toks)
        {
            int at = toks.FindIndex(t => t.Kind != K.Space);
            if (at < 0 || !toks[at].Is("IF") || toks.Any(t => t.Is("BEGIN") || t.Is("WHILE") || t.Is("DECLARE"))) return null;
            int depth = 0, then = -1, els = -1;
            for (int i = at + 1; i < toks.Count; i++)
            {
                if (toks[i].IsOp("(")) depth++;
                else if (toks[i].IsOp(")")) depth--;
                else if (depth == 0 && then < 0 && toks[i].Kind == K.Word && BranchStarts.Contains(toks[i].Text) && !toks[i].Is("IF")) then = i;
                else if (depth == 0 && then >= 0 && toks[i].Is("ELSE")) { els = i; break; }
                else if (depth == 0 && then >= 0 && toks[i].Is("IF")) return null; // IF nested in the THEN branch
            }
            if (then < 0) return null;
            string cond = Translate(toks.GetRange(at + 1, then - at - 1));
            string thenSql = Translate(toks.GetRange(then, (els < 0 ? toks.Count : els) - then));
            string elseSql = null;
            if (els >= 0)
            {
                var rest = toks.GetRange(els + 1, toks.Count - els - 1);
                elseSql = rest.FirstOrDefault(t => t.Kind != K.Space)?.Is("IF") == true ? IfBody(rest) : Translate(rest);
                if (elseSql == null) return null;
            }
            return $"IF {cond} THEN {thenSql};" + (elseSql != null ? $" ELSE {elseSql};" : "") + " END IF";
        }

        // ---------------------------------------------------------------- rewriting

        /// <summary>Rewrites one T-SQL statement into MariaDB SQL.</summary>
        public string Translate(List<Node> statement)
        {
            var nodes = Nest(statement.Select(t => new Node { Kind = t.Kind, Text = t.Text }).ToList());
            nodes = Rewrite(nodes);
            return Render(nodes).Trim();
        }

        List<Node> Rewrite(List<Node> seq)
        {
            for (int i = 0; i < seq.Count; i++)
                if (seq[i].IsGroup) seq[i] = Node.G(Rewrite(seq[i].Items));

            NoteBitColumns(seq);
            var o = new List<Node>();
            string limit = null, offset = null;
            for (int i = 0; i < seq.Count; i++)
            {
                var t = seq[i];
                int next = NextSolid(seq, i + 1);
                var nt = next < seq.Count ? seq[next] : null;

                // schema prefixes: dbo.X, [dbo].X, db.dbo.X, db..X
                if ((t.Kind == K.Word || t.Kind == K.Ident) && t.IsName("dbo") && nt != null && nt.IsOp(".")) { i = next; continue; }
                if (t.IsOp(".") && nt != null && nt.IsOp(".") && next == i + 1) { continue; }

                if (t.Kind == K.Var)
                {
                    string v = t.Text.ToUpperInvariant();
                    if (v == "@@IDENTITY") { o.AddRange(Tokenize("CAST(LAST_INSERT_ID() AS DECIMAL(38,0))")); continue; }
                    if (v == "@@ROWCOUNT") { o.Add(new Node { Kind = K.Num, Text = RowCount.ToString(CultureInfo.InvariantCulture) }); continue; }
                    if (v == "@@TRANCOUNT") { o.Add(Node.W("@@in_transaction")); continue; }
                    if (v == "@@SPID") { o.AddRange(Tokenize("CONNECTION_ID()")); continue; }
                    if (v == "@@ERROR") { o.Add(new Node { Kind = K.Num, Text = "0" }); continue; }
                    if (v == "@@VERSION") { o.Add(new Node { Kind = K.Str, Text = "'Microsoft SQL Server 2012 (stand-in on MariaDB)'" }); continue; }
                    if (OutputParams.Contains(t.Text)) { o.Add(new Node { Kind = K.Var, Text = OutVar(t.Text) }); continue; }
                }

                // DELETE [t] WHERE .. (no FROM)
                if (t.Is("DELETE") && nt != null && !nt.Is("FROM") && !seq.Skip(next).Any(x => x.Is("FROM")))
                {
                    o.Add(t); o.Add(Node.Sp); o.Add(Node.W("FROM"));
                    continue;
                }
                // '12/31/2024 [1:05:00 PM]': SQL Server (us_english) reads such a literal as a date; MariaDB needs ISO
                if (t.Kind == K.Str && !t.IsGroup && UsDate(t.Text) is string iso) { o.Add(new Node { Kind = K.Str, Text = iso }); continue; }
                if (t.Is("CURRENT_TIMESTAMP")) { o.AddRange(Tokenize("NOW()")); continue; }
                if (t.Is("SYSTEM_USER") || t.Is("SESSION_USER")) { o.AddRange(Tokenize("CURRENT_USER()")); continue; }

                // TOP n [PERCENT] after SELECT [DISTINCT|ALL]
                if (t.Is("TOP") && o.Count > 0 && PrevSolid(o) is Node p && (p.Is("SELECT") || p.Is("DISTINCT") || p.Is("ALL")) && nt != null)
                {
                    limit = nt.IsGroup ? Render(nt.Items) : nt.Text;
                    i = next;
                    int after = NextSolid(seq, i + 1);
                    if (after < seq.Count && seq[after].Is("PERCENT")) i = after;
                    if (after < seq.Count && seq[after].Is("WITH") && NextSolid(seq, after + 1) < seq.Count && seq[NextSolid(seq, after + 1)].Is("TIES")) i = NextSolid(seq, after + 1);
                    continue;
                }

                // OFFSET n ROWS [FETCH NEXT|FIRST m ROWS ONLY]
                if (t.Is("OFFSET") && nt != null && (nt.Kind == K.Num || nt.Kind == K.Var || nt.IsGroup))
                {
                    int rows = NextSolid(seq, next + 1);
                    if (rows < seq.Count && (seq[rows].Is("ROWS") || seq[rows].Is("ROW")))
                    {
                        offset = nt.IsGroup ? Render(nt.Items) : nt.Text;
                        i = rows;
                        int f = NextSolid(seq, i + 1);
                        if (f < seq.Count && seq[f].Is("FETCH"))
                        {
                            int nf = NextSolid(seq, f + 1), m = NextSolid(seq, nf + 1), r2 = NextSolid(seq, m + 1), only = NextSolid(seq, r2 + 1);
                            if (only < seq.Count)
                            {
                                limit = seq[m].IsGroup ? Render(seq[m].Items) : seq[m].Text;
                                i = only;
                            }
                        }
                        continue;
                    }
                }

                // table hints: WITH (NOLOCK ...), or a bare (NOLOCK)
                if (t.Is("WITH") && nt != null && nt.IsGroup && IsHintGroup(nt)) { i = next; continue; }
                if (t.IsGroup && IsHintGroup(t) && o.Count > 0 && (PrevSolid(o)?.Kind == K.Ident || PrevSolid(o)?.Kind == K.Word)) continue;

                if (t.Is("COLLATE") && nt != null) { i = next; continue; }

                // catalog views: INFORMATION_SCHEMA.TABLES/COLUMNS of the current database, in schema dbo
                if (t.IsName("INFORMATION_SCHEMA") && nt != null && nt.IsOp(".") && NextSolid(seq, next + 1) is int view && view < seq.Count
                    && (seq[view].IsName("TABLES") || seq[view].IsName("COLUMNS")))
                {
                    bool tables = seq[view].IsName("TABLES");
                    o.AddRange(Tokenize(tables
                        ? "(SELECT TABLE_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, TABLE_NAME, CASE TABLE_TYPE WHEN 'VIEW' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE())"
                        : "(SELECT TABLE_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, TABLE_NAME, COLUMN_NAME, ORDINAL_POSITION, COLUMN_DEFAULT, IS_NULLABLE, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE())"));
                    int after = NextSolid(seq, view + 1);
                    bool aliased = after < seq.Count && !seq[after].IsGroup && (seq[after].Kind == K.Ident || seq[after].Kind == K.Word && !AliasStops.Contains(seq[after].Text));
                    if (!aliased) o.AddRange(Tokenize(tables ? " AS TABLES" : " AS COLUMNS"));
                    i = view; continue;
                }
                if (t.IsName("sys") && nt != null && nt.IsOp(".") && NextSolid(seq, next + 1) is int dbs && dbs < seq.Count && seq[dbs].IsName("databases"))
                {
                    o.AddRange(Tokenize("(SELECT SCHEMA_NAME AS name FROM information_schema.SCHEMATA) AS sys_databases"));
                    i = dbs; continue;
                }

                // column.value('xpath', 'type') of an XML column: MariaDB's ExtractValue ("(path)[n]" read as "path[n]",
                // the form its XPath takes), cast to the type; a missing node is NULL as in SQL Server
                if (t.IsOp(".") && nt != null && nt.Is("value") && NextSolid(seq, next + 1) is int vg && vg < seq.Count && seq[vg].IsGroup
                    && Args(seq[vg].Items) is var xa && xa.Count == 2 && xa[0].Count == 1 && xa[0][0].Kind == K.Str && xa[1].Count == 1 && xa[1][0].Kind == K.Str)
                {
                    int c = o.Count - 1;
                    while (c >= 2 && o[c - 1].IsOp(".") && (o[c - 2].Kind == K.Ident || o[c - 2].Kind == K.Word)) c -= 2;
                    var column = o.GetRange(c, o.Count - c);
                    o.RemoveRange(c, o.Count - c);
                    string path = System.Text.RegularExpressions.Regex.Replace(xa[0][0].Text.TrimStart('N', 'n').Trim('\''), @"^\((.*)\)(\[\d+\])$", "$1$2");
                    string type = MapType(Tokenize(xa[1][0].Text.TrimStart('N', 'n').Trim('\'')), out _);
                    o.AddRange(Seq("CAST(NULLIF(ExtractValue(", column, ", '" + path.Replace("'", "''") + "'), '') AS " + type + ")"));
                    i = vg; continue;
                }

                // function calls
                if (t.Kind == K.Word && nt != null && nt.IsGroup)
                {
                    var rep = Function(t.Text.ToUpperInvariant(), nt.Items);
                    if (rep != null)
                    {
                        o.AddRange(rep);
                        i = next; continue;
                    }
                }
                o.Add(t);
            }

            o = Concat(o);
            if (offset != null || limit != null)
            {
                // LIMIT goes at the end of this query level (before a trailing FOR/OPTION clause is not needed here).
                while (o.Count > 0 && o[o.Count - 1].Kind == K.Space) o.RemoveAt(o.Count - 1);
                o.Add(Node.Sp);
                o.AddRange(Tokenize(limit != null ? $"LIMIT {limit}" : "LIMIT 18446744073709551615"));
                if (offset != null) { o.Add(Node.Sp); o.AddRange(Tokenize($"OFFSET {offset}")); }
            }
            return o;
        }

        /// <summary>Select-list items that are CAST(.. AS bit)/CONVERT(bit, ..) (also inside CASE) and have an alias.</summary>
        void NoteBitColumns(List<Node> seq)
        {
            int sel = seq.FindIndex(x => x.Is("SELECT"));
            if (sel < 0) return;
            var item = new List<Node>();
            for (int i = sel + 1; i <= seq.Count; i++)
            {
                if (i == seq.Count || seq[i].IsOp(",") || seq[i].Is("FROM") || seq[i].Is("INTO"))
                {
                    var solid = item.Where(x => x.IsGroup || x.Kind != K.Space).ToList();
                    bool isBit = false;
                    for (int k = 0; k + 1 < solid.Count; k++)
                    {
                        if (!solid[k + 1].IsGroup) continue;
                        var inner = solid[k + 1].Items.Where(x => x.IsGroup || x.Kind != K.Space).ToList();
                        if (inner.Count == 0) continue;
                        if ((solid[k].Is("CAST") || solid[k].Is("TRY_CAST")) && inner[inner.Count - 1].Is("bit")) isBit = true;
                        if ((solid[k].Is("CONVERT") || solid[k].Is("TRY_CONVERT")) && inner[0].Is("bit")) isBit = true;
                    }
                    if (isBit && solid.Count >= 3 && solid[solid.Count - 2].Is("AS") && !solid[solid.Count - 1].IsGroup)
                        BitColumns.Add(solid[solid.Count - 1].Kind == K.Str ? solid[solid.Count - 1].Text.Trim('\'') : solid[solid.Count - 1].Text);
                    item.Clear();
                    if (i == seq.Count || !seq[i].IsOp(",")) break;
                    continue;
                }
                item.Add(seq[i]);
            }
        }

        static readonly System.Text.RegularExpressions.Regex UsDatePattern = new System.Text.RegularExpressions.Regex(
            @"^N?'\s*(\d{1,2})/(\d{1,2})/(\d{2}|\d{4})(?:\s+(\d{1,2}):(\d{2})(?::(\d{2})(?:\.(\d{1,3}))?)?\s*([AaPp][Mm])?)?\s*'$");

        static string UsDate(string literal)
        {
            var m = UsDatePattern.Match(literal);
            if (!m.Success) return null;
            int month = int.Parse(m.Groups[1].Value), day = int.Parse(m.Groups[2].Value), year = int.Parse(m.Groups[3].Value);
            if (m.Groups[3].Value.Length == 2) year += year < 50 ? 2000 : 1900;
            int hour = m.Groups[4].Success ? int.Parse(m.Groups[4].Value) : 0, minute = m.Groups[5].Success ? int.Parse(m.Groups[5].Value) : 0;
            int second = m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : 0;
            if (m.Groups[8].Success)
            {
                bool pm = char.ToUpperInvariant(m.Groups[8].Value[0]) == 'P';
                if (hour == 12) hour = pm ? 12 : 0; else if (pm) hour += 12;
            }
            if (month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month) || hour > 23 || minute > 59 || second > 59) return null;
            string frac = m.Groups[7].Success ? "." + m.Groups[7].Value : "";
            return $"'{year:0000}-{month:00}-{day:00} {hour:00}:{minute:00}:{second:00}{frac}'";
        }

        static readonly HashSet<string> AliasStops = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "WHERE", "ORDER", "GROUP", "HAVING", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER", "ON", "UNION", "LIMIT", "OFFSET", "EXCEPT", "INTERSECT" };

        static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "NOLOCK", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "READUNCOMMITTED", "READCOMMITTED", "TABLOCK", "TABLOCKX", "PAGLOCK", "XLOCK", "NOWAIT", "SERIALIZABLE", "REPEATABLEREAD" };

        static bool IsHintGroup(Node g) => g.Items.Where(x => x.Kind != K.Space && !x.IsOp(",")).All(x => x.Kind == K.Word && Hints.Contains(x.Text)) && g.Items.Any(x => x.Kind == K.Word);

        static int NextSolid(List<Node> seq, int i) { while (i < seq.Count && !seq[i].IsGroup && seq[i].Kind == K.Space) i++; return i; }
        static Node PrevSolid(List<Node> seq) { for (int i = seq.Count - 1; i >= 0; i--) if (seq[i].IsGroup || seq[i].Kind != K.Space) return seq[i]; return null; }

        /// <summary>Splits a group's items at top-level commas into argument lists (spaces trimmed).</summary>
        static List<List<Node>> Args(List<Node> items)
        {
            var args = new List<List<Node>> { new List<Node>() };
            foreach (var t in items) { if (t.IsOp(",")) args.Add(new List<Node>()); else args[args.Count - 1].Add(t); }
            return args.Select(Trim).ToList();
        }

        static List<Node> Trim(List<Node> a)
        {
            int s = 0, e = a.Count;
            while (s < e && !a[s].IsGroup && a[s].Kind == K.Space) s++;
            while (e > s && !a[e - 1].IsGroup && a[e - 1].Kind == K.Space) e--;
            return a.GetRange(s, e - s);
        }

        static List<Node> Call(string name, params List<Node>[] args)
        {
            var items = new List<Node>();
            for (int i = 0; i < args.Length; i++) { if (i > 0) { items.Add(Node.O(",")); items.Add(Node.Sp); } items.AddRange(args[i]); }
            return new List<Node> { Node.W(name), Node.G(items) };
        }

        static List<Node> Seq(params object[] parts)
        {
            var r = new List<Node>();
            foreach (var p in parts)
                if (p is string s) r.AddRange(Tokenize(s));
                else if (p is List<Node> l) r.AddRange(l);
                else if (p is Node n) r.Add(n);
            return Nest(r);
        }

        static List<Node> Paren(List<Node> x) => new List<Node> { Node.G(x) };

        static string Part(List<Node> arg)
        {
            var w = arg.FirstOrDefault(x => x.Kind == K.Word || x.Kind == K.Ident || x.Kind == K.Str);
            string p = w?.Text.Trim('\'').ToLowerInvariant() ?? "";
            switch (p)
            {
                case "yy": case "yyyy": case "year": return "YEAR";
                case "qq": case "q": case "quarter": return "QUARTER";
                case "mm": case "m": case "month": return "MONTH";
                case "dy": case "y": case "dayofyear": return "DAYOFYEAR";
                case "dd": case "d": case "day": return "DAY";
                case "wk": case "ww": case "week": return "WEEK";
                case "dw": case "w": case "weekday": return "WEEKDAY";
                case "hh": case "hour": return "HOUR";
                case "mi": case "n": case "minute": return "MINUTE";
                case "ss": case "s": case "second": return "SECOND";
                case "ms": case "millisecond": return "MILLISECOND";
                default: return p.ToUpperInvariant();
            }
        }

        List<Node> Function(string name, List<Node> items)
        {
            var a = Args(items);
            switch (name)
            {
                case "ISNULL": return Call("IFNULL", a.ToArray());
                case "GETDATE": return Tokenize("NOW()");
                case "SYSDATETIME": return Tokenize("NOW(6)");
                case "GETUTCDATE": case "SYSUTCDATETIME": return Tokenize("UTC_TIMESTAMP()");
                case "NEWID": return Tokenize("UUID()");
                case "LEN": return Call("CHAR_LENGTH", Call("RTRIM", a[0]));
                case "DATALENGTH": return Call("LENGTH", a.ToArray());
                case "CHARINDEX": return Call("LOCATE", a.ToArray());
                case "REPLICATE": return Call("REPEAT", a.ToArray());
                case "STUFF": return Call("INSERT", a.ToArray());
                case "IIF": return Call("IF", a.ToArray());
                case "EOMONTH": return a.Count == 1 ? Call("LAST_DAY", a[0]) : Call("LAST_DAY", Seq("DATE_ADD(", a[0], ", INTERVAL ", Paren(a[1]), " MONTH)"));
                case "SCOPE_IDENTITY": case "IDENT_CURRENT": return Tokenize("CAST(LAST_INSERT_ID() AS DECIMAL(38,0))");
                case "DB_NAME": return Tokenize("DATABASE()");
                case "DB_ID": return Seq("(SELECT 1 FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = ", a[0], ")");
                case "OBJECT_ID":
                {
                    // OBJECT_ID(N'[dbo].[tName]'): 1 when the table/view exists, else NULL
                    string obj = a[0].FirstOrDefault(x => x.Kind == K.Str)?.Text.TrimStart('N', 'n').Trim('\'') ?? "";
                    string bare = Tokenize(obj).Where(x => x.Kind == K.Word || x.Kind == K.Ident).Select(x => x.Text).LastOrDefault() ?? obj;
                    return Tokenize($"(SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = '{bare.Replace("'", "''")}')");
                }
                case "SUSER_SNAME": case "SUSER_NAME": case "USER_NAME": return Tokenize("CURRENT_USER()");
                case "STR": return Seq("CAST(", Paren(a[0]), " AS CHAR)");
                case "SERVERPROPERTY":
                {
                    string prop = a[0].FirstOrDefault(x => x.Kind == K.Str)?.Text.TrimStart('N', 'n').Trim('\'') ?? "";
                    switch (prop.ToLowerInvariant())
                    {
                        case "engineedition": return Tokenize("3");
                        case "productversion": return Tokenize("'11.0.7001.0'");
                        case "edition": return Tokenize("'Developer Edition (64-bit)'");
                        case "productlevel": return Tokenize("'RTM'");
                        case "servername": case "machinename": return Tokenize("'DPMS-SQLSTUB'");
                        default: return Tokenize("NULL");
                    }
                }
                case "DATEADD":
                {
                    if (a.Count != 3) return null;
                    string part = Part(a[0]);
                    if (part == "WEEKDAY" || part == "DAYOFYEAR") part = "DAY";
                    var n = Paren(a[1]);
                    if (part == "MILLISECOND") { part = "MICROSECOND"; n = Seq(Paren(a[1]), "*1000"); }
                    return Seq("DATE_ADD(", a[2], ", INTERVAL ", n, " " + part + ")");
                }
                case "DATEDIFF":
                {
                    if (a.Count != 3) return null;
                    string part = Part(a[0]);
                    var x = Paren(a[1]); var y = Paren(a[2]);
                    switch (part)
                    {
                        case "DAY": case "DAYOFYEAR": case "WEEKDAY": return Seq("DATEDIFF(", y, ", ", x, ")");
                        case "YEAR": return Seq("(YEAR(", y, ")-YEAR(", x, "))");
                        case "QUARTER": return Seq("((YEAR(", y, ")*4+QUARTER(", y, "))-(YEAR(", x, ")*4+QUARTER(", x, ")))");
                        case "MONTH": return Seq("((YEAR(", y, ")*12+MONTH(", y, "))-(YEAR(", x, ")*12+MONTH(", x, ")))");
                        case "WEEK": return Seq("FLOOR((DATEDIFF(", y, ", ", x, ")+DAYOFWEEK(", x, ")-1)/7)");
                        case "MILLISECOND": return Seq("(TIMESTAMPDIFF(MICROSECOND, ", x, ", ", y, ") DIV 1000)");
                        default: return Seq("TIMESTAMPDIFF(" + part + ", ", x, ", ", y, ")");
                    }
                }
                case "DATEPART":
                {
                    if (a.Count != 2) return null;
                    var d = Paren(a[1]);
                    switch (Part(a[0]))
                    {
                        case "YEAR": return Call("YEAR", d);
                        case "QUARTER": return Call("QUARTER", d);
                        case "MONTH": return Call("MONTH", d);
                        case "DAYOFYEAR": return Call("DAYOFYEAR", d);
                        case "DAY": return Call("DAY", d);
                        case "WEEK": return Seq("WEEK(", d, ", 0)+1");
                        case "WEEKDAY": return Call("DAYOFWEEK", d);
                        case "HOUR": return Call("HOUR", d);
                        case "MINUTE": return Call("MINUTE", d);
                        case "SECOND": return Call("SECOND", d);
                        case "MILLISECOND": return Seq("(MICROSECOND(", d, ") DIV 1000)");
                        default: return null;
                    }
                }
                case "DATENAME":
                {
                    if (a.Count != 2) return null;
                    var d = Paren(a[1]);
                    switch (Part(a[0]))
                    {
                        case "MONTH": return Call("MONTHNAME", d);
                        case "WEEKDAY": return Call("DAYNAME", d);
                        default: return Seq("CAST(", Function("DATEPART", Seq(a[0], ",", a[1])), " AS CHAR)");
                    }
                }
                case "CAST": case "TRY_CAST":
                {
                    // CAST(expr AS type)
                    int asAt = items.FindLastIndex(x => x.Is("AS"));
                    if (asAt < 0) return null;
                    var expr = Trim(items.GetRange(0, asAt));
                    var type = Trim(items.GetRange(asAt + 1, items.Count - asAt - 1));
                    return Seq("CAST(", expr, " AS ", MapType(type, out _), ")");
                }
                case "CONVERT": case "TRY_CONVERT":
                {
                    if (a.Count < 2) return null;
                    string target = MapType(a[0], out int? charLen);
                    string style = a.Count > 2 ? Render(a[2]).Trim() : null;
                    string fmt = style != null ? DateStyle(style) : null;
                    if (target.StartsWith("CHAR") && fmt != null)
                    {
                        var f = Seq("DATE_FORMAT(", a[1], ", '" + fmt + "')");
                        return charLen.HasValue ? Seq("LEFT(", f, ", " + charLen.Value + ")") : f;
                    }
                    if ((target == "DATETIME" || target == "DATE") && fmt != null)
                        return Seq("CAST(STR_TO_DATE(", a[1], ", '" + fmt + "') AS " + target + ")");
                    return Seq("CAST(", a[1], " AS ", target, ")");
                }
            }
            return null;
        }

        static string DateStyle(string style)
        {
            switch (style)
            {
                case "1": return "%m/%d/%y";
                case "101": return "%m/%d/%Y";
                case "3": return "%d/%m/%y";
                case "103": return "%d/%m/%Y";
                case "104": return "%d.%m.%Y";
                case "105": return "%d-%m-%Y";
                case "106": return "%d %b %Y";
                case "107": return "%b %d, %Y";
                case "8": case "108": return "%H:%i:%s";
                case "10": return "%m-%d-%y";
                case "110": return "%m-%d-%Y";
                case "111": return "%Y/%m/%d";
                case "12": return "%y%m%d";
                case "112": return "%Y%m%d";
                case "100": case "0": return "%b %e %Y %l:%i%p";
                case "20": case "120": return "%Y-%m-%d %H:%i:%s";
                case "21": case "121": case "126": return "%Y-%m-%d %H:%i:%s.%f";
                case "23": return "%Y-%m-%d";
                default: return null;
            }
        }

        /// <summary>A SQL Server type name (tokens) as a MariaDB CAST target.</summary>
        static string MapType(List<Node> type, out int? charLen)
        {
            charLen = null;
            var nameNode = type.FirstOrDefault(x => x.Kind == K.Word || x.Kind == K.Ident);
            string name = nameNode?.Text.ToLowerInvariant() ?? "";
            var g = type.FirstOrDefault(x => x.IsGroup);
            var nums = g?.Items.Where(x => x.Kind == K.Num).Select(x => x.Text).ToList() ?? new List<string>();
            switch (name)
            {
                case "int": case "integer": case "smallint": case "tinyint": case "bigint": return "SIGNED";
                case "bit": return "UNSIGNED";
                case "decimal": case "numeric": return nums.Count == 2 ? $"DECIMAL({nums[0]},{nums[1]})" : nums.Count == 1 ? $"DECIMAL({nums[0]},0)" : "DECIMAL(18,0)";
                case "money": case "smallmoney": return "DECIMAL(19,4)";
                case "float": case "real": return "DOUBLE";
                case "datetime": case "smalldatetime": case "datetime2": case "datetimeoffset": return "DATETIME";
                case "date": return "DATE";
                case "time": return "TIME";
                case "uniqueidentifier": return "CHAR(36)";
                case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": return "BINARY";
                case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "sysname": case "xml": case "sql_variant":
                    if (nums.Count == 1) { charLen = int.Parse(nums[0], CultureInfo.InvariantCulture); return $"CHAR({nums[0]})"; }
                    if (g == null && (name == "varchar" || name == "nvarchar" || name == "char" || name == "nchar")) { charLen = 30; return "CHAR(30)"; }
                    return "CHAR";
                default: return Render(type);
            }
        }

        static readonly HashSet<string> StringFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "CONCAT", "DATE_FORMAT", "LEFT", "RIGHT", "SUBSTRING", "LTRIM", "RTRIM", "TRIM", "UPPER", "LOWER", "REPLACE", "REPEAT", "SPACE", "MONTHNAME", "DAYNAME", "INSERT", "CONCAT_WS" };

        static bool IsStringy(List<Node> operand)
        {
            var s = Trim(operand);
            if (s.Count == 0) return false;
            if (s[0].Kind == K.Str) return true;
            if (s.Count == 1 && s[0].IsGroup) return IsStringy(s[0].Items);
            if (s.Count >= 2 && s[0].Kind == K.Word && s[1].IsGroup)
            {
                if (StringFunctions.Contains(s[0].Text)) return true;
                if (s[0].Is("CAST")) return s[1].Items.Any(x => x.Is("CHAR"));
                if (s[0].Is("IFNULL") || s[0].Is("COALESCE")) return Args(s[1].Items).Any(IsStringy);
            }
            return false;
        }

        static readonly HashSet<string> ExprBreaks = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "SELECT", "FROM", "WHERE", "AND", "OR", "AS", "ON", "WHEN", "THEN", "ELSE", "END", "CASE", "SET", "VALUES", "ORDER", "GROUP", "BY", "HAVING",
          "JOIN", "LEFT", "RIGHT", "INNER", "OUTER", "CROSS", "LIKE", "IN", "IS", "NOT", "BETWEEN", "UNION", "INTO", "DISTINCT", "LIMIT", "OFFSET", "ASC", "DESC", "RETURN", "EXISTS" };

        /// <summary>Rewrites a + b chains that join strings into CONCAT(a, b).</summary>
        static List<Node> Concat(List<Node> seq)
        {
            if (!seq.Any(x => x.IsOp("+"))) return seq;
            var o = new List<Node>();
            int i = 0;
            while (i < seq.Count)
            {
                // collect a run of expression tokens up to a break
                int s = i;
                while (i < seq.Count && !IsBreak(seq, i)) i++;
                var run = seq.GetRange(s, i - s);
                o.AddRange(ConcatRun(run));
                if (i < seq.Count) o.Add(seq[i++]);
            }
            return o;
        }

        static bool IsBreak(List<Node> seq, int i)
        {
            var t = seq[i];
            if (t.IsGroup) return false;
            if (t.Kind == K.Op && (t.Text == "," || t.Text == "=" || t.Text == "<" || t.Text == ">" || t.Text == "<=" || t.Text == ">=" || t.Text == "<>" || t.Text == "!=" || t.Text == ";")) return true;
            if (t.Kind == K.Word && ExprBreaks.Contains(t.Text))
            {
                // LEFT(...)/RIGHT(...) are functions, not joins
                int n = i + 1;
                if ((t.Is("LEFT") || t.Is("RIGHT")) && n < seq.Count && seq[n].IsGroup) return false;
                return true;
            }
            return false;
        }

        static List<Node> ConcatRun(List<Node> run)
        {
            if (!run.Any(x => x.IsOp("+"))) return run;
            var operands = new List<List<Node>> { new List<Node>() };
            foreach (var t in run) { if (t.IsOp("+")) operands.Add(new List<Node>()); else operands[operands.Count - 1].Add(t); }
            if (operands.Any(x => Trim(x).Count == 0) || !operands.Any(IsStringy)) return run;
            string lead = run.TakeWhile(x => !x.IsGroup && x.Kind == K.Space).Any() ? " " : "";
            string trail = run.AsEnumerable().Reverse().TakeWhile(x => !x.IsGroup && x.Kind == K.Space).Any() ? " " : "";
            return Seq(lead, Call("CONCAT", operands.Select(Trim).ToArray()), trail.Length > 0 ? Node.Sp : null);
        }
    }
}
