// Stand-in for SQL Server: the TDS wire format (packets, tokens, typed values) as SqlClient reads and writes it.
using System.Buffers.Binary;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>A SQL Server column type as sent in COLMETADATA (declared type text, parsed).</summary>
sealed class SqlType
{
    public string Name = "nvarchar";   // lower-case base name
    public int Len = 4000, Prec = 18, Scale;  // Len: characters or bytes, -1 = max
    public static SqlType Parse(string decl)
    {
        var t = new SqlType();
        if (string.IsNullOrWhiteSpace(decl)) return t;
        decl = decl.Trim().ToLowerInvariant().Replace("[", "").Replace("]", "");
        int p = decl.IndexOf('(');
        string name = (p < 0 ? decl : decl[..p]).Trim();
        string[] args = p < 0 ? [] : decl[(p + 1)..].TrimEnd(')', ' ').Split(',', StringSplitOptions.TrimEntries);
        int Arg(int i, int d) => args.Length > i && int.TryParse(args[i], out var v) ? v : (args.Length > i && args[i] == "max" ? -1 : d);
        switch (name)
        {
            case "bit": case "tinyint": case "smallint": case "int": case "bigint": case "float": case "real":
            case "money": case "smallmoney": case "datetime": case "smalldatetime": t.Name = name; break;
            // date and datetime2 are described and sent as datetime in this stub, unlike SQL
            // Server, which keeps date and datetime2 as their own types.
            case "date": case "datetime2": t.Name = "datetime"; break;
            case "decimal": case "numeric": t.Name = "decimal"; t.Prec = Arg(0, 18); t.Scale = Arg(1, 0); break;
            case "number":   // Oracle-style scripts
                if (args.Length == 0) t.Name = "float"; else { t.Name = "decimal"; t.Prec = Math.Min(38, Arg(0, 18)); t.Scale = Arg(1, 0); }
                break;
            // integer becomes bigint here, whereas SQL Server treats integer as a synonym of int.
            case "integer": t.Name = "bigint"; break;
            case "double": t.Name = "float"; break;
            case "binary": case "varbinary": t.Name = "varbinary"; t.Len = Arg(0, 8000); break;
            // timestamp and rowversion become varbinary(max) here, unlike SQL Server, where
            // rowversion is an eight-byte binary value.
            case "image": case "blob": case "timestamp": case "rowversion": t.Name = "varbinary"; t.Len = -1; break;
            case "text": case "ntext": case "xml": case "clob": t.Len = -1; break;
            // A type name this stub does not know still gets a text type, where SQL Server rejects
            // an unknown type.
            default: t.Len = Arg(0, name.Contains("char") ? 30 : 4000); break;   // char, varchar, nchar, nvarchar, varchar2, unknown (CAST's default length 30)
        }
        // An nvarchar length over 4000 (or varbinary over 8000) becomes max here, while SQL Server
        // rejects such a declaration.
        if (t.Name == "nvarchar" && t.Len > 4000) t.Len = -1;
        if (t.Name == "varbinary" && t.Len > 8000) t.Len = -1;
        return t;
    }
    public bool IsText => Name == "nvarchar";
    public override string ToString() => Name switch
    {
        "decimal" => $"decimal({Prec},{Scale})",
        "nvarchar" or "varbinary" => $"{Name}({(Len < 0 ? "max" : Len.ToString())})",
        _ => Name
    };
    public static readonly SqlType Int = Parse("int"), BigInt = Parse("bigint"), Float = Parse("float"), NVarChar = Parse("nvarchar(4000)"),
        NMax = Parse("nvarchar(max)"), Bin = Parse("varbinary(max)"), DateTime = Parse("datetime");
}

