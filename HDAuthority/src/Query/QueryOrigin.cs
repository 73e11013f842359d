using System;
using System.Data;
using Garrario.HelpDesk.Common;

namespace Garrario.HelpDesk.Query
{
	/// <summary>
	/// Criterion dialog for an "origin" filter: where the issue came from (IS_ORIGIN), as the
	/// label QUERY.QUERYORIGIN.ORIGIN_LIST lists them ("value:text" pairs, comma separated).
	/// </summary>
	public class QueryOrigin : QueryStatus
	{
		public QueryOrigin(QueryManager parent, ref DataTable dtHoldQuery, string strFilterTag, string strFilterType, int intListIndex)
			: base(parent, ref dtHoldQuery, strFilterTag, strFilterType, intListIndex)
		{
			this.Name = "QueryOrigin";
		}

		protected override ListItem[] GetChoices()
		{
			string[] arrOrigins = GetStaticLabelText("ORIGIN_LIST").Split(',');
			ListItem[] arrChoices = new ListItem[arrOrigins.Length];
			for (int i = 0; i < arrOrigins.Length; i++)
			{
				string[] arrPair = arrOrigins[i].Split(':');
				arrChoices[i] = new ListItem(arrPair[0], arrPair[0], arrPair[arrPair.Length - 1]);
			}
			return arrChoices;
		}
	}
}
