// Stand-in for Microsoft SQL Server (see Program.cs): TDS 7.4 packets and tokens, as far as Mono's
// System.Data.SqlClient uses them.
using System.Text;

namespace SqlServer;

/// <summary>An error SQL Server would report: it goes back as an ERROR token.</summary>
sealed class SqlError : Exception
{
	public readonly int Number;
	public readonly byte Class;
	public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
}

/// <summary>Messages split into packets: 8-byte header (type, status, length, spid, id, window).</summary>
sealed class PacketStream
{
	public const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, TransactionManager = 14, Login7 = 16, PreLogin = 18;
	readonly Stream stream;
	public int PacketSize = 4096;
	byte packetId;

	public PacketStream(Stream stream) { this.stream = stream; }

	/// <summary>Reads one whole message; false when the client has gone.</summary>
	public bool Read(out byte type, out byte status, out byte[] data)
	{
		var body = new MemoryStream();
		type = status = 0;
		for (bool first = true; ; first = false)
		{
			var header = new byte[8];
			if (!Fill(header)) { data = null; return false; }
			var part = new byte[((header[2] << 8) | header[3]) - 8];
			if (!Fill(part)) { data = null; return false; }
			if (first) { type = header[0]; status = header[1]; }
			body.Write(part);
			if ((header[1] & 1) != 0) break;
		}
		data = body.ToArray();
		return true;
	}

	bool Fill(byte[] buffer)
	{
		try
		{
			stream.ReadExactly(buffer);
			return true;
		}
		catch (Exception e) when (e is EndOfStreamException or IOException)
		{
			return false;
		}
	}

	public void Write(byte type, byte[] data)
	{
		int max = PacketSize - 8, offset = 0;
		do
		{
			int n = Math.Min(max, data.Length - offset);
			bool last = offset + n == data.Length;
			var packet = new byte[n + 8];
			packet[0] = type;
			packet[1] = (byte)(last ? 1 : 0);
			packet[2] = (byte)((n + 8) >> 8);
			packet[3] = (byte)(n + 8);
			packet[6] = ++packetId;
			Array.Copy(data, offset, packet, 8, n);
			stream.Write(packet);
			offset += n;
		} while (offset < data.Length);
		stream.Flush();
	}
}

/// <summary>A result column: its name, type and, for browse mode, the base table and key flag.</summary>
sealed class ResultColumn
{
	public string Name;
	public SqlType Type;
	public bool Nullable = true, Identity, Key;
	public Table Table;      // base table the column comes from, if it is a plain column
	public string BaseName;  // its name there
}

/// <summary>The tokens of one response, written into a buffer and sent as one message.</summary>
sealed class TokenWriter
{
	public const ushort More = 1, Error = 2, Count = 0x10, Attn = 0x20;
	public const ushort Select = 0xC1, Insert = 0xC3, Delete = 0xC4, Update = 0xC5;
	readonly MemoryStream buffer = new();
	readonly BinaryWriter w;
	public bool InProc; // statements of an RPC end with DONEINPROC

	public TokenWriter() { w = new BinaryWriter(buffer, Encoding.Unicode); }

	public byte[] Take()
	{
		var data = buffer.ToArray();
		buffer.SetLength(0);
		return data;
	}

