/*
 * Shows the stored email templates in a grid and lets the user add, modify or delete them. On
 * load, captions come from the resource text, the two-column grid schema is set up, privilege
 * re-checks are hooked to the action buttons, the list is built and the permission checks run.
 * Adding and editing open AddEditTemplate modally, and deleting asks for confirmation before
 * calling HelpDeskBus. Every one of these paths ends by rebuilding the list from HelpDeskBus. Edit
 * and delete find their template through the grid's active row, whose first cell holds the
 * template ID and whose second holds the name.
 */
namespace Garrario.HelpDesk.Tools.Email
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using Garrario.HelpDesk.Common;

	/// <summary>
	/// Summary description for EmailTemplates.
	/// </summary>
	public class EmailTemplates : Garrario.HelpDesk.MdiDialogBoxChildTemplate
	{
		/// <summary>
		/// Module name passed as context to the error logger and to the "NoRecords" message box.
		/// </summary>
		private const string cnstMODULE_NAME = "SendMail";

		#region --Designer Code for Form

		private Garrario.HelpDesk.UIControls.KSButton btnClose;
		private Garrario.HelpDesk.UIControls.KSButton btnAdd;
		private Garrario.HelpDesk.UIControls.KSButton btnEdit;
		private Garrario.HelpDesk.UIControls.KSButton btnDelete;
		private Garrario.HelpDesk.UIControls.KSPanel panGrid;
		private Garrario.HelpDesk.UIControls.KSDataGrid dgEmailTemplate;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public EmailTemplates()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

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
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EmailTemplates));
			this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnAdd = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnEdit = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
			this.panGrid = new Garrario.HelpDesk.UIControls.KSPanel();
			this.dgEmailTemplate = new Garrario.HelpDesk.UIControls.KSDataGrid();
			this.panGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgEmailTemplate)).BeginInit();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance2.ForeColor = System.Drawing.Color.Black;
			this.btnClose.Appearance = appearance2;
			this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2000Button;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance4.BackColor = System.Drawing.Color.White;
			appearance4.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnClose.HotTrackAppearance = appearance4;
			this.btnClose.HotTracking = true;
			this.btnClose.Location = new System.Drawing.Point(288, 104);
			this.btnClose.Name = "btnClose";
			appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnClose.PressedAppearance = appearance8;
			this.btnClose.ShowOutline = false;
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.btnAdd.Appearance = appearance7;
			this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2000Button;
			this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance10.BackColor = System.Drawing.Color.White;
			appearance10.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAdd.HotTrackAppearance = appearance10;
			this.btnAdd.HotTracking = true;
			this.btnAdd.Location = new System.Drawing.Point(288, 8);
			this.btnAdd.Name = "btnAdd";
			appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance1.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAdd.PressedAppearance = appearance1;
			this.btnAdd.ShowOutline = false;
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance11.ForeColor = System.Drawing.Color.Black;
			this.btnEdit.Appearance = appearance11;
			this.btnEdit.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2000Button;
			this.btnEdit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance12.BackColor = System.Drawing.Color.White;
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnEdit.HotTrackAppearance = appearance12;
			this.btnEdit.HotTracking = true;
			this.btnEdit.Location = new System.Drawing.Point(288, 40);
			this.btnEdit.Name = "btnEdit";
			appearance14.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance14.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnEdit.PressedAppearance = appearance14;
			this.btnEdit.ShowOutline = false;
			this.btnEdit.TabIndex = 2;
			this.btnEdit.Text = "Modify";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance17.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance17.ForeColor = System.Drawing.Color.Black;
			this.btnDelete.Appearance = appearance17;
			this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2000Button;
			this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance18.BackColor = System.Drawing.Color.White;
			appearance18.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDelete.HotTrackAppearance = appearance18;
			this.btnDelete.HotTracking = true;
			this.btnDelete.Location = new System.Drawing.Point(288, 72);
			this.btnDelete.Name = "btnDelete";
			appearance16.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance16.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDelete.PressedAppearance = appearance16;
			this.btnDelete.ShowOutline = false;
			this.btnDelete.TabIndex = 3;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// panGrid
			// 
			this.panGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panGrid.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panGrid.Controls.Add(this.dgEmailTemplate);
			this.panGrid.Location = new System.Drawing.Point(8, 8);
			this.panGrid.Name = "panGrid";
			this.panGrid.Size = new System.Drawing.Size(264, 248);
			this.panGrid.TabIndex = 5;
			// 
			// dgEmailTemplate
			// 
			this.dgEmailTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgEmailTemplate.Cursor = System.Windows.Forms.Cursors.Default;
			appearance19.BackColor = System.Drawing.SystemColors.Control;
			this.dgEmailTemplate.DisplayLayout.Appearance = appearance19;
			this.dgEmailTemplate.DisplayLayout.AutoFitColumns = true;
			this.dgEmailTemplate.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.dgEmailTemplate.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
			appearance21.FontData.Name = "Arial";
			appearance21.FontData.SizeInPoints = 8F;
			appearance21.ForeColor = System.Drawing.Color.Black;
			this.dgEmailTemplate.DisplayLayout.Override.CellAppearance = appearance21;
			this.dgEmailTemplate.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			appearance20.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			appearance20.FontData.BoldAsString = "True";
			appearance20.FontData.Name = "Tahoma";
			appearance20.FontData.SizeInPoints = 8F;
			appearance20.ForeColor = System.Drawing.Color.White;
			this.dgEmailTemplate.DisplayLayout.Override.HeaderAppearance = appearance20;
			this.dgEmailTemplate.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance23.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgEmailTemplate.DisplayLayout.Override.RowAlternateAppearance = appearance23;
			appearance22.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgEmailTemplate.DisplayLayout.Override.RowAppearance = appearance22;
			this.dgEmailTemplate.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance24.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(198)), ((System.Byte)(206)));
			appearance24.ForeColor = System.Drawing.Color.Black;
			this.dgEmailTemplate.DisplayLayout.Override.SelectedRowAppearance = appearance24;
			this.dgEmailTemplate.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Show;
			this.dgEmailTemplate.Location = new System.Drawing.Point(0, 0);
			this.dgEmailTemplate.Name = "dgEmailTemplate";
			this.dgEmailTemplate.Size = new System.Drawing.Size(264, 248);
			this.dgEmailTemplate.TabIndex = 1;
			this.dgEmailTemplate.DoubleClick += new System.EventHandler(this.dgEmailTemplate_DoubleClick);
			this.dgEmailTemplate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgEmailTemplate_MouseUp);
			this.dgEmailTemplate.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.dgEmailTemplate_BeforeRowsDeleted);
			this.dgEmailTemplate.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.dgEmailTemplate_BeforeRowInsert);
			this.dgEmailTemplate.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgEmailTemplate_InitializeLayout);
			// 
			// EmailTemplates
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(376, 262);
			this.Controls.Add(this.panGrid);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnClose);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(384, 296);
			this.Name = "EmailTemplates";
			this.Tag = "450*452";
			this.Text = "Email Templates";
			this.Load += new System.EventHandler(this.EmailTemplates_Load);
			this.panGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgEmailTemplate)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region --Form Helper Functions

		#region Global Declarations
		/// <summary>
		/// Grid schema, one row per column: column name, a middle value used in this class only by
		/// FormatDataGrid, and a .NET type name.
		/// </summary>
		private string[,] arrTableInfo = new string[2, 3];
		/// <summary>
		/// Stays zero until InitializeValues runs, so the loops in BuildList and InitializeLayout
		/// do nothing before the form loads.
		/// </summary>
		int intTotalFields;
		#endregion

		private void InitializeObjects()
		{
			// Nothing to Initialize on this form
		}
		private void InitializeValues()
		{
			// table info
			arrTableInfo[0, 0] = "ET_TEMPLATE_ID";
			arrTableInfo[0, 1] = "0";
			arrTableInfo[0, 2] = "System.Int64";

			arrTableInfo[1, 0] = "ET_TEMPLATE_NAME";
			arrTableInfo[1, 1] = "360";
			arrTableInfo[1, 2] = "System.String";

			// GetUpperBound(0) on a 2x3 array is 1, so this gives 2 fields.
			intTotalFields = arrTableInfo.GetUpperBound(0) + 1;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			SaveForm();
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}
		/// <summary>
		/// Closes the form through CancelForm once the base save has finished.
		/// </summary>
		public override void SaveForm()
		{
			base.SaveForm();
			CancelForm();
		}
		public override void CancelForm()
		{
			base.CancelForm();
		}
		#endregion

		#region Build Form Data
		private void BuildFormData()
		{
		}
		/// <summary>
		/// Builds a local table holding only the schema's columns, copies each fetched template
		/// into it and binds a name-sorted view to the grid.
		/// </summary>
		private void BuildList()
		{
			// Cleared first, so if the fetch fails before binding the grid stays empty.
			dgEmailTemplate.DataSource = null;
			Garrario.Common.DateEngine.DateParser dp = new Garrario.Common.DateEngine.DateParser();
			DataTable dt = new DataTable();

			for(int intCount = 0; intCount < intTotalFields; intCount++)
			{
				// Column order follows arrTableInfo, so the ID lands in cell 0 and the name in
				// cell 1, which LaunchTemplateWindow and DeleteTemplate rely on.
				dt.Columns.Add(arrTableInfo[intCount, 0], System.Type.GetType(arrTableInfo[intCount, 2]));
			}

			DataRow dr;
			int i = 0;
			try
			{
				DataTable AlertStatusData = HelpDeskBus.SendMail.Mail.GetEmailTemplates();

				for(i = 0; i < AlertStatusData.Rows.Count; i++)
				{	
					dr = dt.NewRow();

					for(int count = 0; count < intTotalFields; count++)
					{
						// Copied by column name, so the fetched table must contain both columns; a
						// missing one throws and is handled by the catch below.
						dr[arrTableInfo[count, 0]] = AlertStatusData.Rows[i][arrTableInfo[count, 0]];
					}
				
					dt.Rows.Add(dr);
				}

				// The view sorts rows by name, so a grid row index follows the sorted order; later
				// code reads the ID from the cell rather than relying on position.
				DataView dv= new DataView(dt, "", "ET_TEMPLATE_NAME ASC", DataViewRowState.CurrentRows);
				dgEmailTemplate.DataSource = dv;
				dgEmailTemplate.DataBind();
				dgEmailTemplate.FormatDataGrid(arrTableInfo, this.gstrFormName);

				// Assigning Enabled can raise EnabledChanged, which Button_EnabledChanged uses to
				// disable the button again if the user lacks the privilege.
				btnEdit.Enabled = (dgEmailTemplate.Selected.Rows.Count > 0);
				btnDelete.Enabled = (dgEmailTemplate.Selected.Rows.Count > 0);
			}
			catch(Exception f)
			{
				HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(f.ToString(), cnstMODULE_NAME, "BuildList");
			}
		}
		#endregion

		#region Form Events
		/// <summary>
		/// Hooks all three action buttons so any later change to Enabled is checked again against
		/// the user's "E-Mail" privileges.
		/// </summary>
		private void TrackFormChanges()
		{
			btnAdd.EnabledChanged +=new EventHandler(this.Button_EnabledChanged);
			btnEdit.EnabledChanged +=new EventHandler(this.Button_EnabledChanged);
			btnDelete.EnabledChanged +=new EventHandler(this.Button_EnabledChanged);
		}		
		/// <summary>
		/// Order matters: InitializeValues must run before BuildList, which needs intTotalFields,
		/// and TrackFormChanges must run before it so BuildList's Enabled changes get the privilege
		/// check.
		/// </summary>
		private void EmailTemplates_Load(object sender, System.EventArgs e)
		{
			this.LoadTextFromResourceFiles();
			this.InitializeValues();
			this.InitializeObjects();
			this.TrackFormChanges();
			BuildList();
			this.PerformSecurityPrivChecks();
		}

		// Helper function to handle moving all the text from the resource files
		private void LoadTextFromResourceFiles()
		{
			// STANDARD COMPONENTS
			this.Text = this.GetStaticLabelText("FORM_CAPTION");
			// Label captions
			btnAdd.Text = this.GetDBLabelText("BTN_ADD");
			btnClose.Text = this.GetDBLabelText("BTN_CLOSE");
			btnDelete.Text = this.GetDBLabelText("BTN_DELETE");
			btnEdit.Text = this.GetDBLabelText("BTN_EDIT");
		}
		#endregion

		#region --Change Form Setting Flags
		private void rdoInternalCompose_CheckedChanged(object sender, System.EventArgs e)
		{
			this.SetFormChangedFlag();
		}
		private void rdoOutLookNative_CheckedChanged(object sender, System.EventArgs e)
		{
			this.SetFormChangedFlag();
		}
		private void rdoSMTPServer_CheckedChanged(object sender, System.EventArgs e)
		{
			this.SetFormChangedFlag();
		}
		private void txtSubject_TextChanged(object sender, System.EventArgs e)
		{
			this.SetFormChangedFlag();
		}
		private void txtEmailAddress_TextChanged(object sender, System.EventArgs e)
		{
			this.SetFormChangedFlag();
		}
		private void cboEmailTemplates_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetFormChangedFlag();
		}
		#endregion

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// -1 tells LaunchTemplateWindow to open a blank template instead of an existing one.
			LaunchTemplateWindow(-1);
		}	
	
		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			if(dgEmailTemplate.Rows.Count > 0)
				LaunchTemplateWindow(dgEmailTemplate.ActiveRow.Index);
			else
				this.KSMessageBox("NoRecords", cnstMODULE_NAME);
		}

		private void dgEmailTemplate_DoubleClick(object sender, System.EventArgs e)
		{
			if(this.dgEmailTemplate.Selected.Rows.Count > 0)
			{
				// Double-click skips the Modify button and its disabled state, so it checks the
				// edit privilege itself.
				if(!Common.CommonUtils.UserHasPermission("E-Mail.Edit"))
				{
					this.KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
					return;
				}

				LaunchTemplateWindow(dgEmailTemplate.ActiveRow.Index);
			}
		}

		private void dgEmailTemplate_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			if(this.dgEmailTemplate.Rows.Count > 0)
			{
				// Cancelling stops the grid from removing the row by itself; DeleteTemplate
				// removes it from the store, and the rebuild that follows updates the grid.
				e.Cancel = true;
				if(!Common.CommonUtils.UserHasPermission("E-Mail.Delete"))
				{
					this.KSMessageBox("GLOBAL_NO_PRIV", this.Text, MessageBoxButtons.OK);
					return;
				}
				this.DeleteTemplate(dgEmailTemplate.ActiveRow.Index);
			}
			else
				this.KSMessageBox("NoRecords", cnstMODULE_NAME);
		}

		private void dgEmailTemplate_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
		{
			LaunchTemplateWindow(-1);
		}

		/// <summary>
		/// A negative RowIndex opens an empty editor. Otherwise the ID parsed from the row's first
		/// cell is passed to Initialize before the dialog is shown. The list is rebuilt whatever
		/// the dialog returns.
		/// </summary>
		private void LaunchTemplateWindow(int RowIndex)
		{
			try
			{
				AddEditTemplate oTemplate = new AddEditTemplate();

				// call the Initialize Function so that the object knows which template ID to display
				if(RowIndex >= 0)
					oTemplate.Initialize(int.Parse(dgEmailTemplate.Rows[RowIndex].Cells[0].Text.ToString()));
			
				// Disposes the dialog once the modal ShowDialog call returns.
				using(oTemplate)
				{
					oTemplate.ShowDialog(this);
				}

				this.BuildList();
			}
			catch(Exception e)
			{
				HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(e.ToString(), cnstMODULE_NAME, "LaunchTemplateWindow");
			}
		}
		
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			if(this.dgEmailTemplate.Rows.Count > 0)
				this.DeleteTemplate(dgEmailTemplate.ActiveRow.Index);
			else
				this.KSMessageBox("NoRecords", cnstMODULE_NAME);
		}

		private void DeleteTemplate(int Index)
		{
			// The name is only used in the confirmation text; for a template named Welcome it
			// builds " 'Welcome' " followed by the question-mark label text.
			string TemplateName = dgEmailTemplate.Rows[Index].Cells[1].Text;

			string strConfirm = " '" + TemplateName + "' " + this.GetDBLabelText("GLOBAL_QUESTIONMARK");

			DialogResult iReturnVal = this.KSMessageBox("MSG_EMAIL_TEMPLATE_DELETE_CONFIRMATION",
														this.GetStaticLabelText("MSG_EMAIL_TEMPLATE_DELETE_CONFIRMATION_CAPTION"),
														strConfirm,
														MessageBoxButtons.OKCancel, false);

			if(iReturnVal == DialogResult.OK)
			{
				// the ok button was pressed
				// Delete the selected template using the ID
				try
				{
					// The ID is read again from the row's first cell and must parse as an int, or
					// the error is logged and the list is not rebuilt.
					HelpDeskBus.SendMail.Mail.DeleteEmailTemplate(int.Parse(dgEmailTemplate.Rows[Index].Cells[0].Text.ToString()));
					this.BuildList();
				}
				catch(Exception e)
				{
					HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(e.ToString(), cnstMODULE_NAME, "DeleteTemplate");
				}
			}
		}

		private void dgEmailTemplate_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			for(int intCount = 0; intCount < intTotalFields; intCount++)
			{
				// Each header caption is looked up with the column name as the label key.
				dgEmailTemplate.DisplayLayout.Bands[0].Columns[arrTableInfo[intCount, 0]].Header.Caption = this.GetDBLabelText(arrTableInfo[intCount, 0]);
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void dgEmailTemplate_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Refreshed after a click because the click can change which rows are selected.
			btnEdit.Enabled = (dgEmailTemplate.Selected.Rows.Count > 0);
			btnDelete.Enabled = (dgEmailTemplate.Selected.Rows.Count > 0);
		}
		#region -- Performs Security Checks
		/// <summary>
		/// Disables each action button whose matching "E-Mail" permission the current user lacks.
		/// </summary>
		private void PerformSecurityPrivChecks()
		{
			if(!Common.CommonUtils.UserHasPermission("E-Mail.Add"))
			{
				btnAdd.Enabled = false;
			}
			
			//Agent profile does not have the edit privilege
			if(!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("E-Mail.Edit"))
			{
				btnEdit.Enabled = false;
				
			}
			//Agent profile does not have the Delete privilege
			if(!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("E-Mail.Delete"))
			{
				btnDelete.Enabled = false;
			}
		}
		#endregion
		private void Button_EnabledChanged(object sender, System.EventArgs e) 
		{
			// Runs on every Enabled change of the hooked buttons and forces the button off when
			// the add/modify/delete privilege check for "E-Mail" fails.
			bool hasCurrentUserPrivilege = Garrario.HelpDesk.Common.CommonUtils.CheckAddModDelSearchButtonPriv(sender, "E-Mail");

			if(!hasCurrentUserPrivilege)
			{
				((Garrario.HelpDesk.UIControls.KSButton)sender).Enabled = false;
			}
		}	
	}
}
