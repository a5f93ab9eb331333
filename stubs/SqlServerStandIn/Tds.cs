// TDS 7.4 pieces of the SQL Server stand-in: packets, reading request payloads, writing response tokens,
// and the data types (TYPE_INFO and values) of parameters, result columns and output parameters.
using System.Globalization;
using System.Numerics;
using System.Text;
using NpgsqlTypes;

namespace SqlServerStandIn;

static class Packets
{
    // Reads one message (all its packets up to the one marked end-of-message); null when the client has gone.
    public static (byte type, byte status, byte[] data)? Read(Stream s)
    {
        var data = new MemoryStream();
        byte type = 0, status = 0;
        var header = new byte[8];
        bool first = true;
        while (true)
        {
            if (!Fill(s, header)) return null;
            int len = header[2] << 8 | header[3];
            var body = new byte[len - 8];
            if (!Fill(s, body)) return null;
            data.Write(body);
            if (first) { type = header[0]; status = header[1]; first = false; }
            if ((header[1] & 0x01) != 0) return (type, status, data.ToArray());
        }
    }

    static bool Fill(Stream s, byte[] buf)
    {
        for (int n = 0; n < buf.Length;)
        {
            int k = s.Read(buf, n, buf.Length - n);
            if (k <= 0) return false;
            n += k;
        }
        return true;
    }

    // Writes a reply (type 4, tabular result) in packets of at most packetSize bytes.
    public static void Write(Stream s, byte[] data, int packetSize)
    {
        int chunk = packetSize - 8, id = 1, pos = 0;
        do
        {
            int n = Math.Min(chunk, data.Length - pos);
            bool last = pos + n == data.Length;
            var p = new byte[n + 8];
            p[0] = 4; p[1] = (byte)(last ? 1 : 0);
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            // The SPID is always 51, for every connection, whereas SQL Server puts the session's
            // own server process id in each packet header.
            p[4] = 0; p[5] = 51; p[6] = (byte)id++; p[7] = 0;
            Array.Copy(data, pos, p, 8, n);
            s.Write(p);
            pos += n;
        } while (pos < data.Length);
        s.Flush();
    }
}

// Little-endian reader over a request payload.
sealed class Reader(byte[] b, int pos = 0)
{
    public int Pos = pos;
    public bool End => Pos >= b.Length;
    public byte U8() => b[Pos++];
    public byte Peek() => b[Pos];
    public ushort U16() { Pos += 2; return BitConverter.ToUInt16(b, Pos - 2); }
    public uint U32() { Pos += 4; return BitConverter.ToUInt32(b, Pos - 4); }
    public ulong U64() { Pos += 8; return BitConverter.ToUInt64(b, Pos - 8); }
    public byte[] Bytes(int n) { Pos += n; return b[(Pos - n)..Pos]; }
    public string Chars(int n) => Encoding.Unicode.GetString(Bytes(2 * n));
    public string BVarChar() => Chars(U8());
    public string Rest() => Chars((b.Length - Pos) / 2);
    public string At(int offset, int chars) => Encoding.Unicode.GetString(b, offset, 2 * chars);
    /// <summary>
    /// The whole ALL_HEADERS block is skipped, transaction descriptor included, so a request runs
    /// in whatever transaction this session holds. SQL Server instead reads the descriptor to tie
    /// the request to a transaction.
    /// </summary>
    public void SkipAllHeaders() => Pos += (int)BitConverter.ToUInt32(b, Pos);
}

// Writer of response tokens.
sealed class Tokens
{
    readonly MemoryStream m = new();
    readonly BinaryWriter w;
    public Tokens() { w = new BinaryWriter(m); }
    public byte[] ToArray() => m.ToArray();

    public void U8(int v) => w.Write((byte)v);
    public void U16(int v) => w.Write((ushort)v);
    public void U32(uint v) => w.Write(v);
    public void I32(int v) => w.Write(v);
    public void I64(long v) => w.Write(v);
    public void Raw(byte[] v) => w.Write(v);
    public void BVarChar(string v) { U8(v.Length); Raw(Encoding.Unicode.GetBytes(v)); }
    public void UsVarChar(string v) { U16(v.Length); Raw(Encoding.Unicode.GetBytes(v)); }

