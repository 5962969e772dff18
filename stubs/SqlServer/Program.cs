// Stand-in for Microsoft SQL Server, for this program's own SQL only: not a database server.
// It answers System.Data.SqlClient in SQL Server's wire protocol (TDS 7.4, no encryption) on
// 127.0.0.1, runs each statement on a SQLite file through Mono.Data.Sqlite, and sends the rows back
// with types taken from the columns' declared types. A new file gets schema.sql.
// Usage: mono SqlServer.exe <port> <database file>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    static class Program
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS
        static readonly DateTime Epoch = new DateTime(1900, 1, 1);
        static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
        static SqliteConnection db;

        static void Main(string[] args)
        {
            bool create = !File.Exists(args[1]);
            db = new SqliteConnection("Data Source=" + args[1]);
            db.Open();
            if (create)
                using (SqliteCommand schema = new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")), db))
                    schema.ExecuteNonQuery();
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + args[0] + ", " + args[1]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    byte type;
                    byte[] request;
                    while ((request = ReadMessage(stream, out type)) != null)
                    {
                        Tokens reply = new Tokens();
                        // The client's prelogin options are never read and this answer never
                        // changes, so encryption is always refused; SQL Server instead answers
                        // from its own settings and the client's request, and can encrypt the
                        // login.
                        if (type == 0x12)
                            reply.Bytes(0x00, 0x00, 0x0B, 0x00, 0x06, 0x01, 0x00, 0x11, 0x00, 0x01, 0xFF,  // VERSION, ENCRYPTION
                                        0x0E, 0x00, 0x00, 0x00, 0x00, 0x00, 0x02);                          // 14.0, not supported
                        else if (type == 0x10)
                            LoginAck(reply);
                        else if (type == 0x06)
                            reply.Done(0xFD, 0x0020, 0, 0);                                                  // attention
                        else
                            lock (db)
                                Execute(request, type == 0x03, reply);
                        Send(stream, reply.ToArray());
                    }
                }
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Reads one request, which may span several packets. An attention packet drops what came before it.
        /// </summary>
        static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            while (true)
            {
                if (!ReadFully(stream, header))
                {
                    type = 0;
                    return null;
                }
                type = header[0];
                byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFully(stream, body))
                    return null;
                if (type == 0x06)
                    return new byte[0];
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                    return message.ToArray();
            }
        }

        static bool ReadFully(Stream stream, byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0)
                    return false;
            return true;
        }

        static void Send(Stream stream, byte[] data)
        {
            const int MaxBody = 4096 - 8;
            byte packetId = 1;
            for (int offset = 0; offset == 0 || offset < data.Length; offset += MaxBody)
            {
                int length = Math.Min(MaxBody, data.Length - offset);
                bool last = offset + length >= data.Length;
                byte[] packet = new byte[length + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                packet[6] = packetId++;
                Array.Copy(data, offset, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
            }
        }

        static void LoginAck(Tokens reply)
        {
            string name = "SqlServer stand-in";
            reply.Byte(0xAD).Short(1 + 4 + 1 + 2 * name.Length + 4).Byte(1).Bytes(0x74, 0x00, 0x00, 0x04);
            reply.Byte((byte)name.Length).Text(name).Bytes(0x0E, 0x00, 0x00, 0x00);
            // Only the collation is announced; SQL Server also sends the database, language and
            // packet size here, while Send keeps writing 4096-byte packets whatever size the
            // client asked for.
            reply.Byte(0xE3).Short(8).Byte(7).Byte(5).Bytes(Collation).Byte(0);          // ENVCHANGE collation
            reply.Done(0xFD, 0, 0, 0);
        }

        /// <summary>
        /// Runs a SQL batch, or an RPC call of sp_executesql with its parameters, statement by statement.
        /// </summary>
        static void Execute(byte[] request, bool rpc, Tokens reply)
        {
            BinaryReader r = new BinaryReader(new MemoryStream(request), Encoding.Unicode);
            r.ReadBytes(r.ReadInt32() - 4);                                 // ALL_HEADERS
            string sql;
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            if (rpc)
            {
                // The procedure is not checked: the call is always treated as sp_executesql, with
                // its first parameter taken as the SQL, unlike SQL Server, which runs whichever
                // procedure the request names.
                r.ReadBytes(r.ReadUInt16() == 0xFFFF ? 2 : 0);              // procedure id: sp_executesql
                r.ReadUInt16();                                             // option flags
                sql = (string)ReadParameter(r, out string name);
                ReadParameter(r, out name);                                 // @params: the types come with each value
                while (r.BaseStream.Position < r.BaseStream.Length)
                {
                    object value = ReadParameter(r, out name);
                    parameters[name] = value;
                }
            }
            else
                sql = Encoding.Unicode.GetString(request, (int)r.BaseStream.Position, request.Length - (int)r.BaseStream.Position);

            byte doneToken = rpc ? (byte)0xFF : (byte)0xFD;
            List<string> statements = Split(sql);
            try
            {
                for (int i = 0; i < statements.Count; i++)
                {
                    ushort more = (ushort)(rpc || i < statements.Count - 1 ? 0x01 : 0x00);
                    using (SqliteCommand command = new SqliteCommand(statements[i], db))
                    {
                        // A parameter is bound when its name occurs anywhere in the statement
                        // text, ignoring case, not by the @params declaration as in SQL Server;
                        // with @a and @ab both sent, a statement using only @ab also gets @a.
                        foreach (KeyValuePair<string, object> p in parameters)
                            if (statements[i].IndexOf(p.Key, StringComparison.OrdinalIgnoreCase) >= 0)
                                command.Parameters.Add(new SqliteParameter(p.Key, p.Value ?? DBNull.Value));
                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            if (reader.FieldCount > 0)
                                reply.Done(doneToken, (ushort)(0x10 | more), 0xC1, WriteRows(reader, reply));
                            else
                                reply.Done(doneToken, (ushort)(0x10 | more), 0xC3, Math.Max(reader.RecordsAffected, 0));
                        }
                    }
                }
                if (statements.Count == 0 && !rpc)
                    reply.Done(0xFD, 0, 0, 0);
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
                string server = "SqlServer stand-in";
                reply.Byte(0xAA).Short(4 + 1 + 1 + 2 + 2 * e.Message.Length + 1 + 2 * server.Length + 1 + 4);
                reply.Int(50000).Byte(1).Byte(16).Short(e.Message.Length).Text(e.Message).Byte((byte)server.Length).Text(server).Byte(0).Int(1);
                reply.Done(doneToken, (ushort)(rpc ? 0x03 : 0x02), 0, 0);
            }
            if (rpc)
            {
                reply.Byte(0x79).Int(0);                                    // RETURNSTATUS
                reply.Done(0xFE, 0, 0, 0);
            }
        }

        /// <summary>
        /// Splits a batch at semicolons outside quotes and brackets. The SQL is changed only where SQLite
        /// needs it: the [dbo]. prefix goes, and SCOPE_IDENTITY() becomes last_insert_rowid().
        /// </summary>
        static List<string> Split(string sql)
        {
            sql = sql.Replace("[dbo].", "").Replace("dbo.", "").Replace("SCOPE_IDENTITY()", "last_insert_rowid()");
            List<string> statements = new List<string>();
            char quote = '\0';
            int start = 0;
            for (int i = 0; i <= sql.Length; i++)
            {
                char c = i < sql.Length ? sql[i] : ';';
                if (quote != '\0')
                    quote = c == quote ? '\0' : quote;
                else if (c == '\'' || c == '"')
                    quote = c;
                else if (c == '[')
                    quote = ']';
                else if (c == ';')
                {
                    if (sql.Substring(start, i - start).Trim().Length > 0)
                        statements.Add(sql.Substring(start, i - start));
                    start = i + 1;
                }
            }
            return statements;
        }

        static object ReadParameter(BinaryReader r, out string name)
        {
            name = new string(r.ReadChars(r.ReadByte()));
            r.ReadByte();                                                   // status
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x24:                                                  // GUIDN
                case 0x26:                                                  // INTN
                case 0x68:                                                  // BITN
                case 0x6D:                                                  // FLTN
                case 0x6F:                                                  // DATETIMN
                    {
                        r.ReadByte();
                        byte[] v = r.ReadBytes(r.ReadByte());
                        if (v.Length == 0)
                            return null;
                        if (type == 0x24)
                            return new Guid(v).ToString();
                        if (type == 0x6D)
                            return v.Length == 4 ? BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
                        if (type == 0x6F)
                            return FormatDate(v.Length == 4
                                ? Epoch.AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2))
                                : Epoch.AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(BitConverter.ToUInt32(v, 4) * 10.0 / 3));
                        long n = 0;
                        for (int i = v.Length - 1; i >= 0; i--)
                            n = n << 8 | v[i];
                        return v.Length == 8 ? n : v.Length == 4 ? (int)n : v.Length == 2 ? (short)n : n;
                    }
                case 0x6A:                                                  // DECIMALN, NUMERICN
                case 0x6C:
                    {
                        r.ReadBytes(2);
                        byte scale = r.ReadByte();
                        byte length = r.ReadByte();
                        if (length == 0)
                            return null;
                        bool negative = r.ReadByte() == 0;
                        byte[] m = new byte[16];
                        Array.Copy(r.ReadBytes(length - 1), m, length - 1);
                        return (double)new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), negative, scale);
                    }
                case 0xE7:                                                  // NVARCHAR, NCHAR, VARCHAR, CHAR
                case 0xEF:
                case 0xA7:
                case 0xAF:
                    {
                        ushort max = r.ReadUInt16();
                        r.ReadBytes(5);                                     // collation
                        byte[] v = max == 0xFFFF ? ReadPlp(r) : ReadShortValue(r);
                        return v == null ? null : (type == 0xE7 || type == 0xEF ? Encoding.Unicode : Ansi).GetString(v);
                    }
                case 0xA5:                                                  // VARBINARY, BINARY
                case 0xAD:
                    return r.ReadUInt16() == 0xFFFF ? ReadPlp(r) : ReadShortValue(r);
                case 0x63:                                                  // NTEXT, TEXT, IMAGE
                case 0x23:
                case 0x22:
                    {
                        r.ReadUInt32();
                        if (type != 0x22)
                            r.ReadBytes(5);
                        uint length = r.ReadUInt32();
                        if (length == 0xFFFFFFFF)
                            return null;
                        byte[] v = r.ReadBytes((int)length);
                        return type == 0x22 ? (object)v : (type == 0x63 ? Encoding.Unicode : Ansi).GetString(v);
                    }
                default:
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
        }

        static byte[] ReadShortValue(BinaryReader r)
        {
            ushort length = r.ReadUInt16();
            return length == 0xFFFF ? null : r.ReadBytes(length);
        }

        static byte[] ReadPlp(BinaryReader r)
        {
            if (r.ReadUInt64() == 0xFFFFFFFFFFFFFFFF)
                return null;
            MemoryStream value = new MemoryStream();
            for (uint chunk; (chunk = r.ReadUInt32()) != 0; )
                value.Write(r.ReadBytes((int)chunk), 0, (int)chunk);
            return value.ToArray();
        }

        static string FormatDate(DateTime date)
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss.fff", Invariant);
        }

        /// <summary>
        /// Sends the rows of a SELECT with their columns' types; returns the number of rows.
        /// </summary>
        static int WriteRows(SqliteDataReader reader, Tokens reply)
        {
            int count = reader.FieldCount;
            // All rows are read before the column metadata is written, because the lengths in that
            // metadata depend on the values; SQL Server streams rows and takes lengths from the
            // column definitions.
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[count];
                reader.GetValues(row);
                rows.Add(row);
            }

            char[] kinds = new char[count];
            byte[] scales = new byte[count];
            bool[] plp = new bool[count];
            Tokens columns = new Tokens();
            columns.Byte(0x81).Short(count);
            for (int c = 0; c < count; c++)
            {
                string declared = (reader.GetDataTypeName(c) ?? "").ToUpperInvariant();
                if (declared.Length == 0 && rows.Count > 0)
                    declared = rows[0][c] is long ? "BIGINT" : rows[0][c] is double ? "FLOAT" : rows[0][c] is byte[] ? "VARBINARY" : "";
                string baseType = declared.Split('(')[0].Trim();
                columns.Int(0).Short(0x0001);                               // user type, nullable
                switch (baseType)
                {
                    case "UNIQUEIDENTIFIER": kinds[c] = 'G'; columns.Byte(0x24).Byte(16); break;
                    case "INT": case "INTEGER": kinds[c] = '4'; columns.Byte(0x26).Byte(4); break;
                    case "BIGINT": kinds[c] = '8'; columns.Byte(0x26).Byte(8); break;
                    case "SMALLINT": kinds[c] = '2'; columns.Byte(0x26).Byte(2); break;
                    case "TINYINT": kinds[c] = '1'; columns.Byte(0x26).Byte(1); break;
                    case "BIT": kinds[c] = 'B'; columns.Byte(0x68).Byte(1); break;
                    // DATE and SMALLDATETIME go out as 8-byte DATETIME, unlike SQL Server, which
                    // sends the DATE type and a 4-byte SMALLDATETIME.
                    case "DATETIME": case "DATE": case "SMALLDATETIME": kinds[c] = 'D'; columns.Byte(0x6F).Byte(8); break;
                    // REAL goes out as an 8-byte FLOAT, unlike SQL Server, which sends REAL as a
                    // 4-byte float.
                    case "FLOAT": case "REAL": case "DOUBLE": kinds[c] = 'F'; columns.Byte(0x6D).Byte(8); break;
                    // MONEY and SMALLMONEY are sent as DECIMAL(38,4), and every decimal with
                    // precision 38, unlike SQL Server, which uses its money types and the column's
                    // own precision.
                    case "DECIMAL": case "NUMERIC": case "MONEY": case "SMALLMONEY":
                        kinds[c] = 'M';
                        string[] ps = declared.Contains(",") ? declared.Split('(', ',', ')') : null;
                        scales[c] = ps != null ? byte.Parse(ps[2].Trim()) : baseType.EndsWith("MONEY") ? (byte)4 : (byte)0;
                        columns.Byte(0x6A).Byte(17).Byte(38).Byte(scales[c]);
                        break;
                    case "VARBINARY": case "BINARY": case "IMAGE": case "BLOB":
                        kinds[c] = 'V';
                        foreach (object[] row in rows)
                            plp[c] |= row[c] is byte[] && ((byte[])row[c]).Length > 8000;
                        columns.Byte(0xA5).Short(plp[c] ? 0xFFFF : 8000);
                        break;
                    // Any other declared type, VARCHAR included, goes out as NVARCHAR with the
                    // fixed collation, unlike SQL Server, which keeps VARCHAR single-byte with the
                    // column's own collation.
                    default:
                        kinds[c] = 'S';
                        foreach (object[] row in rows)
                            plp[c] |= !(row[c] is DBNull) && Convert.ToString(row[c], Invariant).Length > 4000;
                        columns.Byte(0xE7).Short(plp[c] ? 0xFFFF : 8000).Bytes(Collation);
                        break;
                }
                string name = reader.GetName(c);
                columns.Byte((byte)name.Length).Text(name);
            }
            reply.Bytes(columns.ToArray());

            foreach (object[] row in rows)
            {
                reply.Byte(0xD1);
                for (int c = 0; c < count; c++)
                {
                    object v = row[c];
                    bool isNull = v == null || v is DBNull;
                    switch (kinds[c])
                    {
                        case 'G':
                            if (isNull) reply.Byte(0);
                            else reply.Byte(16).Bytes((v is Guid ? (Guid)v : new Guid(Convert.ToString(v, Invariant))).ToByteArray());
                            break;
                        case '1': case '2': case '4': case '8':
                            int size = kinds[c] - '0';
                            if (isNull) reply.Byte(0);
                            else reply.Byte((byte)size).Bytes(BitConverter.GetBytes(Convert.ToInt64(v, Invariant)), size);
                            break;
                        case 'B':
                            if (isNull) reply.Byte(0);
                            else reply.Byte(1).Byte((byte)(Convert.ToBoolean(v is string ? long.Parse((string)v) : v, Invariant) ? 1 : 0));
                            break;
                        case 'D':
                            if (isNull) reply.Byte(0);
                            else
                            {
                                DateTime d = v is DateTime ? (DateTime)v : DateTime.Parse(Convert.ToString(v, Invariant), Invariant);
                                reply.Byte(8).Int((d.Date - Epoch).Days).Int((int)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                            }
                            break;
                        case 'F':
                            if (isNull) reply.Byte(0);
                            else reply.Byte(8).Bytes(BitConverter.GetBytes(Convert.ToDouble(v, Invariant)));
                            break;
                        case 'M':
                            if (isNull) reply.Byte(0);
                            else
                            {
                                decimal m = v is string ? decimal.Parse((string)v, NumberStyles.Any, Invariant) : Convert.ToDecimal(v, Invariant);
                                decimal units = decimal.Truncate(decimal.Round(m, scales[c]) * (decimal)Math.Pow(10, scales[c]));
                                int[] bits = decimal.GetBits(Math.Abs(units));
                                reply.Byte(17).Byte((byte)(units < 0 ? 0 : 1)).Int(bits[0]).Int(bits[1]).Int(bits[2]).Int(0);
                            }
                            break;
                        default:
                            byte[] data = isNull ? null : kinds[c] == 'V' && v is byte[] ? (byte[])v
                                : Encoding.Unicode.GetBytes(v is DateTime ? FormatDate((DateTime)v) : Convert.ToString(v, Invariant));
                            if (plp[c])
                            {
                                if (data == null) reply.Bytes(BitConverter.GetBytes(0xFFFFFFFFFFFFFFFF));
                                else reply.Bytes(BitConverter.GetBytes((ulong)data.Length)).Int(data.Length).Bytes(data).Int(0);
                            }
                            else if (data == null) reply.Short(0xFFFF);
                            else reply.Short(data.Length).Bytes(data);
                            break;
                    }
                }
            }
            return rows.Count;
        }

        /// <summary>
        /// The token stream of one reply.
        /// </summary>
        class Tokens
        {
            readonly MemoryStream data = new MemoryStream();

            public Tokens Byte(byte b) { data.WriteByte(b); return this; }
            public Tokens Bytes(params byte[] b) { data.Write(b, 0, b.Length); return this; }
            public Tokens Bytes(byte[] b, int length) { data.Write(b, 0, length); return this; }
            public Tokens Short(int s) { return Bytes(BitConverter.GetBytes((ushort)s)); }
            public Tokens Int(int i) { return Bytes(BitConverter.GetBytes(i)); }
            public Tokens Text(string s) { return Bytes(Encoding.Unicode.GetBytes(s)); }
            public byte[] ToArray() { return data.ToArray(); }

            public Tokens Done(byte token, ushort status, ushort command, long count)
            {
                return Byte(token).Short(status).Short(command).Bytes(BitConverter.GetBytes(count));
            }
        }
    }
}
