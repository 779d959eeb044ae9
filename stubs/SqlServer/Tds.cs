// Stand-in for Microsoft SQL Server for this project (TDS front, SQLite behind).
// This file: TDS 7.4 as far as Mono's System.Data.SqlClient uses it - PRELOGIN without
// encryption, LOGIN7 with the one SQL login, SQL batches, RPC (sp_executesql and stored
// procedures by name), transaction manager requests, and the result and error tokens.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

sealed record Options(string User, string Password, string Db);

sealed class TdsSession
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    static int spids = 50;
    readonly TcpClient client;
    readonly NetworkStream net;
    readonly Options opt;
    readonly int spid = Interlocked.Increment(ref spids);
    Backend be;
    int packetSize = 4096;
    long txId, txCount;

    public TdsSession(TcpClient c, Options o) { client = c; net = c.GetStream(); opt = o; }

    public void Run()
    {
        try
        {
            while (Receive() is (byte type, byte status, byte[] data))
            {
                var w = new W();
                if ((status & 0x18) != 0) be?.Reset(keepTransaction: (status & 0x10) != 0); // RESETCONNECTION(SKIPTRAN)
                switch (type)
                {
                    case 0x12: PreLogin(w); break;
                    case 0x10: if (!Login(data, w)) { Send(w); return; } break;
                    case 0x01: Batch(data, w); break;
                    case 0x03: Rpc(data, w); break;
                    case 0x0E: TransactionManager(data, w); break;
                    // Each request runs to the end before the next packet is read, so nothing is
                    // cancelled here. SQL Server stops the running request on an attention.
                    case 0x06: Done(w, 0xFD, 0x20, 0, 0); break; // attention: acknowledge
                    default: throw new IOException($"Unexpected TDS packet type {type}.");
                }
                Send(w);
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { be?.Dispose(); client.Close(); }
    }

    (byte, byte, byte[])? Receive()
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        byte type = 0, status = 0;
        for (bool first = true; ; first = false)
        {
            if (!ReadFull(h)) return null;
            var body = new byte[(h[2] << 8 | h[3]) - 8];
            if (!ReadFull(body)) return null;
            if (first) { type = h[0]; status = h[1]; }
            ms.Write(body);
            if ((h[1] & 0x01) != 0) return (type, status, ms.ToArray());
        }
    }

    bool ReadFull(byte[] b)
    {
        for (int got = 0, n; got < b.Length; got += n)
            if ((n = net.Read(b, got, b.Length - got)) == 0) return false;
        return true;
    }

    void Send(W w)
    {
        var data = w.Ms.ToArray();
        int off = 0;
        for (byte id = 1; off < data.Length || id == 1; id++)
        {
            int n = Math.Min(packetSize - 8, data.Length - off);
            bool last = off + n >= data.Length;
            net.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(spid >> 8), (byte)spid, id, 0 });
            net.Write(data, off, n);
            off += n;
        }
    }

    void PreLogin(W w)
    {
        // VERSION, ENCRYPTION (2: not supported), INSTOPT, MARS (off)
        var options = new (byte token, byte[] data)[] { (0, new byte[] { 16, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (4, new byte[] { 0 }) };
        int off = options.Length * 5 + 1;
        foreach (var (token, data) in options)
        {
            w.B(token); w.B((byte)(off >> 8)); w.B((byte)off); w.B(0); w.B((byte)data.Length);
            off += data.Length;
        }
        w.B(0xFF);
        foreach (var (_, data) in options) w.Bytes(data);
    }

    bool Login(byte[] d, W w)
    {
        string Text(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
        string user = Text(40), database = Text(68);
        // The password field is obfuscated by TDS itself: each byte had its nibbles swapped and was XORed with 0xA5.
        var pw = new byte[BitConverter.ToUInt16(d, 46) * 2];
        for (int i = 0; i < pw.Length; i++)
        {
            int b = d[BitConverter.ToUInt16(d, 44) + i] ^ 0xA5;
            pw[i] = (byte)(b << 4 | b >> 4);
        }
        if (!user.Equals(opt.User, StringComparison.OrdinalIgnoreCase) || Encoding.Unicode.GetString(pw) != opt.Password)
        {
            Error(w, 18456, 14, $"Login failed for user '{user}'.");
            Done(w, 0xFD, 0x02, 0, 0);
            return false;
        }
        be = new Backend(opt.Db);
        packetSize = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
        // The database named at login is echoed back but never checked, and every session uses
        // opt.Db. SQL Server fails the login for an unknown database.
        EnvChange(w, 1, Str(database == "" ? "master" : database), Str("master"));
        EnvChange(w, 7, Collation, Array.Empty<byte>());
        EnvChange(w, 2, Str("us_english"), Str(""));
        EnvChange(w, 4, Str(packetSize.ToString()), Str("4096"));
        var a = new W();
        a.B(1); // SQL_TSQL
        a.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
        a.BVar("Microsoft SQL Server");
        a.Bytes(new byte[] { 16, 0, 0x07, 0xD0 });
        w.B(0xAD); w.U16((ushort)a.Ms.Length); w.Bytes(a.Ms.ToArray());
        Done(w, 0xFD, 0, 0, 0);
        return true;
    }

    void Batch(byte[] d, W w)
    {
        int h = BitConverter.ToInt32(d, 0); // ALL_HEADERS
        string sql = Encoding.Unicode.GetString(d, h, d.Length - h);
        bool ok = Try(w, () => be.Execute(sql, null, r => WriteResult(w, r, 0xFD)));
        Done(w, 0xFD, (ushort)(ok ? 0 : 0x02), 0, 0);
    }

    void Rpc(byte[] d, W w)
    {
        var r = new R(d, BitConverter.ToInt32(d, 0));
        for (bool ok = true; ok && r.More; ok = r.More && r.B() is 0xFF or 0x80) // requests separated by 0xFF (0x80 before TDS 7.2)
        {
            int nameLen = r.U16(), procId = 0;
            string proc = null;
            if (nameLen == 0xFFFF) procId = r.U16();
            else proc = r.UStr(nameLen);
            r.U16(); // option flags
            ok = Try(w, () =>
            {
                var args = new List<(string name, object value)>();
                while (r.More && r.Peek() is not (0x80 or 0xFF or 0xFE))
                {
                    string name = r.BVar();
                    r.B(); // status flags (output parameters are not sent back)
                    args.Add((name == "" ? null : name, r.Value()));
                }
                if (procId == 10 || "sp_executesql".Equals(proc, StringComparison.OrdinalIgnoreCase))
                {
                    var prm = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    foreach (var (name, value) in args.Skip(2)) prm[name] = value;
                    bool noCount = be.NoCount; // SET options inside sp_executesql last until it returns
                    try { be.Execute((string)args[0].value, prm, res => WriteResult(w, res, 0xFF)); }
                    finally { be.NoCount = noCount; }
                }
                else if (proc != null) be.CallProcedure(proc, args, res => WriteResult(w, res, 0xFF));
                else throw new SqlError($"Procedure id {procId} is not supported by this stand-in.");
            });
            // The return status is always 0, where SQL Server sends the procedure's RETURN value.
            if (ok) { w.B(0x79); w.I32(0); } // RETURNSTATUS
            Done(w, 0xFE, (ushort)(ok ? (r.More ? 0x01 : 0) : 0x02), 0, 0);
        }
    }

    void TransactionManager(byte[] d, W w)
    {
        var r = new R(d, BitConverter.ToInt32(d, 0));
        ushort request = r.U16();
        bool ok = Try(w, () =>
        {
            switch (request)
            {
                case 5: r.B(); r.TmName(); Begin(w); break; // begin: isolation level, name
                case 7: case 8: // commit, rollback: name, flags (1: begin a new one)
                    r.TmName();
                    byte flags = r.B();
                    if (request == 7) be.Commit(); else be.Rollback();
                    EnvChange(w, (byte)(request == 7 ? 9 : 10), Array.Empty<byte>(), BitConverter.GetBytes(txId));
                    txId = 0;
                    if ((flags & 1) != 0) { r.B(); r.TmName(); Begin(w); }
                    break;
                default: throw new SqlError($"Transaction request {request} is not supported by this stand-in.");
            }
        });
        Done(w, 0xFD, (ushort)(ok ? 0 : 0x02), 0, 0);
    }

    void Begin(W w)
    {
        be.Begin();
        txId = ++txCount;
        EnvChange(w, 8, BitConverter.GetBytes(txId), Array.Empty<byte>());
    }

    static bool Try(W w, Action a)
    {
        try { a(); return true; }
        catch (SqlError e) { Console.Error.WriteLine($"[SqlServer stand-in] error {e.Number}: {e.Message}"); Error(w, e.Number, e.Class, e.Message); }
        catch (Exception e) { Console.Error.WriteLine(e); Error(w, 50000, 16, e.Message); }
        return false;
    }

    // ---- tokens

    static void Done(W w, byte token, ushort status, ushort curCmd, long count)
    {
        w.B(token); w.U16(status); w.U16(curCmd); w.I64(count);
    }

    static void Error(W w, int number, byte cls, string message)
    {
        var m = new W();
        // State and line number are always 1 here, where SQL Server reports the line that failed.
        m.I32(number); m.B(1); m.B(cls); m.U16((ushort)message.Length); m.UStr(message);
        m.BVar("STANDIN"); m.BVar(""); m.I32(1);
        w.B(0xAA); w.U16((ushort)m.Ms.Length); w.Bytes(m.Ms.ToArray());
    }

    /// <summary>A B_VARCHAR value for ENVCHANGE: length in characters, then UTF-16.</summary>
    static byte[] Str(string s) => Encoding.Unicode.GetBytes(s);

    static void EnvChange(W w, byte type, byte[] newValue, byte[] oldValue)
    {
        bool text = type is 1 or 2 or 4;
        w.B(0xE3); w.U16((ushort)(3 + newValue.Length + oldValue.Length)); w.B(type);
        w.B((byte)(text ? newValue.Length / 2 : newValue.Length)); w.Bytes(newValue);
        w.B((byte)(text ? oldValue.Length / 2 : oldValue.Length)); w.Bytes(oldValue);
    }

    static void WriteResult(W w, Result r, byte doneToken)
    {
        if (r.Cols != null)
        {
            w.B(0x81); w.U16((ushort)r.Cols.Count); // COLMETADATA
            foreach (var c in r.Cols)
            {
                // Every column is described as nullable, while SQL Server marks NOT NULL columns
                // as such.
                w.U32(0); w.U16(0x0009); // user type; flags: nullable, updatable unknown
                TypeInfo(w, c);
                w.BVar(c.Name);
            }
            foreach (var row in r.Rows)
            {
                w.B(0xD1); // ROW
                for (int i = 0; i < row.Length; i++) Value(w, r.Cols[i], row[i]);
            }
        }
        Done(w, doneToken, (ushort)(0x01 | (r.Count >= 0 ? 0x10 : 0)), r.CurCmd, Math.Max(r.Count, 0));
    }

    static void TypeInfo(W w, Col c)
    {
        switch (c.Type)
        {
            case T.Int: w.B(0x26); w.B(4); break;
            case T.BigInt: w.B(0x26); w.B(8); break;
            case T.SmallInt: w.B(0x26); w.B(2); break;
            case T.TinyInt: w.B(0x26); w.B(1); break;
            case T.Bit: w.B(0x68); w.B(1); break;
            case T.Float: w.B(0x6D); w.B(8); break;
            case T.Real: w.B(0x6D); w.B(4); break;
            case T.DateTime: w.B(0x6F); w.B(8); break;
            // Precision is always 38, whatever the column declares, unlike SQL Server.
            case T.Decimal: w.B(0x6A); w.B(17); w.B(38); w.B(c.Scale); break;
            case T.NVarChar: w.B(0xE7); w.U16(c.Max ? (ushort)0xFFFF : (ushort)8000); w.Bytes(Collation); break;
            case T.VarBinary: w.B(0xA5); w.U16(c.Max ? (ushort)0xFFFF : (ushort)8000); break;
        }
    }

    static void Value(W w, Col c, object v)
    {
        if (c.Type is T.NVarChar or T.VarBinary)
        {
            var b = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
            if (!c.Max) { w.U16(b == null ? (ushort)0xFFFF : (ushort)b.Length); if (b != null) w.Bytes(b); return; }
            if (b == null) { w.I64(-1); return; } // PLP NULL
            w.I64(b.Length);
            if (b.Length > 0) { w.I32(b.Length); w.Bytes(b); }
            w.I32(0); // PLP terminator
            return;
        }
        if (v == null) { w.B(0); return; }
        switch (v)
        {
            case int i: w.B(4); w.I32(i); break;
            case long l: w.B(8); w.I64(l); break;
            case short s: w.B(2); w.U16((ushort)s); break;
            case byte b: w.B(1); w.B(b); break;
            case bool b: w.B(1); w.B(b ? (byte)1 : (byte)0); break;
            case double d: w.B(8); w.Bytes(BitConverter.GetBytes(d)); break;
            case float f: w.B(4); w.Bytes(BitConverter.GetBytes(f)); break;
            case DateTime dt:
                int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                long ticks = (long)Math.Round((dt - dt.Date).Ticks * 300.0 / TimeSpan.TicksPerSecond);
                if (ticks >= 300L * 86400) { days++; ticks -= 300L * 86400; }
                w.B(8); w.I32(days); w.U32((uint)ticks);
                break;
            case decimal m:
                decimal scaled = Math.Abs(m);
                for (int k = 0; k < c.Scale; k++) scaled *= 10;
                var bits = decimal.GetBits(decimal.Truncate(scaled));
                w.B(17); w.B(m < 0 ? (byte)0 : (byte)1);
                w.I32(bits[0]); w.I32(bits[1]); w.I32(bits[2]); w.I32(0);
                break;
        }
    }
}

/// <summary>Little-endian writer of a TDS message.</summary>
sealed class W
{
    public readonly MemoryStream Ms = new();
    public void B(byte x) => Ms.WriteByte(x);
    public void Bytes(byte[] b) => Ms.Write(b);
    public void U16(ushort x) => Bytes(BitConverter.GetBytes(x));
    public void I32(int x) => Bytes(BitConverter.GetBytes(x));
    public void U32(uint x) => Bytes(BitConverter.GetBytes(x));
    public void I64(long x) => Bytes(BitConverter.GetBytes(x));
    public void UStr(string s) => Bytes(Encoding.Unicode.GetBytes(s));
    public void BVar(string s) { if (s.Length > 255) s = s[..255]; B((byte)s.Length); UStr(s); }
}

/// <summary>Reader of a request: RPC names, parameters (TYPE_INFO and value).</summary>
sealed class R
{
    readonly byte[] d; int p;
    public R(byte[] data, int pos) { d = data; p = pos; }
    public bool More => p < d.Length;
    public byte Peek() => d[p];
    public byte B() => d[p++];
    public byte[] Take(int n) { var b = d.AsSpan(p, n).ToArray(); p += n; return b; }
    public ushort U16() { p += 2; return BitConverter.ToUInt16(d, p - 2); }
    public int I32() { p += 4; return BitConverter.ToInt32(d, p - 4); }
    public long I64() { p += 8; return BitConverter.ToInt64(d, p - 8); }
    long Le(int n) { long v = 0; for (int i = n - 1; i >= 0; i--) v = v << 8 | d[p + i]; p += n; return v; }
    public string UStr(int chars) => Encoding.Unicode.GetString(Take(chars * 2));
    public string BVar() => UStr(B());
    /// <summary>A transaction name: SqlClient sends its length in bytes.</summary>
    public string TmName() => UStr(B() / 2);

    byte[] Plp()
    {
        if (I64() == -1) return null;
        var ms = new MemoryStream();
        for (int n; (n = I32()) != 0;) ms.Write(Take(n));
        return ms.ToArray();
    }

    /// <summary>One RPC parameter value as a CLR value (null for NULL).</summary>
    public object Value()
    {
        byte t = B();
        int n;
        switch (t)
        {
            case 0x26: B(); n = B(); // INTN
                return n switch { 0 => null, 1 => B(), 2 => BitConverter.ToInt16(Take(2)), 4 => I32(), _ => I64() };
            case 0x68: B(); return B() == 0 ? null : B() != 0; // BITN
            case 0x6D: B(); n = B(); return n == 0 ? null : n == 4 ? BitConverter.ToSingle(Take(4)) : BitConverter.ToDouble(Take(8)); // FLTN
            case 0x6E: B(); n = B(); if (n == 0) return null; // MONEYN
                return n == 4 ? I32() / 10000m : ((long)I32() << 32 | (uint)I32()) / 10000m;
            case 0x6F: B(); n = B(); if (n == 0) return null; // DATETIMN
                if (n == 4) return new DateTime(1900, 1, 1).AddDays(U16()).AddMinutes(U16());
                int days = I32(); long ticks = (uint)I32();
                return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
            case 0x6A: case 0x6C: B(); B(); byte scale = B(); n = B(); if (n == 0) return null; // DECIMALN, NUMERICN
                bool positive = B() == 1; var m = Take(n - 1); Array.Resize(ref m, 16);
                return new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), !positive, scale);
            case 0x28: n = B(); return n == 0 ? null : DateTime.MinValue.AddDays(Le(3)); // DATE
            case 0x2A: // DATETIME2
                byte sc = B(); n = B(); if (n == 0) return null;
                long time = Le(n - 3) * (long)Math.Pow(10, 7 - sc);
                return DateTime.MinValue.AddDays(Le(3)).AddTicks(time);
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: // (N)VARCHAR, (N)CHAR
            {
                int max = U16(); Take(5);
                var b = max == 0xFFFF ? Plp() : (n = U16()) == 0xFFFF ? null : Take(n);
                return b == null ? null : (t is 0xE7 or 0xEF ? Encoding.Unicode : Encoding.Latin1).GetString(b);
            }
            case 0xA5: case 0xAD: // VARBINARY, BINARY
            {
                int max = U16();
                return max == 0xFFFF ? Plp() : (n = U16()) == 0xFFFF ? null : Take(n);
            }
            case 0x22: case 0x23: case 0x63: // IMAGE, TEXT, NTEXT
            {
                I32(); if (t != 0x22) Take(5);
                n = I32(); if (n == -1) return null;
                var b = Take(n);
                return t == 0x22 ? b : (t == 0x63 ? Encoding.Unicode : Encoding.Latin1).GetString(b);
            }
            default: throw new SqlError($"Parameter type 0x{t:X2} is not supported by this stand-in.");
        }
    }
}
