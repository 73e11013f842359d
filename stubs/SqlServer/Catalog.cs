// Stand-in for Microsoft SQL Server (see Program.cs): the catalog of each database. SQL Server's
// declared types, identities, keys and defaults are kept in two tables of the database's own
// SQLite file (__objects, __columns), from which sysobjects, syscolumns and sysconstraints are
// views; every table's SQLite definition is made from its catalog entry.
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer;

sealed class Column
{
	public string Name;
	public SqlType Type;
	public bool Nullable = true, Identity;
	public long Seed = 1, Increment = 1;
	public string Default, DefaultName; // the default constraint: T-SQL expression and name
	public int KeyOrder;                // place in the primary key, 0 if not in it

	public Column Clone() => (Column)MemberwiseClone();
}

sealed class Table
{
	public int Id;
	public string Name, KeyName;
	public List<Column> Columns = new();

	public Column Find(string name) => Columns.Find(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));

	public Table Clone() => new() { Id = Id, Name = Name, KeyName = KeyName, Columns = Columns.Select(c => c.Clone()).ToList() };
}

/// <summary>One database: a SQLite file and its catalog (cached, shared by the sessions).</summary>
sealed class Database
{
	public readonly string Name, File;
	readonly Dictionary<string, Table> tables = new(StringComparer.OrdinalIgnoreCase);
	bool loaded;

	/// <summary>
	/// In the views below, every object shows the same fixed crdate, where SQL Server's sysobjects
	/// gives each object its own creation time.
	/// </summary>
	const string Meta = @"
CREATE TABLE IF NOT EXISTS __objects(id INTEGER PRIMARY KEY, name TEXT COLLATE NOCASE, xtype TEXT, parent INTEGER, colid INTEGER, definition TEXT);
CREATE TABLE IF NOT EXISTS __columns(tblid INTEGER, colid INTEGER, name TEXT COLLATE NOCASE, type TEXT, length INTEGER, prec INTEGER,
	scale INTEGER, nullable INTEGER, ident INTEGER, seed INTEGER, incr INTEGER, keyord INTEGER, xtype INTEGER, bytes INTEGER);";

	// The system views, per connection; their T-SQL types are declared in SystemTables below.
	const string Views = @"
CREATE TEMP VIEW sysobjects AS SELECT name, id, xtype, xtype AS type, 1 AS uid, IFNULL(parent, 0) AS parent_obj, 0 AS status, '2000-01-01 00:00:00.000' AS crdate FROM __objects;
CREATE TEMP VIEW syscolumns AS SELECT c.name, c.tblid AS id, c.xtype, c.xtype AS xusertype, c.bytes AS length, c.colid, IFNULL(d.id, 0) AS cdefault,
	c.nullable AS isnullable, c.prec, c.scale FROM __columns c LEFT JOIN __objects d ON d.xtype = 'D' AND d.parent = c.tblid AND d.colid = c.colid;
CREATE TEMP VIEW sysconstraints AS SELECT id AS constid, parent AS id, IFNULL(colid, 0) AS colid, 0 AS status FROM __objects WHERE xtype <> 'U';
CREATE TEMP VIEW INFORMATION_SCHEMA_TABLES AS SELECT db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, 'BASE TABLE' AS TABLE_TYPE FROM __objects WHERE xtype = 'U';
CREATE TEMP VIEW INFORMATION_SCHEMA_COLUMNS AS SELECT db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, t.name AS TABLE_NAME, c.name AS COLUMN_NAME,
	c.colid AS ORDINAL_POSITION, CASE c.nullable WHEN 1 THEN 'YES' ELSE 'NO' END AS IS_NULLABLE, c.type AS DATA_TYPE,
	CASE WHEN c.type LIKE '%char' THEN c.length END AS CHARACTER_MAXIMUM_LENGTH FROM __columns c JOIN __objects t ON t.id = c.tblid;
CREATE TEMP TABLE sysdatabases(name TEXT COLLATE NOCASE, dbid INTEGER, crdate TEXT, database_id INTEGER, create_date TEXT);";

	/// <summary>The system views' columns as SQL Server types them.</summary>
	public static readonly Dictionary<string, Table> SystemTables = new(StringComparer.OrdinalIgnoreCase);