	void BVarchar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
	void UsVarchar(string s) { w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

	/// <summary>Writes a token whose body starts with its own 2-byte length.</summary>
	void Sized(byte token, Action body)
	{
		w.Write(token);
		long at = buffer.Position;
		w.Write((ushort)0);
		body();
		long end = buffer.Position;
		buffer.Position = at;
		w.Write((ushort)(end - at - 2));
		buffer.Position = end;
	}

	public void EnvChange(byte type, string newValue, string oldValue) =>
		Sized(0xE3, () => { w.Write(type); BVarchar(newValue); BVarchar(oldValue); });

	public void EnvChange(byte type, byte[] newValue, byte[] oldValue) =>
		Sized(0xE3, () => { w.Write(type); w.Write((byte)newValue.Length); w.Write(newValue); w.Write((byte)oldValue.Length); w.Write(oldValue); });

	public void Message(bool error, int number, byte cls, string text, string server, string proc = "", int line = 1) =>
		Sized(error ? (byte)0xAA : (byte)0xAB, () =>
		{
			w.Write(number); w.Write((byte)1); w.Write(cls);
			UsVarchar(text); BVarchar(server); BVarchar(proc); w.Write(line);
		});

	public void LoginAck(string program) =>
		Sized(0xAD, () =>
		{
			w.Write((byte)1);
			w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
			BVarchar(program);
			w.Write(new byte[] { 10, 50, 0x06, 0x40 }); // 10.50.1600
		});

	public void Done(ushort status, ushort command, long count, byte token = 0)
	{
		w.Write(token != 0 ? token : InProc ? (byte)0xFF : (byte)0xFD); w.Write(status); w.Write(command); w.Write(count);
	}

	public void DoneProc(ushort status) => Done(status, 0, 0, 0xFE);

	public void ReturnStatus(int value) { w.Write((byte)0x79); w.Write(value); }

	public void ColMetadata(IList<ResultColumn> columns)
	{
		w.Write((byte)0x81);
		w.Write((ushort)columns.Count);
		foreach (var c in columns)
		{
			w.Write(0); // user type
			// nullable, updateable (read-only for an identity, else unknown: SqlClient reads both bits only
			// as "unknown"), identity
			w.Write((ushort)((c.Nullable ? 1 : 0) | (c.Identity ? 0x10 : 2 << 2)));
			c.Type.WriteTypeInfo(w, c.Nullable);
			BVarchar(c.Name);
		}
	}

	/// <summary>Browse mode (SET NO_BROWSETABLE ON): the base tables and each column's table and key flag.</summary>
	public void BrowseInfo(IList<ResultColumn> columns)
	{
		var tables = columns.Where(c => c.Table != null).Select(c => c.Table).Distinct().ToList();
		Sized(0xA4, () =>
		{
			foreach (var t in tables) { w.Write((byte)1); UsVarchar(t.Name); }
		});
		Sized(0xA5, () =>
		{
			for (int i = 0; i < columns.Count; i++)
			{
				var c = columns[i];
				bool different = c.Table != null && c.BaseName != c.Name;
				w.Write((byte)(i + 1));
				w.Write((byte)(c.Table == null ? 0 : tables.IndexOf(c.Table) + 1));
				w.Write((byte)((c.Table == null ? 0x04 : 0) | (c.Key ? 0x08 : 0) | (different ? 0x20 : 0)));
				if (different) BVarchar(c.BaseName);
			}
		});
	}

	public void Row(IList<ResultColumn> columns, object[] values)
	{
		w.Write((byte)0xD1);
		for (int i = 0; i < columns.Count; i++) columns[i].Type.WriteValue(w, values[i], columns[i].Nullable);
	}
}

/// <summary>Reads the parts of a client's message (LOGIN7 fields, RPC names and parameters).</summary>
sealed class TdsReader
{
	readonly byte[] data;
	public int Position;

	public TdsReader(byte[] data, int position = 0) { this.data = data; Position = position; }

