// SQL Server stand-in for LorsaFen: TDS 7.4 packet framing, token writing and the value codecs
// (parameter values sent by System.Data.SqlClient, result columns and output parameters sent back).
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;

namespace LorsaFen.SqlServer;

/// <summary>TDS packets: 8-byte header, a message may span several packets (status bit 1 = last).</summary>
sealed class Packets(Stream s)
{
    public int Size = 4096;
    byte id;

    public (byte Type, byte Status, byte[] Data)? Read()
    {
        var ms = new MemoryStream(); var h = new byte[8]; byte type = 0, status = 0; bool first = true;
        while (true)
        {
            if (!Fill(h)) return null;
            var body = new byte[(h[2] << 8 | h[3]) - 8];
            if (!Fill(body)) return null;
            if (first) { type = h[0]; status = h[1]; first = false; }
            ms.Write(body);
            if ((h[1] & 1) != 0) return (type, status, ms.ToArray());
        }
    }

    bool Fill(byte[] b)
    {
        for (int n = 0, r; n < b.Length; n += r) if ((r = s.Read(b, n, b.Length - n)) <= 0) return false;
        return true;
    }

    public void Write(byte type, byte[] data)
    {
        int off = 0;
        do
        {
            int n = Math.Min(Size - 8, data.Length - off), len = n + 8;
            var p = new byte[len];
            // This stub leaves header bytes 4 to 7 at zero, whereas SQL Server puts its session id
            // in bytes 4 and 5.
            p[0] = type; p[1] = (byte)(off + n >= data.Length ? 1 : 0); p[2] = (byte)(len >> 8); p[3] = (byte)len; p[6] = ++id;
            Buffer.BlockCopy(data, off, p, 8, n);
            s.Write(p); off += n;
        } while (off < data.Length);
        s.Flush();
    }
}

/// <summary>Little-endian reader over a request message.</summary>
sealed class TdsReader(byte[] buf)
{
    public readonly byte[] Buf = buf;
    public int Pos;
    public bool End => Pos >= Buf.Length;
    public byte U8() => Buf[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(Buf.AsSpan(Pos)); Pos += 2; return v; }
    public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(Buf.AsSpan(Pos)); Pos += 4; return v; }
    public long I64() { var v = BinaryPrimitives.ReadInt64LittleEndian(Buf.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var r = Buf.AsSpan(Pos, n).ToArray(); Pos += n; return r; }
    public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(Buf, Pos, chars * 2); Pos += chars * 2; return s; }
}

/// <summary>Token stream writer (little-endian).</summary>
sealed class TdsWriter : BinaryWriter
{
    int lastDone = -1;
    public TdsWriter() : base(new MemoryStream()) { }
    MemoryStream Ms => (MemoryStream)BaseStream;
    public byte[] ToArray() { Flush(); return Ms.ToArray(); }
    public void BVar(string s) { if (s.Length > 255) s = s[..255]; Write((byte)s.Length); Write(Encoding.Unicode.GetBytes(s)); }
    public void UsVar(string s) { Write((ushort)s.Length); Write(Encoding.Unicode.GetBytes(s)); }

    /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF). Status: 1 more, 2 error, 0x10 count, 0x20 attention.</summary>
    public void Done(byte tok, int status, int cmd, long count)
    {
        Flush(); lastDone = (int)Ms.Position;
        Write(tok); Write((ushort)status); Write((ushort)cmd); Write(count);
    }

    /// <summary>Clears the "more" bit of the last DONE token so the client stops reading.</summary>
    public void Final() { if (lastDone < 0) Done(0xFD, 0, 0, 0); else { Flush(); Ms.GetBuffer()[lastDone + 1] &= 0xFE; } }

    public void Error(int number, byte cls, string msg)
    {
        var b = new TdsWriter();
        b.Write(number); b.Write((byte)1); b.Write(cls); b.UsVar(msg); b.BVar("LORSAFEN"); b.BVar(""); b.Write(1);
        var body = b.ToArray();
        Write((byte)0xAA); Write((ushort)body.Length); Write(body);
    }

    public void Env(byte type, string nv, string ov)
    {
        Write((byte)0xE3); Write((ushort)(3 + 2 * nv.Length + 2 * ov.Length)); Write(type); BVar(nv); BVar(ov);
    }

    /// <summary>
    /// The collation change always names this one fixed collation; SQL Server sends the collation
    /// of the database in use.
    /// </summary>
    public void EnvCollation() { Write((byte)0xE3); Write((ushort)8); Write((byte)7); Write((byte)5); Write(Codec.Collation); Write((byte)0); }

    public void LoginAck()
    {
        const string prog = "Microsoft SQL Server";
        Write((byte)0xAD); Write((ushort)(1 + 4 + 1 + 2 * prog.Length + 4));
        // The TDS version and the server version are fixed bytes here, not read from anything,
        // whereas SQL Server reports its own version.
        Write((byte)1); Write(new byte[] { 0x74, 0, 0, 4 }); BVar(prog); Write(new byte[] { 11, 0, 0x08, 0x34 });
    }

    public void ReturnValue(int ordinal, string name, TdsType t, object? v)
    {
        Write((byte)0xAC); Write((ushort)ordinal); BVar(name); Write((byte)1); Write(0u); Write((ushort)1); Write(t.Raw);
        Codec.WriteValue(this, t, v);
    }
}