	static Database()
	{
		const string ddl = @"
CREATE TABLE sysobjects (name sysname, id int, xtype char(2), type char(2), uid smallint, parent_obj int, status int, crdate datetime)
CREATE TABLE syscolumns (name sysname, id int, xtype tinyint, xusertype smallint, length smallint, colid smallint, cdefault int, isnullable int, prec smallint, scale int)
CREATE TABLE sysconstraints (constid int, id int, colid smallint, status int)
CREATE TABLE sysdatabases (name sysname, dbid smallint, crdate datetime, database_id int, create_date datetime)
CREATE TABLE INFORMATION_SCHEMA_TABLES (TABLE_CATALOG sysname, TABLE_SCHEMA sysname, TABLE_NAME sysname, TABLE_TYPE varchar(10))
CREATE TABLE INFORMATION_SCHEMA_COLUMNS (TABLE_CATALOG sysname, TABLE_SCHEMA sysname, TABLE_NAME sysname, COLUMN_NAME sysname, ORDINAL_POSITION int,
	IS_NULLABLE varchar(3), DATA_TYPE sysname, CHARACTER_MAXIMUM_LENGTH int)";
		var script = (TSqlScript)new TSql100Parser(true).Parse(new StringReader(ddl), out _);
		foreach (CreateTableStatement s in script.Batches[0].Statements)
			SystemTables[s.SchemaObjectName.BaseIdentifier.Value] = new Table
			{
				Name = s.SchemaObjectName.BaseIdentifier.Value,
				Columns = s.Definition.ColumnDefinitions.Select(c => new Column { Name = c.ColumnIdentifier.Value, Type = SqlType.From(c.DataType) }).ToList(),
			};
	}

	public Database(string name, string file)
	{
		Name = name;
		File = file;
	}

