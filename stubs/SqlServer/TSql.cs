// Stand-in for Microsoft SQL Server for this project (TDS front, SQLite behind).
// This file: a small T-SQL tokenizer, the statement splitter and the rewrites of the
// T-SQL forms that SQLite lacks (TOP, ISNULL, select alias = expr, INSERT without INTO,
// dbo., IDENTITY, SCOPE_IDENTITY(), (max), GETDATE(), case-insensitive text columns,
// OBJECT_ID, sys.fn_my_permissions).
using System.Text;

namespace SqlServerStandIn;

enum K { Word, Quoted, Param, Num, Str, Op }

sealed class Tok
{
    public K Kind; public string Text; public string Ws;
    public Tok(K kind, string text, string ws = " ") { Kind = kind; Text = text; Ws = ws; }
    public bool Is(string w) => Kind == K.Word && Text.Equals(w, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string o) => Kind == K.Op && Text == o;
    public bool IsIdent => Kind == K.Quoted || Kind == K.Word && !TSql.Reserved.Contains(Text);
    /// <summary>The name without [brackets] or "quotes".</summary>
    public string Name => Kind == K.Quoted ? Text[1..^1].Replace(Text[0] == '[' ? "]]" : "\"\"", Text[0] == '[' ? "]" : "\"") : Text;
    public override string ToString() => Ws + Text;
}

static class TSql
{
    public static readonly HashSet<string> Reserved = new(StringComparer.OrdinalIgnoreCase) {
        "select", "from", "where", "group", "order", "by", "having", "union", "all", "distinct", "top", "as",
        "case", "when", "then", "else", "end", "and", "or", "not", "null", "is", "in", "exists", "like", "between",
        "insert", "into", "values", "update", "set", "delete", "join", "inner", "left", "right", "outer", "cross",
        "on", "create", "drop", "alter", "table", "view", "procedure", "proc", "exec", "execute", "if", "begin",
        "declare", "limit", "except", "intersect", "collate", "primary", "key", "default", "constraint" };

    static readonly HashSet<string> StatementWords = new(StringComparer.OrdinalIgnoreCase) {
        "select", "insert", "update", "delete", "create", "drop", "alter", "declare", "exec", "execute", "if",
        "set", "print", "begin", "commit", "rollback", "truncate" };

