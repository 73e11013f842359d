/*
 * Shows asset templates in a grid and lets the user add, modify or delete a template or generate
 * an asset from one. The constructor fills arrTableInfo, and that table drives three things: the
 * DataTable columns built in BuildList, the grid header captions and the FormatDataGrid call.
 * BuildList runs again whenever the form is activated, after a delete, and when a popup opened by
 * Add or Modify is disposed; it reselects the row index stored in intActiveRow. Whether Modify,
 * Delete and GenAsset are enabled depends on the current selection, and the EnabledChanged
 * handlers check permissions again each time a button's state changes.
 */
#region Namespaces

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Garrario.HelpDeskBus.Assets;
using Garrario.HelpDeskBus.ErrorHandling;

using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;

#endregion

namespace Garrario.HelpDesk.Assets
{
	/// <summary>
	/// Summary description for AssetTemplateList.
	/// </summary>
	
	public class frmAssetTemplateList : MdiFreeFloatChildTemplate
	{
		#region Instance variables

		/// <summary>
		/// dtAssetTemplate is replaced with a new table on every BuildList call and becomes the
		/// grid's DataSource.
		/// </summary>
		private System.Data.DataTable dtPriorities, dtAssetTemplate;
		private Hashtable alTemplates ;
		/// <summary>
		/// intSelValue holds the AT_ASSET_ID of the selected row, and 0 means nothing is selected.
		/// intActiveRow is the row index to reselect after a rebuild. intTotalFields is the number
		/// of rows in arrTableInfo.
		/// </summary>
		private int intActiveRow,intTotalFields,intSelValue,intMDIAssetTemplateWindowID;

		//To track the highest level field, topmost rank.
		private int intHighestLevel;

		//To track the query fields
		private string[,] arrTableInfo;
		/// <summary>
		/// Holds the popup most recently opened by Add, Modify or GenAsset, and is set to null
		/// after a Disposed-triggered refresh.
		/// </summary>
		private frmAssetPopup objfrmAssetPopup;


		private KSPanel pnlRight;
		private KSPanel pnlgrid;
		private System.ComponentModel.Container components = null;
		private KSButton btnAdd;
		private KSButton btnModify;
		private KSButton btnDelete;
		private KSButton btnClose;
		private KSButton btnGenerateAsset;
		private KSDataGrid grdAssetTemplate;

		#endregion

		#region Constructor

		public frmAssetTemplateList()
		{
			InitializeComponent();

			//Set the values on the query fields that need to be tracked
			arrTableInfo = new string[3,3];
			// Each row holds a column name, a value passed on to FormatDataGrid, and a type name.
			// BuildList resolves the type name with Type.GetType, so it must be a fully qualified
			// system type.
			arrTableInfo[0,0] = "AT_ASSET_ID";
			arrTableInfo[0,1] = "0";
			arrTableInfo[0,2] = "System.Int32";
			arrTableInfo[1,0] = "AT_ASSET_DESC";
			arrTableInfo[1,1] = "420";
			arrTableInfo[1,2] = "System.String";
			arrTableInfo[2,0] = "AT_COMMENTS";
			arrTableInfo[2,1] = "0";
			arrTableInfo[2,2] = "System.String";

			// GetUpperBound(0) is 2 for this 3x3 array, so intTotalFields is 3.
			intTotalFields = arrTableInfo.GetUpperBound(0) + 1;
			intActiveRow  = 0;
			alTemplates = new Hashtable();

			// Handlers are attached after InitializeComponent so that every control they reference
			// already exists.
			FormEvents();
		}

		#endregion

		#region Data Access Methods

		public int MDIAssetTemplateWindowID
		{
			get {return intMDIAssetTemplateWindowID;}
			set { intMDIAssetTemplateWindowID = value;}
		}

