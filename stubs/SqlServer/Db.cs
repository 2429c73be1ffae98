// Stand-in for SQL Server: one SQLite file per database, made from its T-SQL script; the declared SQL Server column types.
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

sealed class SqlError(int number, string message) : Exception(message)
{
    public readonly int Number = number;
}

/// <summary>A column as SQL Server declared it: type, primary key, identity.</summary>
sealed class ColDef
{
    public string Table, Name;
    public SqlType Type;
    public bool Pk, Ident;
}

/// <summary>Tables and views with their columns' SQL Server types (table __coltypes, else the SQLite declared type).</summary>
sealed class Schema
{
    public readonly Dictionary<string, List<ColDef>> Tables = new(StringComparer.OrdinalIgnoreCase);

    public ColDef Find(string table, string col) =>
        table != null && col != null && Tables.TryGetValue(table, out var cs) ? cs.Find(c => c.Name.Equals(col, StringComparison.OrdinalIgnoreCase)) : null;

    public SqlType ColType(string col, ICollection<string> prefer)
    {
        if (prefer != null && prefer.Count > 0) return prefer.Select(t => Find(t, col)).FirstOrDefault(c => c != null)?.Type;
        return Tables.Values.SelectMany(c => c).FirstOrDefault(c => c.Name.Equals(col, StringComparison.OrdinalIgnoreCase))?.Type;
    }

    public static Schema Load(sqlite3 db)
    {
        var s = new Schema();
        bool side = Db.Rows(db, "SELECT 1 FROM sqlite_master WHERE name='__coltypes'").Count > 0;
        if (side)
            foreach (var r in Db.Rows(db, "SELECT tbl, col, type, pk, ident FROM __coltypes ORDER BY rowid"))
                s.Add(new ColDef { Table = (string)r[0], Name = (string)r[1], Type = SqlType.Parse((string)r[2]), Pk = (long)r[3] != 0, Ident = (long)r[4] != 0 });
        var objs = Db.Rows(db, "SELECT name, type FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite_%' AND name <> '__coltypes'");
        foreach (var o in objs.Where(o => (string)o[1] == "table" && !s.Tables.ContainsKey((string)o[0])))
            foreach (var r in Db.Rows(db, $"PRAGMA table_info(\"{o[0]}\")"))
                s.Add(new ColDef { Table = (string)o[0], Name = (string)r[1], Type = SqlType.Parse(r[2] as string), Pk = (long)r[5] > 0 });
        foreach (var o in objs.Where(o => (string)o[1] == "view"))
        {
            if (raw.sqlite3_prepare_v2(db, $"SELECT * FROM \"{o[0]}\"", out sqlite3_stmt st) != 0) { st.Dispose(); continue; }
            using (st)
                for (int i = 0; i < raw.sqlite3_column_count(st); i++)
                {
                    var b = s.Find(raw.sqlite3_column_table_name(st, i).utf8_to_string(), raw.sqlite3_column_origin_name(st, i).utf8_to_string());
                    s.Add(new ColDef { Table = (string)o[0], Name = raw.sqlite3_column_name(st, i).utf8_to_string(), Type = b?.Type });   // null: an expression, typed by its values
                }
        }
        return s;
    }
    void Add(ColDef c) { if (!Tables.TryGetValue(c.Table, out var l)) Tables[c.Table] = l = []; l.Add(c); }
}

static class Db
{
    public static string Dir;
    public static readonly Dictionary<string, string> Scripts = new(StringComparer.OrdinalIgnoreCase);
    static readonly object gate = new();

    /// <summary>Opens the database named at login; a missing file is made from its script first.</summary>
    public static SqliteConnection Open(string name)
    {
        string path = Path.Combine(Dir, name + ".db");
        lock (gate)
            if (!File.Exists(path))
            {
                if (!Scripts.TryGetValue(name, out var script))
                    throw new SqlError(4060, $"Cannot open database \"{name}\" requested by the login. The login failed.");
                Create(path, name, script);
            }
        return Connect(path);
    }

