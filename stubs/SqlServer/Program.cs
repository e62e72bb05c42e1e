// SQL Server 的替身（stand-in），不是 SQL Server。
// 在 127.0.0.1:1433 上讲 Mono 的 System.Data.SqlClient 所需的那部分 TDS 7.4：
// PRELOGIN（答复不支持加密，因此不用 TLS）、LOGIN7（接受任何登录）、SQL 批处理、
// 带参数命令的 RPC 请求（sp_executesql）、事务管理请求（begin、commit、rollback）。每条语句交给 SQLite（Microsoft.Data.Sqlite）执行。
// 连接串里的数据库名（Initial Catalog）被忽略：MysqlHelper 和 dbhelper 共用同一个数据库文件，重启后数据仍在。
// 用法：SqlServer [数据库文件，默认 FC_MANAGE.db] [启动时执行的 .sql 文件 ...]
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

static class Program
{
    static string connectionString;

    static void Main(string[] args)
    {
        string file = args.FirstOrDefault(a => !a.EndsWith(".sql", StringComparison.OrdinalIgnoreCase)) ?? "FC_MANAGE.db";
        connectionString = new SqliteConnectionStringBuilder { DataSource = file }.ToString();
        using (var db = new SqliteConnection(connectionString))
        {
            db.Open();
            foreach (string sql in args.Where(a => a.EndsWith(".sql", StringComparison.OrdinalIgnoreCase)))
            {
                try { Execute(db, File.ReadAllText(sql), new Tokens()); Console.WriteLine("已执行 " + sql); }
                catch (SqliteException e) { Console.WriteLine(sql + "：" + e.Message); }
            }
        }
        var listener = new TcpListener(IPAddress.Loopback, 1433);
        listener.Start();
        Console.WriteLine("SQL Server 替身在 127.0.0.1:1433 监听，数据库文件 " + Path.GetFullPath(file));
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    // 一个 TDS 连接对应一个 SQLite 连接
    static void Serve(TcpClient client)
    {
        using (client)
        using (var db = new SqliteConnection(connectionString))
        {
            db.Open();
            NetworkStream stream = client.GetStream();
            try
            {
                while (true)
                {
                    byte[] message = Receive(stream, out byte type);
                    if (message == null) return;
                    var tokens = new Tokens();
                    try
                    {
                        switch (type)
                        {
                            case 0x12: // PRELOGIN
                                tokens.Write(PreLogin());
                                break;
                            case 0x10: // LOGIN7
                                // Any login is accepted, with no check of user or password, unlike
                                // SQL Server, which rejects an unknown login.
                                tokens.LoginAck();
                                // 默认排序规则，SqlClient 发送字符串参数时要用
                                tokens.EnvChange(7, new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }, new byte[0]);
                                tokens.Done(0, 0, 0);
                                break;
                            case 0x01: // SQL 批处理：先跳过 ALL_HEADERS
                                int headers = BitConverter.ToInt32(message, 0);
                                Execute(db, Encoding.Unicode.GetString(message, headers, message.Length - headers), tokens);
                                break;
                            case 0x03: // RPC 请求
                                Rpc(db, message, tokens);
                                break;
                            case 0x0E: // 事务管理请求
                                Transaction(db, BitConverter.ToUInt16(message, BitConverter.ToInt32(message, 0)), tokens);
                                break;
                            default: // ATTENTION 等
                                tokens.Done(0x20, 0, 0);
                                break;
                        }
                    }
                    catch (Exception e) when (e is not IOException)
                    {
                        // 出错时答复 SQL Server 的错误，SqlClient 因此抛出 SqlException
                        tokens = new Tokens();
                        // Every failure is reported as error number 50000 carrying the exception
                        // text, unlike SQL Server, whose error numbers identify the particular
                        // failure.
                        tokens.Error(e.Message);
                        tokens.Done(0x02, 0, 0);
                    }
                    Send(stream, tokens.ToArray());
                }
            }
            catch (IOException) { }
        }
    }

