// Stand-in for Microsoft SQL Server (see Program.cs): CREATE/ALTER/DROP TABLE kept in the
// catalog (SQLite's table is made anew from it), and the procedures the program calls.
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer;

sealed partial class Session
{
	static string Text(TSqlFragment f) =>
		string.Concat(Enumerable.Range(f.FirstTokenIndex, f.LastTokenIndex - f.FirstTokenIndex + 1).Select(i => f.ScriptTokenStream[i].Text));

	/// <summary>A default's T-SQL expression as SQLite's.</summary>
	string DefaultSql(string tsql)
	{
		var e = new TSql100Parser(true).ParseExpression(new StringReader(tsql), out var errors);
		if (errors.Count > 0) throw new SqlError(102, errors[0].Message, 15);
		return new Translator(this, e).Translate(e);
	}

	/// <summary>Runs a change of SQLite's tables and the catalog as one unit.</summary>
	void Ddl(Action change)
	{
		Sql("SAVEPOINT ddl");
		try
		{
			change();
			Sql("RELEASE ddl");
			catalogChanged = true;
		}
		catch
		{
			Sql("ROLLBACK TO ddl; RELEASE ddl");
			Database.Load(conn);
			throw;
		}
	}

	void CreateTable(CreateTableStatement st)
	{
		string name = st.SchemaObjectName.BaseIdentifier.Value;
		if (Database.Find(name) != null) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
		var t = new Table { Name = name };
		foreach (var c in st.Definition.ColumnDefinitions) AddColumn(t, c);
		foreach (var c in st.Definition.TableConstraints) AddConstraint(t, c);
		Ddl(() =>
		{
			Sql(Database.CreateSql(t, name, DefaultSql));
			if (t.Columns.Find(c => c.Identity) is { Seed: not 1 } identityColumn)
				Database.Exec(conn, "INSERT INTO sqlite_sequence (name, seq) VALUES (@n, @s)", ("@n", name), ("@s", identityColumn.Seed - 1));
			Database.Save(conn, t);
		});
	}

	void AddColumn(Table t, ColumnDefinition d)
	{
		string name = d.ColumnIdentifier.Value;
		if (t.Find(name) != null)
			throw new SqlError(2705, $"Column names in each table must be unique. Column name '{name}' in table '{t.Name}' is specified more than once.");
		var c = new Column
		{
			Name = name,
			Type = SqlType.From(d.DataType) ?? throw new SqlError(2715, $"Column, parameter, or variable #{t.Columns.Count + 1}: Cannot find data type {d.DataType.Name.BaseIdentifier.Value}."),
		};
		if (d.IdentityOptions is { } identity)
		{
			c.Identity = true;
			c.Nullable = false;
			// Only the seed is read, so the increment stays 1 whatever IDENTITY(seed, increment)
			// declares, where SQL Server steps by the declared increment.
			if (identity.IdentitySeed != null) c.Seed = long.Parse(Text(identity.IdentitySeed).Trim('(', ')', ' '));
		}
		t.Columns.Add(c);
		if (d.DefaultConstraint != null) AddConstraint(t, d.DefaultConstraint, c);
		// Column constraints other than NULL, NOT NULL and PRIMARY KEY are passed over, so a
		// column-level UNIQUE, CHECK or REFERENCES clause has no effect here, unlike SQL Server.
		foreach (var k in d.Constraints)
			if (k is NullableConstraintDefinition n) c.Nullable = n.Nullable;
			else if (k is UniqueConstraintDefinition { IsPrimaryKey: true } key) SetKey(t, key, new[] { c });
	}

	void AddConstraint(Table t, ConstraintDefinition k, Column column = null)
	{
		// Only DEFAULT and PRIMARY KEY constraints are kept; UNIQUE, CHECK and FOREIGN KEY
		// constraints fall through the switch and are not enforced, while SQL Server enforces
		// them.
		switch (k)
		{
			case DefaultConstraintDefinition d:
				var c = column ?? t.Find(d.Column.Value) ?? throw new SqlError(1752, $"Column '{d.Column.Value}' in table '{t.Name}' is invalid for creating a default constraint.");
				if (c.Default != null) throw new SqlError(1781, "Column already has a DEFAULT bound to it.");
				c.Default = Text(d.Expression);
				c.DefaultName = d.ConstraintIdentifier?.Value ?? $"DF__{Cut(t.Name)}__{Cut(c.Name)}__{Random.Shared.Next():X8}";
				break;
			case UniqueConstraintDefinition { IsPrimaryKey: true } u:
				SetKey(t, u, u.Columns.Select(x => t.Find(x.Column.MultiPartIdentifier.Identifiers[^1].Value)
					?? throw new SqlError(1911, $"Column name '{x.Column.MultiPartIdentifier.Identifiers[^1].Value}' does not exist in the target table or view.")).ToList());
				break;
		}
	}

