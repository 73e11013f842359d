/*
 * Replaces the "table" filter rows for one list position in a shared query DataTable with a single
 * row holding the chosen object ID, keeps that position's NOT, AND/OR and parenthesis settings,
 * and passes the table back to the parent window.
 */
namespace Garrario.HelpDesk.Query {
	public class QueryAddCriteria	{
		#region Declartion 	
		int intObjectID;
		int ListIndex;
		string FilterTag;
		System.Data.DataTable dtQuery;
		QueryManager parentWindow;
		#endregion

		public QueryAddCriteria() {

		}

		/// <summary>
		/// AddCriteria depends on these fields; the table is a reference type, so later edits
		/// change the caller's table.
		/// </summary>
		public QueryAddCriteria(QueryManager parent, ref System.Data.DataTable dtQuerySelect,string strFilterTag,int intListIndex) {
			parentWindow=parent;
			FilterTag=strFilterTag;
			ListIndex=intListIndex;
			dtQuery=dtQuerySelect;
		}
		public void AddCriteria(int ObjectID) {
			string strNOT,strAND_OR,strLEFT_PAREN,strRIGHT_PAREN;
			strNOT="";strAND_OR="";strLEFT_PAREN="";strRIGHT_PAREN="";
			intObjectID=ObjectID;
			System.Data.DataRow[] drSelect;
			drSelect=dtQuery.Select("FilterType='table' AND ListIndex='"+ListIndex.ToString()+"'");
			int i;
			if(drSelect.Length>0) {
				// Only the first match's connectors carry over; with no match they stay empty
				// strings.
				strNOT=drSelect[0]["SQD_NOT"].ToString();
				strAND_OR=drSelect[0]["SQD_AND_OR"].ToString();
				strLEFT_PAREN=drSelect[0]["SQD_LEFT_PAREN"].ToString();
				strRIGHT_PAREN=drSelect[0]["SQD_RIGHT_PAREN"].ToString();
				// Remove the rows of table type and its values
				for(i=0;i<drSelect.Length;i++)
				{
					// Dropping every match leaves one table row per list position after the add.
					dtQuery.Rows.Remove(drSelect[i]);
				}
			}
			System.Data.DataRow drNew=dtQuery.NewRow();
			drNew["FilterType"]="table";
			drNew["FilterTag"]=FilterTag.ToString();
			drNew["SQD_STRING_VALUE1"]=intObjectID.ToString();
			drNew["SQD_NOT"]=strNOT;
			drNew["SQD_AND_OR"]=strAND_OR;
			drNew["SQD_LEFT_PAREN"]=strLEFT_PAREN;
			drNew["SQD_RIGHT_PAREN"]=strRIGHT_PAREN;
			drNew["ListIndex"]=ListIndex.ToString();
			dtQuery.Rows.Add(drNew);
			parentWindow.CallBackFromForm(dtQuery);
		}
	}
}
