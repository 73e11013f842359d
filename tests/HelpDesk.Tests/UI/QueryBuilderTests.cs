/*
 * Runs the query filter editor controls against query model objects built by hand over one ISSUES
 * table. Each test loads an expression or an operation value into an editor and may work its child
 * controls through Controls.Find or reflection. It then reads the rebuilt expression back as SQL
 * text or as a value and checks IsDirty. The three static columns are shared by every test in the
 * class, and so is the PrimaryColumn that the first test sets on the static table.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.QueryModel;
using Garrario.HelpDeskBus.QueryModel.UI;
using Xunit;

namespace HelpDesk.Tests.UI
{
	// The query model UI (039) over a context of the ISSUES table. Needs an X display.
	public class QueryBuilderTests
	{
		/// <summary>
		/// A table with no relations; the columns below all point back to it, so their SQL names
		/// come out as [ISSUES].[column].
		/// </summary>
		static readonly Table Issues = new Table(1, "ISSUES", new Relation[0]);
		static readonly Column IssueNo = new Column(1, Issues, ColumnType.WholeNumber, "IS_ISSUE_NO", "Issue No");
		static readonly Column Status = new Column(2, Issues, ColumnType.Text, "IS_STATUS", "Status");
		static readonly Column Priority = new Column(3, Issues, ColumnType.WholeNumber, "IS_PRIORITY", "Priority");

		[Fact]
		public void TheFilterEditorRebuildsALoadedConditionWithAnAddedOneAsSql()
		{
			// This is set on the shared static table, so it stays set for the other tests in this
			// class as well.
			Issues.PrimaryColumn = IssueNo;
			QueryContext context = new QueryContext(1, "Issues", Issues, null,
				new QueryContextView("(All Columns)", new List<Column> { IssueNo, Status }));

			// Status = 'Open' AND (Priority >= 2 OR Issue No IN (1, 2))
			CompoundExpression either = new CompoundExpression(
				new SimpleComparisonOperation(Priority, ComparisonType.GreaterThanOrEqual, new WholeNumberOperationValue(2)),
				ConnectorType.Or,
				new InOperation(IssueNo, new WholeNumberOperationValue(1), new WholeNumberOperationValue(2)));
			// Grouping is what puts the OR pair inside its own parentheses in the expected SQL.
			either.IsGrouped = true;
			IExpression saved = new CompoundExpression(
				new SimpleComparisonOperation(Status, ComparisonType.Equal, new StringOperationValue("Open")), ConnectorType.And, either);

			QueryFilterEditor editor = new QueryFilterEditor();
			editor.AvailableFields = new Column[] { Status, IssueNo, Priority };
			editor.LoadQueryCondition(saved);
			// Loading a saved condition counts as no change.
			Assert.False(editor.IsDirty);

			// "Add New Condition" appends a condition on the first field.
			((KSButton)editor.Controls.Find("btnAddNew", true)[0]).PerformClick();
			// Only the added condition marks the editor changed.
			Assert.True(editor.IsDirty);

			StringBuilder sql = new StringBuilder();
			// The SELECT list is the stock view's two columns, so Priority is filtered on but
			// never selected. The added condition is on Status, the first available field, with no
			// value yet, and so becomes "= ''".
			new Query(context.StockView.Columns, context, editor.CreateQueryCondition()).AppendTo(sql);
			Assert.Equal("SELECT [ISSUES].[IS_ISSUE_NO],[ISSUES].[IS_STATUS] FROM [ISSUES] WHERE ([ISSUES].[IS_STATUS] = 'Open'"
				+ " AND ([ISSUES].[IS_PRIORITY] >= 2 OR [ISSUES].[IS_ISSUE_NO] IN (1,2)) AND [ISSUES].[IS_STATUS] = '')", sql.ToString());
		}

		[Fact]
		public void ClickingAValueWithNoSearchControlLeavesTheConditionAsLoaded()
		{
			// A reference column exists only in this test; its value is a whole number, so 5 is
			// written unquoted.
			Column customer = new Column(4, Issues, ColumnType.ReferenceID, "IS_CUSTOMER_ID", "Customer");
			QueryFilterEditor editor = new QueryFilterEditor();
			editor.AvailableFields = new Column[] { Status, customer };
			editor.LoadQueryCondition(new CompoundExpression(
				new SimpleComparisonOperation(Status, ComparisonType.Equal, new StringOperationValue("Open")), ConnectorType.And,
				new SimpleComparisonOperation(customer, ComparisonType.Equal, new WholeNumberOperationValue(5))));
			// The value controls respond to clicks only in edit mode.
			editor.IsInEditMode = true;

			// No search controls are handed to the editor; a click on a text or a reference value does nothing.
			Control[] values = editor.Controls.Find("pbxMirage", true);
			// One value control for each loaded condition: two conditions give two.
			Assert.Equal(2, values.Length);
			// OnClick is protected; invoking it raises Click as a real click would, with no mouse
			// input needed.
			MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
			foreach (Control value in values)
			{
				onClick.Invoke(value, new object[] { EventArgs.Empty });
			}

			Assert.False(editor.IsDirty);
			StringBuilder sql = new StringBuilder();
			// Without a Query around it, only the condition is written, wrapped in its outer
			// parentheses.
			editor.CreateQueryCondition().AppendTo(new QueryStringBuilderWrapper(sql));
			Assert.Equal("([ISSUES].[IS_STATUS] = 'Open' AND [ISSUES].[IS_CUSTOMER_ID] = 5)", sql.ToString());
		}

		[Fact]
		public void ARelativeDateLoadsIntoTheDateEditorAsSaved()
		{
			DateTimeOperationValueEditor editor = new DateTimeOperationValueEditor();
			editor.LoadOperationValue(new RelativeDateTimeOperationValue(RelativeDateTimeType.YesterdayStart));

			Assert.Equal("YesterdayStart", editor.Controls.Find("cboRelativeDate", true)[0].Text);
			// The cast throws if the editor hands back any other kind of value, so this also
			// checks that the value stayed relative.
			Assert.Equal(RelativeDateTimeType.YesterdayStart, ((RelativeDateTimeOperationValue)editor.CreateOperationValue()).Value);
			Assert.False(editor.IsDirty);
		}

		[Fact]
		public void AGroupLeftWithOnlyAnEmptyGroupAddsNothingToTheCondition()
		{
			QueryFilterEditor editor = new QueryFilterEditor();
			editor.AvailableFields = new Column[] { Status };
			editor.LoadQueryCondition(new SimpleComparisonOperation(Status, ComparisonType.Equal, new StringOperationValue("Open")));

			// A group whose only child is a group that all its conditions were dragged out of.
			GroupedExpressionEditor group = new GroupedExpressionEditor();
			// The inner group has no children, like a group that all its conditions were dragged
			// out of.
			group.AddChildEditor(new GroupedExpressionEditor());
			((GroupedExpressionEditor)editor.Controls.Find("groupedExpressionEditor1", true)[0]).AddChildEditor(group);

			StringBuilder sql = new StringBuilder();
			editor.CreateQueryCondition().AppendTo(new QueryStringBuilderWrapper(sql));
			// The empty groups add no connector, no parentheses and no condition.
			Assert.Equal("([ISSUES].[IS_STATUS] = 'Open')", sql.ToString());
		}
	}
}