	/// <summary>Opens a connection: WAL (readers don't block the writer), the system views.</summary>
	public SqliteConnection Connect(Action<SqliteConnection> functions)
	{
		var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = File, Pooling = false }.ToString());
		c.Open();
		functions(c);
		Exec(c, "PRAGMA journal_mode=WAL; PRAGMA synchronous=NORMAL; PRAGMA busy_timeout=20000;" + Meta + Views);
		lock (tables)
			if (!loaded) Load(c);
		return c;
	}

	public static int Exec(SqliteConnection c, string sql, params (string, object)[] args)
	{
		using var cmd = c.CreateCommand();
		cmd.CommandText = sql;
		foreach (var (name, value) in args) cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
		return cmd.ExecuteNonQuery();
	}

	static List<object[]> Rows(SqliteConnection c, string sql)
	{
		using var cmd = c.CreateCommand();
		cmd.CommandText = sql;
		using var r = cmd.ExecuteReader();
		var rows = new List<object[]>();
		while (r.Read())
		{
			var v = new object[r.FieldCount];
			r.GetValues(v);
			rows.Add(v);
		}
		return rows;
	}

	public Table Find(string name)
	{
		lock (tables) return tables.GetValueOrDefault(name);
	}

	/// <summary>Reads the catalog from the file again (at start, and after a rolled-back change).</summary>
	public void Load(SqliteConnection c)
	{
		lock (tables)
		{
			tables.Clear();
			foreach (var o in Rows(c, "SELECT id, name FROM __objects WHERE xtype = 'U'"))
				tables[(string)o[1]] = new Table { Id = (int)(long)o[0], Name = (string)o[1] };
			var byId = tables.Values.ToDictionary(t => t.Id);
			foreach (var r in Rows(c, "SELECT tblid, name, type, length, prec, scale, nullable, ident, seed, incr, keyord FROM __columns ORDER BY tblid, colid"))
				byId[(int)(long)r[0]].Columns.Add(new Column
				{
					Name = (string)r[1],
					Type = new SqlType((string)r[2], (int)(long)r[3], (byte)(long)r[4], (byte)(long)r[5]),
					Nullable = (long)r[6] != 0, Identity = (long)r[7] != 0, Seed = (long)r[8], Increment = (long)r[9], KeyOrder = (int)(long)r[10],
				});
			foreach (var o in Rows(c, "SELECT parent, colid, name, xtype, definition FROM __objects WHERE xtype IN ('D', 'PK')"))
			{
				var t = byId[(int)(long)o[0]];
				if ((string)o[3] == "PK") t.KeyName = (string)o[2];
				else
				{
					var col = t.Columns[(int)(long)o[1] - 1];
					col.DefaultName = (string)o[2];
					col.Default = (string)o[4];
				}
			}
			loaded = true;
		}
	}

	/// <summary>Writes a table's catalog rows (new or changed table) and caches it.</summary>
	public void Save(SqliteConnection c, Table t, string oldName = null)
	{
		if (t.Id == 0)
		{
			using var cmd = c.CreateCommand();
			cmd.CommandText = "SELECT IFNULL(MAX(id), 0) + 1 FROM __objects";
			t.Id = (int)(long)cmd.ExecuteScalar();
		}
		Exec(c, "DELETE FROM __objects WHERE id = @id OR parent = @id; DELETE FROM __columns WHERE tblid = @id", ("@id", t.Id));
		Exec(c, "INSERT INTO __objects (id, name, xtype) VALUES (@id, @name, 'U')", ("@id", t.Id), ("@name", t.Name));
		if (t.Columns.Any(x => x.KeyOrder > 0))
			Exec(c, "INSERT INTO __objects (name, xtype, parent) VALUES (@name, 'PK', @id)", ("@name", t.KeyName), ("@id", t.Id));
		for (int i = 0; i < t.Columns.Count; i++)
		{
			var col = t.Columns[i];
			Exec(c, "INSERT INTO __columns VALUES (@t, @i, @name, @type, @len, @prec, @scale, @null, @ident, @seed, @incr, @key, @xtype, @bytes)",
				("@t", t.Id), ("@i", i + 1), ("@name", col.Name), ("@type", col.Type.Name), ("@len", col.Type.Length), ("@prec", col.Type.Precision),
				("@scale", col.Type.Scale), ("@null", col.Nullable), ("@ident", col.Identity), ("@seed", col.Seed), ("@incr", col.Increment),
				("@key", col.KeyOrder), ("@xtype", col.Type.XType), ("@bytes", col.Type.StorageLength));
			if (col.Default != null)
				Exec(c, "INSERT INTO __objects (name, xtype, parent, colid, definition) VALUES (@name, 'D', @t, @i, @def)",
					("@name", col.DefaultName), ("@t", t.Id), ("@i", i + 1), ("@def", col.Default));
		}
		lock (tables)
		{
			if (oldName != null) tables.Remove(oldName);
			tables[t.Name] = t;
		}
	}

	public void Remove(SqliteConnection c, Table t)
	{
		Exec(c, "DELETE FROM __objects WHERE id = @id OR parent = @id; DELETE FROM __columns WHERE tblid = @id", ("@id", t.Id));
		lock (tables) tables.Remove(t.Name);
	}

	/// <summary>SQLite's CREATE TABLE for a catalog entry: the declared type gives SQLite's affinity,
	/// text compares case-insensitively, an identity is SQLite's AUTOINCREMENT key.</summary>
	public static string CreateSql(Table t, string name, Func<string, string> defaultSql)
	{
		var identity = t.Columns.Find(c => c.Identity);
		// An identity becomes SQLite's INTEGER AUTOINCREMENT key, so it is 64-bit whatever its
		// declared type and always steps by 1, where SQL Server steps by the declared increment;
		// Increment is not used here. A primary key on other columns is then written as a UNIQUE
		// constraint.
		var parts = t.Columns.Select(c => c == identity
			? $"[{c.Name}] INTEGER PRIMARY KEY AUTOINCREMENT"
			: $"[{c.Name}] {c.Type.Declaration}{(c.Type.IsString ? " COLLATE NOCASE" : "")}{(c.Nullable ? "" : " NOT NULL")}"
				+ (c.Default == null ? "" : $" DEFAULT ({defaultSql(c.Default)})")).ToList();
		var key = t.Columns.Where(c => c.KeyOrder > 0).OrderBy(c => c.KeyOrder).ToList();
		if (key.Count > 0 && !(key.Count == 1 && key[0] == identity))
			parts.Add((identity == null ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", key.Select(c => $"[{c.Name}]")) + ")");
		return $"CREATE TABLE [{name}] ({string.Join(", ", parts)})";
	}

	/// <summary>Makes the SQLite table anew from a changed catalog entry, copying the rows (SQLite's
	/// way to change a table); copy gives each new column's value from the old row.</summary>
	public void Rebuild(SqliteConnection c, Table old, Table t, Func<Column, string> copy, Func<string, string> defaultSql)
	{
		var indexes = Rows(c, $"SELECT sql FROM sqlite_master WHERE type = 'index' AND tbl_name = '{old.Name}' AND sql IS NOT NULL");
		var seq = Rows(c, $"SELECT seq FROM sqlite_sequence WHERE name = '{old.Name}'");
		Exec(c, CreateSql(t, "__rebuild", defaultSql));
		Exec(c, $"INSERT INTO [__rebuild] ({string.Join(", ", t.Columns.Select(x => $"[{x.Name}]"))}) SELECT {string.Join(", ", t.Columns.Select(copy))} FROM [{old.Name}]");
		Exec(c, $"DROP TABLE [{old.Name}]");
		Exec(c, $"ALTER TABLE [__rebuild] RENAME TO [{t.Name}]");
		foreach (var ix in indexes) Exec(c, (string)ix[0]);
		if (seq.Count > 0 && t.Columns.Any(x => x.Identity))
			Exec(c, "UPDATE sqlite_sequence SET seq = MAX(seq, @seq) WHERE name = @name", ("@seq", seq[0][0]), ("@name", t.Name));
		Save(c, t, old.Name);
	}
}