		/// <summary>
		/// The Close button reaches this through btnClose_Click, and it only defers to the base
		/// form.
		/// </summary>
		public override void CancelForm()
		{
			base.CancelForm();
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAssetTemplateList));
			this.pnlRight = new Garrario.HelpDesk.UIControls.KSPanel();
			this.btnGenerateAsset = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnModify = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnAdd = new Garrario.HelpDesk.UIControls.KSButton();
			this.pnlgrid = new Garrario.HelpDesk.UIControls.KSPanel();
			this.grdAssetTemplate = new Garrario.HelpDesk.UIControls.KSDataGrid();
			this.pnlRight.SuspendLayout();
			this.pnlgrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdAssetTemplate)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlRight
			// 
			this.pnlRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlRight.Controls.Add(this.btnGenerateAsset);
			this.pnlRight.Controls.Add(this.btnClose);
			this.pnlRight.Controls.Add(this.btnDelete);
			this.pnlRight.Controls.Add(this.btnModify);
			this.pnlRight.Controls.Add(this.btnAdd);
			this.pnlRight.Location = new System.Drawing.Point(456, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(112, 342);
			this.pnlRight.TabIndex = 15;
			// 
			// btnGenerateAsset
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnGenerateAsset.Appearance = appearance1;
			this.btnGenerateAsset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnGenerateAsset.Enabled = false;
			this.btnGenerateAsset.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnGenerateAsset.HotTrackAppearance = appearance2;
			this.btnGenerateAsset.HotTracking = true;
			this.btnGenerateAsset.Location = new System.Drawing.Point(8, 136);
			this.btnGenerateAsset.Name = "btnGenerateAsset";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnGenerateAsset.PressedAppearance = appearance3;
			this.btnGenerateAsset.ShowOutline = false;
			this.btnGenerateAsset.Size = new System.Drawing.Size(96, 23);
			this.btnGenerateAsset.TabIndex = 25;
			this.btnGenerateAsset.Text = "GenAsset";
			// 
			// btnClose
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnClose.Appearance = appearance4;
			this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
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
			// 
			// btnDelete
			// 
			appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.btnDelete.Appearance = appearance7;
			this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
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
			// 
			// btnModify
			// 
			appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance10.ForeColor = System.Drawing.Color.Black;
			this.btnModify.Appearance = appearance10;
			this.btnModify.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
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
			// 
			// btnAdd
			// 
			appearance13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance13.ForeColor = System.Drawing.Color.Black;
			this.btnAdd.Appearance = appearance13;
			this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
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
			// 
			// pnlgrid
			// 
			this.pnlgrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlgrid.Controls.Add(this.grdAssetTemplate);
			this.pnlgrid.Location = new System.Drawing.Point(0, 0);
			this.pnlgrid.Name = "pnlgrid";
			this.pnlgrid.Size = new System.Drawing.Size(456, 342);
			this.pnlgrid.TabIndex = 14;
			// 
			// grdAssetTemplate
			// 
			this.grdAssetTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grdAssetTemplate.Cursor = System.Windows.Forms.Cursors.Default;
			this.grdAssetTemplate.Location = new System.Drawing.Point(8, 8);
			this.grdAssetTemplate.Name = "grdAssetTemplate";
			this.grdAssetTemplate.Size = new System.Drawing.Size(440, 328);
			this.grdAssetTemplate.TabIndex = 12;
			// 
			// frmAssetTemplateList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(568, 342);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlgrid);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(576, 369);
			this.Name = "frmAssetTemplateList";
			this.Text = "AssetTemplateList";
			this.pnlRight.ResumeLayout(false);
			this.pnlgrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdAssetTemplate)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Private Methods & Events
		/// <summary>
		/// Build a dataset for the grid control.
		/// </summary>
		private void BuildList() 
		{
			try
			{
				Asset objAsset = new Asset();
				//Add table columns
				dtAssetTemplate = new DataTable();

				// Builds one typed column per arrTableInfo row, in array order, for example
				// AT_ASSET_ID as Int32.
				for (int i=0; i < intTotalFields; i++)
				{ 
					dtAssetTemplate.Columns.Add(arrTableInfo[i,0], System.Type.GetType(arrTableInfo[i,2]));
				}

				DataRow dRow;
				// The reader must expose a column named after each arrTableInfo entry; if one is
				// missing, the copy loop throws and the catch below logs the error.
				IDataReader dr =objAsset.GetAssetTemplates();
				int intIndex = 0;
				while(dr.Read())
				{
					intIndex +=1;
					
					dRow = dtAssetTemplate.NewRow();
					
					for (int i=0; i < intTotalFields; i++)
					{ 
						dRow[arrTableInfo[i,0]] = dr[arrTableInfo[i,0]];
					}

					dtAssetTemplate.Rows.Add(dRow);
					
				}

				dr.Close();

				//Bind the dataset to the grid
				grdAssetTemplate.DataSource = dtAssetTemplate;
				grdAssetTemplate.DataBind();

				// Restores the remembered row if it still exists. For example, if intActiveRow is
				// 5 but only 3 rows remain after a delete, row 0 is selected instead.
				if (grdAssetTemplate.Rows.Count>0)
				{
					if (grdAssetTemplate.Rows.Count > intActiveRow)
					{
						grdAssetTemplate.Rows[intActiveRow].Selected=true;
					}
					else
					{
						grdAssetTemplate.Rows[0].Selected=true;
					}
					// ActiveRow is set to the selected row because Modify and GenAsset read
					// ActiveRow.Index, not the selection.
					grdAssetTemplate.ActiveRow = grdAssetTemplate.Selected.Rows[0];
				}

				if (grdAssetTemplate.Selected.Rows.Count>0)
				{
					// A non-positive id disables Modify, Delete and GenAsset, the same rule
					// grdAssetTemplate_AfterSelectChange applies.
					intSelValue = Convert.ToInt32(grdAssetTemplate.Selected.Rows[0].Cells["AT_ASSET_ID"].Value);
					if (intSelValue > 0)
					{
						EnableButtons(true);
					}
					else
					{
						EnableButtons(false);
					}
				}
				else
				{
					EnableButtons(false);
				}
			}
			catch(Exception etException)
			{
				// Errors are logged and shown in a message box, and the form stays open with
				// whatever was bound before.
				ErrorLogger.LogErrorWithMsgBox(etException.ToString(),
					"frmAssetTemplateList","BuildList");
			}
		}
		/// <summary>
		/// Deletes by id, then rebuilds. intActiveRow is not changed here, so BuildList reselects
		/// the old index, or row 0 if that index no longer exists.
		/// </summary>
		private void DeleteData(long lngAssetTemplateID)
		{
			try
			{ 
				Asset objAsset = new Asset();
				objAsset.DeleteAssetTemplate( lngAssetTemplateID);
				BuildList();
			}
			catch(Exception etException)
			{
				ErrorLogger.LogErrorWithMsgBox(etException.ToString(),
					"frmAssetTemplateList","ErrorHandling_Load");
			}
		}

		/// <summary>
		/// Add is left alone, so only permission checks decide its state. Setting Enabled raises
		/// Button_EnabledChanged, which may turn a button off again.
		/// </summary>
		private void EnableButtons(bool Enable) 
		{
			btnModify.Enabled = Enable ;
			btnDelete.Enabled= Enable ;
			btnGenerateAsset.Enabled= Enable ;
		}

		private void FormEvents() 
		{
			// Load runs once and sets texts and permissions, while Activated rebuilds the list
			// each time the form gains focus.
			this.Load += new System.EventHandler(AssetTemplateList_Load);
			this.Activated += new System.EventHandler(AssetTemplateList_Activated);

			this.grdAssetTemplate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdAssetTemplate_MouseDown);
			this.grdAssetTemplate.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grdAssetTemplate_AfterSelectChange);
			// Row deletion from the grid is routed through the Delete button logic.
			this.grdAssetTemplate.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(grdAssetTemplate_BeforeRowsDeleted);
			this.grdAssetTemplate.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(grdAssetTemplate_InitializeLayout);
		
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.btnGenerateAsset.Click += new System.EventHandler(this.btnGenerateAsset_Click);
			
			// Close is not hooked here because it carries no permission rule.
			this.btnAdd.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
			this.btnModify.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
			this.btnDelete.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
			this.btnGenerateAsset.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
		}


		// Load the resource strings
		private void LoadTextFromResourceFiles() 
		{
			// Controls
			this.btnAdd.Text = GetDBLabelText("BTN_ADD");
			this.btnModify.Text = GetDBLabelText("BTN_EDIT");
			this.btnDelete.Text = GetDBLabelText("BTN_DELETE");
			this.btnClose.Text = GetDBLabelText("BTN_CLOSE");
			this.btnGenerateAsset.Text = GetDBLabelText("BTN_CREATE_ASSET");
			this.Text = GetStaticLabelText("CAPTION");
		}

		// Security Checks
		private void PerformSecurityPrivChecks()
		{
			// Security Checks
			if (!CommonUtils.UserHasPermission("AssetTemplate.Add"))
			{
				this.btnAdd.Enabled = false ;
			}
			if (!CommonUtils.UserHasPermission("AssetTemplate.Edit"))
			{
				this.btnModify.Enabled = false ;
			}
			if (!CommonUtils.UserHasPermission("AssetTemplate.Delete"))
			{
				this.btnDelete.Enabled = false ;
			}
			if (!CommonUtils.UserHasPermission("AssetTemplate.CreateAsset"))
			{
				this.btnGenerateAsset.Enabled = false ;
			}			
		}

	
		private void AssetTemplateList_Activated(object sender, System.EventArgs e)
		{
			BuildList();
			// FormatDataGrid comes after BuildList because it works on the grid once it is bound.
			grdAssetTemplate.FormatDataGrid(arrTableInfo,gstrFormName);
		}
		private void AssetTemplateList_Load(object sender, System.EventArgs e)
		{
			LoadTextFromResourceFiles();
			PerformSecurityPrivChecks();
		}

		#region Button Click Events
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			try{
				AssetType objAssetType = new AssetType();
				IDataReader drAssetTypes = objAssetType.GetAssetTypes(true);
				// Reading one row is enough to know whether any asset type exists.
				bool blnHasAssetTypes = drAssetTypes.Read();
				drAssetTypes.Close();
				if(!blnHasAssetTypes)
				{
					// If the user agrees, the asset type form opens without blocking and Add
					// returns; the user has to press Add again afterwards.
					if (DialogResult.Yes==KSMessageBox("ASSET_TYPE_NOT_FOUND",this.Text,MessageBoxButtons.YesNo))
					{
						frmAssetType objfrmAssetType = new frmAssetType();
						objfrmAssetType.MdiParent = MdiParent; 
						objfrmAssetType.Show();
					}
					return;
				}

				long lngAssetTypeID =0;
				// Picks an asset type in a modal dialog, and an AssetTypeID of 0 means no type was
				// chosen.
				using(frmAssetTypeList objfrmAssetTypeList = new frmAssetTypeList())
				{
					objfrmAssetTypeList.ShowDialog();
					lngAssetTypeID  = objfrmAssetTypeList.AssetTypeID;
				}
				if (lngAssetTypeID!=0)
				{
					this.Cursor = Cursors.WaitCursor;

					// Captures the current row so the rebuild that follows the popup's closing
					// reselects it.
					if (grdAssetTemplate.Rows.Count>0)
					{
						intActiveRow = grdAssetTemplate.ActiveRow.Index;
					}

					objfrmAssetPopup = new frmAssetPopup();	
					objfrmAssetPopup.AssetTemplate = true;
					objfrmAssetPopup.MdiParent = MdiParent;
					objfrmAssetPopup.Show();
					objfrmAssetPopup.AssetTypeID = lngAssetTypeID;
					// Closing the popup triggers objfrmAssetPopup_Disposed, which refreshes the
					// list.
					objfrmAssetPopup.Disposed += new EventHandler(objfrmAssetPopup_Disposed);
				}
			}
			catch(Exception etException)
			{
				ErrorLogger.LogErrorWithMsgBox(etException.ToString(),
					"frmAssetTemplateList","btnAdd_Click");
			}
			finally
			{
				// Resets the cursor on every path out, including the early return.
				this.Cursor = Cursors.Default;
			}
		}
	
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// The short-circuit means no confirmation prompt appears when intSelValue is 0.
			if ((intSelValue != 0) && (DialogResult.Yes == KSMessageBox("MSG_ASSETTEMPLATE_DELETE_CONFIRMATION",this.Text,
				"?",MessageBoxButtons.YesNo,false)))
			{			
				DeleteData(intSelValue);
			}
		}

		private void btnGenerateAsset_Click(object sender, System.EventArgs e)
		{
			try
			{ 
				// GenAsset takes the id from ActiveRow rather than intSelValue and does not hook
				// Disposed, so the list refreshes through Activated when this form gains focus
				// again.
				if (grdAssetTemplate.Selected.Rows.Count > 0)
				{
					if (grdAssetTemplate.Rows.Count>0)
					{
						intActiveRow = grdAssetTemplate.ActiveRow.Index;
					}
					this.Cursor = Cursors.WaitCursor;

					//Display a new form and check for a status return
					objfrmAssetPopup = new frmAssetPopup();	
					objfrmAssetPopup.AssetID = Convert.ToInt64(grdAssetTemplate.Rows[grdAssetTemplate.ActiveRow.Index].Cells["AT_ASSET_ID"].Value);
					objfrmAssetPopup.GenerateAsset = true;
					objfrmAssetPopup.MdiParent = MdiParent;
					objfrmAssetPopup.Show();
					this.Cursor = Cursors.Default;
				}

			}
			catch(Exception etException)
			{
				ErrorLogger.LogErrorWithMsgBox(etException.ToString(),
					"frmAssetTemplateList","ErrorHandling_Load");
			}

		}


		private void btnModify_Click(object sender, System.EventArgs e)
		{
			try{

				// Requires both a stored id and a live selection before opening the editor.
				if ((intSelValue != 0) && (grdAssetTemplate.Selected.Rows.Count > 0))
				{
					if (grdAssetTemplate.Rows.Count>0)
					{
						intActiveRow = grdAssetTemplate.ActiveRow.Index;
					}
					this.Cursor = Cursors.WaitCursor;

					//Display a new form and check for a status return
					objfrmAssetPopup = new frmAssetPopup();	
					objfrmAssetPopup.AssetID = Convert.ToInt64(grdAssetTemplate.Rows[grdAssetTemplate.ActiveRow.Index].Cells["AT_ASSET_ID"].Value);
					objfrmAssetPopup.AssetTemplate = true;
					objfrmAssetPopup.MdiParent = MdiParent;
					objfrmAssetPopup.Show();
					objfrmAssetPopup.Disposed += new EventHandler(objfrmAssetPopup_Disposed);
					this.Cursor = Cursors.Default;
				}
			}
			catch(Exception etException)
			{
				ErrorLogger.LogErrorWithMsgBox(etException.ToString(),
					"frmAssetTemplateList","ErrorHandling_Load");
			}
		}
		#endregion
		
		private void Button_EnabledChanged(object sender, System.EventArgs e)
		{
			// Dispatches on the control Name set in InitializeComponent, so renaming the button
			// changes which branch runs.
			string strButtonName = ((KSButton)sender).Name;
			
			if (strButtonName == "btnGenerateAsset")
			{
				if (!CommonUtils.UserHasPermission("AssetTemplate.CreateAsset"))
				{
					btnGenerateAsset.Enabled = false;
				}
			}
			else
			{
				// The other buttons are checked by the shared helper with the "AssetTemplate"
				// prefix. Setting Enabled to false when it is already false raises no further
				// event, so the handler does not recurse.
				bool HasPrivilege = CommonUtils.CheckAddModDelSearchButtonPriv (sender,"AssetTemplate");
				if (!HasPrivilege)
				{
					((Garrario.HelpDesk.UIControls.KSButton)sender).Enabled = false;
				}
			}
		}

		private void grdAssetTemplate_AfterSelectChange(object sender,  Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			if (grdAssetTemplate.Selected.Rows.Count > 0)
			{
				// Applies the same id-based enabling rule as BuildList, so a row with a
				// non-positive id keeps the buttons disabled.
				intSelValue = Convert.ToInt32(grdAssetTemplate.Selected.Rows[0].Cells["AT_ASSET_ID"].Value);
				if (intSelValue > 0)
				{
					EnableButtons(true);
				}
				else
				{
					EnableButtons(false);
				}
			}
			else
			{
				EnableButtons(false);
			}
		}
		private void grdAssetTemplate_BeforeRowsDeleted(object sender,Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			//Call the 'Click' event
			if (CommonUtils.UserHasPermission("AssetTemplate.Delete"))
			{
				// The confirmation and DeleteData run through the button handler, and any removal
				// shows up through the BuildList rebuild.
				this.btnDelete_Click(sender, e);
			}
			else
			{
				KSMessageBox("GLOBAL_NO_PRIV",this.Text,MessageBoxButtons.OK);
			}

			//Cancel this event so the 'Delete' action does not proceed
			e.Cancel = true;
		}

		private void grdAssetTemplate_InitializeLayout(object sender,Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			//Set the column captions based on the local language text
			for (int i=0; i < intTotalFields; i++)
			{
				// InitializeLayout fires when the grid binds. Captions are looked up by column
				// name in band 0, because the bound DataTable has no child relations.
				grdAssetTemplate.DisplayLayout.Bands[0].Columns[arrTableInfo[i,0]].Header.Caption = GetDBLabelText(arrTableInfo[i,0]);
			}
		}

		private void grdAssetTemplate_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A double-click on a cell opens the editor and checks the Edit permission itself,
			// because it bypasses the Modify button's enabled state.
			if (e.Button == MouseButtons.Left && e.Clicks ==  2)
			{
				Infragistics.Win.UIElement  UIElement;
				Infragistics.Win.UltraWinGrid.UltraGridCell gridCell;

				//Get the row that was clicked
				UIElement = grdAssetTemplate.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
				// GetContext returns null when the point is not inside a cell, such as on a header
				// or empty space.
				gridCell = (Infragistics.Win.UltraWinGrid.UltraGridCell)UIElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell));

				if (null != gridCell)
				{
					if (!CommonUtils.UserHasPermission("AssetTemplate.Edit"))
					{	
						KSMessageBox("GLOBAL_NO_PRIV",this.Text,MessageBoxButtons.OK);
						return;
					}
					btnModify_Click(sender,e);
				}
			}
			else if (e.Button == MouseButtons.Left && e.Clicks ==  1)
			{
				Infragistics.Win.UIElement  UIElement;
				Infragistics.Win.UltraWinGrid.UltraGridCell gridCell;

				//Get the cell that was clicked
				UIElement = grdAssetTemplate.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
				gridCell = (Infragistics.Win.UltraWinGrid.UltraGridCell)UIElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell));

				// A single click outside any cell clears the selection and disables the buttons. A
				// click on a cell enables them, and Button_EnabledChanged then checks permissions
				// again.
				if (null == gridCell)
				{
					grdAssetTemplate.Selected.Rows.Clear();
					this.EnableButtons(false);
					return;
				}
				else
				{
					this.EnableButtons(true);
				}
			}
		}


		#endregion

		private void objfrmAssetPopup_Disposed(object sender, System.EventArgs e)
		{
			try
			{
				// The popup can close after this form has been disposed; this check keeps
				// BuildList from running against a disposed grid.
				if(!base.IsDisposed)
				{
					BuildList();
					grdAssetTemplate.FormatDataGrid(arrTableInfo,gstrFormName);
					objfrmAssetPopup = null;
				}
			}
			catch(Exception etException)
			{
				ErrorLogger.LogErrorWithMsgBox(etException.ToString(), "frmAssetTemplateList", "ErrorHandling_Load");
			}
		}


	}
}
