// Stand-in for Microsoft SQL Server for this project (TDS front, SQLite behind).
// This file: runs T-SQL batches, stored procedures and transactions on one SQLite
// connection per client connection, and types the result columns as SQL Server would.
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

/// <summary>Result column types, in SQL Server's order of precedence (lowest first).</summary>
enum T { VarBinary, NVarChar, Bit, TinyInt, SmallInt, Int, BigInt, Decimal, Real, Float, DateTime }

sealed class Col { public string Name; public T Type; public bool Max; public byte Scale; }

/// <summary>One statement's outcome: a result set (Cols, Rows) and/or a row count (-1: none).</summary>
sealed class Result { public List<Col> Cols; public List<object[]> Rows; public long Count = -1; public ushort CurCmd; }

sealed class Backend : IDisposable
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    readonly SqliteConnection conn;
    readonly sqlite3 db;
    public bool NoCount;
    static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1";

    public Backend(string file)
    {
        conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false }.ToString());
        conn.Open();
        db = conn.Handle;
        // A lock held by another connection makes statements wait up to 30 seconds and then fail;
        // SQL Server by default waits without limit.
        raw.sqlite3_busy_timeout(db, 30000);
        Run("PRAGMA journal_mode=WAL", null, null);
        Run("PRAGMA legacy_alter_table=ON", null, null); // a column that a view names can be dropped, as in SQL Server
        Run("CREATE TABLE IF NOT EXISTS __procs (name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT)", null, null);
    }

    public void Dispose() => conn.Dispose();

    bool InTransaction => raw.sqlite3_get_autocommit(db) == 0;
    /// <summary>
    /// BEGIN IMMEDIATE takes SQLite's write lock at once, so two open transactions never run side
    /// by side here, unlike SQL Server, which locks rows and pages.
    /// </summary>
    public void Begin() => Run("BEGIN IMMEDIATE", null, null);
    public void Commit() { if (InTransaction) Run("COMMIT", null, null); }
    public void Rollback() { if (InTransaction) Run("ROLLBACK", null, null); }

    /// <summary>The reset of a pooled connection: session settings, and the open transaction unless kept.</summary>
    public void Reset(bool keepTransaction)
    {
        NoCount = false;
        if (!keepTransaction) Rollback();
    }

    /// <summary>A script of batches separated by GO lines, as the schema file.</summary>
    public void RunScript(string script)
    {
        foreach (var batch in System.Text.RegularExpressions.Regex.Split(script, @"^\s*GO\s*$",
            System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            Execute(batch, null, _ => { });
    }

    /// <summary>Runs one T-SQL batch; each statement's result goes to emit.</summary>
    public void Execute(string sql, IDictionary<string, object> prm, Action<Result> emit)
    {
        var toks = TSql.Lex(sql);
        if (toks.Count > 1 && (toks[0].Is("create") || toks[0].Is("alter")) && (toks[1].Is("procedure") || toks[1].Is("proc")))
        {
            DefineProcedure(toks);
            emit(new Result());
            return;
        }
        foreach (var s in TSql.Split(toks)) Statement(s, prm, emit);
    }

    void Statement(List<Tok> s, IDictionary<string, object> prm, Action<Result> emit)
    {
        var w = s[0];
        if (w.Is("set"))
        {
            if (s.Count > 2 && (s[1].Kind == K.Param || s[2].IsOp("="))) throw new SqlError("Incorrect syntax near 'SET' (variables are not supported by this stand-in).", 102);
            if (s.Count > 2 && s[1].Is("nocount")) NoCount = s[2].Is("on");
            return; // other SET options (ANSI_NULLS, QUOTED_IDENTIFIER ...) have no SQLite meaning
        }
        if (w.Is("print") || w.Is("go")) return;
        if (w.Is("declare")) throw new SqlError("Variables are not supported by this stand-in.");
        if ((w.Is("exec") || w.Is("execute")) && s.Count > 1 && s[1].IsOp("("))
        { // EXEC ('dynamic SQL')
            Execute(Convert.ToString(Scalar(TSql.Render(TSql.Rewrite(s.GetRange(1, s.Count - 1))), prm)), prm, emit);
            return;
        }
        if (w.Is("exec") || w.Is("execute"))
        {
            int i = 1;
            while (i + 1 < s.Count && s[i + 1].IsOp(".")) i += 2;
            var args = TSql.SplitCommas(s, i + 1, s.Count).Select(r =>
            {
                bool named = s[r.a].Kind == K.Param && r.b - r.a > 2 && s[r.a + 1].IsOp("=");
                var expr = s.GetRange(named ? r.a + 2 : r.a, r.b - (named ? r.a + 2 : r.a)).Where(x => !x.Is("output") && !x.Is("out")).ToList();
                return (named ? s[r.a].Text : null, Scalar(TSql.Render(TSql.Rewrite(expr)), prm));
            }).ToList();
            CallProcedure(s[i].Name, args, emit);
            return;
        }
        if (w.Is("if"))
        { // IF condition statement
            var parts = TSql.Split(s.GetRange(1, s.Count - 1));
            if (parts.Count < 2) throw new SqlError("Incorrect syntax near 'IF'.", 156);
            if (Convert.ToInt64(Scalar("CASE WHEN " + TSql.Render(TSql.Rewrite(parts[0])) + " THEN 1 ELSE 0 END", prm)) == 1)
                foreach (var p in parts.Skip(1)) Statement(p, prm, emit);
            return;
        }
        if ((w.Is("drop")) && s.Count > 2 && (s[1].Is("procedure") || s[1].Is("proc")))
        {
            // A procedure that does not exist is dropped without error, unlike SQL Server, which
            // raises error 3701; only the last name given is removed.
            Run("DELETE FROM __procs WHERE name = @n", new Dictionary<string, object> { ["@n"] = s[^1].Name }, null);
            emit(new Result());
            return;
        }
        var t = TSql.Rewrite(s);
        if (t.Count > 2 && t[0].Is("create") && t[1].Is("table")) t = TSql.CreateTable(t);
        else if (t.Count > 4 && t[0].Is("alter") && t[1].Is("table") && t[3].Is("add") && !t[4].Is("constraint"))
        { // ALTER TABLE t ADD c type, d type → one ADD COLUMN each
            foreach (var (a, b) in TSql.SplitCommas(t, 4, t.Count))
            {
                string identity = null;
                Run($"ALTER TABLE {t[2].Text} ADD COLUMN {TSql.Render(TSql.ColumnDef(t.GetRange(a, b - a), ref identity))}", prm, null);
            }
            emit(new Result());
            return;
        }
        else if (t.Count > 2 && t[0].Is("alter") && t[1].Is("view"))
        {
            Run($"DROP VIEW IF EXISTS {t[2].Text}", null, null);
            t[0] = new Tok(K.Word, "CREATE", "");
        }
        var r = Run(TSql.Render(t), prm, t);
        string verb = w.Text.ToLowerInvariant();
        if (w.Is("with"))
        { // WITH x AS (...) verb
            int d = 0;
            verb = t.FirstOrDefault(x => (d += x.IsOp("(") ? 1 : x.IsOp(")") ? -1 : 0) == 0 && (x.Is("insert") || x.Is("update") || x.Is("delete")))?.Text.ToLowerInvariant();
        }
        if (r.Cols != null) r.CurCmd = 0xC1;
        else if (verb is "insert" or "update" or "delete")
        {
            r.CurCmd = verb == "insert" ? (ushort)0xC3 : verb == "delete" ? (ushort)0xC4 : (ushort)0xC5;
            r.Count = raw.sqlite3_changes(db);
        }
        if (NoCount) r.Count = -1;
        emit(r);
    }

    object Scalar(string expr, IDictionary<string, object> prm) => Run("SELECT " + expr, prm, null).Rows[0][0];

    // ---- stored procedures: kept in the table __procs, run as batches with their parameters bound

    void DefineProcedure(List<Tok> t)
    {
        int i = 2;
        while (i + 1 < t.Count && t[i + 1].IsOp(".")) i += 2;
        string name = t[i].Name;
        int depth = 0, asAt = -1;
        for (int j = i + 1; j < t.Count && asAt < 0; j++)
        {
            if (t[j].IsOp("(")) depth++;
            else if (t[j].IsOp(")")) depth--;
            else if (depth == 0 && t[j].Is("as")) asAt = j;
        }
        if (asAt < 0) throw new SqlError("Incorrect syntax: CREATE PROCEDURE without AS.", 156);
        var ps = t.GetRange(i + 1, asAt - i - 1);
        if (ps.Count > 1 && ps[0].IsOp("(") && ps[^1].IsOp(")")) ps = ps.GetRange(1, ps.Count - 2);
        var body = t.GetRange(asAt + 1, t.Count - asAt - 1);
        if (body.Count > 2 && body[0].Is("begin") && !body[1].Is("tran") && !body[1].Is("transaction") && body[^1].Is("end"))
            body = body.GetRange(1, body.Count - 2);
        Run("INSERT OR REPLACE INTO __procs (name, params, body) VALUES (@n, @p, @b)",
            new Dictionary<string, object> { ["@n"] = name, ["@p"] = TSql.Render(ps), ["@b"] = TSql.Render(body) }, null);
    }

    /// <summary>Runs a stored procedure; args are named (@p) or, with a null name, positional.</summary>
    public void CallProcedure(string name, List<(string name, object value)> args, Action<Result> emit)
    {
        // The schema and brackets are stripped, so procedures of the same name in two schemas
        // share one entry, unlike SQL Server.
        name = name.Split('.')[^1].Trim('[', ']');
        var def = Run("SELECT params, body FROM __procs WHERE name = @n", new Dictionary<string, object> { ["@n"] = name }, null).Rows;
        if (def.Count == 0) throw new SqlError($"Could not find stored procedure '{name}'.", 2812);
        var pt = TSql.Lex((string)def[0][0]);
        var local = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        var ranges = TSql.SplitCommas(pt, 0, pt.Count);
        for (int n = 0; n < ranges.Count; n++)
        {
            var (a, b) = ranges[n];
            string p = pt[a].Text;
            int eq = pt.FindIndex(a, b - a, x => x.IsOp("="));
            int at = args.FindIndex(x => string.Equals(x.name, p, StringComparison.OrdinalIgnoreCase));
            if (at < 0 && n < args.Count && args[n].name == null) at = n;
            if (at >= 0) local[p] = args[at].value;
            else if (eq > 0) local[p] = Scalar(TSql.Render(TSql.Rewrite(pt.GetRange(eq + 1, b - eq - 1).Where(x => !x.Is("output") && !x.Is("out")).ToList())), null);
            else throw new SqlError($"Procedure or function '{name}' expects parameter '{p}', which was not supplied.", 201);
        }
        bool noCount = NoCount;
        try { Execute((string)def[0][1], local, emit); }
        finally { NoCount = noCount; }
    }

    // ---- SQLite statements

    SqlError Error() => new(raw.sqlite3_errmsg(db).utf8_to_string());

    /// <summary>Runs one SQLite statement. toks (the statement's tokens) serve to type expression columns.</summary>
    Result Run(string sql, IDictionary<string, object> prm, List<Tok> toks)
    {
        if (Trace) Console.Error.WriteLine("SQLite: " + sql);
        if (raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt st, out string tail) != raw.SQLITE_OK) throw Error();
        using (st)
        {
            if (st.IsInvalid) return new Result();
            for (int i = 1, n = raw.sqlite3_bind_parameter_count(st); i <= n; i++)
            {
                string name = raw.sqlite3_bind_parameter_name(st, i).utf8_to_string();
                object v = null;
                if (prm == null || !prm.TryGetValue(name, out v)) // client parameters: names ignore case
                    throw new SqlError($"Must declare the scalar variable \"{name}\".", 137, 15);
                Bind(st, i, v);
            }
            int cols = raw.sqlite3_column_count(st), rc;
            var rows = new List<object[]>();
            while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
            {
                var row = new object[cols = raw.sqlite3_column_count(st)]; // a changed schema re-prepares on step
                for (int c = 0; c < cols; c++)
                    row[c] = raw.sqlite3_column_type(st, c) switch
                    {
                        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(st, c),
                        raw.SQLITE_FLOAT => raw.sqlite3_column_double(st, c),
                        raw.SQLITE_TEXT => raw.sqlite3_column_text(st, c).utf8_to_string(),
                        raw.SQLITE_BLOB => raw.sqlite3_column_blob(st, c).ToArray(),
                        _ => null,
                    };
                rows.Add(row);
            }
            if (rc != raw.SQLITE_DONE) throw Error();
            cols = raw.sqlite3_column_count(st);
            if (!string.IsNullOrWhiteSpace(tail)) throw new SqlError("Only one statement at a time: " + tail);
            if (cols == 0) return new Result();
            var r = new Result { Cols = new List<Col>(), Rows = rows, Count = rows.Count };
            var items = toks == null ? null : ItemsByColumn(toks, cols);
            Dictionary<string, string> colTypes = null;
            for (int c = 0; c < cols; c++)
            {
                string decl = raw.sqlite3_column_decltype(st, c).utf8_to_string(), name = raw.sqlite3_column_name(st, c).utf8_to_string();
                var item = items?[c];
                Col col = decl != null ? FromDecl(decl) : null;
                if (decl == null && item != null)
                {
                    colTypes ??= ColumnTypes(toks);
                    col = ExprType(toks, item.Value.a, item.Value.b, colTypes, prm);
                    if (col != null && !rows.All(x => TryConv(x[c], col, out _))) col = null;
                    // SQL Server names an expression without alias "" (ADO.NET makes it Column1)
                    if (TSql.Render(toks.GetRange(item.Value.a, item.Value.b - item.Value.a)) == name && !(item.Value.b - item.Value.a == 1 && toks[item.Value.a].IsIdent)) name = "";
                }
                col ??= FromValues(rows.Select(x => x[c]));
                col.Name = name;
                foreach (var row in rows)
                    if (!TryConv(row[c], col, out row[c]))
                        throw new SqlError($"Conversion failed when converting the value '{row[c]}' to data type {col.Type}.", 245);
                col.Max |= col.Type == T.NVarChar && rows.Any(x => x[c] is string s && s.Length > 4000) || col.Type == T.VarBinary && rows.Any(x => x[c] is byte[] b && b.Length > 8000);
                r.Cols.Add(col);
            }
            return r;
        }
    }

    public static string DateText(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);

    static void Bind(sqlite3_stmt st, int i, object v)
    {
        switch (v)
        {
            case null or DBNull: raw.sqlite3_bind_null(st, i); break;
            case bool b: raw.sqlite3_bind_int64(st, i, b ? 1 : 0); break;
            case byte or short or int or long: raw.sqlite3_bind_int64(st, i, Convert.ToInt64(v)); break;
            case float or double: raw.sqlite3_bind_double(st, i, Convert.ToDouble(v)); break;
            case decimal m when m == decimal.Truncate(m) && Math.Abs(m) < long.MaxValue: raw.sqlite3_bind_int64(st, i, (long)m); break;
            // A decimal with a fraction, or too large for long, is bound as double, keeping about
            // 15 significant digits; SQL Server's decimal keeps up to 38.
            case decimal m: raw.sqlite3_bind_double(st, i, (double)m); break;
            // Dates go in as text cut to milliseconds; SQL Server's datetime2 keeps 100-nanosecond
            // precision.
            case DateTime d: raw.sqlite3_bind_text(st, i, DateText(d)); break;
            case byte[] a: raw.sqlite3_bind_blob(st, i, a); break;
            default: raw.sqlite3_bind_text(st, i, Convert.ToString(v, Inv)); break;
        }
    }

    // ---- result column types

    static Col C(T type) => new() { Type = type };

    /// <summary>A column's declared type (e.g. nvarchar(-1), which the rewrite made of nvarchar(max)).</summary>
    static Col FromDecl(string decl)
    {
        int p = decl.IndexOf('(');
        string type = (p < 0 ? decl : decl[..p]).Trim().ToLowerInvariant();
        var args = p < 0 ? Array.Empty<string>() : decl[(p + 1)..].TrimEnd(')', ' ').Split(',').Select(x => x.Trim()).ToArray();
        bool max = args.Length > 0 && (args[0] == "-1" || int.TryParse(args[0], out int n) && n > 4000);
        // char and varchar columns are reported as nvarchar, unlike SQL Server, which keeps their
        // non-Unicode types.
        return type switch
        {
            "bit" => C(T.Bit),
            "tinyint" => C(T.TinyInt),
            "smallint" => C(T.SmallInt),
            "int" or "integer" => C(T.Int),
            "bigint" => C(T.BigInt),
            "float" or "double" => C(T.Float),
            "real" => C(T.Real),
            "decimal" or "numeric" => new Col { Type = T.Decimal, Scale = args.Length > 1 ? byte.Parse(args[1]) : (byte)0 },
            "money" or "smallmoney" => new Col { Type = T.Decimal, Scale = 4 },
            "datetime" or "datetime2" or "smalldatetime" or "date" => C(T.DateTime),
            "char" or "varchar" or "nchar" or "nvarchar" or "sysname" => new Col { Type = T.NVarChar, Max = max },
            "text" or "ntext" or "xml" => new Col { Type = T.NVarChar, Max = true },
            "binary" or "varbinary" or "timestamp" or "rowversion" => new Col { Type = T.VarBinary, Max = max },
            "image" => new Col { Type = T.VarBinary, Max = true },
            _ => null,
        };
    }

    /// <summary>An expression column's type from its values: integer → int (bigint if needed), real → float ...</summary>
    static Col FromValues(IEnumerable<object> values)
    {
        var v = values.Where(x => x != null).ToList();
        if (v.Any(x => x is string)) return C(T.NVarChar);
        if (v.Any(x => x is byte[])) return C(T.VarBinary);
        if (v.Any(x => x is double)) return C(T.Float);
        return new Col { Type = v.All(x => x is long l && l >= int.MinValue && l <= int.MaxValue) ? T.Int : T.BigInt };
    }

    /// <summary>Declared types of the columns of the tables and views the statement names.</summary>
    Dictionary<string, string> ColumnTypes(List<Tok> toks)
    {
        var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        var tables = Run("SELECT name FROM sqlite_master WHERE type IN ('table','view')", null, null).Rows.Select(x => (string)x[0]).ToHashSet(StringComparer.OrdinalIgnoreCase);
        foreach (var name in toks.Where(x => x.IsIdent).Select(x => x.Name).Where(tables.Contains).Distinct(StringComparer.OrdinalIgnoreCase))
            foreach (var row in Run("SELECT name, type FROM pragma_table_info(@t)", new Dictionary<string, object> { ["@t"] = name }, null).Rows)
                if (!string.IsNullOrEmpty(row[1] as string)) map.TryAdd((string)row[0], (string)row[1]);
        return map;
    }

    /// <summary>The select-list item of each result column of a SELECT statement, where it can be told.</summary>
    static (int a, int b)?[] ItemsByColumn(List<Tok> t, int cols)
    {
        var items = t.Count > 0 && t[0].Is("select") ? TSql.Items(t, 0) : null;
        return Enumerable.Range(0, cols).Select(c => items?.Count == cols ? items[c] : ((int, int)?)null).ToArray();
    }

    /// <summary>
    /// The SQL Server type of an expression, from the declared types of the columns it uses, its
    /// functions and literals, by SQL Server's type precedence (e.g. ISNULL(MAX(float), 0) + 1 is float).
    /// Null when it can't be told.
    /// </summary>
    static Col ExprType(List<Tok> t, int a, int b, Dictionary<string, string> cols, IDictionary<string, object> prm)
    {
        Col best = null;
        void Take(Col c) { if (c != null && (best == null || c.Type > best.Type)) best = c; }
        Col First(List<(int a, int b)> args) => args.Select(x => ExprType(t, x.a, x.b, cols, prm)).FirstOrDefault(x => x != null);
        for (int i = a; i < b; i++)
        {
            var k = t[i];
            if (k.Is("as")) break;
            if (k.IsOp("("))
            {
                int e = TSql.Match(t, i);
                if (t[i + 1].Is("select")) Take(First(TSql.Items(t, i + 1).Take(1).ToList()));
                else Take(ExprType(t, i + 1, e, cols, prm));
                i = e;
            }
            else if (k.Kind == K.Word && i + 1 < b && t[i + 1].IsOp("("))
            {
                int e = TSql.Match(t, i + 1);
                var args = TSql.SplitCommas(t, i + 2, e);
                switch (k.Text.ToLowerInvariant())
                {
                    case "count": case "length": case "instr": case "charindex": case "datalength": case "datediff": Take(C(T.Int)); break;
                    case "count_big": Take(C(T.BigInt)); break;
                    case "max": case "min": case "sum": case "avg": case "abs": case "round": case "floor": case "ceiling": case "ifnull": case "nullif":
                        Take(args.Count > 0 ? ExprType(t, args[0].a, args[0].b, cols, prm) : null); break;
                    case "coalesce": foreach (var x in args) Take(ExprType(t, x.a, x.b, cols, prm)); break;
                    case "cast":
                        int at = t.FindIndex(i + 2, e - i - 2, x => x.Is("as"));
                        if (at > 0) Take(FromDecl(TSql.Render(t.GetRange(at + 1, e - at - 1)))); break;
                    case "strftime": Take(C(T.DateTime)); break;
                    case "last_insert_rowid": Take(C(T.Decimal)); break; // SCOPE_IDENTITY() is numeric(38,0)
                    case "lower": case "upper": case "substr": case "substring": case "replace": case "ltrim": case "rtrim": case "trim":
                        Take(C(T.NVarChar)); break;
                }
                i = e;
            }
            else if (k.Is("case"))
            { // the types of the THEN and ELSE branches
                int depth = 0, from = -1;
                for (i++; i < b; i++)
                {
                    var x = t[i];
                    if (x.IsOp("(")) depth++;
                    else if (x.IsOp(")")) depth--;
                    else if (x.Is("case")) depth++;
                    else if (depth == 0 && (x.Is("when") || x.Is("else") || x.Is("end") || x.Is("then")))
                    {
                        if (from >= 0) Take(ExprType(t, from, i, cols, prm));
                        from = x.Is("then") || x.Is("else") ? i + 1 : -1;
                        if (x.Is("end")) break;
                    }
                    else if (x.Is("end")) depth--;
                }
            }
            else if (k.IsIdent && !(i + 1 < b && t[i + 1].IsOp(".")))
            {
                if (cols.TryGetValue(k.Name, out var decl)) Take(FromDecl(decl));
            }
            else if (k.Kind == K.Param && prm != null && prm.TryGetValue(k.Text, out var v))
                Take(FromValue(v));
            else if (k.Kind == K.Num)
                Take(new Col { Type = k.Text.Contains('.') || k.Text.Contains('e') || k.Text.Contains('E') ? T.Float : long.TryParse(k.Text, out long l) && l <= int.MaxValue ? T.Int : T.BigInt });
            else if (k.Kind == K.Str)
                Take(new Col { Type = k.Text.StartsWith("X'") ? T.VarBinary : T.NVarChar });
        }
        return best;
    }

    /// <summary>The type of a parameter, from its value as the client sent it.</summary>
    static Col FromValue(object v) => v switch
    {
        bool => C(T.Bit),
        byte => C(T.TinyInt),
        short => C(T.SmallInt),
        int => C(T.Int),
        long => C(T.BigInt),
        float => C(T.Real),
        double => C(T.Float),
        decimal m => new Col { Type = T.Decimal, Scale = (byte)(decimal.GetBits(m)[3] >> 16 & 0xFF) },
        DateTime => C(T.DateTime),
        string => C(T.NVarChar),
        byte[] => C(T.VarBinary),
        _ => null,
    };

    /// <summary>An SQLite value as the CLR value of the column's SQL Server type.</summary>
    static bool TryConv(object v, Col c, out object result)
    {
        result = v;
        if (v == null) return true;
        try
        {
            result = c.Type switch
            {
                T.Bit => ToLong(v) != 0,
                T.TinyInt => checked((byte)ToLong(v)),
                T.SmallInt => checked((short)ToLong(v)),
                T.Int => checked((int)ToLong(v)),
                T.BigInt => ToLong(v),
                T.Float => v is string s ? double.Parse(s, Inv) : Convert.ToDouble(v, Inv),
                T.Real => v is string s ? float.Parse(s, Inv) : Convert.ToSingle(v, Inv),
                T.Decimal => Math.Round(v is string s ? decimal.Parse(s, NumberStyles.Float, Inv) : Convert.ToDecimal(v, Inv), c.Scale),
                T.DateTime => v is string s ? DateTime.Parse(s, Inv) : throw new FormatException(),
                T.NVarChar => v is byte[] bs ? Encoding.UTF8.GetString(bs) : v is double d ? d.ToString("R", Inv) : Convert.ToString(v, Inv),
                T.VarBinary => v is byte[] ? v : v is string s ? Encoding.UTF8.GetBytes(s) : throw new FormatException(),
                _ => v,
            };
            return true;
        }
        catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException) { return false; }
    }

    static long ToLong(object v) => v switch
    {
        long l => l,
        double d => d == Math.Floor(d) ? checked((long)d) : throw new InvalidCastException(),
        string s => long.TryParse(s, NumberStyles.Integer, Inv, out long l) ? l : checked((long)double.Parse(s, Inv)),
        _ => throw new InvalidCastException(),
    };
}
