/*
 * Shows a grid of computers tied to one hardware item, software title, hotfix or product key, with
 * View, Print and Close buttons. A constructor stores the item's identifying values, and the
 * caller sets Origin before the form loads. On Load, the column table is filled, captions are
 * read, and GetWorkstationsByOrigin picks the query and grid caption for that Origin.
 * DisplayWorkstations then copies the reader into a DataTable bound to the grid, and
 * ShowHideButtons shows View only when WorkstationAction is "View". The View button or a
 * double-click on a grid column element opens the asset popup for the active row's AT_ASSET_ID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.CIDiscovery.Workstation
{
	/// <summary>
	/// MDI child form; the base template supplies the label lookups (GetStaticLabelText,
	/// GetDBLabelText), gstrFormName and CancelForm used below.
	/// </summary>
	public class ComputerList : MdiDialogBoxChildTemplate
	{
        /// <summary>
        /// Number of rows in arrTableInfo; stays 0 until InitializeValues runs, so every column
        /// loop does nothing before then.
        /// </summary>
        private int intTotalFields;
        private string strOrigin;
        /// <summary>
        /// Column table, one row per grid column: [0] the column name read from the data reader and
        /// used in the DataTable, [1] a numeric string passed on to FormatDataGrid, [2] a CLR type
        /// name resolved with Type.GetType.
        /// </summary>
        string[,] arrTableInfo = new string[7, 3];
        private Garrario.HelpDeskBus.WorkstationMisc.WksMiscDetails objWksMiscDetails;
        private Garrario.HelpDeskBus.Software.SoftwareManager objSwrManager;
        /// <summary>
        /// Turns the numeric AT_LAST_AUDIT values from the reader into DateTime values for the
        /// grid.
        /// </summary>
        private Garrario.Common.DateEngine.DateParser objDateParser = new Garrario.Common.DateEngine.DateParser();
        private string strHotFixName;
        private string strKBArticle;
        /// <summary>
        /// Chooses both the hotfix query's installed flag and which of the two hotfix captions is
        /// shown; only the hotfix constructor sets it, so it is false otherwise.
        /// </summary>
        private bool gbIsInstalled;
        private string strManufacturerName;
        private string strProductName;
        private string strProductVersion;
        private string strProductKey;
        private long lngHardwareId;
        private string strHardwareName;
        private long lngSoftwareID;
        private string strSoftwareName;

        /// <summary>
        /// Selects the branch taken in GetWorkstationsByOrigin; it is read only during Load, so it
        /// must be set before the form is shown.
        /// </summary>
        public string Origin
        {
            get
            {
                return strOrigin;
            }
            set
            {
                strOrigin = value;
            }
        }

        /// <summary>
        /// Grid element under the pointer at the last mouse-up, recorded by dgWorkstations_MouseUp
        /// and cleared after each double-click.
        /// </summary>
        private Infragistics.Win.UIElement UIElement;
        private string strWorkstationAction;

        /// <summary>
        /// "View" makes the View button visible; the data-loading branches set it during Load,
        /// overwriting any value the caller gave for those origins.
        /// </summary>
        public string WorkstationAction
        {
            get
            {
                return strWorkstationAction;
            }
            set
            {
                strWorkstationAction = value;
            }
        }

        public ComputerList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each constructor fills only the fields its Origin branch reads; the rest keep their
        /// defaults (null strings, 0 ids, false flag).
        /// </summary>
        public ComputerList(string HotFixName, string KBArticle, bool IsInstalled)
        {
            InitializeComponent();
            strHotFixName = HotFixName;
            strKBArticle = KBArticle;
            this.gbIsInstalled = IsInstalled;
        }

        public ComputerList(string Manufacturer, string ProductName, string ProductVersion, string ProductKey, bool IsInstalled)
        {
            InitializeComponent();
            strManufacturerName = Manufacturer;
            strProductName = ProductName;
            strProductVersion = ProductVersion;
            strProductKey = ProductKey;
        }

        public ComputerList(long HardwareId, string HardwareName)
        {
            this.InitializeComponent();
            lngHardwareId = HardwareId;
            strHardwareName = HardwareName;
        }

        public ComputerList(long SoftwareID, string SoftwareName, string strType)
        {
            this.InitializeComponent();
            lngSoftwareID = SoftwareID;
            strSoftwareName = SoftwareName;
        }

		#region " Event Procedures "

		/// <summary>
		/// Order matters: InitializeValues must run before DisplayWorkstations builds columns, and
		/// DisplayWorkstations must run before ShowHideButtons because it is where
		/// WorkstationAction gets set.
		/// </summary>
		private void WorkstationList_Load(System.Object sender, System.EventArgs e)
		{
            InitializeValues();
            this.LoadTextFromResourceFiles();
            this.DisplayWorkstations();
            this.ShowHideButtons();
        }

		#endregion

		#region " Custom Procedures "
		private void InitializeValues()
		{
            //Details dictionary for display. 
            arrTableInfo[0, 0] = "AT_ASSET_ID";
            arrTableInfo[0, 1] = "0";
            arrTableInfo[0, 2] = "System.Int32";
            arrTableInfo[1, 0] = "WAD_COMPUTER_NAME";
            arrTableInfo[1, 1] = "100";
            arrTableInfo[1, 2] = "System.String";
            arrTableInfo[2, 0] = "WAD_OWNER";
            arrTableInfo[2, 1] = "100";
            arrTableInfo[2, 2] = "System.String";
            arrTableInfo[3, 0] = "CO_COMPANY_NAME";
            arrTableInfo[3, 1] = "100";
            arrTableInfo[3, 2] = "System.String";
            arrTableInfo[4, 0] = "CM_FULL_NAME";
            arrTableInfo[4, 1] = "100";
            arrTableInfo[4, 2] = "System.String";
            arrTableInfo[5, 0] = "WAD_OS";
            arrTableInfo[5, 1] = "100";
            arrTableInfo[5, 2] = "System.String";
            arrTableInfo[6, 0] = "AT_LAST_AUDIT";
            arrTableInfo[6, 1] = "100";
            arrTableInfo[6, 2] = "System.DateTime";
            // GetUpperBound(0) is the last row index, 6 here, so intTotalFields becomes 6 + 1 = 7.
            intTotalFields = arrTableInfo.GetUpperBound(0) + 1;
		}

		private void LoadTextFromResourceFiles()
		{
			//Set form captions and button names
			this.Text = base.GetStaticLabelText("FORM_CAPTION");
			this.btnClose.Text = base.GetDBLabelText("BTN_CLOSE");
			this.btnPrint.Text = base.GetDBLabelText("BTN_PRINT");
			this.btnView.Text = base.GetDBLabelText("BTN_VIEW");
		}

        private void DisplayWorkstations()
        {
            try
            {
                int intRowCount = 0;
                DataTable dt = new DataTable();

                //Header row
                for (int j = 0; j < intTotalFields; j++)
                {
                    // Type.GetType resolves names such as "System.Int32" and "System.DateTime", so
                    // each DataTable column is typed to match its arrTableInfo entry.
                    dt.Columns.Add(arrTableInfo[j, 0], System.Type.GetType(arrTableInfo[j, 2]));
                }

                //Adding data rows
                IDataReader drWorkstations = default(IDataReader);
                // Runs the query for the current Origin and also sets the grid caption and
                // WorkstationAction as side effects.
                GetWorkstationsByOrigin(out drWorkstations);
                while (drWorkstations.Read())
                {
                    intRowCount += 1;
                    DataRow dRow = dt.NewRow();
                    for (int i = 0; i < intTotalFields; i++)
                    {
                        // DateTime columns hold a number in the reader; it is parsed from its
                        // string form to long and converted, while DBNull values skip the parse
                        // and go through the else branch unchanged.
                        if (arrTableInfo[i, 2] == "System.DateTime" && drWorkstations[arrTableInfo[i, 0]] != DBNull.Value)
                        {
                            dRow[arrTableInfo[i, 0]] = objDateParser.GetDateFromNumber(long.Parse(drWorkstations[arrTableInfo[i, 0]].ToString()));
                        }
                        else
                        {
                            dRow[arrTableInfo[i, 0]] = drWorkstations[arrTableInfo[i, 0]];
                        }
                    }
                    dt.Rows.Add(dRow);
                }
                //Dispose
                drWorkstations.Close();
                drWorkstations = null;

                //Bind Grid
                dgWorkstations.DataSource = dt;
                // Setting DataSource above raises InitializeLayout, which relabels the headers;
                // FormatDataGrid then gets the same column table for its own formatting.
                dgWorkstations.FormatDataGrid(arrTableInfo, gstrFormName);
            }
            catch (Exception ex)
            {
                // Any failure while building or binding, including a reader that cannot be read,
                // is logged and shown in a message box, and the grid is left unbound.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationList", "DisplayWorkstations");
            }
        }

        private void GetWorkstationsByOrigin(out IDataReader drWorkstations)
        {
            IDataReader drTemp = null;
            Garrario.HelpDeskBus.Hardware.HardwareDetails objHwrDetails;

            switch (Origin)
            {
                // These origins fetch nothing here, so the reader stays null and the caption and
                // WorkstationAction are left as they were.
                case "ChangeTracking":
                case "SystemTemplates":
                case "WorkstationList":
                case "WorkstationSearch":
                case "WorkstationQuery":
                    break;
                case "HardwareMaster":
                    WorkstationAction = "View";
                    objHwrDetails = new Garrario.HelpDeskBus.Hardware.HardwareDetails();
                    drTemp = objHwrDetails.GetWorkstationList(lngHardwareId.ToString(), "");
                    this.lblGridCaption.Text = this.GetStaticLabelText("GRID_CAPTION_HARDWARE_INSTALLED");
                    // The caption text carries the marker "xxxxxYYYYY", which is swapped for the
                    // item name; with a name of "Disk A" the designer text reads "Computers where
                    // Hotfix 'Disk A' is installed.".
                    this.lblGridCaption.Text = this.lblGridCaption.Text.Replace("xxxxxYYYYY", this.strHardwareName);
                    break;
                case "Hotfix":
                    WorkstationAction = "View";
                    objWksMiscDetails = new Garrario.HelpDeskBus.WorkstationMisc.WksMiscDetails();
                    drTemp = objWksMiscDetails.GetHotfixWorkstations(strHotFixName, strKBArticle, gbIsInstalled);
                    // The same flag passed to the query picks the matching caption, so the grid
                    // and its heading always describe the same set.
                    if (gbIsInstalled)
                    {
                        this.lblGridCaption.Text = this.GetStaticLabelText("GRID_CAPTION_HOTFIX_INSTALLED");
                    }
                    else
                    {
                        this.lblGridCaption.Text = this.GetStaticLabelText("GRID_CAPTION_HOTFIX_NOT_INSTALLED");
                    }
                    this.lblGridCaption.Text = this.lblGridCaption.Text.Replace("xxxxxYYYYY", this.strHotFixName);
                    break;
                case "ProductKeys":
                    WorkstationAction = "View";
                    objWksMiscDetails = new Garrario.HelpDeskBus.WorkstationMisc.WksMiscDetails();
                    drTemp = objWksMiscDetails.GetProductKeyWorkstations(strManufacturerName, strProductName, strProductVersion, strProductKey);
                    this.lblGridCaption.Text = this.GetStaticLabelText("GRID_CAPTION_PRODUCTKEY_INSTALLED");
                    this.lblGridCaption.Text = this.lblGridCaption.Text.Replace("xxxxxYYYYY", this.strProductName);
                    break;
                case "SoftwareMaster":
                    objSwrManager = new Garrario.HelpDeskBus.Software.SoftwareManager();
                    this.WorkstationAction = "View";
                    drTemp = objSwrManager.SearchWorkstationBySoftwareID(lngSoftwareID);
                    this.lblGridCaption.Text = this.GetStaticLabelText("GRID_CAPTION_SOFTWARE_INSTALLED");
                    this.lblGridCaption.Text = this.lblGridCaption.Text.Replace("xxxxxYYYYY", this.strSoftwareName);
                    break;
            }

            drWorkstations = drTemp;
        }
        
        private void ShowHideButtons()
        {
            // Any value other than exactly "View", including null, hides the button.
            if (this.WorkstationAction == "View")
            {
                this.btnView.Visible = true;
            }
            else
            {
                this.btnView.Visible = false;
            }
        }

		private void LaunchWorkstationView()
		{
			try
			{
				// Nothing opens unless at least one row is selected; the asset id is then read
				// from the active row, not from the selection.
				if (dgWorkstations.Selected.Rows.Count > 0)
				{
					System.Int64 lngSelectedRow = Convert.ToInt64(dgWorkstations.Rows[dgWorkstations.ActiveRow.Index].Cells["AT_ASSET_ID"].Value);
                    Assets.frmAssetPopup objWksPopup = new Assets.frmAssetPopup();
					// Sharing this form's MdiParent opens the popup as a sibling MDI child; Show
					// returns at once, so several popups can be open.
					objWksPopup.MdiParent = this.MdiParent;
                    objWksPopup.AssetID = lngSelectedRow;
					objWksPopup.Show();
				}
			}
			catch (Exception)
			{
			}
		}

		private void PrintWorkstationList()
		{
			System.Drawing.Printing.PrintDocument pDoc = new System.Drawing.Printing.PrintDocument();
			System.Windows.Forms.PrintDialog pDialog = new System.Windows.Forms.PrintDialog();

            try
            {
                // The extended print dialog is requested; printing happens only when the user
                // confirms with OK.
                pDialog.UseEXDialog = true;
                pDialog.Document = pDoc;

                System.Windows.Forms.DialogResult result = pDialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // Passing the PrintDocument set up by the dialog makes the grid print with the
                    // printer and settings the user chose.
                    this.dgWorkstations.Print(null, pDoc);
                }
			}
            catch (Exception ex)
            {
                // Print failures are logged and shown in a message box. Failures in opening the
                // asset are caught with no message.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationList", "PrintWorkstationList");
            }
        }

        #region " Dispose "
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not on finalization;
            // the base class is always called.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #endregion

        #region " Windows Form Designer generated code "

        private System.ComponentModel.IContainer components;
  
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Garrario.HelpDesk.CIDiscovery.Workstation.ComputerList));
            this.dgWorkstations = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.panelButtons = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnPrint = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnView = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblGridCaption = new Garrario.HelpDesk.UIControls.KSLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgWorkstations)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgWorkstations
            // 
            this.dgWorkstations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgWorkstations.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgWorkstations.GridLayoutName = "";
            this.dgWorkstations.Location = new System.Drawing.Point(12, 37);
            this.dgWorkstations.Name = "dgWorkstations";
            this.dgWorkstations.Size = new System.Drawing.Size(660, 352);
            this.dgWorkstations.strLayoutName = "";
            this.dgWorkstations.TabIndex = 1;
            this.dgWorkstations.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgWorkstations_MouseUp);
            this.dgWorkstations.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgWorkstations_InitializeLayout);
            this.dgWorkstations.DoubleClick += new System.EventHandler(this.dgWorkstations_DoubleClick);
            // 
            // panelButtons
            // 
            this.panelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelButtons.Controls.Add(this.btnPrint);
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelButtons.Controls.Add(this.btnView);
            this.panelButtons.Location = new System.Drawing.Point(12, 396);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(660, 43);
            this.panelButtons.TabIndex = 2;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Appearance = appearance1;
            this.btnPrint.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPToolbarButton;
            this.btnPrint.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnPrint.HotTrackAppearance = appearance2;
            this.btnPrint.Location = new System.Drawing.Point(500, 14);
            this.btnPrint.Name = "btnPrint";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnPrint.PressedAppearance = appearance3;
            this.btnPrint.ShowOutline = false;
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance = appearance4;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPToolbarButton;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.HotTrackAppearance = appearance5;
            this.btnClose.Location = new System.Drawing.Point(581, 14);
            this.btnClose.Name = "btnClose";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.PressedAppearance = appearance6;
            this.btnClose.ShowOutline = false;
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnView.Appearance = appearance7;
            this.btnView.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPToolbarButton;
            this.btnView.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnView.HotTrackAppearance = appearance8;
            this.btnView.Location = new System.Drawing.Point(419, 14);
            this.btnView.Name = "btnView";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnView.PressedAppearance = appearance9;
            this.btnView.ShowOutline = false;
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "View";
            this.btnView.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnView.Visible = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // lblGridCaption
            // 
            this.lblGridCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblGridCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblGridCaption.Location = new System.Drawing.Point(13, 0);
            this.lblGridCaption.Name = "lblGridCaption";
            this.lblGridCaption.Size = new System.Drawing.Size(712, 34);
            this.lblGridCaption.TabIndex = 3;
            this.lblGridCaption.Text = "Computers where Hotfix \'xxxxxYYYYY\' is installed.";
            this.lblGridCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ComputerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(684, 451);
            this.Controls.Add(this.lblGridCaption);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.dgWorkstations);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 478);
            this.Name = "ComputerList";
            this.Text = "Computer List";
            this.Load += new System.EventHandler(this.WorkstationList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgWorkstations)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		internal Garrario.HelpDesk.UIControls.KSDataGrid dgWorkstations;
		internal Garrario.HelpDesk.UIControls.KSPanel panelButtons;
		internal Garrario.HelpDesk.UIControls.KSButton btnClose;
		internal Garrario.HelpDesk.UIControls.KSButton btnView;
		internal Garrario.HelpDesk.UIControls.KSLabel lblGridCaption;
		internal Garrario.HelpDesk.UIControls.KSButton btnPrint;
		#endregion

		#region " Event Procedures "

		/// <summary>
		/// CancelButton is set to this button in InitializeComponent, so the Escape key also runs
		/// this handler.
		/// </summary>
		private void btnClose_Click(System.Object sender, System.EventArgs e)
		{
			this.CancelForm();
		}		

		private void btnView_Click(System.Object sender, System.EventArgs e)
		{
			this.LaunchWorkstationView();
		}

		private void dgWorkstations_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				// Only when the element under the last mouse-up resolves to a grid column context
				// does the double-click open the asset; other spots, such as empty grid area, are
				// ignored.
				if ((this.UIElement != null) && (this.UIElement.GetContext().GetType().FullName == "Infragistics.Win.UltraWinGrid.UltraGridColumn"))
				{
					this.LaunchWorkstationView();                    
				}
                // Cleared so that a later double-click cannot reuse an element recorded by an
                // earlier mouse-up.
                this.UIElement = null;
			}
			catch (Exception)
			{
			}
		}

		private void dgWorkstations_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// MouseUp comes before DoubleClick, so this stores the element that the double-click
			// handler then checks.
			this.UIElement = dgWorkstations.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
		}

		private void btnPrint_Click(System.Object sender, System.EventArgs e)
		{
			this.PrintWorkstationList();
		}

		#endregion

		#region " Grid Events "

		private void dgWorkstations_InitializeLayout(System.Object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
            for(int i=0;i<intTotalFields;i++)
            {
                // Each header caption is looked up by its column name, so a renamed column needs a
                // matching label entry.
                dgWorkstations.DisplayLayout.Bands[0].Columns[arrTableInfo[i, 0]].Header.Caption = 
                                                         GetDBLabelText(arrTableInfo[i, 0]);
            }
            // "g" is the general short date and short time pattern of the current culture, giving
            // audit dates a date and time without seconds.
            e.Layout.Bands[0].Columns["AT_LAST_AUDIT"].Format = "g";

		}

		#endregion
	}
}