    public static List<Tok> Lex(string s)
    {
        var list = new List<Tok>();
        var ws = new StringBuilder();
        int i = 0, n = s.Length;
        char At(int j) => j < n ? s[j] : '\0';
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { ws.Append(c); i++; continue; }
            if (c == '-' && At(i + 1) == '-') { while (i < n && s[i] != '\n') i++; ws.Append(' '); continue; }
            if (c == '/' && At(i + 1) == '*')
            {
                int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = e < 0 ? n : e + 2; ws.Append(' '); continue;
            }
            int st = i; K k;
            if (c == '\'' || (c == 'N' || c == 'n') && At(i + 1) == '\'')
            {
                if (c != '\'') st = ++i; // N'..' is just '..' to SQLite
                for (i++; i < n; i++)
                    if (s[i] == '\'') { if (At(i + 1) == '\'') i++; else { i++; break; } }
                k = K.Str;
            }
            else if (c == '[' || c == '"')
            {
                char q = c == '[' ? ']' : '"';
                for (i++; i < n; i++)
                    if (s[i] == q) { if (At(i + 1) == q) i++; else { i++; break; } }
                k = K.Quoted;
            }
            else if (c == '0' && (At(i + 1) == 'x' || At(i + 1) == 'X'))
            {
                for (i += 2; i < n && Uri.IsHexDigit(s[i]); i++) { }
                list.Add(new Tok(K.Str, "X'" + s[(st + 2)..i] + "'", ws.ToString())); ws.Clear();
                continue;
            }
            else if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '#' or '$')) i++;
                k = K.Word;
            }
            else if (c == '@')
            {
                for (i++; i < n && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '@' or '#' or '$'); i++) { }
                k = K.Param;
            }
            else if (char.IsDigit(c) || c == '.' && char.IsDigit(At(i + 1)))
            {
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && (char.IsDigit(At(i + 1)) || At(i + 1) is '+' or '-' && char.IsDigit(At(i + 2))))
                    for (i += 2; i < n && char.IsDigit(s[i]); i++) { }
                k = K.Num;
            }
            else
            {
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                i += two is "<=" or ">=" or "<>" or "!=" or "||" or "==" ? 2 : 1;
                k = K.Op;
            }
            list.Add(new Tok(k, s[st..i], ws.ToString()));
            ws.Clear();
        }
        return list;
    }

    public static string Render(IEnumerable<Tok> t) => string.Concat(t).Trim();

    /// <summary>Index of the parenthesis closing the one at open.</summary>
    public static int Match(List<Tok> t, int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) d++;
            else if (t[i].IsOp(")") && --d == 0) return i;
        }
        throw new SqlError("Incorrect syntax: missing ')'.", 102);
    }

    /// <summary>Splits at top-level commas between from and to (exclusive) into [a, b) ranges.</summary>
    public static List<(int a, int b)> SplitCommas(List<Tok> t, int from, int to)
    {
        var r = new List<(int, int)>();
        int d = 0, a = from;
        for (int i = from; i < to; i++)
        {
            if (t[i].IsOp("(")) d++;
            else if (t[i].IsOp(")")) d--;
            else if (d == 0 && t[i].IsOp(",")) { r.Add((a, i)); a = i + 1; }
        }
        if (to > a) r.Add((a, to));
        return r;
    }

    /// <summary>
    /// Splits a batch into statements, at ';' and, as T-SQL allows, where a statement
    /// keyword begins a new statement. An IF keeps the one statement that follows it.
    /// </summary>
    public static List<List<Tok>> Split(List<Tok> t)
    {
        var result = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0, start = 0; // start: where the current (IF body) statement began in cur
        bool ifOpen = false;
        void Flush() { if (cur.Count > 0) result.Add(cur); cur = new List<Tok>(); start = 0; ifOpen = false; }
        foreach (var k in t)
        {
            if (depth == 0 && k.IsOp(";")) { Flush(); continue; }
            if (depth == 0 && cur.Count > start && StartsStatement(k, cur, start))
            {
                if (ifOpen) { ifOpen = false; start = cur.Count; }
                else Flush();
            }
            if (cur.Count == 0 && k.Is("if")) ifOpen = true;
            cur.Add(k);
            if (k.IsOp("(")) depth++;
            else if (k.IsOp(")")) depth--;
        }
        Flush();
        return result;
    }

    static bool StartsStatement(Tok k, List<Tok> cur, int start)
    {
        if (k.Kind != K.Word || !StatementWords.Contains(k.Text)) return false;
        var prev = cur[^1];
        var first = cur[start];
        if (prev.Is("on") && !first.Is("set") || prev.Is("for") || prev.Is("of")) return false; // ON DELETE, FOR UPDATE
        if (first.Is("with") && prev.IsOp(")")) return false; // WITH x AS (...) SELECT|UPDATE ...
        if (k.Is("select"))
        {
            if (prev.Is("union") || prev.Is("all") || prev.Is("except") || prev.Is("intersect") || prev.Is("as")) return false;
            // INSERT t SELECT, CREATE VIEW v AS SELECT
            if (first.Is("insert")) return cur.Skip(start).Any(x => x.Is("values") || x.Is("select"));
            if (first.Is("create") || first.Is("alter")) return cur.Skip(start).Any(x => x.Is("select"));
            return true;
        }
        if (k.Is("set"))
        { // not the SET of UPDATE t SET, nor ON DELETE SET NULL
            int u = cur.FindLastIndex(x => x.Is("update"));
            return !(prev.Is("delete") || prev.Is("update") || u >= start && !cur.Skip(u).Any(x => x.Is("set")));
        }
        if (k.Is("if")) return !(prev.Is("table") || prev.Is("view") || prev.Is("index") || prev.Is("procedure") || prev.Is("proc"));
        if (k.Is("drop") || k.Is("alter")) return !first.Is("alter");
        return true;
    }

    static readonly Dictionary<string, string> Functions = new(StringComparer.OrdinalIgnoreCase) {
        ["isnull"] = "ifnull", ["len"] = "length", ["scope_identity"] = "last_insert_rowid",
        ["getdate"] = "strftime('%Y-%m-%d %H:%M:%f','now','localtime'", ["tran"] = "TRANSACTION" };

    /// <summary>The object name as SQLite keeps it: without [brackets] and dbo.</summary>
    static string ObjName(string expr) => $"replace(replace(replace({expr},'[',''),']',''),'dbo.','')";

    const string Objects = "(SELECT name FROM sqlite_master WHERE type IN ('table','view') UNION SELECT name FROM __procs)";

    /// <summary>The general rewrites of one statement (no DDL specifics).</summary>
    public static List<Tok> Rewrite(List<Tok> src)
    {
        var t = new List<Tok>();
        Tok At(int j) => j < src.Count ? src[j] : new Tok(K.Op, "");
        for (int i = 0; i < src.Count; i++)
        {
            var k = src[i];
            if ((k.Is("dbo") || k.Kind == K.Quoted && k.Name.Equals("dbo", StringComparison.OrdinalIgnoreCase)) && At(i + 1).IsOp("."))
            {
                src[i + 2].Ws = k.Ws; i++; continue;
            }
            if (k.Is("sys") && At(i + 1).IsOp(".") && At(i + 2).Is("fn_my_permissions") && At(i + 3).IsOp("("))
            {
                int close = Match(src, i + 3);
                // Only the first argument is read, so the securable class is ignored and every
                // listed permission comes back. SQL Server filters by that class and returns only
                // the caller's effective permissions.
                string obj = ObjName(Render(Rewrite(src.GetRange(i + 4, SplitCommas(src, i + 4, close)[0].b - i - 4))));
                // The one login owns the database: every permission on every object that exists.
                string perms = "(VALUES ('SELECT'),('INSERT'),('UPDATE'),('DELETE'),('REFERENCES'),('EXECUTE'),('ALTER'),('CONTROL'),('TAKE OWNERSHIP'),('VIEW DEFINITION'))";
                Add(t, k.Ws, $"(SELECT o.name AS entity_name, '' AS subentity_name, p.column1 AS permission_name FROM {Objects} o, {perms} p WHERE o.name = {obj} COLLATE NOCASE " +
                    $"UNION ALL SELECT o.name, c.name, p.column1 FROM sqlite_master o, pragma_table_info(o.name) c, (VALUES ('SELECT'),('UPDATE'),('REFERENCES')) p WHERE o.type IN ('table','view') AND o.name = {obj} COLLATE NOCASE)");
                i = close; continue;
            }
            if (k.Is("object_id") && At(i + 1).IsOp("("))
            {
                int close = Match(src, i + 1);
                // The optional object-type argument is ignored, and the id is a SQLite rowid,
                // negated for procedures. SQL Server's OBJECT_ID filters by that type.
                string obj = ObjName(Render(Rewrite(src.GetRange(i + 2, SplitCommas(src, i + 2, close)[0].b - i - 2))));
                Add(t, k.Ws, $"coalesce((SELECT rowid FROM sqlite_master WHERE type IN ('table','view') AND name = {obj} COLLATE NOCASE), (SELECT -rowid FROM __procs WHERE name = {obj}))");
                i = close; continue;
            }
            if (k.Kind == K.Word && Functions.TryGetValue(k.Text, out var f) && (At(i + 1).IsOp("(") || k.Is("tran")))
            {
                if (k.Is("getdate")) { Add(t, k.Ws, f); i++; continue; } // keeps GETDATE's own ')'
                t.Add(new Tok(K.Word, f, k.Ws)); continue;
            }
            if (k.Kind == K.Param && k.Text.Equals("@@identity", StringComparison.OrdinalIgnoreCase)) { Add(t, k.Ws, "last_insert_rowid()"); continue; }
            if (k.Is("insert") && !At(i + 1).Is("into")) { t.Add(k); t.Add(new Tok(K.Word, "INTO")); continue; }
            if (k.Is("max") && At(i + 1).IsOp(")") && i > 0 && src[i - 1].IsOp("(")) { t.Add(new Tok(K.Num, "-1", k.Ws)); continue; }
            if (k.Is("clustered") || k.Is("nonclustered")) continue;
            t.Add(k);
        }
        RewriteSelects(t);
        return t;
    }

    static void Add(List<Tok> t, string ws, string sql)
    {
        var l = Lex(sql);
        l[0].Ws = ws;
        t.AddRange(l);
    }

    /// <summary>The select list items of the SELECT at index sel (after DISTINCT/TOP).</summary>
    public static List<(int a, int b)> Items(List<Tok> t, int sel)
    {
        int j = sel + 1;
        while (j < t.Count && (t[j].Is("distinct") || t[j].Is("all"))) j++;
        int d = 0, e = j;
        for (; e < t.Count; e++)
        {
            var k = t[e];
            if (k.IsOp("(")) d++;
            else if (k.IsOp(")")) { if (d-- == 0) break; }
            else if (d == 0 && (k.IsOp(";") || k.Kind == K.Word && (k.Is("from") || k.Is("where") || k.Is("group") || k.Is("having") || k.Is("order")
                || k.Is("union") || k.Is("except") || k.Is("intersect") || k.Is("into") || k.Is("limit")))) break;
        }
        return SplitCommas(t, j, e);
    }

    /// <summary>TOP n → LIMIT n, and select alias = expr → expr AS alias, for every SELECT.</summary>
    static void RewriteSelects(List<Tok> t)
    {
        for (int i = t.Count - 1; i >= 0; i--)
        {
            if (!t[i].Is("select")) continue;
            int j = i + 1;
            while (j < t.Count && (t[j].Is("distinct") || t[j].Is("all"))) j++;
            List<Tok> limit = null;
            if (j + 1 < t.Count && t[j].Is("top"))
            {
                int e = t[j + 1].IsOp("(") ? Match(t, j + 1) + 1 : j + 2;
                limit = t.GetRange(j + 1, e - j - 1);
                // Any PERCENT drops the limit, so TOP 10 PERCENT returns every row here, where SQL
                // Server returns a tenth of them.
                if (e < t.Count && t[e].Is("percent")) { e++; limit = null; } // TOP 100 PERCENT: all rows
                t.RemoveRange(j, e - j);
            }
            var items = Items(t, i);
            for (int n = items.Count - 1; n >= 0; n--)
            {
                var (a, b) = items[n];
                if (b - a < 3 || !(t[a].IsIdent || t[a].Kind == K.Str) || !t[a + 1].IsOp("=")) continue;
                var alias = t[a];
                t.RemoveRange(a, 2);
                t[a].Ws = alias.Ws;
                string name = alias.Kind == K.Str ? "[" + alias.Text[1..^1].Replace("''", "'") + "]" : alias.Text;
                t.InsertRange(b - 2, new[] { new Tok(K.Word, "AS"), new Tok(alias.Kind == K.Word ? K.Word : K.Quoted, name) });
            }
            if (limit != null)
            {
                int d = 0, e = i + 1;
                for (; e < t.Count; e++)
                {
                    if (t[e].IsOp("(")) d++;
                    else if (t[e].IsOp(")") && d-- == 0) break;
                }
                limit[0].Ws = " ";
                t.Insert(e, new Tok(K.Word, "LIMIT"));
                t.InsertRange(e + 1, limit);
            }
        }
    }

    static bool IsText(string type) => type.ToLowerInvariant() is "char" or "varchar" or "nchar" or "nvarchar" or "text" or "ntext" or "sysname";

    /// <summary>CREATE TABLE: IDENTITY columns, COLLATE NOCASE on text columns, no filegroups.</summary>
    public static List<Tok> CreateTable(List<Tok> t)
    {
        int open = t.FindIndex(x => x.IsOp("(")), close = Match(t, open);
        var defs = SplitCommas(t, open + 1, close);
        var outDefs = new List<List<Tok>>();
        string identity = null;
        foreach (var (a, b) in defs)
        {
            var d = t.GetRange(a, b - a);
            if (d[0].Is("constraint") || d[0].Is("primary") || d[0].Is("unique") || d[0].Is("foreign") || d[0].Is("check")) outDefs.Add(d);
            else outDefs.Add(ColumnDef(d, ref identity));
        }
        if (identity != null) // the identity column is the key already: drop PRIMARY KEY (that column)
            outDefs.RemoveAll(d => d.Any(x => x.Is("primary")) && (d[0].Is("constraint") || d[0].Is("primary"))
                && d.Where(x => x.IsIdent && !x.Is("asc") && !x.Is("desc")).Select(x => x.Name)
                    .Skip(d[0].Is("constraint") ? 1 : 0).SequenceEqual(new[] { identity }, StringComparer.OrdinalIgnoreCase));
        var r = t.GetRange(0, open + 1);
        for (int n = 0; n < outDefs.Count; n++)
        {
            if (n > 0) r.Add(new Tok(K.Op, ",", ""));
            r.AddRange(outDefs[n]);
        }
        r.Add(t[close]);
        return r;
    }

    /// <summary>One column definition of CREATE TABLE or ALTER TABLE ADD.</summary>
    public static List<Tok> ColumnDef(List<Tok> d, ref string identity)
    {
        if (d.Count < 2) return d;
        int after = d.Count > 2 && d[2].IsOp("(") ? Match(d, 2) + 1 : 2;
        int id = d.FindIndex(x => x.Is("identity"));
        if (id > 0)
        {
            identity = d[0].Name;
            int e = id + 1 < d.Count && d[id + 1].IsOp("(") ? Match(d, id + 1) + 1 : id + 1;
            d.RemoveRange(id, e - id);
            for (int p; (p = d.FindIndex(x => x.Is("primary"))) > 0;) d.RemoveRange(p, p + 2 < d.Count && (d[p + 2].Is("asc") || d[p + 2].Is("desc")) ? 3 : 2);
            d.RemoveRange(1, after - 1);
            d.InsertRange(1, Lex(" INTEGER PRIMARY KEY AUTOINCREMENT"));
            return d;
        }
        if (IsText(d[1].Name))
        {
            int c = d.FindIndex(x => x.Is("collate"));
            if (c > 0) d[c + 1] = new Tok(K.Word, d[c + 1].Text.Contains("_CS", StringComparison.OrdinalIgnoreCase) ? "BINARY" : "NOCASE");
            else d.InsertRange(after, new[] { new Tok(K.Word, "COLLATE"), new Tok(K.Word, "NOCASE") });
        }
        int df = d.FindIndex(x => x.Is("default"));
        if (df > 0 && df + 1 < d.Count && d[df + 1].Kind == K.Word && !d[df + 1].Is("null") && df + 2 < d.Count && d[df + 2].IsOp("("))
        { // DEFAULT f() → DEFAULT (f())
            int e = Match(d, df + 2);
            d.Insert(e + 1, new Tok(K.Op, ")", ""));
            d.Insert(df + 1, new Tok(K.Op, "("));
        }
        return d;
    }
}

class SqlError : Exception
{
    public int Number; public byte Class;
    public SqlError(string message, int number = 50000, byte cls = 16) : base(message) { Number = number; Class = cls; }
}