/// <summary>A TYPE_INFO as read from the client (Raw = its exact bytes, echoed for output parameters).</summary>
sealed class TdsType
{
    public byte T; public int Len; public byte Prec, Scale; public byte[]? Coll; public byte[] Raw = [];
}

static class Codec
{
    /// <summary>Vietnamese_CI_AS: LCID 0x042A, ignore case/kana/width (client encodes VARCHAR parameters in code page 1258).</summary>
    public static readonly byte[] Collation = [0x2A, 0x04, 0xD0, 0x00, 0x00];
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly DateTime E1900 = new(1900, 1, 1);

    static Codec() => Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

    static Encoding Enc(byte[]? c) => Encoding.GetEncoding(c != null && (c[0] | c[1] << 8 | (c[2] & 0x0F) << 16) == 0x042A ? 1258 : 1252);

    static TdsType Mk(byte t, int len, bool coll = false)
    {
        var raw = new List<byte> { t, (byte)len };
        if (t is 0xE7 or 0xA5) raw.Add((byte)(len >> 8));
        if (coll) raw.AddRange(Collation);
        return new TdsType { T = t, Len = len, Coll = coll ? Collation : null, Raw = [.. raw] };
    }

    static readonly TdsType Int4 = Mk(0x26, 4), Int8 = Mk(0x26, 8), Flt8 = Mk(0x6D, 8), Bit = Mk(0x68, 1), DateTime8 = Mk(0x6F, 8),
        NVarChar = Mk(0xE7, 8000, true), NVarCharMax = Mk(0xE7, 0xFFFF, true), VarBinary = Mk(0xA5, 8000), VarBinaryMax = Mk(0xA5, 0xFFFF);

    /// <summary>Result column type for a value kind: I int, L bigint, F float, B bit, D datetime, X binary, S text.</summary>
    public static TdsType ColumnType(char kind, bool big) => kind switch
    {
        'I' => Int4, 'L' => Int8, 'F' => Flt8, 'B' => Bit, 'D' => DateTime8,
        'X' => big ? VarBinaryMax : VarBinary, _ => big ? NVarCharMax : NVarChar,
    };

    static int FixedLen(byte t) => t switch
    {
        0x1F => 0, 0x30 or 0x32 => 1, 0x34 => 2, 0x38 or 0x3A or 0x3B or 0x7A => 4, 0x3C or 0x3D or 0x3E or 0x7F => 8, _ => -1,
    };

    public static TdsType ReadType(TdsReader r)
    {
        int start = r.Pos;
        var t = new TdsType { T = r.U8() };
        switch (t.T)
        {
            case 0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x24: t.Len = r.U8(); break;            // INTN BITN FLTN MONEYN DATETIMN GUID
            case 0x6A or 0x6C: t.Len = r.U8(); t.Prec = r.U8(); t.Scale = r.U8(); break;        // DECIMALN NUMERICN
            case 0x28: t.Len = 3; break;                                                        // DATE
            case 0x29 or 0x2A or 0x2B: t.Scale = r.U8(); break;                                 // TIME DATETIME2 DATETIMEOFFSET
            case 0xA7 or 0xAF or 0xE7 or 0xEF: t.Len = r.U16(); t.Coll = r.Bytes(5); break;     // (N)(VAR)CHAR
            case 0xA5 or 0xAD: t.Len = r.U16(); break;                                          // (VAR)BINARY
            case 0x23 or 0x63: t.Len = r.I32(); t.Coll = r.Bytes(5); break;                     // TEXT NTEXT
            case 0x22: t.Len = r.I32(); break;                                                  // IMAGE
            default: t.Len = FixedLen(t.T); if (t.Len < 0) throw new NotSupportedException($"TDS type 0x{t.T:X2} is not supported"); break;
        }
        t.Raw = r.Buf[start..r.Pos];
        return t;
    }

