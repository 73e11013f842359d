/*
 * Describes a link between a primary column and a foreign column, with equality and ordering both
 * based on that pair of columns.
 */
using System;

namespace Garrario.HelpDeskBus.QueryModel
{
	public class Relation : IComparable, IComparable<Relation>
	{
		#region Comparison Operators

		/// <summary>
		/// Compares both sides pairwise with Column's == operator, so two separate Relation objects
		/// over the same columns count as equal.
		/// </summary>
		public static bool operator == (Relation relation1, Relation relation2)
		{
			return (relation1.primaryColumn == relation2.primaryColumn &&
				relation1.foreignColumn == relation2.foreignColumn);
		}

		public static bool operator != (Relation relation1, Relation relation2)
		{
			return (relation1.primaryColumn != relation2.primaryColumn ||
				relation1.foreignColumn != relation2.foreignColumn);
		}

		#endregion

		public Column ForeignColumn
		{
			get { return this.foreignColumn; }
			set { this.foreignColumn = value; }
		}

		public Column PrimaryColumn
		{
			get { return this.primaryColumn; }
			set { this.primaryColumn = value; }
		}

		#region Construction

		public Relation(Column primary, Column foreign)
		{
			// Rejects only a relation whose two sides are equal under Column's == operator; two
			// columns of the same table are still allowed.
			if (primary == foreign)
			{
				throw new ArgumentException("Relations must be between different columns", "foreign");
			}

			this.foreignColumn = foreign;
			this.primaryColumn = primary;
		}

		#endregion

		#region IComparable Members

		/// <summary>
		/// Any object that is neither a Relation nor a subclass of one ranks as equal: the method
		/// returns 0 instead of throwing.
		/// </summary>
		public int CompareTo(object obj)
		{
			// Make sure our type is a derived/same type of Relation
			Type objType = obj.GetType();
			Type relationType = typeof(Relation);

			if (relationType == objType || objType.IsSubclassOf(relationType))
			{
				return this.CompareTo((Relation)obj);
			}

			return 0;
		}

		/// <summary>
		/// Orders first by primary column and, on a tie, by foreign column, both through
		/// Column.CompareTo.
		/// </summary>
		public int CompareTo(Relation other)
		{
			// Find the difference in primary columns
			int comparison = this.primaryColumn.CompareTo(other.primaryColumn);
			if (0 == comparison)
			{
				// Find the difference in foreign columns
				comparison = this.foreignColumn.CompareTo(other.foreignColumn);
			}

			return comparison;
		}

		#endregion

		private Column foreignColumn;
		private Column primaryColumn;
	}
}
