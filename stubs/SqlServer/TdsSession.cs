// Stand-in for SQL Server: one client connection. Reads TDS messages (PRELOGIN, LOGIN7, SQL batch,
// RPC sp_executesql, transaction-manager requests, attention) and answers them through the shared engine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace SqlStandIn
{
    public sealed class TdsSession
    {
        private static int lastSpid = 50;
        private static long lastTransactionId;

        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly EngineGate gate;
        private readonly int spid = Interlocked.Increment(ref lastSpid);
        private int packetSize = 4096;
        private byte[] transactionDescriptor;
        private bool holdsTransaction;

        public TdsSession(TcpClient client, EngineGate gate)
        {
            this.client = client;
            this.gate = gate;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                byte type, status;
                byte[] message;
                while ((message = ReadMessage(out type, out status)) != null)
                {
                    // RESETCONNECTION: a pooled connection starts a clean session (its open transaction ends).
                    if ((status & 0x08) != 0)
                        EndTransaction();
                    TdsWriter writer = new TdsWriter();
                    int size = packetSize;
                    switch (type)
                    {
                        case 0x12: writer.PreLogin(); break;
                        case 0x10: Login(message, writer); break;
                        case 0x01: Batch(message, writer); break;
                        case 0x03: Rpc(message, writer); break;
                        case 0x0E: TransactionManager(message, writer); break;
                        case 0x06: writer.Done(0xFD, TdsWriter.DoneAttention, 0, 0); break;
                        default: return;
                    }
                    writer.Send(stream, size, spid);
                }
            }
            catch (IOException)
            {
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
            }
            finally
            {
                EndTransaction();
                client.Close();
            }
        }

        private byte[] ReadMessage(out byte type, out byte status)
        {
            MemoryStream message = new MemoryStream();
            type = 0;
            status = 0;
            while (true)
            {
                byte[] header = ReadExactly(8);
                if (header == null)
                    return null;
                if (message.Length == 0)
                {
                    type = header[0];
                    status = header[1];
                }
                byte[] body = ReadExactly((header[2] << 8 | header[3]) - 8);
                if (body == null)
                    return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                    return message.ToArray();
            }
        }

        private byte[] ReadExactly(int count)
        {
            byte[] bytes = new byte[count];
            for (int read = 0; read < count; )
            {
                int n = stream.Read(bytes, read, count - read);
                if (n == 0)
                    return null;
                read += n;
            }
            return bytes;
        }

        // LOGIN7: any login is accepted; the database named in it becomes the current one, and the
        // packet size it asks for is used from the next answer on.
        private void Login(byte[] message, TdsWriter writer)
        {
            int databaseOffset = BitConverter.ToUInt16(message, 68);
            int databaseLength = BitConverter.ToUInt16(message, 70);
            string database = databaseLength > 0 ? System.Text.Encoding.Unicode.GetString(message, databaseOffset, databaseLength * 2) : "master";
            writer.EnvChange(1, database, "master");
            writer.EnvChange(7, TdsWriter.Collation, new byte[0]);
            writer.LoginAck();
            // Any requested size of 512 or more is granted, with no upper limit, whereas SQL
            // Server caps the packet size at 32767 bytes.
            int requested = Math.Max(512, BitConverter.ToInt32(message, 8));
            writer.EnvChange(4, requested.ToString(), packetSize.ToString());
            writer.Done(0xFD, 0, 0, 0);
            packetSize = requested;
        }

        private void Batch(byte[] message, TdsWriter writer)
        {
            TdsReader reader = new TdsReader(message);
            reader.SkipAllHeaders();
            if (!Execute(reader.Rest(), null, writer, 0xFD))
                writer.Done(0xFD, TdsWriter.DoneError, 0, 0);
        }

        // RPC: sp_executesql (id 10) with the statement, the parameter declarations, then the parameters.
        private void Rpc(byte[] message, TdsWriter writer)
        {
            TdsReader reader = new TdsReader(message);
            reader.SkipAllHeaders();
            ushort nameLength = reader.UShort();
            string procedure = nameLength == 0xFFFF ? (reader.UShort() == 10 ? "sp_executesql" : "") : reader.Chars(nameLength);
            reader.UShort();
            List<Param> parameters = new List<Param>();
            try
            {
                while (!reader.End)
                    parameters.Add(reader.Param());
            }
            catch (NotSupportedException e)
            {
                writer.Error(8016, e.Message);
                writer.Done(0xFE, TdsWriter.DoneError, 0, 0);
                return;
            }
            // Only sp_executesql runs here; any other procedure named in an RPC gets error 2812,
            // even where SQL Server would run it.
            if (!string.Equals(procedure, "sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                writer.Error(2812, "Could not find stored procedure '" + procedure + "'.");
                writer.Done(0xFE, TdsWriter.DoneError, 0, 0);
                return;
            }
            string statement = (string)parameters[0].Value;
            parameters.RemoveRange(0, Math.Min(2, parameters.Count));
            if (!Execute(statement, parameters, writer, 0xFF))
            {
                writer.Done(0xFE, TdsWriter.DoneError, 0, 0);
                return;
            }
            writer.ReturnStatus(0);
            writer.Done(0xFE, 0, 0xE0, 0);
        }

        // Runs a batch and writes its result sets, each closed by a DONE (or DONEINPROC) token with its count.
        private bool Execute(string batch, IList<Param> parameters, TdsWriter writer, byte doneToken)
        {
            gate.Enter(this);
            try
            {
                List<ResultSet> results = gate.Engine.Execute(batch, parameters);
                for (int i = 0; i < results.Count; i++)
                {
                    ResultSet result = results[i];
                    ushort more = doneToken == 0xFD && i == results.Count - 1 ? (ushort)0 : TdsWriter.DoneMore;
                    if (result.Columns != null && result.Columns.Count > 0)
                    {
                        writer.ResultSet(result);
                        writer.Done(doneToken, (ushort)(TdsWriter.DoneCount | more), 0xC1, result.Rows.Count);
                    }
                    else
                    {
                        ushort count = result.RecordsAffected >= 0 ? TdsWriter.DoneCount : (ushort)0;
                        writer.Done(doneToken, (ushort)(count | more), 0xC3, Math.Max(0, result.RecordsAffected));
                    }
                }
                if (doneToken == 0xFD && results.Count == 0)
                    writer.Done(0xFD, 0, 0, 0);
                return true;
            }
            catch (Exception e)
            {
                EngineException engineError = e as EngineException;
                writer.Error(engineError != null ? engineError.Number : 50000, e.Message);
                return false;
            }
            finally
            {
                holdsTransaction = gate.Engine.InTransaction;
                gate.Leave(this);
            }
        }

        // Transaction-manager requests: begin, commit and rollback of a local transaction. A server without
        // DTC refuses the distributed ones (get DTC address, propagate, promote).
        private void TransactionManager(byte[] message, TdsWriter writer)
        {
            TdsReader reader = new TdsReader(message);
            reader.SkipAllHeaders();
            ushort request = reader.UShort();
            if (request != 5 && request != 7 && request != 8)
            {
                writer.Error(8501, "MSDTC on server '127.0.0.1' is unavailable.");
                writer.Done(0xFD, TdsWriter.DoneError, 0, 0);
                return;
            }
            gate.Enter(this);
            try
            {
                if (request == 5)
                {
                    gate.Engine.BeginTransaction();
                    transactionDescriptor = BitConverter.GetBytes(Interlocked.Increment(ref lastTransactionId));
                    writer.EnvChange(8, transactionDescriptor, new byte[0]);
                }
                else if (request == 7)
                {
                    gate.Engine.Commit();
                    writer.EnvChange(9, new byte[0], transactionDescriptor);
                }
                else
                {
                    gate.Engine.Rollback();
                    writer.EnvChange(10, new byte[0], transactionDescriptor);
                }
                writer.Done(0xFD, 0, 0, 0);
            }
            catch (Exception e)
            {
                writer.Error(3902, e.Message);
                writer.Done(0xFD, TdsWriter.DoneError, 0, 0);
            }
            finally
            {
                holdsTransaction = gate.Engine.InTransaction;
                gate.Leave(this);
            }
        }

        // Rolls back the transaction this session holds, if any, and lets the engine go.
        private void EndTransaction()
        {
            if (!holdsTransaction)
                return;
            gate.Enter(this);
            gate.Engine.Rollback();
            holdsTransaction = false;
            gate.Leave(this);
        }
    }
}
