using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
	public class ReferenceOperationValueEditorControlProvider : SearchableControlProvider
	{
		/// <summary>
		/// The selected reference id.  Setting this property looks up the name that belongs to
		/// the id, shows it in the edit control and refreshes the search.
		/// </summary>
		public int SelectedID
		{
			get
			{
				return this.Controller.SelectedID;
			}
			set
			{
				if( this.Controller.SelectedID != value )
				{
					StringBuilder	builder = new StringBuilder();

					// The shared query normally holds the name filter; it is switched to the id
					// filter only long enough to render SQL, then restored so later searches
					// filter by name again.
					lock( this.Query )
					{
						idCondition.Value = value;
						this.Query.Where = this.idComparison;
						this.Query.AppendTo( builder );
						this.Query.Where = this.nameComparison;
					}

					string	sql = builder.ToString();

					lock( this.DBClient )
					{
						IDataReader	reader = this.DBClient.GetDataReader( sql );
						try
						{
							// Only the first row is used; if no record has this id, the search
							// text is left unchanged but the id is still stored below.
							if( reader.Read() )
							{
								// Field 1 is the name column, because Select is always built as id
								// then name.
								this.Controller.SearchText = reader.GetString( 1 );
								this.Controller.ForceSearch();
							}
						}
						finally
						{
							reader.Close();
						}
					}

					Controller.SelectedID = value;
				}
			}
		}

		public ReferenceOperationValueEditorControlProvider( ISearchableControl controller, DbClient dbClient ) : base( controller, dbClient )
		{
			this.nameCondition = new StringOperationValue( dbClient.QueryWildCardCharacters.AnyZeroOrMore.ToString() );
			this.idCondition = new WholeNumberOperationValue( 0 );
		}

		/// <summary>
		/// Establishes a context for this search control.  The reference column is followed
		/// through the relations, directly or indirectly, to the Entity it references.  The
		/// search control uses that Entity's id column and default name column to find and
		/// display matching records.
		/// </summary>
		/// <param name="referenceIDColumn">The reference column to search for.</param>
		public override void SetSearchContext( Column referenceIDColumn )
		{
			if( referenceIDColumn == null )
			{
				throw new ArgumentNullException( "referenceIDColumn" );
			}
			else if( ColumnType.ReferenceID != referenceIDColumn.Type )
			{
				throw new DataException( "Searchable control provider search context can only be a reference column." );
			}

			Column	idColumn = null;
			Column	nameColumn = null;

			Column	referenceColumn	=	referenceIDColumn;

			// Follows reference chains: when the referenced table's default name column is itself
			// a reference, the loop continues from it so the name shown comes from the end of the
			// chain.
			while( referenceColumn != null && ColumnType.ReferenceID == referenceColumn.Type )
			{
				Column	foreignColumn = null;

				// Relations are looked up on the table of the column reached by the previous step.
				foreach( Relation relation in referenceColumn.Table.Relations )
				{
					if( relation.ForeignColumn.Equals( referenceColumn ) )
					{
						foreignColumn = relation.PrimaryColumn;
						break;
					}
				}

				referenceColumn = null;

				if( foreignColumn != null )
				{
					idColumn = foreignColumn;

					// A table with no default name column shows its id as the name, and the chain
					// stops there.
					if( foreignColumn.Table.DefaultNameColumn == null )
					{
						nameColumn = idColumn;
					}
					else
					{
						nameColumn = foreignColumn.Table.DefaultNameColumn;
						referenceColumn = nameColumn;
					}
				}
			}

			lock( this.Query )
			{
				// If no relation matches the starting column, idColumn and nameColumn stay null
				// here.
				this.Controller.ValueMember = idColumn.Name;
				this.Controller.DisplayMember = nameColumn.Name;

				this.Query.Select = new List<Column>( new Column[] { idColumn, nameColumn } );

				this.Query.Context = new QueryContext( "", idColumn.Table, null, null );

				if( this.idComparison == null )
				{
					this.idComparison = new SimpleComparisonOperation( idColumn, ComparisonType.Equal, this.idCondition );
				}
				else
				{
					this.idComparison.Column = idColumn;
				}

				if( this.nameComparison == null )
				{
					this.nameComparison = new SimpleComparisonOperation( nameColumn, ComparisonType.StringLike, this.nameCondition );
				}
				else
				{
					this.nameComparison.Column = nameColumn;
				}

				// Resets the filter to the match-anything wildcard so the first search lists every
				// record.
				nameCondition.Value = this.DBClient.QueryWildCardCharacters.AnyZeroOrMore.ToString();

				this.Query.Where = this.nameComparison;

				this.Controller.ForceSearch();
			}
		}

		/// <summary>
		/// Invokes the query engine to do a search.
		/// </summary>
		/// <param name="value">The text to search for.</param>
		/// <returns>
		/// An IDataReader over the matching records.  Field 0 contains the id of the record and
		/// field 1 contains the text that is displayed to the user.
		/// </returns>
		protected override IDataReader Search( string value )
		{
			// Each search uses its own DbClient, so the returned reader does not hold the shared
			// client that SelectedID locks.
			DbClient dbClient = new DbClient( this.DBClient.ConnectionString, this.DBClient.Dbtype );

			// Appending the zero-or-more wildcard makes this a prefix match on the typed text.
			nameCondition.Value = value + dbClient.QueryWildCardCharacters.AnyZeroOrMore;

			StringBuilder	builder = new StringBuilder();

			lock( this.Query )
			{
				this.Query.AppendTo( builder );
			}

			string	sql = builder.ToString();

			return dbClient.GetDataReader( sql );
		}

		private SimpleComparisonOperation	idComparison;
		private SimpleComparisonOperation	nameComparison;
		private StringOperationValue		nameCondition;
		private WholeNumberOperationValue	idCondition;
	}
}