	public bool AtEnd => Position >= data.Length;
	public byte Byte() => data[Position++];
	public ushort UShort() { var v = BitConverter.ToUInt16(data, Position); Position += 2; return v; }
	public int Int() { var v = BitConverter.ToInt32(data, Position); Position += 4; return v; }
	public byte[] Bytes(int n) { var v = data[Position..(Position + n)]; Position += n; return v; }
	public string Unicode(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

	/// <summary>Skips ALL_HEADERS; returns the transaction descriptor it names.</summary>
	public long Headers()
	{
		int start = Position, total = Int();
		long descriptor = 0;
		while (Position < start + total)
		{
			int length = Int();
			if (UShort() == 2) descriptor = BitConverter.ToInt64(data, Position);
			Position += length - 6;
		}
		Position = start + total;
		return descriptor;
	}

	/// <summary>A LOGIN7 field given by its offset/length pair at the given place.</summary>
	public string LoginField(int at)
	{
		int offset = BitConverter.ToUInt16(data, at), length = BitConverter.ToUInt16(data, at + 2);
		return Encoding.Unicode.GetString(data, offset, length * 2);
	}

	/// <summary>Reads one RPC parameter value: TYPE_INFO, then the value. Returns (type, .NET value).</summary>
	public (SqlType, object) Parameter()
	{
		byte t = Byte();
		switch (t)
		{
			case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // INTN BITN FLTN MONEYN DATETIMN GUID
			{
				Byte();
				int n = Byte();
				if (n == 0) return (null, DBNull.Value);
				var b = Bytes(n);
				return t switch
				{
					0x26 => n switch { 1 => (new SqlType("tinyint"), b[0]), 2 => (new SqlType("smallint"), BitConverter.ToInt16(b)), 4 => (SqlType.Int, BitConverter.ToInt32(b)), _ => (SqlType.BigInt, BitConverter.ToInt64(b)) },
					0x68 => (SqlType.Bit, b[0] != 0),
					0x6D => n == 4 ? (new SqlType("real"), BitConverter.ToSingle(b)) : (SqlType.Float, BitConverter.ToDouble(b)),
					0x6E => (new SqlType("money"), (n == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m),
					0x6F => (SqlType.DateTime, n == 4
						? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
						: new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3))),
					_ => (new SqlType("uniqueidentifier"), new Guid(b)),
				};
			}
			case 0x6A: case 0x6C: // DECIMALN NUMERICN
			{
				Byte();
				byte precision = Byte(), scale = Byte();
				int n = Byte();
				var type = new SqlType(t == 0x6A ? "decimal" : "numeric", 0, precision, scale);
				if (n == 0) return (type, DBNull.Value);
				bool positive = Byte() == 1;
				var magnitude = new System.Numerics.BigInteger(Bytes(n - 1), isUnsigned: true);
				var value = (decimal)magnitude / (decimal)Math.Pow(10, scale);
				return (type, positive ? value : -value);
			}
			case 0x28: // DATEN
			{
				int n = Byte();
				if (n == 0) return (SqlType.DateTime, DBNull.Value);
				var b = Bytes(3);
				return (SqlType.DateTime, DateTime.MinValue.AddDays(b[0] | b[1] << 8 | b[2] << 16));
			}
			case 0x2A: // DATETIME2N: time in 10^-scale seconds, then the date
			{
				byte scale = Byte();
				int n = Byte();
				if (n == 0) return (SqlType.DateTime, DBNull.Value);
				var b = Bytes(n);
				long time = 0;
				for (int i = n - 4; i >= 0; i--) time = (time << 8) | b[i];
				int days = b[n - 3] | b[n - 2] << 8 | b[n - 1] << 16;
				return (SqlType.DateTime, DateTime.MinValue.AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale)));
			}
			case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD: // var/char, nvar/nchar, var/binary
			{
				int max = UShort();
				bool chars = t is not (0xA5 or 0xAD), unicode = t is 0xE7 or 0xEF;
				if (chars) Bytes(5);
				var type = new SqlType(t switch { 0xA7 => "varchar", 0xAF => "char", 0xE7 => "nvarchar", 0xEF => "nchar", 0xA5 => "varbinary", _ => "binary" },
					max == 0xFFFF ? -1 : unicode ? max / 2 : max);
				byte[] b;
				if (max == 0xFFFF) // PLP chunks
				{
					if (BitConverter.ToUInt64(data, Position) == ulong.MaxValue) { Position += 8; return (type, DBNull.Value); }
					Position += 8;
					var ms = new MemoryStream();
					for (int n; (n = Int()) != 0;) ms.Write(Bytes(n));
					b = ms.ToArray();
				}
				else
				{
					int n = UShort();
					if (n == 0xFFFF) return (type, DBNull.Value);
					b = Bytes(n);
				}
				return (type, !chars ? b : unicode ? Encoding.Unicode.GetString(b) : SqlType.Ansi.GetString(b));
			}
			case 0x23: case 0x63: case 0x22: // TEXT NTEXT IMAGE
			{
				Int();
				if (t != 0x22) Bytes(5);
				var type = new SqlType(t == 0x23 ? "text" : t == 0x63 ? "ntext" : "image");
				int n = Int();
				if (n == -1) return (type, DBNull.Value);
				var b = Bytes(n);
				return (type, t == 0x22 ? b : t == 0x63 ? Encoding.Unicode.GetString(b) : SqlType.Ansi.GetString(b));
			}
			case 0x1F: return (null, DBNull.Value); // NULLTYPE
			case 0x30: return (new SqlType("tinyint"), Byte());
			case 0x34: return (new SqlType("smallint"), (short)UShort());
			case 0x38: return (SqlType.Int, Int());
			case 0x7F: return (SqlType.BigInt, BitConverter.ToInt64(Bytes(8)));
			case 0x3E: return (SqlType.Float, BitConverter.ToDouble(Bytes(8)));
			case 0x32: return (SqlType.Bit, Byte() != 0);
		}
		throw new SqlError(8016, $"The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Type 0x{t:X2} is not supported.");
	}
}
