// Stand-in for Microsoft SQL Server (not the real server): the SQL Server data types that the DAL uses, with their
// TDS TYPE_INFO and value encodings (MS-TDS 2.2.5) and the plain .NET forms that the engine keeps and SQLite stores.
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Converts between declared or TDS-sent SQL Server types and the engine's long, double,
    /// decimal and string forms, and writes them back to the client; only the types named in Parse
    /// exist here.
    /// </summary>
    internal sealed class SqlType
    {
        /// <summary>Chinese_PRC_CI_AS: LCID 0x0804, ignore case, kana and width; its varchar code page is 936.</summary>
        public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };
        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        private static readonly DateTime BaseDate = new DateTime(1900, 1, 1);

        static SqlType()
        {
            System.Text.Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        public string Name;
        public int Length;           // characters of a string type, -1 for max
        public byte Precision, Scale;
        private byte[] collation = Collation;

        private SqlType(string name, int length = 0, byte precision = 0, byte scale = 0)
        {
            Name = name; Length = length; Precision = precision; Scale = scale;
        }

        public bool IsString => Name.Contains("char") || Name.Contains("text");
        private bool IsUnicode => Name.StartsWith("n");
        private bool IsMax => Length < 0 || Length > (IsUnicode ? 4000 : 8000);

        /// <summary>Parses a declared type such as int, nvarchar(50), decimal(18,2) or varchar(max).</summary>
        public static SqlType Parse(string declared)
        {
            string text = declared.Replace(" ", "").ToLowerInvariant();
            int paren = text.IndexOf('(');
            string name = paren < 0 ? text : text.Substring(0, paren);
            string[] args = paren < 0 ? new string[0] : text.Substring(paren + 1).TrimEnd(')').Split(',');
            switch (name)
            {
                case "integer": return new SqlType("int");
                case "decimal": case "numeric":
                    return new SqlType("decimal", 0, byte.Parse(args.Length > 0 ? args[0] : "18"), byte.Parse(args.Length > 1 ? args[1] : "0"));
                // money becomes decimal(19,4) and goes out as decimal, unlike SQL Server, which
                // keeps money as its own type.
                case "money": return new SqlType("decimal", 0, 19, 4);
                case "text": case "ntext": return new SqlType(name, -1);
                case "varchar": case "char": case "nvarchar": case "nchar":
                    return new SqlType(name, args.Length == 0 ? 1 : args[0] == "max" ? -1 : int.Parse(args[0]));
                case "tinyint": case "smallint": case "int": case "bigint": case "bit": case "float": case "real":
                case "datetime": case "smalldatetime": case "date": case "uniqueidentifier":
                    return new SqlType(name);
                default: throw new SqlError("Column, parameter, or variable: cannot find data type " + declared + ".");
            }
        }

        /// <summary>The type of a result column that no table declares, from the values SQLite gives.</summary>
        public static SqlType Infer(IEnumerable<object> values)
        {
            // Unlike SQL Server, which types a computed column from its expression, this guesses
            // from values: integers give int or bigint, doubles float, and anything else,
            // including an all-null column, nvarchar(max).
            object first = values.FirstOrDefault(v => v != null && v != DBNull.Value);
            if (first is long) return values.All(v => !(v is long l) || (l >= int.MinValue && l <= int.MaxValue)) ? new SqlType("int") : new SqlType("bigint");
            if (first is double) return new SqlType("float");
            return new SqlType("nvarchar", -1);
        }

        // ---- TDS TYPE_INFO and values sent by the client ----

        public static SqlType Read(TdsReader r)
        {
            byte token = r.Byte();
            switch (token)
            {
                case 0x26: byte size = r.Byte(); return new SqlType(size == 1 ? "tinyint" : size == 2 ? "smallint" : size == 4 ? "int" : "bigint");
                case 0x68: r.Byte(); return new SqlType("bit");
                case 0x6D: return new SqlType(r.Byte() == 4 ? "real" : "float");
                case 0x6A: case 0x6C: r.Byte(); return new SqlType("decimal", 0, r.Byte(), r.Byte());
                case 0x6F: return new SqlType(r.Byte() == 4 ? "smalldatetime" : "datetime");
                case 0x24: r.Byte(); return new SqlType("uniqueidentifier");
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        ushort max = r.UShort();
                        bool unicode = token >= 0xE7;
                        var t = new SqlType(unicode ? "nvarchar" : "varchar", max == 0xFFFF ? -1 : unicode ? max / 2 : max);
                        t.collation = r.Bytes(5);
                        return t;
                    }
                case 0x23: case 0x63:
                    {
                        r.UInt();
                        var t = new SqlType(token == 0x23 ? "text" : "ntext", -1);
                        t.collation = r.Bytes(5);
                        return t;
                    }
                default: throw new IOException("unsupported TDS parameter type 0x" + token.ToString("X2"));
            }
        }

        public object ReadValue(TdsReader r)
        {
            if (IsString)
            {
                byte[] bytes;
                if (Name.Contains("text"))
                {
                    uint length = r.UInt();
                    if (length == 0xFFFFFFFF) return null;
                    bytes = r.Bytes((int)length);
                }
                else if (IsMax)
                {
                    ulong total = r.ULong();
                    if (total == ulong.MaxValue) return null;
                    var plp = new MemoryStream();
                    for (uint chunk = r.UInt(); chunk != 0; chunk = r.UInt()) plp.Write(r.Bytes((int)chunk));
                    bytes = plp.ToArray();
                }
                else
                {
                    ushort length = r.UShort();
                    if (length == 0xFFFF) return null;
                    bytes = r.Bytes(length);
                }
                return Encoding(collation).GetString(bytes);
            }
            int len = r.Byte();
            if (len == 0) return null;
            byte[] b = r.Bytes(len);
            switch (Name)
            {
                case "real": return (double)BitConverter.ToSingle(b, 0);
                case "float": return BitConverter.ToDouble(b, 0);
                case "decimal":
                    {
                        var magnitude = new BigInteger(b.Skip(1).Concat(new byte[] { 0 }).ToArray());
                        decimal d = (decimal)magnitude / (decimal)BigInteger.Pow(10, Scale);
                        return b[0] == 1 ? d : -d;
                    }
                case "smalldatetime": return Format(BaseDate.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2)));
                case "datetime": return Format(BaseDate.AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0)));
                case "uniqueidentifier": return new Guid(b).ToString("D").ToUpperInvariant();
                default:
                    long value = 0;
                    for (int i = len - 1; i >= 0; i--) value = (value << 8) | b[i];
                    return len == 2 ? (short)value : len == 4 ? (int)value : value;
            }
        }

        private Encoding Encoding(byte[] coll)
        {
            if (IsUnicode) return System.Text.Encoding.Unicode;
            int lcid = coll[0] | (coll[1] << 8) | ((coll[2] & 0x0F) << 16);
            return System.Text.Encoding.GetEncoding(CultureInfo.GetCultureInfo(lcid).TextInfo.ANSICodePage);
        }

        private static string Format(DateTime d) => d.ToString(DateFormat, Invariant);

        // ---- the engine's forms: long, double, decimal, string (text, dates as yyyy-MM-dd HH:mm:ss.fff, GUIDs) ----

        /// <summary>Converts a value to this type as T-SQL converts on assignment; null stays null.</summary>
        public object Coerce(object v)
        {
            if (v == null || v == DBNull.Value) return null;
            switch (Name)
            {
                case "tinyint": case "smallint": case "int": case "bigint":
                    // No range check: 300 assigned to tinyint stays 300 here, where SQL Server
                    // raises an arithmetic overflow error.
                    return v is string s ? long.Parse(s.Trim(), Invariant) : (long)Math.Truncate(Convert.ToDecimal(v, Invariant));
                case "bit":
                    // Any string but 0 or false gives 1 here, where SQL Server fails on a string
                    // such as abc.
                    return v is string b ? (b.Trim() == "0" || b.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) ? 0L : 1L) : Convert.ToDecimal(v, Invariant) != 0 ? 1L : 0L;
                case "float": case "real": return Convert.ToDouble(v, Invariant);
                case "decimal": return Math.Round(Convert.ToDecimal(v, Invariant), Scale, MidpointRounding.AwayFromZero);
                case "datetime": case "smalldatetime": case "date":
                    // date keeps its time of day and datetime keeps exact milliseconds here,
                    // unlike SQL Server, which drops a date's time and rounds datetime to .000,
                    // .003 or .007.
                    return Format(v is DateTime dt ? dt : DateTime.Parse(Convert.ToString(v, Invariant), Invariant));
                case "uniqueidentifier": return Guid.Parse(Convert.ToString(v, Invariant)).ToString("D").ToUpperInvariant();
                // Declared string lengths are not enforced: a longer value is kept whole, where
                // SQL Server truncates it or raises an error.
                default: return v is double f ? f.ToString("R", Invariant) : Convert.ToString(v, Invariant);
            }
        }

        // ---- TDS TYPE_INFO and values sent to the client ----

        public void WriteTypeInfo(TdsWriter w)
        {
            switch (Name)
            {
                case "tinyint": w.Byte(0x26); w.Byte(1); break;
                case "smallint": w.Byte(0x26); w.Byte(2); break;
                case "int": w.Byte(0x26); w.Byte(4); break;
                case "bigint": w.Byte(0x26); w.Byte(8); break;
                case "bit": w.Byte(0x68); w.Byte(1); break;
                case "float": w.Byte(0x6D); w.Byte(8); break;
                case "real": w.Byte(0x6D); w.Byte(4); break;
                case "decimal": w.Byte(0x6A); w.Byte(DecimalLength); w.Byte(Precision); w.Byte(Scale); break;
                // date and smalldatetime go out as 8-byte datetime, unlike SQL Server, which sends
                // a date type and 4-byte smalldatetime.
                case "datetime": case "smalldatetime": case "date": w.Byte(0x6F); w.Byte(8); break;
                case "uniqueidentifier": w.Byte(0x24); w.Byte(16); break;
                default:
                    w.Byte(IsUnicode ? (byte)0xE7 : (byte)0xA7);
                    w.UShort(IsMax ? (ushort)0xFFFF : (ushort)(IsUnicode ? Length * 2 : Length));
                    w.Bytes(Collation);
                    break;
            }
        }

        private byte DecimalLength => (byte)(Precision <= 9 ? 5 : Precision <= 19 ? 9 : Precision <= 28 ? 13 : 17);

        public void WriteValue(TdsWriter w, object value)
        {
            object v = Coerce(value);
            if (IsString)
            {
                byte[] bytes = v == null ? null : Encoding(Collation).GetBytes((string)v);
                if (!IsMax)
                {
                    w.UShort(bytes == null ? (ushort)0xFFFF : (ushort)bytes.Length);
                    if (bytes != null) w.Bytes(bytes);
                    return;
                }
                if (bytes == null) { w.Long(-1); return; }
                w.Long(bytes.Length);
                if (bytes.Length > 0) { w.UInt((uint)bytes.Length); w.Bytes(bytes); }
                w.UInt(0);
                return;
            }
            if (v == null) { w.Byte(0); return; }
            switch (Name)
            {
                case "tinyint": w.Byte(1); w.Byte((byte)(long)v); break;
                case "smallint": w.Byte(2); w.Bytes(BitConverter.GetBytes((short)(long)v)); break;
                case "int": w.Byte(4); w.Int((int)(long)v); break;
                case "bigint": w.Byte(8); w.Long((long)v); break;
                case "bit": w.Byte(1); w.Byte((byte)(long)v); break;
                case "float": w.Byte(8); w.Bytes(BitConverter.GetBytes((double)v)); break;
                case "real": w.Byte(4); w.Bytes(BitConverter.GetBytes((float)(double)v)); break;
                case "decimal":
                    {
                        decimal d = (decimal)v;
                        byte[] magnitude = BigInteger.Abs(new BigInteger(d * (decimal)BigInteger.Pow(10, Scale))).ToByteArray();
                        w.Byte(DecimalLength); w.Byte(d < 0 ? (byte)0 : (byte)1);
                        for (int i = 0; i < DecimalLength - 1; i++) w.Byte(i < magnitude.Length ? magnitude[i] : (byte)0);
                        break;
                    }
                case "uniqueidentifier": w.Byte(16); w.Bytes(Guid.Parse((string)v).ToByteArray()); break;
                default:
                    {
                        DateTime d = DateTime.Parse((string)v, Invariant);
                        w.Byte(8); w.Int((d.Date - BaseDate).Days);
                        w.UInt((uint)Math.Min(25919999, Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3)));
                        break;
                    }
            }
        }
    }
}
