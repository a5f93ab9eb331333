// One client connection of the SQL Server stand-in (a thread each): its login, and its requests mapped onto PostgreSQL.
//  - SQL batch: the text is split into statements at top-level semicolons; each runs as it is, PostgreSQL SQL.
//  - RPC sp_executesql: the same, with the parameters; Npgsql takes the @name placeholders itself.
//  - RPC to any other name: SELECT * FROM name(arg => @arg, ...) with the input parameters as named arguments (names
//    lower-cased); the columns of the result row give the output parameters of the same names, so a procedure is a
//    PostgreSQL function whose OUT parameters are the RPC's output parameters. Without output parameters its result
//    (unless void) is sent as a result set.
//  - SELECT @x = expr [, @y = expr] ... and SET @x = expr store the (last) row's values into output parameters.
//  - ALTER DATABASE ... and SET NOCOUNT ... are accepted and do nothing; BACKUP DATABASE x TO DISK = '<file>' and
//    RESTORE DATABASE x FROM DISK = '<file>' are a pg_dump to that file and a restore from it.
//  - Transaction-manager begin / commit / rollback drive a PostgreSQL transaction held by the session; inside one,
//    each request runs under a savepoint, so that a failed statement does not doom the transaction (as in SQL Server).
// Errors become ERROR tokens carrying PostgreSQL's message, so the client sees a SqlException.
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn;

sealed class Param
{
    public string Name;
    public bool Output;
    public TdsType Type;
    public object Value;
    public string Bare => Name.TrimStart('@');

    public static Param Read(Reader r)
    {
        var p = new Param { Name = r.BVarChar(), Output = (r.U8() & 0x01) != 0, Type = TdsType.Read(r) };
        p.Value = p.Type.ReadValue(r);
        return p;
    }
}

sealed class Session(TcpClient client)
{
    const int Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
    static readonly Regex NoOp = new(@"^\s*(ALTER\s+DATABASE|SET\s+NOCOUNT)\b", I),
        Backup = new(@"^\s*BACKUP\s+DATABASE\s+\S+\s+TO\s+DISK\s*=\s*N?'((?:[^']|'')*)'", I),
        Restore = new(@"^\s*RESTORE\s+DATABASE\s+\S+\s+FROM\s+DISK\s*=\s*N?'((?:[^']|'')*)'", I),
        SetVar = new(@"^\s*SET\s+@(\w+)\s*=(.*)$", I),
        SelectVar = new(@"^\s*SELECT\s+@\w+\s*=(?!=)", I),
        SelectVarItem = new(@"(?<=^\s*SELECT\s+|,\s*)@(\w+)\s*=(?!=)", I);
    static long lastTxId;

    readonly NetworkStream s = client.GetStream();
    int packetSize = 4096;
    NpgsqlConnection txConn, reqConn;
    NpgsqlTransaction tx;
    long txId;

    public void Run()
    {
        try
        {
            while (Packets.Read(s) is { } m)
            {
                var (type, status, data) = m;
                var w = new Tokens();
                try
                {
                    if ((status & 0x08) != 0) Reset(w);   // a pooled connection taken again
                    switch (type)
                    {
                        case 0x12: Packets.Write(s, Prelogin(), packetSize); continue;
                        case 0x10: Login(new Reader(data), w); break;
                        case 0x01: Batch(new Reader(data), w); break;
                        case 0x03: Rpc(new Reader(data), w); break;
                        case 0x0E: TransactionManager(new Reader(data), w); break;
                        case 0x06: w.Done(Done, Tokens.DoneAttn); break;
                        default: throw new NotSupportedException($"TDS message type {type} is not supported by the stand-in");
                    }
                }
                catch (Exception e) when (e is not IOException)
                {
                    Console.WriteLine($"SqlServerStandIn: {e.Message}");
                    w = new Tokens();
                    w.Error(e.Message);
                    w.Done(Done, Tokens.DoneError);
                }
                finally
                {
                    reqConn?.Dispose();
                    reqConn = null;
                }
                Packets.Write(s, w.ToArray(), packetSize);
            }
        }
        catch (Exception e)
        {
            if (e is not IOException) Console.WriteLine($"SqlServerStandIn: connection dropped: {e.Message}");
        }
        finally
        {
            try { if (tx != null) EndTransaction(false); } catch { }
            client.Close();
        }
    }

