using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;

using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.CustomFields;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Security;
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using Infragistics.Win;


namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// Summary description for IssueTemplateList
	/// </summary>
	public class IssueTemplateList : MdiDialogBoxChildTemplate
	{
		private Garrario.HelpDesk.UIControls.KSPanel pnlRight;
		private Garrario.HelpDesk.UIControls.KSPanel pnlgrid;
		private Garrario.HelpDesk.UIControls.KSDataGrid grdIssueTemplate;
		private System.ComponentModel.IContainer components;

		//private variable holds the id of the modified issue template.
		private int intModifiedIssueTemplate = 0;
		private Garrario.HelpDesk.UIControls.KSButton btnAdd;
		private Garrario.HelpDesk.UIControls.KSButton btnModify;
		private Garrario.HelpDesk.UIControls.KSButton btnDelete;
		private Garrario.HelpDesk.UIControls.KSButton btnClose;
		private Garrario.HelpDesk.UIControls.KSButton btnGenerateIssue;
		private Garrario.HelpDesk.UIControls.KSLinkLabel lblDefineRecurringIssueUsers;
		private System.Windows.Forms.ImageList ImageList;
		private DataTable dtPriorities;
		//private variable holds the number of the total number of filds in the form. 
		private int intTotalFields;
		//holds the selected value of a particular raw.
		private int intSelValue;
		/// <summary>
		/// Each row is column name, width, type. Order matters: entry 0 must stay IT_TEMPLATE_ID
		/// because it becomes the primary key and delete fills drRow[0]. The last entry must stay
		/// IT_IMAGE because the load loop skips it. A width of "0" hides that column in child
		/// bands.
		/// </summary>
		private string[,] arrTableInfo = new string[9,3]; //array holds the table information table fields and column width and column type.
		//hash table holds all the selected template ids to create a issue.
		private System.Collections.Hashtable alTemplates = new System.Collections.Hashtable();
		//dataset hold the issue template information

		private DataTable dtIssueTemplate;
		private DataTable dtCustomers;
		private int intMDIIssueTemplateWindowID;
		private int intHighestLevel = 0;

		public IssueTemplateList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//Setting the initial values of the form field information array.
			//table deafult column name : column width : column type.
			arrTableInfo[0,0] = "IT_TEMPLATE_ID"; arrTableInfo[0, 1] = "0"; arrTableInfo[0, 2] = "System.Int32";
			arrTableInfo[1, 0] = "IT_PARENT_TEMPLATE_NO"; arrTableInfo[1, 1] = "0"; arrTableInfo[1, 2] = "System.Int32";
			arrTableInfo[2, 0] = "ICG_CATEGORY_NAME"; arrTableInfo[2, 1] = "0"; arrTableInfo[2, 2] = "System.String";
			arrTableInfo[3, 0] = "IP_PRIORITY_NAME"; arrTableInfo[3, 1] = "0"; arrTableInfo[3, 2] = "System.String";
			arrTableInfo[4, 0] = "ISTY_ISSUE_TYPE_NAME"; arrTableInfo[4, 1] = "0"; arrTableInfo[4, 2] = "System.String";
			arrTableInfo[5, 0] = "IS_ASSIGNED_USER_ID_DISPLAY"; arrTableInfo[5, 1] = "0"; arrTableInfo[5, 2] = "System.String";
			arrTableInfo[6, 0] = "IT_SUMMARY"; arrTableInfo[6, 1] = "300"; arrTableInfo[6, 2] = "System.String";
			arrTableInfo[7, 0] = "IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE"; arrTableInfo[7, 1] = "80"; arrTableInfo[7, 2] = "System.String";
			arrTableInfo[8, 0] = "IT_IMAGE"; arrTableInfo[8, 1] = "100"; arrTableInfo[8, 2] = "System.String";

			// GetUpperBound(0) is 8 for the 9-row array, so this gives 9 fields.
			intTotalFields = arrTableInfo.GetUpperBound(0) + 1;

		}

		public int ModifiedIssueTemplate
		{
			get
			{
				return intModifiedIssueTemplate;
			}
			set
			{
				intModifiedIssueTemplate = value;
			}
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public int MDIIssueTemplateWindowID
		{
			get
			{
				return intMDIIssueTemplateWindowID;
			}
			set
			{
				intMDIIssueTemplateWindowID = value;
			}
		}
		/// <summary>
		/// This method is used to perform any additional processing that needs to be
		/// performed when the form is closed.
		/// </summary>
		public override void CancelForm()
		{
			base.CancelForm();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IssueTemplateList));
			this.pnlRight = new Garrario.HelpDesk.UIControls.KSPanel();
			this.btnGenerateIssue = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnModify = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnAdd = new Garrario.HelpDesk.UIControls.KSButton();
			this.pnlgrid = new Garrario.HelpDesk.UIControls.KSPanel();
			this.grdIssueTemplate = new Garrario.HelpDesk.UIControls.KSDataGrid();
			this.lblDefineRecurringIssueUsers = new Garrario.HelpDesk.UIControls.KSLinkLabel();
			this.ImageList = new System.Windows.Forms.ImageList(this.components);
			this.pnlRight.SuspendLayout();
			this.pnlgrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdIssueTemplate)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlRight
			// 
			this.pnlRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.pnlRight.Controls.Add(this.btnGenerateIssue);
			this.pnlRight.Controls.Add(this.btnClose);
			this.pnlRight.Controls.Add(this.btnDelete);
			this.pnlRight.Controls.Add(this.btnModify);
			this.pnlRight.Controls.Add(this.btnAdd);
			this.pnlRight.Location = new System.Drawing.Point(504, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(112, 342);
			this.pnlRight.TabIndex = 15;
			// 
			// btnGenerateIssue
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnGenerateIssue.Appearance = appearance1;
			this.btnGenerateIssue.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnGenerateIssue.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnGenerateIssue.HotTrackAppearance = appearance2;
			this.btnGenerateIssue.HotTracking = true;
			this.btnGenerateIssue.Location = new System.Drawing.Point(8, 136);
			this.btnGenerateIssue.Name = "btnGenerateIssue";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnGenerateIssue.PressedAppearance = appearance3;
			this.btnGenerateIssue.ShowOutline = false;
			this.btnGenerateIssue.Size = new System.Drawing.Size(96, 23);
			this.btnGenerateIssue.TabIndex = 25;
			this.btnGenerateIssue.Text = "GenIssue";
			this.btnGenerateIssue.Click += new System.EventHandler(this.btnGenerateIssue_Click);
			// 
			// btnClose
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnClose.Appearance = appearance4;
			this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnClose.HotTrackAppearance = appearance5;
			this.btnClose.HotTracking = true;
			this.btnClose.Location = new System.Drawing.Point(8, 104);
			this.btnClose.Name = "btnClose";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnClose.PressedAppearance = appearance6;
			this.btnClose.ShowOutline = false;
			this.btnClose.Size = new System.Drawing.Size(96, 23);
			this.btnClose.TabIndex = 24;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnDelete
			// 
			appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.btnDelete.Appearance = appearance7;
			this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnDelete.Enabled = false;
			this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDelete.HotTrackAppearance = appearance8;
			this.btnDelete.HotTracking = true;
			this.btnDelete.Location = new System.Drawing.Point(8, 72);
			this.btnDelete.Name = "btnDelete";
			appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDelete.PressedAppearance = appearance9;
			this.btnDelete.ShowOutline = false;
			this.btnDelete.Size = new System.Drawing.Size(96, 23);
			this.btnDelete.TabIndex = 23;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnModify
			// 
			appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance10.ForeColor = System.Drawing.Color.Black;
			this.btnModify.Appearance = appearance10;
			this.btnModify.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnModify.Enabled = false;
			this.btnModify.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnModify.HotTrackAppearance = appearance11;
			this.btnModify.HotTracking = true;
			this.btnModify.Location = new System.Drawing.Point(8, 40);
			this.btnModify.Name = "btnModify";
			appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnModify.PressedAppearance = appearance12;
			this.btnModify.ShowOutline = false;
			this.btnModify.Size = new System.Drawing.Size(96, 23);
			this.btnModify.TabIndex = 22;
			this.btnModify.Text = "Modify";
			this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
			// 
			// btnAdd
			// 
			appearance13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance13.ForeColor = System.Drawing.Color.Black;
			this.btnAdd.Appearance = appearance13;
			this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance14.BackColor = System.Drawing.Color.White;
			appearance14.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAdd.HotTrackAppearance = appearance14;
			this.btnAdd.HotTracking = true;
			this.btnAdd.Location = new System.Drawing.Point(8, 8);
			this.btnAdd.Name = "btnAdd";
			appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance15.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAdd.PressedAppearance = appearance15;
			this.btnAdd.ShowOutline = false;
			this.btnAdd.Size = new System.Drawing.Size(96, 23);
			this.btnAdd.TabIndex = 21;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// pnlgrid
			// 
			this.pnlgrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlgrid.Controls.Add(this.grdIssueTemplate);
			this.pnlgrid.Location = new System.Drawing.Point(0, 0);
			this.pnlgrid.Name = "pnlgrid";
			this.pnlgrid.Size = new System.Drawing.Size(504, 302);
			this.pnlgrid.TabIndex = 14;
			// 
			// grdIssueTemplate
			// 
			this.grdIssueTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grdIssueTemplate.Cursor = System.Windows.Forms.Cursors.Default;
			this.grdIssueTemplate.Location = new System.Drawing.Point(8, 8);
			this.grdIssueTemplate.Name = "grdIssueTemplate";
			this.grdIssueTemplate.Size = new System.Drawing.Size(488, 278);
			this.grdIssueTemplate.TabIndex = 12;
			this.grdIssueTemplate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdIssueTemplate_MouseDown);
			this.grdIssueTemplate.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grdIssueTemplate_AfterSelectChange);
			this.grdIssueTemplate.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdIssueTemplate_BeforeRowsDeleted);
			this.grdIssueTemplate.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grdIssueTemplate_InitializeRow);
			this.grdIssueTemplate.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdIssueTemplate_InitializeLayout);
			// 
			// lblDefineRecurringIssueUsers
			// 
			this.lblDefineRecurringIssueUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblDefineRecurringIssueUsers.Location = new System.Drawing.Point(8, 317);
			this.lblDefineRecurringIssueUsers.Name = "lblDefineRecurringIssueUsers";
			this.lblDefineRecurringIssueUsers.Size = new System.Drawing.Size(424, 16);
			this.lblDefineRecurringIssueUsers.TabIndex = 16;
			this.lblDefineRecurringIssueUsers.TabStop = true;
			this.lblDefineRecurringIssueUsers.Text = "Define Users for creating Recurring Issues";
			this.lblDefineRecurringIssueUsers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDefineRecurringIssueUsers_LinkClicked);
			// 
			// ImageList
			// 
			this.ImageList.ImageSize = new System.Drawing.Size(16, 16);
			this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
			this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// IssueTemplateList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(616, 342);
			this.Controls.Add(this.lblDefineRecurringIssueUsers);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlgrid);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(624, 369);
			this.Name = "IssueTemplateList";
			this.Text = "IssueTemplateList";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.IssueTemplateList_Closing);
			this.Load += new System.EventHandler(this.IssueTemplateList_Load);
			this.Activated += new System.EventHandler(this.IssueTemplateList_Activated);
			this.pnlRight.ResumeLayout(false);
			this.pnlgrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdIssueTemplate)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// forms load event handler.
		/// Calls the code functions to load the resource to the label captions in the form.
		/// Attach an event handler for each button in the form. 
		/// Perform security checks for form sepcific buttons.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void IssueTemplateList_Load(object sender, System.EventArgs e)
		{
			LoadTextFromResourceFiles();
			FormEvents();
			PerformSecurityPrivChecks();
		}

		/// <summary>
		/// Method to atach a event handler for the buttons in the form.
		/// </summary>
		private void FormEvents()
		{
			btnAdd.EnabledChanged += new EventHandler(Button_EnabledChanged);
			btnModify.EnabledChanged += new EventHandler(Button_EnabledChanged);
			btnDelete.EnabledChanged += new EventHandler(Button_EnabledChanged);
			btnGenerateIssue.EnabledChanged += new EventHandler(Button_EnabledChanged);
		}

		/// <summary>
		/// Retreave the data to a datatable using the Issue_Template view and maps the data table with the grid.
		/// </summary>
		public void BuildList()
		{
			try
			{
				Garrario.HelpDeskBus.Issues.IssueTemplate objIssueTemplate = new Garrario.HelpDeskBus.Issues.IssueTemplate();
				DataRow drNewRow;
				//loop to add the colmn definitions to a datatable.
				dtIssueTemplate = new DataTable();


				for (int intCount =0;intCount<intTotalFields;intCount++)
				{
					// Column order follows arrTableInfo. Later code relies on this, because child
					// bands hide columns by index i.
					dtIssueTemplate.Columns.Add(arrTableInfo[intCount,0],System.Type.GetType(arrTableInfo[intCount,2]));
				}
				//get the data reader with form the issue template view 

				IDataReader drIssueTemplateRecords;
				drIssueTemplateRecords = objIssueTemplate.GetIssueTemplate();
				int intCountTemp = 0;
				while (drIssueTemplateRecords.Read())
				{
					intCountTemp = intCountTemp + 1;
					//creating a new row for the data table.
					drNewRow = dtIssueTemplate.NewRow();
					
					//add each field except the last one, which is the image field.
					for(int intCount =0; intCount < intTotalFields -1 ; intCount++)
					{
						// The last entry (IT_IMAGE) is not read from the reader. It has no source
						// field and only carries the grid icon.
						drNewRow[arrTableInfo[intCount,0]] = drIssueTemplateRecords[arrTableInfo[intCount,0]];
					}
					// Going through Int64 means any nonzero stored value counts as yes. The raw
					// value is then replaced by localized yes/no text, so the column holds a
					// string, not a flag.
					bool blnValue = Convert.ToBoolean(Convert.ToInt64(drIssueTemplateRecords["IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE"]));
					//handling the generate issue field to show a yes or no text in the grid.
					drNewRow["IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE"] = (blnValue ? GetDBLabelText("GLOBAL_YES") : GetDBLabelText("GLOBAL_NO"));
						

					dtIssueTemplate.Rows.Add(drNewRow);
				}
				//closing the .net data reader.
				drIssueTemplateRecords.Close();

				// Level is added after loading and after the arrTableInfo columns, so the copy
				// loops never touch it. CalculateLevel fills it in.
				DataColumn Firstname = new DataColumn("Level");
				Firstname.DataType = System.Type.GetType("System.Int32");
				dtIssueTemplate.Columns.Add(Firstname);
				DataColumn[] cols = new DataColumn[1];
				cols[0] = dtIssueTemplate.Columns[0];
				// CalculateLevel needs this key, because Rows.Find only works on a keyed table.
				dtIssueTemplate.PrimaryKey = cols;

				//calculating the maximum depth of the tree to recosrtruct the table view to the tree view.
				intHighestLevel = CalculateLevel(dtIssueTemplate);
                // A value of 0 means every row is top level, so a flat table is enough.
                // CalculateLevel returns -1 on error, which matches neither branch and leaves the
                // previous DataSource in place.
                if (intHighestLevel > 0)
				{
					DataSet dsIssueTemplate = CreateHierarchicalDataSet(dtIssueTemplate,intHighestLevel);
					grdIssueTemplate.DataSource = dsIssueTemplate;
				}
				else if(intHighestLevel == 0)
				{
					grdIssueTemplate.DataSource = dtIssueTemplate;
				}
				// call the method to set the focused row after the modification.
				if(ModifiedIssueTemplate == 0)
				{
					SetModifyRow("first");
				}
				else
				{
					SetModifyRow("modify");
				}
				
				//associate gird images to a cell in the issue template grid.
				for (int intCount=0;intCount<grdIssueTemplate.Rows.Count;intCount++)
				{
					// Rows holds only the top-level band, so only those rows get the icon. A click
					// on this cell starts issue creation (see MouseDown).
					grdIssueTemplate.Rows[intCount].Cells["IT_IMAGE"].Appearance.Image = ImageList.Images[0];
					grdIssueTemplate.Rows[intCount].Cells["IT_IMAGE"].Appearance.ImageHAlign =HAlign.Center;
				}
			}
			catch(Exception exp)
			{
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}
	
		/// <summary>
		/// Method get the maximun depth of the tree. 
		/// Calculate the depth of each issue template record by checking the relationship with the parent(s).
		/// </summary>
		/// <param name="v_DataTable">
		/// the issue template table to wich the level shoud be calculated</param>
		/// <returns>Integer value which shows the maximun depth of the tree.</returns>
		private int CalculateLevel(System.Data.DataTable v_DataTable)
		{
			// Level counts how many ancestors are found in the same table. Example: A has no
			// parent, so it is 0. B's parent is A, so B is 1. C's parent is B, so C is 2, and the
			// method returns 2. A parent number of 0 or null, or one missing from the table, ends
			// the walk, so orphans count as top level.
			try
			{
				int intHighestLevel = 0;
				int intCurrentLevel;
				int intParentTemplateID;
				DataRow drParentRow;
				foreach(DataRow drCurrentRow in v_DataTable.Rows)
				{

					intCurrentLevel = 0;
					//do loop to check the top level parent of the current record.
					//if a top level parent is not found (a record n which has no parent) the current record 
					//is on the top level and the loop is exited.
					//if a parent is found the current record is a one or more level down of the tree
					//and the level is increased by each loop.
					if(drCurrentRow["IT_PARENT_TEMPLATE_NO"] != System.DBNull.Value)
					{
						intParentTemplateID = Convert.ToInt32(drCurrentRow["IT_PARENT_TEMPLATE_NO"]);
					}
					else
					{
						intParentTemplateID = 0;
					}

					do
					{
						object[] TempID = new object[1];
						TempID[0] = intParentTemplateID;
						// Find takes the key as an object array, matching the single-column
						// primary key set in BuildList.
						drParentRow = v_DataTable.Rows.Find(TempID);
						if (drParentRow == null) 
						{
							intParentTemplateID = 0;
						}
						else
						{
							if(drParentRow["IT_PARENT_TEMPLATE_NO"] != System.DBNull.Value)
							{
								intParentTemplateID = Convert.ToInt32(drParentRow["IT_PARENT_TEMPLATE_NO"]);
							}
							else
							{
								intParentTemplateID = 0;
							}
							// The level is only raised when the parent row actually exists.
							intCurrentLevel = intCurrentLevel + 1;
						}
					}
					while(intParentTemplateID != 0);
					//updating the Level column with the calculated level.
					drCurrentRow["Level"] = intCurrentLevel;
					if (intCurrentLevel > intHighestLevel) 
					{
						//update the highest level variable if the currenlty calculated level is greater.
						intHighestLevel = intCurrentLevel;
					}
				}
				return intHighestLevel;
			}
			catch(Exception exp)
			{
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
				return -1;
			}
		}

		/// <summary>
		/// This methods returns a data set with all the tables reconstructed to map exact to the tree view in the IT form.
		/// </summary>
		/// <param name="v_DataTable">the datatable contains the records from the Issue_Template view.</param>
		/// <param name="v_highestLevel">the maximum depth of the tree.</param>
		/// <returns>the desired data set.</returns>
		private DataSet CreateHierarchicalDataSet(DataTable v_DataTable,int v_highestLevel)
		{
			// Builds one table per level, Level0 to LevelN. Each table links to the one above
			// through IT_TEMPLATE_ID to IT_PARENT_TEMPLATE_NO, so the grid shows one band per
			// depth. Returns null on error.
			try
			{
				//initiating the new dataset.
				DataSet ds = new DataSet("HierarchicalDataSet");
				//tempdataset variable contains only records for a particular level.
				//tblHierarchicalDataTable variable holds a data table of a particular level.
				DataRow[] tempdataset;
				DataTable tblHierarchicalDataTable = null;
				//draNewRow datarow holds a new row
				DataRow draNewRow =null;
				//strDataTable string holds the name of the table being created.
				string strDataTable;
				//loop to reconstruct the issue template table according to its depth.
				for (int intCount =0;intCount <=v_highestLevel;intCount++)
				{
					//the temprarydat set contains only records of the current level.
					tempdataset = v_DataTable.Select("Level = " + intCount);
					if(tempdataset != null)
					{
						//intiate the new tables which contains the records of the current level.
						tblHierarchicalDataTable = new DataTable();
						//clon the structure of the old datatable to make sure the columns are exatly 
						//the same in old table and the new table.
						tblHierarchicalDataTable = v_DataTable.Clone();
						//changing the name of the table to a level specified name.
						tblHierarchicalDataTable.TableName = "Level"+intCount;
						//add the records of this level to the new table.
						foreach (DataRow dra in tempdataset)
						{
							draNewRow = tblHierarchicalDataTable.NewRow();
							foreach(DataColumn dc in v_DataTable.Columns)
							{
								draNewRow[dc.ColumnName] = dra[dc.ColumnName];
							}
							tblHierarchicalDataTable.Rows.Add(draNewRow);
						}
						//add primary key to the new table.
						DataColumn[] cols = new DataColumn[1];
						cols[0] = tblHierarchicalDataTable.Columns["IT_TEMPLATE_ID"];
						tblHierarchicalDataTable.PrimaryKey = cols;
						//add the new table to the new data set
						ds.Tables.Add(tblHierarchicalDataTable);
                            
						//adding relationships to the newly added tables.
						//intCurrentLevel used to get the parent table to create the relationship.
						if (intCount >= 1) 
						{
							int intCurrentLevel = intCount - 1;
							string strChildTable = "Level" + intCount;
							string strParentTable = "Level" + intCurrentLevel;

							// The relation is named after the child table, for example "Level2". A
							// relation adds a foreign-key constraint, so every row at level n
							// needs its parent in level n-1. The level calculation guarantees
							// this, because a row's level is always its parent's level plus one.
							DataRelation drlTemp = new DataRelation(strChildTable,ds.Tables[strParentTable].Columns["IT_TEMPLATE_ID"],
							ds.Tables[strChildTable].Columns["IT_PARENT_TEMPLATE_NO"]);
							ds.Relations.Add(drlTemp);
						}
					}
				}
				return ds;
			}
			catch(Exception exp)
			{
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
				return null;
			}        
		}

		/// <summary>
		/// This method disable all buttons unless a row in grdIssueTemplate is selected.
		/// </summary>
		/// <param name="Enable">Parameter + enables the buttons; Parameter - Disable the buttons</param>
		private void EnableButtons(bool Enable)
		{
			btnModify.Enabled = Enable;
			btnDelete.Enabled = Enable;
			btnGenerateIssue.Enabled = Enable;
		}

		/// <summary>
		/// This method perform the deleting operation for a selected issue template.
		/// </summary>
		/// <param name="drRow">The datarow which contains the issue template id and IT details.</param>
		private void DeleteData(DataRow drRow)
		{
			try
			{
				//create a new issue row and assign issue template id to this row.
				DataRow[] drRows = new DataRow[1];
				drRows[0] = dtIssueTemplate.NewRow();
				drRows[0].ItemArray = drRow.ItemArray;

				//perform the deleting operation with UpdateIssueTemplate method from the IssueTemplate BUS object.
				Garrario.HelpDeskBus.Issues.IssueTemplate objIssueTemplate =new Garrario.HelpDeskBus.Issues.IssueTemplate();
				if (!objIssueTemplate.UpdateIssueTemplate(drRows, null, "Delete"))
				{
					if (objIssueTemplate.ErrorKey != "")
					{
						KSMessageBox(objIssueTemplate.ErrorKey.ToString(),this.Text);
					}
					return;
				}
				int intIssueTemplateID = intSelValue;
				objIssueTemplate.UpdateIssueTemplateRecurrence(null,null,intIssueTemplateID,"DELETE");
				BuildList();
			}
			catch(Exception exp)
			{
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		/// <summary>
		/// This method set the focused row after a deletion and after angeeneration.
		/// </summary>
		/// <param name="btnEvent">the action which decides which row gets the focus.</param>
		private void SetModifyRow(string btnEvent)
		{
			// The action name is matched without regard to case. Any name other than ADD or MODIFY
			// selects the first row. When the grid has no rows, the buttons are disabled instead.
			try
			{
				btnEvent = btnEvent.ToUpper();
				if (grdIssueTemplate.Rows.Count>0)
				{
					switch (btnEvent)
					{
						case "ADD" :
							if (grdIssueTemplate.Rows.Count>0 )
							{
								grdIssueTemplate.Rows[grdIssueTemplate.Rows.Count -1].Activated = true;
								grdIssueTemplate.Rows[grdIssueTemplate.Rows.Count -1].Selected = true;
							}
							break;
						case "MODIFY" :
							// Only top-level rows are searched, so a modified child template is
							// not reselected.
							for (int intCount = 0;intCount<=grdIssueTemplate.Rows.Count -1;intCount++)
							{
								if (grdIssueTemplate.Rows[intCount].Cells["IT_TEMPLATE_ID"].Text == intModifiedIssueTemplate.ToString())
								{
									grdIssueTemplate.Rows[intCount].Activated = true;
									grdIssueTemplate.Rows[intCount].Selected = true;
									break;
								}
							}
							break;
						default :
							if (grdIssueTemplate.Rows.Count>0)
							{
								grdIssueTemplate.Rows[0].Activated = true;
								grdIssueTemplate.Rows[0].Selected = true;
							}
							break;
					}
				}
				else
				{
					EnableButtons(false);
				}
			}
			catch(Exception exp)
			{
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}
		
		/// <summary>
		/// Recursive method to traverse the tree.
		/// adds the template ids of all child rows of the given row to the hash table.
		/// </summary>
		/// <param name="aRow">the row whose child rows are collected.</param>
		private void GetRow(UltraGridRow aRow)
		{
			// Adds the template ids of every descendant of aRow to alTemplates. The key is the
			// text of cell 0, which is IT_TEMPLATE_ID because of the column order. The ContainsKey
			// check keeps ids from being added twice.
			try
			{
				do
				{
					//If the row contains child rows put the child row id into the hash table and call the function
					//to calculate the child rows of the current row.
					if (aRow.HasChild())
					{
						for (int i=0;i<aRow.ChildBands[0].Rows.Count;i++)
						{
							if (!alTemplates.ContainsKey(aRow.ChildBands[0].Rows[i].Cells[0].Text))
							{
								alTemplates.Add(aRow.ChildBands[0].Rows[i].Cells[0].Text,aRow.ChildBands[0].Rows[i].Cells[0].Text);
							}
							GetRow(aRow.ChildBands[0].Rows[i]);
						}
					}
					else
					{
						aRow = null;
					}
					
					if(aRow != null)
					{
						// The sibling walk stops at the selected row, so siblings of the selected
						// template are not collected.
						if(aRow.HasNextSibling() && aRow.Cells["IT_TEMPLATE_ID"].Text!=grdIssueTemplate.Selected.Rows[0].Cells["IT_TEMPLATE_ID"].Text)
						{
							aRow = aRow.GetSibling(SiblingRow.Next);
						}
						else
						{
							aRow = null;
						}
					}
				}
				//exit the do loop if there are no child rows.
				while(aRow != null);
			}
			catch(Exception exp)
			{
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}
		/// <summary>
		/// Return the default deu date for a selected prorith to the caller.
		/// </summary>
		/// <param name="PriorityID">The priority id of the selected issue template.</param>
		/// <returns>Default due date to be inserted to the generated issue.</returns>
		private long CalculateDefaultDate(int PriorityID)
		{
			try
			{
				DateParser objDP = new DateParser();
				int intMinutes = 0;
				int intDays = 0;
				int intHours = 0;

				if (dtPriorities != null)
				{
					//loop throught the priority datatable to find the correct priority of the selected issue template.
					for (int intCount=0;intCount < dtPriorities.Rows.Count;intCount++)
					{
						//insert the the due minutes days and hours to	 the calculation.
						if(Convert.ToInt32(dtPriorities.Rows[intCount]["IP_PRIORITY_ID"])== PriorityID)
						{
							if (dtPriorities.Rows[intCount]["IP_DUE_MINUTES"] != DBNull.Value)
							{
								intMinutes = Convert.ToInt32(dtPriorities.Rows[intCount]["IP_DUE_MINUTES"]);
							}
							if (dtPriorities.Rows[intCount]["IP_DUE_HOURS"] != DBNull.Value)
							{
								intHours = Convert.ToInt32(dtPriorities.Rows[intCount]["IP_DUE_HOURS"]);
							}
							if (dtPriorities.Rows[intCount]["IP_DUE_DAYS"] != DBNull.Value)
							{
								intDays = Convert.ToInt32(dtPriorities.Rows[intCount]["IP_DUE_DAYS"]);
							}
							//return the double value which determines the due date of the selected priority.
							DateTime NowDateTime = DateTime.Now.AddMinutes(Convert.ToDouble(intMinutes + (intHours * 60) + (intDays * 24 * 60)));
							return objDP.GetNumberFromDate(NowDateTime.ToString());
						}
					}
					return 0;
				}
				else
				{
					return 0;
				}
			}	
			catch(Exception exp)
			{
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
				return 0;
			}
		}

		/// <summary>
		/// Load the form fields section text using resource manager.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			this.Text = GetStaticLabelText("CAPTION");
			lblDefineRecurringIssueUsers.Text = GetStaticLabelText("DEFINE_RECURRENCE_USERS");
			btnAdd.Text = GetDBLabelText("BTN_ADD");
			btnModify.Text = GetDBLabelText("BTN_EDIT");
			btnDelete.Text = GetDBLabelText("BTN_DELETE");
			btnClose.Text = GetDBLabelText("BTN_CLOSE");
			btnGenerateIssue.Text = GetDBLabelText("BTN_CREATE_ISSUE");
		}


		/// <summary>
		/// Grid Initialize layout event handler.
		/// Loop through the array holding the igrid column names and associate them with the grid.
		/// Skip columns which contains the parent template id and level becuase there is no relavancy with the form.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdIssueTemplate_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			for (int intCount=0; intCount < intTotalFields; intCount++)
			{
				// Captions come from label lookups keyed by the column name.
				grdIssueTemplate.DisplayLayout.Bands[0].Columns[arrTableInfo[intCount,0]].Header.Caption = GetDBLabelText(arrTableInfo[intCount,0]);
			}
			grdIssueTemplate.DisplayLayout.Bands[0].Columns["IT_PARENT_TEMPLATE_NO"].Hidden = true;
			grdIssueTemplate.DisplayLayout.Bands[0].Columns["LEVEL"].Hidden = true;
		}

		/// <summary>
		/// Mouse down event handler of the grid.
		/// Checks for double clicks and single clicks on the grid cells to activate proper functions.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdIssueTemplate_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			UIElement mouseInsideElement;
			UltraGridCell cell;
			//checking for double left click
			if (e.Button == MouseButtons.Left && e.Clicks == 2)
			{
				//getting the element of the desired mouse location or point.
				mouseInsideElement = grdIssueTemplate.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
				//getting the cell of the current mouse location
				cell = (UltraGridCell)mouseInsideElement.GetContext(typeof(UltraGridCell));

				//check if the mouse is within a cell
				if (cell != null)
				{
					//check for the modify priv if not displays a messagebox.
					if (!CommonUtils.UserHasPermission("Issue.Template.Edit"))
					{
						KSMessageBox("GLOBAL_NO_PRIV",this.Text, MessageBoxButtons.OK);
						return;
					}
					//if priv is there: activate the modify button to modify the selected row.
					btnModify_Click(sender,e);
				}
			}
			//checking for single left click
			else if (e.Button == MouseButtons.Left && e.Clicks == 1)
			{
				//getting the element of the desired mouse location or point.
				mouseInsideElement = grdIssueTemplate.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));

				// ElementFromPoint can return null outside the grid area.
				if (mouseInsideElement != null)
				{
					//getting the cell of the current mouse location
					cell = (UltraGridCell)mouseInsideElement.GetContext(typeof(UltraGridCell));

					//check if the mouse is not within a cell: disable all buttons and clear the slected row
					if (cell == null)
					{
						// A click outside any cell clears the selection, so Modify, Delete and
						// Create Issue cannot act on a row that is no longer shown as selected.
						grdIssueTemplate.Selected.Rows.Clear();
						EnableButtons(false);
					}
					else
					{
						EnableButtons(true);
						//enable the generate issue button only for top level templates
						if (cell.Row.Cells["IT_PARENT_TEMPLATE_NO"].Text == "" || cell.Row.Cells["IT_PARENT_TEMPLATE_NO"].Text == "0")
						{
							btnGenerateIssue.Enabled = true;
						}
						else
						{
							btnGenerateIssue.Enabled = false;
						}
						//check if the mouse button is on the IT IMAGE cell.
						if (cell.Column.ToString() == "IT_IMAGE")
						{
							//check the priv for the generate issue and generate the issue else display the warning
							if (!CommonUtils.UserHasPermission("Issue.Template.CreateIssue"))
							{
								KSMessageBox("GLOBAL_NO_PRIV",this.Text, MessageBoxButtons.OK);
								return;
							}
							// The clicked row is selected before the call, because
							// btnGenerateIssue_Click reads Selected.Rows[0].
							grdIssueTemplate.Selected.Rows.Clear();
							grdIssueTemplate.Selected.Rows.Add(cell.Row);
							this.Cursor = Cursors.WaitCursor;
							// The null arguments are fine because the handler does not use sender
							// or e.
							btnGenerateIssue_Click(null,null);
							this.Cursor = Cursors.Default;
						}
					}
				}
			}
		}

		/// <summary>
		/// Grid Single click event handler.
		/// This method enables all buttons only if issue template id is selected.
		/// if the selected issue does not have a parent only enable the gen issue button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdIssueTemplate_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			//checks for a selected grid row.
			if (grdIssueTemplate.Selected.Rows.Count > 0)
			{
				// intSelValue is the id that Modify, Delete and Create Issue act on. It is not
				// cleared when the selection empties.
				intSelValue = Convert.ToInt32(grdIssueTemplate.Selected.Rows[0].Cells["IT_TEMPLATE_ID"].Text);
				if (intSelValue > 0)
				{
					EnableButtons(true);
			
					//Enable Generate Issue Button to
					//try and process record. 
					if (grdIssueTemplate.Selected.Rows[0].Cells["IT_PARENT_TEMPLATE_NO"].Text != "")
					{
						if (Convert.ToInt32(grdIssueTemplate.Selected.Rows[0].Cells["IT_PARENT_TEMPLATE_NO"].Text)==0)
						{
							btnGenerateIssue.Enabled = true;
						}
						else
						{
							btnGenerateIssue.Enabled = false;
						}
					}
					else
					{
						btnGenerateIssue.Enabled = true;
					}
				}
			
			}
		}
		/// <summary>
		/// Grid Before rows deleted event handler.
		/// This prehibits any rows being deleted from the grid.
		/// </summary>
		private void grdIssueTemplate_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			//check whether delete button is activated, if its activated activate the delete button.
			//this code will be executed if user tries to delete a row by pressing DELETE key in the grid.
			if (btnDelete.Enabled == true)
			{
				// Pressing the Delete key goes through the same confirmation and server delete as
				// the button.
				btnDelete_Click(sender,e);
			}
			// The grid row is always kept. A successful delete rebuilds the list from the database
			// instead.
			e.Cancel = true;
		}

		/// <summary>
		/// Grid Initialize Row event handler.
		/// Add proper captions to the columns to each newly added row where row level > 1
		/// </summary>
		private void grdIssueTemplate_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			try
			{
				// Leaf rows get no expansion indicator, so there is no empty "+" on them.
				if (!e.Row.HasChild())
				{
					e.Row.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Never;
				}
				else
				{
					for (int i=0; i < intTotalFields; i++)
					{
						// Child bands hide the width-0 columns by position, which depends on the
						// level tables keeping arrTableInfo's column order.
						if (arrTableInfo[i,1]== "0")
						{
							// Band index + 1 is the child band being shown under this row.
							grdIssueTemplate.DisplayLayout.Bands[e.Row.Band.Index+1].Columns[i].Hidden = true;
						}
						grdIssueTemplate.DisplayLayout.Bands[e.Row.Band.Index+1].Columns[arrTableInfo[i,0]].Header.Caption = GetDBLabelText(arrTableInfo[i,0]);
					}
					grdIssueTemplate.DisplayLayout.Bands[e.Row.Band.Index+1].Columns["LEVEL"].Hidden = true;
				}
			}
			catch(Exception exp)
			{
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}
		
		/// <summary>
		/// Perfrom security checks for the buttons and link labels.
		/// disable the buttons and link labels if the respective priv is not there.
		/// </summary>
		private void PerformSecurityPrivChecks()
		{
			//Disables the buttons if the user dosent have the priv.
			if (!CommonUtils.UserHasPermission("Issue.Template.Add"))
			{
				// These checks run once at load. Button_EnabledChanged reapplies them whenever
				// other code turns a button back on.
				btnAdd.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("Issue.Template.Edit"))
			{
				btnModify.Enabled = false;
			}
			if(!CommonUtils.UserHasPermission("Issue.Template.Delete"))
			{
				btnDelete.Enabled = false;
			}
			if(!CommonUtils.UserHasPermission("Issue.Template.CreateIssue"))
			{
				btnGenerateIssue.Enabled = false;
			}
			if(!CommonUtils.UserHasPermission("Issue.Recurring.User.Define"))
			{
				lblDefineRecurringIssueUsers.Enabled = false;
			}
		}

		/// <summary>
		/// Enable disable event handler for the button.
		/// This event is to disable access to form buttons which do not have proper priv.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Button_EnabledChanged(object sender, System.EventArgs e)
		{
			// The sender must be a KSButton. Only the four buttons wired in FormEvents reach this
			// handler.
			string FormName = ((KSButton)sender).Name;
			if (FormName == "btnGenerateIssue" )
			{
				if (!CommonUtils.UserHasPermission("Issue.Template.CreateIssue"))
				{
					// Setting Enabled here raises EnabledChanged again. This ends because the
					// second change is true to false, which makes no further change.
					btnGenerateIssue.Enabled = false;
				}
			}
			else 
			{
				bool bValue = CommonUtils.CheckAddModDelSearchButtonPriv(sender,"Issue.Template");
				if (!bValue) 
					((KSButton)sender).Enabled = false;
			}
		}
		#region button events
		/// <summary>
		/// ADD button event handler
		/// creates a new issue templat classs and show that form.
		/// MDIIssueTemplateWindowID and IssueTemplateListWindowID values are set to manage the form
		/// closing by these values.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			try
			{
				IssueTemplate frmIssueTemplate = new IssueTemplate();
				// The window id is built from the time parts joined as text. For example,
				// 14:05:09.123 gives "1459123". Parts without leading zeros mean different times
				// can produce the same id.
				string strMdiIssueTemplateWindowID = Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond);
				frmIssueTemplate.IssueTemplateWindowID = Convert.ToInt32(strMdiIssueTemplateWindowID);
				// The child form is given this list's window id so it can find this list.
				frmIssueTemplate.IssueTemplateListWindowID = intMDIIssueTemplateWindowID;
				// Set the Parent Form of the Child window.
				frmIssueTemplate.MdiParent = this.MdiParent;
				// Display the new form.
				frmIssueTemplate.Show();
			}
			catch(Exception exp)
			{
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		/// <summary>
		/// MODIFY button event hanler.
		/// Creates a new issue template form with the selected issue template id.
		/// set the MDIIssueTemplateWindowID and IssueTemplateWindowID values to manage window closing effectly.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnModify_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (intSelValue != 0)
				{
					IssueTemplate frmIssueTemplate = new IssueTemplate();
					frmIssueTemplate.IssueTemplateID = intSelValue;
					string strMdiIssueTemplateWindowID = Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond);
					frmIssueTemplate.IssueTemplateWindowID = Convert.ToInt32(strMdiIssueTemplateWindowID);
					frmIssueTemplate.IssueTemplateListWindowID = intMDIIssueTemplateWindowID;
					// Set the Parent Form of the Child window.
					frmIssueTemplate.MdiParent = this.MdiParent;
					// Display the new form.
					frmIssueTemplate.Show();
				} 
			}
			catch(Exception exp)
			{
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		/// <summary>
		/// DELETE button event handler.
		/// Creates a new datarow with the selected id to invoke the delete method to delete the selected row.
		/// Prompt the yes,no dialog box to confirm the deletion.
		/// If the ID = 0;  No row is selected.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (intSelValue != 0)
				{
					DialogResult Result = KSMessageBox("MSG_ISSUETEMPLATE_DELETE_CONFIRMATION", this.Text, MessageBoxButtons.OKCancel);
					if (Result == DialogResult.OK)
					{
						// Only the key column is set. DeleteData copies this row's ItemArray into
						// the row it sends.
						DataRow drRow = dtIssueTemplate.NewRow();
						drRow[0] = intSelValue;
						DeleteData(drRow);
					}
				}
			}
			catch(Exception exp)
			{
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		/// <summary>
		/// CLOSE button event handler
		/// invoke the cancelform method.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}

		/// <summary>
		/// GENERATE ISSUE button event handler.
		/// Generates an issue from the selected template with all the
		/// related childrens.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnGenerateIssue_Click(object sender, System.EventArgs e)
		{
			try
			{
				//Select the selected node and its chid ic exists.
				//Create a new Hastable to store the child nodes of the selected node.
				if (grdIssueTemplate.Selected.Rows.Count>0 && intSelValue != 0)
				{

					DataRow[] drIssuesToAdd;
					DataRow[] drIssueTextToAdd;
					DataTable dtIssues;
					DataTable dtIssueTemplateDetail;
					DataTable dtIssueTemplateText;
					DataTable dtIssueText;
					DataRow drIssueTemplateDetail;
					DataRow[] drIssueTextResults;

					System.Collections.ArrayList arrIssueDeatailToAdd = new System.Collections.ArrayList();

					Issue objIssue = new Issue();	
					DateParser objDP = new DateParser();
					Garrario.HelpDeskBus.Issues.IssueTemplate objIssueTemplate = new Garrario.HelpDeskBus.Issues.IssueTemplate();
						
					//getting schemas for issues and issueTemplates
					//geting pririty table for the use of calculatedefaultdate method.
					dtIssues = objIssue.GetIssueSchemaOnly();
					dtIssueTemplateDetail = objIssueTemplate.GetIssueTemplateDetail();
					dtIssueTemplateText = objIssueTemplate.GetIssueTemplateText();
					dtIssueText = objIssue.GetIssueTextSchemaOnly();
					// CalculateDefaultDate reads this field, so it must be loaded before the loop.
					dtPriorities = objIssueTemplate.GetPriorities();

					//creating the primary key for the issue template detail table.
					DataColumn[] dtPrimary=new DataColumn[1];
					// Column 0 is used as the key for Find by template id.
					dtPrimary[0] = dtIssueTemplateDetail.Columns[0];

					//seting the primary key to the table.
					dtIssueTemplateDetail.PrimaryKey = dtPrimary;
					//clear the hash table incase any values are stored in it
					alTemplates.Clear();

					//add the selected row to the hash table and get the rest of the child node using the recursive funcion.
					alTemplates.Add(grdIssueTemplate.Selected.Rows[0].Cells["IT_TEMPLATE_ID"].Text,grdIssueTemplate.Selected.Rows[0].Cells["IT_TEMPLATE_ID"].Text);
					GetRow(grdIssueTemplate.Selected.Rows[0]);
					// The array is sized to every collected id. Slots whose template detail row is
					// missing are left unset.
					drIssuesToAdd = new DataRow[alTemplates.Count];

					System.Collections.IDictionaryEnumerator iDictEnum = alTemplates.GetEnumerator();
					int intLoopCount = 0;
					//Process cycles through all of te selected templates and createing the template it issue records.
					while (iDictEnum.MoveNext())
					{
						drIssuesToAdd[intLoopCount] = dtIssues.NewRow();
						drIssueTemplateDetail = dtIssueTemplateDetail.Rows.Find(Convert.ToInt32(iDictEnum.Key));
						if (drIssueTemplateDetail != null)
						{
							// The new rows carry template ids in the issue and parent issue number
							// columns. Parent links therefore refer to ids within this same set of
							// rows.
							drIssuesToAdd[intLoopCount]["IS_ISSUE_NO"] = drIssueTemplateDetail["IT_TEMPLATE_ID"];
							drIssuesToAdd[intLoopCount]["IS_PARENT_ISSUE_NO"] = drIssueTemplateDetail["IT_PARENT_TEMPLATE_NO"];
							drIssuesToAdd[intLoopCount]["IS_DEPENDENT_ON_PARENT"] = drIssueTemplateDetail["IT_DEPENDENT_ON_PARENT"];
							drIssuesToAdd[intLoopCount]["IS_STATUS"] = GetDBLabelText("GLOBAL_STATUS_OPEN");
							drIssuesToAdd[intLoopCount]["IS_ASSIGNED_GROUP_ID"] = drIssueTemplateDetail["IT_ASSIGNED_GROUP_ID"];
							drIssuesToAdd[intLoopCount]["IS_ASSIGNED_USER_ID"] = drIssueTemplateDetail["IT_ASSIGNED_USER_ID"];
							drIssuesToAdd[intLoopCount]["IS_PRIORITY_ID"] = drIssueTemplateDetail["IT_PRIORITY_ID"];
							drIssuesToAdd[intLoopCount]["IS_CATEGORY"] = drIssueTemplateDetail["IT_CATEGORY"];
							drIssuesToAdd[intLoopCount]["IS_ISSUE_TYPE_ID"] = drIssueTemplateDetail["IT_ISSUE_TYPE_ID"];

							string strTempSummary;

							if( drIssueTemplateDetail["IT_SUMMARY"].ToString().IndexOf("'") > 0)
							{
								strTempSummary = drIssueTemplateDetail["IT_SUMMARY"].ToString().Replace("'","`");
							}
							else
							{
								strTempSummary = drIssueTemplateDetail["IT_SUMMARY"].ToString();
							}

							drIssuesToAdd[intLoopCount]["IS_SUMMARY"] = strTempSummary;
							drIssuesToAdd[intLoopCount]["IS_CUSTOMER_ID"] = drIssueTemplateDetail["IT_CUSTOMER_ID"];
							drIssuesToAdd[intLoopCount]["IS_COMPANY_ID"] = drIssueTemplateDetail["IT_COMPANY_ID"];

							//add default location id for the company
							if(drIssueTemplateDetail["IT_COMPANY_ID"] != DBNull.Value && Convert.ToInt64(drIssueTemplateDetail["IT_COMPANY_ID"])>0)
							{
								// The company's default location is used first. A customer
								// location found below replaces it.
								DataTable dtCompLocs = objIssue.GetCompanyLocations((int)drIssueTemplateDetail["IT_COMPANY_ID"],true);
								
								for(int locCount=0;locCount<dtCompLocs.Rows.Count;locCount++)
								{
									DataRow locRow = dtCompLocs.Rows[locCount];
									// The flag is compared as text, so any value other than "1" is
									// not the default.
									if("1" == locRow["LC_DEFAULT_LOCATION"].ToString()) //is int
									{
										drIssuesToAdd[intLoopCount]["IS_LOCATION_ID"] = Convert.ToInt64(locRow["LC_LOCATION_ID"]);
										break;
									}
								}
							}
						
							drIssuesToAdd[intLoopCount]["IS_RECEIVED_DATETIME"] = objDP.GetNumberFromDate(DateTime.Now.ToString());
							drIssuesToAdd[intLoopCount]["IS_CREATE_DATETIME"] = objDP.GetNumberFromDate(DateTime.Now.ToString());
							drIssuesToAdd[intLoopCount]["IS_CREATE_USER_ID"] = Login.gintUserID;
							drIssuesToAdd[intLoopCount]["IS_TEMPLATE_ID"] = drIssueTemplateDetail["IT_TEMPLATE_ID"];
							drIssuesToAdd[intLoopCount]["IS_ORIGIN"] = "hdwin";
							//Calculate and insert due date based on the priority of the selected record.
							if (drIssueTemplateDetail["IT_PRIORITY_ID"] != DBNull.Value && Convert.ToInt32(drIssueTemplateDetail["IT_PRIORITY_ID"])!= 0)
							{
								drIssuesToAdd[intLoopCount]["IS_DUE_DATE"] = CalculateDefaultDate(Convert.ToInt32(drIssueTemplateDetail["IT_PRIORITY_ID"]));
							}
							//add dafault customer location and dept
							dtCustomers = objIssue.GetCustomersSortedJoinCompany();

							DataRow[] rows;
							// The customer id is put directly into the filter text. A null
							// customer id skips the lookup, so no customer row is found.
							rows= (drIssueTemplateDetail["IT_CUSTOMER_ID"] == DBNull.Value) ? new DataRow[0] : dtCustomers.Select("CM_CUSTOMER_ID = " + drIssueTemplateDetail["IT_CUSTOMER_ID"]);

							if (rows.Length > 0) {

								if(rows[0]["CM_LOCATION_ID"] != DBNull.Value && Convert.ToInt64(rows[0]["CM_LOCATION_ID"])>0)
								{
									drIssuesToAdd[intLoopCount]["IS_LOCATION_ID"] = Convert.ToInt64(rows[0]["CM_LOCATION_ID"]);
								}
								else if(drIssuesToAdd[intLoopCount]["IS_LOCATION_ID"] == DBNull.Value)
								{
									// The 0 is used only when neither the company nor the customer
									// supplied a location.
									drIssuesToAdd[intLoopCount]["IS_LOCATION_ID"] = 0;
								}

								if(rows[0]["CM_DEPARTMENT_ID"] != DBNull.Value)
								{
									drIssuesToAdd[intLoopCount]["IS_DEPARTMENT_ID"] = Convert.ToInt64(rows[0]["CM_DEPARTMENT_ID"]);
								}
								else
								{
									drIssuesToAdd[intLoopCount]["IS_DEPARTMENT_ID"] = 0;
								}

								if(rows[0]["CM_PRIMARY_PHONE"] != DBNull.Value)
								{
									drIssuesToAdd[intLoopCount]["IS_PHONE"] = Convert.ToString(rows[0]["CM_PRIMARY_PHONE"]);
								}
								else
								{
									drIssuesToAdd[intLoopCount]["IS_PHONE"] = DBNull.Value;
								}
							}
								
							else
							{
								drIssuesToAdd[intLoopCount]["IS_LOCATION_ID"] = 0;
								drIssuesToAdd[intLoopCount]["IS_DEPARTMENT_ID"] = 0;
								drIssuesToAdd[intLoopCount]["IS_PHONE"] = DBNull.Value;
							}

							//add the default fields which are need to insert after the generation of the issue.
							if (drIssuesToAdd[intLoopCount]["IS_DUE_DATE"] == DBNull.Value)
							{
								drIssuesToAdd[intLoopCount]["IS_DUE_DATE"] = 0;
							}
							drIssuesToAdd[intLoopCount]["IS_RESOLVED_DATETIME"] = 0;
							drIssuesToAdd[intLoopCount]["IS_RESOLVED_BY_USER_ID"] = 0;
							drIssuesToAdd[intLoopCount]["IS_SUBSTATUS_ID"] = 0;
							drIssuesToAdd[intLoopCount]["IS_ASSET_ID"] = 0;
							drIssuesToAdd[intLoopCount]["IS_PRODUCT_INSTANCE_ID"] = 0;
							drIssuesToAdd[intLoopCount]["IS_CONTRACT_INSTANCE_ID"] = 0;
							drIssuesToAdd[intLoopCount]["IS_UPDATE_DATETIME"] = 0;
							drIssuesToAdd[intLoopCount]["IS_UPDATE_USER_ID"] = 0;
							drIssuesToAdd[intLoopCount]["IS_ISSUE_TIME"] = 0;
							drIssuesToAdd[intLoopCount]["IS_LAYOUT_ID"] = 0;

							intLoopCount += 1;
						}
					}
					
					// A second pass over the same ids collects the text rows, because the issue
					// rows must all exist first.
					iDictEnum.Reset();
					//the template texts of each selected template are copied to new issue text rows
					//which are generated together with the issues.
					while (iDictEnum.MoveNext())
					{
						//Add Associated Records to the dtIssueTextTable like Notes and such.
						drIssueTextResults = dtIssueTemplateText.Select("ITT_TEMPLATE_NO = " + Convert.ToInt32(iDictEnum.Value));
						if (drIssueTextResults != null)
						{
							for (int intCount=0; intCount < drIssueTextResults.Length; intCount++)
							{
								DataRow drTempIssueText = dtIssueText.NewRow();
								
								// The issue number holds the template number, matching IS_ISSUE_NO
								// in the issue rows above.
								drTempIssueText["ITX_ISSUE_NO"] = drIssueTextResults[intCount]["ITT_TEMPLATE_NO"];
								drTempIssueText["ITX_ISSUE_TEXT_TYPE"] = drIssueTextResults[intCount]["ITT_TEMPLATE_TEXT_TYPE"];
								drTempIssueText["ITX_ISSUE_TEXT_SEQ"] = drIssueTextResults[intCount]["ITT_TEMPLATE_TEXT_SEQ"]; 
								// Single quotes are doubled here, while the summary replaces them
								// with backticks.
								drTempIssueText["ITX_ISSUE_TEXT"] = drIssueTextResults[intCount]["ITT_ISSUE_TEXT"].ToString().Replace("'","''");
								arrIssueDeatailToAdd.Add(drTempIssueText);
							}
						}
					}

					int intTempCount;

					if (arrIssueDeatailToAdd.Count > 0)
					{
						drIssueTextToAdd = new DataRow[arrIssueDeatailToAdd.Count];
						for (intTempCount =0; intTempCount < arrIssueDeatailToAdd.Count ; intTempCount ++ )
						{
							drIssueTextToAdd[intTempCount] = (DataRow) arrIssueDeatailToAdd[intTempCount]; 
						}
					}
					else 
					{
						// A null is passed when no template has text rows.
						drIssueTextToAdd = null;
					}

					//GenerateIssue method is called to generate the issue with related childs and the issue text ids and return the issue id.						
					int intNewIssQueryCheckNo = objIssueTemplate.GenerateIssue(drIssuesToAdd, drIssueTextToAdd);

					// A return of 0 means no issue was created. In that case no activity record is
					// written and no window is opened.
					if (intNewIssQueryCheckNo != 0)
					{
						objIssue.WriteSysActivityRecord(intNewIssQueryCheckNo, "New Issue", "Issue Entered", Login.gintUserID, 0,0,false, true);

						IssueManagement frmModIssueMagement = new IssueManagement();
						frmModIssueMagement.Owner = this.Owner;
						string strMDIIssueIDkey = Convert.ToString(DateTime.Now.Hour) + Convert.ToString(DateTime.Now.Minute) + Convert.ToString(DateTime.Now.Second) + Convert.ToString(DateTime.Now.Millisecond);
						frmModIssueMagement.IssueManagementWindowID = Convert.ToInt32(strMDIIssueIDkey);
						
						//get the new created issue no and prepare the format for the issue management window and open the issue management window.

						frmModIssueMagement.IssueID = intNewIssQueryCheckNo;
						frmModIssueMagement.MdiParent = this.MdiParent;

						//START - Enable Auto Call Timer
						SysParms objSysParms = new SysParms();
						// System parameters are compared as text. Only "1" starts the timer.
						if ("1" == objSysParms.GetSystemParm("SP_Timer_AutoStart"))
						{
							frmModIssueMagement.TimerAutoStart = true;
						}

						objSysParms = null;
						//END - Enable Auto Call Timer

						frmModIssueMagement.Show();
					}
				}
			}
			catch(Exception exp)
			{
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}
		#endregion button events

		#region issue template list events
		/// <summary>
		/// IssueTemplateList Closing event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void IssueTemplateList_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		/// <summary>
		/// IssueTemplateList Activated event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void IssueTemplateList_Activated(object sender, System.EventArgs e)
		{
			// The list is rebuilt on every activation, so changes made in child template windows
			// show up when focus returns. This also reapplies the selection through SetModifyRow.
			BuildList();
			grdIssueTemplate.FormatDataGrid(arrTableInfo, gstrFormName);
		}

		private void lblDefineRecurringIssueUsers_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			//open the define recurrition new users section.
			try
			{
				RecurrenceUsers frmDefineRecurrenceUsers = new RecurrenceUsers();
				frmDefineRecurrenceUsers.MdiParent = this.MdiParent;
				frmDefineRecurrenceUsers.Show();
			}
			catch(Exception exp)
			{
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(),"IssueTemplateList","lblDefineRecurringIssueUsers_LinkClicked");
			}
		}
		#endregion issue template list events

	}
}
