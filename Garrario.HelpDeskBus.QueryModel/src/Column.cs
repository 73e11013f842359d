using System;
using Garrario.HelpDeskBus.QueryModel;
namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// A column insertable into a SELECT or WHERE expression.
	/// </summary>
	public class Column : IComparable, IComparable<Column>, IEquatable<Column>
	{
		int id;
		string displayName;
		string name;
		Table table;
		ColumnType type;

		bool bOnDemand = false; // If true, column info retrieved on-demand
		IColumnRetriever columnRetriever;

		/// <summary>
		/// The ID of this column.
		/// </summary>
		public int ID
		{
			get { return id; }
		}

		/// <summary>
		/// The display name of this column.
		/// </summary>
		public string DisplayName
		{
			get 
			{
				OnDemandCheck();
				return displayName; 
			}
			set
			{
				displayName = value;
			}
		}

		/// <summary>
		/// The name of this column.
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// The table that the column belongs to.
		/// </summary>
		public Table Table
		{
			get { return table; }
		}

		/// <summary>
		/// The type of the data in this column.
		/// </summary>
		public ColumnType Type
		{
			get { return type; }
		}

		// On-demand column (column info retrieved when first needed.)
		public Column(int id, IColumnRetriever columnRetriever)
		{
			// Name, table and type stay unset until the first DisplayName read or AppendTo call fills
			// them from the retriever.
			bOnDemand = true;
			this.id = id;
			this.columnRetriever = columnRetriever;
		}

		// Normal constructor (column retrieved when table is.)
		public Column(int id, Table table, ColumnType type, 
			string name, string displayName)
		{
			bOnDemand = false;
			this.id = id;
			this.table = table;
			this.type = type;
			this.name = name;
			this.displayName = displayName;
		}
		
		/// <summary>
		/// Append this column to a SQL query.
		/// </summary>
		/// <param name="target">The SQL query that is being built.</param>
		public virtual void AppendTo(IAppendTarget target)
		{
			// Writes the table's text followed by the bracketed name, e.g. name Priority appends
			// ".[Priority]".
			OnDemandCheck();
			table.AppendTo(target);
			target.Append(".[");
			target.Append(name);
			target.Append("]");
		}

		/// <summary>
		/// Persist this column through a query persister and take the ID it returns.
		/// </summary>
		/// <param name="persister">The target persister</param>
		public void Persist(QueryPersister persister)
		{
			id = persister.Persist(this);
		}

		#region IComparable, IComparable<T>, IEquatable<T>, GetHashCode, etc...

		/// <summary>
		/// For comparisons within database; objects that are not columns
		///     compare as equal
		/// </summary>
		/// <param name="obj">column to compare to this object</param>
		/// <returns>0 (match), negative (less than) or positive (greater)</returns>
		public int CompareTo(
				 Object obj
						)
		{
			Type objType = obj.GetType();
			if (objType == typeof(Column) || objType.IsSubclassOf(typeof(Column)))
				return CompareTo((Column)obj);
			else
				return 0;
		}
		/// <summary>
		/// For comparisons within database
		/// </summary>
		/// <param name="other">column to compare to this object</param>
		/// <returns>0 (match), negative (less than) or positive (greater)</returns>
		public int CompareTo(
				 Column other
						)
		{
			int retVal;
			// Orders by id first, then name, then display name; ids 3 and 5 give a negative result
			// whatever the names.
			retVal = (this.id.CompareTo(other.id));
			if (retVal == 0)
			{
				retVal = (this.name.CompareTo(other.name));
				if (retVal == 0)
				{
					retVal = (this.displayName.CompareTo(other.displayName));
				}
			}
			return retVal;
		}
		/// <summary>
		/// For comparisons within database
		/// </summary>
		/// <param name="other">column to compare to this object</param>
		/// <returns>true (match) or false (no match)</returns>
		public bool Equals(
			 Column other
						)
		{
			return (this.id == other.id);
		}

		public override bool Equals(
			 System.Object obj
						)
		{
			bool retVal = false;
			// Only an exact Column matches here; subclasses are never equal through this overload,
			// although CompareTo(object) accepts them.
			if (obj != null && typeof(Column).Equals(obj.GetType()))
			{
				   retVal = this.Equals((Column)obj);

			}
			return retVal;
		}
		/// <summary>
		/// Hashes on id alone, matching Equals. Persist can change the id, so a column placed in a
		/// hashed collection before persisting may not be found after.
		/// </summary>
		public override int GetHashCode()
		{
			return this.id; 
		}
		#endregion


		/// <summary>
		/// Runs the retrieval at most once: clearing the flag makes later reads use the cached
		/// fields. Only the DisplayName getter and AppendTo call this, so Name, Table and Type see
		/// the fields as they stand.
		/// </summary>
		private void OnDemandCheck()
		{
			if (bOnDemand)
			{   // Retrieve column on-demand
				Column c = columnRetriever.RetrieveColumn(this.id);
				this.name = c.name;
				this.displayName = c.displayName;
				this.table = c.Table;
				this.type = c.type;
				this.bOnDemand = false;
			}
		}
	}
}
