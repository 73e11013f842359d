/*
 * Reads issue values for letter templates through LetterTemplates.GetIssueDetails and, in the
 * first test, writes them into a Word document's bookmarks. Mapping gives the empty table that
 * each test fills with one row per bookmark. FieldRow inserts a LETTER_TEMPLATE_FIELDS row only
 * when its TF_ID is absent, so repeated runs reuse it. Issues come from IssueTests helpers, and
 * the tests share the "Database" collection's data.
 */
using System;
using System.Data;
using System.IO;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.QueryManager;
using Garrario.HelpDeskBus.Issues;
using HelpDesk.Tests.Issues;
using HelpDesk.Tests.Queries;
using Microsoft.Office.Interop.Word;
using Xunit;

namespace HelpDesk.Tests.Word
{
	/// <summary>
	/// A letter for an issue: the template opened in the Word stand-in as LetterTemplate and Mapping
	/// open it, the values of its mapped fields read by LetterTemplates (029), its bookmarks filled
	/// with them and the letter saved.
	/// </summary>
	[Collection("Database")]
	public class LetterTests
	{
		// The mapping as Mapping.SaveForm stores it, one row a bookmark.
		static DataTable Mapping()
		{
			// Columns go in this order so that the positional Rows.Add calls below line up; each
			// column is a string column.
			DataTable dtMapping = new DataTable();
			foreach (string strColumn in new[] { "TemplateField", "Table", "TableField", "RefField", "DefaultValue", "Format" })
			{
				dtMapping.Columns.Add(strColumn);
			}
			return dtMapping;
		}

		// A field's row of LETTER_TEMPLATE_FIELDS (its reference table) as Login's first run seeds it.
		static void FieldRow(int id, string field, string refTable, string table)
		{
			DbClient client = new DbClient();
			// Ids 7 and 21 are fixed, so a row left by an earlier run or test is kept rather than
			// duplicated.
			if (Convert.ToInt32(client.ExecuteScalar("SELECT COUNT(*) FROM LETTER_TEMPLATE_FIELDS WHERE TF_ID = @p0", id)) == 0)
			{
				client.ExecuteSql("INSERT INTO LETTER_TEMPLATE_FIELDS (TF_ID, TF_TABLE_FIELD, TF_REF_TABLE, TF_TABLE_NAME) VALUES (@p0, @p1, @p2, @p3)", id, field, refTable, table);
			}
		}