    // A token whose body starts with its own length (USHORT).
    void Sized(byte token, Action<Tokens> body)
    {
        var t = new Tokens();
        body(t);
        var bytes = t.ToArray();
        U8(token); U16(bytes.Length); Raw(bytes);
    }

    public void EnvChange(int type, string newValue, string oldValue) =>
        Sized(0xE3, t => { t.U8(type); t.BVarChar(newValue); t.BVarChar(oldValue); });

    public void EnvChangeBytes(int type, byte[] newValue, byte[] oldValue) =>
        Sized(0xE3, t => { t.U8(type); t.U8(newValue.Length); t.Raw(newValue); t.U8(oldValue.Length); t.Raw(oldValue); });

    public void LoginAck() => Sized(0xAD, t =>
    {
        t.U8(1);                                   // interface: T-SQL
        t.Raw([0x74, 0x00, 0x00, 0x04]);           // TDS 7.4
        t.BVarChar("Microsoft SQL Server");
        t.Raw([16, 0, 0x10, 0x00]);                // version 16.0.4096
    });

    public void Error(string message, int number = 50000, int severity = 16) => Sized(0xAA, t =>
    {
        t.I32(number); t.U8(1); t.U8(severity);
        // Every error gets state 1, an empty server name, an empty procedure name and line number
        // 0. SQL Server fills in its own server name and the procedure and line of the failing
        // statement.
        t.UsVarChar(message); t.BVarChar(""); t.BVarChar(""); t.I32(0);
    });

    public const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
    public const int CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;

    // token: 0xFD DONE, 0xFE DONEPROC, 0xFF DONEINPROC
    public void Done(int token, int status, int curCmd = 0, long count = 0)
    {
        U8(token); U16(status); U16(curCmd); I64(count);
    }

    public void ColMetadata(IList<(string name, TdsType type)> cols)
    {
        U8(0x81); U16(cols.Count);
        foreach (var (name, type) in cols)
        {
            // Every column is flagged nullable and updatable whatever it comes from, whereas SQL
            // Server reports each column's real nullability and updatability.
            U32(0); U16(0x0001 | 0x0008);          // user type; flags: nullable, updatable
            type.WriteInfo(this);
            BVarChar(name);
        }
    }

    public void Row(IList<(string name, TdsType type)> cols, object[] values)
    {
        U8(0xD1);
        for (int i = 0; i < cols.Count; i++) cols[i].type.WriteValue(this, values[i]);
    }

    public void ReturnStatus(int value) { U8(0x79); I32(value); }

    public void ReturnValue(int ordinal, string name, TdsType type, object value)
    {
        U8(0xAC); U16(ordinal); BVarChar(name); U8(0x01);
        U32(0); U16(0x0001);
        type.WriteInfo(this);
        type.WriteValue(this, value);
    }
}

