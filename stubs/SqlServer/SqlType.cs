// Stand-in for Microsoft SQL Server (see Program.cs): the SQL Server data types a column or an
// expression has, how SQLite's values are turned into them, and how they go on the wire (TDS).
using System.Globalization;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer;

/// <summary>A SQL Server type: Length counts characters (char types, -1 = max) or bytes.</summary>
sealed record SqlType(string Name, int Length = 0, byte Precision = 0, byte Scale = 0)
{
	public static readonly SqlType Int = new("int"), BigInt = new("bigint"), Float = new("float"), Bit = new("bit"),
		DateTime = new("datetime"), Identity = new("numeric", 0, 38, 0), SysName = new("nvarchar", 128);

	// SQL Server's type precedence, lowest first.
	static readonly string[] Order = { "binary", "varbinary", "char", "varchar", "nchar", "nvarchar", "uniqueidentifier",
		"image", "text", "ntext", "bit", "tinyint", "smallint", "int", "bigint", "smallmoney", "money", "decimal",
		"numeric", "real", "float", "smalldatetime", "datetime" };

	public static readonly Encoding Ansi, Ucs2 = Encoding.Unicode;
	/// <summary>SQL_Latin1_General_CP1_CI_AS: LCID 0x409, case-insensitive, sort id 52 (code page 1252).</summary>
	public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

	static SqlType()
	{
		Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
		Ansi = Encoding.GetEncoding(1252);
	}

	public bool IsString => Name is "char" or "varchar" or "nchar" or "nvarchar" or "text" or "ntext";
	public bool IsUnicode => Name is "nchar" or "nvarchar" or "ntext";
	public bool IsNumber => Array.IndexOf(Order, Name) is >= 10 and <= 20;
	public bool IsInteger => Name is "bit" or "tinyint" or "smallint" or "int" or "bigint";
	public bool IsLob => Name is "text" or "ntext" or "image";

	public static SqlType Higher(SqlType a, SqlType b)
	{
		if (a == null || b == null) return a ?? b;
		if (a.IsString && b.IsString && !a.IsLob && !b.IsLob)
			return new SqlType(a.IsUnicode || b.IsUnicode ? "nvarchar" : "varchar", a.Length < 0 || b.Length < 0 ? -1 : Math.Max(a.Length, b.Length));
		// Two types of the same name give a alone, so numeric(5,2) with numeric(10,0) gives
		// numeric(5,2) here, whereas SQL Server widens the result to numeric(12,2) to hold both.
		return Array.IndexOf(Order, a.Name) >= Array.IndexOf(Order, b.Name) ? a : b;
	}

	/// <summary>The type a T-SQL declaration names; null for a type the stand-in does not know.</summary>
	public static SqlType From(DataTypeReference d)
	{
		string name = d.Name.BaseIdentifier.Value.ToLowerInvariant();
		var args = (d as ParameterizedDataTypeReference)?.Parameters ?? new List<Literal>();
		int Arg(int i, int dflt) => args.Count <= i ? dflt : args[i] is MaxLiteral ? -1 : int.Parse(args[i].Value);
		switch (name)
		{
			case "sysname": return SysName;
			case "char": case "varchar": case "nchar": case "nvarchar": case "binary": case "varbinary":
				return new SqlType(name, Arg(0, 1));
			case "decimal": case "numeric": return new SqlType(name, 0, (byte)Arg(0, 18), (byte)Arg(1, 0));
			case "float": return new SqlType(Arg(0, 53) <= 24 ? "real" : "float");
			case "int": case "bigint": case "smallint": case "tinyint": case "bit": case "real": case "money":
			case "smallmoney": case "datetime": case "smalldatetime": case "text": case "ntext": case "image":
			case "uniqueidentifier":
				return new SqlType(name);
		}
		return null;
	}

	/// <summary>The declaration as T-SQL writes it, e.g. varchar(50); SQLite takes it as its column type.</summary>
	public string Declaration => Name switch
	{
		"char" or "varchar" or "nchar" or "nvarchar" or "binary" or "varbinary" => $"{Name}({(Length < 0 ? "max" : Length)})",
		"decimal" or "numeric" => $"{Name}({Precision},{Scale})",
		_ => Name,
	};

	/// <summary>syscolumns.xtype</summary>
	public int XType => Name switch
	{
		"image" => 34, "text" => 35, "uniqueidentifier" => 36, "tinyint" => 48, "smallint" => 52, "int" => 56,
		"smalldatetime" => 58, "real" => 59, "money" => 60, "datetime" => 61, "float" => 62, "ntext" => 99,
		"bit" => 104, "decimal" => 106, "numeric" => 108, "smallmoney" => 122, "bigint" => 127, "varbinary" => 165,
		"varchar" => 167, "binary" => 173, "char" => 175, "nvarchar" => 231, "nchar" => 239, _ => 0,
	};