    static SqliteConnection Connect(string path)
    {
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
        c.Open();
        Funcs.Register(c);
        // Locks wait ten seconds and then fail, where SQL Server by default waits with no limit.
        Exec(c.Handle, "PRAGMA busy_timeout=10000");
        Exec(c.Handle, "PRAGMA foreign_keys=ON");
        return c;
    }

    static void Create(string path, string name, string script)
    {
        string tmp = path + ".new";
        File.Delete(tmp);
        int bad = 0;
        using (var c = Connect(tmp))
        {
            Exec(c.Handle, "PRAGMA journal_mode=WAL");
            Exec(c.Handle, "PRAGMA foreign_keys=OFF");
            Exec(c.Handle, "CREATE TABLE __coltypes(tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, type TEXT, pk INT, ident INT)");
            Exec(c.Handle, "BEGIN");
            var e = new Engine(c, name) { ScriptMode = true };
            var batch = new List<string>();
            foreach (var line in File.ReadLines(script).Append("GO"))
            {
                if (!line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) { batch.Add(line); continue; }
                bad += e.RunScript(string.Join("\n", batch));
                batch.Clear();
            }
            Exec(c.Handle, "COMMIT");
        }
        SqliteConnection.ClearAllPools();
        if (!File.Exists(path)) File.Move(tmp, path); else File.Delete(tmp);
        Console.Error.WriteLine($"[SqlServer] created {path} from {script}" + (bad > 0 ? $" ({bad} statements not taken, see above)" : ""));
    }

    public static void Exec(sqlite3 db, string sql)
    {
        if (raw.sqlite3_exec(db, sql) != 0) throw new SqlError(50000, raw.sqlite3_errmsg(db).utf8_to_string());
    }

    public static object Value(sqlite3_stmt st, int i) => raw.sqlite3_column_type(st, i) switch
    {
        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(st, i),
        raw.SQLITE_FLOAT => raw.sqlite3_column_double(st, i),
        raw.SQLITE_TEXT => raw.sqlite3_column_text(st, i).utf8_to_string(),
        raw.SQLITE_BLOB => raw.sqlite3_column_blob(st, i).ToArray(),
        _ => null
    };

    public static List<object[]> Rows(sqlite3 db, string sql)
    {
        var r = new List<object[]>();
        if (raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt st) != 0) { st.Dispose(); throw new SqlError(50000, raw.sqlite3_errmsg(db).utf8_to_string()); }
        using (st)
            while (raw.sqlite3_step(st) == raw.SQLITE_ROW)
            {
                var row = new object[raw.sqlite3_column_count(st)];
                for (int i = 0; i < row.Length; i++) row[i] = Value(st, i);
                r.Add(row);
            }
        return r;
    }
}

/// <summary>CREATE TABLE / VIEW / INDEX and ALTER TABLE ADD in T-SQL, rewritten for SQLite.</summary>
static class Ddl
{
    public static string Table(List<Tok> t, Translator tr, out List<ColDef> defs)
    {
        string name = t[2].S; int open = 3;
        while (open < t.Count && !t[open].Op("(")) open++;
        int close = Sql.Match(t, open);
        defs = [];
        var body = new List<string>(); var tail = new List<string>(); var pk = new List<string>();
        foreach (var e in Sql.SplitTop(t, open + 1, close))
        {
            if (e.Count == 0) continue;
            int i = e[0].Is("CONSTRAINT") ? 2 : 0;
            if (e[i].Is("PRIMARY")) { pk.AddRange(Names(e, i)); continue; }
            if (e[i].Is("UNIQUE")) { tail.Add($"UNIQUE ({string.Join(", ", Names(e, i).Select(Q))})"); continue; }
            if (e[i].Is("FOREIGN")) { tail.Add(Foreign(e, i)); continue; }
            // CHECK constraints and inline INDEX clauses are dropped, so no CHECK is ever enforced
            // here, unlike SQL Server.
            if (e[i].IsAny("CHECK", "INDEX")) continue;
            body.Add(Column(name, e, tr, defs, pk));
        }
        var ident = defs.FirstOrDefault(d => d.Ident);
        foreach (var d in defs) d.Pk = pk.Contains(d.Name, StringComparer.OrdinalIgnoreCase);
        if (ident != null)
        {
            int k = defs.IndexOf(ident);
            body[k] = $"{Q(ident.Name)} INTEGER PRIMARY KEY AUTOINCREMENT";
            if (pk.Count > 0 && !(pk.Count == 1 && pk[0].Equals(ident.Name, StringComparison.OrdinalIgnoreCase)))
                tail.Insert(0, $"UNIQUE ({string.Join(", ", pk.Select(Q))})");
        }
        else if (pk.Count > 0) tail.Insert(0, $"PRIMARY KEY ({string.Join(", ", pk.Select(Q))})");
        return $"CREATE TABLE {Q(name)} (\n  {string.Join(",\n  ", body.Concat(tail))}\n)";
    }

