/*
 * Builds a small full-text index in a new temporary folder for each test and queries it with the
 * search API. Records feeds the index job from a two-column string array: a document name made of
 * the table, "**" and a row key, and a fields string of tab-separated name and value pairs. Search
 * runs one job over that index and turns each hit into "table:key", then sorts the list ordinally
 * so assertions don't depend on hit order. xUnit creates a new instance for every test, so the
 * constructor builds a new index each time and Dispose deletes it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using dtSearch.Engine;
using Xunit;

namespace HelpDesk.Tests.Search
{
	/// <summary>
	/// The dtSearch replacement driven as 006 drives it: documents named and fielded as
	/// IndexManager hands them over, searched with the job SearchRequest.Search builds, results read
	/// as SearchResult.BuildList reads them, fields listed as SearchRequest.ShowFieldsName lists
	/// them. (IndexManager itself reads the database and is built with 006.)
	/// </summary>
	public class SearchEngineTests : IDisposable
	{
		/// <summary>
		/// The Guid gives every instance its own folder, so no two tests ever share an index.
		/// </summary>
		private readonly string strIndexLoc = Path.Combine(Path.GetTempPath(), "hdsearch" + Guid.NewGuid().ToString("N"));

		private class Records : DataSource
		{
			private readonly string[,] arrDocs;
			private int intDoc;

			public Records(string[,] Docs)
			{
				arrDocs = Docs;
			}

			/// <summary>
			/// Resets to the first row so the job can read the whole array from the start.
			/// </summary>
			public override bool Rewind()
			{
				intDoc = 0;
				return true;
			}

			public override bool GetNextDoc()
			{
				// Returning false once the rows run out tells the job there are no more documents.
				if (intDoc >= arrDocs.GetLength(0))
				{
					return false;
				}
				DocName = arrDocs[intDoc, 0];
				DocFields = arrDocs[intDoc, 1];
				intDoc++;
				return true;
			}
		}

		public SearchEngineTests()
		{
			System.IO.Directory.CreateDirectory(strIndexLoc);
			IndexJob objIndexJob = new IndexJob();
			objIndexJob.IndexPath = strIndexLoc;
			objIndexJob.ActionCreate = true;
			objIndexJob.ActionAdd = true;
			objIndexJob.DataSourceToIndex = new Records(new string[,]
			{
				{ "ISSUES**IS_ISSUE_NO=1", "IS_ISSUE_NO\t1\tIS_SUMMARY\tPrinter jams on the second tray\tIS_STATUS\tOpen\t" },
				{ "ISSUE_TEXT**ITX_ISSUE_NO=2 AND ITX_ISSUE_TEXT_TYPE=1 AND ITX_ISSUE_TEXT_SEQ=1", "ITX_ISSUE_NO\t2\tITX_ISSUE_TEXT\tThe tray of the printer is missing\t" },
				{ "ISSUES**IS_ISSUE_NO=3", "IS_ISSUE_NO\t3\tIS_SUMMARY\tE-mail will not send\tIS_STATUS\tClosed\t" },
				{ "KB_ARTICLES**KBA_RECORD_ID=7", "KBA_ARTICLE_ID\tA0007\tKBA_TITLE\tClearing a printer jam\tKBA_DESC\tOpen the second tray\t" }
			});
			Assert.True(objIndexJob.Execute());
		}

		public void Dispose()
		{
			System.IO.Directory.Delete(strIndexLoc, true);
		}

		private List<string> Search(string Request, SearchFlags Flags)
		{
			SearchJob TheJob = new SearchJob();
			TheJob.IndexesToSearch = new StringCollection();
			TheJob.IndexesToSearch.Add(strIndexLoc);
			TheJob.Request = Request;
			// dtsSearchDelayDocInfo is always added to the caller's flags, and each hit is
			// selected with GetNthDoc before CurrentItem is read.
			TheJob.SearchFlags = SearchFlags.dtsSearchDelayDocInfo | Flags;
			TheJob.Execute();
			Assert.Equal(0, TheJob.Errors.Count);

			List<string> lstFound = new List<string>();
			SearchResults TheResults = TheJob.Results;
			for (int i = 0; i < TheResults.Count; i++)
			{
				TheResults.GetNthDoc(i);
				SearchResultsItem item = TheResults.CurrentItem;
				// The table is the name up to the first '*'; the key is whichever of the three
				// user fields the record has. For example "ISSUES**IS_ISSUE_NO=1" becomes
				// "ISSUES:1".
				lstFound.Add(item.Filename.Substring(0, item.Filename.IndexOf("*")) + ":" + (item.UserFields["IS_ISSUE_NO"] ?? item.UserFields["ITX_ISSUE_NO"] ?? item.UserFields["KBA_ARTICLE_ID"]));
			}
			lstFound.Sort(StringComparer.Ordinal);
			return lstFound;
		}

		[Fact]
		public void AllWordsAnyWordsPhraseAndBooleanRequestsFindTheRightRecords()
		{
			// Both words are required, and "SECOND" matches "second" regardless of case, so only
			// issue 1 and the article qualify.
			Assert.Equal(new[] { "ISSUES:1", "KB_ARTICLES:A0007" }, Search("printer SECOND", SearchFlags.dtsSearchAllWords));
			// Any one word suffices: "tray" is in issue 1, the text row and the article, and
			// "e-mail" is in issue 3.
			Assert.Equal(new[] { "ISSUES:1", "ISSUES:3", "ISSUE_TEXT:2", "KB_ARTICLES:A0007" }, Search("tray e-mail", SearchFlags.dtsSearchAnyWords));
			// Words side by side make a phrase in the boolean language: "second tray" is in issue 1
			// and the article, "tray second" nowhere.
			Assert.Equal(new[] { "ISSUES:1", "KB_ARTICLES:A0007" }, Search("second tray", 0));
			Assert.Empty(Search("tray second", 0));
			// Issue 1 (jams) and the article (jam) are excluded, which leaves only text row 2
			// among the printer records.
			Assert.Equal(new[] { "ISSUE_TEXT:2" }, Search("printer AND NOT (jam OR jams)", 0));
			// Restricting the search to IS_SUMMARY leaves out the article, whose "printer" is in
			// KBA_TITLE.
			Assert.Equal(new[] { "ISSUES:1" }, Search("(IS_SUMMARY contains (printer))", 0));
			// With stemming, "jam" also matches "jams" in issue 1.
			Assert.Equal(new[] { "ISSUES:1", "KB_ARTICLES:A0007" }, Search("jam", SearchFlags.dtsSearchAllWords | SearchFlags.dtsSearchStemming));

			WordListBuilder Words = new WordListBuilder();
			Words.OpenIndex(strIndexLoc);
			List<string> lstFields = new List<string>();
			// ListFields returns how many field names the index holds, and each one is read back
			// by its position.
			for (int ii = 0, intCount = Words.ListFields(); ii < intCount; ii++)
			{
				lstFields.Add(Words.GetNthWordField(ii));
			}
			Assert.Contains("IS_SUMMARY", lstFields);
			Assert.Contains("KBA_TITLE", lstFields);
		}
	}
}
