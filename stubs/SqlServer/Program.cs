// Stand-in for SQL Server: a TDS server on 127.0.0.1 for the program's SqlClient connections, over SQLite files.
// Usage: dotnet SqlServer.dll <port> <datadir> NAME=script.sql ...   (database NAME is <datadir>/NAME.db, made from script.sql)
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2 || !int.TryParse(args[0], out int port))
        {
            Console.Error.WriteLine("usage: SqlServer <port> <datadir> NAME=script.sql ...");
            return 2;
        }
        Db.Dir = Path.GetFullPath(args[1]);
        Directory.CreateDirectory(Db.Dir);
        foreach (var a in args.Skip(2))
        {
            int p = a.IndexOf('=');
            if (p > 0) Db.Scripts[a[..p]] = Path.GetFullPath(a[(p + 1)..]);
        }
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        SQLitePCL.Batteries_V2.Init();
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.Error.WriteLine($"[SqlServer] SQL Server stand-in listening on 127.0.0.1:{port}, data in {Db.Dir}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>One client connection: PRELOGIN, LOGIN7, then SQL batches, RPCs and transaction requests.</summary>
sealed class Session(TcpClient client)
{
    readonly NetworkStream net = client.GetStream();
    Engine engine;
    int packetSize = 4096;
    TdsWriter W => engine?.W ?? loginW;
    readonly TdsWriter loginW = new();

    public void Run()
    {
        try
        {
            client.NoDelay = true;
            while (Read(out byte type, out byte status, out byte[] data))
            {
                if ((status & 0x18) != 0 && engine != null) { engine.Rollback(false); engine.FmtOnly = engine.Browse = engine.NoCount = false; }
                switch (type)
                {
                    case 0x12: Prelogin(); break;
                    case 0x10: Login(data); break;
                    case 0x01: Request(false, r => engine.Batch(Trace(r.UStr((data.Length - r.Pos) / 2)), null, false), data); break;
                    case 0x03: Request(true, Rpc, data); break;
                    case 0x0E: Request(false, TransMgr, data); break;
                    // Attention is acknowledged at once, since each request ran to completion
                    // before this packet was read, while SQL Server cancels the running request.
                    case 0x06: W.Done(0xFD, 0x20, 0, 0); break;
                    default: throw new InvalidDataException($"packet type {type}");
                }
                W.Send(net, packetSize);
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("[SqlServer] connection ended: " + e); }
        finally { engine?.Dispose(); client.Close(); }
    }

    static readonly bool trace = Environment.GetEnvironmentVariable("IMS_SQL_TRACE") == "1";
    static string Trace(string s) { if (trace) Console.Error.WriteLine("[SqlServer] > " + s); return s; }

    bool Read(out byte type, out byte status, out byte[] data)
    {
        var ms = new MemoryStream(); var hdr = new byte[8]; type = status = 0; data = null;
        do
        {
            if (!Fill(hdr)) return false;
            type = hdr[0]; status |= hdr[1];
            var body = new byte[(hdr[2] << 8 | hdr[3]) - 8];
            if (!Fill(body)) return false;
            ms.Write(body);
        } while ((hdr[1] & 1) == 0);
        data = ms.ToArray();
        return true;
    }
    bool Fill(byte[] b)
    {
        for (int n = 0, r; n < b.Length; n += r) if ((r = net.Read(b, n, b.Length - n)) == 0) return false;
        return true;
    }

    void Prelogin()
    {
        // VERSION, ENCRYPTION = not supported (no TLS), INSTOPT, THREADID, MARS off
        byte[][] opts = [[11, 0, 0x0B, 0xB8, 0, 0], [2], [0], [], [0]];
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++) { W.B((byte)i); W.B((byte)(off >> 8)); W.B((byte)off); W.B(0); W.B((byte)opts[i].Length); off += opts[i].Length; }
        W.B(0xFF);
        foreach (var o in opts) W.Bytes(o);
    }

    void Login(byte[] d)
    {
        var r = new TdsReader(d);
        r.Pos = 8; int size = r.I32();
        if (size >= 512 && size <= 32767) packetSize = size;
        r.Pos = 68; int dbOff = r.U16(), dbLen = r.U16();
        r.Pos = dbOff; string dbName = r.UStr(dbLen);
        if (dbName == "") dbName = "master";
        // Any login name and password is accepted here, while SQL Server authenticates them and
        // fails the login otherwise.
        try { engine = new Engine(dbName); }
        catch (Exception e)
        {
            var msg = e is SqlError ? e.Message : "Login failed: " + e.Message;
            loginW.Error(e is SqlError se ? se.Number : 18456, msg, Engine.ServerName, 14);
            loginW.Done(0xFD, 0x02, 0, 0);
            return;
        }
        W.EnvChange(1, dbName, "master");
        W.EnvBytes(7, TdsWriter.Collation, []);
        W.Sized(0xAD, () => { W.B(1); W.Bytes([0x74, 0, 0, 4]); W.BVarChar("Microsoft SQL Server"); W.Bytes([11, 0, 0x0B, 0xB8]); });
        W.EnvChange(4, packetSize.ToString(), packetSize.ToString());
        W.Done(0xFD, 0, 0, 0);
    }

    /// <summary>Runs a request; an error becomes an ERROR token and ends the request, as a batch-aborting error does.</summary>
    void Request(bool rpc, Action<TdsReader> run, byte[] data)
    {
        if (engine == null) { W.Error(18456, "Login required.", Engine.ServerName, 14); W.Done(0xFD, 2, 0, 0); return; }
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        long start = W.Length; bool failed = false;
        try { run(r); }
        catch (Exception e)
        {
            failed = true;
            if (e is not SqlError) Console.Error.WriteLine("[SqlServer] " + e);
            W.Error(e is SqlError se ? se.Number : 50000, e.Message, Engine.ServerName);
            W.Done(rpc ? (byte)0xFF : (byte)0xFD, 0x02 | (rpc ? 1 : 0), 0, 0);
        }
        if (rpc) { W.B(0x79); W.I32(failed ? -6 : 0); W.Done(0xFE, failed ? 0x02 : 0, 0xE0, 0); }
        else if (W.Length == start) W.Done(0xFD, 0, 0, 0);
        else W.EndDoneChain();
    }

    static readonly string[] ProcIds = ["", "sp_cursor", "sp_cursoropen", "sp_cursorprepare", "sp_cursorexecute", "sp_cursorprepexec",
        "sp_cursorunprepare", "sp_cursorfetch", "sp_cursoroption", "sp_cursorclose", "sp_executesql", "sp_prepare", "sp_execute", "sp_prepexec", "sp_prepexecrpc", "sp_unprepare"];

    void Rpc(TdsReader r)
    {
        int len = r.U16();
        string name = len == 0xFFFF ? ProcIds[Math.Min(r.U16(), ProcIds.Length - 1)] : r.UStr(len);
        r.U16();
        var args = new List<(string, object)>();
        while (r.More)
        {
            string pn = r.BVarChar(); r.B();
            args.Add((pn == "" ? null : pn, r.TypedValue()));
        }
        Trace($"rpc {name} " + string.Join(", ", args.Select(a => $"{a.Item1}={a.Item2}")));
        engine.Proc(name, args, true);
    }

    void TransMgr(TdsReader r)
    {
        int req = r.U16();
        Trace("transaction request " + req);
        switch (req)
        {
            case 5: engine.Begin(); break;
            case 7: engine.Commit(); break;
            case 8: engine.Rollback(true); break;
            // Save points and other requests fail here, while SQL Server also supports saving a
            // transaction through this request.
            default: throw new SqlError(50000, $"Transaction request {req} is not supported by the SQL Server stand-in.");
        }
        W.Done(0xFD, 0, 0, 0);
    }
}
