/*
 * Runs knowledge-base report queries over articles, categories, related articles, file attachments
 * and users through one DbClient, returning a DataTable or a single value. The date-range reports
 * convert their start and end strings into numeric bounds with DateParser before comparing them
 * with stored datetime columns. The category reports work on a two-level tree where parent ID 0
 * marks a top-level category. Failures are rethrown, with the original as inner exception, as an
 * EntryPointNotFoundException reading "Selection Failed"; GetKBCategories throws a plain Exception
 * instead.
 */
using System;
using System.Data;
using System.Configuration;
using System.Data.SqlTypes;
using Garrario.Common.NativeData;
using Garrario.Common.DateEngine;
using System.Security.Cryptography;


namespace Garrario.HelpDeskBus.Reports
{
	public class KnowledgeBase
	{
		private String mstrConnectionString;
		private String mstrDbType;
		DbClient objDbClient;		
		public KnowledgeBase(String ConnectionString,String DbType)
		{
			mstrConnectionString		=	ConnectionString;
			mstrDbType					=	DbType;
			objDbClient					=	new DbClient(mstrConnectionString,mstrDbType,ConfigurationSettings.AppSettings["EncryptMode"].ToLower());
		}
		/// <summary>
		/// Single quotes are doubled and null stays null.
		/// </summary>
		private static String SqlText(String Value)
		{
			return Value==null ? null : Value.Replace("'","''");
		}
		/// <summary>
		/// Returns null, empty or long-parsable strings as given, and NULL otherwise.
		/// </summary>
		private static String SqlNumber(String Value)
		{
			long lngValue;
			if(String.IsNullOrEmpty(Value) || long.TryParse(Value,out lngValue))
			{
				return Value;
			}
			return "NULL";
		}
		public DataTable GetNewArticles(String StartDate,String EndDate)
		{
			DataTable dtNewArticles=null;
			String strQuery="";
			try
			{										
				DateParser objDateConversion=new DateParser();
				// StartDate goes through GetNumberFromStartOfDate and EndDate through
				// GetNumberFromEndOfDate, and the query keeps creation values between them with
				// both ends inclusive.
				Int64 StartDatein=objDateConversion.GetNumberFromStartOfDate(StartDate);
				Int64 EndDatein=objDateConversion.GetNumberFromEndOfDate(EndDate);
				// Zero creation datetimes are excluded, and the inner join to USERS drops articles
				// whose creator has no user row. Results are newest first.
				strQuery="SELECT KBA_ARTICLE_ID,KBA_TITLE,KBA_DESC,KBA_RESOLUTION,KBA_CREATE_DATETIME,KBA_CAUSE,KBA_RECORD_ID,KBA_CREATE_USER_ID,USERS.US_FULL_NAME,KBA_INTERNAL FROM KB_ARTICLES,USERS WHERE KB_ARTICLES.KBA_CREATE_USER_ID=USERS.US_USER_ID AND KBA_CREATE_DATETIME <>0 AND KBA_CREATE_DATETIME>="+StartDatein+" AND KBA_CREATE_DATETIME<="+EndDatein+" ORDER BY KBA_CREATE_DATETIME DESC";
				dtNewArticles=objDbClient.GetDataTable(strQuery);
				return dtNewArticles;

			}
			catch(Exception ex)
			{
				// Date-parsing failures are wrapped here too, because the parser runs inside the
				// try.
				throw new EntryPointNotFoundException("Selection Failed",ex);
			}
		}
		public DataTable GetKBSelfServiceStat()
		{
			try
			{
				DataTable dtKBSelfServiceStat=null;
				string strQuery="";
				// Only articles with a nonzero read count are returned, most read first.
				strQuery="SELECT KBA_ARTICLE_ID,KBA_TITLE,KBA_LAST_USED_DATE,KBA_READ_COUNT,KBA_FOUND_USEFUL_COUNT,KBA_NOT_USEFUL_COUNT,KBA_CAUSE,KBA_RESOLUTION FROM KB_ARTICLES WHERE KBA_READ_COUNT<>0 ORDER BY KBA_READ_COUNT DESC";
				dtKBSelfServiceStat=objDbClient.GetDataTable(strQuery);
				return dtKBSelfServiceStat;
			}
			catch(Exception ex)
			{
				throw new EntryPointNotFoundException("Selection Failed",ex);
			}
		}
		public DataTable GetRelatedArticles()
		{
			try
			{
				DataTable dtRelatedArticles=null;
				string strQuery="";
				// Each link row is joined on its B side, so the title, cause and resolution belong
				// to the related article. Sorting by KBRA_RECORD_ID_A groups the links of each
				// source article together.
				strQuery="select KB_RELATED_ARTICLES.KBRA_RECORD_ID_A,KB_RELATED_ARTICLES.KBRA_RECORD_ID_B,KB_ARTICLES.KBA_TITLE,KB_ARTICLES.KBA_CAUSE,KB_ARTICLES.KBA_RESOLUTION  from KB_RELATED_ARTICLES,KB_ARTICLES  WHERE KB_RELATED_ARTICLES.KBRA_RECORD_ID_B=KB_ARTICLES.KBA_RECORD_ID ORDER BY KB_RELATED_ARTICLES.KBRA_RECORD_ID_A";
				dtRelatedArticles=objDbClient.GetDataTable(strQuery);
				return dtRelatedArticles;
			}
			catch(Exception ex)
			{
				throw new EntryPointNotFoundException("Selection Failed",ex);
			}
		}
		public DataTable GetModifiedArticles(String StartDate,String EndDate)
		{
			DataTable dtModifiedArticles=null;
			String strQuery="";
			try
			{										
				DateParser objDateConversion=new DateParser();
				Int64 EndDatein=objDateConversion.GetNumberFromEndOfDate(EndDate);
				Int64 StartDatein=objDateConversion.GetNumberFromStartOfDate(StartDate);
				// Mirrors GetNewArticles, using the change datetime and changing user instead of
				// the creation ones.
				strQuery="SELECT KBA_RECORD_ID,KBA_ARTICLE_ID,KBA_TITLE,KBA_DESC,KBA_CHANGE_DATETIME,KBA_CHANGE_USER_ID,USERS.US_FULL_NAME,KBA_INTERNAL,KBA_CAUSE,KBA_RESOLUTION FROM KB_ARTICLES,USERS WHERE KB_ARTICLES.KBA_CHANGE_USER_ID=USERS.US_USER_ID AND KBA_CHANGE_DATETIME <>0 AND KBA_CHANGE_DATETIME>="+StartDatein+" AND KBA_CHANGE_DATETIME<="+EndDatein+" ORDER BY KBA_CHANGE_DATETIME DESC";
				dtModifiedArticles=objDbClient.GetDataTable(strQuery);
				return dtModifiedArticles;		
			}
			catch(Exception ex)
			{
				throw new EntryPointNotFoundException("Selection Failed",ex);
			}
		}
		public DataTable GetFileList(string ArticleId)
		{
			try
			{
				DataTable dtKBFileList=null;
				string strQuery="";
				// Matches attachments of record type '2' whose first identifier equals the
				// quote-escaped ArticleId.
				strQuery="SELECT FA_FILE_NAME FROM FILE_ATTACHMENTS WHERE FA_RECORD_TYPE='2' AND FA_RECORD_IDENTIFIER_1='"+SqlText(ArticleId)+"'";
				dtKBFileList=objDbClient.GetDataTable(strQuery);
				return dtKBFileList;
			}
			catch(Exception ex)
			{
				throw new EntryPointNotFoundException("Selection Failed",ex);
			}
			
		}
		public DataTable GetKBCategories()
		{
			DataTable dtGetAllCategoreisname=null;
			String strQuery="";										
			try
			{
				// Top-level categories (parent 0) get a single space as PARENT. The second SELECT
				// self-joins KB_CATEGORIES to give each child its parent's name, so a child whose
				// parent row is missing appears in neither part. UNION also removes duplicate
				// rows.
				strQuery="SELECT KB1.KBCG_CATEGORY_ID AS ID, KB1.KBCG_CATEGORY_NAME AS NAME, ' ' AS PARENT,KB1.KBCG_PARENT_CATEGORY_ID AS PARENTID FROM KB_CATEGORIES AS KB1 WHERE KB1.KBCG_PARENT_CATEGORY_ID=0";
				strQuery=strQuery+" UNION SELECT KB1.KBCG_CATEGORY_ID AS ID, KB1.KBCG_CATEGORY_NAME AS NAME, KB2.KBCG_CATEGORY_NAME AS PARENT, KB1.KBCG_PARENT_CATEGORY_ID AS PARENTID FROM KB_CATEGORIES AS KB1, KB_CATEGORIES AS KB2 WHERE KB2.KBCG_CATEGORY_ID=KB1.KBCG_PARENT_CATEGORY_ID ORDER BY PARENT";
				dtGetAllCategoreisname=objDbClient.GetDataTable(strQuery);
				return dtGetAllCategoreisname;
			}
			catch(Exception ex)
			{
				throw new Exception("Selection Failed",ex);
			}
		}
		public DataTable GetKBDetails()
		{
			DataTable dtGetKBDetails=null;
			string strQuery="";
			try
			{
				// Two aliased LEFT JOINs to USERS add the creator's and the last changer's names,
				// each null when that user row is missing, and every article is kept.
				strQuery="SELECT KBA_RECORD_ID, KBA_ARTICLE_ID,KBA_CATEGORY_ID,KBA_TITLE, KBA_DESC, KBA_CREATE_DATETIME, KBA_CREATE_USER_ID,U.US_FULL_NAME AS CREATEUSER, KBA_CHANGE_DATETIME, KBA_CHANGE_USER_ID ,U1.US_FULL_NAME AS CHANGEUSER, KBA_LAST_USED_DATE FROM (KB_ARTICLES LEFT JOIN  USERS U ON KB_ARTICLES.KBA_CREATE_USER_ID=U.US_USER_ID) LEFT JOIN USERS U1 ON  KB_ARTICLES.KBA_CHANGE_USER_ID=U1.US_USER_ID";
				dtGetKBDetails=objDbClient.GetDataTable(strQuery);
				return dtGetKBDetails;
			}
			catch(Exception ex)
			{
				throw new EntryPointNotFoundException("Selection Failed",ex);
			}

		}
		public DataTable GetParentCategories()
		{
			try
			{
				DataTable dtGetParentCategories=null;
				string strQuery="";
				strQuery="SELECT KBCG_CATEGORY_ID,KBCG_CATEGORY_NAME FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID=0";
				dtGetParentCategories=objDbClient.GetDataTable(strQuery);
				return dtGetParentCategories;
			}
			catch(Exception ex)
			{
				throw new EntryPointNotFoundException("Selection Failed",ex);
			}


			
		}
		public Int32 GetArticlesCount(String CategoryID)
		{
			Int32 intCount;
			string strArticles="";
			try
			{
				strArticles="";
				// Counts articles in the given category and its direct children only. For example,
				// CategoryID 4 covers category 4 and categories with parent 4, but not their
				// children. The unboxing cast below works only when the scalar comes back as an
				// Int32.
				strArticles="SELECT COUNT( KBA_RECORD_ID) AS ARTICLECOUNT FROM KB_ARTICLES WHERE KBA_CATEGORY_ID IN(SELECT  KBCG_CATEGORY_ID FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID="+SqlNumber(CategoryID)+" OR KBCG_CATEGORY_ID="+SqlNumber(CategoryID)+") ";
				intCount=(Int32)objDbClient.ExecuteScalar(strArticles);
				return intCount;
			}
			catch(Exception ex)
			{
				throw new EntryPointNotFoundException("Selection Failed",ex);
			}
			


		}
		public DataTable GetArticles(String CategoryID)
		{
			DataTable dtGetArticlesByCategory=null;
			String strQuery="";
			try
			{
				strQuery="";
				// Uses the same category set as GetArticlesCount. Inner joins to the category and
				// to two USERS aliases drop articles whose category, creator or changer row is
				// missing. Rows sort by category name, then article ID.
				strQuery="SELECT KBA_RECORD_ID,KBA_ARTICLE_ID,KBA_TITLE,KBCG_CATEGORY_NAME,KBA_DESC,KBA_CREATE_DATETIME,KBA_CAUSE,KBA_RESOLUTION,U1.US_FULL_NAME AS CREATEDBY,KBA_CHANGE_DATETIME,U2.US_FULL_NAME AS UPDATEDBY,KBA_LAST_USED_DATE,KBA_INTERNAL,KBA_URLS,KBA_STATUS,KBA_READ_COUNT,KBA_FOUND_USEFUL_COUNT,KBA_NOT_USEFUL_COUNT FROM KB_ARTICLES,KB_CATEGORIES,USERS  U1, USERS  U2 WHERE KBA_CATEGORY_ID IN(SELECT  KBCG_CATEGORY_ID FROM KB_CATEGORIES WHERE KBCG_PARENT_CATEGORY_ID="+SqlNumber(CategoryID)+" OR KBCG_CATEGORY_ID="+SqlNumber(CategoryID)+") AND KBA_CATEGORY_ID=KBCG_CATEGORY_ID  AND U1.US_USER_ID=KBA_CREATE_USER_ID AND U2.US_USER_ID=KBA_CHANGE_USER_ID ORDER BY KBCG_CATEGORY_NAME,KBA_ARTICLE_ID";
				dtGetArticlesByCategory=objDbClient.GetDataTable(strQuery);
				return dtGetArticlesByCategory;
			}
			catch(Exception ex)
			{
				throw new EntryPointNotFoundException("Selection Failed",ex);
			}

		}
		public string GetArticleIDByRecordID(Int64 RecordID)
		{
			try
			{
				DataTable dtGetArticleID=null;
				string strQuery="";
				strQuery="Select KBA_ARTICLE_ID FROM KB_ARTICLES WHERE KB_ARTICLES.KBA_RECORD_ID="+RecordID;
				dtGetArticleID=objDbClient.GetDataTable(strQuery);
				// Returns the first row's KBA_ARTICLE_ID as a string, or null when no article has
				// that record ID.
				if(dtGetArticleID.Rows.Count>0)
				{
					return dtGetArticleID.Rows[0]["KBA_ARTICLE_ID"].ToString();
				}
				return null;
			}
			catch(Exception ex)
			{
				throw new EntryPointNotFoundException("Selection Failed",ex);
			}
			
		}

	}
}
