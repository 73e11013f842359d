using System.Data;
using System.IO;
using Garrario.HelpDesk.BridgeSearch;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.UIControls;
using HelpDesk.Tests.Issues;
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
			int n = Next();
			Open();
			string folder = Path.Combine(Path.GetTempPath(), "bsr-" + n);
			System.IO.Directory.CreateDirectory(folder);
			new SysParms().SaveSystemParm("indexdir", 1, folder);
			int no = IssueTests.NewIssue("Bsr printer " + n, "Open");
			Db.ExecuteSql("INSERT INTO ISSUE_TEXT (ITX_ISSUE_NO, ITX_ISSUE_TEXT_TYPE, ITX_ISSUE_TEXT_SEQ, ITX_ISSUE_TEXT) VALUES (" + no + ", 1, 1, 'The paper tray squeaks like a bsrmarmot" + n + " when it opens')");

			SearchRequest search = Launch<SearchRequest>("menubridgesearch");
			Field<KSTextBox>(search, "txtSearch").Text = "bsrmarmot" + n;
			Click(search, "btnSearch");

			DataTable found = Field<DataTable>(Newest<SearchResult>(), "dtResults");
			Assert.Single(found.Rows);
			Assert.Equal(no.ToString(), found.Rows[0][2].ToString());
			search.Close();
			System.IO.Directory.Delete(folder, true);
		}
	}
}
