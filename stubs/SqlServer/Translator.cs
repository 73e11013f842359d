// Stand-in for Microsoft SQL Server (see Program.cs): rewrites one parsed T-SQL statement into
// SQLite's dialect where the two differ, keeping the rest of the text as written, and works out
// the SQL Server types of its result columns.
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer;

/// <summary>
/// Walks one parsed T-SQL statement and queues edits, keyed by the first token of each fragment
/// that SQLite spells differently. It then renders the tokens with those edits spliced in; an
/// edit's text is built only at render time, so it can include already edited inner parts. Scopes
/// built from each FROM clause let it give result columns and expressions the types SQL Server
/// would give them. It also records the variables bound, the variables assigned and an INSERT's
/// target table.
/// </summary>
sealed class Translator : TSqlFragmentVisitor
{
	sealed class Edit
	{
		public int First, Last, Order;
		public Func<string> Text;
		public bool Busy;
	}

	sealed class Source
	{
		public string Alias;
		public List<ResultColumn> Columns; // null when the table is unknown
	}

	sealed class Scope
	{
		public Scope Parent;
		public List<Source> Sources = new();
	}

	readonly Session session;
	readonly IList<TSqlParserToken> tokens;
	readonly Dictionary<int, List<Edit>> edits = new();
	Scope scope;

	public readonly HashSet<string> Parameters = new(); // variables the SQL binds, as @lower-case names
	public readonly List<string> Assigned = new();      // SELECT @v = ...: the variables, in order
	public Table InsertTable;                           // the target of an INSERT
	public bool UsesDatabases;                          // reads sysdatabases

	public Translator(Session session, TSqlFragment fragment)
	{
		this.session = session;
		tokens = fragment.ScriptTokenStream;
	}

	// ---- rendering: the original tokens, with edited ranges replaced ----

	void Replace(TSqlFragment f, Func<string> text) => Replace(f.FirstTokenIndex, f.LastTokenIndex, text);

	void Replace(int first, int last, Func<string> text)
	{
		if (!edits.TryGetValue(first, out var list)) edits[first] = list = new List<Edit>();
		list.Add(new Edit { First = first, Last = last, Text = text, Order = list.Count });
	}

	public string Render(TSqlFragment f) => Render(f.FirstTokenIndex, f.LastTokenIndex);

	string Render(int a, int b)
	{
		var sb = new StringBuilder();
		for (int i = a; i <= b;)
		{
			var e = edits.GetValueOrDefault(i)?.Where(x => !x.Busy && x.Last <= b).OrderByDescending(x => x.Last).ThenByDescending(x => x.Order).FirstOrDefault();
			if (e == null)
			{
				// SQL Server ends a number before a letter ("=1AND"), SQLite does not
				if (sb.Length > 0 && char.IsDigit(sb[^1]) && char.IsLetter(tokens[i].Text.FirstOrDefault())) sb.Append(' ');
				sb.Append(tokens[i++].Text);
				continue;
			}
			e.Busy = true;
			sb.Append(e.Text());
			e.Busy = false;
			i = e.Last + 1;
		}
		return sb.ToString();
	}

	/// <summary>Translates a statement (or expression) and returns SQLite's text.</summary>
	public string Translate(TSqlFragment f)
	{
		f.Accept(this);
		return Render(f);
	}

	// ---- rewrites ----

	public override void ExplicitVisit(QuerySpecification node)
	{
		var saved = scope;
		scope = BuildScope(node.FromClause, saved);
		base.ExplicitVisit(node);
		scope = saved;
		// TOP n PERCENT and TOP n WITH TIES both become a plain LIMIT n here, whereas SQL Server
		// takes that share of the rows or adds the tied rows.
		if (node.TopRowFilter is { } top) // TOP n -> LIMIT n at the end of the query
			Replace(node, () => Render(node.FirstTokenIndex, top.FirstTokenIndex - 1) + Render(top.LastTokenIndex + 1, node.LastTokenIndex)
				+ " LIMIT " + Render(top.Expression));
	}

	public override void ExplicitVisit(SelectStatement node)
	{
		base.ExplicitVisit(node);
		if (node.QueryExpression is QueryParenthesisExpression p) Wrap(p);
	}

	public override void ExplicitVisit(BinaryQueryExpression node)
	{
		base.ExplicitVisit(node);
		foreach (var q in new[] { node.FirstQueryExpression, node.SecondQueryExpression })
			if (q is QueryParenthesisExpression || q is QuerySpecification { TopRowFilter: not null } || q.OrderByClause != null) Wrap(q);
	}

