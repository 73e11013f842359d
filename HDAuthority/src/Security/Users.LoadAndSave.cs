/*
 * Drives a user-maintenance form in three stages: Users_Load fills the group, privilege, category,
 * skill and proficiency lists and, for an existing user, fills the fields from the stored row;
 * SaveForm checks the fields; SaveUsers builds one user row and passes it, with the group,
 * privilege and skill rows, to a single UpdateMultipleUser call. Three hashtable pairs carry state
 * between the stages: htUserGroup/htMemebrGroup, htUserPrivileges/htGurantPrivileges and
 * htRevokePrivileges, each keyed by database ID with the display text as value. The fill methods
 * move entries between these tables and the list boxes, and the Return*List methods later read the
 * member tables back out. A zero intUserID marks a new user throughout, and the CPS system
 * parameter switches on the weight and hourly fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using CommonUtils = Garrario.HelpDesk.Common.CommonUtils;
using ErrorLogger = Garrario.HelpDeskBus.ErrorHandling.ErrorLogger;
using HDSecurity = Garrario.HelpDesk.Security;
using HDCommon = Garrario.HelpDesk.Common;
using HDOptions = Garrario.HelpDesk.BusCommon;
using HDQueryManager = Garrario.HelpDesk.QueryManager;
using HDBusSecurity = Garrario.HelpDeskBus.Security;

namespace Garrario.HelpDesk.Security
{
	public partial class Users : MdiFreeFloatChildTemplate
	{

		/// <summary>
		/// Gets or sets user ID.
		/// </summary>
		/// <value>User ID.</value>
		public int UserID
		{
			get
			{
				// Zero means a new user: Users_Load then skips loading stored details, and
				// SaveUsers uses the "add" action and writes default options.
				return intUserID;
			}
			set
			{
				intUserID = value;
			}
		}

		/// <summary>
		/// Gets or sets window ID.
		/// </summary>
		/// <value>Window ID.</value>
		public int UserWindowID
		{
			get
			{
				return intUserWindowID;
			}
			set
			{
				intUserWindowID = value;
			}
		}

		/// <summary>
		/// Gets or sets list window ID.
		/// </summary>
		/// <value>Window ID.</value>
		public int UserListWindowID
		{
			get
			{
				return intUserListWindowID;
			}
			set
			{
				intUserListWindowID = value;
			}
		}

		/// <summary>
		/// Cancel the Form
		/// </summary>
		public override void CancelForm()
		{			
			//called base cancel form
			base.CancelForm();
		}

		/// <summary>
		/// Save Form
		/// </summary>
		public override void SaveForm()
		{
			try
			{
				// The full name is always required, even for a user with no login.
				if(txtFullName.Text.Trim()=="")
				{
					//throw message
					KSMessageBox("MSG_REQUIREDFULLNAME",this.Text);
                    txtFullName.Focus();
					return;
				}
				// Ticking any login-related box makes a login name required, and also a password
				// unless the user is an Active Directory user.
				if(chkWindowLogin.Checked || chkWebLogin.Checked || chkBridgeWebLiteLogin.Checked || chkAccountLocked.Checked || chkChangePassWord.Checked || chkActiveDirectoryUser.Checked)
				{
					if(txtLoginName.Text=="")
					{
						//throw message
						KSMessageBox("MSG_REQUIREDLOGINNAME",this.Text);
                        txtLoginName.Focus();
						return;
					}
					if( txtPassWord.Text=="" && (!chkActiveDirectoryUser.Checked))
					{
						//throw message
						KSMessageBox("MSG_REQUIREDPASSWORD",this.Text);
                        txtPassWord.Focus();
						return;
					}
				}
				// These two checks keep login name and password paired even when no login box is
				// ticked: a name with no password fails, unless the user is an Active Directory
				// user, and a password with no name always fails.
				if(txtLoginName.Text!="" && txtPassWord.Text=="" && (!chkActiveDirectoryUser.Checked))
				{
					//throw message
					KSMessageBox("MSG_REQUIREDPASSWORD",this.Text);
                    txtPassWord.Focus();

					return;
				}
				if(txtPassWord.Text!="" && txtLoginName.Text=="")
				{
					//throw message
					KSMessageBox("MSG_REQUIREDLOGINNAME",this.Text);

                    txtLoginName.Focus();

					return;
				}
				//else Save
				//calling Base Class Save Method.
				base.SaveForm();
				// The base save runs first; the in-memory privileges of the logged-in user are
				// rebuilt and the form closed only when SaveUsers reports success, so a failed
				// save leaves the form open with the user's entries intact.
				if(this.SaveUsers())
				{
					// Privileges are rebuilt for the logged-in user, not for the edited one, so
					// edits that touch the current user take effect in the main window straight
					// away.
					HDCommon.CommonUtils.CreateSecurityPrivInMemoryXML(Login.gintUserID);
					((HelpDeskMain)MdiParent).PerformSecurityPrivChecks();
					base.CancelForm();
				}
			}
			catch(System.Exception SErr)
			{
				// Any exception here is logged and shown, and the form stays open.
				ErrorLogger.LogErrorWithMsgBox(SErr.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		private void Users_Load(object sender, System.EventArgs e)
		{
			try
			{
				
                Cursor = Cursors.WaitCursor;
				//=====adding check for cps
				HDOptions.SysParms objSysParms = new HDOptions.SysParms();
				// A CPS value of "1" turns on the CPS mode; the mode decides whether the Weight
				// tab is shown and which details query fills and shapes the user row.
				if (objSysParms.GetSystemParm("CPS").ToString() == "1")
				{
					blnCPS= true;
				}
				else
				{
					blnCPS = false;
				}
				if (blnCPS)
				{
					Infragistics.Win.UltraWinTabControl.UltraTab ultraTab =this.ultraTabUserControl.Tabs["Weight"];
					ultraTab.Visible = true;
				}
				//=====adding check for cps
                LoadTextFromResourceFiles();
				// FillGroup must run before the new-user branch below, because it sets
				// nEveryoneGroupRowNumber, which that branch uses to preselect a group.
				FillPriviliges();
				FillGroup();
				FillCategory();
				FillSkill();
				FillProficiency();

				grdList.FormatDataGrid(arrTableInfo,gstrFormName);

				txtrichComments.Text = "";
				if(intUserID !=0)
				{
					HDBusSecurity.Users objUser = new HDBusSecurity.Users();

					//=====adding check for cps
					DataTable dtbUserDetails = null;
					if (!blnCPS)
					{
						dtbUserDetails = objUser.GetUserDetails(intUserID);
					}
					else
					{
						dtbUserDetails = objUser.GetCPSUserDetails(intUserID);
					}
					//=====adding check for cps

					DataRow drUserDetails = dtbUserDetails.Rows[0];
					// Columns 1 to 17 are read by position, so they rely on the column order
					// returned by the details query; only the CPS, sign-on and last-logon fields
					// are read by name.
					if(drUserDetails != null)
					{
						txtFullName.Text = drUserDetails[1].ToString();
						txtIMSystem.Text = drUserDetails[2].ToString();
						txtEMail.Text = drUserDetails[3].ToString();
						txtPrimaryPhone.Text = drUserDetails[4].ToString();
						txtIMAddress.Text = drUserDetails[5].ToString();
						if(Convert.ToBoolean(drUserDetails[6])) chkInActive.Checked = true;
						txtAltNotificationEMail.Text = drUserDetails[7].ToString();
						txtSecondaryPhone.Text = drUserDetails[8].ToString();
						txtMobilePhone.Text = drUserDetails[9].ToString();
						txtFax.Text = drUserDetails[10].ToString();

						//=====adding check for cps
						if (this.blnCPS)
						{
							// The weight and hourly columns are read only in CPS mode, where the
							// CPS details query is used.
							txtWeight.Text = drUserDetails["US_WEIGHT"].ToString();
							if(drUserDetails["US_HOURLY"] != DBNull.Value)
							{
								this.chkHourly.Checked = (drUserDetails["US_HOURLY"].ToString()=="1" ? true : false);
							}
						}
						//=====adding check for cps

						if(drUserDetails[11].ToString().LastIndexOf("WIN")!=-1) chkWindowLogin.Checked = true;
						// The access column holds concatenated codes, such as "WINBWL", so each
						// code is found by substring search rather than by equality.
						if(drUserDetails[11].ToString().LastIndexOf("WEB")!=-1) chkWebLogin.Checked = true;
						if(drUserDetails[11].ToString().LastIndexOf("BWL")!=-1) chkBridgeWebLiteLogin.Checked = true;
						txtLoginName.Text = drUserDetails[12].ToString();
						// A non-zero value in column 13 means a password is stored: that stored
						// value goes into the box, and the box is disabled so that SaveUsers
						// writes it back unchanged instead of hashing it again.
						if(Convert.ToInt32(drUserDetails[13]) !=0)
						{
							txtPassWord.Text = Convert.ToString(int.Parse(drUserDetails[13].ToString()));
							txtPassWord.Enabled=false;
							txtPassWord.BackColor = Color.Gainsboro;
							btnResetPassWord.Enabled = true;
						}
						else
							btnResetPassWord.Enabled = false;
						if(Convert.ToInt32(drUserDetails[14]) ==1) chkAccountLocked.Checked = true;
						if(Convert.ToInt32(drUserDetails[15]) ==1) chkChangePassWord.Checked = true;
						txtrichComments.Text = drUserDetails[16].ToString();
						chkActiveDirectoryUser.Enabled=false;
						// For an Active Directory user, login name, password, password reset and
						// change-password are all locked, and only the single-sign-on option stays
						// editable.
						if(Convert.ToInt32(drUserDetails[17]) ==1) 
						{
							chkActiveDirectoryUser.Checked = true;
							chkChangePassWord.Enabled=false;
							chkChangePassWord.Checked = false;
							btnResetPassWord.Enabled=false;
							txtLoginName.Enabled=false;
							txtPassWord.Enabled=false;
							chkDisableSingleSignon.Enabled=true;
						}
						if(drUserDetails["US_DISABLE_SIGNON"].ToString() == "1")
						{	
							chkDisableSingleSignon.Checked=true;
						}
						else
						{
							chkDisableSingleSignon.Checked=false;
						}
						// "0" means no recorded logon; any other value is a date number that
						// objDateEngine turns into display text.
						if(drUserDetails["US_LAST_LOGON_DATE"].ToString()!="0")
						{
							lblLastLogin.Text = objDateEngine.GetDateFromNumber(System.Convert.ToInt64(drUserDetails["US_LAST_LOGON_DATE"]));
						}
					}
					// These calls move the user's entries out of the available lists, so they need
					// the full lists filled above.
					FillUserPriviliges();
					FillUserRevokedPriviliges();
					FillUserGroup();
					FillUserSkill();
				}
				else
				{
					// A new user starts as a member of the group found at nEveryoneGroupRowNumber,
					// moved through the same routine a manual add uses.
					lstAvailableGroups.SetSelected(nEveryoneGroupRowNumber,true);
					MoveListBox(lstAvailableGroups,lstMemberGroup,htUserGroup,htMemebrGroup,true);
					btnResetPassWord.Enabled = false;
				}
				//tracking changes on the form.
				TrackFormChanges();

				//disable buttons
				btnAddGroups.Enabled = false;
				btnRemoveGroups.Enabled = false;
				btnAddGuranteedPrivileges.Enabled = false;				
				btnRemoveGuranteedPrivileges.Enabled = false;
				btnAddRevokedPrivileges.Enabled = false;				
				btnRemoveRevokedPrivileges.Enabled = false;

				if(lstAvailableGroups.Items.Count > 0)
					btnAddAllGroups.Enabled = true;
				else
					btnAddAllGroups.Enabled = false;
				// Remove-all needs at least two member groups, so with a single member group the
				// button stays disabled.
				if(lstMemberGroup.Items.Count > 1)
					btnRemoveAllGroups.Enabled = true;
				else
					btnRemoveAllGroups.Enabled = false;

				if(lstAvailablePrivileges.Items.Count > 0)
				{
					btnAddAllGuranteedPrivileges.Enabled = true;				
					btnAddAllRevokedPrivileges.Enabled = true;
				}
				else
				{
					btnAddAllGuranteedPrivileges.Enabled = false;				
					btnAddAllRevokedPrivileges.Enabled = false;
				}

				if(lstGuranteedPrivileges.Items.Count > 0)
					btnRemoveAllGuranteedPrivileges.Enabled = true;
				else
					btnRemoveAllGuranteedPrivileges.Enabled = false;
				if(lstRevokedPrivileges.Items.Count > 0)
					btnRemoveAllRevokedPrivileges.Enabled = true;
				else
					btnRemoveAllRevokedPrivileges.Enabled = false;

                PerformSecurityPrivChecks();
				Cursor = Cursors.Default;
			}
			catch(System.Exception SErr)
			{
				ErrorLogger.LogErrorWithMsgBox(SErr.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}

		}

		/// <summary>
		/// Builds a row on the schema of the details query and returns true only when
		/// UpdateMultipleUser succeeds; validation failures and exceptions return false, and
		/// SaveForm then keeps the form open.
		/// </summary>
		private bool SaveUsers()
		{
			try
			{
				HDBusSecurity.Users objUserSave  = new HDBusSecurity.Users();
				DataTable dtbUserSchema = new DataTable();
				HDBusSecurity.Users objUserMax = new HDBusSecurity.Users();

				//=======adding the check for cps
				DataTable dtbUserDetails = null;
				if (!blnCPS)
				{
					// Passing 0 fetches the details table for its columns, and the new row is
					// built on that schema, so it matches the table the CPS mode uses.
					dtbUserDetails = objUserMax.GetUserDetails(0);
				}
				else
				{
					dtbUserDetails = objUserMax.GetCPSUserDetails(0);
				}

				dtbUserSchema = dtbUserDetails;
				//=======adding check for cps
				if (dtbUserSchema.Columns.Contains("USER_INACTIVE")) dtbUserSchema.Columns.Remove("USER_INACTIVE");
				int InActive;
				if(chkInActive.Checked)
					InActive = 1;
				else
					InActive = 0;
				string strAction;
				DataRow drUser = dtbUserSchema.NewRow();
				if(intUserID == 0)
				{ 
					strAction = "add";
					// On an add the ID is only a placeholder value of 1.
					drUser["US_USER_ID"] = 1;
				}
				else
				{
					strAction = "modify";
					drUser["US_USER_ID"] = intUserID;
				}
				// Each text field has its apostrophes doubled before trimming, so "O'Neil" is
				// stored as "O''Neil".
				drUser["US_FULL_NAME"] = txtFullName.Text.Replace("'","''").Trim(); //avoid the apostrophe problem
				drUser["US_IM_SYSTEM"] = txtIMSystem.Text.Replace("'","''").Trim();
				drUser["US_PRIMARY_EMAIL"] = txtEMail.Text.Replace("'","''").Trim();
				drUser["US_PRIMARY_PHONE"] = txtPrimaryPhone.Text.Replace("'","''").Trim();
				drUser["US_IM_ADDRESS"] = txtIMAddress.Text.Replace("'","''").Trim();
				drUser["US_INACTIVE"] = InActive;
				drUser["US_ALT_NOTIFY_EMAIL"] = txtAltNotificationEMail.Text.Replace("'","''").Trim();
				drUser["US_SECONDARY_PHONE"] = txtSecondaryPhone.Text.Replace("'","''").Trim();
				drUser["US_MOBILE_NUMBER"] = txtMobilePhone.Text.Replace("'","''").Trim();
				drUser["US_FAX_NUMBER"] = txtFax.Text.Replace("'","''").Trim();

				//=======adding the check for cps
				if (this.blnCPS)
				{
					
					// Accepts digits followed by nothing, ".", one decimal or two decimals. A
					// failed match has length 0, so "12.345" gives 0 against 6 and is rejected,
					// while "12.5" gives 4 against 4 and passes. An empty box matches with length
					// 0, passes, and is saved as weight 0.
					string strRegEx = "^\\d*((\\.\\d\\d)|(\\.)|(\\.\\d))?$";
					int MatchLength = System.Text.RegularExpressions.Regex.Match(txtWeight.Text,strRegEx).Length;
					if (MatchLength != txtWeight.Text.Length)
					{
						MessageBox.Show("Please enter the weight in 000.00 format.");
						txtWeight.Focus();
						return false;
					}
					if (txtWeight.Text.Length==0)
					{
						drUser["US_WEIGHT"] = 0;
					}
					else
					{
						drUser["US_WEIGHT"] = txtWeight.Text.Replace("'","''").Trim();
					}
					drUser["US_HOURLY"] = (this.chkHourly.Checked ? 1 : 0);
				}
				//=======adding check for cps

				string strMatch="";
				// Codes are joined in a fixed order, so Windows plus Bridge Web Lite gives
				// "WINBWL", which Users_Load splits again by substring search.
				if(chkWindowLogin.Checked)
					strMatch = "WIN";
				if(chkWebLogin.Checked)
					strMatch = strMatch + "WEB";
				if(chkBridgeWebLiteLogin.Checked)
					strMatch = strMatch + "BWL";
				drUser["US_APP_ACCESS"] = strMatch;
				drUser["US_LOGON_NAME"] = txtLoginName.Text.Replace("'","''").Trim().ToLower();
				//code to handle the password.
				if(intUserID == 0) //we are doing Add. This password should be Hashed.
					if(txtPassWord.Text !="")
						drUser["US_PASSWORD_HASH"] = objHashUtil.GetHashValue(txtPassWord.Text.Replace("'","''").Trim());
					else
						drUser["US_PASSWORD_HASH"] = 0;
				else //We are doing an update, in this case the password should be hashed only if it has been changed, otherwise just save it as it is.
				{
					// A non-empty, disabled box holds the stored value loaded by Users_Load, which
					// is written back as is; a typed password, in an enabled box, is hashed; an
					// empty box stores 0, which Users_Load reads as having no password.
					if(txtPassWord.Text !="" && !txtPassWord.Enabled)
						drUser["US_PASSWORD_HASH"] = txtPassWord.Text;
					else if(txtPassWord.Text !="")
						drUser["US_PASSWORD_HASH"] = objHashUtil.GetHashValue(txtPassWord.Text.Replace("'","''").Trim());
					else if(txtPassWord.Text =="")
						drUser["US_PASSWORD_HASH"] = 0;
				}
				if(chkAccountLocked.Checked)
					drUser["US_ACCT_LOCKED"] = 1;
				else
					drUser["US_ACCT_LOCKED"] = 0;
				if(chkChangePassWord.Checked)
					drUser["US_CHG_PWD_NEXT_USE"] = 1;
				else
					drUser["US_CHG_PWD_NEXT_USE"] = 0;
				drUser["US_COMMENTS"] = txtrichComments.Text.Replace("'","''").Trim();

				//Handling Active Directory User
				if(chkActiveDirectoryUser.Checked)
					drUser["US_AD_USER"] = 1;
				else
					drUser["US_AD_USER"] = 0;

				// The last-logon date only round-trips through the label text, so a user with no
				// recorded logon keeps the value 0.
				if(lblLastLogin.Text!="")
				{
					drUser["US_LAST_LOGON_DATE"] = objDateEngine.GetNumberFromDate(lblLastLogin.Text);
				}
				else
				{
					drUser["US_LAST_LOGON_DATE"] = 0;
				}

				//For Single Signon
				if(chkDisableSingleSignon.Checked)
				{	
					drUser["US_DISABLE_SIGNON"]=1;
				}
				else
				{
					drUser["US_DISABLE_SIGNON"]=0;
				}

				DataRow[] drUserGroupList,drUserPrivList,drRevokedPrivList;
				// These helpers read the hashtables, not the list boxes, so those tables must
				// match what the lists show.
				drUserGroupList  = ReturnMemberGroupList();
				drUserPrivList  = ReturnGuranteedPrivList();
				drRevokedPrivList = ReturnRevokedPrivList();

				// The skill table's changes are accepted before it is handed over along with the
				// other rows.
				dtSkill.AcceptChanges();

				//Save Users

				if(!objUserSave.UpdateMultipleUser(drUser,drUserGroupList,drUserPrivList,drRevokedPrivList,dtSkill,strAction))
				{
					// On failure strErrorKey holds a message key; a duplicate sends focus to the
					// login name, and an empty key gives no message at all.
					if(objUserSave.strErrorKey != "")
					{
						KSMessageBox(objUserSave.strErrorKey.ToString(),this.Text);
						if(objUserSave.strErrorKey == "MSG_DUPLICATE")
                            txtLoginName.Focus();
					}
					return false;
				}

				//If Add Then INSERT new records into Users Table
				if(strAction == "add")
				{
					// Defaults are written only after the add has succeeded.
					AddDefaultsForUser();
				}
				gbIsSaveComplete = true;
				return true;

			}
			catch(System.Exception SErr)
			{
				ErrorLogger.LogErrorWithMsgBox(SErr.ToString(),"ErrorHandlingSample","ErrorHandling_Load");

				return false;
			}
		}

		//Subroutine used to create entries in the defaults table for a new user.
		private void AddDefaultsForUser()
		{
			// Stays 0 if no user is found by full name, so the default options below are then
			// saved against user 0.
			int intUserID1 = 0;

			//Get userid;
			HDBusSecurity.Users objUserMax = new HDBusSecurity.Users();
			// The new ID is found by looking up the full name, with its apostrophes doubled the
			// same way as on save, and only the first row read is used.
			IDataReader drLastUser = objUserMax.GetUserByFullName(txtFullName.Text.Replace("'","''").Trim());
			if(drLastUser.Read())
			{
				intUserID1 = Convert.ToInt32(drLastUser["US_USER_ID"]);

				//We are embedding a default call here which might require changing if we change the default call. This might
				// form part of a migration procedure which will be checked later.
				HDQueryManager.QueryCategory.Save(intUserID1,"Default");
			}
			drLastUser.Close();

			//Insert Default user defaults for options-

			HDOptions.UserOptions objOption = new HDOptions.UserOptions();
			// Each of these five options is stored with the value "1" for the new user.
			objOption.SaveUserOption("ShowContractWarning",1,"1",intUserID1);
			objOption.SaveUserOption("ShowCustCompAsDropDown",1,"1",intUserID1);
			objOption.SaveUserOption("ShowCustomizationMsg",1,"1",intUserID1);
			objOption.SaveUserOption("SetAssignedUser",1,"1",intUserID1);
			objOption.SaveUserOption("ShowResolutionWarning",1,"1",intUserID1);

		}

		private void FillPriviliges()
		{
			try
			{

				DataTable dtbAllPrivileges = new DataTable();
				dtbAllPrivileges.Columns.Add("SP_PRIV_ID");
				dtbAllPrivileges.Columns.Add("SP_PRIV_NAME");

				HDBusSecurity.Users objUserPriv = new HDBusSecurity.Users();
				IDataReader drAllPriv;
				// The list is filled from hashtable enumeration, so the order of the privileges
				// follows the hashtable, not the reader.
				drAllPriv = objUserPriv.GetPrivilegesReader(true);
				while(drAllPriv.Read())
				{
					DataRow drAllPrivHolder = dtbAllPrivileges.NewRow();
					drAllPrivHolder[0] = drAllPriv["SP_PRIV_ID"];
					drAllPrivHolder[1] = drAllPriv["SP_PRIV_NAME"].ToString();
					dtbAllPrivileges.Rows.Add(drAllPrivHolder);
				}

				if(dtbAllPrivileges.Rows.Count > 0)
				{
					for(int count = 0; count <= dtbAllPrivileges.Rows.Count - 1;count++)
					{
						// A privilege ID repeated by the reader makes Hashtable.Add throw; the
						// catch below logs it and stops filling the list.
						htUserPrivileges.Add(dtbAllPrivileges.Rows[count]["SP_PRIV_ID"],dtbAllPrivileges.Rows[count]["SP_PRIV_NAME"]);
					}
					IDictionaryEnumerator EnumPriv = htUserPrivileges.GetEnumerator();
					while(EnumPriv.MoveNext())
					{
						lstAvailablePrivileges.Items.Add(EnumPriv.Value);
					}
				}
			}
			catch(System.Exception SErr)
			{
				ErrorLogger.LogErrorWithMsgBox(SErr.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}

		}

		private void FillGroup()
		{
			try
			{

				DataTable dtbAllGroups = new DataTable();
				dtbAllGroups.Columns.Add("SG_GROUP_ID");
				dtbAllGroups.Columns.Add("SG_GROUP_NAME");

				HDBusSecurity.Users objUserGroup = new HDBusSecurity.Users();
				IDataReader drUserGroup;
				drUserGroup = objUserGroup.GetGroupReader();
				while(drUserGroup.Read())
				{
					DataRow drAllGroupHolder = dtbAllGroups.NewRow();
					drAllGroupHolder[0] = drUserGroup["SG_GROUP_ID"];
					drAllGroupHolder[1] = drUserGroup["SG_GROUP_NAME"];
					dtbAllGroups.Rows.Add(drAllGroupHolder);
				}
				
				if(dtbAllGroups.Rows.Count > 0)
				{
					object objEveryoneGroupID = null;
					for(int count = 0; count <= dtbAllGroups.Rows.Count - 1;count++)
                    {
						//			For everyone group we need to bracket the group name.
						if(dtbAllGroups.Rows[count]["SG_GROUP_NAME"].ToString() == GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
                        {
							htUserGroup.Add(dtbAllGroups.Rows[count]["SG_GROUP_ID"],"(" + dtbAllGroups.Rows[count]["SG_GROUP_NAME"] + ")");
							objEveryoneGroupID = dtbAllGroups.Rows[count]["SG_GROUP_ID"];
						}
						else
						{
							htUserGroup.Add(dtbAllGroups.Rows[count]["SG_GROUP_ID"],dtbAllGroups.Rows[count]["SG_GROUP_NAME"]);
						}
					}
					IDictionaryEnumerator EnumGou= htUserGroup.GetEnumerator();
					while(EnumGou.MoveNext())
					{
						lstAvailableGroups.Items.Add(EnumGou.Value);
					}
					if(objEveryoneGroupID != null)
						nEveryoneGroupRowNumber = lstAvailableGroups.Items.IndexOf(htUserGroup[objEveryoneGroupID]);
				}

			}
			catch(System.Exception SErr)
			{
				ErrorLogger.LogErrorWithMsgBox(SErr.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		private void FillUserPriviliges()
		{
			try
			{

				DataTable dtbUserPrivileges = new DataTable();
				dtbUserPrivileges.Columns.Add("SP_PRIV_ID");
				dtbUserPrivileges.Columns.Add("SP_PRIV_NAME");

				HDBusSecurity.Users objUserPriv = new HDBusSecurity.Users();
				IDataReader drUserPriv;
				// Overload taking the user ID returns the privileges granted to that user, as
				// opposed to the full list loaded in FillPriviliges.
				drUserPriv = objUserPriv.GetPrivilegesReader(intUserID);
				while(drUserPriv.Read())
				{
					DataRow drUserPrivHolder = dtbUserPrivileges.NewRow();
					drUserPrivHolder[0] = drUserPriv["SP_PRIV_ID"];
					drUserPrivHolder[1] = drUserPriv["SP_PRIV_NAME"].ToString();
					dtbUserPrivileges.Rows.Add(drUserPrivHolder);
				}

				if(dtbUserPrivileges.Rows.Count > 0)
				{
					for(int count = 0; count <= dtbUserPrivileges.Rows.Count - 1;count++)
					{
						htGurantPrivileges.Add(dtbUserPrivileges.Rows[count]["SP_PRIV_ID"],dtbUserPrivileges.Rows[count]["SP_PRIV_NAME"]);
					}
					//update available privileges to the guranteed list
					IDictionaryEnumerator EnumUP= htGurantPrivileges.GetEnumerator();
					while(EnumUP.MoveNext())
					{
						for(int intAvailablePriv = 0; intAvailablePriv <= lstAvailablePrivileges.Items.Count - 1;intAvailablePriv++)
						{
							// Matching is done on display text. Each match moves from the
							// available list to the granted list and is removed from
							// htUserPrivileges, so that table keeps only privileges still
							// available.
							if(lstAvailablePrivileges.Items[intAvailablePriv].ToString() == EnumUP.Value.ToString())
							{
								lstAvailablePrivileges.Items.Remove(EnumUP.Value);
								lstGuranteedPrivileges.Items.Add(EnumUP.Value);
								htUserPrivileges.Remove(EnumUP.Key);
							}
						}
					}
				}

			}
			catch(System.Exception SErr)
			{
				ErrorLogger.LogErrorWithMsgBox(SErr.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}

		}

		private void FillUserRevokedPriviliges()
		{
			try
			{

				DataTable dtbUserRevokedPrivileges = new DataTable();
				dtbUserRevokedPrivileges.Columns.Add("SP_PRIV_ID");
				dtbUserRevokedPrivileges.Columns.Add("SP_PRIV_NAME");

				HDBusSecurity.Users objUserPriv = new HDBusSecurity.Users();
				IDataReader drUserPriv;
				// The user's revoked privileges take the same path as the granted ones, landing in
				// lstRevokedPrivileges and htRevokePrivileges.
				drUserPriv = objUserPriv.GetRevokedPrivilegesReader(intUserID);
				while(drUserPriv.Read())
				{
					DataRow drUserPrivHolder = dtbUserRevokedPrivileges.NewRow();
					drUserPrivHolder[0] = drUserPriv["SP_PRIV_ID"];
					drUserPrivHolder[1] = drUserPriv["SP_PRIV_NAME"].ToString();
					dtbUserRevokedPrivileges.Rows.Add(drUserPrivHolder);
				}

				if(dtbUserRevokedPrivileges.Rows.Count > 0)
				{
					for(int count = 0; count <= dtbUserRevokedPrivileges.Rows.Count - 1;count++)
					{
						htRevokePrivileges.Add(dtbUserRevokedPrivileges.Rows[count]["SP_PRIV_ID"],dtbUserRevokedPrivileges.Rows[count]["SP_PRIV_NAME"]);
					}
					//update available privileges to the revoked list
					IDictionaryEnumerator EnumUP= htRevokePrivileges.GetEnumerator();
					while(EnumUP.MoveNext())
					{
						for(int intAvailablePriv = 0; intAvailablePriv <= lstAvailablePrivileges.Items.Count - 1;intAvailablePriv++)
						{
							if(lstAvailablePrivileges.Items[intAvailablePriv].ToString() == EnumUP.Value.ToString())
							{
								lstAvailablePrivileges.Items.Remove(EnumUP.Value);
								
								lstRevokedPrivileges.Items.Add(EnumUP.Value);
								htUserPrivileges.Remove(EnumUP.Key);
							}
						}
					}
				}

			}
			catch(System.Exception SErr)
			{
				ErrorLogger.LogErrorWithMsgBox(SErr.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}

		}
		
		private void FillUserGroup()
		{
			try
			{
				DataTable dtbUserGroup = new DataTable();
				dtbUserGroup.Columns.Add("SG_GROUP_ID");
				dtbUserGroup.Columns.Add("SG_GROUP_NAME");
				
				HDBusSecurity.Users objUserGroup = new HDBusSecurity.Users();
				IDataReader drUserGroup;
				drUserGroup = objUserGroup.GetGroupReader(intUserID);
				while(drUserGroup.Read())
				{
					DataRow drUserGroupHolder = dtbUserGroup.NewRow();
					drUserGroupHolder[0] = drUserGroup["SG_GROUP_ID"];
					
					// The Everyone name is bracketed here so that it equals the text FillGroup put
					// in the available list; without it that group would never match.
					if(drUserGroup["SG_GROUP_NAME"].ToString() == GetDBLabelText("GLOBAL_EVERYONE_GROUP"))
						drUserGroupHolder[1] = "(" + drUserGroup["SG_GROUP_NAME"] + ")";
					else
						drUserGroupHolder[1] = drUserGroup["SG_GROUP_NAME"];
					
					dtbUserGroup.Rows.Add(drUserGroupHolder);
				}
				
				if(dtbUserGroup.Rows.Count > 0)
				{
					for(int count = 0; count <= dtbUserGroup.Rows.Count - 1;count++)
					{
						htMemebrGroup.Add(dtbUserGroup.Rows[count]["SG_GROUP_ID"],dtbUserGroup.Rows[count]["SG_GROUP_NAME"]);
					}
					
					//update all groups to the members list
					IDictionaryEnumerator EnumUP= htMemebrGroup.GetEnumerator();
					while(EnumUP.MoveNext())
					{
						for(int intAvailablePriv = 0; intAvailablePriv <= lstAvailableGroups.Items.Count - 1;intAvailablePriv++)
						{
							//for everyone group all we need ot do is a hard move. The move gets done but no updates happen to th database. The 
							//update process happens after this one.
							if(lstAvailableGroups.Items[intAvailablePriv].ToString() == EnumUP.Value.ToString())
							{
								lstAvailableGroups.Items.Remove(EnumUP.Value);
								lstMemberGroup.Items.Add(EnumUP.Value);
								htUserGroup.Remove(EnumUP.Key);
							}
						}
					}
				}
			}
			catch(System.Exception SErr)
			{
				ErrorLogger.LogErrorWithMsgBox(SErr.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}

		}

		// Collect from the MemberGroups Listbox the group ids and prepare to be saved..
		private DataRow[] ReturnMemberGroupList()
		{

			HDBusSecurity.Users objUserGroup = new HDBusSecurity.Users();
			DataTable dtbUserGroupMembers = objUserGroup.GetUserGroupSchema();
			// The array is sized from the list box but filled from htMemebrGroup, so both must
			// hold the same entries; each row gets the group ID from the hashtable key.
			DataRow[] drGIDHolder = new DataRow[lstMemberGroup.Items.Count];//create a dataarray dynamic size varible to hold the collection
			IDictionaryEnumerator EnumMG= htMemebrGroup.GetEnumerator();
			int intCount = 0;
			while(EnumMG.MoveNext())
			{
				drGIDHolder[intCount] = dtbUserGroupMembers.NewRow();
				if(intUserID != 0)
					drGIDHolder[intCount]["SUG_USER_ID"] = intUserID;
				else
					drGIDHolder[intCount]["SUG_USER_ID"] = 1; //any value, getting dummied out anyways.
				drGIDHolder[intCount]["SUG_Group_ID"] = EnumMG.Key;
				intCount++;
			}
			return drGIDHolder;

		}

		// Collect from the GurantedPrivileges Listbox the privileges and prepare to be saved..
		private DataRow[] ReturnGuranteedPrivList()
		{

			HDBusSecurity.Users objUserPriv = new HDBusSecurity.Users();
			DataTable dtbUserpriv = objUserPriv.GetUserPrivSchema();
			// Sized from the granted list but filled from htGurantPrivileges, so both must hold
			// the same entries.
			DataRow[] drPrivHolder = new DataRow[lstGuranteedPrivileges.Items.Count];//create a dataarray dynamic size varible to hold the collection
			IDictionaryEnumerator EnumMP = htGurantPrivileges.GetEnumerator();
			int count = 0;
			while(EnumMP.MoveNext())
			{
				drPrivHolder[count] = dtbUserpriv.NewRow();
				if(intUserID != 0)
					drPrivHolder[count]["SUP_USER_ID"] = intUserID;
				else
					drPrivHolder[count]["SUP_USER_ID"] = 1; //any value, getting dummied out anyways.
				drPrivHolder[count]["SUP_PRIV_ID"] = EnumMP.Key;
				// Every row in this list has the override flag set to 1.
				drPrivHolder[count]["SUP_PRIV_OVERRIDE"] = 1;
				count++;
			}
			return drPrivHolder;
		}

	}
}
