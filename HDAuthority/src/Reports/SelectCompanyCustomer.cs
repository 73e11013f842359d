/*
 * Shows a report filter dialog where the user picks a company and, depending on the window type, a
 * customer, an active/inactive filter or an exclude-inactive option, then runs the matching report
 * query when OK is clicked. The constructor stores the window type. Load reads the connection
 * settings, creates the report business objects, binds the company list with an "[All]" row and
 * arranges the controls for that type. Changing the company refills the customer list for types 1,
 * 5 and 6. The OK handler reads and partly rewrites the shared static state on MainReport,
 * publishes the chosen ids in static fields and sets DialogResult to OK only when the query
 * returned rows the user accepts.
 */
#region Namespaces

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Reports;

#endregion

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for SelectCompanyCustomer.
	/// </summary>
	public class SelectCompanyCustomer : Garrario.HelpDesk.MdiDialogBoxChildTemplate
	{
		private System.Windows.Forms.CheckBox chkExcludeInActiveCustomer;
        private Garrario.HelpDesk.UIControls.KSComboBox cboCompany;
        private Garrario.HelpDesk.UIControls.KSComboBox cboCustomer;
        private Garrario.HelpDesk.UIControls.KSLabel lblCustomer;
		private Garrario.HelpDesk.UIControls.KSLabel lblCompany;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;

		private Garrario.HelpDesk.UIControls.KSComboBox cboActive;
		private Garrario.HelpDesk.UIControls.KSLabel lblActiveInactive;
        
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// These are static, so they are shared by every instance and keep the last values chosen
		/// after the dialog is gone; the OK handler writes them.
		/// </summary>
		public static int intExcludeInActiveCustomer;
		public static long lngCompanyId;
		public static long lngCustomerId;
		

		/// <summary>
		/// Window mode passed to the constructor; Load uses it to pick the layout and the OK
		/// handler uses it to pick the query.
		/// </summary>
		int Type;
		/// <summary>
		/// Id of the selected company, set by the company selection handler except in type 4, where
		/// it keeps its default of 0; copied to lngCompanyId on OK.
		/// </summary>
		long lngCompany;		
		string strConnectionString;
		string strDbType;
		
		/// <summary>
		/// Company list bound to cboCompany; when it is not empty, Load inserts an "[All]" row with
		/// id 0 at index 0.
		/// </summary>
		DataTable dtCompany;
		/// <summary>
		/// Customers of the current company, rebound to cboCustomer on every company change.
		/// </summary>
		DataTable dtCustCompany;

		Garrario.HelpDeskBus.Reports.Assets objAssets;
		Garrario.HelpDeskBus.Reports.Issues objIssues;
		Garrario.HelpDeskBus.Reports.Products objProducts;
		MasterTable objMasterTable;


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

		/// <summary>
		/// cboCustomer and cboActive share the same location and tab index; Load hides whichever
		/// one the window type does not use.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance _Appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance _Appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance _Appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectCompanyCustomer));
			this.cboCompany = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.cboCustomer = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblCustomer = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblCompany = new Garrario.HelpDesk.UIControls.KSLabel();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.cboActive = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblActiveInactive = new Garrario.HelpDesk.UIControls.KSLabel();
			this.chkExcludeInActiveCustomer = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// cboCompany
			// 
            this.cboCompany.BackColor = System.Drawing.Color.White;
            this.cboCompany.DisplayMember = "Open";
            this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompany.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboCompany.Location = new System.Drawing.Point(104, 32);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(168, 22);
            this.cboCompany.TabIndex = 1;
            this.cboCompany.SelectedIndexChanged += new System.EventHandler(this.cboCompany_SelectedIndexChanged);
            // 
            // cboCustomer
            // 
            this.cboCustomer.BackColor = System.Drawing.Color.White;
            this.cboCustomer.DisplayMember = "Open";
            this.cboCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustomer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboCustomer.Location = new System.Drawing.Point(104, 72);
            this.cboCustomer.Name = "cboCustomer";
            this.cboCustomer.Size = new System.Drawing.Size(168, 22);
            this.cboCustomer.TabIndex = 2;
            // 
            // lblCustomer
            // 
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCustomer.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblCustomer.Location = new System.Drawing.Point(32, 75);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(64, 16);
            this.lblCustomer.TabIndex = 6;
            this.lblCustomer.Text = "Customer";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCompany
            // 
            this.lblCompany.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCompany.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblCompany.Location = new System.Drawing.Point(32, 35);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(64, 16);
            this.lblCompany.TabIndex = 7;
            this.lblCompany.Text = "Company";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            _Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            _Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = _Appearance;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            _Appearance2.BackColor = System.Drawing.Color.White;
            _Appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            _Appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            _Appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
            this.btnCancel.HotTrackAppearance = _Appearance2;
            this.btnCancel.Location = new System.Drawing.Point(160, 128);
            this.btnCancel.Name = "btnCancel";
            _Appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            _Appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            _Appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            _Appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
            this.btnCancel.PressedAppearance = _Appearance3;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance1;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
            this.btnOK.HotTrackAppearance = appearance2;
            this.btnOK.Location = new System.Drawing.Point(56, 128);
            this.btnOK.Name = "btnOK";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
            this.btnOK.PressedAppearance = appearance3;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cboActive
            // 
            this.cboActive.BackColor = System.Drawing.Color.White;
            this.cboActive.DisplayMember = "Open";
            this.cboActive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActive.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboActive.Items.AddRange(new object[] {
            "All",
            "Active",
            "Inactive"});
            this.cboActive.Location = new System.Drawing.Point(104, 72);
            this.cboActive.Name = "cboActive";
            this.cboActive.Size = new System.Drawing.Size(168, 22);
            this.cboActive.TabIndex = 2;
            // 
            // lblActiveInactive
            // 
            this.lblActiveInactive.BackColor = System.Drawing.Color.Transparent;
            this.lblActiveInactive.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblActiveInactive.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblActiveInactive.Location = new System.Drawing.Point(8, 75);
            this.lblActiveInactive.Name = "lblActiveInactive";
            this.lblActiveInactive.Size = new System.Drawing.Size(88, 16);
            this.lblActiveInactive.TabIndex = 11;
            this.lblActiveInactive.Text = "Active/Inactive";
            this.lblActiveInactive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkExcludeInActiveCustomer
            // 
            this.chkExcludeInActiveCustomer.AutoSize = true;
            this.chkExcludeInActiveCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExcludeInActiveCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkExcludeInActiveCustomer.Location = new System.Drawing.Point(104, 105);
            this.chkExcludeInActiveCustomer.Name = "chkExcludeInActiveCustomer";
            this.chkExcludeInActiveCustomer.Size = new System.Drawing.Size(177, 17);
            this.chkExcludeInActiveCustomer.TabIndex = 12;
            this.chkExcludeInActiveCustomer.Text = "Exclude Inactive Customer";
            this.chkExcludeInActiveCustomer.UseVisualStyleBackColor = true;
            // 
            // SelectCompanyCustomer
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 176);
            this.Controls.Add(this.chkExcludeInActiveCustomer);
            this.Controls.Add(this.cboActive);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.cboCustomer);
            this.Controls.Add(this.cboCompany);
            this.Controls.Add(this.lblActiveInactive);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectCompanyCustomer";
            this.Text = "";
            this.Load += new System.EventHandler(this.SelectCompanyCustomer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#region Public Methods

		public SelectCompanyCustomer(int WindowType)
		{
			InitializeComponent();
			Type = WindowType;
		}

		public override void CancelForm()
		{
			base.CancelForm();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Replaces the designer captions with texts looked up by key; an exception stops the
		/// remaining assignments, so the labels after the failing one keep their designer text.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			try
			{
				this.lblCompany.Text = GetDBLabelText("COMPANY");
				this.lblCustomer.Text = GetDBLabelText("CUSTOMER");
				this.lblActiveInactive.Text = GetDBLabelText("ACTIVEINACTIVE");
				this.btnOK.Text = GetDBLabelText("BTN_OK");
				this.btnCancel.Text = GetDBLabelText("BTN_CANCEL");

			}
			catch(Exception ex)
			{
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "SelectCompanyCustomer", "LoadTextFromResourceFiles");
			}
		}

		#endregion

		#region Event Methods

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			CancelForm();
		}

		/// <summary>
		/// Which query runs depends on both Type and MainReport.SelectedNodeKey; a combination with
		/// no matching branch, type 4 included, leaves dtResults null.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				DataTable dtResults = null;
                DateParser dtParser = new DateParser();

				// Starts from the selected company; some branches below override the company or
				// customer id with 0 before querying.
				lngCompanyId = lngCompany;
				if(Type == 1)
				{
					// Convert.ToInt64 turns a null SelectedValue into 0, so an empty customer list
					// queries with customer 0.
					lngCustomerId = Convert.ToInt64(cboCustomer.SelectedValue);

					if (MainReport.SelectedNodeKey == "kyR59")
					{
						// This report ignores the company and queries by customer only.
						lngCompanyId = 0;
						dtResults = objAssets.GetAssetsForCompanyCustomer(lngCompanyId, lngCustomerId, MainReport.Inactive);
					}
					else if (MainReport.SelectedNodeKey == "kyR105")
					{
						// Rewrites the shared MainReport.QueryCombo, so the always-true condition
						// stays in place for later readers too.
						if (MainReport.QueryCombo == "All Data")
						{
							MainReport.QueryCombo = "(1=1)";
						}
						dtResults = objIssues.GetIssuesSummary(MainReport.QueryCombo, 
							MainReport.DateFilter, 
							MainReport.StartDate, 
							MainReport.EndDate,
							MainReport.Status,
							lngCompanyId,
							lngCustomerId);
					}
				}
				else if(Type == 3)
				{
					if (MainReport.SelectedNodeKey == "kyR58")
					{
						// This report ignores the customer and queries by company only.
						lngCustomerId = 0;
						dtResults = objAssets.GetAssetsForCompanyCustomer(lngCompanyId, lngCustomerId, MainReport.Inactive);
						
					}
					else if (MainReport.SelectedNodeKey == "kyR55")
					{
						lngCustomerId = Convert.ToInt64(cboCustomer.SelectedValue);
						dtResults = objProducts.GetProductsByCompanyCustomer(lngCompanyId, lngCustomerId, MainReport.Inactive);
					}
				}
				else if(Type == 2)
				{
					// Maps the combo position to the Inactive code: index 0 (All) gives 2, 1
					// (Active) gives 0 and 2 (Inactive) gives 1. With no selection the shared
					// value is left unchanged.
					if (cboActive.SelectedIndex == 0)
					{
						MainReport.Inactive = 2;
					}
					else if (cboActive.SelectedIndex == 1)
					{
						MainReport.Inactive = 0;
					}
					else if (cboActive.SelectedIndex == 2)
					{
						MainReport.Inactive = 1;
					}

					if (MainReport.SelectedNodeKey == "kyR48")
					{
						dtResults = objIssues.GetSupportContracts(lngCompanyId, MainReport.Inactive);
					}
					else if (MainReport.SelectedNodeKey == "kyR4")
					{
						// Start and end dates are converted by DateParser to numbers for the start
						// and end of the day, then passed as strings.
						dtResults = objIssues.GetIssuesByCustomer(MainReport.DateFilter,
							dtParser.GetNumberFromStartOfDate(MainReport.StartDate).ToString(),
							dtParser.GetNumberFromEndOfDate(MainReport.EndDate).ToString(), MainReport.Inactive, lngCompanyId);
					}
				}
				else if (Type == 5)
				{
					lngCustomerId = Convert.ToInt64(cboCustomer.SelectedValue);

					// The checkbox counts only while enabled; Load enables it only when
					// MainReport.Inactive is neither 0 nor 1. For example, with Inactive 2 and the
					// box ticked the flag becomes 0, and in every other case it is 1.
					if ((chkExcludeInActiveCustomer.Enabled) && (chkExcludeInActiveCustomer.Checked))
					{
						intExcludeInActiveCustomer = 0;
					}
					else
					{						
						intExcludeInActiveCustomer = 1;
					}
					dtResults = objMasterTable.GetCustomer(lngCompanyId, lngCustomerId, intExcludeInActiveCustomer, MainReport.Inactive);
				}
                else if (Type == 6)
                {
                    lngCustomerId = Convert.ToInt64(cboCustomer.SelectedValue);

                    if (MainReport.QueryCombo == "All Data")
                    {
                        MainReport.QueryCombo = "(1=1)";
                    }
                    dtResults = objIssues.GetIssuesSummary(MainReport.QueryCombo,
                        MainReport.DateFilter,
                        MainReport.StartDate,
                        MainReport.EndDate,
                        MainReport.Status,
                        lngCompanyId,
                        lngCustomerId);
                }

                dtParser = null;
				// With no result table, DialogResult keeps the None value set in Load.
				if (dtResults != null)
				{
					// The second test runs only when the row count reaches the threshold. For
					// example, with a threshold of 500, 120 rows are accepted at once, while 1200
					// rows show the count and are accepted only if the user chooses OK.
					if ((dtResults.Rows.Count < MainReport.reportWarnThreshold) || 
						(KSMessageBox(" ", 
						GetStaticLabelText("REPORTS"),
						GetDBLabelText("MSG_REPORT_WARNING_THRESHOLD1") + " " + dtResults.Rows.Count.ToString() + " " +
						GetDBLabelText("MSG_REPORT_WARNING_THRESHOLD2"),
						MessageBoxButtons.OKCancel, false) == DialogResult.OK))
					{						
						this.DialogResult = DialogResult.OK;
					}
				}

				// CancelForm runs whether or not the result was accepted; the caller tells the two
				// apart by DialogResult.
				CancelForm();
			}
			catch(Exception ex)
			{
                // On an exception the error is logged and shown, and DialogResult stays as it was.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "SelectCompanyCustomer", "btnOK_Click");
			}
		}
		
        /// <summary>
        /// Event handler to the SelectedIndexChanged event of cboCompany control
        /// </summary>
        /// <param name="sender">sender Object</param>
        /// <param name="e">event argument</param>
		private void cboCompany_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Type 4 never reads the company combo, so lngCompany is not updated for it.
				if (Type != 4)
				{
					lngCompany = Convert.ToInt64(this.cboCompany.SelectedValue);
				}
				
				if(Type == 3)
				{
					// Type 3 needs only a company, so any selection allows OK.
					this.btnOK.Enabled = true;
				}
				else if(Type == 1 || Type == 5 || Type == 6)
				{
					// A company id of 0, the "[All]" row, is passed through unchanged.
					dtCustCompany = objAssets.GetCustomerCompany(lngCompany);

					// With no customers, both OK and the customer combo are disabled, but the
					// empty table is still bound below so the old customer list is cleared.
					if(dtCustCompany.Rows.Count == 0)
					{
						this.btnOK.Enabled = false;
						this.cboCustomer.Enabled = false;
					}
					else
					{
						this.btnOK.Enabled = true;
						this.cboCustomer.Enabled = true;
						// Overwrites the second column of the first row, so the first entry in the
						// customer list reads "[All]".
						dtCustCompany.Rows[0][1] = "[All]";
						//After changing the Company combo on the overview template
						//the Customer combo has to be updated
					}

					// The members are set before DataSource so the new binding uses these columns
					// from the start.
					this.cboCustomer.ValueMember = "CM_CUSTOMER_ID";
					this.cboCustomer.DisplayMember = "CM_FULL_NAME";
					this.cboCustomer.DataSource = dtCustCompany;
				}
			}
			catch(Exception ex)
			{
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "SelectCompanyCustomer", "cboCompany_SelectedIndexChanged");
			}
		}
        private void SelectCompanyCustomer_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Keeps the result at None until the OK handler accepts a result.
                this.DialogResult = DialogResult.None;

                LoadTextFromResourceFiles();

                strConnectionString = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];
                strDbType = System.Configuration.ConfigurationManager.AppSettings["DbType"];

                // Created before cboCompany is bound, because binding can raise
                // SelectedIndexChanged, whose handler calls objAssets.
                objAssets = new Garrario.HelpDeskBus.Reports.Assets(strConnectionString, strDbType);
                objIssues = new Garrario.HelpDeskBus.Reports.Issues(strConnectionString, strDbType); 
                objProducts = new Garrario.HelpDeskBus.Reports.Products(strConnectionString, strDbType);
                objMasterTable = new MasterTable(strConnectionString, strDbType);
                
                // The company list is filtered by the same shared query, date and inactive
                // settings the report uses.
                dtCompany = objAssets.GetAllCompany(MainReport.QueryCombo,
                    MainReport.DateFilter,
                    MainReport.StartDate,
                    MainReport.EndDate,
                    MainReport.Inactive);
                
                this.cboCompany.ValueMember = "CO_COMPANY_ID";
                this.cboCompany.DisplayMember = "CO_COMPANY_NAME";
                this.cboCompany.DataSource = dtCompany;

                // The "[All]" row (id 0) is added only when at least one company exists; selecting
                // index 0 makes it the current company.
                if (dtCompany.Rows.Count > 0)
                {
                    DataRow dr = dtCompany.NewRow();
                    dr["CO_COMPANY_ID"] = 0;
                    dr["CO_COMPANY_NAME"] = "[All]";
                    dtCompany.Rows.InsertAt(dr, 0);
                    cboCompany.SelectedIndex = 0;
                }
                else //If the report doesnt have a company
                {
                    // With no companies there is nothing to report on, so OK stays disabled.
                    btnOK.Enabled = false;
                }

                if (Type == 1)
                {
                    // Types 1, 4, 5 and 6 shift the company and customer controls left from their
                    // designer positions.
                    lblCompany.Location = new Point(17, 35);
                    cboCompany.Location = new Point(89, 32);
                    lblCustomer.Location = new Point(17, 75);
                    cboCustomer.Location = new Point(89, 72);
                    chkExcludeInActiveCustomer.Visible = false;
                    cboActive.Visible = false;
                    lblActiveInactive.Visible = false;				

                    if(dtCompany.Rows.Count > 0)
                    {
                        // Only done when companies exist, since the customer list is filled
                        // through the company selection handler.
                        this.cboCustomer.SelectedIndex = 0;
                    }
                    this.Text = GetStaticLabelText("SELECTCOMPANYCUSTOMER");
                }
                else if(Type == 2)
                {
                    cboCustomer.Visible = false;
                    lblCustomer.Visible = false;
                    chkExcludeInActiveCustomer.Visible = false;

                    // Index 0 is "All", which the OK handler maps to Inactive 2.
                    cboActive.SelectedIndex = 0;
                    this.Text = GetStaticLabelText("SELECTCOMPANY");
                }
                else if(Type == 3)
                {
                    cboCompany.Visible = true;
                    lblCompany.Visible = true;
                    cboCustomer.Visible = false;
                    lblCustomer.Visible = false;
                    cboActive.Visible = false;
                    lblActiveInactive.Visible = false;
                    chkExcludeInActiveCustomer.Visible = false;

                    if(dtCompany.Rows.Count > 0)
                    {
                        cboCompany.SelectedIndex = 0;
                    }

                    // The same layout serves two reports; only the title differs by node key.
                    if (MainReport.SelectedNodeKey == "kyR58")
                    {
                        this.Text = GetStaticLabelText("SELECTCOMPANYONLY");
                    }
                    else
                    {
                        this.Text = GetStaticLabelText("SELECTCOMPANYCUSTOMER");
                    }
                }
                else if(Type == 4)
                {
                    lblCompany.Location = new Point(17, 35);
                    cboCompany.Location = new Point(89, 32);
                    lblCustomer.Location = new Point(17, 75);
                    cboCustomer.Location = new Point(89, 72);

                    // The customer controls are shown and then hidden again further down, so type
                    // 4 ends with only the company controls visible.
                    cboCustomer.Visible = true;
                    lblCustomer.Visible = true;
                    cboActive.Visible = false;
                    lblActiveInactive.Visible = false;
                    chkExcludeInActiveCustomer.Visible = false;
                    cboCustomer.Visible = false;
                    lblCustomer.Visible = false;
                    cboActive.Visible = false;
                    this.Text = GetStaticLabelText("SELECTCUSTOMER");
                }
                else if(Type == 5)
                {
                    lblCompany.Location = new Point(17, 35);
                    cboCompany.Location = new Point(89, 32);
                    lblCustomer.Location = new Point(17, 75);
                    cboCustomer.Location = new Point(89, 72);
                    chkExcludeInActiveCustomer.Location = new Point(89, 105);
                    chkExcludeInActiveCustomer.Visible = true;
                    cboActive.Visible = false;
                    lblActiveInactive.Visible = false;
                    if(dtCompany.Rows.Count > 0)
                    {
                        this.cboCustomer.SelectedIndex = 0;
                    }
                    this.Text = GetStaticLabelText("SELECTCOMPANYCUSTOMER");
                    // An Inactive value of 0 or 1 disables the checkbox, which makes the OK
                    // handler send 1 for the exclude flag.
                    if ((MainReport.Inactive == 0) || (MainReport.Inactive == 1))
                    {
                        chkExcludeInActiveCustomer.Enabled = false;
                    }
                    else
                    {
                        chkExcludeInActiveCustomer.Enabled = true;
                    }
                }
                else if (Type == 6)
                {
                    // Uses the same layout as type 1; its OK branch always runs the issues summary
                    // query.
                    lblCompany.Location = new Point(17, 35);
                    cboCompany.Location = new Point(89, 32);
                    lblCustomer.Location = new Point(17, 75);
                    cboCustomer.Location = new Point(89, 72);
                    chkExcludeInActiveCustomer.Visible = false;
                    cboActive.Visible = false;
                    lblActiveInactive.Visible = false;

                    if (dtCompany.Rows.Count > 0)
                    {
                        this.cboCustomer.SelectedIndex = 0;
                    }
                    this.Text = GetStaticLabelText("SELECTCOMPANYCUSTOMER");
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "SelectCompanyCustomer", "SelectCompanyCustomer_Load");
            }
        }
		#endregion
    }
}
