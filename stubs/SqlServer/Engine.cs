// Stand-in for SQL Server: runs T-SQL batches and procedure calls of one connection on its SQLite database.
using System.Globalization;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

sealed class Engine : IDisposable
{
    public const string ServerName = "IMSSQL";
    public readonly string DbName;
    readonly SqliteConnection conn;
    readonly sqlite3 db;
    Schema schema;
    public readonly TdsWriter W = new();
    public bool FmtOnly, Browse, NoCount, ScriptMode;
    public int TranCount;
    long tranId;
    static long nextTran;

    public Engine(string name) : this(Db.Open(name), name) { }
    public Engine(SqliteConnection c, string name) { conn = c; db = c.Handle; DbName = name; schema = Schema.Load(db); }
    public void Dispose() { if (TranCount > 0) Rollback(false); if (!ScriptMode) conn.Dispose(); }

    /// <summary>Runs one GO batch of a creation script; statements it can't take are reported and skipped.</summary>
    public int RunScript(string text)
    {
        var first = Sql.Lex(text).FirstOrDefault(); int bad = 0;
        if (first == null) return 0;
        var stmts = Sql.Parse(Sql.Lex(text));
        // Procedure, function and trigger definitions are skipped rather than stored as on SQL
        // Server, so a later call to one fails with 2812 in Proc.
        if (stmts.Count > 0 && stmts[0].T != null && stmts[0].First == "CREATE" && stmts[0].T.Count > 1 && stmts[0].T[1].IsAny("PROC", "PROCEDURE", "FUNCTION", "TRIGGER"))
        { Console.Error.WriteLine($"[SqlServer] {DbName}: skipped (not supported): {Head(text)}"); return 1; }
        foreach (var s in stmts)
            try { Exec(s, null, false); }
            catch (Exception ex) { bad++; Console.Error.WriteLine($"[SqlServer] {DbName}: not taken: {Head(s.T == null ? text : s.Text)}\n    {ex.Message}"); }
        W.Send(Stream.Null, 4096);
        return bad;
    }
    static string Head(string s) => s.Length > 300 ? s[..300] + "…" : s;

    /// <summary>A batch (or the statement of sp_executesql with its parameters).</summary>
    public void Batch(string text, Dictionary<string, object> prms, bool rpc)
    {
        foreach (var s in Sql.Parse(Sql.Lex(text))) Exec(s, prms, rpc);
    }

    void Done(bool rpc, int status, int cmd, long count) => W.Done(rpc ? (byte)0xFF : (byte)0xFD, status | 0x01, cmd, count);
    void DoneCount(bool rpc, int cmd, long count) => Done(rpc, NoCount ? 0 : 0x10, cmd, count);