    static byte[] PreLogin()
    {
        // 选项：VERSION、ENCRYPTION（2 = 不支持）、INSTOPT、MARS
        byte[][] data = { new byte[] { 12, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
        var head = new List<byte>();
        var body = new List<byte>();
        int offset = data.Length * 5 + 1;
        for (int i = 0; i < data.Length; i++)
        {
            head.AddRange(new byte[] { (byte)(i == 3 ? 4 : i), (byte)(offset >> 8), (byte)offset, 0, (byte)data[i].Length });
            body.AddRange(data[i]);
            offset += data[i].Length;
        }
        head.Add(0xFF);
        return head.Concat(body).ToArray();
    }

    static void Transaction(SqliteConnection db, ushort request, Tokens tokens)
    {
        // Every transaction gets the same descriptor, 1, whereas SQL Server gives each transaction
        // its own descriptor.
        byte[] descriptor = BitConverter.GetBytes(1L);
        switch (request)
        {
            case 5: // TM_BEGIN_XACT
                Execute(db, "begin", new Tokens());
                tokens.EnvChange(8, descriptor, new byte[0]);
                break;
            case 7: // TM_COMMIT_XACT
                Execute(db, "commit", new Tokens());
                tokens.EnvChange(9, new byte[0], descriptor);
                break;
            case 8: // TM_ROLLBACK_XACT
                Execute(db, "rollback", new Tokens());
                tokens.EnvChange(10, new byte[0], descriptor);
                break;
        }
        tokens.Done(0, 0, 0);
    }

    // 只支持 sp_executesql：第一个参数是语句，第二个是参数声明（不用），其余是按名字绑定的参数值
    static void Rpc(SqliteConnection db, byte[] message, Tokens tokens)
    {
        var r = new BinaryReader(new MemoryStream(message));
        r.ReadBytes(r.ReadInt32() - 4); // ALL_HEADERS
        if (r.ReadUInt16() != 0xFFFF || r.ReadUInt16() != 10) throw new NotSupportedException("只支持 sp_executesql");
        r.ReadUInt16(); // 选项
        string sql = null;
        var parameters = new List<SqliteParameter>();
        for (int i = 0; r.BaseStream.Position < message.Length; i++)
        {
            string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
            r.ReadByte(); // 状态
            object value = Value(r);
            if (i == 0) sql = (string)value;
            else if (i > 1) parameters.Add(new SqliteParameter(name, value));
        }
        Execute(db, sql, tokens, parameters);
    }

    // 参数值：INTN、DATETIMN、NVARCHAR（不含 max），空值为 DBNull
    static object Value(BinaryReader r)
    {
        byte type = r.ReadByte();
        switch (type)
        {
            case 0x26:
                r.ReadByte();
                switch (r.ReadByte())
                {
                    case 0: return DBNull.Value;
                    case 1: return r.ReadByte();
                    case 2: return r.ReadInt16();
                    case 4: return r.ReadInt32();
                    default: return r.ReadInt64();
                }
            case 0x6F:
                r.ReadByte();
                if (r.ReadByte() == 0) return DBNull.Value;
                int days = r.ReadInt32();
                return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(r.ReadUInt32() / 0.3));
            case 0xE7:
                r.ReadBytes(2 + 5); // 最大长度、排序规则
                ushort length = r.ReadUInt16();
                return length == 0xFFFF ? DBNull.Value : Encoding.Unicode.GetString(r.ReadBytes(length));
            default:
                throw new NotSupportedException("不支持的参数类型 0x" + type.ToString("X2"));
        }
    }

    // SQLite 没有的 SQL Server 写法：select top N ...、int identity(1,1) primary key
    static string Rewrite(string sql)
    {
        sql = Regex.Replace(sql, @"^\s*select\s+top\s+(\d+)\s*(.*)$", "select $2 limit $1", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        return Regex.Replace(sql, @"\bint\s+identity\s*\(\s*\d+\s*,\s*\d+\s*\)\s+primary\s+key", "integer primary key autoincrement", RegexOptions.IgnoreCase);
    }

    static void Execute(SqliteConnection db, string sql, Tokens tokens, List<SqliteParameter> parameters = null)
    {
        using var cmd = db.CreateCommand();
        cmd.CommandText = Rewrite(sql);
        if (parameters != null) cmd.Parameters.AddRange(parameters);
        using var reader = cmd.ExecuteReader();
        do
        {
            if (reader.FieldCount == 0) continue;
            var types = new char[reader.FieldCount];
            for (int i = 0; i < types.Length; i++)
            {
                string decl = reader.GetDataTypeName(i).ToUpperInvariant();
                // Columns are typed only from the SQLite declared type name, so a BIGINT column is
                // sent as a 4-byte int and a DECIMAL column as text, unlike SQL Server, which
                // reports each column's real type.
                types[i] = decl.Contains("INT") ? 'i' : decl.Contains("DATE") || decl.Contains("TIME") ? 'd' : 's';
            }
            var rows = new List<object[]>();
            while (reader.Read())
            {
                var row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }
            tokens.ColMetadata(Enumerable.Range(0, types.Length).Select(reader.GetName).ToArray(), types);
            foreach (object[] row in rows) tokens.Row(row, types);
            tokens.Done(0x11, 0xC1, rows.Count);
        } while (reader.NextResult());
        int affected = reader.RecordsAffected;
        tokens.Done((ushort)(affected >= 0 ? 0x10 : 0), 0, Math.Max(affected, 0));
    }

    // 读一条完整的消息（可能分成多个 TDS 包）
    static byte[] Receive(Stream stream, out byte type)
    {
        var message = new MemoryStream();
        type = 0;
        while (true)
        {
            byte[] header = ReadExactly(stream, 8);
            if (header == null) return null;
            type = header[0];
            byte[] data = ReadExactly(stream, (header[2] << 8 | header[3]) - 8);
            if (data == null) return null;
            message.Write(data);
            if ((header[1] & 0x01) != 0) return message.ToArray();
        }
    }

    static byte[] ReadExactly(Stream stream, int count)
    {
        var buffer = new byte[count];
        for (int read = 0; read < count;)
        {
            int n = stream.Read(buffer, read, count - read);
            if (n == 0) return null;
            read += n;
        }
        return buffer;
    }

    // 以表格结果包（类型 4）答复，每包至多 4096 字节
    static void Send(Stream stream, byte[] payload)
    {
        int offset = 0;
        byte id = 1;
        do
        {
            int size = Math.Min(4088, payload.Length - offset);
            bool last = offset + size == payload.Length;
            int length = size + 8;
            stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 0, id++, 0 });
            stream.Write(payload, offset, size);
            offset += size;
        } while (offset < payload.Length);
    }
}

