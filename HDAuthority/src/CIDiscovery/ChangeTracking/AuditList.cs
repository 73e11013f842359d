/*
 * Shows a workstation's audits in a checkbox grid, lets the user check at most two, and opens a
 * comparison of the two checked audits. OnLoad asks WSAudits for the audits of assetID and copies
 * them into a new two-column table, turning each stored numeric date into a DateTime.
 * dgAudit_CellChange keeps auditDate1, auditDate2, auditCount and the two value labels in step as
 * boxes are checked or cleared, and enables OK only at a count of two. btnOK_Click passes the
 * smaller date first to a new ChangeTrackingResults form opened under the same MDI parent.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Garrario.Common.DateEngine;
using Garrario.HelpDesk.CIDiscovery.Common;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ChangeTracking;


namespace Garrario.HelpDesk.CIDiscovery.ChangeTracking
{
	/// <summary>
	/// Lists the audits of a workstation and lets the user select two of them to compare.
	/// </summary>
    public class AuditList : ChangeTrackingBase
    {
        //***********************
		//Declare form variables
		//***********************
		int			auditCount;
		/// <summary>
		/// Numeric date of the first selected audit, with 0 meaning none is selected. When both are
		/// set, dgAudit_CellChange keeps this one the smaller.
		/// </summary>
		long		auditDate1;
		/// <summary>
		/// Numeric date of the second selected audit, with 0 meaning none is selected.
		/// </summary>
		long		auditDate2;
		/// <summary>
		/// Workstation whose audits are listed and compared. It is set only by the parameterised
		/// constructor and stays 0 with the parameterless one.
		/// </summary>
		long		assetID;
		/// <summary>
		/// Set in LoadTextFromResourceFiles and put in front of the date text in both selection
		/// labels.
		/// </summary>
		string      auditHeading;

		/// <summary>
		/// Converts audit dates both ways: numbers to dates for the grid, and grid text back to
		/// numbers for matching selections.
		/// </summary>
		DateParser	objDateParser;
        
        #region Windows Form Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private KSButton btnClose;
		private KSButton btnOK; 
		private KSLabel lblAuditMsg;
		private KSGroupBox grpAudit;
		private KSPanel pnlSelectedAudit;
		private KSLabel lblAudit2Value;
		private KSLabel lblAudit2;
		/// <summary>
		/// Shows auditHeading plus the date text of auditDate1. lblAudit2Value does the same for
		/// auditDate2, and both are shifted whenever the dates are.
		/// </summary>
		private KSLabel lblAudit1Value;
		private KSLabel lblAudit1;
		/// <summary>
		/// Bound in OnLoad to the WS_Select and WAD_AUDIT_DATE table.
		/// </summary>
		private KSDataGrid dgAudit;
        #endregion

		/// <summary>
		/// constructor
		/// </summary>
		public AuditList()		
		{			
			InitializeComponent();

			auditCount = 0;
			auditDate1 = 0;
			auditDate2 = 0;
			assetID = 0;
            auditHeading = "";

			objDateParser = new DateParser();
		}// end constructor

		/// <summary>
		/// Constructor with parmeter to viewworkstation list to this form
		/// </summary>
		public AuditList(long ComputerID)	: this()
		{		
			//Pass on Computer ID to local var
			assetID = ComputerID;
		}// end constructor		


		/// <summary>
		/// Close the form.
		/// </summary>
		public override void CancelForm()
		{			
			//close the windows
			base.CancelForm();
		}// end CancelForm()

		#region OnLoad()
		/// <summary>
		/// fires after the form is created
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			//Load entries from DB
			LoadTextFromResourceFiles();

			//set runtime events
			FormEvents();

			//Load the audits of the workstation from DB
            WSAudits objWSAudits = new WSAudits();

            // A new table is built instead of binding the query result directly, so that every row
            // gets an unchecked WS_Select flag and a DateTime date column.
            DataTable dtAudits = new DataTable();
            dtAudits.Columns.Add("WS_Select", typeof(Boolean));
            dtAudits.Columns.Add("WAD_AUDIT_DATE", typeof(DateTime));

            DataTable dtWSAudits = objWSAudits.GetWorkstationsAudits(this.assetID);

            foreach (DataRow drWSAudit in dtWSAudits.Rows)
            {
                DataRow newRow = dtAudits.NewRow();

                newRow["WS_Select"] = false;

                // The stored value is converted to a number, changed to a date by
                // GetDateFromNumber, then converted to DateTime. A value that fails any of these
                // conversions throws out of OnLoad.
                newRow["WAD_AUDIT_DATE"] = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(drWSAudit["WAD_AUDIT_DATE"])));

                dtAudits.Rows.Add(newRow);
            }

            // Binding happens after FormEvents, so dgAudit_InitializeLayout is already attached
            // and its checkbox and caption settings apply to this binding.
            dgAudit.DataSource = dtAudits;
            dgAudit.DataBind();

			//Set the grid layout in the grid
			string[,] arrTableInfo = new string[2,3];
            // Each row of arrTableInfo gives a column key, a numeric string and a type name, and
            // FormatDataGrid uses them together with the form name.
            arrTableInfo[0, 0] = "WS_Select";
            arrTableInfo[0, 1] = "70";
            arrTableInfo[0, 2] = "System.Boolean";

			arrTableInfo[1,0] = "WAD_AUDIT_DATE";
			arrTableInfo[1,1] = "280";
			arrTableInfo[1,2] = "System.DateTime";

			dgAudit.FormatDataGrid(arrTableInfo, gstrFormName);

			//Disable the OK button until 2 audits are checked
			btnOK.Enabled = false;
		}// end OnLoad()
		#endregion

		#region FormEvents()
		/// <summary>
		/// this module controls all the form active events.
		/// </summary>		
		private void FormEvents()
		{
			//fires when the button is clicked.
			this.btnClose.Click	+= new System.EventHandler(this.btnClose_Click);
			// FormEvents is called once, from OnLoad. Calling it again would attach every handler
			// a second time, so each event would run twice.
			this.btnOK.Click	+= new System.EventHandler(this.btnOK_Click);

			//fires when the text/option is changed
			this.dgAudit.CellChange		+= new CellEventHandler(this.dgAudit_CellChange);

			//fires when the grid is loaded
			this.dgAudit.InitializeLayout	+= new InitializeLayoutEventHandler(this.dgAudit_InitializeLayout);
		}// end FormEvents()
		#endregion FormEvents()


		#region LoadTextFromResourceFiles()
		/// <summary>
		/// Load the texts in the form labels and captions
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			//Load the captions
			this.Text					= GetDBLabelText("AUDITLIST.CAPTION");
            // The trailing space keeps the heading apart from the date text it is joined to in the
            // selection labels.
            auditHeading = GetDBLabelText("AUDITLIST.AUDITASON") + " ";
			this.btnClose.Text			= GetDBLabelText("BTN_CLOSE");
			this.btnOK.Text				= GetDBLabelText("BTN_SELECT");
			this.grpAudit.Text          = GetDBLabelText("AUDITLIST.AUDITWS");
			this.lblAudit1.Text         = GetDBLabelText("AUDITLIST.AUDIT1");
			this.lblAudit2.Text         = GetDBLabelText("AUDITLIST.AUDIT2");
            this.lblAuditMsg.Text       = GetDBLabelText("AUDITLIST.AUDITMSG");
		}// end LoadTextFromResourceFiles()
		#endregion LoadTextFromResourceFiles()


		#region Control Events
		//***********************************************************
		//Procedure:	btnClose_Click()
		//Purpose:		Execute, when user click close button
		//Parameters:	
		//Returns:		
		//Notes:		
		//***********************************************************
		/// <summary>
		/// closes the form when the cancel button is clicked.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClose_Click(object sender, EventArgs e)
		{
			CancelForm();
		}// end btnClose_Click()


		/// <summary>
		/// opens the change tracking results for the two selected audits
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOK_Click(object sender, EventArgs e)
		{
            // Copies are taken so the two fields are left as they are while the smaller date is
            // put first. For example, auditDate1 20 and auditDate2 10 are passed as 10 then 20.
            long     lngDateCheck1 = auditDate1;
            long     lngDateCheck2 = auditDate2;

            if (lngDateCheck1 > lngDateCheck2)
            {
                lngDateCheck1 = auditDate2;
                lngDateCheck2 = auditDate1;
            }

            ChangeTrackingResults objChangeTrackingResults = new ChangeTrackingResults(this.assetID, 
                                                                                       lngDateCheck1, 
                                                                                       lngDateCheck2);

            // Opens the results as a sibling MDI child, so this list stays open. Each click opens
            // another results form.
            objChangeTrackingResults.MdiParent = this.MdiParent;

            objChangeTrackingResults.Show();
		}// end btnOK_Click()

		
		/// <summary>
		/// Fires when user makes any change to the audits list grid, checks to selects the record
		/// </summary>
		private void dgAudit_CellChange(object sender, CellEventArgs e)
		{
			// Only cells in rows with a non-negative index change the selection. The OK button
			// state is still recomputed afterwards.
			if (-1 < e.Cell.Row.Index)
			{
                if ("WS_Select" == e.Cell.Column.Key)
				{
					// The date cell's text is turned back into the numeric form so it can be
					// matched against auditDate1 and auditDate2.
					string strDate = e.Cell.Row.Cells["WAD_AUDIT_DATE"].Value.ToString();
					long auditDate = objDateParser.GetNumberFromDate(strDate);

                    //Prepare audit selection
                    if (!Convert.ToBoolean(e.Cell.EditorResolved.Value))
                    {
                        // Clearing a box lowers the count. If the cleared date was the first, the
                        // second moves up: with 10 and 20 selected, clearing 10 leaves auditDate1
                        // at 20 and auditDate2 at 0.
                        auditCount--;
                        if (auditDate == auditDate1)
                        {
                            auditDate1 = auditDate2;
                            auditDate2 = 0;
                            
                            lblAudit1Value.Text = lblAudit2Value.Text;
                            lblAudit2Value.Text = "";
                        }
                        else if (auditDate == auditDate2)
                        {
                            auditDate2 = 0;
                            
                            lblAudit2Value.Text = "";
                        }
                    }
                    else if (auditCount != 2)
                    {
                        // This branch is reached only while fewer than two audits are selected. A
                        // third check instead shows MSG_AUDIT_SELECT and clears the box again.
                        auditCount++;
                        if (auditDate1 == 0)
                        {
						    auditDate1 = auditDate;
                            lblAudit1Value.Text = auditHeading + strDate;
                        }
                        else if (auditDate1 > auditDate)
                        {
                            // A new date smaller than the first pushes the first into slot two.
                            // For example, with 20 selected, checking 10 gives auditDate1 10 and
                            // auditDate2 20, and the labels swap the same way.
                            auditDate2 = auditDate1;
                            auditDate1 = auditDate;

                            lblAudit2Value.Text = lblAudit1Value.Text;
                            lblAudit1Value.Text = auditHeading + strDate;

                        }
                        else
                        {
                            // The new date is not smaller than auditDate1, so it fills the second
                            // slot and the order is kept.
                            auditDate2 = auditDate;
                            
                            lblAudit2Value.Text = auditHeading + strDate;
                        }
                    }
                    else
                    {
                        //Display error
                        KSMessageBox("MSG_AUDIT_SELECT", this.Text, MessageBoxButtons.OK);

                        //Clear selection
                        e.Cell.Value = false;
                    }
				}
			}

            //Enable OK only when two audits are selected
            btnOK.Enabled = (auditCount == 2) ? true : false;
		}// end dgAudit_CellChange()


		/// <summary>
		/// Fires when the audits list grid is loaded
		/// </summary>
		private void dgAudit_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
            // Makes WS_Select a checkbox that enters edit mode on a single click. AllowUpdate on
            // the band lets the check changes be saved to the row.
            this.dgAudit.DisplayLayout.Bands[0].Columns["WS_Select"].Header.Caption = GetDBLabelText("WS_Select");
            this.dgAudit.DisplayLayout.Bands[0].Columns["WS_Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgAudit.DisplayLayout.Bands[0].Columns["WS_Select"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgAudit.DisplayLayout.Bands[0].Columns["WS_Select"].AutoEdit = true;
            this.dgAudit.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;

			this.dgAudit.DisplayLayout.Bands[0].Columns["WAD_AUDIT_DATE"].Header.Caption = GetDBLabelText("WAD_AUDIT_DATE");
			// The "g" format shows the date together with the time, so audits taken on the same
			// day can be told apart.
			this.dgAudit.DisplayLayout.Bands[0].Columns["WAD_AUDIT_DATE"].Format = "g";
            this.dgAudit.DisplayLayout.Bands[0].Columns["WAD_AUDIT_DATE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
        }// end dgAudit_InitializeLayout()
        #endregion Control Events

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, and the base
            // class is always called afterwards.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblAuditMsg = new Garrario.HelpDesk.UIControls.KSLabel();
            this.grpAudit = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.dgAudit = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.pnlSelectedAudit = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblAudit2Value = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblAudit2 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblAudit1Value = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblAudit1 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.grpAudit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAudit)).BeginInit();
            this.pnlSelectedAudit.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance = appearance1;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.HotTrackAppearance = appearance2;
            this.btnClose.Location = new System.Drawing.Point(513, 310);
            this.btnClose.Name = "btnClose";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.PressedAppearance = appearance3;
            this.btnClose.ShowOutline = false;
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "C";
            this.btnClose.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance4;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.HotTrackAppearance = appearance5;
            this.btnOK.Location = new System.Drawing.Point(432, 310);
            this.btnOK.Name = "btnOK";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.PressedAppearance = appearance6;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblAuditMsg
            // 
            this.lblAuditMsg.AutoSize = true;
            this.lblAuditMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblAuditMsg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuditMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblAuditMsg.Location = new System.Drawing.Point(12, 5);
            this.lblAuditMsg.Name = "lblAuditMsg";
            this.lblAuditMsg.Size = new System.Drawing.Size(233, 14);
            this.lblAuditMsg.TabIndex = 61;
            this.lblAuditMsg.Text = "Please select any two audits to compare.";
            // 
            // grpAudit
            // 
            this.grpAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAudit.Controls.Add(this.dgAudit);
            this.grpAudit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpAudit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpAudit.Location = new System.Drawing.Point(12, 23);
            this.grpAudit.Name = "grpAudit";
            this.grpAudit.Size = new System.Drawing.Size(576, 229);
            this.grpAudit.TabIndex = 62;
            this.grpAudit.TabStop = false;
            this.grpAudit.Text = "Audit for Workstation";
            // 
            // dgAudit
            // 
            this.dgAudit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgAudit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAudit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgAudit.GridLayoutName = "";
            this.dgAudit.Location = new System.Drawing.Point(3, 16);
            this.dgAudit.Name = "dgAudit";
            this.dgAudit.Size = new System.Drawing.Size(570, 210);
            this.dgAudit.strLayoutName = "";
            this.dgAudit.TabIndex = 1;
            // 
            // pnlSelectedAudit
            // 
            this.pnlSelectedAudit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSelectedAudit.Controls.Add(this.lblAudit2Value);
            this.pnlSelectedAudit.Controls.Add(this.lblAudit2);
            this.pnlSelectedAudit.Controls.Add(this.lblAudit1Value);
            this.pnlSelectedAudit.Controls.Add(this.lblAudit1);
            this.pnlSelectedAudit.Location = new System.Drawing.Point(12, 257);
            this.pnlSelectedAudit.Name = "pnlSelectedAudit";
            this.pnlSelectedAudit.Size = new System.Drawing.Size(576, 49);
            this.pnlSelectedAudit.TabIndex = 63;
            // 
            // lblAudit2Value
            // 
            this.lblAudit2Value.AutoSize = true;
            this.lblAudit2Value.BackColor = System.Drawing.Color.Transparent;
            this.lblAudit2Value.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudit2Value.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblAudit2Value.Location = new System.Drawing.Point(56, 28);
            this.lblAudit2Value.Name = "lblAudit2Value";
            this.lblAudit2Value.Size = new System.Drawing.Size(0, 14);
            this.lblAudit2Value.TabIndex = 36;
            // 
            // lblAudit2
            // 
            this.lblAudit2.BackColor = System.Drawing.Color.Transparent;
            this.lblAudit2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblAudit2.Location = new System.Drawing.Point(3, 28);
            this.lblAudit2.Name = "lblAudit2";
            this.lblAudit2.Size = new System.Drawing.Size(45, 14);
            this.lblAudit2.TabIndex = 35;
            this.lblAudit2.Text = "Audit 2";
            // 
            // lblAudit1Value
            // 
            this.lblAudit1Value.AutoSize = true;
            this.lblAudit1Value.BackColor = System.Drawing.Color.Transparent;
            this.lblAudit1Value.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudit1Value.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblAudit1Value.Location = new System.Drawing.Point(56, 4);
            this.lblAudit1Value.Name = "lblAudit1Value";
            this.lblAudit1Value.Size = new System.Drawing.Size(0, 14);
            this.lblAudit1Value.TabIndex = 34;
            // 
            // lblAudit1
            // 
            this.lblAudit1.BackColor = System.Drawing.Color.Transparent;
            this.lblAudit1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudit1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblAudit1.Location = new System.Drawing.Point(3, 4);
            this.lblAudit1.Name = "lblAudit1";
            this.lblAudit1.Size = new System.Drawing.Size(45, 14);
            this.lblAudit1.TabIndex = 33;
            this.lblAudit1.Text = "Audit 1";
            // 
            // AuditList
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(594, 336);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pnlSelectedAudit);
            this.Controls.Add(this.grpAudit);
            this.Controls.Add(this.lblAuditMsg);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(602, 370);
            this.Name = "AuditList";
            this.Text = "Change Tracking - Audit List";
            this.grpAudit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgAudit)).EndInit();
            this.pnlSelectedAudit.ResumeLayout(false);
            this.pnlSelectedAudit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }// end class AuditList
}// end namespace