    void Exec(Stmt s, Dictionary<string, object> prms, bool rpc)
    {
        if (s.Block != null) { foreach (var b in s.Block) Exec(b, prms, rpc); return; }
        if (s.Cond != null)
        {
            var r = Step($"SELECT CASE WHEN {new Translator(schema, ServerName).Expr(s.Cond)} THEN 1 ELSE 0 END", prms);
            var branch = r.Rows.Count > 0 && r.Rows[0][0] is long l && l == 1 ? s.Then : s.Else;
            if (branch != null) Exec(branch, prms, rpc);
            return;
        }
        var t = s.T;
        if (t.Count == 0) return;
        Sql.Strip(t);
        switch (s.First)
        {
            case "SET": Set(t); return;
            case "BEGIN": Begin(); Done(rpc, 0, 0xD4, 0); return;
            case "COMMIT": Commit(); Done(rpc, 0, 0xD5, 0); return;
            case "ROLLBACK": Rollback(true); Done(rpc, 0, 0xD6, 0); return;
            // These do nothing here: SAVE makes no savepoint, PRINT sends no message, and GRANT
            // and DENY change no permission, unlike SQL Server.
            case "SAVE": case "PRINT": case "GRANT": case "DENY": case "CHECKPOINT": return;
            case "USE":
                // Any other database fails with 911, where SQL Server switches the connection to
                // it.
                if (!t[1].S.Equals(DbName, StringComparison.OrdinalIgnoreCase)) throw new SqlError(911, $"Database '{t[1].S}' does not exist here (the stand-in keeps one database per connection).");
                return;
            case "TRUNCATE":
            {
                var tb = t[^1].S;
                Step($"DELETE FROM {Ddl.Q(tb)}", null);
                if (Db.Rows(db, "SELECT 1 FROM sqlite_master WHERE name='sqlite_sequence'").Count > 0) Step($"DELETE FROM sqlite_sequence WHERE name='{tb.Replace("'", "''")}'", null);
                Done(rpc, 0, 0, 0); return;
            }
            case "EXEC": case "EXECUTE": ExecText(t, prms, rpc); return;
            case "CREATE": case "DROP": case "ALTER": Ddl_(t); Done(rpc, 0, 0, 0); return;
            case "SELECT": case "INSERT": case "UPDATE": case "DELETE": case "WITH": Dml(t, prms, rpc); return;
            default:
                if (t[0].IsName && t.Count >= 1 && !Sql.Keywords.Contains(s.First)) { ExecText([new Tok(K.Word, "EXEC"), .. t], prms, rpc); return; }
                throw new SqlError(156, $"Incorrect syntax near the keyword '{t[0].S}' (not supported by the SQL Server stand-in).");
        }
    }

    void Set(List<Tok> t)
    {
        // Setting a variable fails, and SET options other than the three below are ignored, while
        // SQL Server takes both.
        if (t.Count > 1 && t[1].K == K.Param) throw new SqlError(102, "Variables are not supported by the SQL Server stand-in.");
        bool on = t[^1].Is("ON");
        foreach (var k in t.Skip(1))
            switch (k.U)
            {
                case "FMTONLY": FmtOnly = on; break;
                case "NO_BROWSETABLE": Browse = on; break;
                case "NOCOUNT": NoCount = on; break;
            }
    }

    // ---------- transactions ----------
    public void Begin()
    {
        if (TranCount++ > 0 || ScriptMode) return;   // a creation script already runs in one transaction
        Db.Exec(db, "BEGIN IMMEDIATE");
        tranId = Interlocked.Increment(ref nextTran);
        if (!ScriptMode) W.EnvBytes(8, BitConverter.GetBytes(tranId), []);
    }
    public void Commit()
    {
        if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--TranCount > 0 || ScriptMode) return;
        Db.Exec(db, "COMMIT");
        W.EnvBytes(9, [], BitConverter.GetBytes(tranId));
    }
    public void Rollback(bool tell)
    {
        if (TranCount == 0) { if (tell) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION."); return; }
        TranCount = 0;
        if (ScriptMode) return;
        if (raw.sqlite3_get_autocommit(db) == 0) Db.Exec(db, "ROLLBACK");
        if (tell) W.EnvBytes(10, [], BitConverter.GetBytes(tranId));
    }

    // ---------- DDL ----------
    void Ddl_(List<Tok> t)
    {
        var tr = new Translator(schema, ServerName);
        string what = t.Count > 1 ? t[1].U : "";
        if (t[0].Is("CREATE"))
        {
            if (what == "TABLE")
            {
                string sql = Ddl.Table(t, tr, out var defs);
                Step(sql, null);
                foreach (var d in defs)
                    Step($"INSERT INTO __coltypes VALUES ('{d.Table.Replace("'", "''")}','{d.Name.Replace("'", "''")}','{d.Type}',{(d.Pk ? 1 : 0)},{(d.Ident ? 1 : 0)})", null);
            }
            else if (what == "VIEW") Step(Ddl.View(t, tr), null);
            else if (t.Take(4).Any(x => x.Is("INDEX"))) Step(Ddl.Index(t), null);
            else throw new SqlError(156, $"CREATE {what} is not supported by the SQL Server stand-in.");
        }
        else if (t[0].Is("DROP"))
        {
            // Dropping a procedure, function or trigger does nothing and never fails, even when
            // none exists, unlike SQL Server.
            if (what is "PROC" or "PROCEDURE" or "FUNCTION" or "TRIGGER") return;
            var name = t[^1].S;
            Step($"DROP {what} {(what == "INDEX" ? Ddl.Q((t.Count > 4 ? t[2].S + "_" : "") + name) : Ddl.Q(name))}", null);
            if (what == "TABLE") Step($"DELETE FROM __coltypes WHERE tbl='{name.Replace("'", "''")}'", null);
        }
        else if (t[0].Is("ALTER") && what == "TABLE" && t.Count > 4 && t[3].Is("ADD") && !t[4].IsAny("CONSTRAINT", "PRIMARY", "FOREIGN", "UNIQUE", "CHECK", "DEFAULT"))
        {
            var defs = new List<ColDef>();
            foreach (var c in Sql.SplitTop(t, 4, t.Count))
            {
                Step($"ALTER TABLE {Ddl.Q(t[2].S)} ADD COLUMN {Ddl.Column(t[2].S, c, tr, defs, [])}", null);
                var d = defs[^1];
                Step($"INSERT INTO __coltypes VALUES ('{d.Table.Replace("'", "''")}','{d.Name.Replace("'", "''")}','{d.Type}',0,0)", null);
            }
        }
        else if (t[0].Is("ALTER") && t.Any(x => x.Is("CHECK")) && t.Any(x => x.Is("CONSTRAINT")) && !t.Any(x => x.Is("ADD"))) return;
        else throw new SqlError(156, "This ALTER statement is not supported by the SQL Server stand-in: " + Sql.Join(t));
        schema = Schema.Load(db);
    }

    // ---------- queries and changes ----------
    void Dml(List<Tok> t, Dictionary<string, object> prms, bool rpc)
    {
        bool query = t[0].IsAny("SELECT", "WITH");
        var tr = new Translator(schema, ServerName);
        string sql = tr.Run(t, query);
        if (tr.IntoTable != null) { Step(sql, prms); schema = Schema.Load(db); DoneCount(rpc, 0xC1, raw.sqlite3_changes(db)); return; }
        if (FmtOnly && !query) { Step(sql, prms, false); Done(rpc, 0, 0, 0); return; }   // checked, not run
        var r = Step(sql, prms, !FmtOnly);
        if (r.Names.Count > 0) { SendRows(r, tr.Hints, rpc); return; }
        DoneCount(rpc, t[0].U switch { "INSERT" => 0xC3, "UPDATE" => 0xC5, _ => 0xC4 }, r.Changes);
    }

    sealed class Result
    {
        public List<string> Names = [], Tables = [], Origins = [];
        public List<object[]> Rows = [];
        public long Changes;
    }

    Result Step(string sql, Dictionary<string, object> prms, bool fetch = true)
    {
        if (raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt st, out string tail) != 0) { st.Dispose(); throw Error(sql); }
        using (st)
        {
            for (int i = 1; i <= raw.sqlite3_bind_parameter_count(st); i++)
            {
                string name = raw.sqlite3_bind_parameter_name(st, i).utf8_to_string();
                if (prms == null || !prms.TryGetValue(name, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
                Bind(st, i, v);
            }
            var r = new Result();
            int n = raw.sqlite3_column_count(st);
            for (int i = 0; i < n; i++)
            {
                r.Names.Add(raw.sqlite3_column_name(st, i).utf8_to_string());
                r.Tables.Add(raw.sqlite3_column_table_name(st, i).utf8_to_string());
                r.Origins.Add(raw.sqlite3_column_origin_name(st, i).utf8_to_string());
            }
            if (!fetch) return r;
            int rc;
            while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = Db.Value(st, i);
                r.Rows.Add(row);
            }
            if (rc != raw.SQLITE_DONE) throw Error(sql);
            if (n == 0) r.Changes = raw.sqlite3_changes(db);
            if (!string.IsNullOrWhiteSpace(tail)) r.Changes += Step(tail, prms).Changes;
            return r;
        }
    }

    static void Bind(sqlite3_stmt st, int i, object v)
    {
        switch (v)
        {
            case null: raw.sqlite3_bind_null(st, i); break;
            case string s: raw.sqlite3_bind_text(st, i, s); break;
            case long l: raw.sqlite3_bind_int64(st, i, l); break;
            case bool b: raw.sqlite3_bind_int64(st, i, b ? 1 : 0); break;
            case double d: raw.sqlite3_bind_double(st, i, d); break;
            // A decimal is bound as a double, so digits beyond double precision are lost, unlike a
            // SQL Server decimal parameter.
            case decimal m: raw.sqlite3_bind_double(st, i, (double)m); break;
            case DateTime dt: raw.sqlite3_bind_text(st, i, Funcs.DateText(dt)); break;
            case byte[] b: raw.sqlite3_bind_blob(st, i, b); break;
            default: raw.sqlite3_bind_text(st, i, Convert.ToString(v, CultureInfo.InvariantCulture)); break;
        }
    }

    SqlError Error(string sql)
    {
        string m = raw.sqlite3_errmsg(db).utf8_to_string();
        int rc = raw.sqlite3_extended_errcode(db);
        if (!ScriptMode) Console.Error.WriteLine($"[SqlServer] {DbName}: {m}\n    in: {Head(sql)}");
        string After(string p) => m.Length > p.Length ? m[p.Length..].Trim() : "";
        if (m.StartsWith("UNIQUE constraint failed:") || m.StartsWith("PRIMARY KEY"))
        {
            var col = After("UNIQUE constraint failed:"); var tb = col.Split('.')[0];
            return new SqlError(2627, $"Violation of UNIQUE KEY constraint. Cannot insert duplicate key in object 'dbo.{tb}' ({col}).");
        }
        if (m.StartsWith("FOREIGN KEY constraint failed")) return new SqlError(547, "The statement conflicted with a FOREIGN KEY constraint.");
        if (m.StartsWith("NOT NULL constraint failed:"))
        {
            var p = After("NOT NULL constraint failed:").Split('.');
            return new SqlError(515, $"Cannot insert the value NULL into column '{p[^1]}', table '{DbName}.dbo.{p[0]}'; column does not allow nulls. INSERT fails.");
        }
        if (m.StartsWith("no such table:")) return new SqlError(208, $"Invalid object name '{After("no such table:")}'.");
        if (m.StartsWith("no such column:")) return new SqlError(207, $"Invalid column name '{After("no such column:")}'.");
        if (m.Contains("syntax error")) return new SqlError(102, $"Incorrect syntax ({m}).");
        if (rc == raw.SQLITE_BUSY || rc == raw.SQLITE_LOCKED) return new SqlError(1222, "Lock request time out period exceeded.");
        return new SqlError(m.StartsWith("Conversion failed") ? 241 : m.StartsWith("Error converting") ? 8114 : 50000, m);
    }

    // ---------- results ----------
    void SendRows(Result r, List<SqlType> hints, bool rpc)
    {
        var cols = new List<Col>();
        for (int i = 0; i < r.Names.Count; i++)
        {
            var c = new Col { Name = r.Names[i].StartsWith('\u0001') ? "" : r.Names[i], ReadOnly = true };
            var d = schema.Find(r.Tables[i], r.Origins[i]);
            if (d != null) { c.Type = d.Type; c.BaseTable = d.Table; c.BaseColumn = d.Name; c.Key = d.Pk; c.Identity = d.Ident; c.ReadOnly = d.Ident; }
            else c.Type = (hints != null && hints.Count == r.Names.Count ? hints[i] : null) ?? Infer(r.Rows, i);
            int longest = 0;
            foreach (var row in r.Rows)
            {
                row[i] = Conv(row[i], c.Type);
                if (row[i] is string s) longest = Math.Max(longest, s.Length);
            }
            if (c.Type.IsText && c.Type.Len >= 0 && longest > c.Type.Len) c.Type = SqlType.Parse(longest > 4000 ? "nvarchar(max)" : $"nvarchar({longest})");
            cols.Add(c);
        }
        W.ColMetadata(cols);
        if (Browse) W.KeyInfo(cols);
        foreach (var row in r.Rows) W.Row(cols, row);
        DoneCount(rpc, 0xC1, r.Rows.Count);
    }

    static SqlType Infer(List<object[]> rows, int i)
    {
        var kinds = rows.Select(x => x[i]).Where(v => v != null).Select(v => v.GetType()).Distinct().ToList();
        if (kinds.Count == 0 || kinds.Contains(typeof(string))) return SqlType.NVarChar;
        if (kinds.Contains(typeof(byte[]))) return SqlType.Bin;
        if (kinds.Contains(typeof(double))) return SqlType.Float;
        return rows.All(x => x[i] is not long l || (l >= int.MinValue && l <= int.MaxValue)) ? SqlType.Int : SqlType.BigInt;
    }

    static object Conv(object v, SqlType t)
    {
        if (v == null) return null;
        var inv = CultureInfo.InvariantCulture;
        decimal? Dec() => v switch
        {
            long l => l, double d => (decimal)d,
            string s when decimal.TryParse(s.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, inv, out var m) => m,
            _ => null
        };
        switch (t.Name)
        {
            case "bit":
                return v switch { long l => l != 0, double d => d != 0, string s => s.Trim().ToLowerInvariant() switch { "true" or "1" or "-1" => true, "false" or "0" or "" => false, _ => null }, _ => null };
            case "tinyint": case "smallint": case "int": case "bigint":
                return v is long ? v : Dec() is decimal di ? (long)Math.Round(di) : null;
            case "float": case "real": return v is double ? v : Dec() is decimal df ? (double)df : null;
            case "decimal": case "money": case "smallmoney":
                return Dec() is decimal m ? Math.Round(m, t.Name == "decimal" ? t.Scale : 4, MidpointRounding.AwayFromZero) : null;
            case "datetime": case "smalldatetime": return v is string s2 ? Funcs.ParseDate(s2) : null;
            case "varbinary": return v is byte[] ? v : System.Text.Encoding.UTF8.GetBytes(Convert.ToString(v, inv));
            default:
                return v switch { string => v, double d => d.ToString("0.############", inv), byte[] b => "0x" + Convert.ToHexString(b), _ => Convert.ToString(v, inv) };
        }
    }

    // ---------- procedures ----------
    void ExecText(List<Tok> t, Dictionary<string, object> prms, bool rpc)
    {
        int i = 1;
        if (i + 1 < t.Count && t[i].K == K.Param && t[i + 1].Op("=")) i += 2;   // EXEC @rc = proc
        string name = t[i].S;
        var args = new List<(string, object)>();
        if (i + 1 < t.Count)
            foreach (var a in Sql.SplitTop(t, i + 1, t.Count))
            {
                if (a.Count == 0) continue;
                string pn = null; int v = 0;
                if (a.Count > 2 && a[0].K == K.Param && a[1].Op("=")) { pn = a[0].S; v = 2; }
                var x = a[v];
                object val = x.K switch
                {
                    K.Str => x.S,
                    K.Num => x.S.Contains('.') ? double.Parse(x.S, CultureInfo.InvariantCulture) : long.Parse(x.S),
                    K.Param => prms != null && prms.TryGetValue(x.S, out var pv) ? pv : throw new SqlError(137, $"Must declare the scalar variable \"{x.S}\"."),
                    K.Hex => Convert.FromHexString(x.S),
                    _ => x.Is("NULL") ? null : x.S,
                };
                if (x.Op("-") && a.Count > v + 1) val = -double.Parse(a[v + 1].S, CultureInfo.InvariantCulture);
                args.Add((pn, val));
            }
        Proc(name, args, rpc);
    }

    /// <summary>The procedures this program calls: sp_executesql and P_QueryForeignConstraint.</summary>
    public void Proc(string name, List<(string Name, object Value)> args, bool rpc)
    {
        // Besides sp_executesql and P_QueryForeignConstraint, only sp_reset_connection is
        // accepted, and it resets nothing. SQL Server's other system procedures fail here with
        // 2812.
        string n = name.Split('.')[^1].Trim('[', ']');
        if (n.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var p = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var (pn, v) in args.Skip(2)) if (pn != null) p[pn.StartsWith('@') ? pn : "@" + pn] = v;
            var saved = (FmtOnly, Browse, NoCount);   // SET inside sp_executesql lasts only for that call, as on SQL Server
            try { Batch((string)args[0].Value, p, rpc); }
            finally { (FmtOnly, Browse, NoCount) = saved; }
        }
        else if (n.Equals("P_QueryForeignConstraint", StringComparison.OrdinalIgnoreCase))
        {
            string primary = args.Count > 0 ? Convert.ToString(args[0].Value) : "";
            var r = new Result { Names = ["ForeignTable", "ForeignColumn", "PrimaryTable", "PrimaryColumn"], Tables = [null, null, null, null], Origins = [null, null, null, null] };
            foreach (var tb in Db.Rows(db, "SELECT name FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite_%' ORDER BY name"))
                foreach (var fk in Db.Rows(db, $"PRAGMA foreign_key_list({Ddl.Q((string)tb[0])})"))
                    if (string.Equals((string)fk[2], primary, StringComparison.OrdinalIgnoreCase))
                        r.Rows.Add([tb[0], fk[3], fk[2], fk[4] ?? schema.Tables.GetValueOrDefault(primary)?.FirstOrDefault(c => c.Pk)?.Name]);
            SendRows(r, null, rpc);
        }
        else if (n.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase)) { }
        else throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
    }
}
