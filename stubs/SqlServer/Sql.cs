// Stand-in for SQL Server: splits T-SQL into statements and rewrites the T-SQL this program uses into SQLite SQL.
using System.Text;

namespace SqlServerStandIn;

enum K { Word, Name, Str, Num, Param, Var, Op, Hex }

sealed class Tok(K k, string s)
{
    public K K = k;
    public string S = s;
    public bool Is(string w) => K == K.Word && S.Equals(w, StringComparison.OrdinalIgnoreCase);
    public bool IsAny(params string[] w) => K == K.Word && w.Any(x => S.Equals(x, StringComparison.OrdinalIgnoreCase));
    public bool Op(string o) => K == K.Op && S == o;
    public bool IsName => K is K.Word or K.Name;
    public string U => S.ToUpperInvariant();
    public string Sql => K switch
    {
        K.Name => "\"" + S.Replace("\"", "\"\"") + "\"",
        K.Str => "'" + S.Replace("'", "''") + "'",
        K.Hex => "X'" + S + "'",
        _ => S
    };
    public override string ToString() => Sql;
}

/// <summary>One statement, or an IF with its branches, or a BEGIN … END block.</summary>
sealed class Stmt
{
    public List<Tok> T, Cond;
    public Stmt Then, Else;
    public List<Stmt> Block;
    public string First => T != null && T.Count > 0 && T[0].K == K.Word ? T[0].U : "";
    public string Text => Sql.Join(T);
}

