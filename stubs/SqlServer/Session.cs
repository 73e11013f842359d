// Stand-in for Microsoft SQL Server (see Program.cs): one client connection. It logs in, then
// runs each batch statement by statement (variables, IF and BEGIN..END held here, everything else
// run by SQLite after translation), answers RPC and transaction-manager requests, and writes the
// results as SQL Server would.
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer;

sealed record Arg(string Name, SqlType Type, object Value);

sealed partial class Session
{
	public readonly Server Server;
	public readonly int Spid;
	public readonly TcpClient Client;
	readonly PacketStream packets;
	readonly TokenWriter tokens = new();
	public Database Database;
	public string User = "", Host = "";
	string loginDatabase;
	SqliteConnection conn;
	readonly HashSet<string> attached = new(StringComparer.OrdinalIgnoreCase);

	public Dictionary<string, (SqlType Type, object Value)> Variables = new();
	public readonly HashSet<string> IdentityInsert = new(StringComparer.OrdinalIgnoreCase);
	object identity = DBNull.Value;
	long rowCount, tranId;
	int tranCount;
	bool noCount, browse, fmtOnly, catalogChanged;

	public Session(Server server, TcpClient client, int spid)
	{
		Server = server;
		Client = client;
		Spid = spid;
		packets = new PacketStream(client.GetStream());
	}

	public void Run()
	{
		try
		{
			while (packets.Read(out byte type, out byte status, out byte[] data))
			{
				if (type == PacketStream.PreLogin) { packets.Write(PacketStream.Reply, PreLogin()); continue; }
				if (type == PacketStream.Login7) { if (!Login(data)) return; continue; }
				if ((status & 0x18) != 0) Reset((status & 0x10) != 0);
				switch (type)
				{
					case PacketStream.SqlBatch:
						var r = new TdsReader(data);
						r.Headers();
						Batch(Encoding.Unicode.GetString(data, r.Position, data.Length - r.Position));
						break;
					case PacketStream.Rpc: Rpc(data); break;
					case PacketStream.TransactionManager: TransactionManager(data); break;
					case PacketStream.Attention: tokens.Done(TokenWriter.Attn, 0, 0, 0xFD); break;
				}
				packets.Write(PacketStream.Reply, tokens.Take());
			}
		}
		catch (Exception e) when (e is IOException or ObjectDisposedException or SocketException) { }
		catch (Exception e)
		{
			Console.Error.WriteLine($"session {Spid}: {e}");
		}
		finally
		{
			if (tranCount > 0) Sql("ROLLBACK");
			conn?.Dispose();
			Server.Closed(this);
			Client.Dispose();
		}
	}

	// ---- login ----

	static byte[] PreLogin()
	{
		// options: VERSION, ENCRYPTION (2: not supported, so no TLS), INSTOPT, THREADID, MARS; then the data
		var data = new byte[] { 0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 4, 4, 0, 38, 0, 1, 0xFF,
			10, 50, 0x06, 0x40, 0, 0, 2, 0, 0, 0, 0, 0, 0 };
		return data;
	}

