/*
 * Runs a modal picker for graph reports: the user either moves categories or users into a selected
 * list and gives a minimum percentage, or gives a Top X count. The constructor stores the window
 * type. Load opens an Issues object from the app settings, fills the available list with name
 * pairs, sets Type and the captions, and switches to Select mode. The move buttons and
 * double-clicks share SelectItems and DeselectItems. OK validates the input, writes the choice
 * into the shared MainReport settings, then calls GetRecordCount. GetRecordCount runs the query
 * picked by Type and MainReport.SelectedNodeKey and sets DialogResult to OK only when the row
 * count is under the warning threshold or the user confirms.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Configuration;
using System.Text.RegularExpressions;
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.Reports;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for SelectionWindowGraphReports.
	/// </summary>
	public class SelectionWindowForGraphReports : MdiDialogBoxChildTemplate
	{
		#region Members

		/// <summary>
		/// AcceptButton for the form, so pressing Enter runs the same validation as clicking OK.
		/// </summary>
		KSButton btnOK;
		/// <summary>
		/// CancelButton for the form, with a designer DialogResult of Cancel, so Escape also ends
		/// the dialog as cancelled.
		/// </summary>
		KSButton btnCancel;

        /// <summary>
        /// Set once by the constructor and read in Load. Load handles only 1 and 2; any other value
        /// leaves the lists empty and Type blank.
        /// </summary>
        int WindowType = 0; //1=Category, 2=User
        /// <summary>
        /// Derived from WindowType in Load. Messages, captions and queries all compare against it,
        /// so before Load or for an unknown type those branches do nothing.
        /// </summary>
        string Type = ""; //"Category" or "User"
        /// <summary>
        /// Created in Load from the connection settings and used only by GetRecordCount to run the
        /// count query.
        /// </summary>
        Garrario.HelpDeskBus.Reports.Issues objIssues;

	    #endregion

		private KSButton btnMultipleDeselect;
		private KSButton btnSingleDeselect;
		private KSButton btnMultipleSelect;
		private KSButton btnSingleSelect;
		/// <summary>
		/// Both list boxes hold KeyValuePair&lt;String, String&gt; items. The move loops and the OK
		/// loop cast every item to that type, so adding any other type would throw when items are
		/// moved.
		/// </summary>
		private KSListBox lstSelected;
		private KSListBox lstAvailable;
		/// <summary>
		/// This button and rdoTopX choose between the two modes. Their handlers enable one panel,
		/// disable the other and grey out the unused inputs.
		/// </summary>
		private KSRadioButton rdoSelect;
		/// <summary>
		/// Read only in Select mode. Load and the Top X switch reset it to "0", and OK accepts
		/// whole numbers from 0 to 100.
		/// </summary>
		private KSTextBox txtPercentage;
		private KSLabel ksLabel6;
		private KSRadioButton rdoTopX;
		private KSPanel panelSelect;
		private KSPanel panelTopX;
		private KSTextBox txtTopX;
		private KSLabel lblSelected;
		private KSLabel lblMinimum;
		private KSLabel lblTopX;
		private KSLabel lblAvailable;
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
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
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelectionWindowForGraphReports));
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnMultipleDeselect = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnSingleDeselect = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnMultipleSelect = new Garrario.HelpDesk.UIControls.KSButton();
            this.lstSelected = new Garrario.HelpDesk.UIControls.KSListBox();
            this.lstAvailable = new Garrario.HelpDesk.UIControls.KSListBox();
            this.btnSingleSelect = new Garrario.HelpDesk.UIControls.KSButton();
            this.rdoSelect = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.panelSelect = new Garrario.HelpDesk.UIControls.KSPanel();
            this.ksLabel6 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtPercentage = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblMinimum = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblSelected = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblAvailable = new Garrario.HelpDesk.UIControls.KSLabel();
            this.rdoTopX = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.panelTopX = new Garrario.HelpDesk.UIControls.KSPanel();
            this.txtTopX = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblTopX = new Garrario.HelpDesk.UIControls.KSLabel();
            this.panelSelect.SuspendLayout();
            this.panelTopX.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance1;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXP;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.HotTrackAppearance = appearance2;
            this.btnOK.HotTracking = true;
            this.btnOK.Location = new System.Drawing.Point(191, 440);
            this.btnOK.Name = "btnOK";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.PressedAppearance = appearance3;
            this.btnOK.ShowOutline = false;
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance4;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXP;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance5;
            this.btnCancel.HotTracking = true;
            this.btnCancel.Location = new System.Drawing.Point(295, 440);
            this.btnCancel.Name = "btnCancel";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance6;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnMultipleDeselect
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance7.BackColorDisabled = System.Drawing.Color.Gainsboro;
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnMultipleDeselect.Appearance = appearance7;
            this.btnMultipleDeselect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXP;
            this.btnMultipleDeselect.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnMultipleDeselect.HotTrackAppearance = appearance8;
            this.btnMultipleDeselect.HotTracking = true;
            this.btnMultipleDeselect.Location = new System.Drawing.Point(200, 184);
            this.btnMultipleDeselect.Name = "btnMultipleDeselect";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnMultipleDeselect.PressedAppearance = appearance9;
            this.btnMultipleDeselect.ShowOutline = false;
            this.btnMultipleDeselect.Size = new System.Drawing.Size(48, 23);
            this.btnMultipleDeselect.TabIndex = 6;
            this.btnMultipleDeselect.Text = "<<";
            this.btnMultipleDeselect.Click += new System.EventHandler(this.btnMultipleDeselect_Click);
            // 
            // btnSingleDeselect
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance10.BackColorDisabled = System.Drawing.Color.Gainsboro;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnSingleDeselect.Appearance = appearance10;
            this.btnSingleDeselect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXP;
            this.btnSingleDeselect.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSingleDeselect.HotTrackAppearance = appearance11;
            this.btnSingleDeselect.HotTracking = true;
            this.btnSingleDeselect.Location = new System.Drawing.Point(200, 144);
            this.btnSingleDeselect.Name = "btnSingleDeselect";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSingleDeselect.PressedAppearance = appearance12;
            this.btnSingleDeselect.ShowOutline = false;
            this.btnSingleDeselect.Size = new System.Drawing.Size(48, 23);
            this.btnSingleDeselect.TabIndex = 5;
            this.btnSingleDeselect.Text = "<";
            this.btnSingleDeselect.Click += new System.EventHandler(this.btnSingleDeselect_Click);
            // 
            // btnMultipleSelect
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance13.BackColorDisabled = System.Drawing.Color.Gainsboro;
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.btnMultipleSelect.Appearance = appearance13;
            this.btnMultipleSelect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXP;
            this.btnMultipleSelect.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnMultipleSelect.HotTrackAppearance = appearance14;
            this.btnMultipleSelect.HotTracking = true;
            this.btnMultipleSelect.Location = new System.Drawing.Point(200, 104);
            this.btnMultipleSelect.Name = "btnMultipleSelect";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnMultipleSelect.PressedAppearance = appearance15;
            this.btnMultipleSelect.ShowOutline = false;
            this.btnMultipleSelect.Size = new System.Drawing.Size(48, 23);
            this.btnMultipleSelect.TabIndex = 4;
            this.btnMultipleSelect.Text = ">>";
            this.btnMultipleSelect.Click += new System.EventHandler(this.btnMultipleSelect_Click);
            // 
            // lstSelected
            // 
            this.lstSelected.BackColor = System.Drawing.Color.White;
            this.lstSelected.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstSelected.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstSelected.ItemHeight = 14;
            this.lstSelected.Location = new System.Drawing.Point(264, 32);
            this.lstSelected.Name = "lstSelected";
            this.lstSelected.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstSelected.Size = new System.Drawing.Size(168, 198);
            this.lstSelected.TabIndex = 7;
            this.lstSelected.DoubleClick += new System.EventHandler(this.lstSelected_DoubleClick);
            // 
            // lstAvailable
            // 
            this.lstAvailable.BackColor = System.Drawing.Color.White;
            this.lstAvailable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstAvailable.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstAvailable.ItemHeight = 14;
            this.lstAvailable.Location = new System.Drawing.Point(14, 32);
            this.lstAvailable.Name = "lstAvailable";
            this.lstAvailable.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstAvailable.Size = new System.Drawing.Size(168, 198);
            this.lstAvailable.TabIndex = 2;
            this.lstAvailable.DoubleClick += new System.EventHandler(this.lstAvailable_DoubleClick);
            // 
            // btnSingleSelect
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance16.BackColorDisabled = System.Drawing.Color.Gainsboro;
            appearance16.BackColorDisabled2 = System.Drawing.Color.Gainsboro;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.btnSingleSelect.Appearance = appearance16;
            this.btnSingleSelect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXP;
            this.btnSingleSelect.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSingleSelect.HotTrackAppearance = appearance17;
            this.btnSingleSelect.HotTracking = true;
            this.btnSingleSelect.Location = new System.Drawing.Point(200, 64);
            this.btnSingleSelect.Name = "btnSingleSelect";
            appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSingleSelect.PressedAppearance = appearance18;
            this.btnSingleSelect.ShowOutline = false;
            this.btnSingleSelect.Size = new System.Drawing.Size(48, 23);
            this.btnSingleSelect.TabIndex = 3;
            this.btnSingleSelect.Text = ">";
            this.btnSingleSelect.Click += new System.EventHandler(this.btnSingleSelect_Click);
            // 
            // rdoSelect
            // 
            this.rdoSelect.BackColor = System.Drawing.Color.Transparent;
            this.rdoSelect.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoSelect.Location = new System.Drawing.Point(16, 8);
            this.rdoSelect.Name = "rdoSelect";
            this.rdoSelect.Size = new System.Drawing.Size(144, 24);
            this.rdoSelect.TabIndex = 0;
            this.rdoSelect.TabStop = true;
            this.rdoSelect.CheckedChanged += new System.EventHandler(this.rdoSelect_CheckedChanged);
            // 
            // panelSelect
            // 
            this.panelSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSelect.Controls.Add(this.ksLabel6);
            this.panelSelect.Controls.Add(this.txtPercentage);
            this.panelSelect.Controls.Add(this.lblMinimum);
            this.panelSelect.Controls.Add(this.lblSelected);
            this.panelSelect.Controls.Add(this.lblAvailable);
            this.panelSelect.Controls.Add(this.btnMultipleDeselect);
            this.panelSelect.Controls.Add(this.btnSingleDeselect);
            this.panelSelect.Controls.Add(this.btnMultipleSelect);
            this.panelSelect.Controls.Add(this.lstSelected);
            this.panelSelect.Controls.Add(this.lstAvailable);
            this.panelSelect.Controls.Add(this.btnSingleSelect);
            this.panelSelect.Location = new System.Drawing.Point(56, 32);
            this.panelSelect.Name = "panelSelect";
            this.panelSelect.Size = new System.Drawing.Size(448, 296);
            this.panelSelect.TabIndex = 1;
            // 
            // ksLabel6
            // 
            this.ksLabel6.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.ksLabel6.Location = new System.Drawing.Point(288, 256);
            this.ksLabel6.Name = "ksLabel6";
            this.ksLabel6.Size = new System.Drawing.Size(16, 16);
            this.ksLabel6.TabIndex = 45;
            this.ksLabel6.Text = "%";
            // 
            // txtPercentage
            // 
            this.txtPercentage.BackColor = System.Drawing.Color.White;
            this.txtPercentage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPercentage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercentage.Location = new System.Drawing.Point(224, 256);
            this.txtPercentage.MaxLength = 3;
            this.txtPercentage.Name = "txtPercentage";
            this.txtPercentage.Size = new System.Drawing.Size(56, 20);
            this.txtPercentage.TabIndex = 8;
            this.txtPercentage.Text = "";
            // 
            // lblMinimum
            // 
            this.lblMinimum.BackColor = System.Drawing.Color.Transparent;
            this.lblMinimum.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinimum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblMinimum.Location = new System.Drawing.Point(16, 248);
            this.lblMinimum.Name = "lblMinimum";
            this.lblMinimum.Size = new System.Drawing.Size(184, 32);
            this.lblMinimum.TabIndex = 43;
            this.lblMinimum.Text = "Specify the Minimum Percentage to Appear on the Report";
            // 
            // lblSelected
            // 
            this.lblSelected.BackColor = System.Drawing.Color.Transparent;
            this.lblSelected.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelected.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSelected.Location = new System.Drawing.Point(264, 8);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(168, 16);
            this.lblSelected.TabIndex = 42;
            // 
            // lblAvailable
            // 
            this.lblAvailable.BackColor = System.Drawing.Color.Transparent;
            this.lblAvailable.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblAvailable.Location = new System.Drawing.Point(16, 8);
            this.lblAvailable.Name = "lblAvailable";
            this.lblAvailable.Size = new System.Drawing.Size(160, 16);
            this.lblAvailable.TabIndex = 41;
            // 
            // rdoTopX
            // 
            this.rdoTopX.BackColor = System.Drawing.Color.Transparent;
            this.rdoTopX.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTopX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoTopX.Location = new System.Drawing.Point(16, 344);
            this.rdoTopX.Name = "rdoTopX";
            this.rdoTopX.Size = new System.Drawing.Size(144, 16);
            this.rdoTopX.TabIndex = 9;
            this.rdoTopX.TabStop = true;
            this.rdoTopX.Text = "Select Top X";
            this.rdoTopX.CheckedChanged += new System.EventHandler(this.rdoTopX_CheckedChanged);
            // 
            // panelTopX
            // 
            this.panelTopX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTopX.Controls.Add(this.txtTopX);
            this.panelTopX.Controls.Add(this.lblTopX);
            this.panelTopX.Location = new System.Drawing.Point(56, 368);
            this.panelTopX.Name = "panelTopX";
            this.panelTopX.Size = new System.Drawing.Size(448, 48);
            this.panelTopX.TabIndex = 10;
            // 
            // txtTopX
            // 
            this.txtTopX.BackColor = System.Drawing.Color.White;
            this.txtTopX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTopX.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTopX.Location = new System.Drawing.Point(176, 16);
            this.txtTopX.MaxLength = 4;
            this.txtTopX.Name = "txtTopX";
            this.txtTopX.Size = new System.Drawing.Size(56, 20);
            this.txtTopX.TabIndex = 11;
            this.txtTopX.Text = "";
            // 
            // lblTopX
            // 
            this.lblTopX.BackColor = System.Drawing.Color.Transparent;
            this.lblTopX.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblTopX.Location = new System.Drawing.Point(48, 19);
            this.lblTopX.Name = "lblTopX";
            this.lblTopX.Size = new System.Drawing.Size(120, 15);
            this.lblTopX.TabIndex = 0;
            this.lblTopX.Text = "Specify Top X Value";
            // 
            // SelectionWindowForGraphReports
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(560, 488);
            this.Controls.Add(this.rdoTopX);
            this.Controls.Add(this.panelTopX);
            this.Controls.Add(this.rdoSelect);
            this.Controls.Add(this.panelSelect);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectionWindowForGraphReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ".";
            this.Load += new System.EventHandler(this.SelectionWindowForGraphReports_Load);
            this.panelSelect.ResumeLayout(false);
            this.panelTopX.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        //typ: whether it is for Category or user
        public SelectionWindowForGraphReports(int type)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // The lists are not filled here; Load reads this value later, when the form is first
            // shown.
            this.WindowType = type;
		}

		/// <summary>
		/// Cancel the form 
		/// </summary>
		public override void CancelForm()
		{
			// Called by btnCancel_Click and at the end of GetRecordCount to end the dialog.
			// DialogResult is set before either call.
			base.CancelForm();
		}

        //Deselects the an item from the selected column
        private void DeselectItems(bool SelectedOnly)
        {
            // An empty selected list goes to the message branch. When the list has items but none
            // is highlighted and SelectedOnly is true, nothing moves and no message is shown.
            if (0 < lstSelected.Items.Count)
            {
                // The items are copied into a separate list first, so the list boxes are not
                // changed while their collections are being walked.
                List<object> rmItems = new List<object>();
                if (SelectedOnly)
                {
                    //selected occurrences only
                    foreach (System.Object SelectedItem in lstSelected.SelectedItems)
                    {
                        rmItems.Add(SelectedItem);
                    }
                }
                else
                {
                    //all
                    foreach (System.Object TheItem in lstSelected.Items)
                    {
                        rmItems.Add(TheItem);
                    }
                }

                //Perform removal of selected occurrences. 
                foreach (System.Collections.Generic.KeyValuePair<String, String> TheItem in rmItems)
                {
                    // Moved items are appended, not put back in their old place. If the available
                    // list is [A, C] and B is deselected, it becomes [A, C, B].
                    lstAvailable.Items.Add(TheItem);
                    // Remove matches by equality. Because Key and Value are both the name, two
                    // entries with the same name cannot be told apart, and the first equal one is
                    // removed.
                    lstSelected.Items.Remove(TheItem);
                }

                //AutoSelect for better usability.
                if (0 < lstSelected.Items.Count)
                {
                    // Highlighting the first remaining item lets a following single move or
                    // double-click act without the user clicking first.
                    lstSelected.SelectedItem = lstSelected.Items[0];
                }

                //AutoSelect for better usability.
                if (0 < lstAvailable.Items.Count)
                {
                    lstAvailable.SelectedItem = lstAvailable.Items[0];
                }
            }
            else
            {
                //If no items were selected, alert the user.
                if (Type == "Category" && !rdoTopX.Checked)
                {
                    // The message is suppressed in Top X mode, because rdoTopX_CheckedChanged
                    // calls this with an empty selected list as part of clearing it.
                    KSMessageBox("MSG_SELECTIONWINDOWFORGRAPHREPORTS_MESSAGE_NO_CATEGORY_TODESELECT", GetStaticLabelText("CATEGORYSELECTIONWINDOW"));
                }
                else if (Type == "User" && !rdoTopX.Checked)
                {
                    KSMessageBox("MSG_SELECTIONWINDOWFORGRAPHREPORTS_MESSAGE_NO_USER_TODESELECT", GetStaticLabelText("USERSELECTIONWINDOW"));
                }
            }
        }

        //Get the Issue Count for the criteria passed
        //After that determine whether to generate report or not 
        //according to the threshold value
        private void GetRecordCount()
        {
            // Turns the report's start and end dates into the numeric form the query methods take.
            // Each number is passed as a string.
            DateParser objDateparser = new DateParser();
            System.Data.DataTable dtCount = null;

            // Only the two Type strings set in Load are handled; any other value leaves dtCount
            // null and the dialog closes without OK.
            if (Type == "Category")
            {
                //Category
                if ("kyR26" == MainReport.SelectedNodeKey) // no || Category "Category Workload Analysis" 
                {
                    // The count reports use start-of-day and end-of-day numbers for the range and
                    // pass Status, while the average-length reports use the plain date numbers and
                    // no status. Keep each query paired with its own date conversion.
                    dtCount = objIssues.GetCountOfIssuesByItem(MainReport.DateFilter, objDateparser.GetNumberFromStartOfDate(MainReport.StartDate).ToString(), objDateparser.GetNumberFromEndOfDate(MainReport.EndDate).ToString(), MainReport.Status);
                }
                else// yes && Category "Average  Category Issue Length"
                {
                    // Any node key other than the one tested above comes here, so a new category
                    // report key falls into the average-length query by default.
                    dtCount = objIssues.GetAvgIssueLengthByItem(MainReport.DateFilter, objDateparser.GetNumberFromDate(MainReport.StartDate).ToString(), objDateparser.GetNumberFromDate(MainReport.EndDate).ToString());
                }
            }
            else if (Type == "User")
            {
                //User
                if ("kyR3" == MainReport.SelectedNodeKey) // no || Category "User Issue Summary" 
                {
                    dtCount = objIssues.GetIssuesByUser(MainReport.DateFilter, objDateparser.GetNumberFromStartOfDate(MainReport.StartDate).ToString(), objDateparser.GetNumberFromEndOfDate(MainReport.EndDate).ToString(), MainReport.Status);
                }
                else// yes && Category "Average User Issue Length"
                {
                    // As with categories, any user report key other than the tested one runs the
                    // average-length query.
                    dtCount = objIssues.GetAvgIssueLengthByUser(MainReport.DateFilter, objDateparser.GetNumberFromDate(MainReport.StartDate).ToString(), objDateparser.GetNumberFromDate(MainReport.EndDate).ToString());
                }
            }
            
            // Released before the threshold check, so the message box below does not keep it
            // alive.
            objDateparser = null;
            
            if (null != dtCount)
            {
                // Zero rows never reaches the prompt unless the threshold is zero or less; at or
                // above the threshold the user must confirm. With a threshold of 50, a table of 50
                // rows asks and one of 49 goes straight on.
                if (dtCount.Rows.Count >= MainReport.reportWarnThreshold)
                {
                    //Its Greater than the threashold value

                    //Display a message - Count has exceeded the threashold value.
                    //Do you wish to continue? Yes No
                    DialogResult result = KSMessageBox(" ", GetStaticLabelText("REPORTS"), (GetDBLabelText("MSG_REPORT_WARNING_THRESHOLD1") + " " + dtCount.Rows.Count + " " + GetDBLabelText("MSG_REPORT_WARNING_THRESHOLD2")), MessageBoxButtons.OKCancel, false);
                    // Cancel on the warning leaves DialogResult as it was, so the report does not
                    // run, but the dialog still closes below.
                    if (result == DialogResult.OK)
                    {
                        // Only this confirmed path and the under-threshold path set OK. Both then
                        // fall through to CancelForm below.
                        DialogResult = DialogResult.OK;
                    }                                       
                }
                else
                {
                    //Its less than the threashold value
                    DialogResult = DialogResult.OK;
                }
            }
            // This runs on every path, including a null table, so the dialog always closes once
            // the count has been taken; only the OK paths above set DialogResult to OK.
            this.CancelForm();
        }

        /// <summary>
        /// Needs Type to be set already, so Load calls it after choosing Category or User. With an
        /// unknown Type, the window title keeps the designer placeholder and the list captions stay
        /// blank.
        /// </summary>
        private void LoadTextFromResourceFiles()
        {
            //Load Strings
            if (Type == "Category") //Category
            {
                this.Text = GetStaticLabelText("CATEGORYSELECTIONWINDOW");
                lblAvailable.Text = GetStaticLabelText("AVAILABLECATEGORIES");
                lblSelected.Text = GetStaticLabelText("SELECTEDCATEGORIES");
                rdoSelect.Text = GetStaticLabelText("SELECTCATEGORIES");
            }
            else if (Type == "User")
            {
                this.Text = GetStaticLabelText("USERSELECTIONWINDOW");
                lblAvailable.Text = GetStaticLabelText("AVAILABLEUSERS");
                lblSelected.Text = GetStaticLabelText("SELECTEDUSERS");
                rdoSelect.Text = GetStaticLabelText("SELECTUSERS");
            }
            
            // These captions and both buttons are relabelled whatever the Type.
            lblMinimum.Text = GetStaticLabelText("MINIMUMPERCENTAGE");
            rdoTopX.Text = GetStaticLabelText("TOPX");
            lblTopX.Text = GetStaticLabelText("TOPXVALUE");
            btnOK.Text = GetDBLabelText("BTN_OK");
            btnCancel.Text = GetDBLabelText("BTN_CANCEL");
        }

        //Selects an item from the available column
        private void SelectItems(bool SelectedOnly)
        {
            // Mirrors DeselectItems: the count is of the available list, and
            // highlighted-but-none-selected moves nothing silently.
            if (0 < lstAvailable.Items.Count)
            {
                // Copied first for the same reason as in DeselectItems: the list boxes are not
                // changed while they are being walked.
                List<object> rmItems = new List<object>();
                if (SelectedOnly)
                {
                    //selected occurrences only
                    foreach (System.Object SelectedItem in lstAvailable.SelectedItems)
                    {
                        rmItems.Add(SelectedItem);
                    }
                }
                else
                {
                    //all
                    foreach (System.Object TheItem in lstAvailable.Items)
                    {
                        rmItems.Add(TheItem);
                    }
                }

                //Perform removal of selected occurrences. 
                foreach (System.Collections.Generic.KeyValuePair<String, String> TheItem in rmItems)
                {
                    // The item is appended to the end of the selected list. That order is the
                    // order the names later take in MainReport.SelectedItems.
                    lstAvailable.Items.Remove(TheItem);
                    lstSelected.Items.Add(TheItem);
                }

                //AutoSelect for better usability.
                if (0 < lstAvailable.Items.Count)
                {
                    lstAvailable.SelectedItem = lstAvailable.Items[0];
                }

                //AutoSelect for better usability.
                if (0 < lstSelected.Items.Count)
                {
                    lstSelected.SelectedItem = lstSelected.Items[0];
                }
            }
            else
            {
                // Unlike DeselectItems, this message is not limited to Select mode. In Top X mode
                // the list panel is disabled, so the message only appears through code paths.
                if (Type == "Category")
                {
                    KSMessageBox("MSG_SELECTIONWINDOWFORGRAPHREPORTS_MESSAGE_NO_CATEGORY_TOSELECT", GetStaticLabelText("CATEGORYSELECTIONWINDOW"));
                }
                else if (Type == "User")
                {
                    KSMessageBox("MSG_SELECTIONWINDOWFORGRAPHREPORTS_MESSAGE_NO_USER_TOSELECT", GetStaticLabelText("USERSELECTIONWINDOW"));
                }
            }
        }

        /// <summary>
        /// Handles the Cancel button. The report settings are left as they were, because only
        /// btnOK_Click resets them.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Set before CancelForm so callers see Cancel even when the dialog is closed through
            // this button rather than through the designer-set DialogResult.
            DialogResult = DialogResult.Cancel;
            this.CancelForm();
        }

        /// <summary>
        /// Validates the chosen mode, fills MainReport, then hands off to GetRecordCount. On any
        /// failed check it shows a message, moves focus to the bad field and keeps the dialog open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Only plain digits are accepted: no sign, decimal point or spaces, so the
                // percentage is a whole number. MaxLength of 3 on txtPercentage keeps it at or
                // below 999 before the 0 to 100 range check.
                Regex reNumeric = new Regex("^[0-9]+$");

                // The shared report settings are reset before validation, so a failed check leaves
                // them empty and none of a previous run's values survive.
                MainReport.SelectedItems = "";
                // Zero is the reset value. It is also a valid percentage, so it does not show by
                // itself whether validation passed.
                MainReport.Percentage = 0;
                // Top X is likewise reset to 0 and set again only on the Top X success path.
                MainReport.TopX = 0;
                // GroupSelected stays a single space unless validation passes, when it becomes
                // "Select" or "TopX".
                MainReport.GroupSelected = " ";

                // When neither radio button is checked, only the resets above take effect and the
                // dialog stays open.
                if (rdoSelect.Checked)
                {
                    string selPercentage = txtPercentage.Text.ToString().Trim();    // text field of percentage
                    // The selected list is checked before the percentage, so an empty selection is
                    // reported even when the percentage is also bad.
                    if (0 == lstSelected.Items.Count)
                    {
                        if (Type == "Category")
                        {
                            KSMessageBox("MSG_SELECTIONWINDOWFORGRAPHREPORTS_MESSAGE_SELECT_CATEGORY", GetStaticLabelText("CATEGORYSELECTIONWINDOW"));
                        }
                        else if (Type == "User")
                        {
                            KSMessageBox("MSG_SELECTIONWINDOWFORGRAPHREPORTS_MESSAGE_SELECT_USER", GetStaticLabelText("USERSELECTIONWINDOW"));
                        }                        
                        
                        lstAvailable.Focus();
                    }
                    else if (selPercentage == "") // if no value for percentage 
                    {
                        if (Type == "Category")
                        {
                            KSMessageBox("MSG_SELECTIONWINDOWFORGRAPHREPORTS_MESSAGE_PERCENTAGE_NOTVALID", GetStaticLabelText("CATEGORYSELECTIONWINDOW"));
                        }
                        else if (Type == "User")
                        {
                            KSMessageBox("MSG_SELECTIONWINDOWFORGRAPHREPORTS_MESSAGE_PERCENTAGE_NOTVALID", GetStaticLabelText("USERSELECTIONWINDOW"));
                        }                   
                        
                        txtPercentage.Focus();
                        // SelectAll highlights the field's contents so the user can type over
                        // them.
                        txtPercentage.SelectAll();
                    }
                    else if (!(reNumeric.IsMatch(selPercentage)))
                    {
                        if (Type == "Category")
                        {
                            KSMessageBox("MSG_SELECTIONWINDOWFORGRAPHREPORTS_MESSAGE_PERCENTAGE_NOTVALID", GetStaticLabelText("CATEGORYSELECTIONWINDOW"));
                        }
                        else if (Type == "User")
                        {
                            KSMessageBox("MSG_SELECTIONWINDOWFORGRAPHREPORTS_MESSAGE_PERCENTAGE_NOTVALID", GetStaticLabelText("USERSELECTIONWINDOW"));
                        }
                        txtPercentage.Focus();
                        txtPercentage.SelectAll();
                    }
                    else if (100 < float.Parse(selPercentage) || 0 > float.Parse(selPercentage))
                    {
                        if (Type == "Category")
                        {
                            KSMessageBox("MSG_SELECTIONWINDOWFORGRAPHREPORTS_MESSAGE_PERCENTAGE_NOTVALID", GetStaticLabelText("CATEGORYSELECTIONWINDOW"));
                        }
                        else if (Type == "User")
                        {
                            KSMessageBox("MSG_SELECTIONWINDOWFORGRAPHREPORTS_MESSAGE_PERCENTAGE_NOTVALID", GetStaticLabelText("USERSELECTIONWINDOW"));
                        }
                        
                        txtPercentage.Focus();
                        txtPercentage.SelectAll();
                    }
                    else 
                    {	//when no errors
                        MainReport.Percentage = float.Parse(selPercentage);
                        // The names are joined as "A,B," and the trailing comma is cut to give
                        // "A,B". The selected list is known to be non-empty here, so Remove never
                        // gets an index of -1.
                        MainReport.GroupSelected = "Select";

                        //Get all selected item's key in comma seperated format
                        //So that it could be used for filtering
                        foreach (System.Collections.Generic.KeyValuePair<String, String> TheItem in lstSelected.Items)
                        {
                            // Value and Key both hold the same name column from Load, so the
                            // filter gets names, not ids.
                            MainReport.SelectedItems = MainReport.SelectedItems + TheItem.Value + ",";
                        }
                        //remove last ,
                        MainReport.SelectedItems = MainReport.SelectedItems.Remove(MainReport.SelectedItems.Length - 1);

                        // The count query decides whether DialogResult becomes OK. The values
                        // written above stay in MainReport even if the user then declines the
                        // warning.
                        GetRecordCount();
                    }//end else(when no errors)

                }//end if (rdoSelect.Checked)
                else if (rdoTopX.Checked)
                {
                    // Whitespace is trimmed, so "  25 " is read as "25" and a blank entry is
                    // caught by the empty check below.
                    string selTopX = txtTopX.Text.ToString().Trim();

                    // The empty check comes before the digit check, so blank input gets the
                    // "select Top X" message rather than the "valid Top X" one.
                    if ("" == selTopX) //if no value in TopX
                    {
                        if (Type == "Category")
                        {
                            KSMessageBox("MSG_SELECTIONWINDOWFORGRAPHREPORTS_MESSAGE_SELECT_TOPX", GetStaticLabelText("CATEGORYSELECTIONWINDOW"));
                        }
                        else if (Type == "User")
                        {
                            KSMessageBox("MSG_SELECTIONWINDOWFORGRAPHREPORTS_MESSAGE_SELECT_TOPX", GetStaticLabelText("USERSELECTIONWINDOW"));
                        }
                        txtTopX.Focus();
                        txtTopX.SelectAll();
                    }
                    else if (!(reNumeric.IsMatch(selTopX)))
                    {
                        if (Type == "Category")
                        {
                            KSMessageBox("MSG_SELECTIONWINDOWFORGRAPHREPORTS_MESSAGE_SELECT_VALIDTOPX", GetStaticLabelText("CATEGORYSELECTIONWINDOW"));
                        }
                        else if (Type == "User")
                        {
                            KSMessageBox("MSG_SELECTIONWINDOWFORGRAPHREPORTS_MESSAGE_SELECT_VALIDTOPX", GetStaticLabelText("USERSELECTIONWINDOW"));
                        }
                        txtTopX.Focus();
                        txtTopX.SelectAll();
                    }
                    else //when no errors
                    {
                        // Percentage and SelectedItems keep their reset values of 0 and "" in this
                        // mode.
                        MainReport.GroupSelected = "TopX";
                        // MaxLength of 4 on txtTopX and the digits-only check keep this between 0
                        // and 9999, so the conversion cannot overflow; a value of 0 passes
                        // validation.
                        MainReport.TopX = Convert.ToInt32(selTopX);

                        // Same hand-off as the Select path. The query is chosen by Type and report
                        // key, not by mode.
                        GetRecordCount();
                    }//end else when no errors
                }//end else if for TopX

            }//end try
            catch (Exception objEx)
            {
                // Any exception, including a parse failure or a database error from
                // GetRecordCount, is logged with a message, and the dialog stays open.
                ErrorLogger.LogErrorWithMsgBox(objEx.ToString(), "SelectionWindowForGraphReports", "btnOK_Click");
            }//end catch
        }//end method btnOK_Click

        /// <summary>
        /// The double-arrow button moves every item back to the available list, highlighted or not.
        /// </summary>
        private void btnMultipleDeselect_Click(object sender, EventArgs e)
        {
            DeselectItems(false);
        }

        /// <summary>
        /// Moves the whole available list into the selected list.
        /// </summary>
        private void btnMultipleSelect_Click(object sender, EventArgs e)
        {
            SelectItems(false);
        }

        /// <summary>
        /// Moves only the highlighted selected items back.
        /// </summary>
        private void btnSingleDeselect_Click(object sender, EventArgs e)
        {
            DeselectItems(true);
        }

        /// <summary>
        /// Moves only the highlighted available items across.
        /// </summary>
        private void btnSingleSelect_Click(object sender, EventArgs e)
        {
            SelectItems(true);
        }

        /// <summary>
        /// A double-click is treated like the single select button, moving every highlighted item,
        /// not only the one clicked.
        /// </summary>
        private void lstAvailable_DoubleClick(object sender, EventArgs e)
        {
            SelectItems(true);
        }

        /// <summary>
        /// As with the available list, a double-click moves all highlighted items.
        /// </summary>
        private void lstSelected_DoubleClick(object sender, EventArgs e)
        {
            DeselectItems(true);
        }

        private void rdoSelect_CheckedChanged(object sender, EventArgs e)
        {
            // The handler does not test Checked, so every change in rdoSelect's state, checking or
            // unchecking, runs this same Select-mode setup.
            panelSelect.Enabled = true;
            panelTopX.Enabled = false;
            // Clearing Top X means a stale value can never be reused after switching back to Top
            // X.
            txtTopX.Text = "";
            // The grey back colour marks the disabled Top X field; the list and percentage colours
            // are set back to white.
            txtTopX.BackColor = Color.Gainsboro;
            lstAvailable.BackColor = Color.White;
            lstSelected.BackColor = Color.White;
            txtPercentage.BackColor = Color.White;
        }

        private void rdoTopX_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires for both check and uncheck, so the clear is limited to the
                // checked case; the panel and colour settings below still run on both.
                if (rdoTopX.Checked) //if topx radio button is checked then deselect all the option
                {
                    // Clears the selection by moving every selected item back to the available
                    // list, with no message, since DeselectItems suppresses it in Top X mode.
                    DeselectItems(false);
                }

                panelSelect.Enabled = false;
                panelTopX.Enabled = true;
                // The percentage is reset to "0" so a later switch back to Select starts from a
                // valid value.
                txtPercentage.Text = "0";
                lstAvailable.BackColor = Color.Gainsboro;
                lstSelected.BackColor = Color.Gainsboro;
                txtPercentage.BackColor = Color.Gainsboro;
                txtTopX.BackColor = Color.White;
            }//end try
            catch (Exception objEx)
            {
                // An error is logged and shown to the user, and the panel state may then be only
                // partly switched.
                ErrorLogger.LogErrorWithMsgBox(objEx.ToString(), "SelectionWindowForGraphReports", "rdoTopX_CheckedChanged");
            }//end catch
        }

        //Load the categories or users that were passed on form load
        private void SelectionWindowForGraphReports_Load(object sender, EventArgs e)
        {
            try
            {
                // The size is set here, overriding the designer ClientSize, so the final size
                // comes from this line.
                this.Size = new Size(568, 544);

                // Both values come from the application config. A missing key gives null, which is
                // passed as-is to the Issues constructor.
                string strConn = ConfigurationManager.AppSettings["ConnectionString"];
                string strDbType = ConfigurationManager.AppSettings["DbType"];
                // Built on every Load, so GetRecordCount always uses the connection from the
                // current config.
                objIssues = new Garrario.HelpDeskBus.Reports.Issues(strConn, strDbType);

                // Binding uses the Key and Value property names of KeyValuePair, which matches the
                // items added below.
                this.lstAvailable.ValueMember = "Key";
                this.lstAvailable.DisplayMember = "Value";
                this.lstSelected.ValueMember = "Key";
                this.lstSelected.DisplayMember = "Value";
                System.Data.DataTable data;

                //initialize by loading data
                if (WindowType == 1)
                {
                    //categories
                    Type = "Category";
                    // Load opens a new Issues object each time the form is shown; GetRecordCount
                    // depends on it, so OK must not be reachable before Load has run.
                    data = objIssues.GetCategories(1, MainReport.Inactive);
                    // One list item is created per row, in the order the query returns them. Rows
                    // with the same name give identical items.
                    foreach (System.Data.DataRow dr in data.Rows)
                    {                        
                        // The name column is used for both Key and Value, so the filter built in
                        // btnOK_Click is a list of names.
                        this.lstAvailable.Items.Add(new KeyValuePair<String, String>(dr["ICG_CATEGORY_NAME"].ToString(), dr["ICG_CATEGORY_NAME"].ToString()));
                    }
                }
                else if (WindowType == 2)
                {
                    Type = "User";
                    //users
                    data = objIssues.GetUsers(1, MainReport.Inactive);
                    foreach (System.Data.DataRow dr in data.Rows)
                    {
                        // Users are stored by full name in both fields, in the same way categories
                        // use the category name.
                        this.lstAvailable.Items.Add(new KeyValuePair<String, String>(dr["US_FULL_NAME"].ToString(), dr["US_FULL_NAME"].ToString()));
                    }
                }

                //Load strings from the db
                this.LoadTextFromResourceFiles();

                // Setting "0" here means Select mode starts with a percentage that passes
                // validation.
                this.txtPercentage.Text = "0";
                // Checking rdoSelect fires its CheckedChanged handler, which sets up the panels
                // and colours. panelTopX is still disabled explicitly after that.
                this.rdoSelect.Checked = true;
                // Unchecking Top X is set explicitly, so the form opens in Select mode whatever
                // the designer left checked.
                this.rdoTopX.Checked = false;
                // Disables the Top X panel once more as the last step, so the final state does not
                // depend on the order in which the radio handlers fired.
                panelTopX.Enabled = false;
            }//end try
            catch (Exception objEx)
            {
                // A failure while loading is logged and shown, but the form still opens, possibly
                // with empty lists and no Issues object.
                ErrorLogger.LogErrorWithMsgBox(objEx.ToString(), "SelectionWindowForGraphReports", "SelectionWindowForGraphReports_Load");
            }//end catch
        }
    }//end class SelectionWindowForGraphReports
}//end namespace Garrario.HelpDesk.Reports