		[Fact]
		public void AnIssuesLetterIsFilledFromItsMappedFieldsAndSaved()
		{
			int no = IssueTests.NewIssue("Printer jams on tray two", "Open");
			DbClient client = new DbClient();
			// The customer id is derived from the issue number, e.g. issue 12 gives customer
			// 90012, so each new issue gets its own customer.
			client.ExecuteSql("INSERT INTO CUSTOMERS (CM_CUSTOMER_ID, CM_FULL_NAME) VALUES (@p0, @p1)", 90000 + no, "Ann Smith");
			client.ExecuteSql("UPDATE ISSUES SET IS_CUSTOMER_ID = @p0 WHERE IS_ISSUE_NO = @p1", 90000 + no, no);
			// This ties IS_CUSTOMER_ID to CUSTOMERS, which lets the RefField CM_FULL_NAME be read
			// through it.
			FieldRow(7, "IS_CUSTOMER_ID", "CUSTOMERS", "ISSUES");

			// A fresh directory for each run; the finally block deletes it with all its files.
			string strDir = Path.Combine(Path.GetTempPath(), "letters" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(strDir);
			try
			{
				string strTemplatePath = Path.Combine(strDir, "Overdue.dot");
				// Written as plain text; the assertions below read the «NAME» markers as bookmarks
				// and the pipe rows as a table.
				File.WriteAllText(strTemplatePath, "Dear «CUSTOMER»,\n| Issue | Summary |\n| «ISSUE» | «SUMMARY» |\n");
				object objtemplatepath = strTemplatePath;
				// Missing.Value fills the optional COM parameters.
				object objNothing = System.Reflection.Missing.Value;
				// Passed to Quit, so the template itself is not saved, which the last assertion
				// checks.
				object Saveoption = false;
				Application objWord = new Application();
				Document objDocument = objWord.Documents.Add(ref objtemplatepath, ref objNothing, ref objNothing, ref objNothing);
				// What LetterTemplate's check of a line-break template reads: the table's last row
				// holds no text, only bookmarks.
				Table oWordTable = objDocument.Content.Tables[1];
				// "\r\a" is Word's end-of-cell mark; it is removed so that an empty row compares
				// equal to "".
				Assert.Equal("", oWordTable.Rows[oWordTable.Rows.Count].Range.Text.Replace("\r\a", "").Trim());
				Assert.Equal(2, oWordTable.Rows[oWordTable.Rows.Count].Range.Bookmarks.Count);

				DataTable dtMapping = Mapping();
				// A non-empty RefField makes the value read through the reference table, in a
				// column named IS_CUSTOMER_ID@CM_FULL_NAME.
				dtMapping.Rows.Add("CUSTOMER", "ISSUES", "IS_CUSTOMER_ID", "CM_FULL_NAME", "0", "");
				dtMapping.Rows.Add("ISSUE", "ISSUES", "IS_ISSUE_NO", "", "0", "");
				dtMapping.Rows.Add("SUMMARY", "ISSUES", "IS_SUMMARY", "", "0", "");
				// Query id 0 asks for the given issue alone, hence one row.
				DataTable dtIssue = new LetterTemplates().GetIssueDetails(0, no, dtMapping);
				Assert.Equal(1, dtIssue.Rows.Count);

				foreach (DataRow drMapping in dtMapping.Rows)
				{
					object objBookmark = drMapping["TemplateField"];
					// For example, "IS_CUSTOMER_ID" with RefField "CM_FULL_NAME" gives
					// "IS_CUSTOMER_ID@CM_FULL_NAME"; an empty RefField leaves the plain field
					// name.
					string strColumn = drMapping["TableField"] + (drMapping["RefField"].ToString() == "" ? "" : "@" + drMapping["RefField"]);
					objDocument.Bookmarks.get_Item(ref objBookmark).Range.Text = dtIssue.Rows[0][strColumn].ToString();
				}
				object objFile = Path.Combine(strDir, "Overdue_" + no + ".doc");
				objDocument.SaveAs(ref objFile, ref objNothing, ref objNothing, ref objNothing, ref objNothing, ref objNothing, ref objNothing, ref objNothing,
					ref objNothing, ref objNothing, ref objNothing, ref objNothing, ref objNothing, ref objNothing, ref objNothing, ref objNothing);
				objWord.Quit(ref Saveoption, ref objNothing, ref objNothing);

				Assert.Equal("Dear Ann Smith,\n| Issue | Summary |\n| " + no + " | Printer jams on tray two |\n", File.ReadAllText((string)objFile));
				// Only the saved letter's bookmarks were filled; the template file still holds its
				// marker.
				Assert.Contains("«SUMMARY»", File.ReadAllText(strTemplatePath));
			}
			finally
			{
				System.IO.Directory.Delete(strDir, true);
			}
		}

		[Fact]
		public void ATemplatesSavedQueryGivesTheIssuesOfItsLetters()
		{
			QueryTests.EnsureFilter("IS_SUMMARY", "text");
			int no = IssueTests.NewIssue("Ltrq toner low", "Open");
			int other = IssueTests.NewIssue("Ltrq toner empty", "Open");
			DataTable criteria = QueryTests.Criteria("IS_SUMMARY", "text", "Ltrq");
			SavedQuery query = new SavedQuery();
			query.UserId = 1;
			// The id that SaveQuery returns is what GetIssueDetails takes below.
			int queryID = query.SaveQuery(QueryCategory.Save(1, "Toner letters").ToString(), "Toner issues", criteria, true);

			DataTable dtMapping = Mapping();
			dtMapping.Rows.Add("SUMMARY", "ISSUES", "IS_SUMMARY", "", "0", "");
			// With a query id, the rows are the issues that the saved query matches, including the
			// other issue, not only the one passed in.
			DataTable dtIssue = new LetterTemplates().GetIssueDetails(queryID, no, dtMapping);
			Assert.Equal(2, dtIssue.Rows.Count);
			Assert.Single(dtIssue.Select("IS_ISSUE_NO = " + other));
		}

		[Fact]
		public void AnAssetsModelIsReadForItsManufacturer()
		{
			int no = IssueTests.NewIssueOfBoltsModelOne("Ltr box hums", 7411);
			FieldRow(21, "AT_MODEL_ID", "ASSET_MANUF_MODEL", "ASSETS");
			DataTable dtMapping = Mapping();
			dtMapping.Rows.Add("MODEL", "ASSETS", "AT_MODEL_ID", "AML_MODEL_NAME", "0", "");
			DataTable dtIssue = new LetterTemplates().GetIssueDetails(0, no, dtMapping);
			// The model's name is read through ASSET_MANUF_MODEL and returned under the
			// TableField@RefField name.
			Assert.Equal("Bolt One", dtIssue.Rows[0]["AT_MODEL_ID@AML_MODEL_NAME"]);
		}
	}
}