	static string Cut(string s) => s.Length > 9 ? s[..9] : s;

	static void SetKey(Table t, UniqueConstraintDefinition u, IList<Column> columns)
	{
		if (t.Columns.Any(c => c.KeyOrder > 0)) throw new SqlError(1779, $"Table '{t.Name}' already has a primary key defined on it.");
		for (int i = 0; i < columns.Count; i++)
		{
			columns[i].KeyOrder = i + 1;
			columns[i].Nullable = false;
		}
		t.KeyName = u.ConstraintIdentifier?.Value ?? $"PK__{Cut(t.Name)}__{Random.Shared.Next():X8}";
	}

	void AlterTable(AlterTableStatement st)
	{
		string name = st.SchemaObjectName.BaseIdentifier.Value;
		var old = Database.Find(name) ?? throw new SqlError(4902, $"Cannot find the object \"{name}\" because it does not exist or you do not have permissions.");
		var t = old.Clone();
		var added = new Dictionary<Column, bool>(); // new column -> filled with its default
		switch (st)
		{
			case AlterTableAddTableElementStatement add:
				foreach (var d in add.Definition.ColumnDefinitions)
				{
					AddColumn(t, d);
					added[t.Columns[^1]] = d.DefaultConstraint != null && (d.DefaultConstraint.WithValues || !t.Columns[^1].Nullable);
				}
				foreach (var k in add.Definition.TableConstraints) AddConstraint(t, k);
				break;
			case AlterTableAlterColumnStatement alter:
				var c = FindColumn(t, alter.ColumnIdentifier.Value);
				var type = SqlType.From(alter.DataType) ?? throw new SqlError(2715, $"Column, parameter, or variable #1: Cannot find data type {alter.DataType.Name.BaseIdentifier.Value}.");
				if (c.Default != null && type.Name != c.Type.Name) Dependent(c);
				c.Type = type;
				c.Nullable = alter.AlterTableAlterColumnOption != AlterTableAlterColumnOption.NotNull;
				break;
			case AlterTableDropTableElementStatement drop:
				foreach (var e in drop.AlterTableDropTableElements)
				{
					string n = e.Name.Value;
					if (e.TableElementType == TableElementType.Column)
					{
						var col = FindColumn(t, n);
						if (col.Default != null) Dependent(col);
						t.Columns.Remove(col);
					}
					else if (t.Columns.Find(x => n.Equals(x.DefaultName, StringComparison.OrdinalIgnoreCase)) is { } col)
						col.Default = col.DefaultName = null;
					else if (n.Equals(t.KeyName, StringComparison.OrdinalIgnoreCase))
						t.Columns.ForEach(x => x.KeyOrder = 0);
					else
						throw new SqlError(3728, $"'{n}' is not a constraint.");
				}
				break;
			// Other ALTER TABLE forms, such as CHECK or NOCHECK CONSTRAINT and ENABLE or DISABLE
			// TRIGGER, end in error 40000 here, while SQL Server runs them.
			default:
				throw new SqlError(40000, $"The database stand-in does not run {st.GetType().Name}.");
		}
		Ddl(() => Database.Rebuild(conn, old, t, c => added.TryGetValue(c, out bool fill) ? (fill ? "(" + DefaultSql(c.Default) + ")" : "NULL") : $"[{c.Name}]", DefaultSql));
	}

	static Column FindColumn(Table t, string name) =>
		t.Find(name) ?? throw new SqlError(4924, $"ALTER TABLE ALTER COLUMN failed because column '{name}' does not exist in table '{t.Name}'.");

	static void Dependent(Column c) =>
		throw new SqlError(5074, $"The object '{c.DefaultName}' is dependent on column '{c.Name}'. ALTER TABLE ALTER COLUMN {c.Name} failed because one or more objects access this column.");

	void DropTable(DropTableStatement st)
	{
		foreach (var n in st.Objects)
		{
			var t = Database.Find(n.BaseIdentifier.Value)
				?? throw new SqlError(3701, $"Cannot drop the table '{n.BaseIdentifier.Value}', because it does not exist or you do not have permission.", 11);
			Ddl(() =>
			{
				Sql($"DROP TABLE [{t.Name}]");
				Database.Remove(conn, t);
			});
		}
	}

	void CreateIndex(CreateIndexStatement st)
	{
		var t = Database.Find(st.OnName.BaseIdentifier.Value) ?? throw new SqlError(1088, $"Cannot find the object \"{st.OnName.BaseIdentifier.Value}\" because it does not exist or you do not have permissions.");
		var columns = st.Columns.Select(c => $"[{c.Column.MultiPartIdentifier.Identifiers[^1].Value}]{(c.SortOrder == SortOrder.Descending ? " DESC" : "")}");
		Sql($"CREATE {(st.Unique ? "UNIQUE " : "")}INDEX [{t.Name}_{st.Name.Value}] ON [{t.Name}] ({string.Join(", ", columns)})");
	}

