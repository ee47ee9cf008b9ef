// Stand-in for SQL Server: reads the body of a TDS request (ALL_HEADERS, names, and the typed
// parameters of an RPC request as SqlClient sends them) into the engine's Param values.
using System;
using System.IO;
using System.Text;

namespace SqlStandIn
{
    public sealed class TdsReader
    {
        private static readonly DateTime Day0 = new DateTime(1900, 1, 1);
        private readonly byte[] data;
        private int position;

        public TdsReader(byte[] data)
        {
            this.data = data;
        }

        public bool End { get { return position >= data.Length; } }

        public void SkipAllHeaders()
        {
            position += BitConverter.ToInt32(data, position);
        }

        public string Rest()
        {
            return Encoding.Unicode.GetString(data, position, data.Length - position);
        }

        public byte Byte() { return data[position++]; }

        public ushort UShort() { position += 2; return BitConverter.ToUInt16(data, position - 2); }

        public int Int() { position += 4; return BitConverter.ToInt32(data, position - 4); }

        public long Long() { position += 8; return BitConverter.ToInt64(data, position - 8); }

        public byte[] Bytes(int count)
        {
            byte[] bytes = new byte[count];
            Buffer.BlockCopy(data, position, bytes, 0, count);
            position += count;
            return bytes;
        }

        public string Chars(int count)
        {
            return Encoding.Unicode.GetString(Bytes(count * 2));
        }

        // One RPC parameter: name, status (bit 0: output), TYPE_INFO, value.
        public Param Param()
        {
            Param param = new Param();
            param.Name = Chars(Byte()).TrimEnd();
            param.IsOutput = (Byte() & 0x01) != 0;
            byte type = Byte();
            int length;
            switch (type)
            {
                case 0x26: // INTN
                    length = Byte();
                    param.ClrType = length == 1 ? typeof(byte) : length == 2 ? typeof(short) : length == 4 ? typeof(int) : typeof(long);
                    length = Byte();
                    param.Value = length == 0 ? DBNull.Value : length == 1 ? Byte() : length == 2 ? (short)UShort() : length == 4 ? Int() : (object)Long();
                    break;
                case 0x68: // BITN
                    Byte();
                    param.ClrType = typeof(bool);
                    param.Value = Byte() == 0 ? DBNull.Value : (object)(Byte() != 0);
                    break;
                case 0x6D: // FLTN
                    length = Byte();
                    param.ClrType = length == 4 ? typeof(float) : typeof(double);
                    length = Byte();
                    param.Value = length == 0 ? DBNull.Value : length == 4 ? BitConverter.ToSingle(Bytes(4), 0) : (object)BitConverter.ToDouble(Bytes(8), 0);
                    break;
                case 0x6E: // MONEYN
                    Byte();
                    param.ClrType = typeof(decimal);
                    length = Byte();
                    param.Value = length == 0 ? DBNull.Value : length == 4 ? Int() / 10000m : (object)(((long)Int() << 32 | (uint)Int()) / 10000m);
                    break;
                case 0x6F: // DATETIMN
                    Byte();
                    param.ClrType = typeof(DateTime);
                    length = Byte();
                    if (length == 0)
                        param.Value = DBNull.Value;
                    else if (length == 4)
                        param.Value = Day0.AddDays(UShort()).AddMinutes(UShort());
                    else
                        param.Value = Day0.AddDays(Int()).AddMilliseconds(Math.Round((uint)Int() * 10 / 3.0));
                    break;
                case 0x6A: // DECIMALN
                case 0x6C: // NUMERICN
                    Byte();
                    Byte();
                    byte scale = Byte();
                    param.ClrType = typeof(decimal);
                    length = Byte();
                    if (length == 0)
                    {
                        param.Value = DBNull.Value;
                        break;
                    }
                    bool positive = Byte() == 1;
                    byte[] mantissa = new byte[16];
                    Buffer.BlockCopy(Bytes(length - 1), 0, mantissa, 0, length - 1);
                    param.Value = new decimal(BitConverter.ToInt32(mantissa, 0), BitConverter.ToInt32(mantissa, 4), BitConverter.ToInt32(mantissa, 8), !positive, scale);
                    break;
                case 0x24: // GUIDTYPE
                    Byte();
                    param.ClrType = typeof(Guid);
                    param.Value = Byte() == 0 ? DBNull.Value : (object)new Guid(Bytes(16));
                    break;
                case 0x28: // DATE
                    param.ClrType = typeof(DateTime);
                    param.Value = Byte() == 0 ? DBNull.Value : (object)DateTime.MinValue.AddDays(Number(3));
                    break;
                case 0x2A: // DATETIME2
                    int timeScale = Byte();
                    param.ClrType = typeof(DateTime);
                    length = Byte();
                    if (length == 0)
                    {
                        param.Value = DBNull.Value;
                        break;
                    }
                    long time = Number(length - 3);
                    for (int i = timeScale; i < 7; i++)
                        time *= 10;
                    param.Value = DateTime.MinValue.AddTicks(time).AddDays(Number(3));
                    break;
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                case 0xA7: // BIGVARCHAR
                case 0xAF: // BIGCHAR
                    length = UShort();
                    Bytes(5);
                    param.ClrType = typeof(string);
                    param.Value = Text(type, length == 0xFFFF ? Plp() : VarBytes());
                    break;
                case 0xA5: // BIGVARBINARY
                case 0xAD: // BIGBINARY
                    length = UShort();
                    param.ClrType = typeof(byte[]);
                    param.Value = (object)(length == 0xFFFF ? Plp() : VarBytes()) ?? DBNull.Value;
                    break;
                case 0x63: // NTEXT
                case 0x23: // TEXT
                    Int();
                    Bytes(5);
                    param.ClrType = typeof(string);
                    param.Value = Text(type, LongBytes());
                    break;
                case 0x22: // IMAGE
                    Int();
                    param.ClrType = typeof(byte[]);
                    param.Value = (object)LongBytes() ?? DBNull.Value;
                    break;
                default:
                    // Types not listed here, such as time, datetimeoffset and xml parameters, are
                    // refused with an error, although SQL Server accepts them.
                    throw new NotSupportedException("Parameter " + param.Name + ": TDS type 0x" + type.ToString("X2") + " is not supported.");
            }
            return param;
        }

        private long Number(int count)
        {
            long value = 0;
            for (int i = 0; i < count; i++)
                value |= (long)Byte() << (8 * i);
            return value;
        }

        private static object Text(byte type, byte[] bytes)
        {
            if (bytes == null)
                return DBNull.Value;
            // The collation bytes skipped in TYPE_INFO are ignored, so varchar and text values are
            // always read as code page 1252, whereas SQL Server decodes them by the collation sent
            // with the parameter.
            Encoding encoding = type == 0xE7 || type == 0xEF || type == 0x63 ? Encoding.Unicode : Encoding.GetEncoding(1252);
            return encoding.GetString(bytes);
        }

        private byte[] VarBytes()
        {
            ushort length = UShort();
            return length == 0xFFFF ? null : Bytes(length);
        }

        private byte[] LongBytes()
        {
            int length = Int();
            return length == -1 ? null : Bytes(length);
        }

        private byte[] Plp()
        {
            if (Long() == -1)
                return null;
            MemoryStream stream = new MemoryStream();
            for (int chunk = Int(); chunk != 0; chunk = Int())
                stream.Write(Bytes(chunk), 0, chunk);
            return stream.ToArray();
        }
    }
}
