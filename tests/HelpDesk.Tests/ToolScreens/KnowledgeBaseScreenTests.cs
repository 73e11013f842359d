/*
 * Drives the knowledge base screens through the shared MainWindow helpers. Launch opens a screen
 * by its menu key, Field reaches a control by its field name, Click and Choose act as the user and
 * pump the windows, and Newest picks up the window a click just opened. The first test adds a
 * category, saves an article under it, finds it by searching that category, then renames it
 * through Modify. The second test sends a popup without a title and checks the refusal.
 */
using System;
using System.Data;
using Garrario.HelpDesk.KBase;
using Garrario.HelpDesk.UIControls;
using Xunit;
using static HelpDesk.Tests.ToolScreens.MainWindow;

namespace HelpDesk.Tests.ToolScreens
{
	/// <summary>
	/// The knowledge base screens as the Tools menu opens them: the article list, its categories
	/// window and article window, and the knowledge base search with its result list.
	/// </summary>
	[Collection("Database")]
	public class KnowledgeBaseScreenTests : ScreenTest
	{
		[Fact]
		public void ArticleSavedWithACategoryIsFoundByTheKnowledgeBaseSearch()
		{
			// n appears in every name, so the category, article and titles differ from those of
			// other tests in this run.
			int n = Next();
			frmKBase list = Launch<frmKBase>("menukbase");
			Click(list, "btnCategories");
			// If btnCategories opened nothing, Newest returns null and the next Field call throws.
			frmKBCategory categories = Newest<frmKBCategory>();
			Field<KSTextBox>(categories, "txtName").Text = "Kbs Printers " + n;
			Click(categories, "btnAddCategory");
			categories.Close();

			Click(list, "btnAdd");
			frmKBasePopup article = Newest<frmKBasePopup>();
			Field<KSTextBox>(article, "txtTitle").Text = "Kbs paper jam " + n;
			Field<KSTextBox>(article, "txtResolution").Text = "Open the tray and take the sheet out.";
			// Choose asserts the entry exists, so the test fails here if the category just added
			// is not offered in the popup.
			Choose(Field<KSComboBox>(article, "cboCategory"), "Kbs Printers " + n);
			Click(article, "btnOK");
			// The popup is disposed only when the save goes through. A refused article leaves it
			// open, as the second test shows.
			Assert.True(article.IsDisposed);

			frmKBSearch search = Launch<frmKBSearch>("menukbasesearch");
			Choose(Field<KSComboBox>(search, "cboCategory"), "Kbs Printers " + n);
			Click(search, "btnSearch");
			// The hits appear in a separate frmKBSearchResult window, and its grid's source is
			// read as a DataTable.
			DataTable found = (DataTable)Field<KSDataGrid>(Newest<frmKBSearchResult>(), "grdResults").DataSource;
			// The category was created by this test, so only this article can match it.
			Assert.Single(found.Rows);
			Assert.Equal("Kbs paper jam " + n, found.Rows[0]["KBA_TITLE"]);

			// The article changed through Modify shows its new title in the list.
			KSDataGrid articles = Field<KSDataGrid>(list, "grdKnowledgeBase");
			// Both ActiveRow and Selected are set on the row with the saved title, as a user's
			// click on it would.
			foreach (global::Infragistics.Win.UltraWinGrid.UltraGridRow row in articles.Rows)
			{
				if ((string)row.Cells["KBA_TITLE"].Value == "Kbs paper jam " + n)
				{
					articles.ActiveRow = row;
					row.Selected = true;
				}
			}
			Click(list, "btnModify");
			frmKBasePopup edit = Newest<frmKBasePopup>();
			Field<KSTextBox>(edit, "txtTitle").Text = "Kbs paper stuck " + n;
			Click(edit, "btnOK");
			Assert.True(edit.IsDisposed);
			// The list's own table must hold the new title after OK, so Modify has refreshed it.
			// The title has no quote, so the filter stays well formed.
			Assert.Single(((DataTable)articles.DataSource).Select("KBA_TITLE = 'Kbs paper stuck " + n + "'"));
		}

		[Fact]
		public void ArticleWithoutATitleIsRefused()
		{
			Open();
			int before = Convert.ToInt32(Db.ExecuteScalar("SELECT COUNT(*) FROM KB_ARTICLES"));
			Click(Launch<frmKBase>("menukbase"), "btnAdd");
			frmKBasePopup article = Newest<frmKBasePopup>();
			Field<KSTextBox>(article, "txtResolution").Text = "Kbt a resolution without a title";

			// Each box shown during the click is answered with OK and its text is returned. An
			// unexpected box would instead make the next Pump throw.
			var messages = Answering("OK", delegate { Click(article, "btnOK"); });
			Assert.Equal(new[] { "Please enter a title." }, messages);
			Assert.False(article.IsDisposed);
			Assert.Equal(before, Convert.ToInt32(Db.ExecuteScalar("SELECT COUNT(*) FROM KB_ARTICLES")));
			// Closes the popup the refusal left open.
			article.CancelForm();
		}
	}
}