	// ---- procedures ----

	void Exec(ExecuteStatement st)
	{
		var entity = st.ExecuteSpecification.ExecutableEntity;
		if (entity is ExecutableStringList list) // EXEC ('...')
		{
			Script(string.Concat(list.Strings.Select(s => Convert.ToString(Eval(s)))));
			return;
		}
		var procedure = (ExecutableProcedureReference)entity;
		var args = procedure.Parameters.Select(p => new Arg(p.Variable?.Name ?? "", null, Eval(p.ParameterValue))).ToList();
		bool inProc = tokens.InProc;
		tokens.InProc = true;
		try
		{
			tokens.ReturnStatus(Procedure(procedure.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value, args));
			tokens.DoneProc(TokenWriter.More);
		}
		finally
		{
			tokens.InProc = inProc;
		}
	}

	/// <summary>A procedure argument by name, or else by place.</summary>
	static object Argument(List<Arg> args, int place, string name)
	{
		var a = args.Find(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase)) ?? (place < args.Count && args[place].Name == "" ? args[place] : null);
		return a == null || a.Value is DBNull ? null : a.Value;
	}

	int Procedure(string name, List<Arg> args)
	{
		string S(int place, string arg) => Argument(args, place, arg)?.ToString();
		switch (name.ToLowerInvariant())
		{
			case "sp_executesql":
				var outer = Variables;
				Variables = new();
				try
				{
					if (S(1, "@params") is { Length: > 0 } declarations)
						Script("DECLARE " + declarations);
					foreach (var a in args.Skip(2))
					{
						string v = a.Name.ToLowerInvariant();
						var type = Variables.TryGetValue(v, out var d) ? d.Type : a.Type ?? SqlType.Int;
						Variables[v] = (type, type.Convert(ToSqlite(a.Value)));
					}
					Script(S(0, "@stmt") ?? throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied."));
				}
				finally
				{
					Variables = outer;
				}
				return 0;
			case "sp_who":
				// blk, ecid and request_id are fixed, and cmd is SELECT for the caller and
				// AWAITING COMMAND for the others, whereas SQL Server's sp_who reports the
				// blocking session and each session's actual command.
				var sessions = Server.List().Select(s => new object[]
				{
					(long)s.Spid, 0L, s == this ? "runnable" : "sleeping", s.User, s.Host, "0", s.Database?.Name ?? "master",
					s == this ? "SELECT" : "AWAITING COMMAND", 0L,
				}).ToList();
				Result(Columns(("spid", new SqlType("smallint")), ("ecid", new SqlType("smallint")), ("status", new SqlType("nchar", 30)),
					("loginame", SqlType.SysName), ("hostname", new SqlType("nchar", 128)), ("blk", new SqlType("char", 5)), ("dbname", SqlType.SysName),
					("cmd", new SqlType("nchar", 16)), ("request_id", SqlType.Int)), sessions);
				return 0;
			case "sp_linkedservers":
				Result(Columns(("SRV_NAME", SqlType.SysName), ("SRV_PROVIDERNAME", SqlType.SysName), ("SRV_PRODUCT", SqlType.SysName),
					("SRV_DATASOURCE", new SqlType("nvarchar", 4000)), ("SRV_PROVIDERSTRING", new SqlType("nvarchar", 4000)),
					("SRV_LOCATION", new SqlType("nvarchar", 4000)), ("SRV_CAT", SqlType.SysName)), Server.LinkedServers());
				return 0;
			case "sp_addlinkedserver":
				// @location and @provstr are not read, where SQL Server stores them with the
				// linked server.
				Server.AddLinked(S(0, "@server"), S(1, "@srvproduct"), S(2, "@provider"), S(3, "@datasrc"), S(6, "@catalog"));
				break;
			case "sp_addlinkedsrvlogin":
				// @useself, @locallogin and @rmtpassword are not read, where SQL Server keeps the
				// login mapping and the password.
				Server.LinkedLogin(S(0, "@rmtsrvname"), S(3, "@rmtuser"));
				break;
			case "sp_dropserver":
				Server.DropLinked(S(0, "@server"));
				break;
			default:
				throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
		}
		tokens.Done(TokenWriter.More | TokenWriter.Count, 0, 0); // the linked-server procedures change nothing the caller counts
		return 0;
	}

	static List<ResultColumn> Columns(params (string Name, SqlType Type)[] columns) =>
		columns.Select(c => new ResultColumn { Name = c.Name, Type = c.Type }).ToList();
}