    static byte[] Prelogin()
    {
        // VERSION, ENCRYPTION (2: not supported), INSTOPT, MARS (off); each as token, offset, length; then the data
        (int token, byte[] data)[] options = [(0, [16, 0, 0x10, 0x00, 0, 0]), (1, [2]), (2, [0]), (4, [0])];
        var t = new Tokens();
        int offset = options.Length * 5 + 1;
        foreach (var (token, data) in options)
        {
            t.U8(token); t.U8(offset >> 8); t.U8(offset); t.U8(data.Length >> 8); t.U8(data.Length);
            offset += data.Length;
        }
        t.U8(0xFF);
        foreach (var o in options) t.Raw(o.data);
        return t.ToArray();
    }

    void Login(Reader r, Tokens w)
    {
        r.Pos = 8;
        packetSize = Math.Clamp((int)r.U32(), 512, 32767);
        r.Pos = 68;                                // ibDatabase, cchDatabase
        int offset = r.U16(), length = r.U16();
        string db = length == 0 ? "master" : r.At(offset, length);
        if (!db.Equals("Balance", StringComparison.OrdinalIgnoreCase) && !db.Equals("master", StringComparison.OrdinalIgnoreCase))
        {
            w.Error($"Cannot open database \"{db}\" requested by the login. The login failed.", 4060, 11);
            w.Done(Done, Tokens.DoneError);
            return;
        }
        w.EnvChange(1, db, "master");
        w.EnvChangeBytes(7, TdsType.Collation, []);
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.LoginAck();
        w.Done(Done, 0);
    }

    void Reset(Tokens w)
    {
        if (tx != null) EndTransaction(false);
        w.EnvChangeBytes(18, [], []);
    }

    void Batch(Reader r, Tokens w)
    {
        r.SkipAllHeaders();
        string sql = r.Rest();
        if (!Guard(w, () => RunStatements(w, sql, [], Done))) w.Done(Done, Tokens.DoneError);
    }

    void Rpc(Reader r, Tokens w)
    {
        r.SkipAllHeaders();
        while (!r.End)
        {
            int length = r.U16();
            string name = length == 0xFFFF ? (r.U16() is var id && id == 10 ? "sp_executesql" : $"sp_procid{id}") : r.Chars(length);
            r.U16();                               // option flags
            var ps = new List<Param>();
            while (!r.End && r.Peek() is not (0x80 or 0xFF)) ps.Add(Param.Read(r));
            if (!r.End) r.U8();                    // separator before the next call
            bool ok = Guard(w, () =>
            {
                if (Regex.IsMatch(name, @"(^|\.)sp_executesql$", RegexOptions.IgnoreCase))
                    RunStatements(w, (string)ps[0].Value, ps.Skip(2).ToList(), DoneInProc);
                else
                    RunProcedure(w, name, ps);
            });
            if (ok)
            {
                w.ReturnStatus(0);
                for (int i = 0; i < ps.Count; i++)
                    if (ps[i].Output) w.ReturnValue(i, ps[i].Name, ps[i].Type.Writable(), ps[i].Value);
            }
            w.Done(DoneProc, (ok ? 0 : Tokens.DoneError) | (r.End ? 0 : Tokens.DoneMore));
        }
    }

    // Runs one request's work on the transaction's connection (under a savepoint) or on a pooled connection of its
    // own; an error becomes an ERROR token. Returns whether the work succeeded.
    bool Guard(Tokens w, Action work)
    {
        bool savepoint = tx != null;
        try
        {
            if (savepoint) new NpgsqlCommand("SAVEPOINT request", txConn, tx).ExecuteNonQuery();
            work();
            if (savepoint) new NpgsqlCommand("RELEASE SAVEPOINT request", txConn, tx).ExecuteNonQuery();
            return true;
        }
        catch (Exception e)
        {
            string message = e is PostgresException pe ? pe.MessageText : e.Message;
            Console.WriteLine($"SqlServerStandIn: {message}");
            w.Error(message);
            if (savepoint)
                try { new NpgsqlCommand("ROLLBACK TO SAVEPOINT request", txConn, tx).ExecuteNonQuery(); } catch { }
            return false;
        }
    }