	/// <summary>SQLite takes no parenthesised, limited or ordered query as a part of a UNION, nor a
	/// parenthesised query as a statement.</summary>
	void Wrap(QueryExpression q) =>
		Replace(q, () => q is QueryParenthesisExpression p
			? "SELECT * FROM (" + Render(p.QueryExpression) + ")" + (p.OrderByClause == null ? "" : " " + Render(p.OrderByClause))
			: "SELECT * FROM (" + Render(q) + ")");

	public override void ExplicitVisit(UpdateSpecification node)
	{
		var saved = scope;
		scope = BuildScope(node.FromClause, saved);
		AddSource(scope, node.Target);
		base.ExplicitVisit(node);
		scope = saved;
		foreach (var set in node.SetClauses.OfType<AssignmentSetClause>()) // SET T.col = ...: SQLite names the column alone
			if (set.Column?.MultiPartIdentifier.Count > 1)
				Replace(set.Column, () => "[" + set.Column.MultiPartIdentifier.Identifiers[^1].Value + "]");
	}

	public override void ExplicitVisit(DeleteSpecification node)
	{
		var saved = scope;
		scope = BuildScope(node.FromClause, saved);
		AddSource(scope, node.Target);
		base.ExplicitVisit(node);
		scope = saved;
	}

	public override void ExplicitVisit(InsertSpecification node)
	{
		base.ExplicitVisit(node);
		if (node.Target is not NamedTableReference target || (InsertTable = Resolve(target.SchemaObject).Table) == null) return;
		var t = InsertTable;
		bool explicitIdentity = session.IdentityInsert.Contains(t.Name);
		if (node.Columns.Count == 0) // without a column list the values go to the columns but the identity
		{
			var names = t.Columns.Where(c => !c.Identity || explicitIdentity).Select(c => $"[{c.Name}]");
			Replace(target, () => Render(target.FirstTokenIndex, target.LastTokenIndex) + " (" + string.Join(", ", names) + ")");
		}
		else if (!explicitIdentity && node.Columns.Any(c => t.Find(c.MultiPartIdentifier.Identifiers[^1].Value)?.Identity == true))
			throw new SqlError(544, $"Cannot insert explicit value for identity column in table '{t.Name}' when IDENTITY_INSERT is set to OFF.");
	}

	public override void ExplicitVisit(NamedTableReference node)
	{
		base.ExplicitVisit(node);
		var (_, sql) = Resolve(node.SchemaObject);
		Replace(node.SchemaObject, () => sql);
	}

	public override void ExplicitVisit(FunctionCall node)
	{
		base.ExplicitVisit(node);
		switch (node.FunctionName.Value.ToUpperInvariant())
		{
			case "ISNULL": // a keyword in SQLite
				Replace(node.FunctionName, () => "IFNULL");
				break;
			case "DATEADD": case "DATEDIFF": case "DATEPART": // the date part is a name, not a column
				var part = node.Parameters[0];
				Replace(part, () => "'" + Render(part).Trim('[', ']') + "'");
				break;
		}
	}

	public override void ExplicitVisit(LeftFunctionCall node)
	{
		base.ExplicitVisit(node);
		Replace(node, () => $"SUBSTR({Render(node.Parameters[0])}, 1, {Render(node.Parameters[1])})");
	}

	public override void ExplicitVisit(RightFunctionCall node)
	{
		base.ExplicitVisit(node);
		Replace(node, () => $"TSQL_RIGHT({Render(node.Parameters[0])}, {Render(node.Parameters[1])})");
	}

	public override void ExplicitVisit(CastCall node)
	{
		base.ExplicitVisit(node);
		var from = Expr(node.Parameter, scope);
		Replace(node, () => Cast(node.DataType, node.Parameter, from));
	}

	public override void ExplicitVisit(ConvertCall node)
	{
		base.ExplicitVisit(node);
		var from = Expr(node.Parameter, scope);
		Replace(node, () => Cast(node.DataType, node.Parameter, from));
	}