    public static string Q(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";

    static List<string> Names(List<Tok> e, int i)
    {
        while (i < e.Count && !e[i].Op("(")) i++;
        if (i >= e.Count) return [];
        return Sql.SplitTop(e, i + 1, Sql.Match(e, i)).Select(x => x[0].S).ToList();
    }

    static string Foreign(List<Tok> e, int i)
    {
        var cols = Names(e, i); int r = e.FindIndex(x => x.Is("REFERENCES"));
        var refCols = Names(e, r + 2).Count > 0 && r + 2 < e.Count && e[r + 2].Op("(") ? Names(e, r + 2) : [];
        int after = r + 2 < e.Count && e[r + 2].Op("(") ? Sql.Match(e, r + 2) + 1 : r + 2;
        string actions = string.Join(" ", e.Skip(after).Where(x => x.K == K.Word && !x.IsAny("NOT", "FOR", "REPLICATION")).Select(x => x.U));
        return $"FOREIGN KEY ({string.Join(", ", cols.Select(Q))}) REFERENCES {Q(e[r + 1].S)}" +
            (refCols.Count > 0 ? $" ({string.Join(", ", refCols.Select(Q))})" : "") + (actions.Length > 0 ? " " + actions : "");
    }

    public static string Column(string table, List<Tok> e, Translator tr, List<ColDef> defs, List<string> pk)
    {
        var d = new ColDef { Table = table, Name = e[0].S };
        int i = 1; string decl = "nvarchar(4000)";
        if (i < e.Count && e[i].IsName)
        {
            decl = e[i++].S;
            if (i < e.Count && e[i].Op("(")) { int c = Sql.Match(e, i); decl += "(" + string.Concat(e.GetRange(i + 1, c - i - 1).Select(x => x.S)) + ")"; i = c + 1; }
        }
        d.Type = SqlType.Parse(decl);
        string sqliteType = decl.Replace("(max)", "", StringComparison.OrdinalIgnoreCase).Replace("(MAX)", "");
        var parts = new List<string> { Q(d.Name), sqliteType };
        for (; i < e.Count; i++)
        {
            var k = e[i];
            // IDENTITY seed and increment are skipped, and numbering follows SQLite AUTOINCREMENT
            // rather than the declared seed as on SQL Server.
            if (k.Is("IDENTITY")) { d.Ident = true; if (i + 1 < e.Count && e[i + 1].Op("(")) i = Sql.Match(e, i + 1); }
            else if (k.Is("NOT") && i + 1 < e.Count && e[i + 1].Is("NULL")) { parts.Add("NOT NULL"); i++; }
            else if (k.Is("CONSTRAINT") || k.Is("COLLATE")) i++;
            else if (k.Is("PRIMARY")) { pk.Add(d.Name); i++; }
            else if (k.Is("UNIQUE")) parts.Add("UNIQUE");
            else if (k.Is("CHECK") || k.Is("AS")) { if (i + 1 < e.Count && e[i + 1].Op("(")) i = Sql.Match(e, i + 1); }
            else if (k.Is("REFERENCES") || k.Is("FOREIGN"))
            {
                var f = Foreign([new Tok(K.Op, "("), new Tok(K.Name, d.Name), new Tok(K.Op, ")"), .. e.Skip(k.Is("FOREIGN") ? i + 2 : i)], 0);
                parts.Add(f[f.IndexOf("REFERENCES")..]); break;
            }
            else if (k.Is("DEFAULT"))
            {
                int s = i + 1, end = s;
                if (s < e.Count && e[s].Op("(")) end = Sql.Match(e, s);
                else if (s + 1 < e.Count && e[s].K == K.Op && e[s + 1].K == K.Num) end = s + 1;
                else if (s + 1 < e.Count && e[s + 1].Op("(")) end = Sql.Match(e, s + 1);
                parts.Add("DEFAULT " + Default(e.GetRange(s, end - s + 1), d.Type, tr));
                i = end;
            }
        }
        // A COLLATE clause is dropped and every text column compares case-insensitively, while SQL
        // Server uses the named collation.
        if (d.Type.IsText) parts.Add("COLLATE NOCASE");
        defs.Add(d);
        return string.Join(" ", parts);
    }

    static string Default(List<Tok> x, SqlType type, Translator tr)
    {
        var inner = x.Where(k => !k.Op("(") && !k.Op(")")).ToList();
        if (inner.Count == 1 && inner[0].IsAny("getdate", "getutcdate", "sysdatetime", "current_timestamp")) return "(strftime('%Y-%m-%d %H:%M:%S','now','localtime'))";
        // This gives 32 hex digits with no dashes, while SQL Server's NEWID shows as text with
        // dashes.
        if (inner.Count == 1 && inner[0].Is("newid")) return "(upper(hex(randomblob(16))))";
        // This is a fixed 'sa', where SQL Server gives the current login or user.
        if (inner.Count == 1 && inner[0].IsAny("user_name", "suser_sname", "system_user", "user")) return "('sa')";
        if (inner.Count == 1 && inner[0].K == K.Str)
        {
            var s = inner[0].S;
            if (type.Name == "bit") return s.Trim().ToLowerInvariant() is "true" or "1" ? "1" : "0";
            if (type.Name == "datetime" && Funcs.ParseDate(s) is DateTime dt) return new Tok(K.Str, Funcs.DateText(dt)).Sql;
            return inner[0].Sql;
        }
        return "(" + tr.Expr(x) + ")";
    }

    public static string View(List<Tok> t, Translator tr)
    {
        int a = t.FindIndex(x => x.Is("AS"));
        string cols = t[3].Op("(") ? "(" + string.Join(", ", Sql.SplitTop(t, 4, Sql.Match(t, 3)).Select(c => Q(c[0].S))) + ") " : "";
        var body = t.Skip(a + 1).ToList();
        // WITH CHECK OPTION is dropped, so changes through the view are not checked as they are on
        // SQL Server.
        if (body.Count > 2 && body[^3].Is("WITH") && body[^2].Is("CHECK")) body.RemoveRange(body.Count - 3, 3);
        return $"CREATE VIEW {Q(t[2].S)} {cols}AS {tr.Run(body, false)}";
    }

    public static string Index(List<Tok> t)
    {
        bool unique = t.Take(4).Any(x => x.Is("UNIQUE"));
        int n = t.FindIndex(x => x.Is("INDEX")) + 1, on = t.FindIndex(x => x.Is("ON")), open = on + 2;
        var cols = Sql.SplitTop(t, open + 1, Sql.Match(t, open)).Select(c => Q(c[0].S) + (c.Count > 1 && c[1].Is("DESC") ? " DESC" : ""));
        // IF NOT EXISTS makes a repeated CREATE INDEX do nothing, where SQL Server fails on the
        // duplicate name.
        return $"CREATE {(unique ? "UNIQUE " : "")}INDEX IF NOT EXISTS {Q(t[on + 1].S + "_" + t[n].S)} ON {Q(t[on + 1].S)} ({string.Join(", ", cols)})";
    }
}