    NpgsqlConnection Conn() => txConn ?? (reqConn ??= Program.Balance.OpenConnection());

    void RunStatements(Tokens w, string sql, List<Param> ps, int doneToken)
    {
        var statements = Split(sql);
        if (statements.Count == 0 && doneToken == Done) w.Done(Done, 0);
        for (int i = 0; i < statements.Count; i++)
        {
            bool more = doneToken == DoneInProc || i < statements.Count - 1;
            RunStatement(w, statements[i], ps, doneToken, more ? Tokens.DoneMore : 0);
        }
    }

    void RunStatement(Tokens w, string sql, List<Param> ps, int doneToken, int more)
    {
        Match m;
        if (NoOp.IsMatch(sql)) { w.Done(doneToken, more); return; }
        if ((m = Backup.Match(sql)).Success || (m = Restore.Match(sql)).Success)
        {
            string file = m.Groups[1].Value.Replace("''", "'").Replace('\\', '/');
            if (Backup.IsMatch(sql)) Database.Backup(file); else Database.Restore(file);
            w.Done(doneToken, more);
            return;
        }

        var assign = new List<Param>();            // output parameters that the columns go into, in order
        if ((m = SetVar.Match(sql)).Success)
        {
            assign.Add(Variable(ps, m.Groups[1].Value));
            sql = "SELECT " + m.Groups[2].Value;
        }
        else if (SelectVar.IsMatch(sql))
        {
            var from = Regex.Match(sql, @"\bFROM\b", RegexOptions.IgnoreCase);
            int at = from.Success ? from.Index : sql.Length;
            sql = SelectVarItem.Replace(sql[..at], v => { assign.Add(Variable(ps, v.Groups[1].Value)); return ""; }) + sql[at..];
        }

        using var cmd = new NpgsqlCommand(sql, Conn(), tx);
        foreach (var p in ps)
            if (Regex.IsMatch(sql, "@" + Regex.Escape(p.Bare) + @"\b", RegexOptions.IgnoreCase))
                cmd.Parameters.Add(new NpgsqlParameter(p.Bare, p.Type.PgType) { Value = p.Value });
        using var rd = cmd.ExecuteReader();
        if (assign.Count > 0)
        {
            while (rd.Read())
                for (int i = 0; i < assign.Count; i++) assign[i].Value = rd.GetValue(i);
            w.Done(doneToken, more);
            return;
        }
        WriteResult(w, rd, doneToken, more);
    }

    static Param Variable(List<Param> ps, string name) =>
        ps.FirstOrDefault(p => p.Bare.Equals(name, StringComparison.OrdinalIgnoreCase))
        ?? throw new Exception($"Must declare the scalar variable \"@{name}\".");

    void RunProcedure(Tokens w, string name, List<Param> ps)
    {
        string fn = name.Split('.').Last().Trim('[', ']').ToLowerInvariant();
        var inputs = ps.Where(p => !p.Output).ToList();
        var args = inputs.Select((p, i) => p.Bare == "" ? $"@p{i}" : $"\"{p.Bare.ToLowerInvariant()}\" => @p{i}");
        using var cmd = new NpgsqlCommand($"SELECT * FROM \"{fn}\"({string.Join(", ", args)})", Conn(), tx);
        for (int i = 0; i < inputs.Count; i++)
            cmd.Parameters.Add(new NpgsqlParameter("p" + i, inputs[i].Type.PgType) { Value = inputs[i].Value });
        using var rd = cmd.ExecuteReader();
        var outputs = ps.Where(p => p.Output).ToList();
        if (outputs.Count == 0) { WriteResult(w, rd, DoneInProc, Tokens.DoneMore); return; }
        if (rd.Read())
            for (int i = 0; i < rd.FieldCount; i++)
                if (outputs.FirstOrDefault(p => p.Bare.Equals(rd.GetName(i), StringComparison.OrdinalIgnoreCase)) is { } p)
                    p.Value = rd.GetValue(i);
        w.Done(DoneInProc, Tokens.DoneMore);
    }

