using System;
using System.Data;

namespace Garrario.HelpDesk.LetterTemplates
{
	public partial class ActivitySelection : MdiFreeFloatChildTemplate
	{
		/// <summary>
		/// Writes, for the issue given, the letters of every letter template of the activity type
		/// chosen. When a letter names customer fields and the issue has several customers, they
		/// are chosen first.
		/// </summary>
		private void GenerateLetter()
		{
			HelpDeskBus.Issues.LetterTemplates oLetterTemplates = new HelpDeskBus.Issues.LetterTemplates();
			DataTable dtTemplates = oLetterTemplates.GetLetterTemplatesByActivityTypeTemplateID(cboActivityType.Text, 0);
			foreach (DataRow drTemplate in dtTemplates.Rows)
			{
				int intQueryID = Convert.ToInt32(drTemplate["LT_QUERY_ID"]);
				DataTable dtMapping = LetterWriter.ReadMapping(drTemplate["LT_MAPPING_TEXT"].ToString());
				if (DisplayAssociatedCustomers(dtMapping, lngIssueNo, intQueryID))
				{
					AssociatedCustomers objAssociated = new AssociatedCustomers(lngIssueNo, intQueryID);
					objAssociated.ShowDialog(this);
					dtAssociatedCustomers = objAssociated.Customers;
				}
				if (oWord == null)
				{
					oWord = new Microsoft.Office.Interop.Word.Application();
					oWord.DocumentBeforeSave += new Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforeSaveEventHandler(oWord_DocumentBeforeSave);
				}
				new LetterWriter().Write(oWord, drTemplate, lngIssueNo, dtAssociatedCustomers, new LetterWriter.GenericValue(GetGenericValue));
			}
		}
	}
}
