using System;
using System.Data;
using System.Windows.Forms;

namespace Garrario.HelpDesk.LetterTemplates
{
	public partial class LetterTemplateList : MdiFreeFloatChildTemplate
	{
		/// <summary>
		/// Writes the letters of the template on the active row: for the issue of the open issue
		/// window (an issue template) or for the issues of the template's query. When the letter
		/// names customer fields and an issue has several customers, they are chosen first.
		/// </summary>
		private void GenerateLetter()
		{
			long lngTemplateID = Convert.ToInt64(grdTemplates.ActiveRow.Cells["LT_TEMPLATE_ID"].Value);
			long lngIssueNo = Convert.ToInt64(grdTemplates.ActiveRow.Cells["ISSUE_NUMBER"].Value);
			Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();
			DataTable dtTemplate = objLetterTemplates.GetLetterTemplatesByActivityTypeTemplateID(0, lngTemplateID);
			if (dtTemplate.Rows.Count == 0)
			{
				return;
			}
			DataRow drTemplate = dtTemplate.Rows[0];
			int intQueryID = Convert.ToInt32(drTemplate["LT_QUERY_ID"]);
			DataTable dtMapping = LetterWriter.ReadMapping(drTemplate["LT_MAPPING_TEXT"].ToString());

			this.Cursor = Cursors.WaitCursor;
			if (DisplayAssociatedCustomers(dtMapping, lngIssueNo, intQueryID))
			{
				AssociatedCustomers objAssociated = new AssociatedCustomers(lngIssueNo, intQueryID);
				objAssociated.ShowDialog(this);
				dtAssociatedCustomers = objAssociated.Customers;
			}

			objWord = new Microsoft.Office.Interop.Word.Application();
			objWord.DocumentBeforeSave += new Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforeSaveEventHandler(objWord_DocumentBeforeSave);
			new LetterWriter().Write(objWord, drTemplate, lngIssueNo, dtAssociatedCustomers, new LetterWriter.GenericValue(GetGenericValue));
		}
	}
}
