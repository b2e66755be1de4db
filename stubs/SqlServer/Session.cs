// SQL Server stand-in for LorsaFen: listens on 127.0.0.1:$LORSAFEN_TDS_PORT (default 14330), speaks TDS 7.4 to
// System.Data.SqlClient (Mono) and runs each request on PostgreSQL ($LORSAFEN_PG). One thread per connection.
// Login database -> search_path; SQL batches and sp_executesql go through TSql; other RPCs call the PostgreSQL
// function (or procedure) of the same name with named arguments (see the project's conventions).
using System.Data;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace LorsaFen.SqlServer;

/// <summary>
/// Unlike SQL Server, it answers only on the loopback address, accepts every login without checking
/// credentials and executes nothing itself: each connection gets its own PostgreSQL connection, the
/// login database picks the schema searched first, and every batch or procedure call is translated
/// and run there.
/// </summary>
static class Program
{
    static void Main()
    {
        int port = int.TryParse(Environment.GetEnvironmentVariable("LORSAFEN_TDS_PORT"), out var p) ? p : 14330;
        var pg = Environment.GetEnvironmentVariable("LORSAFEN_PG") is { Length: > 0 } s ? s
            : "Host=127.0.0.1;Port=5432;Database=lorsafen;Username=lorsafen;Password=lorsafen";
        var csb = new NpgsqlConnectionStringBuilder(pg);
        if (string.IsNullOrEmpty(csb.ApplicationName)) csb.ApplicationName = "lorsafen-sqlserver-standin";
        var ds = NpgsqlDataSource.Create(csb);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Session.Log($"SQL Server stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            var c = listener.AcceptTcpClient();
            c.NoDelay = true;
            new Thread(() => new Session(c, ds).Run()) { IsBackground = true }.Start();
        }
    }
}

sealed class Param
{
    public string Name = ""; public byte Status; public TdsType Type = null!; public object? Value;
    public bool Out => (Status & 1) != 0;
}

sealed record Fn(string Schema, string Name, bool IsProc, bool RetSet, string RetType, string[] Names, string Modes, string[] Types)
{
    public bool HasOut => !RetSet && (Modes.Contains('o') || Modes.Contains('b'));
}

sealed class Session(TcpClient client, NpgsqlDataSource ds)
{
    static readonly bool Trace = Environment.GetEnvironmentVariable("LORSAFEN_TDS_TRACE") is { Length: > 0 };
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly StringComparison OIC = StringComparison.OrdinalIgnoreCase;
    static readonly Regex UseRx = new(@"^use\s+""?(\w+)""?$", RegexOptions.IgnoreCase);
    static readonly Regex SetRx = new(@"^set\s+(nocount|ansi_\w+|quoted_identifier|arithabort|xact_abort|textsize|language|dateformat|concat_null_yields_null|implicit_transactions|transaction\s+isolation)\b", RegexOptions.IgnoreCase);
    readonly Packets io = new(client.GetStream());
    NpgsqlConnection? pg;
    string db = "LorsaFen", loginDb = "LorsaFen";
    bool tran;                                                                                // a transaction is open

    public static void Log(string s) { lock (Inv) Console.WriteLine($"{DateTime.Now:HH:mm:ss} {s}"); }

