// Stand-in for SQL Server: the T-SQL functions the program's SQL calls, as SQLite user functions, and date text.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static partial class Funcs
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    /// <summary>Dates are stored as text "yyyy-MM-dd HH:mm:ss[.fff]", on SQL Server's 1/300 s grid.</summary>
    public static string DateText(DateTime d)
    {
        long ticks = (long)Math.Round((d - d.Date).TotalMilliseconds * 0.3);
        d = d.Date.AddMilliseconds(Math.Round(ticks * 10 / 3.0));
        return d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", Inv);
    }

    [GeneratedRegex(@"^\s*(\d{4})[-/.](\d{1,2})[-/.](\d{1,2})(?:[ T]+(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:\.(\d{1,7}))?)?\s*(AM|PM|上午|下午)?)?\s*$", RegexOptions.IgnoreCase)]
    private static partial Regex Ymd();
    [GeneratedRegex(@"^\s*(\d{1,2})/(\d{1,2})/(\d{4})(?:\s+(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:\.(\d{1,7}))?)?\s*(AM|PM)?)?\s*$", RegexOptions.IgnoreCase)]
    private static partial Regex Mdy();
    [GeneratedRegex(@"^\s*(\d{4})(\d{2})(\d{2})\s*$")]
    private static partial Regex Compact();

    /// <summary>Reads the date texts the program and its scripts send (ISO, culture forms of zh-CN and en-US, yyyyMMdd).</summary>
    public static DateTime? ParseDate(string s)
    {
        if (s == null) return null;
        Match m = Ymd().Match(s); int y, mo, d;
        if (m.Success) { y = int.Parse(m.Groups[1].Value); mo = int.Parse(m.Groups[2].Value); d = int.Parse(m.Groups[3].Value); }
        else if ((m = Mdy().Match(s)).Success) { mo = int.Parse(m.Groups[1].Value); d = int.Parse(m.Groups[2].Value); y = int.Parse(m.Groups[3].Value); }
        else if ((m = Compact().Match(s)).Success) { y = int.Parse(m.Groups[1].Value); mo = int.Parse(m.Groups[2].Value); d = int.Parse(m.Groups[3].Value); }
        else return null;
        if (mo < 1 || mo > 12 || d < 1 || d > DateTime.DaysInMonth(Math.Clamp(y, 1, 9999), mo)) return null;
        var r = new DateTime(y, mo, d);
        if (m.Groups.Count > 4 && m.Groups[4].Success)
        {
            int h = int.Parse(m.Groups[4].Value), mi = int.Parse(m.Groups[5].Value), se = m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : 0;
            string ap = m.Groups[8].Value.ToUpperInvariant();
            if ((ap is "PM" or "下午") && h < 12) h += 12;
            if ((ap is "AM" or "上午") && h == 12) h = 0;
            if (h > 23 || mi > 59 || se > 59) return null;
            r = r.AddHours(h).AddMinutes(mi).AddSeconds(se);
            if (m.Groups[7].Success) r = r.AddTicks(long.Parse(m.Groups[7].Value.PadRight(7, '0')));
        }
        return r;
    }

    static DateTime? AsDate(object v) => v switch
    {
        string s => ParseDate(s),
        long l => new DateTime(1900, 1, 1).AddDays(l),
        double f => new DateTime(1900, 1, 1).AddDays(f),
        _ => null
    };

    static string Text(object v) => v switch
    {
        null or DBNull => null,
        string s => s,
        double f => f.ToString("0.############", Inv),
        byte[] b => Convert.ToHexString(b),
        _ => Convert.ToString(v, Inv)
    };

    static double? Number(object v) => v switch
    {
        long l => l,
        double f => f,
        string s when double.TryParse(s.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, Inv, out var f) => f,
        string s => throw new SqliteException($"Error converting data type varchar to numeric: '{s}'.", 8114),
        _ => null
    };

    public static void Register(SqliteConnection c)
    {
        c.CreateFunction("getdate", () => DateText(DateTime.Now), false);
        c.CreateFunction("len", (object v) => Text(v) is string s ? (object)(long)s.TrimEnd(' ').Length : null);
        // A negative length gives an empty string here, while SQL Server raises an invalid length
        // error.
        c.CreateFunction("tsql_left", (object v, long n) => Text(v) is string s ? s[..(int)Math.Clamp(n, 0, s.Length)] : null);
        c.CreateFunction("tsql_right", (object v, long n) => Text(v) is string s ? s[(s.Length - (int)Math.Clamp(n, 0, s.Length))..] : null);
        c.CreateFunction("charindex", (object[] a) =>
        {
            if (Text(a[0]) is not string f || Text(a[1]) is not string s) return (object)null;
            int st = a.Length > 2 && a[2] is long l && l > 1 ? (int)l - 1 : 0;
            return st > s.Length ? 0L : (long)(s.IndexOf(f, st, StringComparison.OrdinalIgnoreCase) + 1);
        });
        // A negative count gives an empty string here and in space below, while SQL Server returns
        // NULL for both.
        c.CreateFunction("replicate", (object v, long n) => Text(v) is string s ? string.Concat(Enumerable.Repeat(s, (int)Math.Max(0, n))) : null);
        c.CreateFunction("space", (long n) => new string(' ', (int)Math.Max(0, n)));
        c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        c.CreateFunction("str", (object[] a) =>
        {
            if (Number(a[0]) is not double x) return null;
            int len = a.Length > 1 && a[1] is long l ? (int)l : 10, dec = a.Length > 2 && a[2] is long dd ? (int)dd : 0;
            string s = Math.Round(x, Math.Clamp(dec, 0, 16), MidpointRounding.AwayFromZero).ToString("F" + Math.Clamp(dec, 0, 16), Inv);
            return s.Length > len ? new string('*', len) : s.PadLeft(len);
        });
        c.CreateFunction("year", (object v) => AsDate(v)?.Year);
        c.CreateFunction("month", (object v) => AsDate(v)?.Month);
        c.CreateFunction("day", (object v) => AsDate(v)?.Day);
        c.CreateFunction("tsql_datepart", (string p, object v) => AsDate(v) is DateTime d ? (object)(long)Part(p, d) : null);
        // Only month names come out as names, while SQL Server also names the weekday, where this
        // gives its number.
        c.CreateFunction("tsql_datename", (string p, object v) => AsDate(v) is DateTime d ? (Part(p, d) is var n && p.StartsWith('m') && p != "mi" && p != "ms" ? d.ToString("MMMM", Inv) : n.ToString(Inv)) : null);
        c.CreateFunction("tsql_dateadd", (string p, long n, object v) => AsDate(v) is DateTime d ? DateText(p switch
        {
            "year" or "yy" or "yyyy" => d.AddYears((int)n),
            "quarter" or "qq" or "q" => d.AddMonths(3 * (int)n),
            "month" or "mm" or "m" => d.AddMonths((int)n),
            "week" or "wk" or "ww" => d.AddDays(7 * n),
            "hour" or "hh" => d.AddHours(n),
            "minute" or "mi" or "n" => d.AddMinutes(n),
            "second" or "ss" or "s" => d.AddSeconds(n),
            "millisecond" or "ms" => d.AddMilliseconds(n),
            _ => d.AddDays(n)
        }) : null);
        c.CreateFunction("tsql_datediff", (string p, object a, object b) =>
        {
            if (AsDate(a) is not DateTime x || AsDate(b) is not DateTime y) return (object)null;
            return p switch
            {
                "year" or "yy" or "yyyy" => (long)(y.Year - x.Year),
                "quarter" or "qq" or "q" => (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3),
                "month" or "mm" or "m" => (long)((y.Year - x.Year) * 12 + y.Month - x.Month),
                "week" or "wk" or "ww" => (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).Days / 7),
                "hour" or "hh" => (long)(y.Date.AddHours(y.Hour) - x.Date.AddHours(x.Hour)).TotalHours,
                "minute" or "mi" or "n" => (long)(Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)).TotalMinutes,
                "second" or "ss" or "s" => (long)(Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)).TotalSeconds,
                _ => (long)(y.Date - x.Date).Days
            };
        });
        c.CreateFunction("tsql_convert", (object[] a) => Convert_(SqlType.Parse((string)a[0]), a[1], a.Length > 2 && a[2] is long st ? (int)st : -1));
    }
    static DateTime Trunc(DateTime d, long unit) => new(d.Ticks - d.Ticks % unit);

    static int Part(string p, DateTime d) => p switch
    {
        "year" or "yy" or "yyyy" => d.Year,
        "quarter" or "qq" or "q" => (d.Month - 1) / 3 + 1,
        "month" or "mm" or "m" => d.Month,
        "dayofyear" or "dy" or "y" => d.DayOfYear,
        "week" or "wk" or "ww" => (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1,
        "weekday" or "dw" => (int)d.DayOfWeek + 1,
        "hour" or "hh" => d.Hour,
        "minute" or "mi" or "n" => d.Minute,
        "second" or "ss" or "s" => d.Second,
        "millisecond" or "ms" => d.Millisecond,
        _ => d.Day
    };

    /// <summary>CONVERT(type, value, style) / CAST(value AS type), with the date styles and money style 1.</summary>
    static object Convert_(SqlType t, object v, int style)
    {
        if (v == null || v is DBNull) return null;
        switch (t.Name)
        {
            case "nvarchar":
            {
                string s;
                if (style >= 0 && v is string ds && ParseDate(ds) is DateTime d && DateStyle(style) is string f) s = d.ToString(f, Inv);
                else if (v is double or long && style is 1 or 2) s = Convert.ToDouble(v).ToString(style == 1 ? "#,##0.00" : "0.0000", Inv);
                else s = Text(v);
                return t.Len > 0 && s.Length > t.Len ? s[..t.Len] : s;
            }
            // Text such as 'true' throws here through Number, while SQL Server converts 'true' and
            // 'false' to bit.
            case "bit": return Number(v) is double b ? (b != 0 ? 1L : 0L) : null;
            // Text such as '3.7' is truncated here and the type's range is not checked, while SQL
            // Server rejects such text and overflowing values.
            case "tinyint": case "smallint": case "int": case "bigint": return Number(v) is double n ? (long)Math.Truncate(n) : null;
            case "decimal": return Number(v) is double x ? Math.Round(x, t.Scale, MidpointRounding.AwayFromZero) : null;
            case "money": case "smallmoney": return Number(v) is double m ? Math.Round(m, 4, MidpointRounding.AwayFromZero) : null;
            case "float": case "real": return Number(v);
            case "datetime": case "smalldatetime":
                return AsDate(v) is DateTime dt ? DateText(t.Name == "smalldatetime" ? Trunc(dt, TimeSpan.TicksPerMinute) : dt)
                    : throw new SqliteException("Conversion failed when converting date and/or time from character string.", 241);
            default: return v;
        }
    }

    static string DateStyle(int s) => s switch
    {
        120 or 20 => "yyyy-MM-dd HH:mm:ss",
        121 or 21 or 126 => "yyyy-MM-dd HH:mm:ss.fff",
        23 => "yyyy-MM-dd",
        112 => "yyyyMMdd",
        111 => "yyyy/MM/dd",
        102 => "yyyy.MM.dd",
        101 => "MM/dd/yyyy",
        103 => "dd/MM/yyyy",
        108 or 8 => "HH:mm:ss",
        0 or 100 => "MMM d yyyy h:mmtt",
        _ => null
    };
}