	bool Login(byte[] data)
	{
		var r = new TdsReader(data);
		int packetSize = BitConverter.ToInt32(data, 8);
		User = r.LoginField(40);
		Host = r.LoginField(36);
		int offset = BitConverter.ToUInt16(data, 44), length = BitConverter.ToUInt16(data, 46);
		var password = new byte[length * 2];
		for (int i = 0; i < password.Length; i++) // each byte: nibbles swapped, then XOR 0xA5
		{
			int b = data[offset + i] ^ 0xA5;
			password[i] = (byte)((b >> 4) | (b << 4));
		}
		string db = r.LoginField(68);
		loginDatabase = db == "" ? "master" : db;
		try
		{
			// Login requests that ask for integrated (Windows) authentication always fail here
			// with error 18452, whereas SQL Server accepts Windows authentication when it is set
			// up for it.
			if ((data[25] & 0x80) != 0)
				throw new SqlError(18452, "Login failed. The login is from an untrusted domain and cannot be used with Windows authentication.", 14);
			if (!Server.Accepts(User, Encoding.Unicode.GetString(password)))
				throw new SqlError(18456, $"Login failed for user '{User}'.", 14);
			var database = Server.Find(loginDatabase)
				?? throw new SqlError(4060, $"Cannot open database \"{loginDatabase}\" requested by the login. The login failed.", 11);
			Open(database);
		}
		catch (SqlError e)
		{
			Error(e);
			tokens.Done(TokenWriter.Error, 0, 0);
			packets.Write(PacketStream.Reply, tokens.Take());
			return false;
		}
		tokens.EnvChange(1, Database.Name, "master");
		tokens.Message(false, 5701, 0, $"Changed database context to '{Database.Name}'.", Server.Name);
		tokens.EnvChange(2, "us_english", "");
		tokens.EnvChange(7, SqlType.Collation, Array.Empty<byte>());
		packetSize = Math.Clamp(packetSize, 512, 32767);
		tokens.EnvChange(4, packetSize.ToString(), "4096");
		tokens.LoginAck("Microsoft SQL Server");
		tokens.Done(0, 0, 0);
		packets.Write(PacketStream.Reply, tokens.Take());
		packets.PacketSize = packetSize;
		return true;
	}

	/// <summary>The reset-connection bit of a pooled connection's next request.</summary>
	void Reset(bool keepTransaction)
	{
		if (!keepTransaction && tranCount > 0) { tranCount = 0; Sql("ROLLBACK"); }
		noCount = browse = fmtOnly = false;
		IdentityInsert.Clear();
		if (!Database.Name.Equals(loginDatabase, StringComparison.OrdinalIgnoreCase)) Open(Server.Find(loginDatabase) ?? Database);
		tokens.EnvChange(18, "", "");
	}

	void Open(Database database)
	{
		conn?.Dispose();
		attached.Clear();
		Database = database;
		conn = database.Connect(Functions);
	}

	/// <summary>ATTACHes another database (a three- or four-part name); returns the name SQLite knows it by.</summary>
	public string Attach(Database other)
	{
		string alias = "db_" + other.Name.ToLowerInvariant();
		if (attached.Add(alias)) Sql($"ATTACH DATABASE '{other.File.Replace("'", "''")}' AS [{alias}]");
		return alias;
	}

	// ---- requests ----

	void Batch(string text)
	{
		if (Server.Trace) Console.Error.WriteLine($"{Spid} batch: {text}");
		var after = new List<Match>(); // SqlClient's SET NO_BROWSETABLE/FMTONLY before and after a command
		for (Match m; (m = Regex.Match(text, @"^\s*SET\s+(NO_BROWSETABLE|FMTONLY)\s+(ON|OFF)\s*;?", RegexOptions.IgnoreCase)).Success; text = text[m.Length..])
			SetOption(m);
		for (Match m; (m = Regex.Match(text, @";?\s*SET\s+(NO_BROWSETABLE|FMTONLY)\s+(ON|OFF)\s*;?\s*$", RegexOptions.IgnoreCase)).Success; text = text[..m.Index])
			after.Insert(0, m);
		try
		{
			Variables = new();
			Script(text);
			tokens.Done(0, 0, 0);
		}
		catch (Exception e) when (e is not IOException)
		{
			Error(e);
			tokens.Done(TokenWriter.Error, 0, 0);
		}
		after.ForEach(SetOption);
	}

	void SetOption(Match m)
	{
		bool on = m.Groups[2].Value.Equals("ON", StringComparison.OrdinalIgnoreCase);
		if (m.Groups[1].Value.Equals("FMTONLY", StringComparison.OrdinalIgnoreCase)) fmtOnly = on;
		else browse = on;
	}

	void Script(string text)
	{
		var script = (TSqlScript)new TSql100Parser(true).Parse(new StringReader(text), out var errors);
		if (errors.Count > 0) throw new SqlError(102, errors[0].Message, 15);
		foreach (var batch in script.Batches)
			foreach (var st in batch.Statements) Execute(st);
	}

	void Rpc(byte[] data)
	{
		var r = new TdsReader(data);
		r.Headers();
		int length = r.UShort();
		string name = length == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "unsupported procedure") : r.Unicode(length);
		r.UShort();
		var args = new List<Arg>();
		while (!r.AtEnd)
		{
			int n = r.Byte();
			if (n is 0x80 or 0xFE or 0xFF) break; // next RPC of the request: not used by SqlClient here
			string pname = r.Unicode(n);
			r.Byte();
			var (type, value) = r.Parameter();
			args.Add(new Arg(pname, type, value));
		}
		Variables = new();
		tokens.InProc = true;
		if (Server.Trace) Console.Error.WriteLine($"{Spid} rpc {name}: {string.Join(", ", args.Select(a => $"{a.Name}={a.Value}"))}");
		try
		{
			tokens.ReturnStatus(Procedure(name, args));
			tokens.DoneProc(0);
		}
		catch (Exception e) when (e is not IOException)
		{
			Error(e);
			tokens.DoneProc(TokenWriter.Error);
		}
		finally
		{
			tokens.InProc = false;
		}
	}