    public static object? ReadValue(TdsReader r, TdsType t)
    {
        byte[]? d;
        switch (t.T)
        {
            case 0xA7 or 0xAF or 0xE7 or 0xEF or 0xA5 or 0xAD when t.Len == 0xFFFF:
                long total = r.I64();
                if (total == -1) { d = null; break; }
                var ms = new MemoryStream();
                for (int n; (n = r.I32()) > 0;) ms.Write(r.Bytes(n));
                d = ms.ToArray(); break;
            case 0xA7 or 0xAF or 0xE7 or 0xEF or 0xA5 or 0xAD: { int n = r.U16(); d = n == 0xFFFF ? null : r.Bytes(n); break; }
            case 0x23 or 0x63 or 0x22: { int n = r.I32(); d = n < 0 ? null : r.Bytes(n); break; }
            default:
                int fl = FixedLen(t.T);
                if (fl >= 0) d = fl == 0 ? null : r.Bytes(fl);
                else { int n = r.U8(); d = n == 0 ? null : r.Bytes(n); }
                break;
        }
        return d == null ? null : Decode(t, d);
    }

    static long LE(byte[] d, int off, int n) { long v = 0; for (int i = n - 1; i >= 0; i--) v = v << 8 | d[off + i]; return v; }
    static long TimeTicks(byte[] d, int n, int scale) { long v = LE(d, 0, n); for (int i = scale; i < 7; i++) v *= 10; return v; }

    static object Decode(TdsType t, byte[] d) => t.T switch
    {
        0xE7 or 0x63 => Encoding.Unicode.GetString(d),
        0xEF => Encoding.Unicode.GetString(d).TrimEnd(' '),
        0xA7 or 0x23 => Enc(t.Coll).GetString(d),
        0xAF => Enc(t.Coll).GetString(d).TrimEnd(' '),
        0xA5 or 0xAD or 0x22 => d,
        0x26 or 0x30 or 0x34 or 0x38 or 0x7F => d.Length switch
        {
            1 => (long)d[0], 2 => (long)BitConverter.ToInt16(d), 4 => (long)BitConverter.ToInt32(d), _ => BitConverter.ToInt64(d),
        },
        0x68 or 0x32 => d[0] != 0,
        0x6D or 0x3B or 0x3E => d.Length == 4 ? (double)BitConverter.ToSingle(d) : BitConverter.ToDouble(d),
        0x6E or 0x3C or 0x7A => (d.Length == 4 ? BitConverter.ToInt32(d) : (long)BitConverter.ToInt32(d) << 32 | BitConverter.ToUInt32(d, 4)) / 10000m,
        0x6F or 0x3A or 0x3D => d.Length == 4
            ? E1900.AddDays(BitConverter.ToUInt16(d)).AddMinutes(BitConverter.ToUInt16(d, 2))
            : E1900.AddDays(BitConverter.ToInt32(d)).AddTicks((long)Math.Round(BitConverter.ToUInt32(d, 4) * (TimeSpan.TicksPerSecond / 300.0))),
        0x28 => DateTime.MinValue.AddDays(LE(d, 0, 3)),
        0x29 => new TimeSpan(TimeTicks(d, d.Length, t.Scale)).ToString(),
        0x2A => DateTime.MinValue.AddDays(LE(d, d.Length - 3, 3)).AddTicks(TimeTicks(d, d.Length - 3, t.Scale)),
        0x2B => DateTime.MinValue.AddDays(LE(d, d.Length - 5, 3)).AddTicks(TimeTicks(d, d.Length - 5, t.Scale))
                    .AddMinutes(BitConverter.ToInt16(d, d.Length - 2)),
        0x6A or 0x6C => (d[0] == 0 ? -1 : 1) * (decimal)new BigInteger(d.AsSpan(1), isUnsigned: true) / Pow10(t.Scale),
        0x24 => new Guid(d),
        _ => throw new NotSupportedException($"TDS type 0x{t.T:X2} is not supported"),
    };

    static decimal Pow10(int n) { decimal p = 1; while (n-- > 0) p *= 10; return p; }

    static string Str(object v) => v switch
    {
        string s => s, DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss", Inv), bool b => b ? "1" : "0",
        _ => Convert.ToString(v, Inv) ?? "",
    };