    public void Run()
    {
        try
        {
            while (io.Read() is { } m)
            {
                var w = new TdsWriter(); int size = 0;
                try
                {
                    if (pg != null && pg.FullState != ConnectionState.Open) { pg.Dispose(); pg = ds.OpenConnection(); UseDb(null, db); }
                    // A reset only rolls back an open transaction and returns to the login
                    // database, whereas SQL Server resets all session state, including SET options
                    // and temporary tables.
                    if ((m.Status & 0x18) != 0 && pg != null && tran) Tran(null, 8);                   // RESETCONNECTION
                    if ((m.Status & 0x18) != 0 && pg != null && db != loginDb) UseDb(null, loginDb);
                    switch (m.Type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: size = Login(w, m.Data); if (size < 0) { io.Write(4, w.ToArray()); return; } break;
                        case 0x01: Batch(w, m.Data); break;
                        case 0x03: Rpc(w, m.Data); break;
                        // An ATTENTION only gets a DONE with the attention bit: requests run one
                        // at a time on this thread, so nothing is cancelled the way SQL Server
                        // cancels a running batch.
                        case 0x06: w.Done(0xFD, 0x20, 0, 0); break;                                   // ATTENTION
                        case 0x0E: Tran(w, BitConverter.ToUInt16(m.Data, BitConverter.ToInt32(m.Data, 0))); w.Done(0xFD, 0, 0, 0); break;
                        default: throw new NotSupportedException($"TDS message type {m.Type}");
                    }
                }
                catch (Exception e) when (e is not IOException)
                {
                    Log("error: " + e);
                    w = new TdsWriter(); w.Error(50000, 16, e.Message); w.Done(0xFD, 2, 0, 0);
                }
                io.Write(4, w.ToArray());
                if (size > 0) io.Size = size;
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Log("connection error: " + e); }
        finally { pg?.Dispose(); client.Dispose(); }
    }

    static void PreLogin(TdsWriter w)
    {
        // ENCRYPTION is answered as not supported, so the whole session runs unencrypted, whereas
        // SQL Server can encrypt the connection.
        byte[][] opts = [[11, 0, 0x08, 0x34, 0, 0], [2 /* ENCRYPT_NOT_SUP */], [0], [], [0]];   // VERSION ENCRYPTION INSTOPT THREADID MARS
        int off = opts.Length * 5 + 1;
        for (int k = 0; k < opts.Length; k++)
        {
            w.Write((byte)k); w.Write((byte)(off >> 8)); w.Write((byte)off); w.Write((byte)0); w.Write((byte)opts[k].Length);
            off += opts[k].Length;
        }
        w.Write((byte)0xFF);
        foreach (var o in opts) w.Write(o);
    }

    /// <summary>LOGIN7: any login is accepted; returns the packet size to use afterwards, or -1 when PostgreSQL is unreachable.</summary>
    int Login(TdsWriter w, byte[] d)
    {
        string F(int o) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, o), BitConverter.ToUInt16(d, o + 2) * 2);
        int size = BitConverter.ToInt32(d, 8);
        string user = F(40), dbName = F(68);
        loginDb = dbName.Length > 0 ? dbName : "LorsaFen";
        try { pg = ds.OpenConnection(); UseDb(null, loginDb); }
        catch (Exception e)
        {
            Log("login failed: " + e.Message);
            w.Error(18456, 14, $"Login failed for user '{user}'. {e.Message}"); w.Done(0xFD, 2, 0, 0);
            return -1;
        }
        if (size is < 512 or > 32767) size = 4096;
        w.Env(1, loginDb, "master"); w.EnvCollation(); w.Env(2, "us_english", ""); w.Env(4, size.ToString(Inv), "4096");
        w.LoginAck(); w.Done(0xFD, 0, 0, 0);
        return size;
    }

    /// <summary>Transaction manager request: 5 begins, 7 commits, 8 rolls back; answered with its ENVCHANGE (8, 9, 10).</summary>
    void Tran(TdsWriter? w, int request)
    {
        // Only begin, commit and rollback are handled; SQL Server's other transaction manager
        // requests, such as savepoints, are refused here, and the transaction descriptor sent back
        // is always 1.
        if (request is not (5 or 7 or 8)) throw new NotSupportedException($"transaction manager request {request}");
        using (var cmd = new NpgsqlCommand(request == 5 ? "BEGIN" : request == 7 ? "COMMIT" : "ROLLBACK", pg)) cmd.ExecuteNonQuery();
        tran = request == 5;
        if (w == null) return;
        w.Write((byte)0xE3); w.Write((ushort)11); w.Write((byte)(request == 5 ? 8 : request + 2));    // new value, old value
        if (request == 5) { w.Write((byte)8); w.Write(1L); w.Write((byte)0); }
        else { w.Write((byte)0); w.Write((byte)8); w.Write(1L); }
    }

    static string Schema(string dbName) => Regex.Replace(dbName.ToLowerInvariant(), @"[^a-z0-9_]", "");

    void UseDb(TdsWriter? w, string name)
    {
        using (var cmd = new NpgsqlCommand($"SET search_path TO \"{Schema(name)}\", public; SET DateStyle TO 'ISO, DMY'", pg)) cmd.ExecuteNonQuery();
        w?.Env(1, name, db);
        db = name;
    }

    void Batch(TdsWriter w, byte[] d)
    {
        int p = BitConverter.ToInt32(d, 0);
        if (p < 0 || p > d.Length) p = 0;
        var aliases = new Dictionary<string, string>();
        Exec(w, TSql.Translate(Encoding.Unicode.GetString(d, p, d.Length - p), null, aliases), aliases, 0xFD);
        w.Final();
    }

    /// <summary>Runs translated statements; each result set or row count ends with a DONE (batch) / DONEINPROC (RPC).</summary>
    bool Exec(TdsWriter w, List<string> stmts, Dictionary<string, string>? aliases, byte done)
    {
        foreach (var s in stmts)
        {
            if (Trace) Log("sql: " + s);
            // SET options are acknowledged with a DONE but change nothing on PostgreSQL, unlike
            // SQL Server, where they alter the session.
            if (SetRx.IsMatch(s)) { w.Done(done, 1, 0, 0); continue; }
            try
            {
                if (UseRx.Match(s) is { Success: true } u) { UseDb(w, u.Groups[1].Value); w.Done(done, 1, 0, 0); continue; }
                using var cmd = new NpgsqlCommand(s, pg);
                using var rd = cmd.ExecuteReader();
                do
                {
                    if (rd.FieldCount > 0) w.Done(done, 0x11, 0xC1, Result(w, rd, aliases));
                    else if (rd.RecordsAffected >= 0) w.Done(done, 0x11, Verb(s), rd.RecordsAffected);
                    else w.Done(done, 1, 0, 0);
                } while (rd.NextResult());
            }
            catch (Exception e) when (e is NpgsqlException or InvalidOperationException or InvalidCastException or NotSupportedException)
            {
                Fail(w, e, s); w.Done(done, 3, 0, 0);
                return false;
            }
        }
        return true;
    }

    static int Verb(string s) => s.Split((char[]?)null, 2, StringSplitOptions.RemoveEmptyEntries)[0].ToLowerInvariant() switch
    {
        "insert" => 0xC3, "delete" => 0xC4, "update" => 0xC5, _ => 0,
    };

    static void Fail(TdsWriter w, Exception e, string sql)
    {
        var pe = e as PostgresException;
        // Only five SQLSTATEs map to SQL Server error numbers; every other failure becomes 50000,
        // and every error goes out at severity 16 whatever its kind.
        int num = pe?.SqlState switch { "23505" => 2627, "23503" => 547, "42P01" => 208, "42703" => 207, "42883" => 2812, _ => 50000 };
        string msg = pe?.MessageText ?? e.Message;
        Log($"error {pe?.SqlState}: {msg}\n    in: {sql}");
        w.Error(num, 16, msg);
    }

    /// <summary>Sends one result set (COLMETADATA + ROWs), rows buffered first; returns the row count.</summary>
    static int Result(TdsWriter w, NpgsqlDataReader rd, Dictionary<string, string>? aliases)
    {
        int n = rd.FieldCount;
        var kinds = Enumerable.Range(0, n).Select(i => Kind(rd, i)).ToArray();
        var rows = new List<object?[]>();
        while (rd.Read())
        {
            var row = new object?[n];
            for (int i = 0; i < n; i++) row[i] = Val(rd, i, kinds[i]);
            rows.Add(row);
        }
        var t = new TdsWriter(); var types = new TdsType[n];
        t.Write((byte)0x81); t.Write((ushort)n);
        for (int i = 0; i < n; i++)
        {
            // Rows are read in full before the metadata is sent, so a column becomes a large type
            // only when some value exceeds 4000 characters or 8000 bytes, whereas SQL Server
            // declares a column's type from its definition.
            bool big = rows.Any(r => r[i] is string s && s.Length > 4000 || r[i] is byte[] b && b.Length > 8000);
            types[i] = Codec.ColumnType(kinds[i], big);
            string name = rd.GetName(i);
            name = name == "?column?" ? "" : aliases != null && aliases.TryGetValue(name, out var a) ? a : name;
            t.Write(0u); t.Write((ushort)1); t.Write(types[i].Raw); t.BVar(name);
        }
        foreach (var r in rows)
        {
            t.Write((byte)0xD1);
            for (int i = 0; i < n; i++) Codec.WriteValue(t, types[i], r[i]);
        }
        w.Write(t.ToArray());
        return rows.Count;
    }

    static char Kind(NpgsqlDataReader rd, int i)
    {
        Type t;
        try { t = rd.GetFieldType(i); } catch (Exception) { return 'S'; }
        return t == typeof(int) || t == typeof(short) || t == typeof(byte) || t == typeof(sbyte) ? 'I'
            : t == typeof(long) || t == typeof(uint) ? 'L'
            : t == typeof(double) || t == typeof(float) || t == typeof(decimal) ? 'F'
            : t == typeof(bool) ? 'B'
            : t == typeof(DateTime) || t == typeof(DateTimeOffset) || t == typeof(DateOnly) ? 'D'
            : t == typeof(byte[]) ? 'X' : 'S';
    }

    static object? Val(NpgsqlDataReader rd, int i, char kind)
    {
        if (rd.IsDBNull(i)) return null;
        object v;
        try { v = rd.GetValue(i); }
        catch (Exception) { try { return kind == 'F' ? rd.GetFieldValue<double>(i) : null; } catch (Exception) { return null; } }
        return kind switch
        {
            'D' => v switch
            {
                DateTimeOffset o => o.LocalDateTime, DateOnly d => d.ToDateTime(default),
                DateTime { Kind: DateTimeKind.Utc } u => u.ToLocalTime(), _ => v,
            },
            'S' => v as string ?? (v is Array a ? string.Join(",", a.Cast<object>()) : Convert.ToString(v, Inv)),
            _ => v,
        };
    }

    /// <summary>PostgreSQL literal of a parameter value: strings and bits as untyped quoted literals so that
    /// PostgreSQL infers the type from the context (as SQL Server converts implicitly); dates as timestamp.</summary>
    static string Lit(object? v)
    {
        static string Q(string s) => "'" + s.Replace("\0", "").Replace("'", "''") + "'";
        static string N(string s) => s.StartsWith('-') ? "(" + s + ")" : s;
        return v switch
        {
            null => "NULL",
            string s => Q(s),
            bool b => b ? "'1'" : "'0'",
            DateTime d => Q(d.ToString("yyyy-MM-dd HH:mm:ss.fffffff", Inv)) + "::timestamp",
            byte[] b => Q("\\x" + Convert.ToHexString(b)) + "::bytea",
            Guid g => Q(g.ToString()),
            double or float when !double.IsFinite(Convert.ToDouble(v)) => Q(Convert.ToString(v, Inv)!),
            double or float => N(Convert.ToDouble(v).ToString("R", Inv) is var s && s.IndexOfAny(['.', 'E']) < 0 ? s + ".0" : s),
            IFormattable f => N(f.ToString(null, Inv)),
            _ => Q(v.ToString() ?? ""),
        };
    }

    void Rpc(TdsWriter w, byte[] d)
    {
        var r = new TdsReader(d);
        r.Pos = BitConverter.ToInt32(d, 0);                                                   // skip ALL_HEADERS
        while (!r.End)
        {
            int nl = r.U16(), id = 0; string name = "";
            if (nl == 0xFFFF) id = r.U16(); else name = r.Ucs2(nl);
            r.U16();                                                                          // option flags
            var ps = new List<Param>();
            while (!r.End && r.Buf[r.Pos] is not (0x80 or 0xFF or 0xFE))
            {
                var p = new Param { Name = r.Ucs2(r.U8()), Status = r.U8() };
                p.Type = Codec.ReadType(r); p.Value = Codec.ReadValue(r, p.Type);
                ps.Add(p);
            }
            if (!r.End) r.Pos++;                                                              // batch separator
            // Of the special procedure ids only 10, sp_executesql, is served; SQL Server also
            // serves sp_prepare, sp_execute and the cursor procedures by id.
            if (id == 10 || name.Split('.')[^1].Trim('[', ']').Equals("sp_executesql", OIC)) ExecuteSql(w, ps);
            else if (id != 0) { w.Error(2812, 16, $"Procedure id {id} is not supported by the stand-in."); EndProc(w, ps, null, true); }
            else CallProc(w, name, ps);
        }
        w.Final();
    }

    /// <summary>sp_executesql: first parameter the statement, then the declaration list, then the named values.</summary>
    void ExecuteSql(TdsWriter w, List<Param> ps)
    {
        var args = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        for (int i = 1; i < ps.Count; i++)
            if (ps[i].Name.Length > 0 && !ps[i].Name.Equals("@params", OIC)) args[ps[i].Name] = Lit(ps[i].Value);
        var aliases = new Dictionary<string, string>();
        bool ok = ps.Count == 0 || Exec(w, TSql.Translate(ps[0].Value as string ?? "", args, aliases), aliases, 0xFF);
        EndProc(w, ps, null, !ok);
    }

    void CallProc(TdsWriter w, string name, List<Param> ps)
    {
        var parts = name.Split('.').Select(x => x.Trim('[', ']')).ToArray();
        string? schema = parts.Length >= 3 ? Schema(parts[0]) : null;
        foreach (var p in ps)
            if (p.Value is string s && p.Name.Equals("@filter", OIC)) p.Value = TSql.Fragment(s);
        Dictionary<string, object?>? outs = null; string sql = "";
        try
        {
            var f = Lookup(parts[^1], schema);
            if (f == null) { w.Error(2812, 16, $"Could not find stored procedure '{name}'."); EndProc(w, ps, null, true); return; }
            var args = new List<string>();
            for (int i = 0; i < f.Names.Length; i++)
            {
                char mode = i < f.Modes.Length ? f.Modes[i] : 'i';
                if (mode == 't' || (mode == 'o' && !f.IsProc)) continue;
                var p = ps.FirstOrDefault(x => x.Name.TrimStart('@').Equals(f.Names[i], OIC));
                if (mode == 'o' || p != null) args.Add($"\"{f.Names[i]}\" => {(mode == 'o' ? "NULL" : Lit(p!.Value))}::{f.Types[i]}");
            }
            string call = $"\"{f.Schema}\".\"{f.Name}\"({string.Join(", ", args)})";
            sql = f.IsProc ? "CALL " + call : "SELECT * FROM " + call;
            if (Trace) Log("rpc: " + sql);
            using var cmd = new NpgsqlCommand(sql, pg);
            using var rd = cmd.ExecuteReader();
            if (f.IsProc || f.HasOut)
            {
                outs = new(StringComparer.OrdinalIgnoreCase);
                if (rd.Read()) for (int i = 0; i < rd.FieldCount; i++) outs[rd.GetName(i)] = rd.IsDBNull(i) ? null : rd.GetValue(i);
            }
            else if (f.RetType != "void") w.Done(0xFF, 0x11, 0xC1, Result(w, rd, null));
        }
        catch (Exception e) when (e is NpgsqlException or InvalidOperationException or InvalidCastException or NotSupportedException)
        {
            Fail(w, e, sql.Length > 0 ? sql : name); EndProc(w, ps, null, true); return;
        }
        EndProc(w, ps, outs, false);
    }

    /// <summary>RETURNSTATUS 0, a RETURNVALUE for each output parameter (the function's OUT column of that name,
    /// else the value sent), DONEPROC.</summary>
    static void EndProc(TdsWriter w, List<Param> ps, Dictionary<string, object?>? outs, bool failed)
    {
        // The return status is always 0, and output parameters are left out after a failure,
        // whereas SQL Server reports the procedure's own RETURN value.
        w.Write((byte)0x79); w.Write(0);
        for (int i = 0; i < ps.Count; i++)
            if (ps[i].Out && !failed)
                w.ReturnValue(i, ps[i].Name, ps[i].Type, outs != null && outs.TryGetValue(ps[i].Name.TrimStart('@'), out var v) ? v : ps[i].Value);
        w.Done(0xFE, failed ? 3 : 1, 0, 0);
    }

    const string LookupSql = """
        SELECT n.nspname::text, p.proname::text, p.prokind = 'p', p.proretset, p.prorettype::regtype::text,
               coalesce(p.proargnames, '{}'::text[]), array_to_string(coalesce(p.proargmodes::text[], '{}'::text[]), ''),
               ARRAY(SELECT format_type(u.t, NULL) FROM unnest(coalesce(p.proallargtypes, p.proargtypes::oid[])) WITH ORDINALITY u(t, o) ORDER BY u.o)
        FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace
        WHERE lower(p.proname) = lower($1) AND p.prokind IN ('f', 'p')
          AND (CASE WHEN $2::text IS NULL THEN n.nspname = ANY (current_schemas(false)) ELSE n.nspname = $2::text END)
        ORDER BY array_position(current_schemas(false), n.nspname), p.pronargs DESC
        LIMIT 1
        """;

    Fn? Lookup(string proc, string? schema)
    {
        using var cmd = new NpgsqlCommand(LookupSql, pg);
        cmd.Parameters.Add(new NpgsqlParameter { Value = proc, NpgsqlDbType = NpgsqlDbType.Text });
        cmd.Parameters.Add(new NpgsqlParameter { Value = (object?)schema ?? DBNull.Value, NpgsqlDbType = NpgsqlDbType.Text });
        using var rd = cmd.ExecuteReader();
        if (!rd.Read()) return null;
        return new Fn(rd.GetString(0), rd.GetString(1), rd.GetBoolean(2), rd.GetBoolean(3), rd.GetString(4),
            rd.GetFieldValue<string[]>(5), rd.GetString(6), rd.GetFieldValue<string[]>(7));
    }
}
