// Stand-in for SQL Server: writes the tokens of a TDS response (LOGINACK, ENVCHANGE, COLMETADATA, ROW,
// DONE, ERROR, ...) and sends them to the client as packets of the session's packet size.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlStandIn
{
    public sealed class TdsWriter
    {
        public const ushort DoneMore = 0x01;
        public const ushort DoneError = 0x02;
        public const ushort DoneCount = 0x10;
        public const ushort DoneAttention = 0x20;

        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, case-insensitive, sort id 52 (code page 1252).
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly MemoryStream buffer = new MemoryStream();
        private readonly BinaryWriter writer;

        public TdsWriter()
        {
            writer = new BinaryWriter(buffer);
        }

        public void Send(Stream stream, int packetSize, int spid)
        {
            byte[] data = buffer.ToArray();
            int offset = 0;
            byte packetId = 1;
            do
            {
                int count = Math.Min(packetSize - 8, data.Length - offset);
                bool last = offset + count == data.Length;
                byte[] packet = new byte[count + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)(packet.Length >> 8);
                packet[3] = (byte)packet.Length;
                packet[4] = (byte)(spid >> 8);
                packet[5] = (byte)spid;
                packet[6] = packetId++;
                Buffer.BlockCopy(data, offset, packet, 8, count);
                stream.Write(packet, 0, packet.Length);
                offset += count;
            }
            while (offset < data.Length);
            buffer.SetLength(0);
        }

        // The PRELOGIN answer: version 11.0, encryption not supported, no instance check, no MARS.
        public void PreLogin()
        {
            byte[][] options = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[] { 0x00 } };
            byte[] tokens = { 0x00, 0x01, 0x02, 0x04 };
            int offset = tokens.Length * 5 + 1;
            for (int i = 0; i < tokens.Length; i++)
            {
                writer.Write(tokens[i]);
                BigEndian(offset);
                BigEndian(options[i].Length);
                offset += options[i].Length;
            }
            writer.Write((byte)0xFF);
            foreach (byte[] option in options)
                writer.Write(option);
        }

        public void LoginAck()
        {
            byte[] body = Body(w =>
            {
                w.Write((byte)0x01);
                w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                BVarChar(w, "SqlServer stand-in");
                w.Write(new byte[] { 11, 0, 0, 0 });
            });
            Token(0xAD, body);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Token(0xE3, Body(w => { w.Write(type); BVarChar(w, newValue); BVarChar(w, oldValue); }));
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            Token(0xE3, Body(w =>
            {
                w.Write(type);
                w.Write((byte)newValue.Length);
                w.Write(newValue);
                w.Write((byte)oldValue.Length);
                w.Write(oldValue);
            }));
        }

        public void Error(int number, string message)
        {
            Token(0xAA, Body(w =>
            {
                w.Write(number);
                w.Write((byte)1);
                // Severity is always 16 and state always 1, and the line number written below is
                // always 1; SQL Server sends the real values of the error.
                w.Write((byte)16);
                w.Write((ushort)message.Length);
                w.Write(Encoding.Unicode.GetBytes(message));
                BVarChar(w, "SqlServer");
                BVarChar(w, "");
                w.Write(1);
            }));
        }

        // token: 0xFD DONE, 0xFE DONEPROC, 0xFF DONEINPROC; curCmd 0xC1 for a SELECT.
        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            writer.Write(token);
            writer.Write(status);
            writer.Write(curCmd);
            writer.Write(count);
        }

        public void ReturnStatus(int value)
        {
            writer.Write((byte)0x79);
            writer.Write(value);
        }

        public void ResultSet(ResultSet result)
        {
            List<Shape> shapes = new List<Shape>();
            writer.Write((byte)0x81);
            writer.Write((ushort)result.Columns.Count);
            for (int i = 0; i < result.Columns.Count; i++)
            {
                Column column = result.Columns[i];
                Shape shape = Shape.Of(column, result.Rows, i);
                shapes.Add(shape);
                writer.Write(0);
                writer.Write((ushort)(column.Nullable ? 0x0001 : 0x0000));
                writer.Write(shape.Type);
                if (shape.Type == 0xE7 || shape.Type == 0xA5)
                    writer.Write((ushort)(shape.Plp ? 0xFFFF : shape.Length));
                else
                    writer.Write((byte)shape.Length);
                if (shape.Type == 0x6A)
                {
                    writer.Write(shape.Precision);
                    writer.Write(shape.Scale);
                }
                if (shape.Type == 0xE7)
                    writer.Write(Collation);
                BVarChar(writer, column.Name ?? "");
            }
            foreach (object[] row in result.Rows)
            {
                writer.Write((byte)0xD1);
                for (int i = 0; i < shapes.Count; i++)
                    Value(shapes[i], row[i]);
            }
        }

        private void Value(Shape shape, object value)
        {
            if (value == null || value is DBNull)
            {
                if (shape.Plp)
                    writer.Write(-1L);
                else if (shape.Type == 0xE7 || shape.Type == 0xA5)
                    writer.Write((ushort)0xFFFF);
                else
                    writer.Write((byte)0);
                return;
            }
            switch (shape.Type)
            {
                case 0x26:
                    writer.Write((byte)shape.Length);
                    if (shape.Length == 1) writer.Write(Convert.ToByte(value));
                    else if (shape.Length == 2) writer.Write(Convert.ToInt16(value));
                    else if (shape.Length == 4) writer.Write(Convert.ToInt32(value));
                    else writer.Write(Convert.ToInt64(value));
                    break;
                case 0x68:
                    writer.Write((byte)1);
                    writer.Write((byte)(Convert.ToBoolean(value) ? 1 : 0));
                    break;
                case 0x6D:
                    writer.Write((byte)shape.Length);
                    if (shape.Length == 4) writer.Write(Convert.ToSingle(value));
                    else writer.Write(Convert.ToDouble(value));
                    break;
                case 0x6A:
                    int[] bits = decimal.GetBits(decimal.Truncate(decimal.Round(Convert.ToDecimal(value), shape.Scale, MidpointRounding.AwayFromZero) * Pow10(shape.Scale)));
                    // Every decimal is sent in 17 bytes; SQL Server sends 5, 9, 13 or 17 bytes
                    // depending on precision.
                    writer.Write((byte)17);
                    writer.Write((byte)(bits[3] < 0 ? 0 : 1));
                    writer.Write(bits[0]);
                    writer.Write(bits[1]);
                    writer.Write(bits[2]);
                    writer.Write(0);
                    break;
                case 0x6E:
                    long money = (long)decimal.Round(Convert.ToDecimal(value) * 10000m, MidpointRounding.AwayFromZero);
                    writer.Write((byte)8);
                    writer.Write((int)(money >> 32));
                    writer.Write((uint)money);
                    break;
                case 0x6F:
                    DateTime date = Convert.ToDateTime(value);
                    long ticks = (long)Math.Round(date.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    writer.Write((byte)8);
                    writer.Write((int)(date.Date - new DateTime(1900, 1, 1)).TotalDays + (int)(ticks / (300L * 86400)));
                    writer.Write((uint)(ticks % (300L * 86400)));
                    break;
                case 0x24:
                    writer.Write((byte)16);
                    writer.Write(((Guid)value).ToByteArray());
                    break;
                case 0xE7:
                    Bytes(shape, Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture)));
                    break;
                default:
                    Bytes(shape, (byte[])value);
                    break;
            }
        }

        private void Bytes(Shape shape, byte[] bytes)
        {
            if (!shape.Plp)
            {
                writer.Write((ushort)bytes.Length);
                writer.Write(bytes);
                return;
            }
            writer.Write((long)bytes.Length);
            if (bytes.Length > 0)
            {
                writer.Write(bytes.Length);
                writer.Write(bytes);
            }
            writer.Write(0);
        }

        private static decimal Pow10(int scale)
        {
            decimal result = 1m;
            for (int i = 0; i < scale; i++)
                result *= 10m;
            return result;
        }

        private void Token(byte token, byte[] body)
        {
            writer.Write(token);
            writer.Write((ushort)body.Length);
            writer.Write(body);
        }

        private static byte[] Body(Action<BinaryWriter> write)
        {
            MemoryStream stream = new MemoryStream();
            write(new BinaryWriter(stream));
            return stream.ToArray();
        }

        private static void BVarChar(BinaryWriter w, string text)
        {
            w.Write((byte)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
        }

        private void BigEndian(int value)
        {
            writer.Write((byte)(value >> 8));
            writer.Write((byte)value);
        }

        // How a column goes on the wire: its TDS type, length, and whether its values go as PLP (the max types).
        private sealed class Shape
        {
            public byte Type;
            public int Length;
            public byte Precision;
            public byte Scale;
            public bool Plp;

            public static Shape Of(Column column, List<object[]> rows, int index)
            {
                switch (column.SqlType ?? SqlTypeOf(column.ClrType))
                {
                    case "int": return new Shape { Type = 0x26, Length = 4 };
                    case "bigint": return new Shape { Type = 0x26, Length = 8 };
                    case "smallint": return new Shape { Type = 0x26, Length = 2 };
                    case "tinyint": return new Shape { Type = 0x26, Length = 1 };
                    case "bit": return new Shape { Type = 0x68, Length = 1 };
                    case "float": return new Shape { Type = 0x6D, Length = 8 };
                    case "real": return new Shape { Type = 0x6D, Length = 4 };
                    case "money":
                    // smallmoney goes out as 8-byte money; SQL Server sends it with length 4.
                    case "smallmoney": return new Shape { Type = 0x6E, Length = 8 };
                    case "datetime":
                    case "datetime2":
                    // datetime2 and smalldatetime go out as 8-byte datetime; SQL Server sends
                    // smalldatetime with length 4, and datetime2 as its own type under TDS 7.3 and
                    // later.
                    case "smalldatetime": return new Shape { Type = 0x6F, Length = 8 };
                    case "uniqueidentifier": return new Shape { Type = 0x24, Length = 16 };
                    case "decimal":
                    case "numeric":
                        if (column.Precision > 0)
                            return new Shape { Type = 0x6A, Length = 17, Precision = column.Precision, Scale = column.Scale };
                        // An expression: as many decimals as its values have.
                        byte scale = 0;
                        foreach (object[] row in rows)
                            if (row[index] is decimal)
                                scale = Math.Max(scale, (byte)((decimal.GetBits((decimal)row[index])[3] >> 16) & 0xFF));
                        return new Shape { Type = 0x6A, Length = 17, Precision = 38, Scale = scale };
                    case "varbinary":
                    case "image":
                        bool binaryMax = column.SqlType == "image" || column.Size <= 0 || column.Size > 8000;
                        return new Shape { Type = 0xA5, Length = column.Size, Plp = binaryMax };
                    default:
                        // Every other type, varchar and text included, goes out as nvarchar; SQL
                        // Server sends varchar as a single-byte type.
                        bool textMax = column.SqlType == "ntext" || column.SqlType == "text" || column.Size <= 0 || column.Size > 4000;
                        return new Shape { Type = 0xE7, Length = column.Size * 2, Plp = textMax };
                }
            }

            private static string SqlTypeOf(Type type)
            {
                if (type == typeof(int)) return "int";
                if (type == typeof(long)) return "bigint";
                if (type == typeof(short)) return "smallint";
                if (type == typeof(byte)) return "tinyint";
                if (type == typeof(bool)) return "bit";
                if (type == typeof(double)) return "float";
                if (type == typeof(float)) return "real";
                if (type == typeof(decimal)) return "decimal";
                if (type == typeof(DateTime)) return "datetime";
                if (type == typeof(Guid)) return "uniqueidentifier";
                if (type == typeof(byte[])) return "varbinary";
                return "nvarchar";
            }
        }
    }
}
