/*
 * Lets the user pick one report parameter (an asset type, an issue status, a set of statuses, a
 * sort column or an audit option) and passes it back to the report screen. The constructor fixes a
 * mode, and OnLoad builds the combo box or check boxes for that mode. btnOK_Click then stores the
 * choice in static fields of this class and of MainReport, and runs the matching query when the
 * mode needs one. A query result sets DialogResult to OK only when its row count is below
 * MainReport.reportWarnThreshold or the user confirms a warning.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Garrario.HelpDesk;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Reports;
using Garrario.Common.DateEngine;

namespace Garrario.HelpDesk.Reports
{
	public class SelectType : Garrario.HelpDesk.MdiDialogBoxChildTemplate
	{
		/// <summary>
		/// Mode codes: the value passed to the constructor is compared against these in OnLoad,
		/// LoadTextFromResourceFiles and btnOK_Click, and a value matching none of them leaves the
		/// combo box empty and untitled.
		/// </summary>
		private const int iSELECTASSETTYPE = 1;
		private const int iSELECTREPORTTYPE = 2;
		private const int iSELECTSTATUSTYPE = 3;
		private const int iSTATUSPERPRIORITY = 4;
		private const int iSELECTSORTINGTYPE = 5;
		private const int iSELECTAUDITTYPE = 6;

		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		
		
		private System.ComponentModel.Container components = null;
		private Garrario.HelpDesk.UIControls.KSComboBox cboType;
		private System.Windows.Forms.GroupBox gboxStatus;
		private System.Windows.Forms.CheckBox chkOpen;
		private System.Windows.Forms.CheckBox chkClosed;
		private System.Windows.Forms.CheckBox chkPending;
		private System.Windows.Forms.CheckBox chkSuspended;
		private Garrario.HelpDesk.UIControls.KSLabel lblType;
		/// <summary>
		/// These statics are how the chosen values reach the caller after the dialog closes. OnLoad
		/// resets only Status and StatusCount, so SortBy and lngAssetTypeId keep their values from
		/// an earlier use of the dialog.
		/// </summary>
		public static int StatusCount;
		public static long lngAssetTypeId;
		public static string Status;
		public static string SortBy;
		
		/// <summary>
		/// Mode code from the constructor; it selects every branch below.
		/// </summary>
		private int Type;
		private string strConnectionString;
		private string strDbType;
		/// <summary>
		/// Filled only in asset-type mode and bound to cboType, so SelectedValue yields an asset
		/// type id.
		/// </summary>
		private DataTable dtAssetType;
		private DateParser objDateParser;
		private Garrario.HelpDeskBus.Reports.Issues objIssues;
		private Garrario.HelpDeskBus.Reports.Assets objAssets;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region InitializeComponent

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance _appBtnCancel = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance _appBtnCancelHT = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance _appBtnCancelPressed = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance _appBtnOK = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance _appBtnOKHT = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance _appBtnOKPressed = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectType));
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.lblType = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboType = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.gboxStatus = new System.Windows.Forms.GroupBox();
			this.chkSuspended = new System.Windows.Forms.CheckBox();
			this.chkPending = new System.Windows.Forms.CheckBox();
			this.chkClosed = new System.Windows.Forms.CheckBox();
			this.chkOpen = new System.Windows.Forms.CheckBox();
			this.gboxStatus.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			_appBtnCancel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			_appBtnCancel.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = _appBtnCancel;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			_appBtnCancelHT.BackColor = System.Drawing.Color.White;
			_appBtnCancelHT.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			_appBtnCancelHT.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			_appBtnCancelHT.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = _appBtnCancelHT;
			this.btnCancel.Location = new System.Drawing.Point(152, 128);
			this.btnCancel.Name = "btnCancel";
			_appBtnCancelPressed.BackColor = System.Drawing.Color.WhiteSmoke;
			_appBtnCancelPressed.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			_appBtnCancelPressed.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			_appBtnCancelPressed.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = _appBtnCancelPressed;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			_appBtnOK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			_appBtnOK.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Appearance = _appBtnOK;
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			_appBtnOKHT.BackColor = System.Drawing.Color.White;
			_appBtnOKHT.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			_appBtnOKHT.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			_appBtnOKHT.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.HotTrackAppearance = _appBtnOKHT;
			this.btnOK.Location = new System.Drawing.Point(56, 128);
			this.btnOK.Name = "btnOK";
			_appBtnOKPressed.BackColor = System.Drawing.Color.WhiteSmoke;
			_appBtnOKPressed.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			_appBtnOKPressed.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			_appBtnOKPressed.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.PressedAppearance = _appBtnOKPressed;
			this.btnOK.ShowOutline = false;
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lblType
			// 
			this.lblType.BackColor = System.Drawing.Color.Transparent;
			this.lblType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblType.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblType.Location = new System.Drawing.Point(22, 58);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(45, 16);
			this.lblType.TabIndex = 11;
			this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboType
			// 
			this.cboType.BackColor = System.Drawing.Color.White;
			this.cboType.DisplayMember = "Open";
			this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboType.Location = new System.Drawing.Point(78, 55);
			this.cboType.Name = "cboType";
			this.cboType.Size = new System.Drawing.Size(168, 22);
			this.cboType.TabIndex = 0;
			// 
			// gboxStatus
			// 
			this.gboxStatus.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                     this.chkSuspended,
                                                                                     this.chkPending,
                                                                                     this.chkClosed,
                                                                                     this.chkOpen});
			this.gboxStatus.Location = new System.Drawing.Point(25, 8);
			this.gboxStatus.Name = "gboxStatus";
			this.gboxStatus.Size = new System.Drawing.Size(230, 104);
			this.gboxStatus.TabIndex = 1;
			this.gboxStatus.TabStop = false;
			this.gboxStatus.Text = "Status";
			// 
			// chkSuspended
			// 
			this.chkSuspended.Location = new System.Drawing.Point(136, 64);
			this.chkSuspended.Name = "chkSuspended";
			this.chkSuspended.Size = new System.Drawing.Size(88, 24);
			this.chkSuspended.TabIndex = 5;
			this.chkSuspended.Text = "Suspended";
			// 
			// chkPending
			// 
			this.chkPending.Location = new System.Drawing.Point(16, 64);
			this.chkPending.Name = "chkPending";
			this.chkPending.Size = new System.Drawing.Size(104, 24);
			this.chkPending.TabIndex = 4;
			this.chkPending.Text = "Pending";
			// 
			// chkClosed
			// 
			this.chkClosed.Location = new System.Drawing.Point(136, 24);
			this.chkClosed.Name = "chkClosed";
			this.chkClosed.Size = new System.Drawing.Size(80, 24);
			this.chkClosed.TabIndex = 3;
			this.chkClosed.Text = "Closed";
			// 
			// chkOpen
			// 
			this.chkOpen.Location = new System.Drawing.Point(16, 24);
			this.chkOpen.Name = "chkOpen";
			this.chkOpen.Size = new System.Drawing.Size(104, 24);
			this.chkOpen.TabIndex = 2;
			this.chkOpen.Text = "Open";
			// 
			// SelectType
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(282, 176);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblType);
			this.Controls.Add(this.cboType);
			this.Controls.Add(this.gboxStatus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectType";
			this.Text = "";
			this.gboxStatus.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		#region Constructors & Destructors
		/// <summary>
		/// InitializeComponent must run first because it creates the controls. The data objects are
		/// built later in OnLoad, so btnOK_Click depends on OnLoad having run.
		/// </summary>
		public SelectType(int StatusType)
		{
			InitializeComponent();
			Type = StatusType;
			objDateParser = new DateParser();
		}
		#endregion

		#region Overridden methods
		/// <summary>
		/// Calls when user presses cancel button
		/// </summary>
		public override void CancelForm()
		{
			base.CancelForm();
		}

		/// <summary>
		/// Load event of Form
		/// </summary>
		/// <param name="e"></param>
		protected override void  OnLoad(EventArgs e)
		{
			try
			{
				///Resets the value of Window state.
				this.DialogResult = DialogResult.None;
				///sets connectiing string and database type from the config file
				strConnectionString = ConfigurationManager.AppSettings["ConnectionString"];
				strDbType = ConfigurationManager.AppSettings["DbType"];
			
				///Create an object of DAL class
				objAssets = new Garrario.HelpDeskBus.Reports.Assets(strConnectionString, strDbType);
				objIssues = new Garrario.HelpDeskBus.Reports.Issues(strConnectionString, strDbType);

				// Clears the values from any earlier dialog, since Status is appended to in
				// status-per-priority mode and StatusCount is incremented.
				Status = "";
				StatusCount = 0;
				// The check-box group is hidden by default and is shown only in
				// status-per-priority mode.
				gboxStatus.Visible = false;
			

				///Populates parameter
				if (Type == iSELECTASSETTYPE)
				{
					dtAssetType = objAssets.GetAssetTypes();
					if(dtAssetType.Rows.Count > 0)
					{
						// Overwrites the second column of the first returned row with "[All]", so
						// that row is shown as the all-types choice; an empty table is left as is.
						dtAssetType.Rows[0][1] = "[All]";
					}

					cboType.ValueMember = "ATTY_ASSET_TYPE_ID";
					cboType.DisplayMember = "ATTY_ASSET_TYPE_NAME";
					cboType.DataSource = dtAssetType;
					// Combo-box modes move the buttons up from y 128 to y 118. Status-per-priority
					// and audit modes keep the positions set by the designer.
					cboType.Location = new Point(98, 58);
					lblType.Size = new Size(72, 16);
					lblType.Location = new Point(14, 61);
					btnCancel.Location = new Point(152, 118);
					btnOK.Location = new Point(56, 118);
				}
				else if (Type == iSELECTREPORTTYPE || Type == iSELECTSTATUSTYPE)
				{
					cboType.Items.Add("Open");
					cboType.Items.Add("Closed");
					// Report mode offers four statuses, and status mode offers only Open and
					// Closed.
					if (Type == iSELECTREPORTTYPE)
					{
						cboType.Items.Add("Pending");
						cboType.Items.Add("Suspended");
					}

					cboType.SelectedItem = "Open";
					btnCancel.Location = new Point(152, 118);
					btnOK.Location = new Point(56, 118);
				}
				else if (Type == iSTATUSPERPRIORITY)
				{
					// The only mode that uses check boxes and hides the combo box and its label.
					gboxStatus.Visible = true;
					cboType.Visible = false;
					lblType.Visible = false;
				}
				else if (Type == iSELECTSORTINGTYPE)
				{
					cboType.Items.Add("Issue Number");
					cboType.Items.Add("Date Received");
					cboType.Items.Add("Date Resolved");
					cboType.Items.Add("Due Date");
					cboType.Items.Add("Priority");
					cboType.Items.Add("Status");
					cboType.SelectedItem = "Issue Number";
					btnCancel.Location = new Point(152, 118);
					btnOK.Location = new Point(56, 118);
				}
				else if(Type == iSELECTAUDITTYPE)
				{
					cboType.Items.Add("First and Latest");
					cboType.Items.Add("Most Recent Two");
					// Audit mode returns the selected index and not the text, so the order of
					// these two items is part of the contract.
					cboType.SelectedIndex = 0;
				}

				// Titles and captions are set after the controls are configured, and they replace
				// the designer's texts such as "OK" and "Cancel".
				LoadTextFromResourceFiles();
			}
			catch(Exception ex)
			{
				// Any failure is logged and shown, but base.OnLoad still runs, so the form opens
				// and may be partly set up.
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "SelectType", "SelectType_Load");
			}
			base.OnLoad(e);
		}
		#endregion
		#region LoadTextFromResourceFiles()
		/// <summary>
		/// Chooses the form title and label caption by mode. The OK and Cancel captions at the end
		/// are set in every mode.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			 
			if (Type == iSELECTASSETTYPE)
			{
				///Set the title of the form
				this.Text = GetStaticLabelText("SELECTASSETTYPE");
				///Set the title of the label
				lblType.Text = GetDBLabelText("MNU_ASSET_TYPES");
			}
			else if ((Type == iSELECTREPORTTYPE || Type == iSELECTSTATUSTYPE))
			{
				///Set the title of the form
				this.Text = GetDBLabelText("QUERY.QUERYSTATUS.AVAILABLESTATUS");
				///Set the title of the label
				lblType.Text = GetDBLabelText("IS_STATUS");
			}
			else if(Type == iSTATUSPERPRIORITY)
			{
				///Set the title of the form
				this.Text = GetDBLabelText("QUERY.QUERYSTATUS.AVAILABLESTATUS");
				///Set the title of the group box and the check boxes.
				gboxStatus.Text = GetDBLabelText("QUERY.QUERYSTATUS.AVAILABLESTATUS");
				chkClosed.Text = GetDBLabelText("ASSETS.FRMASSETPOPUP.CLOSED");
				chkOpen.Text = GetDBLabelText("ASSETS.FRMASSETPOPUP.OPEN");
				chkPending.Text = GetDBLabelText("ASSETS.FRMASSETPOPUP.PENDING");
				chkSuspended.Text = GetDBLabelText("ASSETS.FRMASSETPOPUP.SUSPENDED");
			}
			else if(Type == iSELECTSORTINGTYPE)
			{
				///Set the title of the form
				this.Text = GetStaticLabelText("SELECTSORTCRITERIA");
				///Set the title of the label
				lblType.Text = GetStaticLabelText("SORTBY");
			}
			else if(Type == iSELECTAUDITTYPE)
			{
				///Set the title of the form
				this.Text = GetDBLabelText("REPORTS.SELECTTYPE.SELECTAUDITS");
				///Set the title of the label
				lblType.Text = GetDBLabelText("REPORTS.SELECTTYPE.AUDITS");
			}

			///Set the caption of the button..s
			btnOK.Text = GetDBLabelText("BTN_OK");
			btnCancel.Text = GetDBLabelText("BTN_CANCEL");
		}
		#endregion
		#region Events

		#region btnCancel_click
		/// <summary>
		/// Sets Cancel before closing so the caller sees that no value was chosen.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			///Set the return value for the click event
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			///Close the form
			this.CancelForm();
		}
		#endregion

		#region btnOK_Click
		/// <summary>
		/// Reads the selection for the current mode and publishes it through the static fields.
		/// Queries return dtStatus, and a null dtStatus skips the threshold check, so DialogResult
		/// stays as a branch left it. CancelForm is called at the end of every path that does not
		/// throw.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				DataTable dtStatus = null;
				///Checking whether asset type is selected
				if(Type == iSELECTASSETTYPE)
				{
					///Get the assets by type.
					lngAssetTypeId = Convert.ToInt64(cboType.SelectedValue);
					// Passes MainReport.Inactive through so the asset list follows the report
					// screen's inactive setting.
					dtStatus = objAssets.GetAssetsByType(lngAssetTypeId, MainReport.Inactive);
				}
				else
				{
					if (Type == iSELECTREPORTTYPE)
					{
						Status = cboType.SelectedItem.ToString();
						///For reports having report type in the form of ..open, closed and pending closed
						if (MainReport.SelectedNodeKey == "kyR3" || MainReport.SelectedNodeKey == "kyR26")
						{
							// These report keys need only the status text, so they return OK at
							// once and run no query here.
							MainReport.Status = Status;
							this.DialogResult = System.Windows.Forms.DialogResult.OK;
						}// for reports having status indicator
						else if (MainReport.SelectedNodeKey == "kyR78")
						{
							// For kyR78 the query runs now so its row count can be checked against
							// the threshold. Any other report key leaves dtStatus null.
							dtStatus = objIssues.GetIssuesByHoursAndPriority(MainReport.DateFilter, objDateParser.GetNumberFromStartOfDate(MainReport.StartDate).ToString(), objDateParser.GetNumberFromStartOfDate(MainReport.EndDate).ToString(), Status);
						}
					}
					else if (Type == iSELECTSTATUSTYPE)
					{
						Status = cboType.SelectedItem.ToString();
						if (MainReport.SelectedNodeKey == "kyR27")
						{
							// Maps Open to 1 and Closed to 2 as the last argument; the same
							// mapping is used for kyR30.
							if ("Open" == Status)
							{
								dtStatus = objIssues.GetIssuesByMonth(MainReport.DateFilter, objDateParser.GetNumberFromStartOfDate(MainReport.StartDate).ToString(), objDateParser.GetNumberFromStartOfDate(MainReport.EndDate).ToString(), 1);
							}
							else if ("Closed" == Status)
							{
								dtStatus = objIssues.GetIssuesByMonth(MainReport.DateFilter, objDateParser.GetNumberFromStartOfDate(MainReport.StartDate).ToString(), objDateParser.GetNumberFromStartOfDate(MainReport.EndDate).ToString(), 2);
							}
						}
						else if (MainReport.SelectedNodeKey == "kyR30")
						{
							if ("Open" == Status)
							{
								dtStatus = objIssues.GetIssuesByDaysOfWeekOrHours(MainReport.DateFilter, objDateParser.GetNumberFromStartOfDate(MainReport.StartDate).ToString(), objDateParser.GetNumberFromStartOfDate(MainReport.EndDate).ToString(), 1);
							}
							else if ("Closed" == Status)
							{
								dtStatus = objIssues.GetIssuesByDaysOfWeekOrHours(MainReport.DateFilter, objDateParser.GetNumberFromStartOfDate(MainReport.StartDate).ToString(), objDateParser.GetNumberFromStartOfDate(MainReport.EndDate).ToString(), 2);
							}
						}
					} 
					else if (Type == iSTATUSPERPRIORITY)
					{
						// Builds a '#'-terminated list. For example, Open and Pending checked
						// gives Status "Open#Pending#" and StatusCount 2.
						if (chkOpen.Checked == true)
						{
							Status = Status + "Open#";
							StatusCount++;
						}
						if (chkClosed.Checked == true)
						{
							Status = Status + "Closed#";
							StatusCount++;
						}
						if (chkPending.Checked == true)
						{
							Status = Status + "Pending#";
							StatusCount++;
						}
						if (chkSuspended.Checked == true)
						{
							Status = Status + "Suspended#";
							StatusCount++;
						}
						// With nothing checked, a message is shown and the result is reset to
						// None, and no query runs.
						if (StatusCount == 0)
						{
							this.DialogResult = System.Windows.Forms.DialogResult.None;
							base.KSMessageBox("MSG_SELECTTYPE_MESSAGE_SELECT_STATUS", GetDBLabelText("QUERY.QUERYSTATUS.AVAILABLESTATUS"));
					
						}
						else
						{
							// Mode argument 3 is used here, while kyR30 uses 1 or 2 with the same
							// method.
							dtStatus = objIssues.GetIssuesByDaysOfWeekOrHours(MainReport.DateFilter, objDateParser.GetNumberFromStartOfDate(MainReport.StartDate).ToString(), objDateParser.GetNumberFromStartOfDate(MainReport.EndDate).ToString(), 3);
						}
					}
					else if (Type == iSELECTSORTINGTYPE)
					{
						// Converts the shown sort text into a column name. Text matching none of
						// the six items leaves SortBy at its previous value.
						string strOrderBy = cboType.SelectedItem.ToString();
						///For Issue Number
						if (strOrderBy == "Issue Number")
						{
							SortBy = "IS_ISSUE_NO";
						}
						else if (strOrderBy == "Date Received")
						{
							SortBy = "IS_RECEIVED_DATETIME";
						}
						else if (strOrderBy == "Date Resolved")
						{
							SortBy = "IS_RESOLVED_DATETIME";
						}
						else if (strOrderBy == "Due Date")
						{
							SortBy = "IS_DUE_DATE";
						}
						else if (strOrderBy == "Priority")
						{
							SortBy = "IP_PRIORITY_NAME";
						}
						else if (strOrderBy == "Status")
						{
							SortBy = "IS_STATUS";
						}

						// Replaces the "All Data" choice with the always-true condition (1=1)
						// before it is used as a filter, and writes the change back to
						// MainReport.QueryCombo.
						if (MainReport.QueryCombo == "All Data")
						{
							MainReport.QueryCombo = "(1=1)";
						}
						dtStatus = objIssues.GetIssueSummarySorted(MainReport.QueryCombo, MainReport.DateFilter, MainReport.StartDate, MainReport.EndDate, MainReport.Status, SortBy);
					}
					else if(Type == iSELECTAUDITTYPE)
					{
						// Returns "0" for First and Latest or "1" for Most Recent Two.
						Status = cboType.SelectedIndex.ToString();
						this.DialogResult = System.Windows.Forms.DialogResult.OK;
					}
				}
				///If result based on the criteria is greater than no. specified in the config files
				///.. user must confirm whether or not to view the report.
				if (dtStatus != null)
				{
					// Short-circuits when the result is small. For example, with a threshold of
					// 500, a result of 620 rows shows an OK/Cancel warning quoting 620, and only
					// OK sets the result.
					if (dtStatus.Rows.Count < MainReport.reportWarnThreshold || System.Windows.Forms.DialogResult.OK == base.KSMessageBox(" ", GetStaticLabelText("REPORTS"), GetDBLabelText("MSG_REPORT_WARNING_THRESHOLD1") + " " + dtStatus.Rows.Count + " " + GetDBLabelText("MSG_REPORT_WARNING_THRESHOLD2"), MessageBoxButtons.OKCancel, false))
					{
						this.DialogResult = System.Windows.Forms.DialogResult.OK;
					}
				}
				// Also runs after a declined warning or an empty selection, with whatever
				// DialogResult was set by then.
				this.CancelForm();
			}
			catch(Exception ex)
			{
				// Logged and shown to the user, and CancelForm is skipped, so the dialog stays
				// open.
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "SelectType", "btnOK_Click");
			}
		}
		#endregion 

		#endregion Events
	}
}
