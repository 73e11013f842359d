/*
 * Builds, fills and runs the report shown in the report window. LoadReport picks the report
 * object: the DA hardware report when a DA computer id is set, else the issue ticket when an issue
 * id is set, else a compiled class or layout file found from the catalogue location.
 * SetReportParameters then copies the window's picks by reflection onto those public properties of
 * the report whose names match its keys. The report is filled before Run. The previous report in
 * objRpt is disposed only after the new one has run, and then the viewer is pointed at the new
 * document.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DataDynamics.ActiveReports;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Reports
{
	public partial class ReportView
	{
		/// <summary>
		/// Makes the report of the catalogue row MainReport.ReportDescId (the class named by its
		/// RD_LOCATION, "RptIssueSummary.rpx" or "CI Reports\ComputerSummary.rpx"; a layout file
		/// for a report users added), or the DA hardware report or issue ticket this window was
		/// opened for; gives it the picks of MainReport and the parameter dialogs, runs it and
		/// shows its pages.
		/// </summary>
		private void LoadReport()
		{
			try
			{
				ActiveReport3 rpt;
				// The DA computer id is checked first, so it wins when both ids are set.
				if (intDAComputerID != 0)
				{
					rpt = new RptDAAssets();
				}
				else if (intIssueID != 0)
				{
					rpt = new RptIssueTicket();
				}
				else
				{
					string strLocation = objReportDetails.GetReportClass(Convert.ToInt64(MainReport.ReportDescId));
					// Keeps the text after the last slash or backslash; "CI
					// Reports\ComputerSummary.rpx" gives "ComputerSummary.rpx". With no separator,
					// LastIndexOfAny returns -1, so the start index is 0 and the whole string is
					// kept.
					string strClass = strLocation.Substring(strLocation.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
					if (strClass.IndexOf('.') >= 0)
					{
						// Cuts at the first dot: "ComputerSummary.rpx" becomes "ComputerSummary".
						strClass = strClass.Substring(0, strClass.IndexOf('.'));
					}
					// Looks in the assembly that holds RptIssueSummary, without case and without
					// throwing, so a missing class gives null instead of an exception.
					Type typReport = typeof(RptIssueSummary).Assembly.GetType("Garrario.HelpDesk.Reports." + strClass, false, true);
					// A found type that does not derive from ActiveReport3 is treated like a
					// missing one and falls through to the layout file.
					if (typReport != null && typeof(ActiveReport3).IsAssignableFrom(typReport))
					{
						rpt = (ActiveReport3)Activator.CreateInstance(typReport);
					}
					else if (strLocation != "" && System.IO.File.Exists(strLocation))
					{
						// A report users added has no class, so a bare ActiveReport3 is loaded
						// from the layout file at the full stored path.
						rpt = new ActiveReport3();
						rpt.LoadLayout(strLocation);
					}
					else
					{
						// With neither class nor file, the method returns before objRpt or the
						// viewer change, so the window keeps its current report.
						KSMessageBox("MSG_REPORTVIEW_MESSAGE_REPORT_NOTFOUND", GetStaticLabelText("REPORTVIEW"));
						return;
					}
				}
				// Parameters must be set before Run, since Run builds the document from them.
				SetReportParameters(rpt);
				rpt.Run();
				// The old report is disposed only after the new one has run. If Run throws,
				// control jumps to the catch and the viewer keeps showing the old document.
				if (objRpt != null)
				{
					((ActiveReport3)objRpt).Dispose();
				}
				objRpt = rpt;
				rptViewerDept.Document = rpt.Document;
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ReportView", "LoadReport");
			}
		}

		/// <summary>
		/// Sets each parameter the report has a property for.
		/// </summary>
		private void SetReportParameters(ActiveReport3 rpt)
		{
			int intReportId;
			// A non-numeric id leaves intReportId at 0, which selects the window's own status
			// below.
			int.TryParse(MainReport.ReportDescId, out intReportId);
			// The graph reports that have their own status dialog read its choice; the others
			// the status picked on the report window.
			string strStatus = (intReportId == 27 || intReportId == 30 || intReportId == 42 || intReportId == 78 || intReportId == 406) ? SelectType.Status : MainReport.Status;
			// Each key must match a public property name on the report class exactly. A report
			// picks up only the keys it declares and ignores the rest.
			Dictionary<string, object> dicParameters = new Dictionary<string, object>();
			dicParameters.Add("LogoSrc", objSysParms.GetSystemParm("reportlogo"));
			dicParameters.Add("QueryText", MainReport.QueryCombo);
			dicParameters.Add("DateFilter", MainReport.DateFilter);
			dicParameters.Add("StartDate", MainReport.StartDate);
			dicParameters.Add("EndDate", MainReport.EndDate);
			dicParameters.Add("MainStatus", MainReport.Status);
			dicParameters.Add("Status", strStatus);
			dicParameters.Add("Inactive", MainReport.Inactive);
			dicParameters.Add("SortBy", SelectType.SortBy);
			dicParameters.Add("AssetTypeId", SelectType.lngAssetTypeId);
			dicParameters.Add("CompanyId", SelectCompanyCustomer.lngCompanyId);
			dicParameters.Add("CustomerId", SelectCompanyCustomer.lngCustomerId);
			dicParameters.Add("ExcludeInActiveCustomer", SelectCompanyCustomer.intExcludeInActiveCustomer);
			dicParameters.Add("DueDateType", SelectIssueType.DueDateType);
			dicParameters.Add("TrackField", SelectTrackingField.Field);
			dicParameters.Add("Percentage", MainReport.Percentage);
			dicParameters.Add("TopX", MainReport.TopX);
			dicParameters.Add("GroupSelected", MainReport.GroupSelected);
			dicParameters.Add("SelectedItems", MainReport.SelectedItems);
			dicParameters.Add("ActStartDate", MainReport.actstartdate);
			dicParameters.Add("ActEndDate", MainReport.actenddate);
			dicParameters.Add("ActivityList", MainReport.activitylist);
			dicParameters.Add("DisplayTime", MainReport.actdisplaytime);
			dicParameters.Add("BillingVersion", MainReport.version);
			dicParameters.Add("Group", MainReport.group);
			dicParameters.Add("GraphType", graphType);
			dicParameters.Add("GraphView", graphView);
			dicParameters.Add("ComputerIDList", idList);
			dicParameters.Add("DAComputerID", intDAComputerID);
			dicParameters.Add("IssueID", intIssueID);
			dicParameters.Add("TotalIssueTime", strIssueTotalTime);
			dicParameters.Add("Age", strAge);
			foreach (KeyValuePair<string, object> kvpParameter in dicParameters)
			{
				PropertyInfo pinParameter = rpt.GetType().GetProperty(kvpParameter.Key);
				// Null values are skipped, so the property keeps its default, as do read-only
				// properties.
				if (pinParameter != null && pinParameter.CanWrite && kvpParameter.Value != null)
				{
					// Values are converted to the property's type; for example, the int
					// DAComputerID goes into a long property as a long. A value that cannot
					// convert throws, and LoadReport's catch logs it.
					object objValue = kvpParameter.Value is IConvertible ? Convert.ChangeType(kvpParameter.Value, pinParameter.PropertyType) : kvpParameter.Value;
					pinParameter.SetValue(rpt, objValue, null);
				}
			}
		}
	}
}
