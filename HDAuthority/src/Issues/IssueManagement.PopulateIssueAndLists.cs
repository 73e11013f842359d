/*
 * Fills the issue management form from business-layer data and turns off the actions the user has
 * no permission for. The category, department, issue type, priority and location combo boxes are
 * bound to tables that start with a blank row whose ID is 0; for categories that row is dropped
 * once any root category is found. PopulateIssueInfo reads one issue row into fields and controls.
 * It then calls PopulateIssueHistory, CalculateRelatedIssuesCount, PopulateProducts and
 * PopulateContracts, and sets issueLoading back to false at the end. Most methods catch exceptions
 * and report them through ErrorLogger with a message box; PopulateLocations has no handler and
 * runs its UI steps through Invoke.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Security;

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// This class is for viewing, adding and editing issues.
	/// </summary>
	public partial class IssueManagement : CustomizableLayout
	{
		/// <summary>
		/// Controls are only ever disabled here, never enabled, so a control passes this check
		/// unchanged when the user holds its permission.
		/// </summary>
		private void PerformSecurityPrivChecks()
		{
			//Check User Security Privileges and disable necessary buttons
			if (!CommonUtils.UserHasPermission("Issue.Activity.Add"))
			{
				btnAddNote.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("Issue.Activity.Edit"))
			{
				btnEditNote.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("Issue.Activity.Delete"))
			{
				btnDeleteNote.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("Customer.Search"))
			{
				lnkCustomer.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("Company.Search"))
			{
				lnkCompany.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("Customer.Edit"))
			{
				lblView.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("Company.Edit"))
			{
				lblViewCompany.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("User.Search"))
			{
				lnkAssignedTo.Enabled = false;
			}
			// Both save buttons stay enabled without Issue.Edit whenever intNewIssueID is nonzero;
			// only the combination of no permission and intNewIssueID == 0 disables them.
			if (!CommonUtils.UserHasPermission("Issue.Edit")&& intNewIssueID == 0)
			{
				btnOK.Enabled = false;
				btnSaveTool.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("Issue.Complete"))
			{
				btnCompleteTool.Enabled = false;
				lblCompleteIssue.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("Issue.Delete"))
			{
				btnDeleteTool.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("Knowledgebase.Add"))
			{
				btnAddToKBTool.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("Issue.Mail"))
			{
				btnEmailUserTool.Enabled = false;
				lblEmailCustomer.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("Issue.PrintTicket"))
			{
				btnIssueReport.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("Issue.Resolution"))
			{
				// The resolution box is given the inactive background colour as well as being
				// disabled.
				txaResolution.Enabled = false;
				txaResolution.BackColor = colorInactiveBackground;
			}
		}

		/// <summary>
		/// Builds a flattened category tree four levels deep: roots with ICG_PARENT_ID = 0, then
		/// three levels of descendants, indented with 3, 7 and 11 spaces. Each child comes directly
		/// under its parent, so root A (ID 1) with child B (parent 1) gives the rows "A" and "
		/// B". Deeper levels are not listed. The indent is only written into the copied rows, so
		/// the names in dtCategories are unchanged.
		/// </summary>
		private void PopulateCategories(int Category)
		{
			try
			{
				// With Category 0 only active categories are listed.
				if (Category == 0)
				{
					//Filter out INACTIVE Category and get only active Category.

					DataRow[] rowArrActive = dtCategories.Select("ICG_INACTIVE = 0 AND ICG_PARENT_ID = 0");
					// Clone copies the schema without any rows, so the new table starts empty.
					DataTable newDataTable = dtCategories.Clone();

					// When there are no active roots, this blank row is the only item the combo
					// box gets.
					DataRow dr = newDataTable.NewRow();
					newDataTable.Rows.Add(dr);

					if (rowArrActive != null && rowArrActive.Length > 0)
					{
						// The placeholder row is replaced by a new row for the first root, and every
						// root, the first included, has its descendants added below it.
						dr.ItemArray = rowArrActive[0].ItemArray;
						newDataTable.Rows.Remove(dr);
						for (int i = 0; i < rowArrActive.Length; i++)
						{
							dr = newDataTable.NewRow();
							dr.ItemArray = rowArrActive[i].ItemArray;							
							newDataTable.Rows.Add(dr);

							int nNextParentID=Convert.ToInt32(rowArrActive[i]["ICG_CATEGORY_ID"]);
							// Each level filters dtCategories again on the parent ID just added,
							// so the cost grows with the number of categories at each level.
							DataRow[] rowHold = dtCategories.Select("ICG_INACTIVE = 0 AND ICG_PARENT_ID = " + nNextParentID);
							for (int j = 0; j < rowHold.Length; j++)
							{
								DataRow drHold = newDataTable.NewRow();
								drHold.ItemArray = rowHold[j].ItemArray;
								drHold["ICG_CATEGORY_NAME"] = "   " + drHold["ICG_CATEGORY_NAME"].ToString();
								newDataTable.Rows.Add(drHold);

								nNextParentID = Convert.ToInt32(rowHold[j]["ICG_CATEGORY_ID"]);
								DataRow[] rowHold_2 = dtCategories.Select("ICG_INACTIVE = 0 AND ICG_PARENT_ID = " + nNextParentID);
								for (int k = 0; k < rowHold_2.Length; k++)
								{
									drHold = newDataTable.NewRow();
									drHold.ItemArray = rowHold_2[k].ItemArray;
									drHold["ICG_CATEGORY_NAME"] = "       " + drHold["ICG_CATEGORY_NAME"].ToString();
									newDataTable.Rows.Add(drHold);

									nNextParentID = Convert.ToInt32(rowHold_2[k]["ICG_CATEGORY_ID"]);
									DataRow[] rowHold_3 = dtCategories.Select("ICG_INACTIVE = 0 AND ICG_PARENT_ID = " + nNextParentID);
									for (int l = 0; l < rowHold_3.Length; l++)
									{
										drHold = newDataTable.NewRow();
										drHold.ItemArray = rowHold_3[l].ItemArray;
										drHold["ICG_CATEGORY_NAME"] = "           " + drHold["ICG_CATEGORY_NAME"].ToString();
										newDataTable.Rows.Add(drHold);
									}
								}
							}
						}
					}

					cboCategories.ValueMember = "ICG_CATEGORY_ID";
					cboCategories.DisplayMember = "ICG_CATEGORY_NAME";
					// Binding replaces the previous source, so any earlier category list, such as
					// one built for a specific category, is dropped.
					cboCategories.DataSource = newDataTable;


				
				}
			
				else
				{
					//Filter out INACTIVE Category and get only active Category.

					DataRow[] rowArrActive = dtCategories.Select("(ICG_INACTIVE = 0 OR ICG_CATEGORY_ID = "+Category +") AND ICG_PARENT_ID = 0");
					DataTable newDataTable = dtCategories.Clone();

					DataRow dr = newDataTable.NewRow();
					newDataTable.Rows.Add(dr);

					if (rowArrActive != null && rowArrActive.Length > 0)
					{
						// Same as the Category 0 branch: the first root replaces the blank row and
						// its subtree is added like the others.
						dr.ItemArray = rowArrActive[0].ItemArray;
						newDataTable.Rows.Remove(dr);
						for (int i = 0; i < rowArrActive.Length; i++)
						{
							dr = newDataTable.NewRow();
							dr.ItemArray = rowArrActive[i].ItemArray;
							newDataTable.Rows.Add(dr);

							int nNextParentID=Convert.ToInt32(rowArrActive[i]["ICG_CATEGORY_ID"]);
							DataRow[] rowHold = dtCategories.Select("(ICG_INACTIVE = 0 OR ICG_CATEGORY_ID = " + Category  +") AND ICG_PARENT_ID = " + nNextParentID);
							for (int j = 0; j < rowHold.Length; j++)
							{
								DataRow drHold = newDataTable.NewRow();
								drHold.ItemArray = rowHold[j].ItemArray;
								drHold["ICG_CATEGORY_NAME"] = "   " + drHold["ICG_CATEGORY_NAME"].ToString();
								newDataTable.Rows.Add(drHold);

								nNextParentID = Convert.ToInt32(rowHold[j]["ICG_CATEGORY_ID"]);
								DataRow[] rowHold_2 = dtCategories.Select("(ICG_INACTIVE = 0 OR ICG_CATEGORY_ID = " + Category + ") AND ICG_PARENT_ID = " + nNextParentID);
								for (int k = 0; k < rowHold_2.Length; k++)
								{
									drHold = newDataTable.NewRow();
									drHold.ItemArray = rowHold_2[k].ItemArray;
									drHold["ICG_CATEGORY_NAME"] = "       " + drHold["ICG_CATEGORY_NAME"].ToString();
									newDataTable.Rows.Add(drHold);

									nNextParentID = Convert.ToInt32(rowHold_2[k]["ICG_CATEGORY_ID"]);
									DataRow[] rowHold_3 = dtCategories.Select("(ICG_INACTIVE = 0 OR ICG_CATEGORY_ID = " + Category + ") AND ICG_PARENT_ID = " + nNextParentID);
									for (int l = 0; l < rowHold_3.Length; l++)
									{
										drHold = newDataTable.NewRow();
										drHold.ItemArray = rowHold_3[l].ItemArray;
										drHold["ICG_CATEGORY_NAME"] = "           " + drHold["ICG_CATEGORY_NAME"].ToString();
										newDataTable.Rows.Add(drHold);
									}
								}
							}
						}
					}

					cboCategories.ValueMember = "ICG_CATEGORY_ID";
					cboCategories.DisplayMember = "ICG_CATEGORY_NAME";
					cboCategories.DataSource = newDataTable;
					
				}
			}
			catch (Exception error_ex)
			{
				ErrorLogger.LogErrorWithMsgBox(error_ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}		

		/// <summary>
		/// Reads the issue's contract instance into the contract fields and text boxes, and enables
		/// the clear link only when a matching row exists.
		/// </summary>
		private void PopulateContracts()
		{
			try
			{
				if (intContractInstanceID > 0)
				{
					dtContracts = objIssue.GetIssueContract(intContractInstanceID);
					// The row is picked again by instance ID from the returned table; when no row
					// matches, the text boxes and the clear link are left as they were.
					DataRow[] drCI = dtContracts.Select("CC_CONTRACT_INSTANCE_ID = " + intContractInstanceID);						

					if (drCI.Length > 0)
					{
						strContractDescription = drCI[0]["CTR_CONTRACT_DESC"].ToString();
						strContractRefNo = drCI[0]["CC_REF_NO"].ToString();
						strContractType = drCI[0]["CTR_CONTRACT_TYPE"].ToString();
						intContractID = Convert.ToInt32(drCI[0]["CTR_CONTRACT_ID"]);

						txtContractDescData.Text = strContractDescription;
						txtContractRefNoData.Text = strContractRefNo;
				
						// The stored type is a numeric string. The three known type IDs are
						// replaced by their labels, and any other number is shown as it is. A
						// non-numeric value throws and ends in the catch below.
						switch (Convert.ToInt32(strContractType))
						{
							case (int)Constants.ContractTypeID.GLOBAL_SUPPORT_ISSUES:
								strContractType = GetDBLabelText("GLOBAL_SUPPORT_ISSUES");
								break;
							case (int)Constants.ContractTypeID.GLOBAL_CONTRACT_DURATION:
								strContractType = GetDBLabelText("GLOBAL_CONTRACT_DURATION");
								break;
							case (int)Constants.ContractTypeID.GLOBAL_SERVICE_MINUTES:
								strContractType = GetDBLabelText("GLOBAL_SERVICE_MINUTES");
								break;
							default:
								break;
						}
								
						txtContractTypeData.Text = strContractType;				
						lblClearContracts.Enabled = true;
					}
				}
				else
				{
					// For an instance ID of zero or less only the clear link is disabled; the
					// contract text boxes are not cleared.
					lblClearContracts.Enabled = false;
				}
			}
			catch(Exception error_ex)
			{
				ErrorLogger.LogErrorWithMsgBox(error_ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}

		/// <summary>
		/// Loads the company's departments into cboDepartment with a blank row at the top. The lock
		/// only excludes other code that locks the same combo box object.
		/// </summary>
		private void PopulateDepartments(int CompanyID)
		{
			lock (cboDepartment)
			{
				try
				{
					dtDepartments = objIssue.GetCompanyDepartments(CompanyID, true);
					DataRow dr = dtDepartments.NewRow();
					dr["DP_DEPARTMENT_ID"] = 0;
					dr["DP_DEPARTMENT_NAME"] = "";
					dr["DP_COMPANY_ID"] = 0;
					// The blank row with ID 0 goes at index 0, so the empty choice is listed
					// first.
					dtDepartments.Rows.InsertAt(dr,0);
					// AcceptChanges marks the inserted row as unchanged, so it does not count as
					// an added row in the table's pending changes.
					dtDepartments.AcceptChanges();

					cboDepartment.ValueMember = "DP_DEPARTMENT_ID";
					cboDepartment.DisplayMember = "DP_DEPARTMENT_NAME";
					cboDepartment.DataSource = dtDepartments;
				}
				catch (Exception e)
				{
					ErrorLogger.LogErrorWithMsgBox(e.ToString(), "Issue Management Window", System.Reflection.MethodBase.GetCurrentMethod().Name);
				}
			}
		}

		/// <summary>
		/// Builds the history grid table from arrHistoryInfo, where [i, 0] is the column name and
		/// [i, 2] the type name given to Type.GetType. It copies each activity from the reader,
		/// translates the activity type text, and adds up the cost and the time spent across all
		/// activities.
		/// </summary>
		private void PopulateIssueHistory()
		{
			try
			{
				dtHistory = new DataTable();
				for (int i = 0; i < intHistoryTotalFields; i++)
				{
					dtHistory.Columns.Add(arrHistoryInfo[i, 0], Type.GetType(arrHistoryInfo[i, 2]));
				}

				IDataReader drHistory = objIssue.GetHistoryByIssueID(IssueID);

				DataRow drRow;

				double dActivityTotalCost = 0.0;
				long lngActivityTotalTimeMinutes = 0;
				long lngIssueTimeSpentMinutes = 0;
				while (drHistory.Read())
				{
					drRow = dtHistory.NewRow();
					for (int i = 0; i < intHistoryTotalFields; i++)
					{
						// Every configured column except ACTIVITY_DATETIME_DISPLAY is read from
						// the reader by name. The billable and time columns written further down
						// overwrite any value copied here.
						if (arrHistoryInfo[i, 0].ToString() != "ACTIVITY_DATETIME_DISPLAY")
						{
							if (arrHistoryInfo[i, 0].ToString() == "IAC_ACTIVITY_TYPE")
							{
								//Replace and display the following items without the prefix.
								string strActivity = drHistory[arrHistoryInfo[i, 0]].ToString();
								// IndexOf matches the marker anywhere in the text and Replace
								// removes every occurrence. For example, FLDCHG_X becomes the
								// label text for X followed by " field changed". FLDCHG_ is tested
								// first, then BACCHG_, then BAECHG_.
								if (strActivity.IndexOf("FLDCHG_") != -1)
								{
									strActivity = strActivity.Replace("FLDCHG_","");
									strActivity = GetDBLabelText(strActivity);
									drRow[arrHistoryInfo[i, 0]] = strActivity + " field changed";
								}
								else if (strActivity.IndexOf("BACCHG_") != -1)
								{
									strActivity = strActivity.Replace("BACCHG_", "");
									strActivity = GetDBLabelText(strActivity);
									drRow[arrHistoryInfo[i, 0]] = "HDAccess - " + strActivity + " field changed";
								}
								else if (strActivity.IndexOf("BAECHG_") != -1)
								{
									// This one exact value gets a fixed text and no label lookup;
									// any other BAECHG_ value is translated like the other
									// markers.
									if (strActivity == "BAECHG_RALNEREL_EMAIL_SENT")
									{
										drRow[arrHistoryInfo[i, 0]] = "HDAutoEscalate - Email Sent";
									}
									else
									{
										strActivity = strActivity.Replace("BAECHG_", "");
										strActivity = GetDBLabelText(strActivity);
										drRow[arrHistoryInfo[i, 0]] = "HDAutoEscalate - " + strActivity + " field changed";
									}
								}
								else
								{
									drRow[arrHistoryInfo[i, 0]] = drHistory[arrHistoryInfo[i, 0]];
								}
							}
							else
							{
								drRow[arrHistoryInfo[i, 0]] = drHistory[arrHistoryInfo[i, 0]];
							}
						}
					}

					//Assgin the Activity Date value which is in the form of number.
					if (Convert.ToInt64(drHistory["IAC_ACTIVITY_DATETIME"]) != 0)
					{
						drRow["ACTIVITY_DATETIME_DISPLAY"] = Convert.ToDateTime(objDateEngine.GetDateFromNumber(Convert.ToInt64(drHistory["IAC_ACTIVITY_DATETIME"])));
					}

					//Assign the Activity Billable values.
					drRow["ACTIVITY_BILLABLE"] = (drHistory["IAC_BILLABLE"].ToString() == "1") ? GetDBLabelText("GLOBAL_YES") : GetDBLabelText("GLOBAL_NO");

					//Calculate the Total Activity time.				
					lngIssueTimeSpentMinutes = Convert.ToInt64(drHistory["IAC_TIME_SPENT"].ToString());

					//Assign Days, Hours, Minutes to corresponding fields in the screen.
					drRow["TIME_DAYS"] = CalculateActionTime(lngIssueTimeSpentMinutes, TimeType.DAYS);
					drRow["TIME_HOURS"] = CalculateActionTime(lngIssueTimeSpentMinutes, TimeType.HOURS);
					drRow["TIME_MINUTES"] = CalculateActionTime(lngIssueTimeSpentMinutes, TimeType.MINUTES);

					//Calculate Total Cost
					dActivityTotalCost = dActivityTotalCost + Convert.ToDouble(drHistory["IAC_COST"]);

					//Calculate Total Activity Time.
					lngActivityTotalTimeMinutes = lngActivityTotalTimeMinutes + lngIssueTimeSpentMinutes;

					dtHistory.Rows.Add(drRow);
				}
				// The reader is closed only after the last row has been read and before the grid
				// is bound.
				drHistory.Close();

				grdHistory.DataSource = dtHistory;
				grdHistory.DataBind();

				txtTotalCost.Text = dActivityTotalCost.ToString();

				// The total is kept in a field as well as shown, so other code can use it. For
				// example, activities of 90 and 1500 minutes give 1590 minutes, which is passed to
				// CalculateActionTime once each for days, hours and minutes.
				glngActivityTotalTimeSpentMinutes = lngActivityTotalTimeMinutes;
				txtActivityDays.Text = CalculateActionTime(lngActivityTotalTimeMinutes, TimeType.DAYS);
				txtActivityHours.Text = CalculateActionTime(lngActivityTotalTimeMinutes, TimeType.HOURS);
				txtActivityMinutes.Text = CalculateActionTime(lngActivityTotalTimeMinutes, TimeType.MINUTES);

				// Formatting runs after DataBind, once the grid has columns from dtHistory.
				grdHistory.FormatDataGrid(arrHistoryInfo, gstrFormName);
				SetModifyRow("DELETE", 0);
			}
			catch (Exception error_ex)
			{
				ErrorLogger.LogErrorWithMsgBox(error_ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}

		/// <summary>
		/// Loads one issue into the form. Each nullable column falls back to 0 or an empty value,
		/// and dates are stored as numbers that objDateEngine converts to text. The dependent lists
		/// (sub-statuses, users, categories, locations) are filled before their selected IDs are
		/// set. The history, related issues, products and contracts are loaded last.
		/// </summary>
		private void PopulateIssueInfo()
		{
			try
			{
				string strIssueDescription = "";
				string strIssueResolution = "";

				int nDays = 0;
				int nHours = 0;
				int nMinutes = 0;

				DataTable dtIssue = objIssue.GetIssueSchemaForSpecificIssueNo(IssueID);
				if (dtIssue != null)
				{
					if (dtIssue.Rows.Count > 0)
					{
						// drIssue is only replaced when a row comes back; otherwise the value it
						// already held is what the rest of the method uses.
						drIssue = dtIssue.Rows[0];
					}
				}

				if (drIssue != null)
				{
					//flag to indicate issue is being loaded
					issueLoading = true;
                    
					txtIssueNumber.Text = drIssue["IS_ISSUE_NO"].ToString();

					DataTable dtIssueText = null;

					dtIssueText = objIssue.GetIssueTextByIssue(intIssueID);
					if (dtIssueText != null && dtIssueText.Rows.Count > 0)
					{						
						// Only the first description text row is used; the break stops after one
						// row.
						foreach (DataRow dr in dtIssueText.Select("ITX_ISSUE_TEXT_TYPE = 1"))
						{							
							strIssueDescription = strIssueDescription + dr["ITX_ISSUE_TEXT"].ToString();
							break;
						}

                        //Only take the text of one resolution, so that it is not copied again on every OK.

						foreach (DataRow dr in dtIssueText.Select("ITX_ISSUE_TEXT_TYPE = 2"))
						{							
							strIssueResolution = strIssueResolution + dr["ITX_ISSUE_TEXT"].ToString();
                            break;
						}                        
					}				
					
					// The dependent box is enabled only when there is a nonzero parent issue and
					// the layout enables it. It is checked exactly when IS_DEPENDENT_ON_PARENT is
					// nonzero.
					if (System.DBNull.Value != drIssue["IS_PARENT_ISSUE_NO"] && Convert.ToInt32(drIssue["IS_PARENT_ISSUE_NO"]) != 0 && blnIsDependentEnabledInLayout)
					{
						chkDependent.Enabled = true;

						if (System.DBNull.Value != drIssue["IS_DEPENDENT_ON_PARENT"] && Convert.ToInt32(drIssue["IS_DEPENDENT_ON_PARENT"]) != 0)
						{
							chkDependent.Checked = true;
						}
						else
						{
							chkDependent.Checked = false;
						}
					}
					else
					{
						chkDependent.Checked = false;
						chkDependent.Enabled = false;
					}
					if (System.DBNull.Value != drIssue["IS_STATUS"])
					{
						cboStatus.Text = drIssue["IS_STATUS"].ToString();
						// Single quotes are doubled for the filter syntax, so "Won't Fix" is
						// matched as 'Won''t Fix'. If no status has that name, indexing [0] throws
						// and the load stops in the catch.
						StatusID = (int)dtStatuses.Select("ISSUE_STATUS_NAME = '" + cboStatus.Text.Replace("'", "''") + "'")[0]["ISSUE_STATUS_ID"];
						// Sub-statuses for this status are loaded before SubStatusID is assigned
						// further down.
						PopulateSubStatuses(StatusID);
						if (StatusID == (int)Constants.StatusType.Closed)
						{
							// The flag is set here but never reset in this method, so it stays
							// true once a closed issue has been loaded.
							blnIssueWasPreviouslyClosed = true;
						}
					}
					if (System.DBNull.Value != drIssue["IS_SUBSTATUS_ID"])
					{
						SubStatusID = Convert.ToInt32(drIssue["IS_SUBSTATUS_ID"]);
					}
					else
					{
						SubStatusID = 0;
					}

					if (System.DBNull.Value != drIssue["IS_PRIORITY_ID"])
					{
						PriorityID = Convert.ToInt32(drIssue["IS_PRIORITY_ID"]);
					}
					else
					{
						PriorityID = 0;
					}

					// A null date or a date of 0 both give an empty text.
					if (System.DBNull.Value != drIssue["IS_RECEIVED_DATETIME"] && 0 != Convert.ToInt64(drIssue["IS_RECEIVED_DATETIME"]))
					{
						calReceived.Text = objDateEngine.GetDateFromNumber(Convert.ToInt64(drIssue["IS_RECEIVED_DATETIME"]));
					}
					else
					{
						calReceived.Text = "";
					}
					calReceived.Refresh();

					if (System.DBNull.Value != drIssue["IS_DUE_DATE"] && 0 != Convert.ToInt64(drIssue["IS_DUE_DATE"]))
					{
						calDateDue.Text = objDateEngine.GetDateFromNumber(Convert.ToInt64(drIssue["IS_DUE_DATE"]));
					}
					else
					{
						calDateDue.Text = "";
					}
					calDateDue.Refresh();

					if (System.DBNull.Value != drIssue["IS_ISSUE_TYPE_ID"])
					{
						IssueTypeID = Convert.ToInt32(drIssue["IS_ISSUE_TYPE_ID"]);
					}
					else
					{
						IssueTypeID = 0;
					}

					if(drIssue["IS_CATEGORY"] != System.DBNull.Value)
					{
						// If the saved category is not in the current list, SelectedValue comes
						// back null. The list is then rebuilt to include that category, for
						// example an inactive one, and the value is selected again.
						cboCategories.SelectedValue = Convert.ToInt32(drIssue["IS_CATEGORY"]);
						if(cboCategories.SelectedValue == null)
						{							
							PopulateCategories(Convert.ToInt32(drIssue["IS_CATEGORY"]));
							cboCategories.SelectedValue = drIssue["IS_CATEGORY"];
						}
					}

					if (drIssue["IS_ASSIGNED_GROUP_ID"] != System.DBNull.Value)
					{
						SecurityGroupID = Convert.ToInt32(drIssue["IS_ASSIGNED_GROUP_ID"]);
					}
					else
					{
						SecurityGroupID = 0;
					}
					// The user list for the group is loaded before AssignedUserID is set.
					PopulateUsers(SecurityGroupID);
					if (drIssue["IS_ASSIGNED_USER_ID"] != System.DBNull.Value)
					{
						AssignedUserID = Convert.ToInt32(drIssue["IS_ASSIGNED_USER_ID"]);
					}
					else
					{
						AssignedUserID = 0;
					}
                    if (System.DBNull.Value != drIssue["IS_RESOLVED_DATETIME"] && 0 != Convert.ToInt64(drIssue["IS_RESOLVED_DATETIME"]))
					{
						calResolvedOn.Text = objDateEngine.GetDateFromNumber(Convert.ToInt64(drIssue["IS_RESOLVED_DATETIME"]));
					}
					else
					{
						calResolvedOn.Text = "";
					}

					if (System.DBNull.Value != drIssue["IS_RESOLVED_BY_USER_ID"])
					{
						// This direct cast needs the column to hold a boxed Int32, unlike the
						// Convert calls used for the other IDs.
						ResolvedUserID = (int)drIssue["IS_RESOLVED_BY_USER_ID"];
					}
					else
					{
						ResolvedUserID = 0;
					}

					if (System.DBNull.Value != drIssue["IS_COMPANY_ID"])
					{
						CompanyID = Convert.ToInt32(drIssue["IS_COMPANY_ID"]);
					}
					else
					{
						CompanyID = 0;
					}
					
					if (System.DBNull.Value != drIssue["IS_CUSTOMER_ID"])
					{
						CustomerID = Convert.ToInt32(drIssue["IS_CUSTOMER_ID"]);
						// The full contract list is loaded only when a customer is set;
						// PopulateContracts may replace dtContracts later.
						dtContracts= objIssue.GetContracts();
					}
					else
					{
						CustomerID = 0;
					}
					
					if (System.DBNull.Value != drIssue["IS_LOCATION_ID"])
					{
						// Locations are reloaded for CompanyID, which is assigned above, before
						// LocationID is set; when bLocationPopulatesCompany is set, the current
						// list is kept.
						if (!bLocationPopulatesCompany)
						{
							PopulateLocations(CompanyID);
					    }
					    LocationID = Convert.ToInt32(drIssue["IS_LOCATION_ID"]);
					}

					if (System.DBNull.Value != drIssue["IS_DEPARTMENT_ID"])
					{
						DepartmentID = Convert.ToInt32(drIssue["IS_DEPARTMENT_ID"]);
					}

					if (System.DBNull.Value != drIssue["IS_ASSET_ID"])
					{
						AssetID = Convert.ToInt32(drIssue["IS_ASSET_ID"]);
					}

					if (System.DBNull.Value != drIssue["IS_SUMMARY"])
					{
						txtSummary.Text = drIssue["IS_SUMMARY"].ToString();
					}

					if (System.DBNull.Value != drIssue["IS_PHONE"])
					{		
						if (drIssue["IS_PHONE"].ToString() != "")
						{
							txtPhone.Text = drIssue["IS_PHONE"].ToString();
						}
					}

					if (System.DBNull.Value != drIssue["IS_LAYOUT_ID"])
					{
						intSavedLayoutID = Convert.ToInt32(drIssue["IS_LAYOUT_ID"]);
					}
				
					if (System.DBNull.Value != drIssue["IS_PRODUCT_VERSION"])
					{
						txtVersion.Text = drIssue["IS_PRODUCT_VERSION"].ToString();
					}

					if (System.DBNull.Value != drIssue["IS_PRODUCT_BUILD"])
					{
						txtBuild.Text = drIssue["IS_PRODUCT_BUILD"].ToString();
					}

					if (System.DBNull.Value != drIssue["IS_PRODUCT_CONTRACT_NOTE"])
					{
						txtProductNote.Text = drIssue["IS_PRODUCT_CONTRACT_NOTE"].ToString();
					}

					//Calculate and populate Issue Time
					if (System.DBNull.Value != drIssue["IS_ISSUE_TIME"])
					{
						lngIssueTime = Convert.ToInt64(drIssue["IS_ISSUE_TIME"]);
					}

					if (System.DBNull.Value != drIssue["IS_PRODUCT_INSTANCE_ID"])
					{
						intProductInstanceID = Convert.ToInt32(drIssue["IS_PRODUCT_INSTANCE_ID"]);
					}

					if (System.DBNull.Value != drIssue["IS_CONTRACT_INSTANCE_ID"])
					{
						intContractInstanceID = Convert.ToInt32(drIssue["IS_CONTRACT_INSTANCE_ID"]);
					}

					if (System.DBNull.Value != drIssue["IS_UPDATE_DATETIME"])
					{
						lngLastUpdateDateTimeSaved = Convert.ToInt64(drIssue["IS_UPDATE_DATETIME"]);
					}
					else
					{
						lngLastUpdateDateTimeSaved = 0;
					}

					// A missing or zero update time falls back to the create time, so the saved
					// timestamp is nonzero whenever either column has a value.
					if (0 == lngLastUpdateDateTimeSaved && System.DBNull.Value != drIssue["IS_CREATE_DATETIME"])
					{
						lngLastUpdateDateTimeSaved = Convert.ToInt64(drIssue["IS_CREATE_DATETIME"]);
					}

					//Populate Issue Origin
					if (System.DBNull.Value != drIssue["IS_ORIGIN"])
					{
						strIS_ORIGIN = drIssue["IS_ORIGIN"].ToString();
					}
				}

				IssueAge age = new IssueAge();
				// The age is computed from calReceived only when a received date is set;
				// otherwise it is shown as zero.
				if (calReceived.Text.Length > 0)
				{
					// The age runs from the received date to the resolved text, which may be
					// empty. The received text is parsed with Convert.ToDateTime.
					age.GetIssueAge(Convert.ToDateTime(calReceived.Text), calResolvedOn.Text, ref nDays, ref nHours, ref nMinutes);
				}

				// For example, 2, 3 and 15 give "2 days 3 hours 15 minutes"; without a received
				// date all three parts are 0.
				txtAge.Text = nDays.ToString() + " days " + nHours.ToString() + " hours " + nMinutes.ToString() + " minutes";

				txaDescription.Text = strIssueDescription;
				txaResolution.Text = strIssueResolution;

				//Populate History
				PopulateIssueHistory();

				CalculateRelatedIssuesCount();

				//Populate Product tab
				PopulateProducts();

				// This runs after intContractInstanceID has been read from the issue row above.
				PopulateContracts();

				// The changed flag is reset after every control assignment made during the load.
				ReSetFormChangedFlag();
				issueLoading = false;
			}
			catch (Exception error_ex)
			{
				ErrorLogger.LogErrorWithMsgBox(error_ex.ToString(), "Issue Management Window", "PopulateIssueInfo()");
			}
		}

		/// <summary>
		/// Loads the issue types with a blank row (ID 0) at index 0. For example, Bug and Request
		/// become "", Bug and Request, so ID 0 selects the empty choice.
		/// </summary>
		private void PopulateIssueTypes()
		{
			try
			{
				dtIssueTypes = objIssue.GetIssueTypeList(true);
				DataRow dr = dtIssueTypes.NewRow();
				dr["ISTY_ISSUE_TYPE_ID"] = 0;
				dr["ISTY_ISSUE_TYPE_NAME"] = "";
				dtIssueTypes.Rows.InsertAt(dr,0);
				dtIssueTypes.AcceptChanges();

				cboIssueType.ValueMember = "ISTY_ISSUE_TYPE_ID";
				cboIssueType.DisplayMember = "ISTY_ISSUE_TYPE_NAME";
				cboIssueType.DataSource = dtIssueTypes;

			}
			catch (Exception error_ex)
			{
				ErrorLogger.LogErrorWithMsgBox(error_ex.ToString(), "Issue Management Window", "PopulateIssueTypes()");
			}
		}

		/// <summary>
		/// The data is fetched on the calling thread, and each UI step goes through Control.Invoke,
		/// which runs the delegate on the form's thread and waits for it to finish. locationsLoaded
		/// is false for the whole load. With no exception handler here, an exception goes to the
		/// caller and leaves the flag false.
		/// </summary>
		private void PopulateLocations(int CompanyID)
		{
			locationsLoaded = false;
			
			Invoke(disableLocationsDelegate);
			Invoke(updateLocationsTextDelegate, new Object[]{"Loading locations..."});
			// With bLocationPopulatesCompany the full location list is loaded and CompanyID is not
			// used.
			if (bLocationPopulatesCompany)
			{
				dtLocations = objIssue.GetMackinLocations(true);
			}
			else
			{
				dtLocations = objIssue.GetCompanyLocations(CompanyID, true);
			}
			DataRow dr = dtLocations.NewRow();
			dr["LC_LOCATION_ID"] = 0;
			dr["LC_LOCATION_NAME"] = "";
			dr["LC_COMPANY_ID"] = 0;
			dr["LC_DEFAULT_LOCATION"] = 0;
			// The blank row fills all four columns with 0 or an empty name and is placed at index
			// 0.
			dtLocations.Rows.InsertAt(dr,0);
			dtLocations.AcceptChanges();
			Invoke(bindLocationsDelegate);
			
			// The combo box is enabled again only when there is a company (or the
			// company-independent mode is on) and the layout allows it; otherwise it stays
			// disabled from the start of the method.
			if (bLocationPopulatesCompany || CompanyID != 0) 
			{
				if(blnIsLocationEnabledInLayout)
				{
					Invoke(enableLocationsDelegate);
				}
			}
			locationsLoaded = true;
		}

		/// <summary>
		/// Loads the priorities like the issue types, with a blank row (ID 0) at index 0 so an
		/// issue with no priority shows the empty choice.
		/// </summary>
		private void PopulatePriorities()
		{
			try
			{
				dtPriorities = objIssue.GetPriorityList(true);
				DataRow dr = dtPriorities.NewRow();
				dr["IP_PRIORITY_ID"] = 0;
				dr["IP_PRIORITY_NAME"] = "";
				dtPriorities.Rows.InsertAt(dr,0);
				dtPriorities.AcceptChanges();

				cboPriority.ValueMember = "IP_PRIORITY_ID";
				cboPriority.DisplayMember = "IP_PRIORITY_NAME";
				cboPriority.DataSource = dtPriorities;

			}
			catch (Exception error_ex)
			{
				ErrorLogger.LogErrorWithMsgBox(error_ex.ToString(), "Issue Management Window", "PopulatePriorities()");
			}
		}
	}
}
