/*
 * Drives the main menu's search window through the screen-test helpers. Each test points the index
 * folder system parameter at a new temporary folder, adds a row holding a word unique to the test,
 * searches for it, and reads the result window's grids and tables. The first test also checks the
 * boolean-language field list against the index itself, read back with the dtSearch engine, and
 * then opens the found issue from the results. Each test deletes its folder at the end.
 */
using System.Data;
using System.IO;
using Garrario.HelpDesk.BridgeSearch;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDesk.UIControls;
using HelpDesk.Tests.Issues;
using Infragistics.Win.UltraWinTabControl;
using Xunit;
using static HelpDesk.Tests.ToolScreens.MainWindow;

namespace HelpDesk.Tests.ToolScreens
{
	/// <summary>
	/// The search of the Tools menu (HDSearch): the index made in the index folder from the
	/// database, and an issue found by a word of its description.
	/// </summary>
	[Collection("Database")]
	public class BridgeSearchScreenTests : ScreenTest
	{
		[Fact]
		public void IssueIsFoundByAWordOfItsDescription()
		{
			// Next yields a number unique to the test, used in the folder name and in the search
			// word.
			int n = Next();
			Open();
			string folder = Path.Combine(Path.GetTempPath(), "bsr-" + n);
			System.IO.Directory.CreateDirectory(folder);
			// Points the index folder parameter at the new, empty folder before the search is run.
			new SysParms().SaveSystemParm("indexdir", 1, folder);
			int no = IssueTests.NewIssue("Bsr printer " + n, "Open");
			Db.ExecuteSql("INSERT INTO ISSUE_TEXT (ITX_ISSUE_NO, ITX_ISSUE_TEXT_TYPE, ITX_ISSUE_TEXT_SEQ, ITX_ISSUE_TEXT) VALUES (" + no + ", 1, 1, 'The paper tray squeaks like a bsrmarmot" + n + " when it opens')");

			SearchRequest search = Launch<SearchRequest>("menubridgesearch");
			Field<KSTextBox>(search, "txtSearch").Text = "bsrmarmot" + n;
			Click(search, "btnSearch");

			// Fields (of the boolean language) lists the index's fields, its last one too.
			Field<KSRadioButton>(search, "rdoBooleanLanguage").Checked = true;
			dtSearch.Engine.WordListBuilder words = new dtSearch.Engine.WordListBuilder();
			words.OpenIndex(folder);
			// ListFields gives the field count, so count - 1 is the position of the last field.
			string last = words.GetNthWordField(words.ListFields() - 1);
			DataTable fields = null;
			// Clicking Fields opens a modal list; the handler copies its table and closes it, so
			// the click returns.
			Modal<FieldList>(delegate { Click(search, "btnFields"); }, delegate(FieldList list)
			{
				fields = list.DataFields;
				list.Close();
			});
			Assert.Single(fields.Select("FieldName = '" + last + "'"));

			SearchResult result = Newest<SearchResult>();
			DataTable found = Field<DataTable>(result, "dtResults");
			Assert.Single(found.Rows);
			// Column 2 of the results table holds the issue number.
			Assert.Equal(no.ToString(), found.Rows[0][2].ToString());

			// Back on the Issues tab, whose caption now ends with its count, View opens the row.
			KSDataGrid issues = Field<KSDataGrid>(result, "grdIssues");
			issues.ActiveRow = issues.Rows[0];
			issues.Rows[0].Selected = true;
			UltraTabControl tabs = Field<UltraTabControl>(result, "tabctrlResults");
			// Selecting tab 1 and then tab 0 moves onto the Issues tab through a tab change; Pump
			// then processes the pending window messages before View is clicked.
			tabs.Tabs[1].Selected = true;
			tabs.Tabs[0].Selected = true;
			Pump();
			Click(result, "btnView");
			Assert.Equal(no, Newest<IssueManagement>().IssueID);
			Newest<IssueManagement>().Close();
			search.Close();
			System.IO.Directory.Delete(folder, true);
		}

		[Fact]
		public void KnowledgeBaseArticleWithNoCreateDateIsListed()
		{
			int n = Next();
			Open();
			string folder = Path.Combine(Path.GetTempPath(), "bsr-" + n);
			System.IO.Directory.CreateDirectory(folder);
			new SysParms().SaveSystemParm("indexdir", 1, folder);
			// KBA_CREATE_DATETIME 0 leaves the article with no create date.
			Db.ExecuteSql("INSERT INTO KB_ARTICLES (KBA_RECORD_ID, KBA_ARTICLE_ID, KBA_TITLE, KBA_DESC, KBA_CREATE_USER_ID, KBA_CREATE_DATETIME) VALUES (" + n + ", 'KB" + n + "', 'Bsr toner', 'The toner smells of bsrwombat" + n + "', 1, 0)");

			SearchRequest search = Launch<SearchRequest>("menubridgesearch");
			Field<KSTextBox>(search, "txtSearch").Text = "bsrwombat" + n;
			Click(search, "btnSearch");

			KSDataGrid articles = Field<KSDataGrid>(Newest<SearchResult>(), "grdKbase");
			Assert.Equal(1, articles.Rows.Count);
			// Cell 2 of the article grid holds the article id.
			Assert.Equal("KB" + n, articles.Rows[0].Cells[2].Text);
			search.Close();
			System.IO.Directory.Delete(folder, true);
		}
	}
}
