using System;
using System.IO;
using Microsoft.Office.Interop.Word;
using Xunit;

namespace HelpDesk.Tests.Word
{
	/// <summary>
	/// The Word stand-in driven as 006 drives Word: a letter template opened as LetterTemplate and
	/// Mapping open it (Documents.Add on the template, its bookmarks, its table's last row), its
	/// bookmarks filled and the letter saved; a word checked and corrected as Common/SpellCheck does.
	/// </summary>
	public class WordTests
	{
		[Fact]
		public void ALetterTemplatesBookmarksAreFilledAndTheLetterSaved()
		{
			string strDir = Path.Combine(Path.GetTempPath(), "letters" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(strDir);
			try
			{
				string strTemplatePath = Path.Combine(strDir, "Overdue.dot");
				File.WriteAllText(strTemplatePath, "Dear «CM_FULL_NAME»,\nIssue «IS_ISSUE_NO»: «IS_SUMMARY»\n| Issue | Summary |\n| «IS_ISSUE_NO2» | «IS_SUMMARY2» |\n");
				object objtemplatepath = strTemplatePath;
				object objNothing = System.Reflection.Missing.Value;
				object Saveoption = false;

				Application objWord = new Application();
				Document objDocument = objWord.Documents.Add(ref objtemplatepath, ref objNothing, ref objNothing, ref objNothing);
				Assert.Equal(1, objDocument.Content.Tables.Count);
				Table oWordTable = objDocument.Content.Tables[1];
				Row objLastRow = oWordTable.Rows[oWordTable.Rows.Count];
				Assert.Equal("", objLastRow.Range.Text.Replace("\r\a", "").Trim());
				Assert.Equal(2, objLastRow.Range.Bookmarks.Count);
				Assert.Equal(5, objDocument.Bookmarks.Count);

				foreach (Bookmark objBookmark in objDocument.Bookmarks)
				{
					objBookmark.Range.Text = objBookmark.Name.StartsWith("IS_ISSUE_NO") ? "42" : objBookmark.Name.StartsWith("IS_SUMMARY") ? "Printer jams" : "Ann Smith";
				}
				object objFile = Path.Combine(strDir, "Overdue_42.doc");
				objDocument.SaveAs(ref objFile, ref objNothing, ref objNothing, ref objNothing, ref objNothing, ref objNothing, ref objNothing, ref objNothing,
					ref objNothing, ref objNothing, ref objNothing, ref objNothing, ref objNothing, ref objNothing, ref objNothing, ref objNothing);
				objWord.Quit(ref Saveoption, ref objNothing, ref objNothing);

				Assert.Equal("Dear Ann Smith,\nIssue 42: Printer jams\n| Issue | Summary |\n| 42 | Printer jams |\n", File.ReadAllText((string)objFile));
				Assert.Contains("«IS_SUMMARY»", File.ReadAllText(strTemplatePath));
			}
			finally
			{
				Directory.Delete(strDir, true);
			}
		}

		[Fact]
		public void AMisspeltWordGetsSuggestions()
		{
			object missing = System.Reflection.Missing.Value;
			ApplicationClass application = new ApplicationClass();
			Assert.True(application.CheckSpelling("Printer,", ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing));
			Assert.False(application.CheckSpelling("recieve", ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing));
			SpellingSuggestions semanticSuggestions = application.GetSpellingSuggestions("recieve", ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
			Assert.Equal("receive", semanticSuggestions[1].Name);
		}
	}
}
