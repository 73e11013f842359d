/*
 * Properties and helpers for the issue-management form. Setting a customer, resolver, security
 * group, status or sub-status ID pushes the value into the matching combo or text fields, marks
 * the form changed, and logs the new value through WriteSysActivityRecords. If any step throws,
 * the setter shows the error and restores the previous ID. Some setters trigger others: StatusID
 * can set ResolvedUserID and always resets SubStatusID, and SecurityGroupID reloads the user list
 * and keeps the assigned user only if that user is still in it. Other helpers file a new issue
 * into a folder, build knowledge-base keyword text, format minute counts, build the field-change
 * table, delete issues, compute related-issue nesting levels, and toggle navigation buttons and
 * the location and department combos under a lock on each combo.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Word=Microsoft.Office.Interop.Word;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus;
using Garrario.HelpDeskBus.Audit;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.IssueFolders;
using Garrario.HelpDeskBus.Security;
using Garrario.HelpDeskBus.Workstation;
using Garrario.HelpDesk.BusCommon;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Garrario.HelpDesk.Issues {
	public partial class IssueManagement : CustomizableLayout {

		public bool TimerAutoStart
		{
			set{bTimerAutoStart = value;}
			get{return bTimerAutoStart;}
		}

		public int SelectedIssueLayout
		{
			get{return intSelectedIssueLayout;}
			set{intSelectedIssueLayout = value;}
		}

		/// <summary>
		/// Setting the ID also points the issue custom-field control at that row and reloads it, so
		/// assigning this property is what refreshes the issue's custom fields.
		/// </summary>
		public int IssueID
		{
			set
			{
				intIssueID = value;
				this.ucCustomFields.RowID = intIssueID;
				this.ucCustomFields.RefreshCustomFields();
			}
			get{return intIssueID;}
		}

		/// <summary>
		/// The setter does nothing when the value is unchanged. Otherwise it keeps the old ID for
		/// rollback and loads the customer row for a positive ID, or clears every customer field
		/// for zero or a negative ID.
		/// </summary>
		public int CustomerID
		{
			set
			{
				if(value != intCustomerID)
				{
					intOldCustomerID = intCustomerID;
					try
					{
						intCustomerID = value;
						this.ucCustomerCustomFields.RowID = intCustomerID;
						this.ucCustomerCustomFields.RefreshCustomFields();
						// Only positive IDs are looked up. Zero or a negative value takes the else
						// branch, which blanks the fields and disables the Clear, View and Email
						// links.
						if(0 < intCustomerID)
						{
							DataRow drCustomer = objIssue.GetCustomerInfo(intCustomerID);
							if(drCustomer != null)
							{
								if (drCustomer["CM_FULL_NAME"] != DBNull.Value)
								{
									this.csbCustomer.SearchText = drCustomer["CM_FULL_NAME"].ToString();
									this.csbCustomer.ForceSearch();
								}
								// Company, location and department follow the customer only after
								// the form is initialized and not while an issue is loading. This
								// keeps an issue's stored values from being overwritten by the
								// customer's defaults when the issue is opened.
								if (initialized && !this.issueLoading)
								{
									if (drCustomer["CM_COMPANY_ID"] != DBNull.Value)
									{
										// The company comes from the customer when
										// anzCustomization is off, or when blnFilterCustomers is
										// on.
										if (!anzCustomization || blnFilterCustomers)
											this.CompanyID = int.Parse(drCustomer["CM_COMPANY_ID"].ToString());
									}
									if (drCustomer["CM_LOCATION_ID"] != DBNull.Value)
									{
										//Abort the populate locations thread if it is still running when the LocationID is assigned.
										try
										{
											// Any exception from the abort is ignored, so the
											// location assignment below runs either way.
											thrPopulateLocations.Abort();
										}
										catch(Exception)
										{
										}
										locationsLoaded = true;
										this.LocationID = (int)drCustomer["CM_LOCATION_ID"];
									}
									if (drCustomer["CM_DEPARTMENT_ID"] != DBNull.Value)
									{
										this.DepartmentID = (int)drCustomer["CM_DEPARTMENT_ID"];
									}
								}

								// Phone and email are written only when present. A null value
								// leaves whatever text the box already holds.
								if (drCustomer["CM_PRIMARY_PHONE"] != DBNull.Value)
									this.txtPhone.Text = drCustomer["CM_PRIMARY_PHONE"].ToString();
								
								if (drCustomer["CM_EMAIL"] != DBNull.Value)
									this.lnkEmail.Text = drCustomer["CM_EMAIL"].ToString();

								// Null columns become empty strings, so each detail box is
								// overwritten even when the new customer lacks that value.
								this.txtCustomerAddress1.Text = (drCustomer.IsNull("CM_ADDRESS_1"))? "":drCustomer["CM_ADDRESS_1"].ToString();
								this.txtCustomerAddress2.Text = (drCustomer.IsNull("CM_ADDRESS_2"))? "":drCustomer["CM_ADDRESS_2"].ToString();
								this.txtCustomerCity.Text = (drCustomer.IsNull("CM_CITY"))? "":drCustomer["CM_CITY"].ToString();
								this.txtCustomerCode.Text = (drCustomer.IsNull("CM_CUSTOMER_CODE"))? "":drCustomer["CM_CUSTOMER_CODE"].ToString();
								this.txtCustomerComments.Text = (drCustomer.IsNull("CM_COMMENTS"))? "":drCustomer["CM_COMMENTS"].ToString();
								this.txtCustomerCountry.Text = (drCustomer.IsNull("CM_COUNTRY"))? "":drCustomer["CM_COUNTRY"].ToString();
								this.txtCustomerDepartment.Text = (drCustomer.IsNull("DP_DEPARTMENT_NAME"))? "":drCustomer["DP_DEPARTMENT_NAME"].ToString();
								this.txtCustomerLocation.Text = (drCustomer.IsNull("LC_LOCATION_NAME"))? "":drCustomer["LC_LOCATION_NAME"].ToString();
								this.txtCustomerLogon.Text = (drCustomer.IsNull("CM_LOGON_NAME"))? "":drCustomer["CM_LOGON_NAME"].ToString();
								this.txtCustomerPrimaryPhone.Text = (drCustomer.IsNull("CM_PRIMARY_PHONE"))? "":drCustomer["CM_PRIMARY_PHONE"].ToString();
								this.txtCustomerState.Text = (drCustomer.IsNull("CM_STATE"))? "":drCustomer["CM_STATE"].ToString();
								this.txtCustomerTitle.Text = (drCustomer.IsNull("CM_TITLE"))? "":drCustomer["CM_TITLE"].ToString();
								this.txtCustomerZip.Text = (drCustomer.IsNull("CM_POSTAL_CODE"))? "":drCustomer["CM_POSTAL_CODE"].ToString();

								// The Clear and View links depend on the layout settings, and the
								// Email link depends on the Issue.Mail permission.
								if(blnIsClearEnabledInLayout)
									this.lblClear.Enabled = true;
								if(blnIsViewEnabledInLayout)
									this.lblView.Enabled = true;
								if(CommonUtils.UserHasPermission("Issue.Mail"))
									this.lblEmailCustomer.Enabled = true;
							}
						}
						else
						{
							this.csbCustomer.SearchText = "";
							this.txtPhone.Text = "";					
							this.lnkEmail.Text = "";
							this.txtCustomerAddress1.Text = "";
							this.txtCustomerAddress2.Text = "";
							this.txtCustomerCity.Text = "";
							this.txtCustomerCode.Text = "";
							this.txtCustomerComments.Text = "";
							this.txtCustomerCountry.Text = "";
							this.txtCustomerDepartment.Text = "";
							this.txtCustomerLocation.Text = "";
							this.txtCustomerLogon.Text = "";
							this.txtCustomerPrimaryPhone.Text = "";
							this.txtCustomerState.Text = "";
							this.txtCustomerTitle.Text = "";
							this.txtCustomerZip.Text = "";
							this.lblClear.Enabled = false;
							this.lblView.Enabled = false;
							this.lblEmailCustomer.Enabled = false;
						}
						// Runs for both branches: the displayed name is cached, the history combo
						// is rebuilt, the form is flagged as changed, and an IS_CUSTOMER_ID
						// activity is logged with the customer name.
						selectedCustomerName = this.csbCustomer.SearchText;
						SetupIssueHistoryCombo();	
						SetFormChangedFlag();
						WriteSysActivityRecords("IS_CUSTOMER_ID", IS_CUSTOMER_ID, selectedCustomerName);
					}
					catch(Exception general)
					{
						// Only the ID is rolled back here; controls that were already updated keep
						// their new contents.
						ErrorLogger.LogErrorWithMsgBox(general.ToString() , "Issue Management Window", "CustomerID");
						intCustomerID = intOldCustomerID;
					}
					// Tab images reload after every real change, whether the block above succeeded
					// or failed.
					LoadTabImages();
				}
			}
			get{return intCustomerID;}
		}

		#region ComboProperties
		/// <summary>
		/// Selects the resolver in the combo. A non-zero ID with an empty resolved-on date stamps
		/// the current time; an existing date is kept.
		/// </summary>
		private int ResolvedUserID
		{
			set
			{
				if(value != intResolvedUserID)
				{
					int intOldResolvedUserID = intResolvedUserID;
					try
					{
						intResolvedUserID = value;
						cboResolvedBy.SelectedValue = intResolvedUserID;

						if(0 != intResolvedUserID)
						{
							if("" == calResolvedOn.Text)
							{
								calResolvedOn.Value = DateTime.Now;
							}
						}
							
						SetFormChangedFlag();
						WriteSysActivityRecords("IS_RESOLVED_BY_USER_ID", IS_RESOLVED_BY_USER_ID, cboResolvedBy.Text);
					}
					catch(Exception general)
					{
						ErrorLogger.LogErrorWithMsgBox(general.ToString() , "Issue Management Window", "ResolvedUserID");
						intResolvedUserID = intOldResolvedUserID;
					}				
				}
			}
			get{return intResolvedUserID;}
		}

		/// <summary>
		/// Group 0 skips the lookup and simply selects 0 in the combo. The user list is rebuilt for
		/// every new group.
		/// </summary>
		private int SecurityGroupID
		{
			set
			{
				if (value != intSecurityGroupID)
				{
					int intOldSecurityGroupID = intSecurityGroupID;
					int intTempUserID = 0;
					try
					{
						intSecurityGroupID = value;

						DataRow[] foundGroupRow = null;
						DataRow groupInfoRow = null;

                        if (intSecurityGroupID != 0)
                        {
							foundGroupRow = this.dtGroups.Select("SG_GROUP_ID = " + intSecurityGroupID.ToString());
                            if (foundGroupRow.Length == 0)
							{
                                // A group missing from dtGroups is fetched and appended with
                                // LoadDataRow, so the combo has an entry to select.
                                groupInfoRow = objIssue.GetSecurityGroupInfo(intSecurityGroupID);
								this.dtGroups.LoadDataRow(new object[] {groupInfoRow["SG_GROUP_ID"],
									groupInfoRow["SG_GROUP_NAME"]},
									true);
							}
							if (groupInfoRow == null)
							{
								groupInfoRow = foundGroupRow[0];
							}
						}
						this.cboGroup.SelectedValue = intSecurityGroupID;
						// The assigned user is captured before PopulateUsers rebuilds dtUsers. It
						// is reapplied only if that user appears in the new group's list.
						intTempUserID = AssignedUserID;
						PopulateUsers(intSecurityGroupID);

						if(dtUsers.Select("US_USER_ID = " + intTempUserID.ToString()).Length != 0)
						{
							this.AssignedUserID = intTempUserID;
						}
						SetFormChangedFlag();
						WriteSysActivityRecords("IS_ASSIGNED_GROUP_ID", IS_ASSIGNED_GROUP_ID, cboGroup.Text);
					}
					catch(Exception general)
					{
						Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(general.ToString() , "Issue Management Window", "SecurityGroupID");
						intSecurityGroupID = intOldSecurityGroupID;
					}
				}
			}
			get{return intSecurityGroupID;}
		}

		/// <summary>
		/// Any change resets the sub-status and reloads the sub-status list for the new status. It
		/// can also set or clear the resolver fields.
		/// </summary>
		private int StatusID
		{
			get{return intStatusID;}
			set
			{
				if(value != intStatusID)
				{
					int intOldStatusID = intStatusID;
					try
					{
						intStatusID = value;
						this.cboStatus.SelectedValue = intStatusID;
	 
						// For status ID 2, the resolver defaults to the logged-in user when none
						// is set and the resolved date defaults to now when blank. The Resolution
						// tab is also selected if it is visible.
						if(2 == this.StatusID)
						{
							if(0 == this.ResolvedUserID)
							{
								this.ResolvedUserID = Garrario.HelpDesk.Security.Login.gintUserID;
							}
							if(this.calResolvedOn.Text == "")
							{
								this.calResolvedOn.Value = DateTime.Now;
							}
							if(this.tabctrlIssue.Tabs["Resolution"].Visible)
							{
								this.tabctrlIssue.Tabs["Resolution"].Selected = true;
							}
						}
						else if("1" == objSysParms.GetSystemParm("ResetResolvedInfo") && !blnSaveToolClicked)
						{
							// For any other status, the resolver and date are cleared only when
							// system parameter ResetResolvedInfo is "1" and blnSaveToolClicked is
							// false.
							this.ResolvedUserID = 0;
							this.calResolvedOn.Text = "";
						}

						// The sub-status list is rebuilt before SubStatusID is set to 0. Because
						// that setter ignores equal values, a sub-status that is already 0 causes
						// no further work.
						PopulateSubStatuses(intStatusID);

						this.SubStatusID = 0;

						SetFormChangedFlag();
						WriteSysActivityRecords("IS_STATUS", IS_STATUS, cboStatus.Text);
					}
					catch(Exception general)
					{
						Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(general.ToString() , "Issue Management Window", "StatusID");
						intStatusID = intOldStatusID;
					}				
				}

			}
		}

		/// <summary>
		/// Zero selects 0 in the combo without flagging the form or logging an activity. A non-zero
		/// ID is looked up in dtSubStatuses, fetched and cached there if absent, then selected and
		/// logged.
		/// </summary>
		private int SubStatusID
		{
			get{return intSubStatusID;}
			set
			{
				if(value != intSubStatusID)
				{
					int intOldSubStatusID = intSubStatusID;
					try
					{
						intSubStatusID = value;

                        if (intSubStatusID != 0)
                        {
							DataRow drSubStatus = null;
							DataRow[] foundSubStatusRow = 
								this.dtSubStatuses.Select("IST_SUBSTATUS_ID = " + 
								intSubStatusID.ToString());
							if(foundSubStatusRow.Length == 0)
							{
								drSubStatus = objIssue.GetSubStatusInfo(intSubStatusID);
								this.dtSubStatuses.LoadDataRow(
									new object[] {drSubStatus["IST_SUBSTATUS_ID"],
												 drSubStatus["IST_MAIN_STATUS"],
												 drSubStatus["IST_NAME"]}, true); 
							}
							if (drSubStatus == null)
							{
								drSubStatus = foundSubStatusRow[0];
							}

							// The value comes from the row, either cached or freshly fetched, so
							// both paths select the same ID.
							this.cboSubstatus.SelectedValue = 
								(int)drSubStatus["IST_SUBSTATUS_ID"];
							SetFormChangedFlag();
							WriteSysActivityRecords("IS_SUBSTATUS_ID", IS_SUBSTATUS_ID, cboSubstatus.Text);
						}
						else
						{
							this.cboSubstatus.SelectedValue = 0;
						}
					}
					catch(Exception general)
					{
						Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(general.ToString() , "Issue Management Window", "SubStatusID");
						intSubStatusID = intOldSubStatusID;
					}
				}
			}
		}
		#endregion

		public DataRow HistoryInfo
		{
			get{ return drHistory;}
			set{ drHistory = value;}
		}

		public int ParentIssue
		{
			get{ return intParentIssueID; }
			set{ intParentIssueID = value; }
		}

		public int InsertAboveIssue
		{
			get{ return intInsertAboveIssue; }
			set{ intInsertAboveIssue = value; }
		}

		public bool IsChildIssue
		{
			get{ return bIsChildIssue; }
			set{ bIsChildIssue = value; }
		}

		public int SelCategory
		{
			get{ return intSelCategory; }
			set{ intSelCategory = value; }
		}

		public int TemplateID
		{
			get{ return intTemplateID; }
			set{ intTemplateID = value; }
		}

		public int IssueManagementWindowID
		{
			get{ return intIssueManagementWindowID; }
			set{ intIssueManagementWindowID = value; }
		}

		public int MDIIssueListWindowID
		{
			get{ return intMDIIssueListWindowID; }
			set{ intMDIIssueListWindowID = value; }
		}

		public int RelatedIssueListWindowID
		{
			get{ return intRelatedIssueListWindowID; }
			set{ intRelatedIssueListWindowID = value; }
		}

		/// <summary>
		/// Write-only; the value is read and trimmed by AddNewIssueToFolder.
		/// </summary>
		public string FolderTag
		{
			set
			{
				strFolderTag = value;
			}
		}

		#region AddNewIssueToFolder
		/// <summary>
		/// Keeps the text after the first "*", or after the first "#" if there is no "*", and
		/// parses the rest as the folder ID. For example, "F*12" becomes 12, and "12" has no
		/// marker, so intStart stays 0 and the tag is used whole. strFolderTag is overwritten with
		/// the trimmed value, and intIssueID must already hold the saved issue.
		/// </summary>
		private void AddNewIssueToFolder()
		{
			int intStart = strFolderTag.IndexOf("*", 0) + 1;
			if(intStart == 0)
			{
				intStart = strFolderTag.IndexOf("#", 0) + 1;
			}
			int intLength = strFolderTag.Length - intStart;
			if(intStart > 0)
			{
				strFolderTag = strFolderTag.Substring(intStart, intLength);
			}
			// The connection string and database type are read from application settings on every
			// call.
			System.Configuration.AppSettingsReader configReader = new System.Configuration.AppSettingsReader();
			string strConnectionString = configReader.GetValue("ConnectionString", typeof(string)).ToString();
			string strDBType = configReader.GetValue("DBType", typeof(string)).ToString();
			Garrario.HelpDeskBus.IssueFolders.IssueFolder objIssueFolder = new Garrario.HelpDeskBus.IssueFolders.IssueFolder(strConnectionString, strDBType);
			objIssueFolder.AddIssueToFolder(long.Parse(strFolderTag), (long)intIssueID);
			((HelpDeskMain)this.MdiParent).RebuildIssueFolderTreeview();
		}
		#endregion

		#region BuildKBKeywordsFields
		/// <summary>
		/// Appends one value per configured keyword field, each followed by ";", cuts the result to
		/// 1000 characters, then collapses ";;" to ";". For example, the values "A", "" and "B"
		/// give "A;;B;" and then "A;B;". Read or lookup failures are rethrown wrapped, with the
		/// original as the inner exception.
		/// </summary>
		private string BuildKBKeywordsFields()
		{
			string strKeywords = "";
			try
			{
				Garrario.HelpDesk.BusCommon.SetupOptions objSetupOptions = new Garrario.HelpDesk.BusCommon.SetupOptions();
				IDataReader drFields = objSetupOptions.GetKBKeywordsFields();
				while(drFields.Read())
				{
					string strDataColumn = drFields["QF_DATA_COLUMN"].ToString();
					Garrario.HelpDeskBus.Issues.Issue objKeywordIssue = new Garrario.HelpDeskBus.Issues.Issue();
					strKeywords = strKeywords + objKeywordIssue.GetKBKeywordFieldValue(intIssueID, strDataColumn) + ";";
				}
				if(strKeywords.Length > 1000)
				{
					// The cut happens before ";;" is collapsed, so the returned string can be
					// shorter than 1000 characters.
					strKeywords = strKeywords.Substring(0, 1000);
				}
				drFields.Close();
			}
			catch(Exception general)
			{
				throw new Exception("An error ocurred building the KBKeywordFields list", general);
			}
			strKeywords = strKeywords.Replace(";;", ";");
			return strKeywords;
		}
		#endregion

		#region CalculateActionTime
		/// <summary>
		/// Splits minutes into days, hours and minutes. A zero part prints as "000:", "00:" or
		/// "00", while a non-zero part prints unpadded. For example, 1505 gives 1 day, 1 hour and 5
		/// minutes, so "1:1:5", and 60 gives "000:1:00". Zero or a negative value gives
		/// "000:00:00".
		/// </summary>
		private string CalculateActionTime(long TimeSpentMinutes)
		{
			if(TimeSpentMinutes <= 0)
			{
				return "000:00:00";
			}
			long lngMinutes = TimeSpentMinutes;
			long lngDays = 0;
			long lngHours = 0;
			if(lngMinutes >= 60)
			{
				if(lngMinutes >= 1440)
				{
					lngDays = lngMinutes / 1440;
					lngHours = (lngMinutes - lngDays * 1440) / 60;
					lngMinutes = lngMinutes - lngDays * 1440 - lngHours * 60;
				}
				else
				{
					lngHours = lngMinutes / 60;
					lngMinutes = lngMinutes % 60;
				}
			}
			string strDays = "000:";
			string strHours = "00:";
			string strMinutes = "00";
			if(lngDays > 0)
				strDays = lngDays.ToString() + ":";
			if(lngHours > 0)
				strHours = lngHours.ToString() + ":";
			if(lngMinutes > 0)
				strMinutes = lngMinutes.ToString();
			return strDays + strHours + strMinutes;
		}

		/// <summary>
		/// Uses the same split but returns only the part that TimeReturnType names, matched against
		/// the TimeType constants. For example, 1505 with HOURS gives "1". An unmatched type gives
		/// "", and zero or a negative value gives "0".
		/// </summary>
		private string CalculateActionTime(long TimeSpentMinutes, string TimeReturnType)
		{
			if(TimeSpentMinutes <= 0)
			{
				return "0";
			}
			long lngMinutes = TimeSpentMinutes;
			long lngDays = 0;
			long lngHours = 0;
			string strResult = "";
			if(lngMinutes >= 60)
			{
				if(lngMinutes >= 1440)
				{
					lngDays = lngMinutes / 1440;
					lngHours = (lngMinutes - lngDays * 1440) / 60;
					lngMinutes = lngMinutes - lngDays * 1440 - lngHours * 60;
				}
				else
				{
					lngHours = lngMinutes / 60;
					lngMinutes = lngMinutes % 60;
				}
			}
			if(TimeReturnType.ToString() == TimeType.DAYS)
				strResult = lngDays.ToString();
			else if(TimeReturnType.ToString() == TimeType.HOURS)
				strResult = lngHours.ToString();
			else if(TimeReturnType.ToString() == TimeType.MINUTES)
				strResult = lngMinutes.ToString();
			return strResult;
		}
		#endregion

		#region CreateSysActivityTable
		/// <summary>
		/// Rebuilds dtSysActivities with one row per configured activity field. The old and new
		/// values and the changed flag start null. FIELD_NAME is the primary key, so rows can be
		/// found by field name, and a duplicate name from the reader makes Rows.Add throw.
		/// </summary>
		private void CreateSysActivityTable()
		{
			Garrario.HelpDesk.BusCommon.SetupOptions objSetupOptions = new Garrario.HelpDesk.BusCommon.SetupOptions();
			IDataReader drFields = objSetupOptions.GetSysActivityFields();
			dtSysActivities = new DataTable("FIELD_CHANGES");
			dtSysActivities.Columns.Add("FIELD_NAME", System.Type.GetType("System.String"));
			dtSysActivities.Columns.Add("OLD_VALUE", System.Type.GetType("System.String"));
			dtSysActivities.Columns.Add("NEW_VALUE", System.Type.GetType("System.String"));
			dtSysActivities.Columns.Add("HAS_CHANGED", System.Type.GetType("System.Boolean"));
			DataColumn[] pk = new DataColumn[1];
			pk[0] = dtSysActivities.Columns["FIELD_NAME"];
			dtSysActivities.PrimaryKey = pk;
			DataRow drActivity = null;
			while(drFields.Read())
			{
				drActivity = dtSysActivities.NewRow();
				drActivity["FIELD_NAME"] = drFields["QF_DATA_COLUMN"].ToString();
				dtSysActivities.Rows.Add(drActivity);
			}
			drFields.Close();
			drFields.Dispose();
		}
		#endregion

		#region DeleteIssue
		/// <summary>
		/// A saved issue (non-zero IssueID) asks for confirmation, deletes drIssue, and rebuilds
		/// the folder tree on success. An unsaved issue deletes a row carrying only the number in
		/// txtIssueNumber, without confirmation. A non-empty ErrorKey is shown and returns false,
		/// and any exception, including a non-numeric issue number, is logged and returns false.
		/// </summary>
		private bool DeleteIssue()
		{
			try
			{
				bool retVal = false;
				// A one-element array, because UpdateIssueDetails takes an array of rows.
				DataRow[] drIssues = new DataRow[1];
				if(0 != IssueID)
				{
					DialogResult diagUserInput = base.KSMessageBox("MSG_ISSUE_DELETE_CONFIRMATION", this.Text, MessageBoxButtons.OKCancel);
					if(diagUserInput == DialogResult.OK)
					{
						drIssues[0] = drIssue;
						objIssue.UpdateIssueDetails(drIssues, null, null, null, null, "Delete");
						if(null != objIssue.ErrorKey && "" != objIssue.ErrorKey)
						{
							KSMessageBox(objIssue.ErrorKey.ToString(), this.Text);
							retVal = false;
						}
						else
						{
							retVal = true;
							((HelpDeskMain)this.MdiParent).RebuildIssueFolderTreeview();
						}
					}
					else
					{
						retVal = false;
					}
				}
				else
				{
					DataRow dr = dtIssueDataTable.NewRow();
					dr["IS_ISSUE_NO"] = System.Convert.ToInt32(this.txtIssueNumber.Text);
					drIssues[0] = dr;
					objIssue.UpdateIssueDetails(drIssues, null, null, null, null, "Delete");
					if(null != objIssue.ErrorKey && "" != objIssue.ErrorKey)
					{
						KSMessageBox(objIssue.ErrorKey.ToString(), this.Text);
						retVal = false;
					}
					else
					{
						retVal = true;
					}
				}
				return retVal;
			}
			catch(Exception general)
			{
				ErrorLogger.LogErrorWithMsgBox(general.ToString() , "ErrorHandlingSample", "ErrorHandling_Load");
				return false;
			}
		}
		#endregion

		#region CreateOriginalDataTable
		/// <summary>
		/// Uses the related-issues schema and makes its first column the primary key, so
		/// CalculateLevel can use Rows.Find by parent issue number. Returns null on failure.
		/// </summary>
		private DataTable CreateOriginalDataTable()
		{
			try
			{

				DataTable dtParentChild = new DataTable("ParentChild");
				dtParentChild = objIssue.GetRelatedIssuesSchema();
				// Set new Primary Key
				DataColumn[] pk = new DataColumn[1];
				pk[0] = dtParentChild.Columns[0];
				dtParentChild.PrimaryKey = pk;
				return dtParentChild;
			}
			catch(Exception general)
			{
				ErrorLogger.LogErrorWithMsgBox(general.ToString() , "ErrorHandlingSample", "ErrorHandling_Load");
				return null;
			}
		}
		#endregion

		#region CalcuateLevel
		/// <summary>
		/// For each row, walks the parent chain through Rows.Find, counting each ancestor present
		/// in the table, and stores the count in Level. Returns the deepest level, or -1 on error.
		/// For example, rows 10 (no parent), 11 (parent 10) and 12 (parent 11) get levels 0, 1 and
		/// 2, and the method returns 2.
		/// </summary>
		private int CalculateLevel(DataTable v_DataTable)
		{
			int v_ReturnValue;
			int v_Level, v_ParentID;
			DataRow v_Row;
			try
			{
				v_ReturnValue = 0;
				foreach(DataRow dr in v_DataTable.Rows)
				{
					v_Level = 0;
					if(dr["IS_PARENT_ISSUE_NO"] != System.DBNull.Value)
						v_ParentID = System.Convert.ToInt32(dr["IS_PARENT_ISSUE_NO"]);
					else
						v_ParentID = 0;
					do
					{
						// A parent not found in the table ends the walk without being counted.
						v_Row = v_DataTable.Rows.Find(v_ParentID);
						if(v_Row == null)
							v_ParentID = 0;
						else
						{
							if(v_Row["IS_PARENT_ISSUE_NO"] != System.DBNull.Value)
								v_ParentID = System.Convert.ToInt32(v_Row["IS_PARENT_ISSUE_NO"]);
							else
								v_ParentID = 0;
							v_Level++;
						}
					}while(v_ParentID != 0);
					dr["Level"] = v_Level;
					if(v_Level > v_ReturnValue)
						v_ReturnValue = v_Level;
				}
				return v_ReturnValue;
			}
			catch(Exception general)
			{
				ErrorLogger.LogErrorWithMsgBox(general.ToString() , "ErrorHandlingSample", "ErrorHandling_Load");
				return -1;
			}
		}
		#endregion

		#region CalculateRelatedIssuesCount
		private void CalculateRelatedIssuesCount()
		{
			try
			{
				// Produces the label text followed by the count in parentheses, for example
				// "<label> (3)".
				lnkRelatedIssues.Text = base.GetStaticLabelText("TAB_RELATEDISSUES") + " ("+ objIssue.GetRelatedIssuesCount(intIssueID) + ")";
			}
			catch(Exception general)
			{
				ErrorLogger.LogErrorWithMsgBox(general.ToString() , "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}
		#endregion

		#region EnableDisablePreviousnextButtons
		/// <summary>
		/// sets the Next and Previous Buttons availability depending on the current issuenumber value 
		/// and the issues available before and after it
		/// </summary>
		private void EnableDisablePreviousNextButtons()
		{
			// Next is enabled only when GetNextIssue returns a non-zero IS_ISSUE_NO, and an
			// unsaved issue (ID 0) never enables it. For Previous, a positive ID uses
			// GetPreviousIssue; otherwise it is enabled only when GetPreviousIssueMax returns a
			// non-null, non-zero first column.
			int intIssueNumber = 0;
			if(intIssueID == 0)
			{
				this.btnNext.Enabled = false;
			}
			else
			{
				intIssueNumber = 0;
				IDataReader dr;
				dr = objIssue.GetNextIssue(intIssueID);
				if(dr.Read())
				{
					intIssueNumber = System.Convert.ToInt32(dr["IS_ISSUE_NO"]);
				}
				dr.Close();
				if(intIssueNumber == 0)
				{
					this.btnNext.Enabled = false;
				}
				else
				{
					this.btnNext.Enabled = true;
				}
			}
			int intPreviousIssueNumber = 0;
			if(intIssueID > 0)
			{
				intPreviousIssueNumber = 0;
				IDataReader dr;
				dr = objIssue.GetPreviousIssue(intIssueID);
				if(dr.Read())
				{
					intPreviousIssueNumber = System.Convert.ToInt32(dr["IS_ISSUE_NO"]);
				}
				dr.Close();
				if(intPreviousIssueNumber == 0)
				{
					this.btnPrevious.Enabled = false;
				}
				else
				{
					this.btnPrevious.Enabled = true;
				}
			}
			else			//new issue entry
			{
				IDataReader dr1;
				dr1 = objIssue.GetPreviousIssueMax();
				if(dr1.Read())
				{
					if((dr1[0] != null)&&(dr1[0] != System.DBNull.Value))
					{
						int iMax = System.Convert.ToInt32(dr1[0]);
						if(iMax == 0)
						{
							this.btnPrevious.Enabled = false;
						}
						else
						{
							this.btnPrevious.Enabled = true;
						}
					}
					else
					{
						this.btnPrevious.Enabled = false;
					}
				}
				else
				{
					this.btnPrevious.Enabled = false;
				}
				dr1.Close();
			}
		}
		#endregion

		#region Bind Datasources
		/// <summary>
		/// Takes the same lock on cboLocation as the enable and disable helpers. LocationID is
		/// captured before the DataSource is assigned and restored only if dtLocations still
		/// contains it.
		/// </summary>
		private void BindLocation()
		{
			lock(this.cboLocation)
			{
				cboLocation.ValueMember = "LC_LOCATION_ID";
				cboLocation.DisplayMember = "LC_LOCATION_NAME";
				int currentLocation = LocationID;
				cboLocation.DataSource = dtLocations;
				if(0 < dtLocations.Select("LC_LOCATION_ID = " + currentLocation.ToString()).Length)
				{
					LocationID = currentLocation;
				}
			}
		}
		#endregion

		#region Disable and Enable Combos
		private void EnableLocationCombo()
		{
			lock(this.cboLocation)
			{
				// The combo is enabled unless its layout settings mark it read-only. The read-only
				// path calls DisableLocationCombo, which takes the same lock again; this works
				// because a thread can re-enter a monitor it already holds.
				Garrario.HelpDesk.BusCommon.Layouts.CustomizedControlData cmData = GetControlSettings(this.cboLocation);
				if (cmData == null || !cmData.IsReadOnly)
				{
					this.cboLocation.Enabled = true;
					this.cboLocation.BackColor = colorActiveLocationBackground;
				}
				else
				{
					DisableLocationCombo();
				}
			}
		}

		private void EnableDepartmentCombo()
		{
			lock(this.cboDepartment)
			{
				// Same rule as the location combo: enabled unless the layout marks it read-only,
				// and DisableDepartmentCombo re-enters the lock this thread already holds.
				Garrario.HelpDesk.BusCommon.Layouts.CustomizedControlData cmData = GetControlSettings(this.cboDepartment);
				if (cmData == null || !cmData.IsReadOnly)
				{
					this.cboDepartment.Enabled = true;
					this.cboDepartment.BackColor = colorActiveDepartmentBackground;
				}
				else
				{
					DisableDepartmentCombo();
				}
			}
		}

		/// <summary>
		/// Both disable helpers apply the same inactive background color, while the enable helpers
		/// restore a separate active color for each combo.
		/// </summary>
		private void DisableLocationCombo()
		{
			lock(this.cboLocation)
			{
				this.cboLocation.Enabled = false;
				this.cboLocation.BackColor = colorInactiveBackground;
			}
		}

		private void DisableDepartmentCombo()
		{
			lock(this.cboDepartment)
			{
				this.cboDepartment.Enabled = false;
				this.cboDepartment.BackColor = colorInactiveBackground;
			}
		}
        #endregion
	}
}