static class Sql
{
    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'' || c == '"' || c == '[')
            {
                char close = c == '[' ? ']' : c; var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } break; } sb.Append(s[i++]); }
                i++; r.Add(new Tok(c == '\'' ? K.Str : K.Name, sb.ToString())); continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                int st = i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                var h = s[st..i]; r.Add(new Tok(K.Hex, h.Length % 2 == 1 ? "0" + h : h)); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int st = i; while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                r.Add(new Tok(K.Num, s[st..i])); continue;
            }
            if (c == '@' || char.IsLetter(c) || c == '_' || c == '#' || c > 127)
            {
                int st = i; i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$' || (s[i] > 127 && !char.IsWhiteSpace(s[i]) && !char.IsPunctuation(s[i])))) i++;
                var w = s[st..i];
                r.Add(new Tok(w.StartsWith("@@") ? K.Var : w[0] == '@' ? K.Param : K.Word, w)); continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<>" or "!=" or "<=" or ">=" or "!<" or "!>" or "||") { r.Add(new Tok(K.Op, two)); i += 2; continue; }
            r.Add(new Tok(K.Op, c.ToString())); i++;
        }
        return r;
    }

    public static string Join(IEnumerable<Tok> toks)
    {
        var sb = new StringBuilder(); Tok prev = null;
        foreach (var t in toks)
        {
            bool tight = prev == null || prev.Op(".") || prev.Op("(") || t.Op(".") || t.Op(",") || t.Op(")") || t.Op(";")
                || (t.Op("(") && prev.K == K.Word && !prev.IsAny("IN", "AS", "VALUES", "AND", "OR", "ON", "EXISTS", "NOT", "FROM", "JOIN", "WHERE", "SELECT", "KEY", "REFERENCES", "TABLE", "INTO"));
            if (!tight) sb.Append(' ');
            sb.Append(t.Sql); prev = t;
        }
        return sb.ToString();
    }

    // ---------- statement splitting ----------
    public static readonly HashSet<string> Keywords = ["AS", "FROM", "WHERE", "VALUES", "INTO", "TABLE", "ON", "AND", "OR", "NOT", "NULL", "GO", "DECLARE", "WHILE", "RETURN", "MERGE", "IF", "ELSE", "END"];
    static readonly HashSet<string> Starts = ["SELECT", "INSERT", "UPDATE", "DELETE", "TRUNCATE", "CREATE", "DROP", "ALTER", "EXEC", "EXECUTE",
        "DECLARE", "IF", "BEGIN", "COMMIT", "ROLLBACK", "USE", "PRINT", "RETURN", "SET", "GRANT", "DENY", "SAVE", "WHILE", "MERGE"];

    public static List<Stmt> Parse(List<Tok> t)
    {
        int i = 0; var list = new List<Stmt>();
        while (i < t.Count) { var s = One(t, ref i); if (s != null) list.Add(s); else if (i < t.Count) i++; }
        return list;
    }

    static Stmt One(List<Tok> t, ref int i)
    {
        while (i < t.Count && t[i].Op(";")) i++;
        if (i >= t.Count || t[i].IsAny("END", "ELSE")) return null;
        if (t[i].Is("IF"))
        {
            i++; var s = new Stmt { Cond = Collect(t, ref i, true) };
            s.Then = One(t, ref i);
            while (i < t.Count && t[i].Op(";")) i++;
            if (i < t.Count && t[i].Is("ELSE")) { i++; s.Else = One(t, ref i); }
            return s;
        }
        if (t[i].Is("BEGIN") && !(i + 1 < t.Count && t[i + 1].IsAny("TRAN", "TRANSACTION", "DISTRIBUTED")))
        {
            i++; var b = new Stmt { Block = [] };
            while (i < t.Count && !t[i].Is("END")) { var s = One(t, ref i); if (s != null) b.Block.Add(s); else if (i < t.Count && !t[i].Is("END")) i++; }
            i++; return b;
        }
        return new Stmt { T = Collect(t, ref i, false) };
    }

    static List<Tok> Collect(List<Tok> t, ref int i, bool cond)
    {
        var r = new List<Tok>(); int depth = 0, cases = 0;
        for (; i < t.Count; i++)
        {
            var k = t[i];
            if (k.Op("(")) depth++;
            else if (k.Op(")")) depth--;
            else if (depth == 0 && k.Op(";")) { i++; break; }
            else if (k.Is("CASE")) cases++;
            else if (k.Is("END") && cases > 0) cases--;
            else if (depth == 0 && cases == 0 && r.Count > 0 && k.K == K.Word)
            {
                string u = k.U;
                if (u is "END" or "ELSE") break;
                if (Starts.Contains(u) && (cond || !Continues(r, u))) break;
            }
            r.Add(k);
        }
        return r;
    }

    static bool Continues(List<Tok> r, string k)
    {
        string f = r[0].U; var prev = r[^1];
        bool Seen(params string[] w) { int d = 0; foreach (var x in r) { if (x.Op("(")) d++; else if (x.Op(")")) d--; else if (d == 0 && x.IsAny(w)) return true; } return false; }
        return k switch
        {
            "SELECT" => prev.IsAny("UNION", "ALL", "EXCEPT", "INTERSECT", "AS") || prev.Op("(") || (f == "INSERT" && !Seen("SELECT", "VALUES")) || (f == "WITH" && !Seen("SELECT")),
            "SET" => f == "UPDATE" && !Seen("SET") || prev.Is("DELETE") || prev.Is("UPDATE"),
            "UPDATE" or "DELETE" => prev.Is("ON") || prev.Op(","),
            "INSERT" => prev.Op(",") || prev.Is("FOR"),
            _ => false
        };
    }

    /// <summary>Drops dbo. and db.dbo. / db.. prefixes, adds INTO after INSERT, drops table hints.</summary>
    public static void Strip(List<Tok> t)
    {
        for (int i = 0; i + 2 < t.Count; i++)
        {
            if (!t[i].IsName || !t[i + 1].Op(".")) continue;
            if (i + 3 < t.Count && (t[i + 2].IsName && t[i + 2].S.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 3].Op(".") || t[i + 2].Op(".")))
            { int n = t[i + 2].Op(".") ? 3 : 4; if (i + n < t.Count && t[i + n].IsName) { t.RemoveRange(i, n); continue; } }
            if (t[i].S.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 2].IsName && !(i > 0 && t[i - 1].Op("."))) t.RemoveRange(i, 2);
        }
        // INSERT without INTO; table hints WITH (NOLOCK)
        if (t.Count > 1 && t[0].Is("INSERT") && !t[1].Is("INTO")) t.Insert(1, new Tok(K.Word, "INTO"));
        for (int i = 0; i + 2 < t.Count; i++)
        {
            int p = t[i].Is("WITH") && t[i + 1].Op("(") ? i + 1 : t[i].Op("(") && i > 0 && t[i - 1].IsName ? i : -1;
            if (p >= 0 && t[p + 1].IsAny("NOLOCK", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX", "XLOCK", "PAGLOCK", "NOWAIT", "READUNCOMMITTED"))
                t.RemoveRange(i, Sql.Match(t, p) - i + 1);
        }
    }

    public static List<List<Tok>> SplitTop(List<Tok> t, int from, int to)
    {
        var r = new List<List<Tok>> { new() }; int d = 0;
        for (int i = from; i < to; i++)
        {
            if (t[i].Op("(")) d++; else if (t[i].Op(")")) d--;
            if (d == 0 && t[i].Op(",")) { r.Add([]); continue; }
            r[^1].Add(t[i]);
        }
        return r;
    }
    public static int Match(List<Tok> t, int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++) { if (t[i].Op("(")) d++; else if (t[i].Op(")") && --d == 0) return i; }
        return t.Count - 1;
    }
}