	/// <summary>CAST and CONVERT as SQL Server converts: strings cut to their length, a float
	/// written the way SQL Server writes it, dates through TSQL_DATETIME.</summary>
	string Cast(DataTypeReference type, ScalarExpression value, SqlType from)
	{
		var target = CastType(type);
		string x = Render(value);
		if (target == null) return x;
		if (target.IsString)
		{
			string s = from?.Name is "float" or "real" ? $"TSQL_FLOATSTR({x})" : $"CAST({x} AS TEXT)";
			return target.Length > 0 && !target.IsLob ? $"SUBSTR({s}, 1, {target.Length})" : s;
		}
		// A decimal or money target goes through SQLite's 8-byte REAL, so digits beyond double
		// precision are lost where SQL Server keeps the exact value. A bit target gives 0 for the
		// string 'TRUE', which SQL Server converts to 1.
		return target.Name switch
		{
			"datetime" or "smalldatetime" => $"TSQL_DATETIME({x})",
			"bit" => $"(CAST({x} AS INTEGER) <> 0)",
			"decimal" or "numeric" or "money" or "smallmoney" => $"ROUND(CAST({x} AS REAL), {(target.Name.EndsWith("money") ? 4 : target.Scale)})",
			_ => target.IsInteger ? $"CAST({x} AS INTEGER)" : target.IsNumber ? $"CAST({x} AS REAL)" : x,
		};
	}

	/// <summary>A CAST's type: char types without a length are 30 long there.</summary>
	static SqlType CastType(DataTypeReference d)
	{
		var t = SqlType.From(d);
		return t != null && t.IsString && !t.IsLob && (d as ParameterizedDataTypeReference)?.Parameters.Count == 0 ? t with { Length = 30 } : t;
	}

	public override void ExplicitVisit(BinaryExpression node)
	{
		base.ExplicitVisit(node);
		if (node.BinaryExpressionType != BinaryExpressionType.Add) return;
		SqlType l = Expr(node.FirstExpression, scope), r = Expr(node.SecondExpression, scope);
		if (l?.IsString == true && (r == null || r.IsString) || r?.IsString == true && l == null) // + on strings joins them
			Replace(node, () => "(" + Render(node.FirstExpression) + " || " + Render(node.SecondExpression) + ")");
	}

	public override void ExplicitVisit(LikePredicate node)
	{
		base.ExplicitVisit(node);
		// Only a bracket around exactly one character is rewritten. A set or range such as [a-z]
		// is passed on as plain text, and SQLite's LIKE matches it literally, while SQL Server
		// matches any one listed character. Patterns that are not literals, or that carry their
		// own ESCAPE, stay as written.
		if (node.SecondExpression is not StringLiteral pattern || !pattern.Value.Contains('[') || node.EscapeExpression != null) return;
		var sb = new StringBuilder(); // [_] [%] [x]: one character taken as itself
		string v = pattern.Value;
		for (int i = 0; i < v.Length; i++)
		{
			int close = v.IndexOf(']', i + 1);
			if (v[i] == '[' && close == i + 2) { sb.Append(v[i + 1] is '%' or '_' ? "\\" + v[i + 1] : v[i + 1].ToString()); i = close; }
			else sb.Append(v[i] == '\\' ? "\\\\" : v[i].ToString());
		}
		Replace(pattern, () => "'" + sb.ToString().Replace("'", "''") + "' ESCAPE '\\'");
	}

	public override void ExplicitVisit(StringLiteral node)
	{
		if (node.IsNational) Replace(node, () => "'" + node.Value.Replace("'", "''") + "'");
	}

	public override void ExplicitVisit(Identifier node)
	{
		if (node.QuoteType == QuoteType.DoubleQuote) Replace(node, () => "[" + node.Value + "]");
	}

	public override void ExplicitVisit(VariableReference node)
	{
		string name = node.Name.ToLowerInvariant();
		if (!session.Variables.ContainsKey(name)) throw new SqlError(137, $"Must declare the scalar variable \"{node.Name}\".", 15);
		Parameters.Add(name);
		Replace(node, () => name);
	}

	public override void ExplicitVisit(GlobalVariableExpression node)
	{
		string name = "@__" + node.Name.TrimStart('@').ToLowerInvariant();
		Parameters.Add(name);
		Replace(node, () => name);
	}

	public override void ExplicitVisit(SelectSetVariable node)
	{
		base.ExplicitVisit(node);
		Assigned.Add(node.Variable.Name.ToLowerInvariant());
		Replace(node, () => Render(node.Expression));
	}

	// ---- names: four-part and three-part names, schemas, the system views ----

