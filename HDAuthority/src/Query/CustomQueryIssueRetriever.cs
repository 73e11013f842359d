using System;
using System.Data;
using System.Text;
using Garrario.HelpDesk.QueryManager;

namespace Garrario.HelpDesk.Query
{
	/// <summary>
	/// Fetches the issues a query's criteria table (QueryData, the AdHocQuery layout) selects, with
	/// the columns and sort order of a list layout (LIST_LAYOUTS of ListLayoutUserID under
	/// ListLayoutName; "default" is the public default layout). The result is kept until it is
	/// asked for again with refresh.
	/// </summary>
	public class CustomQueryIssueRetriever
	{
		private int intUserID;
		private int intListLayoutUserID;
		private string strListLayoutName;
		private DataTable dtQueryData;
		private DataTable dtIssues;

		public CustomQueryIssueRetriever(int UserID, DataTable QueryData, int ListLayoutUserID, string ListLayoutName)
		{
			intUserID = UserID;
			dtQueryData = QueryData;
			intListLayoutUserID = ListLayoutUserID;
			strListLayoutName = ListLayoutName;
		}

		/// <summary>
		/// The criteria the issues are selected by.
		/// </summary>
		protected DataTable QueryData
		{
			get { return dtQueryData; }
			set { dtQueryData = value; }
		}

		/// <summary>
		/// The issues, fetched anew when there are none yet or refresh is set.
		/// </summary>
		public DataTable GetDataAsTable(bool refresh)
		{
			if (null == dtIssues || refresh)
			{
				dtIssues = GetIssues();
			}
			return dtIssues;
		}

		protected virtual DataTable GetIssues()
		{
			QueryGenerator objGenerator = new QueryGenerator();
			return objGenerator.Execute(objGenerator.BuildQueryString(intUserID, intListLayoutUserID, strListLayoutName, new DataView(dtQueryData), GetOrderBy(intListLayoutUserID, strListLayoutName)));
		}

		/// <summary>
		/// The ORDER BY list of a layout: its sorted fields by sort priority, each with its
		/// direction (the layout stores the shown words, Ascending or Descending); "" when none is sorted.
		/// </summary>
		public static string GetOrderBy(int ListLayoutUserID, string ListLayoutName)
		{
			if ("DEFAULT" == ListLayoutName.ToUpper())
			{
				ListLayoutUserID = -999;
			}
			DataTable dtLayout = new ListLayouts().GetSelectedListLayout(ListLayoutUserID, ListLayoutName);
			DataRow[] drSorted = dtLayout.Select("LL_SORT_ORDER > 0", "LL_SORT_ORDER ASC");
			StringBuilder sbOrderBy = new StringBuilder();
			foreach (DataRow dr in drSorted)
			{
				if (sbOrderBy.Length > 0)
				{
					sbOrderBy.Append(", ");
				}
				sbOrderBy.Append(dr["LL_FIELD_NAME"].ToString());
				if (dr["LL_SORT_DIRECTION"].ToString().ToUpper().StartsWith("DESC"))
				{
					sbOrderBy.Append(" DESC");
				}
			}
			return sbOrderBy.ToString();
		}
	}
}
