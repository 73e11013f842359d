using System;
using System.Data;
using System.IO;
using System.Xml;
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDesk.LetterTemplates
{
	/// <summary>
	/// Writes the letters of one letter template for an issue, or for the issues of the template's
	/// query, in Word: each bookmark of the template gets the value its mapping names (an issue
	/// field, a field of a table joined to the issue, the issue's customer, the company's default
	/// location, or a generic value such as today's date). One letter a record is saved a file a
	/// record; the page-break and line-break kinds put all records in one file. The files go to
	/// the attachments folder, and are attached to their issues when the template says so.
	/// Used by the letter template list and the activity selection window.
	/// </summary>
	internal class LetterWriter
	{
		private const int GENERATE_LETTER_RECORDPERFILE = 1;
		private const int GENERATE_LETTER_PAGEBREAK = 2;
		private const string DOC_NAME_SEPARATOR = "-";
		private const string DOC_EXTENSION = ".doc";

		/// <summary>Gives a generic field's value (field name, date format).</summary>
		internal delegate string GenericValue(string Field, int DateFormat);

		private readonly Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();
		private readonly DateParser objDateParser = new DateParser();

		/// <summary>
		/// The mapping rows (TemplateField, Table, TableField, RefField, DefaultValue, Format) of a
		/// template's stored mapping text, whose quotes the mapping window doubled.
		/// </summary>
		internal static DataTable ReadMapping(string MappingDetails)
		{
			XmlReaderSettings xmlSettings = new XmlReaderSettings();
			xmlSettings.DtdProcessing = DtdProcessing.Prohibit;
			xmlSettings.XmlResolver = null;
			DataSet dsMapping = new DataSet();
			dsMapping.ReadXml(XmlReader.Create(new StringReader(MappingDetails.Replace("''", "'")), xmlSettings));
			return dsMapping.Tables["mapping"];
		}

		/// <summary>
		/// Writes the letters and returns the files written. Template is a row of
		/// GetLetterTemplatesByActivityTypeTemplateID; Customers holds the customer chosen for each
		/// issue (IS_ISSUE_NO, CM_CUSTOMER_ID), or null.
		/// </summary>
		internal string[] Write(Microsoft.Office.Interop.Word.Application Word, DataRow Template, long IssueNo, DataTable Customers, GenericValue GetGenericValue)
		{
			DataTable dtMapping = ReadMapping(Template["LT_MAPPING_TEXT"].ToString());
			int intQueryID = Convert.ToInt32(Template["LT_QUERY_ID"]);
			int intDateFormat = Convert.ToInt32(Template["LT_DATE_FORMAT"]);
			int intLetterType = Convert.ToInt32(Template["LT_GENERATE_LETTER_TYPE"]);
			bool blnAttach = Convert.ToInt32(Template["LT_ISATTACHMENT_SAVED"]) == 1;
			string strTemplatePath = Path.Combine(objLetterTemplates.GetSysParamValue("LetterTemplateDir"), Template["LT_TEMPLATE_PATH"].ToString());
			string strSaveDir = HelpDeskCommon.GetAttachmentPath();
			if (strSaveDir == "" || !Directory.Exists(strSaveDir))
			{
				strSaveDir = Path.GetTempPath();
			}
			string strBaseName = Template["LT_TEMPLATE_NAME"].ToString() + DOC_NAME_SEPARATOR + DateTime.Now.ToString("yyyyMMddHHmmss");

			DataTable dtIssues = objLetterTemplates.GetIssueDetails(intQueryID, IssueNo, dtMapping);
			System.Collections.Generic.List<string> lstFiles = new System.Collections.Generic.List<string>();
			System.Text.StringBuilder sbAll = new System.Text.StringBuilder();

			foreach (DataRow drIssue in dtIssues.Rows)
			{
				long lngIssueNo = Convert.ToInt64(drIssue["IS_ISSUE_NO"]);
				Microsoft.Office.Interop.Word.Document objDocument = AddDocument(Word, strTemplatePath);
				foreach (DataRow drMap in dtMapping.Rows)
				{
					object objName = drMap["TemplateField"].ToString();
					if (objDocument.Bookmarks.Exists(objName.ToString()))
					{
						objDocument.Bookmarks.get_Item(ref objName).Range.Text = FieldValue(drMap, drIssue, lngIssueNo, Customers, intDateFormat, GetGenericValue);
					}
				}

				if (intLetterType == GENERATE_LETTER_RECORDPERFILE)
				{
					string strFile = Path.Combine(strSaveDir, strBaseName + DOC_NAME_SEPARATOR + lngIssueNo + DOC_EXTENSION);
					SaveDocument(objDocument, strFile);
					lstFiles.Add(strFile);
					if (blnAttach)
					{
						objLetterTemplates.AddFileAttachment("1", lngIssueNo.ToString(), Path.GetFileName(strFile));
					}
				}
				else
				{
					// Page break, or four line breaks, between the records of the one letter.
					if (sbAll.Length > 0)
					{
						sbAll.Append(intLetterType == GENERATE_LETTER_PAGEBREAK ? "\f" : "\r\n\r\n\r\n\r\n");
					}
					sbAll.Append(objDocument.Content.Text);
					object objNoSave = false;
					object objMissing = System.Reflection.Missing.Value;
					objDocument.Close(ref objNoSave, ref objMissing, ref objMissing);
				}
			}

			if (intLetterType != GENERATE_LETTER_RECORDPERFILE && sbAll.Length > 0)
			{
				Microsoft.Office.Interop.Word.Document objDocument = AddDocument(Word, null);
				objDocument.Content.Text = sbAll.ToString();
				string strFile = Path.Combine(strSaveDir, strBaseName + DOC_EXTENSION);
				SaveDocument(objDocument, strFile);
				lstFiles.Add(strFile);
			}
			Word.Visible = true;
			return lstFiles.ToArray();
		}

		private static Microsoft.Office.Interop.Word.Document AddDocument(Microsoft.Office.Interop.Word.Application Word, string TemplatePath)
		{
			object objTemplate = (TemplatePath == null) ? (object)System.Reflection.Missing.Value : TemplatePath;
			object objMissing = System.Reflection.Missing.Value;
			return Word.Documents.Add(ref objTemplate, ref objMissing, ref objMissing, ref objMissing);
		}

		private static void SaveDocument(Microsoft.Office.Interop.Word.Document Document, string FileName)
		{
			object objFile = FileName;
			object m = System.Reflection.Missing.Value;
			Document.SaveAs(ref objFile, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m);
		}

		/// <summary>
		/// The text one mapping row gives for one issue.
		/// </summary>
		private string FieldValue(DataRow Map, DataRow Issue, long IssueNo, DataTable Customers, int DateFormat, GenericValue GetGenericValue)
		{
			string strTable = Map["Table"].ToString().Trim();
			string strTableField = Map["TableField"].ToString();
			string strRefField = Map["RefField"].ToString();
			string strValue;

			if (strTable == "")
			{
				return GetGenericValue(strTableField, DateFormat);
			}
			if (strTable == "CUSTOMERS")
			{
				long lngCustomerID = 0;
				if (Customers != null)
				{
					foreach (DataRow drCustomer in Customers.Rows)
					{
						if (drCustomer["IS_ISSUE_NO"].ToString() == IssueNo.ToString())
						{
							lngCustomerID = Convert.ToInt64(drCustomer["CM_CUSTOMER_ID"]);
						}
					}
				}
				strValue = (lngCustomerID == 0) ? "" : objLetterTemplates.GetAssociatedCustomerDetails(lngCustomerID, strTableField, strRefField);
			}
			else if (Map["DefaultValue"].ToString() == "1")
			{
				strValue = objLetterTemplates.GetDefaultLocationDetails(IssueNo, strRefField, strTableField);
			}
			else
			{
				string strColumn = (strRefField != "") ? strTableField + "@" + strRefField : (strTable == "ISSUES" ? strTableField : strTableField + "@" + strTableField);
				strValue = Issue.Table.Columns.Contains(strColumn) ? Issue[strColumn].ToString() : "";
			}

			// A field's own value (no related field) is formatted by its type.
			string strFormat = Map.Table.Columns.Contains("Format") ? Map["Format"].ToString() : "";
			if (strRefField == "" && strValue != "")
			{
				string strType = objLetterTemplates.GetDataType(strTable, strTableField);
				if (strType == "Date")
				{
					long lngDate = Convert.ToInt64(Convert.ToDouble(strValue));
					strValue = (lngDate == 0) ? "" : objDateParser.GetDateFromNumber(lngDate);
					if (strValue != "" && strFormat != "")
					{
						strValue = Convert.ToDateTime(strValue).ToString(strFormat);
					}
				}
				else if (strType == "Number" && strFormat != "")
				{
					strValue = Convert.ToDouble(strValue).ToString(strFormat);
				}
			}
			return strValue;
		}
	}
}