	/// <summary>The catalog entry of a table name and how SQLite names it.</summary>
	public (Table Table, string Sql) Resolve(SchemaObjectName n)
	{
		string name = n.BaseIdentifier.Value, schema = n.SchemaIdentifier?.Value, db = n.DatabaseIdentifier?.Value;
		if (schema != null && (schema.Equals("sys", StringComparison.OrdinalIgnoreCase) || schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)))
			name = name.Equals("databases", StringComparison.OrdinalIgnoreCase) ? "sysdatabases" : schema.ToUpperInvariant() + "_" + name.ToUpperInvariant();
		if (Database.SystemTables.TryGetValue(name, out var system))
		{
			UsesDatabases |= system.Name == "sysdatabases";
			return (system, "[" + system.Name + "]");
		}
		if (n.ServerIdentifier != null)
			db = session.Server.LinkedCatalog(n.ServerIdentifier.Value, db);
		if (db == null || db.Equals(session.Database.Name, StringComparison.OrdinalIgnoreCase))
		{
			var t = session.Database.Find(name);
			return (t, "[" + (t?.Name ?? name) + "]");
		}
		var other = session.Server.Find(db) ?? throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
		return (other.Find(name), $"[{session.Attach(other)}].[{name}]");
	}

	// ---- types of result columns and expressions ----

	Scope BuildScope(FromClause from, Scope parent)
	{
		var s = new Scope { Parent = parent };
		foreach (var t in from?.TableReferences ?? (IList<TableReference>)Array.Empty<TableReference>()) AddSource(s, t);
		return s;
	}

	void AddSource(Scope s, TableReference t)
	{
		switch (t)
		{
			case NamedTableReference n:
				var table = Resolve(n.SchemaObject).Table;
				s.Sources.Add(new Source { Alias = n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value, Columns = table == null ? null : Columns(table) });
				break;
			case QueryDerivedTable q:
				s.Sources.Add(new Source { Alias = q.Alias?.Value, Columns = Query(q.QueryExpression, s.Parent) });
				break;
			case JoinTableReference j:
				AddSource(s, j.FirstTableReference);
				AddSource(s, j.SecondTableReference);
				break;
			case JoinParenthesisTableReference p:
				AddSource(s, p.Join);
				break;
		}
	}

	static List<ResultColumn> Columns(Table t) => t.Columns.Select(c => new ResultColumn
	{
		Name = c.Name, Type = c.Type, Nullable = c.Nullable, Identity = c.Identity, Table = t.Id == 0 ? null : t, BaseName = c.Name,
	}).ToList();

	/// <summary>
	/// Returns the first match, searching inner scopes before outer ones. An unqualified name found
	/// in two sources raises no ambiguity error here, unlike SQL Server's error 209.
	/// </summary>
	static ResultColumn Lookup(MultiPartIdentifier id, Scope s)
	{
		string name = id.Identifiers[^1].Value, qualifier = id.Count > 1 ? id.Identifiers[^2].Value : null;
		for (; s != null; s = s.Parent)
			foreach (var src in s.Sources)
				if (src.Columns != null && (qualifier == null || string.Equals(src.Alias, qualifier, StringComparison.OrdinalIgnoreCase))
					&& src.Columns.Find(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) is { } c)
					return c;
		return null;
	}

	/// <summary>The result columns of a query; null where they can't be told from the text.</summary>
	public List<ResultColumn> Query(QueryExpression q) => Query(q, null);

	List<ResultColumn> Query(QueryExpression q, Scope outer)
	{
		switch (q)
		{
			case QuerySpecification spec:
				var s = BuildScope(spec.FromClause, outer);
				var list = new List<ResultColumn>();
				foreach (var e in spec.SelectElements)
					if (e is SelectStarExpression star)
					{
						foreach (var src in s.Sources.Where(x => star.Qualifier == null || string.Equals(x.Alias, star.Qualifier.Identifiers[^1].Value, StringComparison.OrdinalIgnoreCase)))
						{
							if (src.Columns == null) return null;
							list.AddRange(src.Columns);
						}
					}
					else if (e is SelectScalarExpression x)
					{
						var column = x.Expression is ColumnReferenceExpression c ? c.MultiPartIdentifier : null;
						var found = column == null ? null : Lookup(column, s);
						list.Add(new ResultColumn
						{
							Name = x.ColumnName?.Value ?? column?.Identifiers[^1].Value ?? "",
							Type = found?.Type ?? Expr(x.Expression, s),
							Nullable = found?.Nullable ?? true, Identity = found?.Identity ?? false, Table = found?.Table, BaseName = found?.BaseName,
						});
					}
				return list;
			case QueryParenthesisExpression p:
				return Query(p.QueryExpression, outer);
			case BinaryQueryExpression b:
				List<ResultColumn> first = Query(b.FirstQueryExpression, outer), second = Query(b.SecondQueryExpression, outer);
				if (first == null || second == null || first.Count != second.Count) return first;
				return first.Select((c, i) => new ResultColumn { Name = c.Name, Type = SqlType.Higher(c.Type, second[i].Type) }).ToList();
		}
		return null;
	}

	/// <summary>The SQL Server type of an expression; null when unknown (SQLite's values decide then).</summary>
	SqlType Expr(ScalarExpression e, Scope s)
	{
		switch (e)
		{
			case ColumnReferenceExpression c: return c.MultiPartIdentifier == null ? null : Lookup(c.MultiPartIdentifier, s)?.Type;
			case IntegerLiteral i: return long.TryParse(i.Value, out long l) && l <= int.MaxValue ? SqlType.Int : new SqlType("numeric", 0, (byte)i.Value.Length, 0);
			case NumericLiteral n:
				int dot = n.Value.IndexOf('.');
				return new SqlType("numeric", 0, (byte)Math.Max(1, n.Value.Length - 1), (byte)(dot < 0 ? 0 : n.Value.Length - dot - 1));
			case RealLiteral: return SqlType.Float;
			case MoneyLiteral: return new SqlType("money");
			case StringLiteral str: return new SqlType(str.IsNational ? "nvarchar" : "varchar", Math.Max(1, str.Value.Length));
			case UnaryExpression u: return Expr(u.Expression, s);
			case ParenthesisExpression p: return Expr(p.Expression, s);
			case BinaryExpression b:
				SqlType l2 = Expr(b.FirstExpression, s), r = Expr(b.SecondExpression, s);
				if (l2?.IsString == true && r?.IsString == true && b.BinaryExpressionType == BinaryExpressionType.Add)
					return new SqlType(l2.IsUnicode || r.IsUnicode ? "nvarchar" : "varchar", Math.Min(8000, l2.Length + r.Length));
				return SqlType.Higher(l2, r);
			case CastCall cc: return CastType(cc.DataType);
			case ConvertCall cv: return CastType(cv.DataType);
			case LeftFunctionCall lf: return StringOf(Expr(lf.Parameters[0], s));
			case RightFunctionCall rf: return StringOf(Expr(rf.Parameters[0], s));
			case SearchedCaseExpression sc: return sc.WhenClauses.Select(w => Expr(w.ThenExpression, s)).Append(Expr(sc.ElseExpression, s)).Aggregate(SqlType.Higher);
			case SimpleCaseExpression sc: return sc.WhenClauses.Select(w => Expr(w.ThenExpression, s)).Append(Expr(sc.ElseExpression, s)).Aggregate(SqlType.Higher);
			case CoalesceExpression co: return co.Expressions.Select(x => Expr(x, s)).Aggregate(SqlType.Higher);
			case NullIfExpression ni: return Expr(ni.FirstExpression, s);
			case ScalarSubquery q: return Query(q.QueryExpression, s)?.FirstOrDefault()?.Type;
			case VariableReference v: return session.Variables.GetValueOrDefault(v.Name.ToLowerInvariant()).Type;
			case GlobalVariableExpression g: return session.GlobalType(g.Name);
			case FunctionCall f: return Function(f, s);
		}
		return null;
	}

	static SqlType StringOf(SqlType t) => t != null && t.IsString && !t.IsLob ? t : new SqlType("varchar", 8000);

	SqlType Function(FunctionCall f, Scope s)
	{
		SqlType Arg(int i) => f.Parameters.Count > i ? Expr(f.Parameters[i], s) : null;
		switch (f.FunctionName.Value.ToUpperInvariant())
		{
			// LEN and DATALENGTH are typed int even for a max-length argument, where SQL Server
			// returns bigint.
			case "COUNT": case "LEN": case "CHARINDEX": case "DATALENGTH": case "DATEDIFF": case "DATEPART": return SqlType.Int;
			case "COUNT_BIG": return SqlType.BigInt;
			case "SUM": case "AVG":
				var t = Arg(0);
				return t?.Name switch
				{
					"tinyint" or "smallint" or "bit" => SqlType.Int,
					"decimal" or "numeric" => new SqlType(t.Name, 0, 38, t.Scale),
					"real" => SqlType.Float,
					_ => t,
				};
			case "MAX": case "MIN": case "ABS": case "ROUND": case "FLOOR": case "CEILING": return Arg(0);
			case "ISNULL": return Arg(0) ?? Arg(1);
			case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "REPLACE": case "SUBSTRING": case "REVERSE": return StringOf(Arg(0));
			// DATEADD is typed datetime whatever its date argument, where SQL Server returns that
			// argument's type, such as date.
			case "GETDATE": case "DATEADD": return SqlType.DateTime;
			// SERVERPROPERTY is typed sysname here, while SQL Server returns sql_variant.
			case "DB_NAME": case "SERVERPROPERTY": return SqlType.SysName;
			case "NEWID": return new SqlType("uniqueidentifier");
		}
		return null;
	}
}