	/// <summary>syscolumns.length: bytes.</summary>
	public int StorageLength => Name switch
	{
		"tinyint" or "bit" => 1, "smallint" => 2, "int" or "real" or "smallmoney" or "smalldatetime" => 4,
		"bigint" or "float" or "money" or "datetime" => 8, "text" or "ntext" or "image" or "uniqueidentifier" => 16,
		"decimal" or "numeric" => DecimalSize, "nchar" or "nvarchar" => Length < 0 ? -1 : Length * 2, _ => Length,
	};

	int DecimalSize => Precision <= 9 ? 5 : Precision <= 19 ? 9 : Precision <= 28 ? 13 : 17;

	/// <summary>Turns a value SQLite gave into this type's .NET value, as SQL Server converts.</summary>
	public object Convert(object v)
	{
		if (v == null || v is DBNull) return DBNull.Value;
		// A blank string becomes zero for every number type, decimal and numeric among them, and
		// 1900-01-01 for the date types; SQL Server does the same for int, float and dates but
		// raises a conversion error for decimal and numeric.
		if (v is string s && (IsNumber || Name is "datetime" or "smalldatetime") && s.Trim() == "") v = 0L;
		try
		{
			switch (Name)
			{
				// Integer truncates a string with a point, so '1.5' becomes 1, whereas SQL Server
				// fails to convert such a string to any integer type.
				case "int": return checked((int)Integer(v));
				case "smallint": return checked((short)Integer(v));
				case "tinyint": return checked((byte)Integer(v));
				case "bigint": return Integer(v);
				case "bit": return Integer(v) != 0;
				case "float": return Real(v);
				case "real": return (float)Real(v);
				// Only the scale is applied here, so a value outside money's or smallmoney's
				// range, or past the declared precision, passes, whereas SQL Server raises an
				// arithmetic overflow.
				case "money": case "smallmoney": return Math.Round(Dec(v), 4);
				case "decimal": case "numeric": return Math.Round(Dec(v), Scale);
				// Dates keep their full precision and any year here; SQL Server rounds
				// smalldatetime to the minute and datetime to 1/300 of a second, and rejects years
				// outside each type's range.
				case "datetime": case "smalldatetime": return Date(v);
				case "uniqueidentifier": return v is byte[] g ? new Guid(g) : Guid.Parse(v.ToString());
				case "binary": case "varbinary": case "image": return v as byte[] ?? Ansi.GetBytes(v.ToString());
			}
		}
		catch (OverflowException)
		{
			throw new SqlError(8115, $"Arithmetic overflow error converting expression to data type {Name}.");
		}
		catch (FormatException)
		{
			throw new SqlError(245, $"Conversion failed when converting the varchar value '{v}' to data type {Name}.");
		}
		// A string longer than the type's Length comes back whole here, whereas SQL Server cuts it
		// or raises a truncation error.
		return v switch
		{
			double d => d.ToString("R", CultureInfo.InvariantCulture),
			byte[] b => Ansi.GetString(b),
			_ => System.Convert.ToString(v, CultureInfo.InvariantCulture),
		};
	}

	static long Integer(object v) => v switch
	{
		long l => l,
		double d => checked((long)d),
		string s => s.Trim().Contains('.') ? checked((long)decimal.Parse(s, CultureInfo.InvariantCulture)) : long.Parse(s, CultureInfo.InvariantCulture),
		_ => System.Convert.ToInt64(v, CultureInfo.InvariantCulture),
	};

	static double Real(object v) => v is string s ? double.Parse(s, CultureInfo.InvariantCulture) : System.Convert.ToDouble(v, CultureInfo.InvariantCulture);

