// Stand-in for SQL Server (which can't be had here): a server on 127.0.0.1 that speaks as much
// TDS as SqlClient under Mono needs (pre-login without encryption, login, SQL batch, and RPC
// sp_executesql with NVARCHAR/INT parameters) and hands each statement with its parameters to
// SQLite (Mono.Data.Sqlite), which executes it. Result columns go back as NVARCHAR text.
// Any login is accepted. Usage: SqlServerStandIn.exe <port> <database file> <schema .sql>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal static class Program
    {
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static string ConnectionString;
        private static readonly object DbLock = new object();

        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            bool create = !File.Exists(args[1]);
            ConnectionString = "Data Source=" + args[1];
            if (create)
            {
                using (var db = new SqliteConnection(ConnectionString))
                {
                    db.Open();
                    new SqliteCommand(File.ReadAllText(args[2]), db).ExecuteNonQuery();
                }
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream net = client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] msg;
                    while ((msg = ReadMessage(net, out type)) != null)
                    {
                        // Only pre-login, login, SQL batch and RPC messages are acted on here; any
                        // other type, such as an attention request, just gets a bare DONE token,
                        // whereas SQL Server would act on it, for instance cancelling the running
                        // batch on attention.
                        if (type == 0x12) Send(net, PreLogin());
                        else if (type == 0x10) Send(net, LoginAck());
                        else if (type == 0x01) Send(net, Guard(() => Execute(Ucs2(msg, SkipHeaders(msg), msg.Length - SkipHeaders(msg)), new List<KeyValuePair<string, object>>(), false)));
                        else if (type == 0x03) Send(net, Guard(() => Rpc(msg)));
                        else Send(net, Done(0xFD, 0, 0));
                    }
                }
                catch (IOException) { }
            }
        }

        /// <summary>
        /// Reads packets until the end-of-message bit; null when the client has gone.
        /// </summary>
        private static byte[] ReadMessage(Stream net, out byte type)
        {
            var body = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] head = ReadExact(net, 8);
                if (head == null) return null;
                type = head[0];
                int len = (head[2] << 8) | head[3];
                byte[] data = ReadExact(net, len - 8);
                if (data == null) return null;
                body.Write(data, 0, data.Length);
                if ((head[1] & 0x01) != 0) return body.ToArray();
            }
        }

        private static byte[] ReadExact(Stream net, int n)
        {
            byte[] b = new byte[n];
            for (int got = 0; got < n;)
            {
                int r = net.Read(b, got, n - got);
                if (r <= 0) return null;
                got += r;
            }
            return b;
        }

        /// <summary>
        /// Sends a tabular-result message in packets of at most 4096 bytes.
        /// </summary>
        private static void Send(Stream net, byte[] data)
        {
            int off = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(4096 - 8, data.Length - off);
                bool last = off + n >= data.Length;
                var p = new byte[n + 8];
                p[0] = 0x04; p[1] = (byte)(last ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id++;
                Array.Copy(data, off, p, 8, n);
                net.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
        }

        /// <summary>
        /// A statement the engine refuses goes back as an ERROR token.
        /// </summary>
        private static byte[] Guard(Func<byte[]> run)
        {
            try
            {
                return run();
            }
            catch (Exception e) when (e is SqliteException || e is NotSupportedException)
            {
                var w = new BinaryWriter(new MemoryStream());
                Token(w, 0xAA, t =>
                {
                    // Every refused statement is reported as error 50000, state 1, class 16, with
                    // the SQLite or type-reader message as its text, where SQL Server would send
                    // the engine's own error number and message.
                    t.Write(50000); t.Write((byte)1); t.Write((byte)16);
                    t.Write((ushort)e.Message.Length); t.Write(Encoding.Unicode.GetBytes(e.Message));
                    BVarChar(t, "SqlServerStandIn"); BVarChar(t, ""); t.Write(1);
                });
                w.Write(Done(0xFD, 0x02, 0));
                return ((MemoryStream)w.BaseStream).ToArray();
            }
        }

        private static byte[] PreLogin()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
            byte[][] values = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            var b = new List<byte>();
            int off = values.Length * 5 + 1;
            for (int i = 0; i < values.Length; i++)
            {
                b.AddRange(new[] { (byte)i, (byte)(off >> 8), (byte)off, (byte)(values[i].Length >> 8), (byte)values[i].Length });
                off += values[i].Length;
            }
            b.Add(0xFF);
            foreach (byte[] v in values) b.AddRange(v);
            return b.ToArray();
        }

        private static byte[] LoginAck()
        {
            var w = new BinaryWriter(new MemoryStream());
            Token(w, 0xE3, t => { t.Write((byte)1); BVarChar(t, "ecf"); BVarChar(t, "master"); });
            Token(w, 0xE3, t => { t.Write((byte)7); t.Write((byte)5); t.Write(Collation); t.Write((byte)0); });
            // The packet size is always set to 4096, whatever the client asked for at login, and
            // Send splits replies at that size; SQL Server instead reports the size it grants for
            // the client's request.
            Token(w, 0xE3, t => { t.Write((byte)4); BVarChar(t, "4096"); BVarChar(t, "4096"); });
            Token(w, 0xAD, t => { t.Write((byte)1); t.Write(new byte[] { 0x74, 0, 0, 4 }); BVarChar(t, "SqlServerStandIn"); t.Write(new byte[] { 15, 0, 0, 0 }); });
            w.Write(Done(0xFD, 0, 0));
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        private static void Token(BinaryWriter w, byte token, Action<BinaryWriter> body)
        {
            var t = new BinaryWriter(new MemoryStream());
            body(t);
            byte[] data = ((MemoryStream)t.BaseStream).ToArray();
            w.Write(token);
            w.Write((ushort)data.Length);
            w.Write(data);
        }

        private static void BVarChar(BinaryWriter w, string s)
        {
            w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }

        private static byte[] Done(byte token, ushort status, long rows, ushort curCmd = 0xC1)
        {
            var w = new BinaryWriter(new MemoryStream());
            w.Write(token); w.Write(status); w.Write(curCmd); w.Write(rows);
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        /// <summary>
        /// The ALL_HEADERS block is skipped by its leading total length without being read, so a
        /// transaction descriptor the client sends there has no effect, unlike on SQL Server.
        /// </summary>
        private static int SkipHeaders(byte[] msg)
        {
            return BitConverter.ToInt32(msg, 0);
        }

        private static string Ucs2(byte[] b, int off, int len)
        {
            return Encoding.Unicode.GetString(b, off, len);
        }

        /// <summary>
        /// sp_executesql: the statement, the parameter declarations, then the parameters.
        /// </summary>
        private static byte[] Rpc(byte[] msg)
        {
            int p = SkipHeaders(msg);
            ushort nameLen = BitConverter.ToUInt16(msg, p); p += 2;
            if (nameLen == 0xFFFF) p += 2; else p += nameLen * 2;
            p += 2; // option flags
            var values = new List<KeyValuePair<string, object>>();
            while (p < msg.Length && msg[p] != 0xFF && msg[p] != 0xFE)
            {
                int n = msg[p++];
                string name = Ucs2(msg, p, n * 2); p += n * 2;
                p++; // status flags
                values.Add(new KeyValuePair<string, object>(name, ReadValue(msg, ref p)));
            }
            string sql = (string)values[0].Value;
            values.RemoveRange(0, Math.Min(2, values.Count));
            return Execute(sql, values, true);
        }

        private static object ReadValue(byte[] b, ref int p)
        {
            byte type = b[p++];
            switch (type)
            {
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                    {
                        bool unicode = type == 0xE7 || type == 0xEF;
                        ushort max = BitConverter.ToUInt16(b, p); p += 2 + 5;
                        var data = new MemoryStream();
                        if (max == 0xFFFF)
                        {
                            long total = BitConverter.ToInt64(b, p); p += 8;
                            if (total == -1) return null;
                            for (int chunk; (chunk = BitConverter.ToInt32(b, p)) != 0; p += chunk) { p += 4; data.Write(b, p, chunk); }
                            p += 4;
                        }
                        else
                        {
                            ushort len = BitConverter.ToUInt16(b, p); p += 2;
                            if (len == 0xFFFF) return null;
                            data.Write(b, p, len); p += len;
                        }
                        return (unicode ? Encoding.Unicode : Encoding.UTF8).GetString(data.ToArray());
                    }
                case 0x63: // NTEXT
                    {
                        p += 4 + 5;
                        int len = BitConverter.ToInt32(b, p); p += 4;
                        if (len == -1) return null;
                        string s = Ucs2(b, p, len); p += len;
                        return s;
                    }
                case 0x26: // INTN
                    {
                        p++;
                        int len = b[p++];
                        long v = len == 0 ? 0 : len == 1 ? b[p] : len == 2 ? BitConverter.ToInt16(b, p) : len == 4 ? BitConverter.ToInt32(b, p) : BitConverter.ToInt64(b, p);
                        p += len;
                        return len == 0 ? (object)null : v;
                    }
                default:
                    // Only NVARCHAR, NCHAR, VARCHAR, CHAR, NTEXT and INTN parameters are read; any
                    // other type, which SQL Server would accept, makes the whole RPC come back as
                    // an error through Guard.
                    throw new NotSupportedException("TDS type 0x" + type.ToString("X2"));
            }
        }

        /// <summary>
        /// Runs the statement on SQLite; a result set goes back as NVARCHAR columns.
        /// </summary>
        private static byte[] Execute(string sql, List<KeyValuePair<string, object>> values, bool isRpc)
        {
            var w = new BinaryWriter(new MemoryStream());
            long rows = 0;
            bool isQuery;
            lock (DbLock)
            using (var db = new SqliteConnection(ConnectionString))
            {
                // Each statement runs on a fresh SQLite connection, so session state such as an
                // open transaction does not carry to the next batch; on SQL Server it lasts for
                // the whole connection.
                db.Open();
                var cmd = new SqliteCommand(sql, db);
                foreach (var v in values) cmd.Parameters.AddWithValue(v.Key, v.Value ?? DBNull.Value);
                SqliteDataReader reader = cmd.ExecuteReader();
                isQuery = reader.FieldCount > 0;
                using (reader)
                {
                    if (isQuery)
                    {
                        w.Write((byte)0x81); w.Write((ushort)reader.FieldCount);
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            w.Write(0u); w.Write((ushort)1); w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation);
                            BVarChar(w, reader.GetName(i));
                        }
                        while (reader.Read())
                        {
                            rows++;
                            w.Write((byte)0xD1);
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                if (reader.IsDBNull(i)) { w.Write((ushort)0xFFFF); continue; }
                                byte[] s = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i)));
                                w.Write((ushort)s.Length); w.Write(s);
                            }
                        }
                    }
                }
                if (!isQuery) rows = (long)new SqliteCommand("select changes()", db).ExecuteScalar();
            }
            if (isRpc)
            {
                w.Write(Done(0xFF, 0x10, rows, (ushort)(isQuery ? 0xC1 : 0xC3)));
                w.Write((byte)0x79); w.Write(0);
                w.Write(Done(0xFE, 0, 0));
            }
            else
            {
                w.Write(Done(0xFD, 0x10, rows, (ushort)(isQuery ? 0xC1 : 0xC3)));
            }
            return ((MemoryStream)w.BaseStream).ToArray();
        }
    }
}