	void TransactionManager(byte[] data)
	{
		var r = new TdsReader(data);
		r.Headers();
		try
		{
			switch (r.UShort())
			{
				case 5: Begin(); break;
				case 7: Commit(); break;
				case 8: Rollback(); break;
				default: throw new SqlError(8509, "The database stand-in has no distributed transactions (MS DTC).");
			}
			tokens.Done(0, 0, 0);
		}
		catch (Exception e) when (e is not IOException)
		{
			Error(e);
			tokens.Done(TokenWriter.Error, 0, 0);
		}
	}

	void Error(Exception e)
	{
		if (e is not SqlError || Server.Trace) Console.Error.WriteLine(e is SqlError x ? $"{Spid} error {x.Number}: {x.Message}" : $"{Spid} error: {e}");
		var error = e as SqlError ?? new SqlError(50000, "The database stand-in failed: " + e.Message);
		tokens.Message(true, error.Number, error.Class, error.Message, Server.Name);
	}

	// ---- transactions ----

	void Begin()
	{
		if (tranCount++ > 0) return;
		Sql("BEGIN IMMEDIATE");
		catalogChanged = false;
		tokens.EnvChange(8, BitConverter.GetBytes(++tranId), Array.Empty<byte>());
	}

	void Commit()
	{
		if (tranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
		if (--tranCount > 0) return;
		Sql("COMMIT");
		tokens.EnvChange(9, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
	}

	void Rollback()
	{
		if (tranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
		tranCount = 0;
		Sql("ROLLBACK");
		if (catalogChanged) Database.Load(conn);
		tokens.EnvChange(10, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
	}

	// ---- statements ----

	void Execute(TSqlStatement st)
	{
		try
		{
			ExecuteStatement(st);
		}
		catch (SqliteException e)
		{
			throw Map(e);
		}
	}

	void ExecuteStatement(TSqlStatement st)
	{
		switch (st)
		{
			case SelectStatement s: Select(s); break;
			case InsertStatement: Dml(st, TokenWriter.Insert); break;
			case UpdateStatement: Dml(st, TokenWriter.Update); break;
			case DeleteStatement: Dml(st, TokenWriter.Delete); break;
			case DeclareVariableStatement d:
				foreach (var v in d.Declarations)
				{
					var type = SqlType.From(v.DataType) ?? throw new SqlError(2715, $"Column, parameter, or variable #1: Cannot find data type {v.DataType.Name.BaseIdentifier.Value}.");
					Variables[v.VariableName.Value.ToLowerInvariant()] = (type, v.Value == null ? DBNull.Value : type.Convert(Eval(v.Value)));
				}
				break;
			case SetVariableStatement s:
				string name = s.Variable.Name.ToLowerInvariant();
				if (!Variables.TryGetValue(name, out var variable)) throw new SqlError(137, $"Must declare the scalar variable \"{s.Variable.Name}\".", 15);
				Variables[name] = (variable.Type, variable.Type.Convert(Eval(s.Expression)));
				rowCount = 1;
				break;
			case IfStatement i:
				if (Condition(i.Predicate)) Execute(i.ThenStatement);
				else if (i.ElseStatement != null) Execute(i.ElseStatement);
				break;
			case BeginEndBlockStatement b:
				foreach (var x in b.StatementList.Statements) Execute(x);
				break;
			case BeginTransactionStatement: Begin(); break;
			case CommitTransactionStatement: Commit(); break;
			// Any ROLLBACK, even one that names a savepoint, ends the whole transaction and sets
			// @@TRANCOUNT to zero in this stub, whereas SQL Server rolls back only to the named
			// savepoint and keeps the transaction open.
			case RollbackTransactionStatement: Rollback(); break;
			case UseStatement u: Use(u.DatabaseName.Value); break;
			case CreateDatabaseStatement c: Server.Create(c.DatabaseName.Value); break;
			case DropDatabaseStatement d:
				foreach (var n in d.Databases) Server.Drop(n.Value, this);
				break;
			case CreateTableStatement c: CreateTable(c); break;
			case AlterTableStatement a: AlterTable(a); break;
			case DropTableStatement d: DropTable(d); break;
			case CreateIndexStatement c: CreateIndex(c); break;
			case ExecuteStatement e: Exec(e); break;
			case PredicateSetStatement p:
				if (p.Options.HasFlag(SetOptions.NoCount)) noCount = p.IsOn;
				if (p.Options.HasFlag(SetOptions.FmtOnly)) fmtOnly = p.IsOn;
				break;
			case SetIdentityInsertStatement s:
				if (s.IsOn) IdentityInsert.Add(s.Table.BaseIdentifier.Value);
				else IdentityInsert.Remove(s.Table.BaseIdentifier.Value);
				break;
			case KillStatement k: Server.Kill(Convert.ToInt32(Eval(k.Parameter)), this); break;
			case PrintStatement p: tokens.Message(false, 0, 0, new SqlType("varchar", 8000).Convert(Eval(p.Expression)).ToString(), Server.Name); break;
			// Isolation-level, other SET ON/OFF options and SET commands are accepted but ignored
			// here, whereas SQL Server applies them to the session.
			case SetTransactionIsolationLevelStatement or SetOnOffStatement or SetCommandStatement: break;
			default: throw new SqlError(40000, $"The database stand-in does not run {st.GetType().Name}.");
		}
	}

	void Select(SelectStatement st)
	{
		var tr = new Translator(this, st);
		string sql = tr.Translate(st);
		if (tr.UsesDatabases) Server.FillDatabases(conn);
		var rows = Query(sql, tr, out string[] names);
		rowCount = rows.Count;
		if (tr.Assigned.Count > 0) // SELECT @v = ...: the last row's values
		{
			if (rows.Count > 0)
				for (int i = 0; i < tr.Assigned.Count; i++)
					Variables[tr.Assigned[i]] = (Variables[tr.Assigned[i]].Type, Variables[tr.Assigned[i]].Type.Convert(rows[^1][i]));
			return;
		}
		var columns = tr.Query(st.QueryExpression);
		if (columns == null || columns.Count != names.Length) columns = names.Select(n => new ResultColumn { Name = n }).ToList();
		for (int i = 0; i < columns.Count; i++) columns[i].Type ??= Guess(rows, i);
		if (browse) Keys(columns);
		Result(columns, rows);
	}

	/// <summary>COLMETADATA, the rows (values made into the columns' types), DONE with the count.</summary>
	void Result(List<ResultColumn> columns, List<object[]> rows)
	{
		foreach (var row in rows)
			for (int i = 0; i < columns.Count; i++)
				if ((row[i] = columns[i].Type.Convert(row[i])) is DBNull) columns[i].Nullable = true; // e.g. through an outer join
		tokens.ColMetadata(columns);
		if (browse) tokens.BrowseInfo(columns);
		if (fmtOnly) rows.Clear();
		foreach (var row in rows) tokens.Row(columns, row);
		tokens.Done((ushort)(TokenWriter.More | (noCount ? 0 : TokenWriter.Count)), TokenWriter.Select, rows.Count);
	}

	/// <summary>The type of a column the text did not tell, from SQLite's values.</summary>
	static SqlType Guess(List<object[]> rows, int i)
	{
		var values = rows.Select(r => r[i]).Where(v => v is not DBNull).ToList();
		var strings = values.OfType<string>().ToList();
		if (strings.Count > 0)
		{
			int n = Math.Max(1, strings.Max(s => s.Length));
			bool unicode = strings.Any(s => s.Any(ch => ch > 0xFF));
			return n > (unicode ? 4000 : 8000) ? new SqlType(unicode ? "ntext" : "text") : new SqlType(unicode ? "nvarchar" : "varchar", n);
		}
		if (values.Any(v => v is double)) return SqlType.Float;
		if (values.OfType<byte[]>().Any()) return new SqlType("varbinary", Math.Max(1, values.OfType<byte[]>().Max(b => b.Length)));
		return values.OfType<long>().Any(l => l is > int.MaxValue or < int.MinValue) ? SqlType.BigInt : SqlType.Int;
	}

	/// <summary>Browse mode: a table's key columns are keys when the result holds all of them.</summary>
	static void Keys(List<ResultColumn> columns)
	{
		foreach (var g in columns.Where(c => c.Table != null).GroupBy(c => c.Table))
		{
			var key = g.Key.Columns.Where(c => c.KeyOrder > 0).Select(c => c.Name).ToList();
			bool all = key.Count > 0 && key.All(k => g.Any(c => k.Equals(c.BaseName, StringComparison.OrdinalIgnoreCase)));
			foreach (var c in g) c.Key = all && key.Contains(c.BaseName, StringComparer.OrdinalIgnoreCase);
		}
	}

	void Dml(TSqlStatement st, ushort command)
	{
		var tr = new Translator(this, st);
		string sql = tr.Translate(st);
		if (fmtOnly) return;
		using var cmd = Command(sql, tr);
		int n = cmd.ExecuteNonQuery();
		if (n > 0 && tr.InsertTable?.Columns.Any(c => c.Identity) == true)
		{
			using var last = Command("SELECT last_insert_rowid()", null);
			identity = (decimal)(long)last.ExecuteScalar();
		}
		rowCount = n;
		tokens.Done((ushort)(TokenWriter.More | (noCount ? 0 : TokenWriter.Count)), command, n);
	}

	object Eval(ScalarExpression e)
	{
		var tr = new Translator(this, e);
		return Scalar("SELECT " + tr.Translate(e), tr);
	}

	bool Condition(BooleanExpression e)
	{
		var tr = new Translator(this, e);
		return Convert.ToInt64(Scalar("SELECT CASE WHEN " + tr.Translate(e) + " THEN 1 ELSE 0 END", tr)) == 1;
	}

	object Scalar(string sql, Translator tr)
	{
		var rows = Query(sql, tr, out _);
		return rows.Count == 0 ? DBNull.Value : rows[0][0];
	}

	List<object[]> Query(string sql, Translator tr, out string[] names)
	{
		using var cmd = Command(sql, tr);
		using var r = cmd.ExecuteReader();
		names = Enumerable.Range(0, r.FieldCount).Select(r.GetName).ToArray();
		var rows = new List<object[]>();
		while (r.Read())
		{
			var row = new object[r.FieldCount];
			r.GetValues(row);
			rows.Add(row);
		}
		return rows;
	}

	SqliteCommand Command(string sql, Translator tr)
	{
		var cmd = conn.CreateCommand();
		cmd.CommandText = sql;
		foreach (var name in tr?.Parameters ?? new HashSet<string>())
			cmd.Parameters.AddWithValue(name, ToSqlite(name.StartsWith("@__") ? Global(name[3..]) : Variables[name].Value));
		return cmd;
	}

	void Sql(string sql) => Database.Exec(conn, sql);

	/// <summary>A .NET value as SQLite keeps it: dates as ISO text, exact numbers as integers or reals.</summary>
	static object ToSqlite(object v) => v switch
	{
		bool b => b ? 1L : 0L,
		DateTime d => SqlType.DateText(d),
		decimal m => m == decimal.Truncate(m) && Math.Abs(m) < long.MaxValue ? (long)m : (double)m,
		Guid g => g.ToString().ToUpperInvariant(),
		float f => (double)f,
		null => DBNull.Value,
		_ => v,
	};

	object Global(string name) => name switch
	{
		"identity" => identity,
		"rowcount" => (int)rowCount,
		"trancount" => tranCount,
		"spid" => Spid,
		"error" => 0,
		"version" => Server.Version,
		"servername" => Server.Name,
		_ => DBNull.Value,
	};

	public SqlType GlobalType(string name) => name.TrimStart('@').ToLowerInvariant() switch
	{
		"identity" => SqlType.Identity,
		"rowcount" or "trancount" or "error" => SqlType.Int,
		"spid" => new SqlType("smallint"),
		"version" => new SqlType("nvarchar", 300),
		"servername" => SqlType.SysName,
		_ => null,
	};

	void Use(string name)
	{
		var db = Server.Find(name) ?? throw new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
		string old = Database.Name;
		Open(db);
		tokens.EnvChange(1, db.Name, old);
		tokens.Message(false, 5701, 0, $"Changed database context to '{db.Name}'.", Server.Name);
	}

	/// <summary>A SQLite error as SQL Server reports the same fault.</summary>
	static SqlError Map(SqliteException e)
	{
		string m = Regex.Match(e.Message, @"'(.*)'\.?$", RegexOptions.Singleline) is { Success: true } x ? x.Groups[1].Value : e.Message;
		string Name(string prefix) => m[prefix.Length..].Split('.')[^1].Trim();
		if (m.StartsWith("no such table: ")) return new SqlError(208, $"Invalid object name '{Name("no such table: ")}'.");
		if (m.StartsWith("no such column: ")) return new SqlError(207, $"Invalid column name '{Name("no such column: ")}'.");
		if (m.StartsWith("ambiguous column name: ")) return new SqlError(209, $"Ambiguous column name '{Name("ambiguous column name: ")}'.");
		if (m.StartsWith("no such function: ")) return new SqlError(195, $"'{Name("no such function: ")}' is not a recognized built-in function name.", 15);
		if (m.StartsWith("UNIQUE constraint failed: ") || m.StartsWith("PRIMARY KEY"))
			return new SqlError(2627, $"Violation of PRIMARY KEY constraint. Cannot insert duplicate key ({m}).", 14);
		if (m.StartsWith("NOT NULL constraint failed: "))
			return new SqlError(515, $"Cannot insert the value NULL into column '{Name("NOT NULL constraint failed: ")}'; column does not allow nulls.");
		if (m.Contains("values for") || m.Contains("values were supplied"))
			return new SqlError(213, "Column name or number of supplied values does not match table definition.");
		if (Regex.Match(m, "near \"(.*)\": syntax error") is { Success: true } s) return new SqlError(102, $"Incorrect syntax near '{s.Groups[1].Value}'.", 15);
		if (e.SqliteErrorCode is 5 or 6) return new SqlError(1222, "Lock request time out period exceeded.");
		return new SqlError(50000, m);
	}

	// ---- SQLite functions for T-SQL's ----

	void Functions(SqliteConnection c)
	{
		static string Text(object v) => v is double d ? d.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
		c.CreateFunction("LEN", (object v) => v is DBNull ? v : Text(v).TrimEnd(' ').Length);
		c.CreateFunction("DATALENGTH", (object v) => v is DBNull ? v : v is byte[] b ? b.Length : v is string s ? SqlType.Ansi.GetByteCount(s) : 8);
		c.CreateFunction("CHARINDEX", (object find, object s) => CharIndex(find, s, 1));
		c.CreateFunction("CHARINDEX", (object find, object s, long start) => CharIndex(find, s, start));
		c.CreateFunction("TSQL_RIGHT", (object v, long n) => v is DBNull ? v : Text(v)[Math.Max(0, Text(v).Length - (int)n)..]);
		c.CreateFunction("TSQL_DATETIME", (object v) => v is DBNull ? v : SqlType.DateText(SqlType.Date(v)));
		c.CreateFunction("TSQL_FLOATSTR", (object v) => v is DBNull ? v : FloatText(Convert.ToDouble(v, CultureInfo.InvariantCulture)));
		c.CreateFunction("GETDATE", () => SqlType.DateText(DateTime.Now));
		c.CreateFunction("DATEADD", (string part, long n, object d) => d is DBNull ? d : SqlType.DateText(DateAdd(part, n, SqlType.Date(d))));
		c.CreateFunction("NEWID", () => Guid.NewGuid().ToString().ToUpperInvariant());
		c.CreateFunction("DB_NAME", () => Database.Name);
		c.CreateFunction("OBJECT_ID", (string name) =>
		{
			string part = name.Split('.')[^1].Trim('[', ']');
			return Database.SystemTables.ContainsKey(part) ? -1 : (object)Database.Find(part)?.Id ?? DBNull.Value;
		});
		// ProductLevel and Edition are fixed strings here, and any property not listed gives NULL,
		// whereas SQL Server reports the level and edition of the running instance.
		c.CreateFunction("SERVERPROPERTY", (string name) => name.ToLowerInvariant() switch
		{
			"productversion" => Server.ProductVersion,
			"productlevel" => "RTM",
			"edition" => "Express Edition",
			"servername" or "machinename" => Server.Name,
			_ => (object)DBNull.Value,
		});
	}

	static object CharIndex(object find, object s, long start) => find is DBNull || s is DBNull ? DBNull.Value
		: (long)Convert.ToString(s, CultureInfo.InvariantCulture).IndexOf(Convert.ToString(find, CultureInfo.InvariantCulture),
			(int)Math.Clamp(start - 1, 0, Convert.ToString(s, CultureInfo.InvariantCulture).Length), StringComparison.OrdinalIgnoreCase) + 1;

	/// <summary>
	/// Dateparts not listed here, such as quarter, day or millisecond, all add days in this stub,
	/// whereas SQL Server adds quarters and milliseconds as such and rejects a datepart name it
	/// does not know.
	/// </summary>
	static DateTime DateAdd(string part, long n, DateTime d) => part.ToLowerInvariant() switch
	{
		"year" or "yy" or "yyyy" => d.AddYears((int)n),
		"month" or "mm" or "m" => d.AddMonths((int)n),
		"week" or "wk" or "ww" => d.AddDays(7 * n),
		"hour" or "hh" => d.AddHours(n),
		"minute" or "mi" or "n" => d.AddMinutes(n),
		"second" or "ss" or "s" => d.AddSeconds(n),
		_ => d.AddDays(n),
	};

	/// <summary>A float as CONVERT(varchar, float) writes it: six significant digits, e.g. 2.02305e+013.</summary>
	static string FloatText(double d)
	{
		string s = d.ToString("G6", CultureInfo.InvariantCulture);
		int e = s.IndexOf('E');
		return e < 0 ? s : s[..e] + "e" + s[e + 1] + s[(e + 2)..].PadLeft(3, '0');
	}
}
