/*
 * Tests knowledge base categories and articles. Categories nest by parent ID. Articles are filed
 * under a category with related articles and keywords. Duplicate category names and article IDs
 * are refused with -2.
 */
using System;
using System.Data;
using Garrario.HelpDeskBus.KnowledgeBase;
using Xunit;

namespace HelpDesk.Tests.Business
{
	[Collection("Database")]
	public class KnowledgeBaseTests
	{
		/// <summary>
		/// InsertKBCategory returns 1 on success rather than the new key, hence the lookup by name
		/// below; parent 0 makes a top-level category.
		/// </summary>
		static long AddCategory(string Name, long ParentID)
		{
			KnowledgeBase objKB = new KnowledgeBase();
			objKB.KBCategoryName = Name;
			objKB.KBParentCategoryID = ParentID;
			return objKB.InsertKBCategory();
		}

		static long CategoryID(string Name)
		{
			return Convert.ToInt64(BusDb.Scalar("SELECT KBCG_CATEGORY_ID FROM KB_CATEGORIES WHERE KBCG_CATEGORY_NAME = '" + Name + "'"));
		}

		/// <summary>
		/// Related holds the record IDs of articles to link; Product -1 and user 1 are fixed values
		/// for these tests.
		/// </summary>
		static long AddArticle(string ArticleID, string Title, long CategoryID, DataTable Related)
		{
			KnowledgeBase objKB = new KnowledgeBase();
			objKB.ArticleID = ArticleID;
			objKB.Title = Title;
			objKB.Resolution = "Restart the spooler.";
			objKB.Category = CategoryID;
			objKB.Product = -1;
			objKB.CreateUserID = 1;
			objKB.CreateDateTime = DateTime.Now.ToString();
			return objKB.InsertArticle(Related);
		}

		[Fact]
		public void ArticleIsFiledUnderItsCategoryWithKeywordsAndRelatedArticles()
		{
			Assert.Equal(1, AddCategory("Bus1 Printing", 0));
			long lngPrinting = CategoryID("Bus1 Printing");
			Assert.Equal(1, AddCategory("Bus1 Spooler", lngPrinting));
			long lngSpooler = CategoryID("Bus1 Spooler");
			// Printing has exactly one subcategory, Spooler.
			Assert.Single(new KnowledgeBase().GetAllSubCategories(true, lngPrinting).Rows);

			DataTable tblRelated = new DataTable();
			tblRelated.Columns.Add("KBA_RECORD_ID", typeof(long));
			long lngFirst = AddArticle("BUS1-0001", "Printer is offline", lngSpooler, tblRelated);
			// The first article's record ID goes into the related table, so the second article is
			// linked to it when inserted.
			tblRelated.Rows.Add(lngFirst);
			long lngSecond = AddArticle("BUS1-0002", "Jobs stay in the queue", lngSpooler, tblRelated);
			Assert.True(lngSecond > lngFirst);

			KnowledgeBase objKB = new KnowledgeBase();
			objKB.RecordID = lngSecond;
			objKB.KBKeywordTable = new DataTable();
			objKB.KBKeywordTable.Columns.Add("KBKY_SEQUENCE", typeof(long));
			objKB.KBKeywordTable.Columns.Add("KBKY_KEYWORD", typeof(string));
			objKB.KBKeywordTable.Rows.Add(0, "queue");
			objKB.KBKeywordTable.Rows.Add(0, "spooler");
			objKB.UpdateKeywordTable();

			KnowledgeBase objRead = new KnowledgeBase();
			Assert.NotNull(objRead.GetArticle("BUS1-0002"));
			Assert.Equal("Jobs stay in the queue", objRead.Title);
			Assert.Equal(lngSpooler, objRead.Category);
			DataTable dtKeywords = new DataTable();
			dtKeywords.Load(objRead.GetKeywords("BUS1-0002"));
			Assert.Equal(2, dtKeywords.Rows.Count);
			// A relation stored on one side is found from the other.
			DataTable dtRelated = (DataTable)objRead.GetRelatedArticles(lngFirst, false);
			Assert.Equal("BUS1-0002", dtRelated.Rows[0]["KBA_ARTICLE_ID"].ToString());
		}

		[Fact]
		public void DuplicatesAreRefusedAndACategoryCanBeInactivated()
		{
			DataTable tblRelated = new DataTable();
			tblRelated.Columns.Add("KBA_RECORD_ID", typeof(long));
			Assert.Equal(1, AddCategory("Bus1 Network", 0));
			Assert.Equal(-2, AddCategory("Bus1 Network", 0));
			long lngNetwork = CategoryID("Bus1 Network");
			Assert.True(AddArticle("BUS1-0100", "No link light", lngNetwork, tblRelated) > 0);
			Assert.Equal(-2, AddArticle("BUS1-0100", "Another title", lngNetwork, tblRelated));
			Assert.Equal(1, new KnowledgeBase().GetCategoryOrSubCategoryUseInArticle(lngNetwork));

			KnowledgeBase objKB = new KnowledgeBase();
			objKB.KBCategoryID = lngNetwork;
			// With false and an article still using it, the category is kept but inactivated: the
			// list read with true leaves it out, while false still returns it.
			objKB.DeleteKBCategory(false);
			Assert.Equal(0, new KnowledgeBase().GetAllCategories(true).Select("KBCG_CATEGORY_ID = " + lngNetwork).Length);
			Assert.Single(new KnowledgeBase().GetAllCategories(false).Select("KBCG_CATEGORY_ID = " + lngNetwork));
		}
	}
}