/// <summary>Rewrites one T-SQL statement (tokens) into SQLite SQL, using the schema for column types.</summary>
sealed class Translator(Schema schema, string serverName)
{
    List<Tok> t;
    HashSet<string> tables;
    public List<SqlType> Hints;          // per select item of a top-level query, when known
    public string IntoTable;              // SELECT … INTO t

    public string Run(List<Tok> src, bool query)
    {
        t = [.. src];
        tables = new(t.Where(x => x.IsName && schema.Tables.ContainsKey(x.S)).Select(x => x.S), StringComparer.OrdinalIgnoreCase);
        Sql.Strip(t);
        Functions();
        Top();
        Coerce();
        Concat();
        Hints = null;
        if (query && t.Count > 0 && t[0].Is("SELECT")) SelectItems();
        return Sql.Join(t);
    }

    /// <summary>Rewrites a bare expression (a DEFAULT or an IF condition).</summary>
    public string Expr(List<Tok> src)
    {
        t = [.. src]; tables = new(StringComparer.OrdinalIgnoreCase);
        Sql.Strip(t); Functions(); Top(); Concat();
        return Sql.Join(t);
    }

    static Tok W(string s) => new(K.Word, s);
    static Tok O(string s) => new(K.Op, s);

    void Functions()
    {
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            if (k.K == K.Var)
            {
                // @@ROWCOUNT becomes changes(), which counts only rows written by INSERT, UPDATE
                // or DELETE, while SQL Server also counts rows a SELECT returns. Unlisted
                // variables such as @@TRANCOUNT or @@ERROR read as 0 rather than their live
                // values.
                Tok[] rep = k.U switch
                {
                    "@@SERVERNAME" or "@@SERVICENAME" => [new Tok(K.Str, serverName)],
                    "@@IDENTITY" => [W("last_insert_rowid"), O("("), O(")")],
                    "@@ROWCOUNT" => [W("changes"), O("("), O(")")],
                    "@@VERSION" => [new Tok(K.Str, "Microsoft SQL Server stand-in over SQLite")],
                    "@@SPID" => [new Tok(K.Num, "51")],
                    _ => [new Tok(K.Num, "0")],
                };
                t.RemoveAt(i); t.InsertRange(i, rep); continue;
            }
            if (k.Is("CURRENT_TIMESTAMP")) { t[i] = W("getdate"); t.InsertRange(i + 1, [O("("), O(")")]); continue; }
            if (k.K != K.Word || i + 1 >= t.Count || !t[i + 1].Op("(") || (i > 0 && t[i - 1].Op("."))) continue;
            switch (k.U)
            {
                case "ISNULL": t[i] = W("ifnull"); break;
                case "LEFT": t[i] = W("tsql_left"); break;
                case "RIGHT": t[i] = W("tsql_right"); break;
                case "SUBSTRING": t[i] = W("substr"); break;
                // The table argument of IDENT_CURRENT is dropped, so it gives this connection's
                // last insert. SQL Server gives the named table's last identity from any session.
                case "SCOPE_IDENTITY": case "IDENT_CURRENT": t[i] = W("last_insert_rowid"); t.RemoveRange(i + 2, Sql.Match(t, i + 1) - i - 2); break;
                // All three give local time on the 1/300 s datetime grid, unlike SQL Server, where
                // GETUTCDATE is UTC and SYSDATETIME keeps 100 ns precision.
                case "GETUTCDATE": case "SYSDATETIME": case "GETDATE": t[i] = W("getdate"); break;
                case "DATEPART": case "DATEADD": case "DATEDIFF": case "DATENAME":
                    t[i] = W("tsql_" + k.S.ToLowerInvariant());
                    if (i + 2 < t.Count && t[i + 2].IsName) t[i + 2] = new Tok(K.Str, t[i + 2].S.ToLowerInvariant());
                    break;
                case "CONVERT":
                {
                    int close = Sql.Match(t, i + 1), comma = i + 2, d = 0;
                    for (; comma < close; comma++) { if (t[comma].Op("(")) d++; else if (t[comma].Op(")")) d--; else if (d == 0 && t[comma].Op(",")) break; }
                    var type = string.Concat(t.GetRange(i + 2, comma - i - 2).Select(x => x.S));
                    t[i] = W("tsql_convert"); t.RemoveRange(i + 2, comma - i - 2); t.Insert(i + 2, new Tok(K.Str, type));
                    break;
                }
                case "CAST":
                {
                    int close = Sql.Match(t, i + 1), asAt = -1, d = 0;
                    for (int j = i + 2; j < close; j++) { if (t[j].Op("(")) d++; else if (t[j].Op(")")) d--; else if (d == 0 && t[j].Is("AS")) asAt = j; }
                    if (asAt < 0) break;
                    var type = string.Concat(t.GetRange(asAt + 1, close - asAt - 1).Select(x => x.S));
                    var expr = t.GetRange(i + 2, asAt - i - 2);
                    t.RemoveRange(i, close - i + 1);
                    t.InsertRange(i, [W("tsql_convert"), O("("), new Tok(K.Str, type), O(","), .. expr, O(")")]);
                    break;
                }
            }
        }
    }

    /// <summary>SELECT [DISTINCT] TOP n … → SELECT … LIMIT n (at the end of that select).</summary>
    void Top()
    {
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].Is("TOP")) continue;
            int j = i + 1; string n;
            if (j < t.Count && t[j].Op("(")) { int c = Sql.Match(t, j); n = Sql.Join(t.GetRange(j + 1, c - j - 1)); t.RemoveRange(i, c - i + 1); }
            else { n = t[j].S; t.RemoveRange(i, 2); }
            // TOP n PERCENT becomes LIMIT n rows, and WITH TIES is dropped without adding the tied
            // rows, unlike SQL Server.
            if (i < t.Count && t[i].Is("PERCENT")) t.RemoveAt(i);
            if (i + 1 < t.Count && t[i].Is("WITH") && t[i + 1].Is("TIES")) t.RemoveRange(i, 2);
            int d = 0, e = i;
            for (; e < t.Count; e++)
            {
                if (t[e].Op("(")) d++;
                else if (t[e].Op(")")) { if (--d < 0) break; }
                else if (d == 0 && (t[e].IsAny("UNION", "EXCEPT", "INTERSECT") || t[e].Op(";"))) break;
            }
            t.InsertRange(e, [W("LIMIT"), new Tok(K.Num, n)]);
        }
    }

    SqlType TypeOf(int i)
    {
        if (i < 0 || i >= t.Count || !t[i].IsName) return null;
        if (i + 1 < t.Count && (t[i + 1].Op("(") || t[i + 1].Op("."))) return null;
        return schema.ColType(t[i].S, tables);
    }

    /// <summary>Literals compared with or given to bit and datetime columns take the column's form (1/0, canonical date text).</summary>
    void Coerce()
    {
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].K != K.Str) continue;
            SqlType ct = null;
            if (i >= 2 && (t[i - 1].K == K.Op && t[i - 1].S is "=" or "<>" or "!=" or "<" or ">" or "<=" or ">=")) ct = TypeOf(i - 2);
            if (ct == null && i + 2 < t.Count && (t[i + 1].K == K.Op && t[i + 1].S is "=" or "<>" or "!=" or "<" or ">" or "<=" or ">=")) ct = TypeOf(i + 2);
            if (ct == null && i >= 2 && t[i - 1].Is("BETWEEN")) ct = TypeOf(i - 2);
            if (ct == null && i >= 4 && t[i - 1].Is("AND") && t[i - 3].Is("BETWEEN")) ct = TypeOf(i - 4);
            if (ct != null) t[i] = Lit(t[i], ct);
        }
        // INSERT INTO x (cols) VALUES (…), (…)
        if (t.Count > 4 && t[0].Is("INSERT") && t[2].IsName && t[3].Op("("))
        {
            int c = Sql.Match(t, 3);
            var cols = Sql.SplitTop(t, 4, c);
            if (c + 2 < t.Count && t[c + 1].Is("VALUES"))
                for (int p = c + 2; p < t.Count && t[p].Op("("); )
                {
                    int e = Sql.Match(t, p), idx = 0, d = 0;
                    for (int j = p + 1; j < e; j++)
                    {
                        if (t[j].Op("(")) d++; else if (t[j].Op(")")) d--;
                        else if (d == 0 && t[j].Op(",")) idx++;
                        else if (d == 0 && t[j].K == K.Str && idx < cols.Count && cols[idx].Count == 1)
                        { var ct = schema.ColType(cols[idx][0].S, [t[2].S]); if (ct != null) t[j] = Lit(t[j], ct); }
                    }
                    p = e + 1; if (p < t.Count && t[p].Op(",")) p++;
                }
        }
    }

    static Tok Lit(Tok s, SqlType ct)
    {
        if (ct.Name == "bit")
        {
            var v = s.S.Trim().ToLowerInvariant();
            if (v is "true" or "1" or "-1") return new Tok(K.Num, "1");
            if (v is "false" or "0") return new Tok(K.Num, "0");
        }
        else if (ct.Name is "datetime" or "smalldatetime")
        {
            if (s.S.Trim() == "") return new Tok(K.Str, "1900-01-01 00:00:00");
            return Funcs.ParseDate(s.S) is DateTime d ? new Tok(K.Str, Funcs.DateText(d)) : new Tok(K.Word, $"tsql_convert('datetime',{s.Sql})");
        }
        return s;
    }

    /// <summary>'a' + b, where an operand is text, is SQLite's 'a' || b.</summary>
    void Concat()
    {
        var chain = new Dictionary<int, bool>(); int d = 0;
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            if (k.Op("(")) { d++; chain[d] = false; continue; }
            if (k.Op(")")) { chain[d] = false; d--; continue; }
            if (k.Op(",") || (k.K == K.Op && k.S is "=" or "<>" or "!=" or "<" or ">" or "<=" or ">=") || k.IsAny("AS", "FROM", "WHERE", "AND", "OR", "THEN", "ELSE", "WHEN", "END", "SELECT", "SET", "ON", "LIKE", "BETWEEN", "IN", "IS"))
            { chain[d] = false; continue; }
            if (!k.Op("+") || i == 0 || i + 1 >= t.Count) continue;
            var prev = t[i - 1];
            if (prev.K == K.Op && prev.S != ")") continue;   // unary plus
            bool left = chain.GetValueOrDefault(d) || TextLeft(i - 1), right = TextRight(i + 1);
            bool numLeft = prev.K == K.Num, numRight = t[i + 1].K == K.Num;
            if ((left && !numRight) || (right && !numLeft)) { t[i] = O("||"); chain[d] = true; }
        }
    }

    static readonly HashSet<string> TextFns = ["substr", "tsql_left", "tsql_right", "ltrim", "rtrim", "trim", "upper", "lower", "replace", "str", "char", "nchar",
        "space", "replicate", "tsql_datename", "quotename", "reverse", "newid"];
    bool TextLeft(int e)
    {
        var k = t[e];
        if (k.K == K.Str) return true;
        if (k.IsName) { var ty = TypeOf(e); return ty != null && ty.IsText; }
        if (!k.Op(")")) return false;
        int d = 0, o = e;
        for (; o >= 0; o--) { if (t[o].Op(")")) d++; else if (t[o].Op("(") && --d == 0) break; }
        return o >= 0 && GroupText(o);
    }
    bool TextRight(int s)
    {
        var k = t[s];
        if (k.K == K.Str) return true;
        if (k.IsName && !(s + 1 < t.Count && t[s + 1].Op("(")))
        {
            while (s + 2 < t.Count && t[s + 1].Op(".")) s += 2;
            var ty = TypeOf(s); return ty != null && ty.IsText;
        }
        if (k.IsName) return GroupText(s + 1);
        return k.Op("(") && GroupText(s);
    }
    /// <summary>Is the parenthesised group at o (a call when a name precedes it) text?</summary>
    bool GroupText(int o)
    {
        string fn = o > 0 && t[o - 1].K == K.Word ? t[o - 1].S.ToLowerInvariant() : null;
        if (fn == "tsql_convert") return o + 1 < t.Count && t[o + 1].K == K.Str && SqlType.Parse(t[o + 1].S).IsText;
        if (fn != null && TextFns.Contains(fn)) return true;
        if (fn is null or "ifnull" or "coalesce")
        {
            int c = Sql.Match(t, o);
            for (int j = o + 1; j < c; j++) if (t[j].Op("||")) return true;
            return o + 1 < c && TextRight(o + 1);
        }
        return false;
    }

    /// <summary>Types of the select list items where the expression shows them; unnamed expressions get no name, as on SQL Server.</summary>
    void SelectItems()
    {
        int s = 1;
        while (s < t.Count && t[s].IsAny("DISTINCT", "ALL")) s++;
        int e = s, d = 0;
        for (; e < t.Count; e++)
        {
            if (t[e].Op("(")) d++; else if (t[e].Op(")")) d--;
            else if (d == 0 && t[e].IsAny("FROM", "INTO", "WHERE", "GROUP", "ORDER", "UNION", "HAVING", "LIMIT", "EXCEPT", "INTERSECT")) break;
        }
        if (e < t.Count && t[e].Is("INTO"))   // SELECT … INTO x FROM … → CREATE TABLE x AS SELECT …
        {
            IntoTable = t[e + 1].S; t.RemoveRange(e, 2);
            t.InsertRange(0, [W("CREATE"), W("TABLE"), new Tok(K.Name, IntoTable), W("AS")]);
            return;
        }
        var items = Sql.SplitTop(t, s, e);
        Hints = [];
        var rebuilt = new List<Tok>(); int n = 0;
        foreach (var it in items)
        {
            bool star = it.Count > 0 && it[^1].Op("*");
            bool named = it.Count >= 2 && (it[^1].IsName || it[^1].K == K.Str) && !it[^1].Is("END") && (it[^2].K != K.Op || it[^2].Op(")"));
            if (it.Count >= 3 && it[1].Op("=") && it[0].IsName && !it[0].IsAny("CASE"))   // alias = expr
            { var al = it[0]; it.RemoveRange(0, 2); it.AddRange([W("AS"), new Tok(K.Name, al.S)]); named = true; }
            int end = named ? (it[^2].Is("AS") ? it.Count - 2 : it.Count - 1) : it.Count;
            var expr = it.GetRange(0, end);
            Hints.Add(star ? null : ExprType(expr));
            var bare = expr.Where(x => !x.Op("(") && !x.Op(")")).ToList();   // (GoID) keeps the name GoID, as on SQL Server
            bool simple = bare.Count == 1 && bare[0].IsName || bare.Count == 3 && bare[1].Op(".") || star;
            if (n++ > 0) rebuilt.Add(O(","));
            rebuilt.AddRange(it);
            if (!named && (!simple || bare.Count < expr.Count)) rebuilt.AddRange([W("AS"), new Tok(K.Name, simple ? bare[^1].S : "\u0001" + n)]);
        }
        if (items.Any(x => x.Count > 0 && x[^1].Op("*"))) Hints = null;
        t.RemoveRange(s, e - s); t.InsertRange(s, rebuilt);
    }

    SqlType ExprType(List<Tok> x)
    {
        if (x.Count == 0) return null;
        if (x.Count == 1 && x[0].IsName || x.Count == 3 && x[1].Op(".") && x[2].IsName) return schema.ColType(x[^1].S, tables);
        if (x[0].K != K.Word || x.Count < 3 || !x[1].Op("(")) return null;
        switch (x[0].S.ToLowerInvariant())
        {
            case "getdate": case "tsql_dateadd": return SqlType.DateTime;
            case "count": case "tsql_datepart": case "tsql_datediff": case "len": case "charindex": return SqlType.Int;
            case "tsql_convert": return x[2].K == K.Str ? SqlType.Parse(x[2].S) : null;
            case "max": case "min": case "sum": case "ifnull":
            {
                var inner = x[2].Is("DISTINCT") ? x.GetRange(3, x.Count - 3) : x.GetRange(2, x.Count - 2);
                int c = 0, d = 0; for (; c < inner.Count; c++) { if (inner[c].Op("(")) d++; else if (inner[c].Op(")")) { if (d-- == 0) break; } else if (d == 0 && inner[c].Op(",")) break; }
                var ty = ExprType(inner.GetRange(0, c));
                if (ty != null && x[0].S.Equals("sum", StringComparison.OrdinalIgnoreCase) && ty.Name == "decimal") ty = SqlType.Parse($"decimal(38,{ty.Scale})");
                return ty;
            }
        }
        return null;
    }
}
