/*
 * Tests custom fields: adding a column to a table, saving its values, removing it while saved
 * queries use it, and keeping a code table's values when a save fails. Field builds the definition
 * dataset that InsertCustomField takes. IssueTests and QueryTests supply issues and the
 * workstation query context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.CustomFields;
using Garrario.HelpDeskBus.QueryModel;
using HelpDesk.Tests.Issues;
using Xunit;

namespace HelpDesk.Tests.Queries
{
	[Collection("Database")]
	public class CustomFieldTests
	{
		/// <summary>
		/// One active, optional text field 40 long with an empty default, wrapped in its own
		/// dataset.
		/// </summary>
		static CustomFieldDS Field(string table, string column, string label)
		{
			CustomFieldDS ds = new CustomFieldDS();
			CustomFieldDS.CUSTOM_FIELDSRow row = ds.CUSTOM_FIELDS.NewCUSTOM_FIELDSRow();
			row.CF_TABLE_NAME = table;
			row.CF_COLUMN_NAME = column;
			row.CF_COLUMN_TYPE = "Text";
			row.CF_COLUMN_LENGTH = 40;
			row.CF_COLUMN_LABEL = label;
			row.CF_DEFAULT_VALUE = "";
			row.CF_REQUIRED = 0;
			row.CF_INACTIVE = 0;
			ds.CUSTOM_FIELDS.AddCUSTOM_FIELDSRow(row);
			return ds;
		}

		[Fact]
		public void CustomFieldIsAddedToATableAndItsValueSaved()
		{
			CustomField fields = new CustomField();
			Assert.Equal(1, fields.InsertCustomField(Field("ISSUES", "CF_ROOM", "Room")));
			// Adding the same column a second time returns -2 instead of 1.
			Assert.Equal(-2, fields.InsertCustomField(Field("ISSUES", "CF_ROOM", "Room")));

			int no = IssueTests.NewIssue("Heating broken", "Open");
			CustomFieldDS values = new CustomFieldDS();
			// The apostrophe checks that the value is saved and read back intact rather than
			// breaking the SQL.
			values.TABLE_CUSTOM_FIELDS.Rows.Add("CF_ROOM", "B'12");
			fields.UpdateTableCustomFields("ISSUES", no, values);

			Assert.Equal("B'12", fields.GetTableCustomFields("ISSUES", no).Rows[0]["CF_ROOM"]);
			Assert.Single(fields.GetAllCustomFields("ISSUES").Rows);
			// Adding the field also registers it as a "text" query filter.
			Assert.Equal("text", new DbClient().ExecuteScalar("SELECT QF_FILTER_TYPE FROM QUERY_FILTER WHERE QF_DATA_COLUMN = 'CF_ROOM'"));
			Table issues = new SqlTableRetriever(new DbClient()).RetrieveTable("ISSUES");
			Assert.Equal("Room", new SqlColumnRetriever(new DbClient()).RetrieveColumn(issues, "CF_ROOM").DisplayName);
		}

		[Fact]
		public void AColumnUsedBySavedQueriesIsOnlyRemovedWithThem()
		{
			QueryContext context = QueryTests.WorkstationContext();
			CustomField fields = new CustomField();
			Assert.Equal(1, fields.InsertCustomField(Field("ASSETS", "CF_BAY", "Bay")));

			// The new column is offered in the stock view of the queries over its table.
			context = QueryTests.WorkstationContext();
			Column bay = context.StockView.Columns.Find(c => c.Name == "CF_BAY");
			Assert.NotNull(bay);
			Query query = new Query(context.StockView.Columns, context, new SimpleComparisonOperation(bay, ComparisonType.Equal, new StringOperationValue("7")));
			query.Name = "Bay 7";
			query.Persist(new QueryPersister(new DbClient()));

			// Without the flag the delete throws and the query survives; passing true below
			// removes the query along with the column.
			Assert.Throws<QueryReferenceException>(() => fields.DeleteCustomField("ASSETS", "CF_BAY", false));
			Assert.NotNull(new QueryRetriever(new DbClient()).RetrieveWorkstationQueries().Find(q => q.ID == query.ID));

			fields.DeleteCustomField("ASSETS", "CF_BAY", true);
			Assert.Null(new QueryRetriever(new DbClient()).RetrieveWorkstationQueries().Find(q => q.ID == query.ID));
			Assert.Empty(fields.GetAllCustomFields("ASSETS", false).Rows);
			Assert.DoesNotContain(QueryTests.WorkstationContext().StockView.Columns, c => c.Name == "CF_BAY");
		}

		[Fact]
		public void ValuesStayWhenSavingTheListFails()
		{
			CustomFieldValue values = new CustomFieldValue();
			values.CreateCodeTable("ISSUES", "CF_SHIFT", 10);
			CustomFieldDS saved = new CustomFieldDS();
			// Rows are id, text and a trailing 0; ids 1 and 2 are reused by the failing save.
			saved.CUSTOM_FIELD_VALUES.Rows.Add(1L, "Early", 0L);
			saved.CUSTOM_FIELD_VALUES.Rows.Add(2L, "Late", 0L);
			values.UpdateAllCustomFieldValues("ISSUES", "CF_SHIFT", saved);

			// The second value has no text, so its row fails after the first one.
			CustomFieldDS failing = new CustomFieldDS();
			failing.CUSTOM_FIELD_VALUES.Rows.Add(1L, "Night", 0L);
			failing.CUSTOM_FIELD_VALUES.Rows.Add(2L, null, 0L);
			Assert.ThrowsAny<Exception>(() => values.UpdateAllCustomFieldValues("ISSUES", "CF_SHIFT", failing));

			DataTable stored = values.GetAllCustomFieldValues("CDTBL_ISSUES_CF_SHIFT", false);
			// The first row's "Night" was not kept either, so a failed save leaves every stored
			// value as it was.
			Assert.Equal(new[] { "Early", "Late" }, new[] { stored.Rows[0]["CT_DATA"], stored.Rows[1]["CT_DATA"] });
		}
	}
}
