/*
 * Shows issue priorities in a grid inside an MDI child window, with Add, Modify, Delete and Close
 * buttons and a "Show Inactive" filter. On load, BuildList creates an empty table from the column
 * array, and GetAllTypes reads every priority from the business layer into tblAllPriorities.
 * AssignTableValues then copies the rows that pass the active filter into the bound table. Add and
 * Modify open a separate Priority edit window, and when that window is disposed the list rebuilds
 * itself. Delete goes through the business layer and then rebuilds. After each rebuild, the Show
 * Inactive state is put back and the filter is re-run, because setting the checkbox to an
 * unchanged value raises no event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

using Garrario.HelpDesk.Common;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.IssueTables
{
	/// <summary>
	/// Kept as one shared instance through GetChildInstance; Dispose clears that instance so the
	/// next request builds a new window.
	/// </summary>
	public class PriorityList : MdiFreeFloatChildTemplate
	{
		#region Controls

		private System.ComponentModel.Container components = null;

		private Garrario.HelpDesk.UIControls.KSPanel pnlMain;
		private Garrario.HelpDesk.UIControls.KSPanel pnlRight;
		private Garrario.HelpDesk.UIControls.KSDataGrid grdPriority;
		/// <summary>
		/// Read by SetGridActiveRow as a row index; the Modify, Delete and mouse-up handlers
		/// overwrite it with the selected IP_PRIORITY_ID.
		/// </summary>
		int intSelValue = 0;
		private static PriorityList objListWindow;
		private int intTotalFields = 0;
		/// <summary>
		/// Priority ID that SetModifyRow("modify") looks for to reselect a row; 0 makes BuildList
		/// select the first row instead.
		/// </summary>
		private int intModifiedPriority = 0;
		/// <summary>
		/// Copy of the bound table taken on each fill; its schema is used by btnDelete_Click to
		/// build the row passed to DeleteData.
		/// </summary>
		private System.Data.DataTable dtListWindow = new DataTable();
		/// <summary>
		/// One row per grid column: [name, width, CLR type name]. Rows are in the order the columns
		/// are created, copied and captioned.
		/// </summary>
		private string[,] arrTableInfo = new string[7, 3];
		private Garrario.HelpDesk.UIControls.KSButton btnAdd;
		private Garrario.HelpDesk.UIControls.KSButton btnModify;
		private Garrario.HelpDesk.UIControls.KSButton btnDelete;
		private Garrario.HelpDesk.UIControls.KSButton btnClose;
		private int intMDIPriorityListWindowID = 0;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkInactive;
        private System.Data.DataTable tblIssuePriority;
		/// <summary>
		/// Every row last read from the database, inactive ones included, so the checkbox can
		/// refilter without another query.
		/// </summary>
		private System.Data.DataTable tblAllPriorities;
		/// <summary>
		/// Whether the previous AssignTableValues call found any inactive row; used to auto-check
		/// Show Inactive only the first time an inactive row appears.
		/// </summary>
		private bool blnIsAlreadyInactivePresent = false;
		#endregion Controls

		#region Open Window
		public int ModifiedPriority
		{
			get 
			{
				return intModifiedPriority;
			}
			set
			{
				intModifiedPriority = value;
			}
		}
				//Id to be assigned to edit window to identify from which list window the request is coming - If the edit window is
		//popped up from this instance then, the IDs should be the same

		public int MDIPriorityListWindowID
		{
			get
			{
				return intMDIPriorityListWindowID;
			}
			set
			{
				intMDIPriorityListWindowID = value;
			}
		}

		/// <summary>
		/// Lazily creates the single window; later calls return the same one until Dispose sets the
		/// field back to null.
		/// </summary>
		public static PriorityList GetChildInstance()
		{
			if (objListWindow == null)
			{
				objListWindow = new PriorityList();

			}
			return objListWindow;
		}




		/// <summary>
		/// Column metadata is filled after InitializeComponent, so the grid's InitializeLayout
		/// handler can look up captions by these names once data is bound.
		/// </summary>
		public PriorityList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			#region "Default Array For the Datasource"
			arrTableInfo[0,0]= "IP_PRIORITY_ID";
			// Width "0" leaves the hidden ID column's width unset, as does row 5.
			arrTableInfo[0,1]= "0";//Avoid Setting column width when calling format data grid.
			arrTableInfo[0,2]= "System.Int32";

			arrTableInfo[1,0]= "IP_PRIORITY_NAME";
			arrTableInfo[1,1]= "150";
			arrTableInfo[1,2]= "System.String";

			arrTableInfo[2,0]= "IP_DUE_DAYS";
			arrTableInfo[2,1]= "80";
			arrTableInfo[2,2]= "System.Int32";

			arrTableInfo[3,0]= "IP_DUE_HOURS";
			arrTableInfo[3,1]= "80";
			arrTableInfo[3,2]= "System.Int32";

			arrTableInfo[4,0]= "IP_DUE_MINUTES";
			arrTableInfo[4,1]= "80";
			arrTableInfo[4,2]= "System.Int32";

			arrTableInfo[5,0]= "IP_HOURS_OVERRIDE";
			arrTableInfo[5,1]= "0";
			arrTableInfo[5,2]= "System.Int32";

			arrTableInfo[6,0]= "IP_INACTIVE";
			arrTableInfo[6,1]= "100";
            // Stored as a string rather than an int because AssignTableValues replaces the 0/1
            // flag with a translated Yes/No label.
            arrTableInfo[6, 2] = "System.String";

            	
			// Upper bound 6 plus one gives 7 fields; every copy loop runs over this count.
			intTotalFields = arrTableInfo.GetUpperBound(0) +  1;
			#endregion "Default Array For the Datasource"
			// Setting Checked here raises CheckedChanged. That handler returns at once because
			// tblAllPriorities is still null before Load.
			chkInactive.Checked  = CommonUtils.ReadInactiveValue(this.GetType().ToString(),chkInactive.Name);
		}



		#endregion Open Window

		#region Dispose

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);		
			// Clears the shared instance even when disposing is false, so GetChildInstance never
			// returns a disposed form.
			objListWindow = null;
		}
		#endregion Dispose

		#region Designer generated code


		#region Component Designer generated code

		/// <summary>
		/// Wires the handlers for the checkbox, the grid layout, the four buttons and Load. The
		/// grid's other handlers are attached later in FormEvents.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PriorityList));
            this.pnlMain = new Garrario.HelpDesk.UIControls.KSPanel();
            this.chkInactive = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.grdPriority = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.pnlRight = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnModify = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAdd = new Garrario.HelpDesk.UIControls.KSButton();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPriority)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.pnlMain.Controls.Add(this.chkInactive);
            this.pnlMain.Controls.Add(this.grdPriority);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(505, 326);
            this.pnlMain.TabIndex = 0;
            // 
            // chkInactive
            // 
            this.chkInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkInactive.BackColor = System.Drawing.Color.Transparent;
            this.chkInactive.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkInactive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkInactive.Location = new System.Drawing.Point(8, 304);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(240, 16);
            this.chkInactive.TabIndex = 16;
            this.chkInactive.Text = "Show Inactive";
            this.chkInactive.CheckedChanged += new System.EventHandler(this.chkInactive_CheckedChanged);
            // 
            // grdPriority
            // 
            this.grdPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPriority.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdPriority.Location = new System.Drawing.Point(8, 8);
            this.grdPriority.Name = "grdPriority";
            this.grdPriority.Size = new System.Drawing.Size(489, 288);
            this.grdPriority.TabIndex = 1;
            this.grdPriority.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.grdPriority.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdPriority_InitializeLayout);
            // 
            // pnlRight
            // 
            this.pnlRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRight.Controls.Add(this.btnClose);
            this.pnlRight.Controls.Add(this.btnDelete);
            this.pnlRight.Controls.Add(this.btnModify);
            this.pnlRight.Controls.Add(this.btnAdd);
            this.pnlRight.Location = new System.Drawing.Point(505, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(96, 326);
            this.pnlRight.TabIndex = 14;
            // 
            // btnClose
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance = appearance1;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            this.btnClose.HotTrackAppearance = appearance2;
            this.btnClose.HotTracking = true;
            this.btnClose.Location = new System.Drawing.Point(8, 104);
            this.btnClose.Name = "btnClose";
            appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            this.btnClose.PressedAppearance = appearance5;
            this.btnClose.ShowOutline = false;
            this.btnClose.TabIndex = 24;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Appearance = appearance7;
            this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            this.btnDelete.HotTrackAppearance = appearance8;
            this.btnDelete.HotTracking = true;
            this.btnDelete.Location = new System.Drawing.Point(8, 72);
            this.btnDelete.Name = "btnDelete";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            this.btnDelete.PressedAppearance = appearance9;
            this.btnDelete.ShowOutline = false;
            this.btnDelete.TabIndex = 23;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnModify.Appearance = appearance10;
            this.btnModify.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnModify.Enabled = false;
            this.btnModify.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            this.btnModify.HotTrackAppearance = appearance11;
            this.btnModify.HotTracking = true;
            this.btnModify.Location = new System.Drawing.Point(8, 40);
            this.btnModify.Name = "btnModify";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            this.btnModify.PressedAppearance = appearance12;
            this.btnModify.ShowOutline = false;
            this.btnModify.TabIndex = 22;
            this.btnModify.Text = "Modify";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnAdd
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Appearance = appearance13;
            this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            this.btnAdd.HotTrackAppearance = appearance14;
            this.btnAdd.HotTracking = true;
            this.btnAdd.Location = new System.Drawing.Point(8, 8);
            this.btnAdd.Name = "btnAdd";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            this.btnAdd.PressedAppearance = appearance15;
            this.btnAdd.ShowOutline = false;
            this.btnAdd.TabIndex = 21;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // PriorityList
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(601, 326);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(609, 353);
            this.Name = "PriorityList";
            this.Text = "";
            this.Load += new System.EventHandler(this.ListWindow_Load);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPriority)).EndInit();
            this.pnlRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion 

		#endregion Designer generated code

		#region Functions & Procedures

		#region Base Class Overrides
		/// <summary>
		/// Texts load first, then data. The permission checks run last so they can override the
		/// button enabling done during BuildList.
		/// </summary>
		private void ListWindow_Load(object sender, System.EventArgs e)
		{
			LoadTextFromResourceFiles();
			BuildList(true);
			FormEvents();
			PerformSecurityPrivChecks();
		}



		public override void CancelForm()
		{
			base.CancelForm ();
		}


		#endregion Base Class Overrides

		#region Utility Functions

		/// <summary>
		/// Only touches a button the user is permitted to use; a button without permission keeps
		/// its disabled state.
		/// </summary>
		private void EnableButtons(bool Enable)
		{
			if(CommonUtils.UserHasPermission("IssuePriority.Edit"))
			{
				this.btnModify.Enabled = Enable;
			}

			if(CommonUtils.UserHasPermission("IssuePriority.Delete"))
			{
            this.btnDelete.Enabled = Enable;
			}
		}

		//Security Integration - To check whether the Buttons, Controls has to Enabled or Disabled
		public void PerformSecurityPrivChecks()
		{
			// Disables each button whose permission is missing; it never enables one.
			if(!CommonUtils.UserHasPermission("IssuePriority.Add"))
				this.btnAdd.Enabled = false;

			if(!CommonUtils.UserHasPermission("IssuePriority.Edit"))
				this.btnModify.Enabled = false;

			if(!CommonUtils.UserHasPermission("IssuePriority.Delete"))
				this.btnDelete.Enabled = false;
		}
		//Builds the grid
		public void BuildList(Boolean blnInLoad)
		{
			try
			{
				// A fresh table on each rebuild, with one typed column per arrTableInfo row, for
				// example IP_DUE_DAYS as System.Int32.
				tblIssuePriority = new DataTable();
				for(int intLoop = 0; intLoop < intTotalFields ; intLoop++)
				{
					tblIssuePriority.Columns.Add(arrTableInfo[intLoop,0] , System.Type.GetType (arrTableInfo[intLoop,2]));
				}

				GetAllTypes(blnInLoad);
				this.grdPriority.DisplayLayout.Bands[0].Columns["IP_PRIORITY_ID"].Hidden = true;
				this.grdPriority.FormatDataGrid(arrTableInfo,gstrFormName);

				// A zero ModifiedPriority means no edited row to return to, so the first row is
				// selected.
				if(this.ModifiedPriority==0)
				{
					SetModifyRow("first");
				}
				else
				{
					SetModifyRow("modify");
				}
			}
			catch(Exception e)
			{
				// Any exception while building is logged and shown in a message box; the grid
				// keeps whatever was bound before the failure.
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}

		}

		private void GetAllTypes(Boolean blnIsLoad)
		{
			Garrario.HelpDeskBus.IssueTables.Priority objPriority = new Garrario.HelpDeskBus.IssueTables.Priority();
			IDataReader dReader = objPriority.GetPriorities();

			DataRow dr;
			// Raw rows go into a clone of the schema, keeping the unfiltered data apart from the
			// bound table.
			DataTable tblCustomerTypeDetails = tblIssuePriority.Clone();
			tblIssuePriority.Rows.Clear();

			while(dReader.Read())
			{
					dr = tblCustomerTypeDetails.NewRow();
					for(int intLoop = 0 ; intLoop < intTotalFields ; intLoop++)
					{
						// Each reader row must supply every column named in arrTableInfo; a
						// missing name throws and falls into BuildList's catch.
						dr[arrTableInfo[intLoop,0]] = dReader[arrTableInfo[intLoop,0]];
			    }
				tblCustomerTypeDetails.Rows.Add(dr);
			}
            dReader.Close();

			//Assigning Datatable to Global table
			this.tblAllPriorities = tblCustomerTypeDetails;
			// Stores the unfiltered set for the checkbox handler, then filters and binds it.
			LoadTypes(tblCustomerTypeDetails,blnIsLoad);
		}

		//Load the Types
        private void LoadTypes(DataTable tblDetails ,bool blnIsLoad)
		{
			bool blnAssignStatus ;
			// During load, only active rows are shown whatever the checkbox state. Afterwards the
			// checkbox decides: unchecked shows only active rows.
			blnAssignStatus = AssignTableValues(tblDetails,blnIsLoad || !this.chkInactive.Checked,blnIsLoad);
			//Hiding the Inactive Checkbox (if no Inactive Item is present) and Hiding the Active filed (if not Inactive item is also there in the List)
           if(blnAssignStatus == true)
				{
					// With inactive rows present, the Active column is shown only when inactive
					// rows are listed too. With none, both the column and the checkbox are hidden.
					if(this.chkInactive.Checked == true)
                        this.grdPriority.DisplayLayout.Bands[0].Columns["IP_INACTIVE"].Hidden = false;
				   else
                        this.grdPriority.DisplayLayout.Bands[0].Columns["IP_INACTIVE"].Hidden = true;

				   this.chkInactive.Visible = true;
				}
				else
				{
                this.grdPriority.DisplayLayout.Bands[0].Columns["IP_INACTIVE"].Hidden = true;
                this.chkInactive.Visible = false;
				}
		}
		#endregion Utility Functions

		#region Form Events

		//Assing the Table Values to  the Grid
		private bool AssignTableValues(DataTable tblTypeDetails , bool blnOnlyActive, bool IsInLoad)
		{
			DataRow dr; 
			DataRow objDr;
			bool blnInactive;
			// Becomes true when any source row is inactive, whether or not the filter keeps it.
			bool retValue = false;

			tblIssuePriority.Rows.Clear();
			for(int intRow = 0 ; intRow <  tblTypeDetails.Rows.Count ;intRow++)
			{
				objDr = tblTypeDetails.Rows[intRow];

				// Any nonzero flag counts as inactive; for example 1 becomes true and 0 becomes
				// false.
				blnInactive = Convert.ToBoolean(Convert.ToInt64(tblTypeDetails.Rows[intRow]["IP_INACTIVE"]));
            if (blnInactive == true)
					retValue = true;

                // A row is kept when all rows are requested or when it is active; an inactive row
                // with blnOnlyActive true is skipped.
                if (!blnOnlyActive || !blnInactive)
                {
                    dr = tblIssuePriority.NewRow();

                    for (int intLoop = 0; intLoop < intTotalFields; intLoop++)
                    {
                        dr[arrTableInfo[intLoop, 0]] =  objDr[arrTableInfo[intLoop, 0]];
                    }

				    //To Display translated Active/Inactive Yes/No value
				    dr["IP_INACTIVE"] = (blnInactive)? GetDBLabelText("GLOBAL_NO") : GetDBLabelText("GLOBAL_YES");

				    tblIssuePriority.Rows.Add(dr);
		    }
		    }

	        // The snapshot is taken before binding, so dtListWindow matches exactly the rows now
	        // on screen.
	        dtListWindow = tblIssuePriority.Copy();
	        this.grdPriority.DataSource  = tblIssuePriority;
	        this.grdPriority.DataBind(); 

            this.grdPriority.DisplayLayout.Bands[0].Columns["IP_INACTIVE"].Header.Caption = GetDBLabelText("GLOBAL_ACTIVE");

	        long lngRowCount=grdPriority.Rows.Count ;

			// Runs after binding so the row selection applies to the new grid rows; Edit and
			// Delete are then enabled only if rows exist and the user has permission.
			SetGridActiveRow();
            btnDelete.Enabled = (lngRowCount > 0 && CommonUtils.UserHasPermission("IssuePriority.Delete")) ? true : false;
            btnModify.Enabled = (lngRowCount > 0 && CommonUtils.UserHasPermission("IssuePriority.Edit")) ? true : false;
		   
            // Outside load, when the previous pass saw no inactive rows and this one does, the
            // filter is switched on. Setting Checked re-enters this method through CheckedChanged
            // with all rows before the flag below is stored.
            if (IsInLoad == false && blnIsAlreadyInactivePresent == false)
                {
             if (retValue==true)
             {
                this.chkInactive.Checked = true;
             }
            }
            blnIsAlreadyInactivePresent = retValue ;
	        return retValue;
		}

		#region Grid Active Row Functions

		private void GetGridActiveRow()
		{
			
			//Getting the Current Active Row - To get the Selected Priority ID
			if(this.grdPriority.Rows.Count > 0)
			{
				// Stores the active row's position, not its priority ID.
				intSelValue = this.grdPriority.ActiveRow.Index;
			}
		}

		private void SetGridActiveRow()
		{
			//If this assignment is not made in constructor, active row will be 0, then group by row will be selected
			//Another row is passed, group by row is not taken as active row

			if(this.grdPriority.Rows.Count > 0)
			{
				// Falls back to the first row when the stored index is past the end; for example,
				// 3 rows and intSelValue 5 selects row 0.
				if(this.grdPriority.Rows.Count > intSelValue)
				{
					this.grdPriority.Rows[intSelValue].Selected = true;
				}
				else
				{
					this.grdPriority.Rows[0].Selected = true;
				}

				this.grdPriority.ActiveRow = this.grdPriority.Selected.Rows[0];	
			}			
		}


		#endregion Grid Active Row Functions

		//Delete
		private void DeleteData(System.Data.DataRow drRow)
		{
			try
			{
				Garrario.HelpDeskBus.IssueTables.Priority  objPriority = new Garrario.HelpDeskBus.IssueTables.Priority();

				// An error message is shown only when the update fails and supplies a non-empty
				// error key; the list is rebuilt either way.
				if(!objPriority.UpdatePriority(drRow,"Delete") && objPriority.strErrorKey !="")
				{
					KSMessageBox(objPriority.strErrorKey.ToString(), this.Text);
				}

				//Store check from "Show Inactive" 
				CheckState check = chkInactive.CheckState;

				// BuildList(false) may auto-check the box, so the earlier state is captured first
				// and put back afterwards.
				BuildList(false);
				SetModifyRow("first");

				//Restore check to "Show Inactive" 
				if (blnIsAlreadyInactivePresent == true)
				{
					chkInactive.CheckState = check;
					// Called directly because assigning the same CheckState raises no
					// CheckedChanged, yet the list must still be refiltered.
					chkInactive_CheckedChanged(null, null);
				}
			}
			
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		#endregion Other Form Events

		//Registering Form Events at generic place than at each function
		private void FormEvents()
		{
			// Attached in Load rather than in the designer code, after the first BuildList has
			// bound data.
			this.grdPriority.DoubleClick						+=new System.EventHandler(this.grdPriority_DoubleClick);
			this.grdPriority.MouseUp							+=new System.Windows.Forms.MouseEventHandler(this.grdPriority_MouseUp); 
			this.grdPriority.BeforeRowsDeleted					+=new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdPriority_BeforeRowsDeleted);

			this.grdPriority.AfterSortChange					+=new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grdPriority_AfterSortChange);
		}

		/// <summary>
		///  Set the Pointer to the Row which has been Modified/Added
		/// </summary>
		/// <param name="btnEvent">"Add" : Set the Added item, when focus is returned back from the Edit Window</param>
		///   <param name="btnEvent">"Modify" : Set the Modified item, when focus is returned back from the Edit Window</param>
		///  <param name="btnEvent">"Others" : Set the Active Row item is not present</param>
		private void SetModifyRow(string btnEvent)
		{
			try
			{
				if(this.grdPriority.Rows.Count>0)
				{
					// Case-insensitive; any value other than "add" or "modify", such as "first",
					// selects row 0.
					switch(btnEvent.ToUpper())
					{
						case "ADD":
							if(this.grdPriority.Rows.Count>0)
							{
								this.grdPriority.Rows[this.grdPriority.Rows.Count -1].Activated = true;
								this.grdPriority.Rows[this.grdPriority.Rows.Count -1].Selected = true;
							}
							break;
						
						case "MODIFY":
							for(int intLoop =0 ; intLoop<= this.grdPriority.Rows.Count-1 ; intLoop++)
							{
								// Matches by cell text, for example ID 12 against "12". If no row
								// matches, nothing is activated.
								if(this.grdPriority.Rows[intLoop].Cells["IP_PRIORITY_ID"].Text == intModifiedPriority.ToString())
								{
									this.grdPriority.Rows[intLoop].Activated = true;
									this.grdPriority.Rows[intLoop].Selected = true;
									break;
								}
							}
							break;
						
						default :
							if(this.grdPriority.Rows.Count>0)
							{
								this.grdPriority.Rows[0].Activated = true;
								this.grdPriority.Rows[0].Selected = true;
							}
							break;
					}
				}
				else
				{
					// Empty grid: Edit and Delete are turned off for permitted users, and the
					// others are already disabled.
					EnableButtons(false);
				}

			}
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}
		#endregion Functions & Procedures

		#region Row Deletion during Delete Click
		//This FUnction Will be Called During Deletion of the Row in Grid - For Disabling the Active Grid Row Dialog
		
		private void grdPriority_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			// Cancels every grid-initiated row deletion, so rows are removed only through
			// btnDelete_Click and the database.
			e.Cancel= true;
		}

		#endregion 

		#region Button Events
		/// <summary>
		/// Used to Add a New Priority.
		/// </summary>
		/// <param name="sender">Object Sending the Event.</param>
		/// <param name="e">Event Arguments</param>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			try
			{
				Priority objFrm = new Priority();

				// Builds an ID from the clock parts: 14:05:09.123 gives "1459123", which becomes
				// 1459123. The largest possible, 23:59:59.999, gives 235959999, which still fits
				// an int.
				String str = Convert.ToString (DateTime.Now.Hour)+Convert.ToString (DateTime.Now.Minute)+Convert.ToString (DateTime.Now.Second)+Convert.ToString (DateTime.Now.Millisecond);
				objFrm.PriorityWindowID = Convert.ToInt32 (str);
				
				objFrm.PriorityListWindowID =intMDIPriorityListWindowID;
				objFrm.MdiParent = this.MdiParent;
				objFrm.Show();
				// The list rebuilds when this edit window is disposed; the handler is attached
				// after Show.
				objFrm.Disposed += new EventHandler(frmWinPriority_Disposed);				
				
			}

			catch(Exception objError)
			{
				ErrorLogger.LogErrorWithMsgBox(objError.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}

		/// <summary>
		/// Used to Modify a Priority.
		/// </summary>
		/// <param name="sender">Object Sending the Event.</param>
		/// <param name="e">Event Arguments</param>
		private void btnModify_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(grdPriority.Selected.Rows.Count > 0)
				{
					// Takes the ID from the active row, which may differ from the selected one; a
					// selection is only required to exist.
					intSelValue = Convert.ToInt32(grdPriority.Rows[this.grdPriority.ActiveRow.Index].Cells["IP_PRIORITY_ID"].Value);
					Priority objFrm = new Priority();

					objFrm.PriorityID = intSelValue ;
					String str = Convert.ToString (DateTime.Now.Hour)+Convert.ToString (DateTime.Now.Minute)+Convert.ToString (DateTime.Now.Second)+Convert.ToString (DateTime.Now.Millisecond);
					objFrm.PriorityWindowID = Convert.ToInt32 (str) ;
					objFrm.PriorityListWindowID = intMDIPriorityListWindowID ;
					objFrm.MdiParent = this.MdiParent;
					objFrm.Show();
					objFrm.Disposed += new EventHandler(frmWinPriority_Disposed);
				}
			}

			catch(Exception objError)
			{
				ErrorLogger.LogErrorWithMsgBox(objError.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}
		}



		// Event is Raised When the Edit Window is Closed, Goto the Edited/Added Item
		private void frmWinPriority_Disposed(object sender, EventArgs e)
		{            
            // The list may already be closed when the edit window goes away; rebuilding a disposed
            // form would touch released controls.
            if (this.IsDisposed == false)
            {
                //Store check from "Show Inactive" 
                CheckState check = chkInactive.CheckState;

                BuildList(false);

                //Restore check to "Show Inactive" 
                if (blnIsAlreadyInactivePresent == true)
                {
                    chkInactive.CheckState = check;
                    chkInactive_CheckedChanged(null, null);
                }
            }
            
		}

		/// <summary>
		///  Used to Delete a Priority
		/// </summary>
		/// <param name="sender">Object Sending the Event.</param>
		/// <param name="e">Event Arguments</param>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(grdPriority.Selected.Rows.Count > 0)
				{
					intSelValue = Convert.ToInt32(grdPriority.Rows[this.grdPriority.ActiveRow.Index].Cells["IP_PRIORITY_ID"].Value);
					// Builds the confirmation suffix as space, quoted name, space and the
					// translated question-mark label.
					string strText = " '"+grdPriority.Rows[this.grdPriority.ActiveRow.Index].Cells["IP_PRIORITY_NAME"].Text + "' " + GetDBLabelText("GLOBAL_QUESTIONMARK");
					DialogResult msgDelPriority = KSMessageBox("MSG_ISSUEPRIORITY_DELETE_CONFIRMATION",this.Text,strText ,
						System.Windows.Forms.MessageBoxButtons.OKCancel , false); 
                    if (msgDelPriority == DialogResult.OK)
					{
						// A detached row from the on-screen schema, carrying only the ID, is
						// enough for the delete call; it is never added to the table.
						DataRow dr = dtListWindow.NewRow();
						dr["IP_PRIORITY_ID"] = intSelValue;
                       DeleteData(dr); 				
					}
				}
			}

			catch(Exception objError)
			{
				ErrorLogger.LogErrorWithMsgBox(objError.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}	
		}

		// Close
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}

		#endregion Button Events

		#region Label Text and Label Key Functions
		/// <summary>
		/// Assigns the details from the resource/DB to the controls
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			// load DB words to buttons, groups and labels
			this.btnAdd.Text		= GetDBLabelText("BTN_ADD");
			this.btnModify.Text         = GetDBLabelText("BTN_EDIT");
			this.btnDelete.Text         = GetDBLabelText("BTN_DELETE");
			this.btnClose.Text		= GetDBLabelText("BTN_CLOSE");

			// load static resources
			this.Text					= GetStaticLabelText("Caption");
			this.chkInactive.Text		= GetStaticLabelText("SHOW_INACTIVE");
		}


		/// <summary>
		/// Column names are formatted here
		/// </summary>
		private void grdPriority_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Captions come from label keys equal to the column names. AssignTableValues later
			// overwrites the IP_INACTIVE caption with the "Active" label.
			for(int intLoop = 0; intLoop < intTotalFields ; intLoop++)
			{
                this.grdPriority.DisplayLayout.Bands[0].Columns[arrTableInfo[intLoop, 0]].Header.Caption = GetDBLabelText(arrTableInfo[intLoop, 0]);
			}
		}
		#endregion Label Text and Label Key Functions

		#region Grid Sorting Functions
		private void grdPriority_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
		{
			// After any re-sort, the first visible row becomes the active and selected row.
			if(this.grdPriority.Rows.Count > 0)
			{
				this.grdPriority.ActiveRow.Selected = false;
				this.grdPriority.ActiveRow = this.grdPriority.Rows[0];
				this.grdPriority.ActiveRow.Selected = true;
			}
		}
		#endregion
			
		private void chkInactive_CheckedChanged(object sender, System.EventArgs e)
		{
			// Does nothing before the first database read, such as when the constructor sets the
			// saved checkbox value.
			if(tblAllPriorities == null) return;
			if(this.chkInactive.Checked == true)
			{
	               // Checked shows every row together with the Active column; unchecked shows only
	               // active rows and hides the column.
	               AssignTableValues(tblAllPriorities, false ,false);
                   this.grdPriority.DisplayLayout.Bands[0].Columns["IP_INACTIVE"].Hidden = false;
			}
			else
			{
	               	AssignTableValues(tblAllPriorities,true ,false);
                   this.grdPriority.DisplayLayout.Bands[0].Columns["IP_INACTIVE"].Hidden = true;
		    }
		}
        /// <summary>
        /// Grid element under the cursor at the last mouse-up; read and then cleared by the
        /// double-click handler.
        /// </summary>
        Infragistics.Win.UIElement UIElement = null;

        //Don't leave grid rows checked after double click
        private void grdPriority_DoubleClick(object sender, EventArgs e)
        {

            // Opens the edit window only when the last mouse-up landed on an element whose context
            // is a grid column, a row is selected and the user may edit.
            if ((UIElement != null) && (UIElement.GetContext() != null && UIElement.GetContext ().GetType().FullName =="Infragistics.Win.UltraWinGrid.UltraGridColumn" && this.grdPriority.Selected.Rows.Count > 0 && CommonUtils.UserHasPermission("IssuePriority.Edit")))
            {
                btnModify_Click(sender, e);
            }
            // Cleared so a later double-click needs a fresh mouse-up position.
            UIElement = null;
        }

        //when user right clicks grid selection of cell, adjust active row and set button states.
        private void grdPriority_MouseUp(object sender, MouseEventArgs e)
        {
            // Records the active row's ID and enables the permitted buttons; with no selection,
            // both buttons are disabled regardless of permission.
            if (grdPriority.Selected.Rows.Count > 0)
            {
                intSelValue = Convert.ToInt32(grdPriority.Rows[this.grdPriority.ActiveRow.Index].Cells["IP_PRIORITY_ID"].Value);
                if (CommonUtils.UserHasPermission("IssuePriority.Edit")) this.btnModify.Enabled = true;
                if (CommonUtils.UserHasPermission("IssuePriority.Delete")) this.btnDelete.Enabled = true;
            }
            else
            {
                this.btnModify.Enabled = false;
                this.btnDelete.Enabled = false;
            }
            //We need to find out what is under the mouse cursor
            this.UIElement = grdPriority.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
        }
	}
}