    // Sends a statement's rows (if it has any, and they are not a void function's) and its DONE with the row count.
    static void WriteResult(Tokens w, NpgsqlDataReader rd, int doneToken, int more)
    {
        if (rd.FieldCount > 0 && rd.GetDataTypeName(0) != "void")
        {
            var rows = new List<object[]>();
            while (rd.Read())
            {
                var values = new object[rd.FieldCount];
                rd.GetValues(values);
                rows.Add(values);
            }
            var cols = Enumerable.Range(0, rd.FieldCount)
                .Select(i => (rd.GetName(i), TdsType.ForColumn(rd.GetFieldType(i), rows.Select(v => v[i])))).ToList();
            var t = new Tokens();                  // built whole first, so that a failing value sends no half result
            t.ColMetadata(cols);
            foreach (var row in rows) t.Row(cols, row);
            w.Raw(t.ToArray());
        }
        rd.NextResult();                           // to the end of the command, where its type and row count are known
#pragma warning disable CS0618   // Statements: the one command's type and row count
        var statement = rd.Statements[0];
#pragma warning restore CS0618
        int curCmd = statement.StatementType switch
        {
            StatementType.Select => Tokens.CmdSelect,
            StatementType.Insert => Tokens.CmdInsert,
            StatementType.Update => Tokens.CmdUpdate,
            StatementType.Delete => Tokens.CmdDelete,
            _ => 0,
        };
        long count = rd.RecordsAffected;
        w.Done(doneToken, more | (count >= 0 ? Tokens.DoneCount : 0), curCmd, Math.Max(count, 0));
    }

    // Splits T-SQL text into statements at semicolons outside quotes and comments.
    static List<string> Split(string sql)
    {
        var list = new List<string>();
        int start = 0;
        for (int i = 0; i >= 0 && i < sql.Length; i++)
        {
            char c = sql[i], next = i + 1 < sql.Length ? sql[i + 1] : '\0';
            if (c is '\'' or '"') i = sql.IndexOf(c, i + 1);
            else if (c == '-' && next == '-') i = sql.IndexOf('\n', i);
            else if (c == '/' && next == '*') i = sql.IndexOf("*/", i + 2) is var e && e < 0 ? -1 : e + 1;
            else if (c == ';') { list.Add(sql[start..i]); start = i + 1; }
        }
        list.Add(sql[start..]);
        return list.Where(x => x.Trim().Length > 0).ToList();
    }

    void TransactionManager(Reader r, Tokens w)
    {
        r.SkipAllHeaders();
        int request = r.U16();
        if (request == 5)                          // begin: isolation level, name
        {
            r.U8(); r.BVarChar();
            if (tx != null) throw new Exception("The stand-in does not nest transactions.");
            Begin(w);
            w.Done(Done, 0);
            return;
        }
        if (request != 7 && request != 8) throw new NotSupportedException($"transaction request {request} is not supported by the stand-in");
        r.BVarChar();                              // commit / rollback: name, flags (1: begin a new one)
        int flags = r.U8();
        if (tx == null)
            throw new Exception($"The {(request == 7 ? "COMMIT" : "ROLLBACK")} TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        var old = BitConverter.GetBytes(txId);
        bool ok = true;
        try { EndTransaction(request == 7); }
        catch (Exception e)
        {
            ok = false;
            w.Error(e is PostgresException pe ? pe.MessageText : e.Message);
        }
        w.EnvChangeBytes(request == 7 && ok ? 9 : 10, [], old);
        if (ok && (flags & 1) != 0) { r.U8(); r.BVarChar(); Begin(w); }
        w.Done(Done, ok ? 0 : Tokens.DoneError);
    }

    void Begin(Tokens w)
    {
        txConn = Program.Balance.OpenConnection();
        tx = txConn.BeginTransaction();
        txId = Interlocked.Increment(ref lastTxId);
        w.EnvChangeBytes(8, BitConverter.GetBytes(txId), []);
    }

    void EndTransaction(bool commit)
    {
        var (c, t) = (txConn, tx);
        (txConn, tx) = (null, null);
        try { if (commit) t.Commit(); else t.Rollback(); }
        finally { t.Dispose(); c.Dispose(); }
    }
}
