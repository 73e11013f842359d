/*
 * Builds Word letters for an issue from the letter templates tied to the current activity's type.
 * It reads form state: the feature flag, the activity row, the issue id and any customers already
 * chosen. For each template, it writes intLetterTemplateId and oWord. The order per template is:
 * parse the XML mapping, optionally ask for customers, open a new document from the template, fill
 * bookmarks, save, attach, then show Word. An exception stops the remaining templates and is
 * logged with a message box.
 */
using System;
using System.Data;
using System.IO;
using Microsoft.Office.Interop.Word;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Issues
{
	public partial class IssueManagement
	{
		/// <summary>
		/// After an activity was added or changed, with the letter templates switched on ("CZ-ANZ
		/// Letter Templates"): for each letter template tied to the activity's type, fills the
		/// template's bookmarks with the issue's mapped fields (the issue's customer's, or the
		/// generic ones such as the date), saves the letter beside the template as
		/// "template-issue.doc", attaches it to the issue when the template says so, and shows it
		/// in Word.
		/// </summary>
		private void GenerateLetter()
		{
			// Nothing happens when the feature is off, there is no activity row, or the issue has
			// no id yet (0 or below).
			if (!blnANZLetterTemplates || null == drHistory || intIssueID <= 0)
			{
				return;
			}
			try
			{
				Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();
				DataTable dtTemplates = objLetterTemplates.GetLetterTemplatesByActivityTypeTemplateID(drHistory["IAC_ACTIVITY_TYPE"].ToString(), 0);
				foreach (DataRow drTemplate in dtTemplates.Rows)
				{
					// This is a form field, so after the loop it keeps the id of the last template
					// processed.
					intLetterTemplateId = Convert.ToInt32(drTemplate["LT_TEMPLATE_ID"]);
					// The mapping is stored with its quotes doubled (Mapping.SaveForm).
					DataSet dsMapping = new DataSet();
					dsMapping.ReadXml(new StringReader(drTemplate["LT_MAPPING_TEXT"].ToString().Replace("''", "'")));
					// When the mapping text holds no table, the template is skipped.
					if (0 == dsMapping.Tables.Count)
					{
						continue;
					}
					DataTable dtMapping = dsMapping.Tables[0];

					long lngCustomerID = 0;
					if (DisplayAssociatedCustomers(dtMapping, intIssueID, 0))
					{
						using (Garrario.HelpDesk.LetterTemplates.AssociatedCustomers frmCustomers = new Garrario.HelpDesk.LetterTemplates.AssociatedCustomers(intIssueID, 0))
						{
							frmCustomers.ShowDialog(this);
							if (!frmCustomers.gbIsSaveComplete)
							{
								// Cancelling the customer dialog skips only this template, and
								// later templates still run.
								continue;
							}
							dtAssociatedCustomers = frmCustomers.Customers;
						}
					}
					// dtAssociatedCustomers is a field, so when the dialog is not shown, customers
					// chosen earlier still apply. Only the first row's customer is used, and with
					// none, id 0 goes to the customer lookups.
					if (null != dtAssociatedCustomers && 0 < dtAssociatedCustomers.Rows.Count)
					{
						lngCustomerID = Convert.ToInt64(dtAssociatedCustomers.Rows[0]["CM_CUSTOMER_ID"]);
					}

					DataTable dtIssue = objLetterTemplates.GetIssueDetails(0, intIssueID, dtMapping);
					string strTemplateDir = objLetterTemplates.GetSysParamValue("LetterTemplateDir");
					object objTemplate = Path.Combine(strTemplateDir, drTemplate["LT_TEMPLATE_PATH"].ToString());
					object objMissing = System.Reflection.Missing.Value;
					// A new Word application is created for each template, and oWord keeps only
					// the latest. The DocumentBeforeSave handler is attached first, so it also
					// runs for the SaveAs below.
					oWord = new Microsoft.Office.Interop.Word.Application();
					oWord.DocumentBeforeSave += new ApplicationEvents4_DocumentBeforeSaveEventHandler(this.oWord_DocumentBeforeSave);
					Document objLetter = oWord.Documents.Add(ref objTemplate, ref objMissing, ref objMissing, ref objMissing);

					int intDateFormat = DBNull.Value == drTemplate["LT_DATE_FORMAT"] ? 0 : Convert.ToInt32(drTemplate["LT_DATE_FORMAT"]);
					foreach (DataRow drMapping in dtMapping.Rows)
					{
						object objBookmark = drMapping["TemplateField"].ToString();
						// Mapping rows whose bookmark is not in the template are ignored.
						if (!objLetter.Bookmarks.Exists((string)objBookmark))
						{
							continue;
						}
						string strTable = drMapping["Table"].ToString();
						string strValue;
						if ("" == strTable.Trim())
						{
							strValue = GetGenericValue(drMapping["TableField"].ToString(), intDateFormat);
						}
						else if ("CUSTOMERS" == strTable)
						{
							strValue = objLetterTemplates.GetAssociatedCustomerDetails(lngCustomerID, drMapping["TableField"].ToString(), drMapping["RefField"].ToString());
						}
						else
						{
							// A set RefField makes the column name TableField@RefField. For
							// example, X with Y reads "X@Y". A missing column or an empty issue
							// table gives "".
							string strColumn = drMapping["TableField"] + ("" == drMapping["RefField"].ToString() ? "" : "@" + drMapping["RefField"]);
							strValue = 0 < dtIssue.Rows.Count && dtIssue.Columns.Contains(strColumn) ? dtIssue.Rows[0][strColumn].ToString() : "";
						}
						objLetter.Bookmarks.get_Item(ref objBookmark).Range.Text = strValue;
					}

					// GetFileNameWithoutExtension drops any folders, so "sub\Welcome.dot" for
					// issue 42 is saved as "Welcome-42.doc" directly in the template directory.
					object objFile = Path.Combine(strTemplateDir, Path.GetFileNameWithoutExtension(drTemplate["LT_TEMPLATE_PATH"].ToString()) + "-" + intIssueID + ".doc");
					objLetter.SaveAs(ref objFile, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing,
						ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing);
					// A null flag means no attachment, and only the value 1 attaches.
					if (DBNull.Value != drTemplate["LT_ISATTACHMENT_SAVED"] && 1 == Convert.ToInt32(drTemplate["LT_ISATTACHMENT_SAVED"]))
					{
						objLetterTemplates.AddFileAttachment("1", intIssueID.ToString(), (string)objFile);
					}
					// Word is shown only after the save and is left open for the user.
					oWord.Visible = true;
					objLetter.Activate();
				}
			}
			catch (Exception ex)
			{
				// Letters already saved for earlier templates are kept when a later one fails.
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Issue Management Window", "GenerateLetter");
			}
		}
	}
}