	static decimal Dec(object v) => v is string s ? decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture) : System.Convert.ToDecimal(v, CultureInfo.InvariantCulture);

	static readonly System.DateTime Base = new(1900, 1, 1);

	public static System.DateTime Date(object v) => v switch
	{
		string s => ParseDate(s) ?? throw new SqlError(241, "Conversion failed when converting date and/or time from character string."),
		_ => Base.AddDays(Real(v)),
	};

	public static System.DateTime? ParseDate(string s)
	{
		foreach (var c in new[] { CultureInfo.InvariantCulture, CultureInfo.GetCultureInfo("en-US"), CultureInfo.CurrentCulture })
			if (System.DateTime.TryParse(s, c, DateTimeStyles.None, out var d)) return d;
		return null;
	}

	/// <summary>How the stand-in keeps a date in SQLite: ISO text, which sorts and compares as dates do.</summary>
	public static string DateText(System.DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

	// ---- TDS: TYPE_INFO and values ----

	/// <summary>SqlClient takes a NOT NULL column of a fixed-size type as that type's fixed form,
	/// whose values have no length byte.</summary>
	byte FixedToken => Name switch
	{
		"tinyint" => 0x30, "smallint" => 0x34, "int" => 0x38, "bigint" => 0x7F, "bit" => 0x32, "real" => 0x3B, "float" => 0x3E,
		"money" => 0x3C, "smallmoney" => 0x7A, "datetime" => 0x3D, "smalldatetime" => 0x3A, _ => 0,
	};

	public void WriteTypeInfo(BinaryWriter w, bool nullable)
	{
		if (!nullable && FixedToken != 0)
		{
			w.Write(FixedToken);
			return;
		}
		switch (Name)
		{
			case "tinyint": case "smallint": case "int": case "bigint": w.Write((byte)0x26); w.Write((byte)StorageLength); break;
			case "bit": w.Write((byte)0x68); w.Write((byte)1); break;
			case "real": case "float": w.Write((byte)0x6D); w.Write((byte)StorageLength); break;
			case "smallmoney": case "money": w.Write((byte)0x6E); w.Write((byte)StorageLength); break;
			case "smalldatetime": case "datetime": w.Write((byte)0x6F); w.Write((byte)StorageLength); break;
			case "decimal": case "numeric":
				w.Write((byte)(Name == "decimal" ? 0x6A : 0x6C)); w.Write((byte)DecimalSize); w.Write(Precision); w.Write(Scale); break;
			case "uniqueidentifier": w.Write((byte)0x24); w.Write((byte)16); break;
			case "char": case "varchar": case "nchar": case "nvarchar":
				w.Write(Name switch { "char" => (byte)0xAF, "varchar" => (byte)0xA7, "nchar" => (byte)0xEF, _ => (byte)0xE7 });
				w.Write((ushort)(Length < 0 ? 0xFFFF : StorageLength)); w.Write(Collation); break;
			case "binary": case "varbinary":
				w.Write((byte)(Name == "binary" ? 0xAD : 0xA5)); w.Write((ushort)(Length < 0 ? 0xFFFF : Length)); break;
			default: // text, ntext, image: a table name of no parts follows
				w.Write(Name switch { "text" => (byte)0x23, "ntext" => (byte)0x63, _ => (byte)0x22 });
				w.Write(int.MaxValue);
				if (Name != "image") w.Write(Collation);
				w.Write((byte)0);
				break;
		}
	}

	/// <summary>Writes a value already made by Convert (or DBNull).</summary>
	public void WriteValue(BinaryWriter w, object v, bool nullable)
	{
		bool isNull = v is DBNull;
		if (IsLob)
		{
			if (isNull) { w.Write((byte)0); return; }
			w.Write((byte)16); w.Write(new byte[16]); w.Write(new byte[8]); // text pointer and timestamp
			byte[] data = Bytes(v);
			w.Write(data.Length); w.Write(data);
			return;
		}
		if (IsString || Name is "binary" or "varbinary")
		{
			byte[] data = isNull ? null : Bytes(v);
			if (Length >= 0)
			{
				if (isNull) { w.Write((ushort)0xFFFF); return; }
				w.Write((ushort)data.Length); w.Write(data);
				return;
			}
			if (isNull) { w.Write(ulong.MaxValue); return; } // PLP: total length, chunks, terminator
			w.Write((ulong)data.Length);
			if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
			w.Write(0);
			return;
		}
		if (isNull) { w.Write((byte)0); return; }
		if (nullable || FixedToken == 0) w.Write((byte)StorageLength); // the length byte
		switch (Name)
		{
			case "tinyint": w.Write((byte)v); break;
			case "smallint": w.Write((short)v); break;
			case "int": w.Write((int)v); break;
			case "bigint": w.Write((long)v); break;
			case "bit": w.Write((byte)((bool)v ? 1 : 0)); break;
			case "real": w.Write((float)v); break;
			case "float": w.Write((double)v); break;
			case "smallmoney": w.Write((int)((decimal)v * 10000)); break;
			case "money":
				long m = (long)((decimal)v * 10000);
				w.Write((int)(m >> 32)); w.Write((uint)m); break;
			case "datetime":
				var d = (System.DateTime)v;
				w.Write((d.Date - Base).Days); w.Write((uint)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3)); break;
			case "smalldatetime":
				var sd = (System.DateTime)v;
				w.Write((ushort)(sd.Date - Base).Days); w.Write((ushort)sd.TimeOfDay.TotalMinutes); break;
			case "uniqueidentifier": w.Write(((Guid)v).ToByteArray()); break;
			default: // decimal, numeric: sign, then the scaled integer, little-endian
				var scaled = System.Numerics.BigInteger.Abs(new System.Numerics.BigInteger((decimal)v * (decimal)Math.Pow(10, Scale)));
				var bytes = new byte[DecimalSize - 1];
				scaled.TryWriteBytes(bytes, out _, isUnsigned: true);
				w.Write((byte)((decimal)v < 0 ? 0 : 1)); w.Write(bytes);
				break;
		}
	}

	byte[] Bytes(object v) => v as byte[] ?? (IsUnicode ? Ucs2 : Ansi).GetBytes((string)v);
}
