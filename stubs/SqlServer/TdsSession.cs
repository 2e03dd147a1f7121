// Stand-in for Microsoft SQL Server (not the real server): one client connection, read and answered in TDS 7.4
// as MS-TDS describes it: PRELOGIN without encryption, LOGIN7, SQL batches, RPC requests and their token streams.
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Reads each client message packet by packet and answers it with one reply of TDS tokens built
    /// from the engine's results.
    /// </summary>
    internal sealed class TdsSession
    {
        private const byte PacketSqlBatch = 0x01, PacketRpc = 0x03, PacketReply = 0x04, PacketAttention = 0x06,
            PacketLogin7 = 0x10, PacketPrelogin = 0x12;
        private const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        private const int PacketSize = 4096;

        private readonly Stream stream;
        private readonly Engine engine;
        private byte packetId;

        public TdsSession(Stream stream, Engine engine)
        {
            this.stream = stream;
            this.engine = engine;
        }

        public void Run()
        {
            byte type;
            byte[] message;
            while ((message = ReadMessage(out type)) != null)
            {
                var reply = new TdsWriter();
                switch (type)
                {
                    case PacketPrelogin: WritePrelogin(reply); break;
                    // LOGIN7 is acknowledged without being read, so any user and password connect,
                    // unlike SQL Server, which authenticates them.
                    case PacketLogin7: WriteLoginAck(reply); break;
                    case PacketSqlBatch: RunBatch(new TdsReader(message), reply); break;
                    case PacketRpc: RunRpc(new TdsReader(message), reply); break;
                    // Requests run to completion before the next message is read, so attention
                    // cancels nothing here.
                    case PacketAttention: WriteDone(reply, 0xFD, DoneAttention, 0, 0); break;
                    default: throw new IOException("unsupported TDS packet type " + type);
                }
                Send(reply.ToArray());
            }
        }

        private byte[] ReadMessage(out byte type)
        {
            var message = new MemoryStream();
            var header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadExactly(header)) return null;
                type = header[0];
                var payload = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExactly(payload)) return null;
                message.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        private bool ReadExactly(byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n = stream.Read(buffer, read, buffer.Length - read);
                if (n == 0) return false;
                read += n;
            }
            return true;
        }

        private void Send(byte[] data)
        {
            int offset = 0;
            do
            {
                int chunk = Math.Min(PacketSize - 8, data.Length - offset);
                int length = chunk + 8;
                bool last = offset + chunk == data.Length;
                var header = new byte[] { PacketReply, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 0, ++packetId, 0 };
                stream.Write(header, 0, 8);
                stream.Write(data, offset, chunk);
                offset += chunk;
            } while (offset < data.Length);
            stream.Flush();
        }

        private static void WritePrelogin(TdsWriter w)
        {
            // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS; offsets are big-endian
            byte[][] data = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            int offset = data.Length * 5 + 1;
            for (int i = 0; i < data.Length; i++)
            {
                w.Byte((byte)i);
                w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
                w.Byte((byte)(data[i].Length >> 8)); w.Byte((byte)data[i].Length);
                offset += data[i].Length;
            }
            w.Byte(0xFF);
            foreach (byte[] d in data) w.Bytes(d);
        }

        private static void WriteLoginAck(TdsWriter w)
        {
            WriteEnvChange(w, 1, "ELBELIA", "master");
            var collation = new TdsWriter();
            collation.Byte(7); collation.Byte(5); collation.Bytes(SqlType.Collation); collation.Byte(0);
            w.Byte(0xE3); w.UShort((ushort)collation.Length); w.Bytes(collation.ToArray());
            var ack = new TdsWriter();
            ack.Byte(1);
            ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            ack.BVarChar("Microsoft SQL Server");
            ack.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
            w.Byte(0xAD); w.UShort((ushort)ack.Length); w.Bytes(ack.ToArray());
            // Packet size stays 4096 whatever LOGIN7 asks, where SQL Server negotiates it.
            WriteEnvChange(w, 4, PacketSize.ToString(), PacketSize.ToString());
            WriteDone(w, 0xFD, 0, 0, 0);
        }

        private static void WriteEnvChange(TdsWriter w, byte type, string newValue, string oldValue)
        {
            var env = new TdsWriter();
            env.Byte(type); env.BVarChar(newValue); env.BVarChar(oldValue);
            w.Byte(0xE3); w.UShort((ushort)env.Length); w.Bytes(env.ToArray());
        }

        private static void SkipAllHeaders(TdsReader r)
        {
            r.Skip((int)r.UInt() - 4);
        }

        private void RunBatch(TdsReader r, TdsWriter w)
        {
            SkipAllHeaders(r);
            string sql = r.Unicode(r.Remaining / 2);
            var results = new List<StatementResult>();
            string error = null;
            try
            {
                engine.ExecuteBatch(sql, results);
            }
            catch (Exception e)
            {
                error = Engine.Message(e);
            }
            for (int i = 0; i < results.Count; i++)
            {
                bool more = i < results.Count - 1 || error != null;
                WriteStatement(w, 0xFD, results[i], more);
            }
            if (error != null)
            {
                WriteError(w, error);
                WriteDone(w, 0xFD, DoneError, 0, 0);
            }
            else if (results.Count == 0)
            {
                WriteDone(w, 0xFD, 0, 0, 0);
            }
        }

        private void RunRpc(TdsReader r, TdsWriter w)
        {
            SkipAllHeaders(r);
            ushort nameLength = r.UShort();
            // Only procedure ID 10 is known; others, such as sp_prepare's, get the name ?, where
            // SQL Server runs them.
            string name = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "?") : r.Unicode(nameLength);
            r.UShort();
            var parameters = new List<RpcParam>();
            // Parsing stops at the first 0xFF or 0x80 byte, so only the first RPC of a batched
            // request runs, where SQL Server runs each.
            while (r.Remaining > 0 && r.Peek() != 0xFF && r.Peek() != 0x80)
            {
                var p = new RpcParam { Name = r.Unicode(r.Byte()) };
                p.Output = (r.Byte() & 0x01) != 0;
                p.Type = SqlType.Read(r);
                p.Value = p.Type.ReadValue(r);
                parameters.Add(p);
            }
            var results = new List<StatementResult>();
            int status = 0;
            string error = null;
            try
            {
                status = engine.ExecuteRpc(name, parameters, results);
            }
            catch (Exception e)
            {
                error = Engine.Message(e);
            }
            foreach (StatementResult result in results)
            {
                WriteStatement(w, 0xFF, result, true);
            }
            if (error != null)
            {
                WriteError(w, error);
                WriteDone(w, 0xFE, DoneError, 0, 0);
                return;
            }
            w.Byte(0x79); w.Int(status);
            for (int i = 0; i < parameters.Count; i++)
            {
                RpcParam p = parameters[i];
                if (!p.Output) continue;
                w.Byte(0xAC); w.UShort((ushort)i); w.BVarChar(p.Name); w.Byte(1);
                w.UInt(0); w.UShort(1);
                p.Type.WriteTypeInfo(w);
                p.Type.WriteValue(w, p.Value);
            }
            WriteDone(w, 0xFE, 0, 0, 0);
        }

        private static void WriteStatement(TdsWriter w, byte doneToken, StatementResult result, bool more)
        {
            if (result.Table != null)
            {
                w.Byte(0x81); w.UShort((ushort)result.Table.Columns.Count);
                foreach (Column c in result.Table.Columns)
                {
                    w.UInt(0); w.UShort(1);
                    c.Type.WriteTypeInfo(w);
                    w.BVarChar(c.Name);
                }
                foreach (object[] row in result.Table.Rows)
                {
                    w.Byte(0xD1);
                    for (int i = 0; i < row.Length; i++) result.Table.Columns[i].Type.WriteValue(w, row[i]);
                }
            }
            ushort status = (ushort)((more ? DoneMore : 0) | (result.Count.HasValue ? DoneCount : 0));
            WriteDone(w, doneToken, status, result.Command, result.Count ?? 0);
        }

        private static void WriteDone(TdsWriter w, byte token, ushort status, ushort command, long count)
        {
            w.Byte(token); w.UShort(status); w.UShort(command); w.Long(count);
        }

        private static void WriteError(TdsWriter w, string message)
        {
            var e = new TdsWriter();
            e.Int(50000); e.Byte(1); e.Byte(16);
            e.UShort((ushort)message.Length); e.Bytes(Encoding.Unicode.GetBytes(message));
            e.BVarChar("SqlServerStandIn"); e.BVarChar(""); e.Int(1);
            w.Byte(0xAA); w.UShort((ushort)e.Length); w.Bytes(e.ToArray());
        }
    }

    internal sealed class RpcParam
    {
        public string Name;
        public SqlType Type;
        public object Value;
        public bool Output;
    }

    /// <summary>Little-endian reader over one TDS message.</summary>
    internal sealed class TdsReader
    {
        private readonly byte[] data;
        private int position;

        public TdsReader(byte[] data) { this.data = data; }
        public int Remaining => data.Length - position;
        public byte Peek() => data[position];
        public byte Byte() => data[position++];
        public void Skip(int n) => position += n;
        public ushort UShort() { position += 2; return BitConverter.ToUInt16(data, position - 2); }
        public uint UInt() { position += 4; return BitConverter.ToUInt32(data, position - 4); }
        public ulong ULong() { position += 8; return BitConverter.ToUInt64(data, position - 8); }
        public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(data, position, b, 0, n); position += n; return b; }
        public string Unicode(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    }

    /// <summary>Little-endian writer of TDS tokens.</summary>
    internal sealed class TdsWriter
    {
        private readonly MemoryStream buffer = new MemoryStream();

        public int Length => (int)buffer.Length;
        public byte[] ToArray() => buffer.ToArray();
        public void Byte(byte b) => buffer.WriteByte(b);
        public void Bytes(byte[] b) => buffer.Write(b, 0, b.Length);
        public void UShort(ushort v) => Bytes(BitConverter.GetBytes(v));
        public void Int(int v) => Bytes(BitConverter.GetBytes(v));
        public void UInt(uint v) => Bytes(BitConverter.GetBytes(v));
        public void Long(long v) => Bytes(BitConverter.GetBytes(v));
        public void BVarChar(string s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    }
}