// A TDS data type as it appears in TYPE_INFO, with its value coding.
sealed class TdsType
{
    // type ids
    const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, DecimalN = 0x6A, NumericN = 0x6C, DateTimeN = 0x6F,
        Guid = 0x24, NVarChar = 0xE7, NChar = 0xEF, VarChar = 0xA7, Char = 0xAF, VarBinary = 0xA5, Binary = 0xAD,
        Date = 0x28, DateTime2 = 0x2A, NText = 0x63, Text = 0x23, Image = 0x22,
        Int1 = 0x30, Bit = 0x32, Int2 = 0x34, Int4 = 0x38, Int8 = 0x7F, Flt4 = 0x3B, Flt8 = 0x3E, DateTime = 0x3D,
        DateTim4 = 0x3A;
    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];   // SQL_Latin1_General_CP1_CI_AS
    static readonly DateTime Base1900 = new(1900, 1, 1);

    public byte Id;
    public int Size;          // length byte of the BYTELEN types; max length of the USHORTLEN ones (0xFFFF: PLP)
    public byte Precision, Scale;
    bool Plp => Size == 0xFFFF && Id is NVarChar or NChar or VarChar or Char or VarBinary or Binary;

    // Chooses the type of a result column from the CLR type Npgsql gives and the values it holds.
    public static TdsType ForColumn(Type t, IEnumerable<object> values)
    {
        if (t == typeof(int)) return new() { Id = IntN, Size = 4 };
        if (t == typeof(short)) return new() { Id = IntN, Size = 2 };
        if (t == typeof(long)) return new() { Id = IntN, Size = 8 };
        if (t == typeof(byte)) return new() { Id = IntN, Size = 1 };
        if (t == typeof(bool)) return new() { Id = BitN, Size = 1 };
        if (t == typeof(double)) return new() { Id = FltN, Size = 8 };
        if (t == typeof(float)) return new() { Id = FltN, Size = 4 };
        // Any DateTime column goes out as an 8-byte datetime, with its 1/300-second steps, where
        // SQL Server would send a date or datetime2 column in its own type.
        if (t == typeof(System.DateTime)) return new() { Id = DateTimeN, Size = 8 };
        if (t == typeof(System.Guid)) return new() { Id = Guid, Size = 16 };
        if (t == typeof(decimal))
        {
            int scale = values.OfType<decimal>().Select(d => (int)d.Scale).DefaultIfEmpty(0).Max();
            // Precision is always 38, and the scale is the largest scale among the non-null
            // values, or 0 when there are none. So values 1.5 and 2.25 give decimal(38,2), whereas
            // SQL Server sends the column's declared precision and scale.
            return new() { Id = DecimalN, Size = 17, Precision = 38, Scale = (byte)Math.Min(scale, 38) };
        }
        if (t == typeof(byte[]))
            return new() { Id = VarBinary, Size = values.OfType<byte[]>().Any(v => v.Length > 8000) ? 0xFFFF : 8000 };
        // Strings become nvarchar(4000), with Size counting bytes, unless some value exceeds 4000
        // characters, which makes the column nvarchar(max). SQL Server instead reports the
        // declared type, length and collation.
        return new() { Id = NVarChar, Size = values.Any(v => v is not DBNull && Str(v).Length > 4000) ? 0xFFFF : 8000 };
    }

    // The type an output parameter is sent back with: its own type, or the nearest one this writer has.
    public TdsType Writable() => Id switch
    {
        Int1 => new() { Id = IntN, Size = 1 },
        Int2 => new() { Id = IntN, Size = 2 },
        Int4 => new() { Id = IntN, Size = 4 },
        Int8 => new() { Id = IntN, Size = 8 },
        Bit => new() { Id = BitN, Size = 1 },
        Flt4 => new() { Id = FltN, Size = 4 },
        Flt8 => new() { Id = FltN, Size = 8 },
        DateTime or DateTim4 or Date or DateTime2 => new() { Id = DateTimeN, Size = 8 },
        DateTimeN => new() { Id = DateTimeN, Size = 8 },
        NChar or VarChar or Char or NText or Text => new() { Id = NVarChar, Size = Size == 0xFFFF || Id is NText or Text ? 0xFFFF : 8000 },
        Binary or Image => new() { Id = VarBinary, Size = Size == 0xFFFF || Id == Image ? 0xFFFF : 8000 },
        NumericN => new() { Id = DecimalN, Size = Size, Precision = Precision, Scale = Scale },
        _ => this,
    };

    public NpgsqlDbType PgType => Id switch
    {
        IntN => Size switch { 8 => NpgsqlDbType.Bigint, 4 => NpgsqlDbType.Integer, _ => NpgsqlDbType.Smallint },
        Int1 or Int2 => NpgsqlDbType.Smallint,
        Int4 => NpgsqlDbType.Integer,
        Int8 => NpgsqlDbType.Bigint,
        BitN or Bit => NpgsqlDbType.Boolean,
        FltN => Size == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double,
        Flt4 => NpgsqlDbType.Real,
        Flt8 => NpgsqlDbType.Double,
        DecimalN or NumericN => NpgsqlDbType.Numeric,
        DateTimeN or DateTime or DateTim4 or DateTime2 => NpgsqlDbType.Timestamp,
        Date => NpgsqlDbType.Date,
        Guid => NpgsqlDbType.Uuid,
        VarBinary or Binary or Image => NpgsqlDbType.Bytea,
        _ => NpgsqlDbType.Text,
    };

    // Reads a parameter's TYPE_INFO.
    public static TdsType Read(Reader r)
    {
        var t = new TdsType { Id = r.U8() };
        switch (t.Id)
        {
            case Int1: case Bit: t.Size = 1; break;
            case Int2: t.Size = 2; break;
            case Int4: case Flt4: case DateTim4: t.Size = 4; break;
            case Int8: case Flt8: case DateTime: t.Size = 8; break;
            case IntN: case BitN: case FltN: case DateTimeN: case Guid: t.Size = r.U8(); break;
            case DecimalN: case NumericN: t.Size = r.U8(); t.Precision = r.U8(); t.Scale = r.U8(); break;
            case Date: break;
            case DateTime2: t.Scale = r.U8(); break;
            case NVarChar: case NChar: case VarChar: case Char: t.Size = r.U16(); r.Bytes(5); break;
            case VarBinary: case Binary: t.Size = r.U16(); break;
            case NText: case Text: t.Size = (int)r.U32(); r.Bytes(5); break;
            case Image: t.Size = (int)r.U32(); break;
            default: throw new NotSupportedException($"parameter type 0x{t.Id:X2} is not supported by the stand-in");
        }
        return t;
    }

    // Reads a parameter's value (DBNull for NULL), as the CLR value handed to Npgsql.
    public object ReadValue(Reader r)
    {
        byte[] bytes;
        switch (Id)
        {
            case Int1: case Bit: case Int2: case Int4: case Int8: case Flt4: case Flt8: case DateTime: case DateTim4:
                bytes = r.Bytes(Size); break;
            case IntN: case BitN: case FltN: case DateTimeN: case Guid: case DecimalN: case NumericN: case Date: case DateTime2:
                int n = r.U8();
                if (n == 0) return DBNull.Value;
                bytes = r.Bytes(n); break;
            case NText: case Text: case Image:
                int ln = (int)r.U32();
                if (ln == -1) return DBNull.Value;
                bytes = r.Bytes(ln); break;
            default:
                if (Plp)
                {
                    ulong total = r.U64();
                    if (total == ulong.MaxValue) return DBNull.Value;
                    var m = new MemoryStream();
                    for (uint c; (c = r.U32()) != 0;) m.Write(r.Bytes((int)c));
                    bytes = m.ToArray();
                }
                else
                {
                    int ls = r.U16();
                    if (ls == 0xFFFF) return DBNull.Value;
                    bytes = r.Bytes(ls);
                }
                break;
        }
        switch (Id)
        {
            case NVarChar: case NChar: case NText: return Encoding.Unicode.GetString(bytes);
            // The five collation bytes skipped in Read are ignored and the bytes are decoded as
            // Latin-1, while SQL Server would use the code page that the collation names.
            case VarChar: case Char: case Text: return Encoding.Latin1.GetString(bytes);
            case VarBinary: case Binary: case Image: return bytes;
            case Guid: return new System.Guid(bytes);
            case Int1: return (short)bytes[0];
            case Bit: case BitN: return bytes[0] != 0;
            case Int2: return BitConverter.ToInt16(bytes);
            case Int4: return BitConverter.ToInt32(bytes);
            case Int8: return BitConverter.ToInt64(bytes);
            case IntN:
                return bytes.Length switch
                {
                    1 => (short)bytes[0], 2 => BitConverter.ToInt16(bytes), 4 => BitConverter.ToInt32(bytes),
                    _ => BitConverter.ToInt64(bytes),
                };
            case Flt4: return BitConverter.ToSingle(bytes);
            case Flt8: return BitConverter.ToDouble(bytes);
            case FltN: return bytes.Length == 4 ? BitConverter.ToSingle(bytes) : BitConverter.ToDouble(bytes);
            case DecimalN: case NumericN:
                var mag = new BigInteger(bytes.AsSpan(1), isUnsigned: true);
                var d = (decimal)mag / (decimal)BigInteger.Pow(10, Scale);
                return bytes[0] == 1 ? d : -d;
            case DateTime: case DateTimeN: case DateTim4:
                if (bytes.Length == 4)
                    return Base1900.AddDays(BitConverter.ToUInt16(bytes)).AddMinutes(BitConverter.ToUInt16(bytes, 2));
                return Base1900.AddDays(BitConverter.ToInt32(bytes))
                    .AddTicks((long)Math.Round(BitConverter.ToUInt32(bytes, 4) * (TimeSpan.TicksPerSecond / 300.0)));
            case Date:
                return System.DateTime.MinValue.AddDays(bytes[0] | bytes[1] << 8 | bytes[2] << 16);
            case DateTime2:
                long units = 0;
                for (int i = bytes.Length - 4; i >= 0; i--) units = units << 8 | bytes[i];
                int days = bytes[^3] | bytes[^2] << 8 | bytes[^1] << 16;
                return System.DateTime.MinValue.AddDays(days).AddTicks(units * (long)Math.Pow(10, 7 - Scale));
        }
        throw new NotSupportedException($"parameter type 0x{Id:X2} is not supported by the stand-in");
    }

    public void WriteInfo(Tokens w)
    {
        w.U8(Id);
        switch (Id)
        {
            case IntN: case BitN: case FltN: case DateTimeN: case Guid: w.U8(Size); break;
            case DecimalN: case NumericN: w.U8(Size); w.U8(Precision); w.U8(Scale); break;
            case NVarChar: w.U16(Size); w.Raw(Collation); break;
            case VarBinary: w.U16(Size); break;
            default: throw new NotSupportedException($"type 0x{Id:X2} cannot be written");
        }
    }

    public void WriteValue(Tokens w, object v)
    {
        bool isNull = v is null or DBNull;
        switch (Id)
        {
            case NVarChar: case VarBinary:
                byte[] b = isNull ? null : Id == NVarChar ? Encoding.Unicode.GetBytes(Str(v)) : (byte[])v;
                if (Plp)
                {
                    if (b == null) { w.I64(-1); return; }
                    w.I64(b.Length);
                    if (b.Length > 0) { w.I32(b.Length); w.Raw(b); }
                    w.I32(0);
                }
                else if (b == null) w.U16(0xFFFF);
                else { w.U16(b.Length); w.Raw(b); }
                return;
        }
        if (isNull) { w.U8(0); return; }
        switch (Id)
        {
            case IntN:
                w.U8(Size);
                long l = Convert.ToInt64(v, CultureInfo.InvariantCulture);
                for (int i = 0; i < Size; i++) w.U8((int)(l >> (8 * i)));
                break;
            case BitN: w.U8(1); w.U8(Convert.ToBoolean(v, CultureInfo.InvariantCulture) ? 1 : 0); break;
            case FltN:
                w.U8(Size);
                if (Size == 4) w.Raw(BitConverter.GetBytes(Convert.ToSingle(v, CultureInfo.InvariantCulture)));
                else w.Raw(BitConverter.GetBytes(Convert.ToDouble(v, CultureInfo.InvariantCulture)));
                break;
            case Guid: w.U8(16); w.Raw(((System.Guid)v).ToByteArray()); break;
            case DecimalN: case NumericN:
                decimal d = Math.Round(Convert.ToDecimal(v, CultureInfo.InvariantCulture), Scale);
                var mag = BigInteger.Parse(Math.Abs(d).ToString("F" + Scale, CultureInfo.InvariantCulture).Replace(".", ""));
                var bytes = new byte[Size - 1];
                mag.ToByteArray(isUnsigned: true).CopyTo(bytes, 0);
                w.U8(Size); w.U8(d < 0 ? 0 : 1); w.Raw(bytes);
                break;
            case DateTimeN:
                var dt = v is DateTimeOffset o ? o.LocalDateTime : Convert.ToDateTime(v, CultureInfo.InvariantCulture);
                if (dt.Kind == DateTimeKind.Utc) dt = dt.ToLocalTime();
                int days = (dt.Date - Base1900).Days;
                long ticks = (long)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                if (ticks >= 300L * 86400) { days++; ticks = 0; }
                w.U8(8); w.I32(days); w.U32((uint)ticks);
                break;
        }
    }

    static string Str(object v) => v switch
    {
        string s => s,
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        _ => v.ToString(),
    };
}