// TDS 令牌流
class Tokens
{
    readonly MemoryStream stream = new MemoryStream();
    readonly BinaryWriter w;

    public Tokens() { w = new BinaryWriter(stream); }

    public byte[] ToArray() => stream.ToArray();

    public void Write(byte[] bytes) => w.Write(bytes);

    void BVarchar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

    public void LoginAck()
    {
        const string name = "Microsoft SQL Server";
        w.Write((byte)0xAD);
        w.Write((ushort)(1 + 4 + 1 + name.Length * 2 + 4));
        w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0, 0, 4 }); // TDS 7.4
        BVarchar(name);
        w.Write(new byte[] { 12, 0, 0, 0 });
    }

    public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(3 + newValue.Length + oldValue.Length));
        w.Write(type);
        w.Write((byte)newValue.Length);
        w.Write(newValue);
        w.Write((byte)oldValue.Length);
        w.Write(oldValue);
    }

    public void Done(ushort status, ushort command, long count)
    {
        w.Write((byte)0xFD);
        w.Write(status);
        w.Write(command);
        w.Write(count);
    }

    public void Error(string message)
    {
        const string server = "SqlServer";
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
        w.Write(50000);
        w.Write((byte)1);
        w.Write((byte)16);
        w.Write((ushort)message.Length);
        w.Write(Encoding.Unicode.GetBytes(message));
        BVarchar(server);
        BVarchar("");
        w.Write(1);
    }

    // 列类型：i = int（INTN），d = datetime（DATETIMN），s = nvarchar(4000)
    public void ColMetadata(string[] names, char[] types)
    {
        w.Write((byte)0x81);
        w.Write((ushort)names.Length);
        for (int i = 0; i < names.Length; i++)
        {
            w.Write(0);
            w.Write((ushort)0x0001);
            if (types[i] == 'i') w.Write(new byte[] { 0x26, 4 });
            else if (types[i] == 'd') w.Write(new byte[] { 0x6F, 8 });
            else w.Write(new byte[] { 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 });
            BVarchar(names[i]);
        }
    }

    public void Row(object[] values, char[] types)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < values.Length; i++)
        {
            object v = values[i];
            if (types[i] == 's')
            {
                if (v == DBNull.Value) { w.Write((ushort)0xFFFF); continue; }
                byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                w.Write((ushort)text.Length);
                w.Write(text);
            }
            else if (v == DBNull.Value) w.Write((byte)0);
            else if (types[i] == 'i') { w.Write((byte)4); w.Write(Convert.ToInt32(v)); }
            else
            {
                DateTime t = v is string s ? DateTime.Parse(s, CultureInfo.InvariantCulture) : Convert.ToDateTime(v);
                w.Write((byte)8);
                w.Write((t.Date - new DateTime(1900, 1, 1)).Days);
                w.Write((uint)Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3));
            }
        }
    }
}