/// <summary>Builds the token stream of one server response and sends it as packets.</summary>
sealed class TdsWriter
{
    public static readonly byte[] Collation = [0x04, 0x08, 0xD0, 0x00, 0x00];   // Chinese_PRC_CI_AS
    readonly MemoryStream ms = new();
    int lastDone = -1;
    public void B(byte b) => ms.WriteByte(b);
    public void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
    public void I32(int v) { U16(v & 0xFFFF); U16((v >> 16) & 0xFFFF); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void Bytes(byte[] b) => ms.Write(b);
    public void UStr(string s) => Bytes(Encoding.Unicode.GetBytes(s));
    public void BVarChar(string s) { B((byte)s.Length); UStr(s); }
    public void USVarChar(string s) { U16(s.Length); UStr(s); }
    public long Length => ms.Length;

    // A token whose length (ushort) precedes its body.
    public void Sized(byte token, Action body)
    {
        B(token); long at = ms.Position; U16(0); body();
        long end = ms.Position; ms.Position = at; U16((int)(end - at - 2)); ms.Position = end;
    }
    public void EnvChange(byte type, string nv, string ov) => Sized(0xE3, () => { B(type); BVarChar(nv); BVarChar(ov); });
    public void EnvBytes(byte type, byte[] nv, byte[] ov) => Sized(0xE3, () => { B(type); B((byte)nv.Length); Bytes(nv); B((byte)ov.Length); Bytes(ov); });
    public void Error(int number, string msg, string server, byte cls = 16) => Sized(0xAA, () =>
    {
        I32(number); B(1); B(cls); USVarChar(msg.Length > 4000 ? msg[..4000] : msg); BVarChar(server); BVarChar(""); I32(1);
    });
    public void Done(byte token, int status, int curCmd, long count)
    {
        if (token != 0xFE) lastDone = (int)ms.Position;
        B(token); U16(status); U16(curCmd); I64(count);
    }
    /// <summary>The last DONE/DONEINPROC of a response must not say that more follows.</summary>
    public void EndDoneChain()
    {
        if (lastDone < 0) return;
        var buf = ms.GetBuffer(); buf[lastDone + 1] &= 0xFE;
    }

    public void ColMetadata(IList<Col> cols) 
    {
        B(0x81); U16(cols.Count);
        foreach (var c in cols)
        {
            I32(0);
            // Every column is flagged nullable here, whatever its declaration, unlike SQL Server,
            // which sets this bit from the column's nullability.
            int flags = 0x01 | (c.Identity ? 0x10 : 0) | (c.ReadOnly ? 0 : 0x08);   // nullable (variable-length types), updatable
            U16(flags);
            var t = c.Type;
            switch (t.Name)
            {
                case "bit": B(0x68); B(1); break;
                case "tinyint": B(0x26); B(1); break;
                case "smallint": B(0x26); B(2); break;
                case "int": B(0x26); B(4); break;
                case "bigint": B(0x26); B(8); break;
                case "float": B(0x6D); B(8); break;
                case "real": B(0x6D); B(4); break;
                case "money": B(0x6E); B(8); break;
                case "smallmoney": B(0x6E); B(4); break;
                case "datetime": B(0x6F); B(8); break;
                case "smalldatetime": B(0x6F); B(4); break;
                case "decimal": B(0x6A); B(DecLen(t.Prec)); B((byte)t.Prec); B((byte)t.Scale); break;
                case "varbinary": B(0xA5); U16(t.Len < 0 ? 0xFFFF : t.Len); break;
                default: B(0xE7); U16(t.Len < 0 ? 0xFFFF : t.Len * 2); Bytes(Collation); break;
            }
            BVarChar(c.Name);
        }
    }
    static byte DecLen(int prec) => (byte)(prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17);

    /// <summary>TABNAME and COLINFO: base table, base column and key of each column (browse mode).</summary>
    public void KeyInfo(IList<Col> cols)
    {
        var tables = cols.Where(c => c.BaseTable != null).Select(c => c.BaseTable).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        Sized(0xA4, () => { foreach (var t in tables) { B(1); USVarChar(t); } });
        Sized(0xA5, () =>
        {
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i];
                int tn = c.BaseTable == null ? 0 : tables.FindIndex(t => t.Equals(c.BaseTable, StringComparison.OrdinalIgnoreCase)) + 1;
                bool diff = tn > 0 && c.BaseColumn != c.Name;
                B((byte)(i + 1)); B((byte)tn);
                B((byte)((tn == 0 ? 0x04 : 0) | (c.Key ? 0x08 : 0) | (diff ? 0x20 : 0)));
                if (diff) BVarChar(c.BaseColumn);
            }
        });
    }

    public void Row(IList<Col> cols, object[] row)
    {
        B(0xD1);
        for (int i = 0; i < cols.Count; i++) Value(cols[i].Type, row[i]);
    }

    void Value(SqlType t, object v)
    {
        bool plp = (t.Name == "nvarchar" || t.Name == "varbinary") && t.Len < 0;
        if (v == null)
        {
            if (plp) I64(-1);
            else if (t.Name == "nvarchar" || t.Name == "varbinary") U16(0xFFFF);
            else B(0);
            return;
        }
        switch (t.Name)
        {
            case "bit": B(1); B((bool)v ? (byte)1 : (byte)0); break;
            case "tinyint": B(1); B((byte)(long)v); break;
            case "smallint": B(2); U16((int)(long)v); break;
            case "int": B(4); I32((int)(long)v); break;
            case "bigint": B(8); I64((long)v); break;
            case "float": B(8); I64(BitConverter.DoubleToInt64Bits((double)v)); break;
            case "real": B(4); I32(BitConverter.SingleToInt32Bits((float)(double)v)); break;
            case "money": { B(8); long m = (long)Math.Round((decimal)v * 10000m); I32((int)(m >> 32)); I32((int)m); break; }
            case "smallmoney": B(4); I32((int)Math.Round((decimal)v * 10000m)); break;
            case "datetime":
            {
                var d = (System.DateTime)v; var day = d.Date;
                long ticks = (long)Math.Round((d - day).TotalMilliseconds * 0.3);
                if (ticks >= 25920000) { day = day.AddDays(1); ticks = 0; }
                B(8); I32((int)(day - new System.DateTime(1900, 1, 1)).TotalDays); I32((int)ticks); break;
            }
            case "smalldatetime":
            {
                var d = (System.DateTime)v;
                B(4); U16((int)(d.Date - new System.DateTime(1900, 1, 1)).TotalDays); U16((int)Math.Round((d - d.Date).TotalMinutes)); break;
            }
            case "decimal":
            {
                var n = (BigInteger)Math.Round((decimal)v * Pow10(t.Scale));
                B(DecLen(t.Prec)); B(n.Sign < 0 ? (byte)0 : (byte)1);
                var mag = BigInteger.Abs(n).ToByteArray(isUnsigned: true);
                var buf = new byte[DecLen(t.Prec) - 1];
                Array.Copy(mag, buf, Math.Min(mag.Length, buf.Length)); Bytes(buf); break;
            }
            default:
            {
                byte[] b = t.Name == "varbinary" ? (byte[])v : Encoding.Unicode.GetBytes((string)v);
                if (plp) { I64(b.Length); if (b.Length > 0) { I32(b.Length); Bytes(b); } I32(0); }
                else { U16(b.Length); Bytes(b); }
                break;
            }
        }
    }
    static decimal Pow10(int n) { decimal r = 1; while (n-- > 0) r *= 10; return r; }

    /// <summary>Sends the buffered tokens as packets of type 4 (tabular result).</summary>
    public void Send(Stream s, int packetSize, byte type = 0x04)
    {
        var data = ms.GetBuffer(); int len = (int)ms.Length, pos = 0, id = 1, max = packetSize - 8;
        do
        {
            int n = Math.Min(max, len - pos);
            var hdr = new byte[8] { type, (byte)(pos + n >= len ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0x33, (byte)id++, 0 };
            s.Write(hdr); s.Write(data, pos, n); pos += n;
        } while (pos < len);
        s.Flush();
        ms.SetLength(0); lastDone = -1;
    }
}

