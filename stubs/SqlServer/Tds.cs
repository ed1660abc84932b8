// Stand-in for Microsoft SQL Server (stubs/SqlServer): the TDS wire format — packets, the tokens the server
// sends (COLMETADATA, ROW, DONE, ERROR, ENVCHANGE, LOGINACK, RETURNSTATUS, RETURNVALUE) and the type codec for
// parameter values read from RPC requests and column/output values written back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace DPMS.Stubs.SqlServer
{
    /// <summary>One client message (all its packets joined).</summary>
    sealed class TdsMessage
    {
        public byte Type;
        public bool ResetConnection;
        public byte[] Data;
    }

    static class TdsPackets
    {
        public const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, TransactionManager = 14, Login7 = 16, PreLogin = 18;

        public static TdsMessage Read(Stream s)
        {
            var msg = new TdsMessage();
            var body = new MemoryStream();
            var header = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadExactly(s, header, 8)) return null;
                int len = (header[2] << 8) | header[3];
                var payload = new byte[len - 8];
                if (!ReadExactly(s, payload, payload.Length)) return null;
                if (first) { msg.Type = header[0]; msg.ResetConnection = (header[1] & 0x08) != 0; first = false; }
                body.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            msg.Data = body.ToArray();
            return msg;
        }

        static bool ReadExactly(Stream s, byte[] buf, int count)
        {
            int off = 0;
            while (off < count)
            {
                int n = s.Read(buf, off, count - off);
                if (n <= 0) return false;
                off += n;
            }
            return true;
        }

        public static void Write(Stream s, byte type, byte[] data, int packetSize)
        {
            int max = packetSize - 8, off = 0;
            byte id = 1;
            var ms = new MemoryStream();
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                ms.WriteByte(type);
                ms.WriteByte((byte)(last ? 1 : 0));
                ms.WriteByte((byte)((n + 8) >> 8));
                ms.WriteByte((byte)(n + 8));
                ms.WriteByte(0); ms.WriteByte(0x33); // SPID 51
                ms.WriteByte(id++);
                ms.WriteByte(0);
                ms.Write(data, off, n);
                off += n;
            } while (off < data.Length);
            var all = ms.ToArray();
            s.Write(all, 0, all.Length);
            s.Flush();
        }
    }

    /// <summary>Reads little-endian values out of a client message.</summary>
    sealed class TdsReader
    {
        readonly byte[] _b;
        public int Pos;
        public TdsReader(byte[] b, int pos = 0) { _b = b; Pos = pos; }
        public bool AtEnd => Pos >= _b.Length;
        public byte Byte() => _b[Pos++];
        public byte Peek() => _b[Pos];
        public ushort UShort() { var v = BitConverter.ToUInt16(_b, Pos); Pos += 2; return v; }
        public short Short() { var v = BitConverter.ToInt16(_b, Pos); Pos += 2; return v; }
        public int Int() { var v = BitConverter.ToInt32(_b, Pos); Pos += 4; return v; }
        public uint UInt() { var v = BitConverter.ToUInt32(_b, Pos); Pos += 4; return v; }
        public long Long() { var v = BitConverter.ToInt64(_b, Pos); Pos += 8; return v; }
        public ulong ULong() { var v = BitConverter.ToUInt64(_b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(_b, Pos, r, 0, n); Pos += n; return r; }
        public string UnicodeChars(int chars) { var s = Encoding.Unicode.GetString(_b, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => UnicodeChars(Byte());
        public string UsVarChar() => UnicodeChars(UShort());
        public void SkipAllHeaders()
        {
            // TDS 7.2+ requests start with ALL_HEADERS (total length includes itself).
            if (_b.Length - Pos >= 4)
            {
                int total = BitConverter.ToInt32(_b, Pos);
                if (total >= 4 && total <= _b.Length - Pos) Pos += total;
            }
        }
        public byte[] Plp()
        {
            ulong total = ULong();
            if (total == 0xFFFFFFFFFFFFFFFF) return null;
            var ms = new MemoryStream();
            while (true)
            {
                uint chunk = UInt();
                if (chunk == 0) break;
                ms.Write(_b, Pos, (int)chunk);
                Pos += (int)chunk;
            }
            return ms.ToArray();
        }
    }

    /// <summary>Builds the token stream of one server reply.</summary>
    sealed class TdsWriter
    {
        readonly MemoryStream _ms = new MemoryStream();
        public byte[] ToArray() => _ms.ToArray();
        public int Length => (int)_ms.Length;
        public void Byte(byte v) => _ms.WriteByte(v);
        public void Bytes(byte[] v) => _ms.Write(v, 0, v.Length);
        public void UShort(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
        public void Int(int v) => Bytes(BitConverter.GetBytes(v));
        public void UInt(uint v) => Bytes(BitConverter.GetBytes(v));
        public void Long(long v) => Bytes(BitConverter.GetBytes(v));
        public void ULong(ulong v) => Bytes(BitConverter.GetBytes(v));
        public void BVarChar(string s) { s ??= ""; Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { s ??= ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void Plp(byte[] data)
        {
            if (data == null) { ULong(0xFFFFFFFFFFFFFFFF); return; }
            ULong((ulong)data.Length);
            if (data.Length > 0) { UInt((uint)data.Length); Bytes(data); }
            UInt(0);
        }

        /// <summary>A token with a two-byte length prefix, the body written by <paramref name="body"/>.</summary>
        public void Token(byte token, Action<TdsWriter> body)
        {
            var inner = new TdsWriter();
            body(inner);
            Byte(token);
            UShort(inner.Length);
            Bytes(inner.ToArray());
        }

        public void ClearDoneMore(int donePos)
        {
            var buf = _ms.GetBuffer();
            buf[donePos + 1] &= 0xFE;
        }

        public void ReturnStatus(int value) { Byte(0x79); Int(value); }

        /// <summary>RETURNVALUE of an output parameter, in the type the client declared for it.</summary>
        public void ReturnValue(RpcParam p, object value)
        {
            var t = p.Type;
            if (value is byte[] b && t.Code != TdsType.BigVarBin && t.Code != TdsType.BigBinary && t.Code != TdsType.Image && t.Code != TdsType.VarBinary && t.Code != TdsType.Binary)
                value = Encoding.UTF8.GetString(b);
            Byte(0xAC);
            UShort(p.Ordinal);
            BVarChar(p.Name.StartsWith("@") ? p.Name : "@" + p.Name);
            Byte(0x01);
            UInt(0);
            UShort(0x01);
            t.Write(this);
            t.WriteValue(this, value);
        }

        public void Done(byte token, int status, int curCmd, long rows)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(rows);
        }

        public void Error(int number, byte cls, string message, string proc = "", bool info = false)
        {
            Token(info ? (byte)0xAB : (byte)0xAA, w =>
            {
                w.Int(number); w.Byte(1); w.Byte(cls); w.UsVarChar(message); w.BVarChar("DPMS-SQLSTUB"); w.BVarChar(proc); w.Int(1);
            });
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Token(0xE3, w => { w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); });
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            Token(0xE3, w =>
            {
                w.Byte(type);
                w.Byte((byte)(newValue?.Length ?? 0)); if (newValue != null) w.Bytes(newValue);
                w.Byte((byte)(oldValue?.Length ?? 0)); if (oldValue != null) w.Bytes(oldValue);
            });
        }
    }

    /// <summary>A TDS TYPE_INFO: reads it, writes it, and encodes/decodes values of that type.</summary>
    sealed class TdsType
    {
        public static readonly byte[] DefaultCollation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

        public byte Code;
        public int MaxLen;        // byte/ushort/int length part of the TYPE_INFO (0xFFFF = max for the ushort types)
        public byte Precision, Scale;
        public byte[] Collation;

        public const byte Null = 0x1F, Int1 = 0x30, Bit = 0x32, Int2 = 0x34, Int4 = 0x38, DateTim4 = 0x3A, Flt4 = 0x3B,
            Money = 0x3C, DateTime = 0x3D, Flt8 = 0x3E, Money4 = 0x7A, Int8 = 0x7F, Guid = 0x24, IntN = 0x26,
            Decimal = 0x37, Numeric = 0x3F, BitN = 0x68, DecimalN = 0x6A, NumericN = 0x6C, FltN = 0x6D, MoneyN = 0x6E,
            DateTimN = 0x6F, DateN = 0x28, TimeN = 0x29, DateTime2N = 0x2A, DateTimeOffsetN = 0x2B,
            Char = 0x2F, VarChar = 0x27, Binary = 0x2D, VarBinary = 0x25, BigVarBin = 0xA5, BigVarChr = 0xA7,
            BigBinary = 0xAD, BigChar = 0xAF, NVarChar = 0xE7, NChar = 0xEF, Xml = 0xF1, Text = 0x23, Image = 0x22,
            NText = 0x63;

        public bool IsPlp => (Code == BigVarBin || Code == BigVarChr || Code == NVarChar || Code == BigBinary || Code == BigChar || Code == NChar) && MaxLen == 0xFFFF
                             || Code == Xml;

        public static TdsType Of(byte code, int maxLen = 0, byte precision = 0, byte scale = 0) =>
            new TdsType { Code = code, MaxLen = FixedLength(code) > 0 ? FixedLength(code) : maxLen, Precision = precision, Scale = scale, Collation = (code == NVarChar || code == NChar || code == BigVarChr || code == BigChar) ? DefaultCollation : null };

        static int FixedLength(byte code)
        {
            switch (code)
            {
                case Null: return 0;
                case Int1: case Bit: return 1;
                case Int2: return 2;
                case Int4: case DateTim4: case Flt4: case Money4: return 4;
                case Money: case DateTime: case Flt8: case Int8: return 8;
                default: return -1;
            }
        }

        public static TdsType Read(TdsReader r)
        {
            var t = new TdsType { Code = r.Byte() };
            if (FixedLength(t.Code) >= 0) { t.MaxLen = FixedLength(t.Code); return t; }
            switch (t.Code)
            {
                case Guid: case IntN: case BitN: case FltN: case MoneyN: case DateTimN:
                case Char: case VarChar: case Binary: case VarBinary:
                    t.MaxLen = r.Byte(); break;
                case Decimal: case Numeric: case DecimalN: case NumericN:
                    t.MaxLen = r.Byte(); t.Precision = r.Byte(); t.Scale = r.Byte(); break;
                case DateN: break;
                case TimeN: case DateTime2N: case DateTimeOffsetN:
                    t.Scale = r.Byte(); break;
                case BigVarBin: case BigBinary:
                    t.MaxLen = r.UShort(); break;
                case BigVarChr: case BigChar: case NVarChar: case NChar:
                    t.MaxLen = r.UShort(); t.Collation = r.Bytes(5); break;
                case Xml:
                    if (r.Byte() != 0) { r.BVarChar(); r.BVarChar(); r.UsVarChar(); }
                    break;
                case Text: case NText:
                    t.MaxLen = r.Int(); t.Collation = r.Bytes(5); break;
                case Image:
                    t.MaxLen = r.Int(); break;
                default:
                    throw new NotSupportedException($"TDS type 0x{t.Code:X2} is not supported by the SQL Server stand-in.");
            }
            return t;
        }

        public void Write(TdsWriter w)
        {
            w.Byte(Code);
            if (FixedLength(Code) >= 0) return;
            switch (Code)
            {
                case Guid: case IntN: case BitN: case FltN: case MoneyN: case DateTimN:
                case Char: case VarChar: case Binary: case VarBinary:
                    w.Byte((byte)MaxLen); break;
                case Decimal: case Numeric: case DecimalN: case NumericN:
                    w.Byte((byte)MaxLen); w.Byte(Precision); w.Byte(Scale); break;
                case DateN: break;
                case TimeN: case DateTime2N: case DateTimeOffsetN:
                    w.Byte(Scale); break;
                case BigVarBin: case BigBinary:
                    w.UShort(MaxLen); break;
                case BigVarChr: case BigChar: case NVarChar: case NChar:
                    w.UShort(MaxLen); w.Bytes(Collation ?? DefaultCollation); break;
                case Xml:
                    w.Byte(0); break;
                case Text: case NText:
                    w.Int(MaxLen); w.Bytes(Collation ?? DefaultCollation); break;
                case Image:
                    w.Int(MaxLen); break;
            }
        }

        Encoding CharEncoding => CodePage.For(Collation);

        static readonly System.DateTime Base1900 = new System.DateTime(1900, 1, 1);

        /// <summary>Reads one value of this type (RPC parameter); DBNull for null.</summary>
        public object ReadValue(TdsReader r)
        {
            int fixedLen = FixedLength(Code);
            if (fixedLen >= 0) return fixedLen == 0 ? DBNull.Value : Decode(r.Bytes(fixedLen));
            switch (Code)
            {
                case Guid: case IntN: case BitN: case FltN: case MoneyN: case DateTimN: case DateN:
                case Decimal: case Numeric: case DecimalN: case NumericN: case TimeN: case DateTime2N: case DateTimeOffsetN:
                case Char: case VarChar: case Binary: case VarBinary:
                {
                    int len = r.Byte();
                    if (len == 0 && Code != Char && Code != VarChar && Code != Binary && Code != VarBinary) return DBNull.Value;
                    if (len == 0xFF) return DBNull.Value;
                    return Decode(r.Bytes(len));
                }
                case Text: case NText: case Image:
                {
                    // RPC parameters of the legacy large types: a 4-byte length, then the data.
                    uint len = r.UInt();
                    if (len == 0xFFFFFFFF) return DBNull.Value;
                    return Decode(r.Bytes((int)len));
                }
                default:
                    if (IsPlp)
                    {
                        var data = r.Plp();
                        return data == null ? DBNull.Value : Decode(data);
                    }
                    int n = r.UShort();
                    if (n == 0xFFFF) return DBNull.Value;
                    return Decode(r.Bytes(n));
            }
        }

        object Decode(byte[] b)
        {
            switch (Code)
            {
                case Int1: return b[0];
                case Bit: case BitN: return b[0] != 0;
                case Int2: return BitConverter.ToInt16(b, 0);
                case Int4: return BitConverter.ToInt32(b, 0);
                case Int8: return BitConverter.ToInt64(b, 0);
                case IntN:
                    switch (b.Length) { case 1: return b[0]; case 2: return BitConverter.ToInt16(b, 0); case 4: return BitConverter.ToInt32(b, 0); default: return BitConverter.ToInt64(b, 0); }
                case Flt4: return BitConverter.ToSingle(b, 0);
                case Flt8: return BitConverter.ToDouble(b, 0);
                case FltN: return b.Length == 4 ? (object)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case Money: case Money4: case MoneyN:
                    if (b.Length == 4) return BitConverter.ToInt32(b, 0) / 10000m;
                    return ((long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m;
                case DateTime: case DateTim4: case DateTimN:
                    if (b.Length == 4) return Base1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                    // SQL Server's datetime to the millisecond (.000/.003/.007), which DATETIME(3) keeps exactly
                    return Base1900.AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3));
                case DateN: return System.DateTime.MinValue.AddDays(b[0] | b[1] << 8 | b[2] << 16);
                case TimeN: return TimeSpan.FromTicks(TimeTicks(b, 0, b.Length));
                case DateTime2N:
                {
                    int tl = b.Length - 3;
                    return System.DateTime.MinValue.AddDays(b[tl] | b[tl + 1] << 8 | b[tl + 2] << 16).AddTicks(TimeTicks(b, 0, tl));
                }
                case DateTimeOffsetN:
                {
                    int tl = b.Length - 5;
                    var utc = System.DateTime.MinValue.AddDays(b[tl] | b[tl + 1] << 8 | b[tl + 2] << 16).AddTicks(TimeTicks(b, 0, tl));
                    return utc.AddMinutes(BitConverter.ToInt16(b, tl + 3)); // local time of the offset
                }
                case Decimal: case Numeric: case DecimalN: case NumericN:
                {
                    var mag = new BigInteger(b.AsSpan(1), isUnsigned: true);
                    decimal v = (decimal)mag;
                    for (int i = 0; i < Scale; i++) v /= 10m;
                    return b[0] == 1 ? v : -v;
                }
                case Guid: return new System.Guid(b);
                case NVarChar: case NChar: case NText: case Xml:
                    return Encoding.Unicode.GetString(b);
                case BigVarChr: case BigChar: case Char: case VarChar: case Text:
                    return CharEncoding.GetString(b);
                default: return b;
            }
        }

        long TimeTicks(byte[] b, int off, int len)
        {
            long v = 0;
            for (int i = len - 1; i >= 0; i--) v = (v << 8) | b[off + i];
            for (int i = Scale; i < 7; i++) v *= 10;
            return v;
        }

        /// <summary>Writes one value of this type (column value or output parameter); null/DBNull writes NULL.</summary>
        public void WriteValue(TdsWriter w, object v)
        {
            bool isNull = v == null || v is DBNull;
            int fixedLen = FixedLength(Code);
            if (fixedLen >= 0)
            {
                if (isNull) throw new InvalidOperationException("NULL in a fixed-length type");
                w.Bytes(Encode(v, fixedLen));
                return;
            }
            if (IsPlp)
            {
                w.Plp(isNull ? null : Encode(v, 0));
                return;
            }
            switch (Code)
            {
                case BigVarBin: case BigBinary: case BigVarChr: case BigChar: case NVarChar: case NChar:
                    if (isNull) { w.UShort(0xFFFF); return; }
                    var data = Encode(v, 0);
                    if (data.Length > MaxLen) Array.Resize(ref data, MaxLen);
                    w.UShort(data.Length); w.Bytes(data);
                    return;
                case Text: case NText: case Image:
                    if (isNull) { w.Byte(0); return; }
                    var big = Encode(v, 0);
                    w.Byte(16); w.Bytes(new byte[16]); w.Bytes(new byte[8]); w.Int(big.Length); w.Bytes(big);
                    return;
                default:
                    if (isNull) { w.Byte(0); return; }
                    var bytes = Encode(v, MaxLen);
                    w.Byte((byte)bytes.Length); w.Bytes(bytes);
                    return;
            }
        }

        byte[] Encode(object v, int len)
        {
            switch (Code)
            {
                case Int1: return new[] { Convert.ToByte(v) };
                case Bit: case BitN: return new[] { (byte)(ToBool(v) ? 1 : 0) };
                case Int2: return BitConverter.GetBytes(Convert.ToInt16(v));
                case Int4: return BitConverter.GetBytes(Convert.ToInt32(v));
                case Int8: return BitConverter.GetBytes(Convert.ToInt64(v));
                case IntN:
                    switch (len) { case 1: return new[] { Convert.ToByte(v) }; case 2: return BitConverter.GetBytes(Convert.ToInt16(v)); case 4: return BitConverter.GetBytes(Convert.ToInt32(v)); default: return BitConverter.GetBytes(Convert.ToInt64(v)); }
                case Flt4: return BitConverter.GetBytes(Convert.ToSingle(v));
                case Flt8: return BitConverter.GetBytes(Convert.ToDouble(v));
                case FltN: return len == 4 ? BitConverter.GetBytes(Convert.ToSingle(v)) : BitConverter.GetBytes(Convert.ToDouble(v));
                case Money: case Money4: case MoneyN:
                {
                    long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m);
                    if (len == 4) return BitConverter.GetBytes((int)m);
                    var r = new byte[8];
                    BitConverter.GetBytes((int)(m >> 32)).CopyTo(r, 0);
                    BitConverter.GetBytes((uint)m).CopyTo(r, 4);
                    return r;
                }
                case DateTime: case DateTim4: case DateTimN:
                {
                    var d = ToDateTime(v);
                    if (len == 4)
                    {
                        var r4 = new byte[4];
                        BitConverter.GetBytes((ushort)(d.Date - Base1900).TotalDays).CopyTo(r4, 0);
                        BitConverter.GetBytes((ushort)Math.Round(d.TimeOfDay.TotalMinutes)).CopyTo(r4, 2);
                        return r4;
                    }
                    var r = new byte[8];
                    int days = (int)(d.Date - Base1900).TotalDays;
                    uint ticks = (uint)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 25920000) { ticks = 0; days++; }
                    BitConverter.GetBytes(days).CopyTo(r, 0);
                    BitConverter.GetBytes(ticks).CopyTo(r, 4);
                    return r;
                }
                case DateN: return DateBytes(ToDateTime(v));
                case TimeN: return TimeBytes(v is TimeSpan ts ? ts.Ticks : ToDateTime(v).TimeOfDay.Ticks);
                case DateTime2N:
                {
                    var d = ToDateTime(v);
                    var t = TimeBytes(d.TimeOfDay.Ticks);
                    var r = new byte[t.Length + 3];
                    t.CopyTo(r, 0); DateBytes(d).CopyTo(r, t.Length);
                    return r;
                }
                case DateTimeOffsetN:
                {
                    var o = v is DateTimeOffset dto ? dto : new DateTimeOffset(System.DateTime.SpecifyKind(ToDateTime(v), DateTimeKind.Unspecified), TimeSpan.Zero);
                    var u = o.UtcDateTime;
                    var t = TimeBytes(u.TimeOfDay.Ticks);
                    var r = new byte[t.Length + 5];
                    t.CopyTo(r, 0); DateBytes(u).CopyTo(r, t.Length);
                    BitConverter.GetBytes((short)o.Offset.TotalMinutes).CopyTo(r, t.Length + 3);
                    return r;
                }
                case Decimal: case Numeric: case DecimalN: case NumericN:
                {
                    decimal d = Convert.ToDecimal(v);
                    var bits = decimal.GetBits(d);
                    int srcScale = (bits[3] >> 16) & 0xFF;
                    var mag = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
                    if (Scale > srcScale) mag *= BigInteger.Pow(10, Scale - srcScale);
                    else if (Scale < srcScale)
                    {
                        var div = BigInteger.Pow(10, srcScale - Scale);
                        mag = BigInteger.Divide(mag + div / 2, div);
                    }
                    int n = len > 0 ? len : 17;
                    var r = new byte[n];
                    r[0] = (byte)(d < 0 ? 0 : 1);
                    var m = mag.ToByteArray(isUnsigned: true);
                    Array.Copy(m, 0, r, 1, Math.Min(m.Length, n - 1));
                    return r;
                }
                case Guid: return (v is System.Guid g ? g : System.Guid.Parse(v.ToString())).ToByteArray();
                case NVarChar: case NChar: case NText: case Xml: return Encoding.Unicode.GetBytes(ToText(v));
                case BigVarChr: case BigChar: case Char: case VarChar: case Text: return CharEncoding.GetBytes(ToText(v));
                default: return v is byte[] bytes ? bytes : v is System.Guid g2 ? g2.ToByteArray() : Encoding.UTF8.GetBytes(ToText(v));
            }
        }

        static bool ToBool(object v) => v is bool b ? b : v is string s ? (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToInt64(v) != 0;

        static System.DateTime ToDateTime(object v) => v is System.DateTime d ? d : v is DateTimeOffset o ? o.DateTime : Convert.ToDateTime(v, System.Globalization.CultureInfo.InvariantCulture);

        static string ToText(object v)
        {
            switch (v)
            {
                case string s: return s;
                case byte[] b: return Encoding.UTF8.GetString(b);
                case System.DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
                case IFormattable f: return f.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
                default: return v.ToString();
            }
        }

        static byte[] DateBytes(System.DateTime d)
        {
            int days = (int)(d.Date - System.DateTime.MinValue).TotalDays;
            return new[] { (byte)days, (byte)(days >> 8), (byte)(days >> 16) };
        }

        byte[] TimeBytes(long ticks)
        {
            for (int i = Scale; i < 7; i++) ticks /= 10;
            int n = Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;
            var r = new byte[n];
            for (int i = 0; i < n; i++) { r[i] = (byte)ticks; ticks >>= 8; }
            return r;
        }
    }

    static class CodePage
    {
        static CodePage() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); }

        /// <summary>The code page of a collation (LCID in the low 20 bits); the server's own collation is Windows-1252.</summary>
        public static Encoding For(byte[] collation)
        {
            try
            {
                if (collation != null && collation[4] == 0)
                {
                    int lcid = collation[0] | collation[1] << 8 | (collation[2] & 0x0F) << 16;
                    return Encoding.GetEncoding(new System.Globalization.CultureInfo(lcid).TextInfo.ANSICodePage);
                }
            }
            catch (Exception) { }
            return Encoding.GetEncoding(1252);
        }
    }
}
