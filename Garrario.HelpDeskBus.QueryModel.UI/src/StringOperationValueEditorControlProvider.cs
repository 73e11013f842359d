using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
	/// <summary>
	/// Lends the shared search control to the text value editors: it lists the values of the
	/// edited text column that begin with the typed text (field 0 the row's id, field 1 the value).
	/// </summary>
	public class StringOperationValueEditorControlProvider : SearchableControlProvider
	{
		private SimpleComparisonOperation valueComparison;
		private StringOperationValue valueCondition;

		public StringOperationValueEditorControlProvider( ISearchableControl controller, DbClient dbClient ) : base( controller, dbClient )
		{
			this.valueCondition = new StringOperationValue( dbClient.QueryWildCardCharacters.AnyZeroOrMore.ToString() );
		}

		/// <summary>
		/// Searches the values of the given text column, in its own table.
		/// </summary>
		public override void SetSearchContext( Column textColumn )
		{
			if( textColumn == null )
			{
				throw new ArgumentNullException( "textColumn" );
			}
			else if( ColumnType.Text != textColumn.Type )
			{
				throw new DataException( "Searchable control provider search context can only be a text column." );
			}

			// A table without a primary column gives the value itself as the id.
			Column idColumn = textColumn.Table.PrimaryColumn == null ? textColumn : textColumn.Table.PrimaryColumn;

			lock( this.Query )
			{
				this.Controller.ValueMember = idColumn.Name;
				this.Controller.DisplayMember = textColumn.Name;

				this.Query.Select = new List<Column>( new Column[] { idColumn, textColumn } );
				this.Query.Context = new QueryContext( "", textColumn.Table, null, null );

				this.valueComparison = new SimpleComparisonOperation( textColumn, ComparisonType.StringLike, this.valueCondition );
				this.valueCondition.Value = this.DBClient.QueryWildCardCharacters.AnyZeroOrMore.ToString();
				this.Query.Where = this.valueComparison;

				this.Controller.ForceSearch();
			}
		}

		/// <summary>
		/// Values that begin with the typed text.
		/// </summary>
		protected override IDataReader Search( string value )
		{
			DbClient dbClient = new DbClient( this.DBClient.ConnectionString, this.DBClient.Dbtype );

			StringBuilder builder = new StringBuilder();

			lock( this.Query )
			{
				this.valueCondition.Value = value + dbClient.QueryWildCardCharacters.AnyZeroOrMore;
				this.Query.AppendTo( builder );
			}

			return dbClient.GetDataReader( builder.ToString() );
		}
	}
}