/// <summary>Reads values out of a client message (little-endian).</summary>
sealed class TdsReader(byte[] d, int pos = 0)
{
    public int Pos = pos;
    public bool More => Pos < d.Length;
    public byte B() => d[Pos++];
    public int U16() { int v = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(Pos)); Pos += 2; return v; }
    public int I32() { int v = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(Pos)); Pos += 4; return v; }
    public long I64() { long v = BinaryPrimitives.ReadInt64LittleEndian(d.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = d.AsSpan(Pos, n).ToArray(); Pos += n; return b; }
    public string UStr(int chars) { var s = Encoding.Unicode.GetString(d, Pos, chars * 2); Pos += chars * 2; return s; }
    public string BVarChar() => UStr(B());
    public void SkipAllHeaders() { int total = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(Pos)); Pos += total; }

    /// <summary>Reads one RPC parameter value (TYPE_INFO + value) into a .NET value.</summary>
    public object TypedValue()
    {
        byte type = B();
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
                B(); int n = B(); if (n == 0) return null;
                var s = d.AsSpan(Pos, n); Pos += n;
                return type switch
                {
                    0x68 => s[0] != 0,
                    0x26 => n switch { 1 => (long)s[0], 2 => (long)BinaryPrimitives.ReadInt16LittleEndian(s), 4 => (long)BinaryPrimitives.ReadInt32LittleEndian(s), _ => BinaryPrimitives.ReadInt64LittleEndian(s) },
                    0x6D => n == 4 ? (double)BinaryPrimitives.ReadSingleLittleEndian(s) : BinaryPrimitives.ReadDoubleLittleEndian(s),
                    0x6E => n == 4 ? BinaryPrimitives.ReadInt32LittleEndian(s) / 10000m
                        : (((long)BinaryPrimitives.ReadInt32LittleEndian(s) << 32) | BinaryPrimitives.ReadUInt32LittleEndian(s[4..])) / 10000m,
                    0x6F => n == 4 ? new DateTime(1900, 1, 1).AddDays(BinaryPrimitives.ReadUInt16LittleEndian(s)).AddMinutes(BinaryPrimitives.ReadUInt16LittleEndian(s[2..]))
                        : new DateTime(1900, 1, 1).AddDays(BinaryPrimitives.ReadInt32LittleEndian(s)).AddMilliseconds(Math.Round(BinaryPrimitives.ReadUInt32LittleEndian(s[4..]) * 10 / 3.0)),
                    _ => new Guid(s).ToString(),
                };
            }
            case 0x6A: case 0x6C:
            {
                B(); B(); int scale = B(); int n = B(); if (n == 0) return null;
                bool pos = B() == 1;
                var mag = new BigInteger(d.AsSpan(Pos, n - 1), isUnsigned: true); Pos += n - 1;
                decimal v = (decimal)mag; for (int i = 0; i < scale; i++) v /= 10;
                return pos ? v : -v;
            }
            case 0x30: return (long)B();
            case 0x32: return B() != 0;
            case 0x34: return (long)(short)U16();
            case 0x38: return (long)I32();
            case 0x7F: return I64();
            case 0x3E: return BitConverter.Int64BitsToDouble(I64());
            case 0x3B: return (double)BitConverter.Int32BitsToSingle(I32());
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
            {
                int max = U16(); byte[] coll = type is 0xA5 or 0xAD ? null : Bytes(5);
                byte[] raw;
                if (max == 0xFFFF) raw = Plp();
                else { int n = U16(); raw = n == 0xFFFF ? null : Bytes(n); }
                return Decode(type, coll, raw);
            }
            case 0x63: case 0x23: case 0x22:
            {
                I32(); byte[] coll = type == 0x22 ? null : Bytes(5);
                int n = I32(); return n == -1 ? null : Decode(type, coll, Bytes(n));
            }
            case 0x28: case 0x29: case 0x2A: case 0x2B:
            {
                int scale = type == 0x28 ? 0 : B(); int n = B(); if (n == 0) return null;
                var s = d.AsSpan(Pos, n); Pos += n;
                int tlen = type == 0x28 ? 0 : scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                long t = 0; for (int i = tlen - 1; i >= 0; i--) t = t * 256 + s[i];
                for (int i = scale; i < 7; i++) t *= 10;
                if (type == 0x29) return new DateTime(1900, 1, 1).AddTicks(t);
                int days = s[tlen] | s[tlen + 1] << 8 | s[tlen + 2] << 16;
                return new DateTime(1, 1, 1).AddDays(days).AddTicks(t);
            }
            default: throw new NotSupportedException($"parameter type 0x{type:X2}");
        }
    }
    byte[] Plp()
    {
        long total = I64(); if (total == -1) return null;
        var ms = new MemoryStream();
        for (int n; (n = I32()) != 0;) ms.Write(Bytes(n));
        return ms.ToArray();
    }
    static object Decode(byte type, byte[] coll, byte[] raw)
    {
        if (raw == null) return null;
        if (type is 0xA5 or 0xAD or 0x22) return raw;
        if (type is 0xE7 or 0xEF or 0x63) return Encoding.Unicode.GetString(raw);
        int lcid = coll[0] | coll[1] << 8 | (coll[2] & 0x0F) << 16;
        int cp = coll[4] != 0 ? 1252 : lcid switch { 0x0804 or 0x1004 => 936, 0x0404 or 0x0C04 => 950, 0x0411 => 932, 0x0412 => 949, _ => 1252 };
        return Encoding.GetEncoding(cp).GetString(raw);
    }
}

/// <summary>A result column: its name, type and (for key info) base table, base column and key flags.</summary>
sealed class Col
{
    public string Name, BaseTable, BaseColumn;
    public SqlType Type;
    public bool Key, Identity, ReadOnly;
}