    static DateTime ToDate(object v) => v is DateTime d ? d
        : DateTime.ParseExact(Str(v).Trim(), ["dd/MM/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm", "dd/MM/yyyy HH:mm:ss", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss"], Inv, DateTimeStyles.None);

    static bool ToBool(object v) => v is bool b ? b : v is string s ? s.Trim() is "1" or "true" or "True" or "t" : Convert.ToDouble(v, Inv) != 0;

    static byte[] Bytes(long v, int n) { var b = new byte[n]; for (int i = 0; i < n; i++) b[i] = (byte)(v >> 8 * i); return b; }

    static byte[] DateTimeBytes(DateTime d, int len)
    {
        // Dates before 1900 (4-byte form) or before 1753 (8-byte form) are raised to that lowest
        // value here; SQL Server would refuse them with an out-of-range conversion error.
        if (len == 4)
        {
            if (d < E1900) d = E1900;
            long days = (d.Date - E1900).Days, mins = (long)Math.Round(d.TimeOfDay.TotalMinutes);
            if (mins >= 1440) { mins = 0; days++; }
            return [.. Bytes(days, 2), .. Bytes(mins, 2)];
        }
        if (d.Year < 1753) d = new DateTime(1753, 1, 1);
        long dd = (d.Date - E1900).Days, t = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
        if (t >= 300L * 86400) { t = 0; dd++; }
        return [.. Bytes(dd, 4), .. Bytes(t, 4)];
    }

    static byte[] Time(DateTime d, int scale)
    {
        long v = d.TimeOfDay.Ticks; for (int i = scale; i < 7; i++) v /= 10;
        return Bytes(v, scale <= 2 ? 3 : scale <= 4 ? 4 : 5);
    }

    static byte[] DecimalBytes(decimal m, int scale, int len)
    {
        var r = decimal.Round(m, Math.Min(scale, 28));
        var bits = decimal.GetBits(r);
        var mant = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
        mant *= BigInteger.Pow(10, Math.Max(0, scale - (bits[3] >> 16 & 0xFF)));
        var b = new byte[Math.Max(len, 5)];
        b[0] = (byte)(r < 0 ? 0 : 1);
        mant.TryWriteBytes(b.AsSpan(1), out _, isUnsigned: true);
        return b;
    }

    /// <summary>Writes a value in the given TDS type (result columns, output parameters). Unconvertible values go as NULL.</summary>
    public static void WriteValue(TdsWriter w, TdsType t, object? v)
    {
        if (t.T is 0xE7 or 0xEF or 0xA7 or 0xAF or 0xA5 or 0xAD)
        {
            byte[]? d = v == null ? null
                : t.T is 0xA5 or 0xAD ? v as byte[] ?? Encoding.UTF8.GetBytes(Str(v))
                : (t.T is 0xE7 or 0xEF ? Encoding.Unicode : Enc(t.Coll)).GetBytes(Str(v));
            if (t.Len == 0xFFFF)
            {
                if (d == null) { w.Write(-1L); return; }
                w.Write((long)d.Length);
                if (d.Length > 0) { w.Write(d.Length); w.Write(d); }
                w.Write(0);
            }
            else if (d == null) w.Write((ushort)0xFFFF);
            else { if (d.Length > t.Len) d = d[..t.Len]; w.Write((ushort)d.Length); w.Write(d); }
            return;
        }
        // A value that fails to convert, and any fixed type missing from the switch below (TIME or
        // DATETIMEOFFSET, for example), is written as NULL in this stub; SQL Server raises a
        // conversion error instead.
        byte[]? b = null;
        try
        {
            if (v != null)
                b = t.T switch
                {
                    0x26 => Bytes(Convert.ToInt64(v is string s ? decimal.Parse(s, Inv) : v, Inv), t.Len),
                    0x68 => [(byte)(ToBool(v) ? 1 : 0)],
                    0x6D => t.Len == 4 ? BitConverter.GetBytes(Convert.ToSingle(v, Inv)) : BitConverter.GetBytes(Convert.ToDouble(v, Inv)),
                    0x6E => t.Len == 4 ? Bytes((long)Math.Round(Convert.ToDecimal(v, Inv) * 10000), 4)
                        : ((long)Math.Round(Convert.ToDecimal(v, Inv) * 10000)) is var m ? [.. Bytes(m >> 32, 4), .. Bytes(m, 4)] : null,
                    0x6F => DateTimeBytes(ToDate(v), t.Len),
                    0x28 => Bytes((ToDate(v).Date - DateTime.MinValue).Days, 3),
                    0x2A => [.. Time(ToDate(v), t.Scale), .. Bytes((ToDate(v).Date - DateTime.MinValue).Days, 3)],
                    0x6A or 0x6C => DecimalBytes(Convert.ToDecimal(v, Inv), t.Scale, t.Len),
                    0x24 => (v is Guid g ? g : Guid.Parse(Str(v))).ToByteArray(),
                    _ => null,
                };
        }
        catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException) { b = null; }
        if (b == null) { w.Write((byte)0); return; }
        w.Write((byte)b.Length); w.Write(b);
    }
}
