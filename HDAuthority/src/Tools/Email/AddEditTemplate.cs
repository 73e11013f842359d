/*
 * Adds or edits an e-mail notification template through a Windows Forms child window. A template
 * has a subject line, a message body that can hold <@...> field placeholders, an
 * include-issue-number flag and an ordered list of issue report fields. The caller passes the
 * template ID through Initialize before the form loads. The Load handler then wires change
 * tracking, fills the available and selected lists from Mail queries, loads the stored subject and
 * message for a positive ID, and builds the insert-field popup menu. The list methods move the
 * same ListItem objects between the two lists, and MoveActivitesDown keeps IAC_ fields after all
 * others in the selected list. OK validates the input, sends the selected field IDs in list order
 * to Mail.SaveTemplate, and closes the form only when no error was flagged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Infragistics.Win.Misc;
using Garrario.HelpDesk.Tools;
using Infragistics.Win.UltraWinTabControl;
using Garrario.HelpDesk.Common;
using Garrario.HelpDeskBus.SendMail;
using Garrario.HelpDeskBus.ErrorHandling;
using Infragistics.Win;

namespace Garrario.HelpDesk.Tools.Email
{
	/// <summary>
	/// SaveForm and CancelForm override the base form's versions, and change tracking goes through
	/// the base SetFormChangedFlag.
	/// </summary>
	public class AddEditTemplate : Garrario.HelpDesk.MdiFreeFloatChildTemplate
	{
		/// <summary>
		/// Module name passed to the error logger and the message boxes.
		/// </summary>
		const string cnstMODULE_NAME	= "SendMail";
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Field IDs whose QF_DATA_LABEL is empty. BuildFormData fills them and AddContextMenu
		/// reads them, and they stay null until BuildFormData reaches that step.
		/// </summary>
		private string [] strIssueReportAvailableNonCustomFields;        
		/// <summary>
		/// Field IDs with a non-empty QF_DATA_LABEL, at the same indexes as
		/// strCustomFieldDisplayName.
		/// </summary>
		private string [] strIssueReportAvailableCustomFields;
		/// <summary>
		/// Display names for the custom fields, taken from column 1 of the same rows and used as
		/// both list text and menu captions.
		/// </summary>
		private string [] strCustomFieldDisplayName;
		/// <summary>
		/// Set by Initialize. The value -1 or 0 is treated as a new template, and only a positive
		/// value loads stored data. ScreenSetUp overwrites it with the ID read back from the
		/// template row.
		/// </summary>
		private int	intTemplateID;
		/// <summary>
		/// Written by SaveSetting. It is true after a validation failure or after an exception from
		/// the save, and SaveForm reads it to decide whether to close.
		/// </summary>
		private bool bErrorOnSave;
		/// <summary>
		/// Created again on every load by InitializeObjects.
		/// </summary>
		private System.Windows.Forms.ContextMenu CtxMnuIssues;
		/// <summary>
		/// Public, so the caller can check after the form closes whether Mail.SaveTemplate returned
		/// without an exception. It is set only after that call completes.
		/// </summary>
		public bool bIsNewTemplateSaved;
		/// <summary>
		/// False until EmailTemplate_Load finishes. The change handlers test it, so filling the
		/// controls from code neither sets the changed flag nor runs the checkbox token logic.
		/// </summary>
		private bool bLoad;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ksTabControl1;
		private Garrario.HelpDesk.UIControls.KSLabel lblSubject;
		private Garrario.HelpDesk.UIControls.KSTextBox txtSubject;
		private Garrario.HelpDesk.UIControls.KSRichLabel lblMessageBody;
		private Garrario.HelpDesk.UIControls.KSTextBox txtMessage;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkIncludeIssueNo;
		private Garrario.HelpDesk.UIControls.KSRichLabel lblIssueFields;
		private Garrario.HelpDesk.UIControls.KSLabel lblAvailableFields;
		private Garrario.HelpDesk.UIControls.KSLabel lblSelectedFields;
		private Garrario.HelpDesk.UIControls.KSListBox lstAvailableFields;
		private Garrario.HelpDesk.UIControls.KSListBox lstSelectedFields;
		private Garrario.HelpDesk.UIControls.KSRichLabel lblSelectIssueReportFields;
		private Garrario.HelpDesk.UIControls.KSPanel ksPanel1;
		private Garrario.HelpDesk.UIControls.KSPanel panelIssueReport;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolAvailableFields;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom;
		private Garrario.HelpDesk.UIControls.KSButton btnInsertField;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private System.Windows.Forms.ToolTip ttToolTip;
		private Garrario.HelpDesk.UIControls.KSButton btnDown;
		private Garrario.HelpDesk.UIControls.KSButton btnUp;
		private Garrario.HelpDesk.UIControls.KSButton btnRemoveAll;
		private Garrario.HelpDesk.UIControls.KSButton btnRemove;
		private Garrario.HelpDesk.UIControls.KSButton btnAddAll;
		private Garrario.HelpDesk.UIControls.KSButton btnAdd;
		private Garrario.HelpDesk.UIControls.KSLabel lblMandatory;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel1;

		#region constructor and dispose
		/// <summary>
		/// Builds only the controls. The data is loaded later by the Load event, so Initialize can
		/// still be called in between.
		/// </summary>
		public AddEditTemplate()
		{
			// Required for Win Form Designer support
			InitializeComponent();
		}
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container holds the toolbars manager and the tooltip, and it is
			// disposed only on an explicit Dispose call.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#endregion
		/// <summary>
		/// Designer layout. It also wires the Click, MouseHover, KeyDown, ToolClick, Load, Resize
		/// and Paint handlers, while the text and list change handlers are attached later in
		/// TrackFormChanges.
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
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AddEditTemplate));
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ksPanel1 = new Garrario.HelpDesk.UIControls.KSPanel();
			this.ksLabel1 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblMandatory = new Garrario.HelpDesk.UIControls.KSLabel();
			this.btnInsertField = new Garrario.HelpDesk.UIControls.KSButton();
			this.lblIssueFields = new Garrario.HelpDesk.UIControls.KSRichLabel();
			this.lblMessageBody = new Garrario.HelpDesk.UIControls.KSRichLabel();
			this.lblSubject = new Garrario.HelpDesk.UIControls.KSLabel();
			this.chkIncludeIssueNo = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.txtMessage = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.txtSubject = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panelIssueReport = new Garrario.HelpDesk.UIControls.KSPanel();
			this.btnRemoveAll = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnRemove = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnAddAll = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnAdd = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnDown = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnUp = new Garrario.HelpDesk.UIControls.KSButton();
			this.lblSelectIssueReportFields = new Garrario.HelpDesk.UIControls.KSRichLabel();
			this.lstAvailableFields = new Garrario.HelpDesk.UIControls.KSListBox();
			this.lblSelectedFields = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lstSelectedFields = new Garrario.HelpDesk.UIControls.KSListBox();
			this.lblAvailableFields = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.toolAvailableFields = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.ultraTabPageControl1.SuspendLayout();
			this.ksPanel1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.panelIssueReport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ksTabControl1)).BeginInit();
			this.ksTabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.toolAvailableFields)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ksPanel1);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(580, 362);
			// 
			// ksPanel1
			// 
			this.ksPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ksPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ksPanel1.Controls.Add(this.ksLabel1);
			this.ksPanel1.Controls.Add(this.lblMandatory);
			this.ksPanel1.Controls.Add(this.btnInsertField);
			this.ksPanel1.Controls.Add(this.lblIssueFields);
			this.ksPanel1.Controls.Add(this.lblMessageBody);
			this.ksPanel1.Controls.Add(this.lblSubject);
			this.ksPanel1.Controls.Add(this.chkIncludeIssueNo);
			this.ksPanel1.Controls.Add(this.txtMessage);
			this.ksPanel1.Controls.Add(this.txtSubject);
			this.ksPanel1.Location = new System.Drawing.Point(0, 0);
			this.ksPanel1.Name = "ksPanel1";
			this.ksPanel1.Size = new System.Drawing.Size(584, 361);
			this.ksPanel1.TabIndex = 1;
			// 
			// ksLabel1
			// 
			this.ksLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ksLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel1.ForeColor = System.Drawing.Color.Red;
			this.ksLabel1.Location = new System.Drawing.Point(560, 144);
			this.ksLabel1.Name = "ksLabel1";
			this.ksLabel1.Size = new System.Drawing.Size(8, 18);
			this.ksLabel1.TabIndex = 31;
			this.ksLabel1.Text = "*";
			this.ksLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMandatory
			// 
			this.lblMandatory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMandatory.BackColor = System.Drawing.Color.Transparent;
			this.lblMandatory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMandatory.ForeColor = System.Drawing.Color.Red;
			this.lblMandatory.Location = new System.Drawing.Point(560, 32);
			this.lblMandatory.Name = "lblMandatory";
			this.lblMandatory.Size = new System.Drawing.Size(8, 18);
			this.lblMandatory.TabIndex = 30;
			this.lblMandatory.Text = "*";
			this.lblMandatory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnInsertField
			// 
			this.btnInsertField.Anchor = System.Windows.Forms.AnchorStyles.Top;
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnInsertField.Appearance = appearance1;
			this.btnInsertField.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnInsertField.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnInsertField.HotTrackAppearance = appearance2;
			this.btnInsertField.HotTracking = true;
			this.btnInsertField.Location = new System.Drawing.Point(232, 104);
			this.btnInsertField.Name = "btnInsertField";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnInsertField.PressedAppearance = appearance3;
			this.btnInsertField.ShowOutline = false;
			this.btnInsertField.Size = new System.Drawing.Size(120, 20);
			this.btnInsertField.TabIndex = 26;
			this.btnInsertField.Text = "Insert Field";
			this.btnInsertField.Click += new System.EventHandler(this.btnInsertField_Click);
			// 
			// lblIssueFields
			// 
			this.lblIssueFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblIssueFields.BackColor = System.Drawing.Color.Transparent;
			this.lblIssueFields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIssueFields.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblIssueFields.Location = new System.Drawing.Point(7, 319);
			this.lblIssueFields.Name = "lblIssueFields";
			this.lblIssueFields.Size = new System.Drawing.Size(566, 32);
			this.lblIssueFields.TabIndex = 29;
			this.lblIssueFields.Tag = "Select Issue Fields Message";
			this.lblIssueFields.Text = "Note:  Right click in the message area to select from a list of issue Fields that" +
				" can be automatically inserted into your e-mail.";
			this.lblIssueFields.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMessageBody
			// 
			this.lblMessageBody.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMessageBody.BackColor = System.Drawing.Color.Transparent;
			this.lblMessageBody.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMessageBody.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblMessageBody.Location = new System.Drawing.Point(8, 64);
			this.lblMessageBody.Name = "lblMessageBody";
			this.lblMessageBody.Size = new System.Drawing.Size(566, 40);
			this.lblMessageBody.TabIndex = 28;
			this.lblMessageBody.Tag = "Email Template  Message Body";
			this.lblMessageBody.Text = "This message will be sent in the message body of the notification e-mail, and wil" +
				"l appear before the issue report.";
			this.lblMessageBody.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSubject
			// 
			this.lblSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSubject.BackColor = System.Drawing.Color.Transparent;
			this.lblSubject.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSubject.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblSubject.Location = new System.Drawing.Point(8, 10);
			this.lblSubject.Name = "lblSubject";
			this.lblSubject.Size = new System.Drawing.Size(528, 16);
			this.lblSubject.TabIndex = 27;
			this.lblSubject.Text = "Text to appear in \"Subject\" area of notification e-mail";
			this.lblSubject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkIncludeIssueNo
			// 
			this.chkIncludeIssueNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.chkIncludeIssueNo.BackColor = System.Drawing.Color.Transparent;
			this.chkIncludeIssueNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkIncludeIssueNo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkIncludeIssueNo.Location = new System.Drawing.Point(8, 289);
			this.chkIncludeIssueNo.Name = "chkIncludeIssueNo";
			this.chkIncludeIssueNo.Size = new System.Drawing.Size(566, 16);
			this.chkIncludeIssueNo.TabIndex = 25;
			this.chkIncludeIssueNo.Text = "Include Issue No. in the subject";
			// 
			// txtMessage
			// 
			this.txtMessage.AcceptsReturn = true;
			this.txtMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMessage.BackColor = System.Drawing.Color.White;
			this.txtMessage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMessage.Location = new System.Drawing.Point(8, 128);
			this.txtMessage.MaxLength = 0;
			this.txtMessage.Multiline = true;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtMessage.Size = new System.Drawing.Size(552, 152);
			this.txtMessage.TabIndex = 24;
			this.txtMessage.Text = "";
			this.txtMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMessage_KeyDown);
			// 
			// txtSubject
			// 
			this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSubject.BackColor = System.Drawing.Color.White;
			this.txtSubject.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSubject.Location = new System.Drawing.Point(8, 33);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new System.Drawing.Size(552, 20);
			this.txtSubject.TabIndex = 23;
			this.txtSubject.Text = "";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.panelIssueReport);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(580, 362);
			// 
			// panelIssueReport
			// 
			this.panelIssueReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelIssueReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelIssueReport.Controls.Add(this.btnRemoveAll);
			this.panelIssueReport.Controls.Add(this.btnRemove);
			this.panelIssueReport.Controls.Add(this.btnAddAll);
			this.panelIssueReport.Controls.Add(this.btnAdd);
			this.panelIssueReport.Controls.Add(this.btnDown);
			this.panelIssueReport.Controls.Add(this.btnUp);
			this.panelIssueReport.Controls.Add(this.lblSelectIssueReportFields);
			this.panelIssueReport.Controls.Add(this.lstAvailableFields);
			this.panelIssueReport.Controls.Add(this.lblSelectedFields);
			this.panelIssueReport.Controls.Add(this.lstSelectedFields);
			this.panelIssueReport.Controls.Add(this.lblAvailableFields);
			this.panelIssueReport.Location = new System.Drawing.Point(0, 0);
			this.panelIssueReport.Name = "panelIssueReport";
			this.panelIssueReport.Size = new System.Drawing.Size(584, 361);
			this.panelIssueReport.TabIndex = 38;
			// 
			// btnRemoveAll
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnRemoveAll.Appearance = appearance4;
			this.btnRemoveAll.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnRemoveAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnRemoveAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnRemoveAll.HotTrackAppearance = appearance5;
			this.btnRemoveAll.HotTracking = true;
			this.btnRemoveAll.Location = new System.Drawing.Point(232, 240);
			this.btnRemoveAll.Name = "btnRemoveAll";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnRemoveAll.PressedAppearance = appearance6;
			this.btnRemoveAll.ShowOutline = false;
			this.btnRemoveAll.Size = new System.Drawing.Size(32, 20);
			this.btnRemoveAll.TabIndex = 152;
			this.btnRemoveAll.Text = "<<";
			this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
			this.btnRemoveAll.MouseHover += new System.EventHandler(this.btnRemoveAll_MouseHover);
			// 
			// btnRemove
			// 
			appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.btnRemove.Appearance = appearance7;
			this.btnRemove.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnRemove.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnRemove.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnRemove.HotTrackAppearance = appearance8;
			this.btnRemove.HotTracking = true;
			this.btnRemove.Location = new System.Drawing.Point(232, 216);
			this.btnRemove.Name = "btnRemove";
			appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnRemove.PressedAppearance = appearance9;
			this.btnRemove.ShowOutline = false;
			this.btnRemove.Size = new System.Drawing.Size(32, 20);
			this.btnRemove.TabIndex = 151;
			this.btnRemove.Text = "<";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			this.btnRemove.MouseHover += new System.EventHandler(this.btnRemove_MouseHover);
			// 
			// btnAddAll
			// 
			appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance10.ForeColor = System.Drawing.Color.Black;
			this.btnAddAll.Appearance = appearance10;
			this.btnAddAll.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnAddAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnAddAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAddAll.HotTrackAppearance = appearance11;
			this.btnAddAll.HotTracking = true;
			this.btnAddAll.Location = new System.Drawing.Point(232, 176);
			this.btnAddAll.Name = "btnAddAll";
			appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAddAll.PressedAppearance = appearance12;
			this.btnAddAll.ShowOutline = false;
			this.btnAddAll.Size = new System.Drawing.Size(32, 20);
			this.btnAddAll.TabIndex = 150;
			this.btnAddAll.Text = ">>";
			this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
			this.btnAddAll.MouseHover += new System.EventHandler(this.btnAddAll_MouseHover);
			// 
			// btnAdd
			// 
			appearance13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance13.ForeColor = System.Drawing.Color.Black;
			this.btnAdd.Appearance = appearance13;
			this.btnAdd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance14.BackColor = System.Drawing.Color.White;
			appearance14.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAdd.HotTrackAppearance = appearance14;
			this.btnAdd.HotTracking = true;
			this.btnAdd.Location = new System.Drawing.Point(232, 152);
			this.btnAdd.Name = "btnAdd";
			appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance15.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAdd.PressedAppearance = appearance15;
			this.btnAdd.ShowOutline = false;
			this.btnAdd.Size = new System.Drawing.Size(32, 20);
			this.btnAdd.TabIndex = 149;
			this.btnAdd.Text = ">";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			this.btnAdd.MouseHover += new System.EventHandler(this.btnAdd_MouseHover);
			// 
			// btnDown
			// 
			this.btnDown.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance16.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance16.ForeColor = System.Drawing.Color.Black;
			appearance16.Image = ((object)(resources.GetObject("appearance16.Image")));
			appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnDown.Appearance = appearance16;
			this.btnDown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnDown.Enabled = false;
			this.btnDown.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance17.BackColor = System.Drawing.Color.White;
			appearance17.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDown.HotTrackAppearance = appearance17;
			this.btnDown.HotTracking = true;
			this.btnDown.ImageSize = new System.Drawing.Size(24, 24);
			this.btnDown.Location = new System.Drawing.Point(504, 192);
			this.btnDown.Name = "btnDown";
			appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance18.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnDown.PressedAppearance = appearance18;
			this.btnDown.ShowOutline = false;
			this.btnDown.Size = new System.Drawing.Size(26, 26);
			this.btnDown.TabIndex = 134;
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			this.btnDown.MouseHover += new System.EventHandler(this.btnDown_MouseHover);
			// 
			// btnUp
			// 
			this.btnUp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance19.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance19.ForeColor = System.Drawing.Color.Black;
			appearance19.Image = ((object)(resources.GetObject("appearance19.Image")));
			appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnUp.Appearance = appearance19;
			this.btnUp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnUp.Enabled = false;
			this.btnUp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance20.BackColor = System.Drawing.Color.White;
			appearance20.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnUp.HotTrackAppearance = appearance20;
			this.btnUp.HotTracking = true;
			this.btnUp.ImageSize = new System.Drawing.Size(24, 24);
			this.btnUp.Location = new System.Drawing.Point(504, 160);
			this.btnUp.Name = "btnUp";
			appearance21.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance21.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnUp.PressedAppearance = appearance21;
			this.btnUp.ShowOutline = false;
			this.btnUp.Size = new System.Drawing.Size(26, 26);
			this.btnUp.TabIndex = 133;
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			this.btnUp.MouseHover += new System.EventHandler(this.btnUp_MouseHover);
			// 
			// lblSelectIssueReportFields
			// 
			this.lblSelectIssueReportFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSelectIssueReportFields.BackColor = System.Drawing.Color.Transparent;
			this.lblSelectIssueReportFields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelectIssueReportFields.ForeColor = System.Drawing.Color.Black;
			this.lblSelectIssueReportFields.Location = new System.Drawing.Point(11, 8);
			this.lblSelectIssueReportFields.Name = "lblSelectIssueReportFields";
			this.lblSelectIssueReportFields.Size = new System.Drawing.Size(560, 48);
			this.lblSelectIssueReportFields.TabIndex = 50;
			this.lblSelectIssueReportFields.Tag = "Select Issue Report Message";
			this.lblSelectIssueReportFields.Text = "Select the fields that you wish to appear in your Issue Report. Items will appear" +
				" in the same sequence as they are listed in the \"Selected Fields\" list. Use the " +
				"Up and Down arrow keys to resequence the fields. ";
			// 
			// lstAvailableFields
			// 
			this.lstAvailableFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lstAvailableFields.BackColor = System.Drawing.Color.White;
			this.lstAvailableFields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstAvailableFields.ItemHeight = 14;
			this.lstAvailableFields.Location = new System.Drawing.Point(8, 96);
			this.lstAvailableFields.Name = "lstAvailableFields";
			this.lstAvailableFields.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstAvailableFields.Size = new System.Drawing.Size(200, 256);
			this.lstAvailableFields.TabIndex = 40;
			// 
			// lblSelectedFields
			// 
			this.lblSelectedFields.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSelectedFields.BackColor = System.Drawing.Color.Transparent;
			this.lblSelectedFields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelectedFields.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblSelectedFields.Location = new System.Drawing.Point(320, 72);
			this.lblSelectedFields.Name = "lblSelectedFields";
			this.lblSelectedFields.Size = new System.Drawing.Size(150, 16);
			this.lblSelectedFields.TabIndex = 45;
			this.lblSelectedFields.Text = "Selected Fields";
			this.lblSelectedFields.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lstSelectedFields
			// 
			this.lstSelectedFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lstSelectedFields.BackColor = System.Drawing.Color.White;
			this.lstSelectedFields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstSelectedFields.ItemHeight = 14;
			this.lstSelectedFields.Location = new System.Drawing.Point(296, 96);
			this.lstSelectedFields.Name = "lstSelectedFields";
			this.lstSelectedFields.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstSelectedFields.Size = new System.Drawing.Size(192, 256);
			this.lstSelectedFields.TabIndex = 42;
			// 
			// lblAvailableFields
			// 
			this.lblAvailableFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAvailableFields.BackColor = System.Drawing.Color.Transparent;
			this.lblAvailableFields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAvailableFields.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblAvailableFields.Location = new System.Drawing.Point(8, 72);
			this.lblAvailableFields.Name = "lblAvailableFields";
			this.lblAvailableFields.Size = new System.Drawing.Size(182, 16);
			this.lblAvailableFields.TabIndex = 41;
			this.lblAvailableFields.Text = "Available Fields";
			this.lblAvailableFields.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ksTabControl1
			// 
			appearance22.BackColor = System.Drawing.Color.RoyalBlue;
			appearance22.BackColor2 = System.Drawing.Color.White;
			appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ksTabControl1.ActiveTabAppearance = appearance22;
			this.ksTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance23.BackColor = System.Drawing.Color.LightSteelBlue;
			appearance23.BackColor2 = System.Drawing.Color.White;
			appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ksTabControl1.Appearance = appearance23;
			this.ksTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ksTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ksTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ksTabControl1.Location = new System.Drawing.Point(16, 32);
			this.ksTabControl1.Name = "ksTabControl1";
			this.ksTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ksTabControl1.Size = new System.Drawing.Size(584, 385);
			this.ksTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
			this.ksTabControl1.TabIndex = 4;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "Custom Message";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "Issue Report";
			this.ksTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																									 ultraTab1,
																									 ultraTab2});
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(580, 362);
			// 
			// toolAvailableFields
			// 
			this.toolAvailableFields.DesignerFlags = 1;
			this.toolAvailableFields.DockWithinContainer = this;
			this.toolAvailableFields.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolAvailableFields_ToolClick);
			// 
			// _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left
			// 
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.Name = "_MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left";
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 493);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolAvailableFields;
			// 
			// _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right
			// 
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(640, 0);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.Name = "_MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right";
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 493);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolAvailableFields;
			// 
			// _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top
			// 
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.Name = "_MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top";
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(640, 0);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolAvailableFields;
			// 
			// _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom
			// 
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 493);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.Name = "_MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom";
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(640, 0);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolAvailableFields;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance24.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance24.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Appearance = appearance24;
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance25.BackColor = System.Drawing.Color.White;
			appearance25.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.HotTrackAppearance = appearance25;
			this.btnOK.HotTracking = true;
			this.btnOK.Location = new System.Drawing.Point(432, 456);
			this.btnOK.Name = "btnOK";
			appearance26.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance26.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.PressedAppearance = appearance26;
			this.btnOK.ShowOutline = false;
			this.btnOK.Size = new System.Drawing.Size(75, 20);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance27.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance27.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance27;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance28.BackColor = System.Drawing.Color.White;
			appearance28.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance28.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance28;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(520, 456);
			this.btnCancel.Name = "btnCancel";
			appearance29.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance29.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = appearance29;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 20);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// AddEditTemplate
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(640, 493);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.ksTabControl1);
			this.Controls.Add(this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(648, 520);
			this.Name = "AddEditTemplate";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Tag = "450*453";
			this.Resize += new System.EventHandler(this.AddEditTemplate_Resize);
			this.Load += new System.EventHandler(this.EmailTemplate_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.AddEditTemplate_Paint);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ksPanel1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.panelIssueReport.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ksTabControl1)).EndInit();
			this.ksTabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.toolAvailableFields)).EndInit();
			this.ResumeLayout(false);

		}



		/// <summary>
		/// btnOK is the AcceptButton, so Enter on the form and Ctrl+Enter in the message box reach
		/// this same path.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			SaveForm();			
		}

		/// <summary>
		/// btnCancel is the CancelButton with DialogResult Cancel, so pressing Escape also runs
		/// this handler.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CancelForm();		
		}

		/// <summary>
		/// The form closes only when SaveSetting reports no error. A validation or save failure
		/// leaves it open with the user's edits.
		/// </summary>
		public override void SaveForm()
		{
			SaveSetting();
			if(!bErrorOnSave)
			{
				CancelForm();
			}
		}

		/// <summary>
		/// Adds nothing to the base behavior. SaveForm also reaches this after a successful save.
		/// </summary>
		public override void CancelForm()
		{
			base.CancelForm();
		}

		/// <summary>
		/// bErrorOnSave is true on failure, and ValidateForm returns true when input is invalid. On
		/// a validation failure nothing is saved, and a failed save keeps the form open.
		/// </summary>
		private void SaveSetting()
		{
			// The flag takes ValidateForm's result directly: true means a check failed and its
			// message has already been shown.
			bErrorOnSave = ValidateForm();
			if(!bErrorOnSave)
			{
				try
				{
					// The order of strSelectedFields follows the list order, which is the order
					// the issue report uses. Each entry is the field ID, not the display text.
					string [] strSelectedFields = new string [lstSelectedFields.Items.Count];
					for(int j = 0; j < lstSelectedFields.Items.Count; j++)
					{
						// Items built in this file pass the field ID as both of the first two
						// ListItem arguments, so the saved value is the field ID and not the shown
						// name.
						string strValue = ((ListItem)lstSelectedFields.Items[j]).ItemID;
						strSelectedFields[j] = strValue;
					}
			
					// The template ID is passed as held, so for a new template it is still -1 or
					// 0.
					Mail.SaveTemplate(intTemplateID, txtSubject.Text, txtMessage.Text, strSelectedFields, chkIncludeIssueNo.Checked);
					bIsNewTemplateSaved = true;

				}
				catch(Exception ex)
				{
					// The form stays open after this, and the user's edits remain in the controls.
					bErrorOnSave = true;
					ErrorLogger.LogErrorWithMsgBox(ex.ToString(),cnstMODULE_NAME,"SaveSetting");
				}
			}		
		}

		/// <summary>
		/// Runs in this order because BuildFormData fills the field arrays that ScreenSetUp and
		/// AddContextMenu read. bLoad is set last so that filling the controls here does not mark
		/// the form as changed.
		/// </summary>
		private void EmailTemplate_Load(object sender, System.EventArgs e)
		{
			InitializeObjects();
			TrackFormChanges();
			AdjustButtonLocations();
			BuildFormData();
			PopulateContextMenu();
			bLoad = true;
		}

		/// <summary>
		/// A template ID of -1 or 0 means a new template and gets the Add caption. Any other value
		/// gets the Edit caption.
		/// </summary>
		private void InitializeObjects()
		{
			CtxMnuIssues = new ContextMenu();
			strIssueReportAvailableCustomFields = null;
			strIssueReportAvailableNonCustomFields = null;
			strCustomFieldDisplayName = null;
			if(intTemplateID == -1 || intTemplateID == 0)
			{
				// For example, an ID of 0 gives the FORM_CAPTION text, then " - ", then the
				// BTN_ADD label.
				this.Text = GetStaticLabelText("FORM_CAPTION") + " - " + GetDBLabelText("BTN_ADD");
			}
			else
			{
				this.Text = GetStaticLabelText("FORM_CAPTION") + " - " + GetDBLabelText("BTN_EDIT");
			}
		}

		/// <summary>
		/// Loads the saved selected fields first, then fills the available list with every field
		/// not already selected. An ID is therefore never in both lists.
		/// </summary>
		private void BuildFormData()
		{
			try
			{
				// Column 0 of each row is a field ID, and the row order becomes the first order of
				// the selected list.
				System.Data.DataTable tblIssueReportFields = Mail.GetIssueReportSelectedFields(intTemplateID);
				string [] strIssueReportSelectedFields = new string[tblIssueReportFields.Rows.Count];
				int i = 0;
				foreach(System.Data.DataRow row in tblIssueReportFields.Rows)
				{
					// The cast expects a string in column 0. Any other value throws, and the catch
					// at the end of this method reports it.
					strIssueReportSelectedFields[i] = (string)row[0];
					i++;
				}
				for(int j = 0; j < strIssueReportSelectedFields.Length; j++)
				{
					string strValue="";
					string strName="";
					strValue = "";
				
					// The display name comes from QF_DATA_LABEL when the lookup finds the field.
					// Otherwise it comes from label text, with the ISSUEACTIVITY label prefixed
					// for IAC_ fields.
					System.Data.IDataReader dr = Mail.GetSpecificAvailableFields(strIssueReportSelectedFields[j].ToString());
					if (dr.Read())
					{
						strName = dr["QF_DATA_LABEL"].ToString();
					}
					else if(strIssueReportSelectedFields[j].StartsWith("IAC_"))
					{
						strName = GetDBLabelText("ISSUEACTIVITY") + GetDBLabelText(strIssueReportSelectedFields[j]);
					}
					else
					{
						strName = GetDBLabelText(strIssueReportSelectedFields[j]);
					}
					// Closed on each pass, because every field gets its own reader.
					dr.Close();
					strValue = strIssueReportSelectedFields[j].ToString();
					// The field ID fills both identifier arguments and the resolved name is the
					// shown text. MoveActivitesDown and the move methods rebuild items the same
					// way.
					ListItem item = new ListItem(strValue, strValue, strName);
					lstSelectedFields.Items.Add(item);
				}
				// The full field table, which is split below on its QF_DATA_LABEL column.
				System.Data.DataTable tblAllIssueReportFields = Mail.GetIssueReportAvailableFields();

				// A field counts as custom when QF_DATA_LABEL is non-empty. Column 1 of those rows
				// supplies the display name used here and in the insert-field menu.
				System.Data.DataRow[] rowNonCustomFieldArray = tblAllIssueReportFields.Select("QF_DATA_LABEL = ''");
				System.Data.DataRow[] rowCustomFieldArray = tblAllIssueReportFields.Select("QF_DATA_LABEL <> ''");
			
				strIssueReportAvailableNonCustomFields = null;
				strIssueReportAvailableNonCustomFields = new string[rowNonCustomFieldArray.Length];

				i = 0;

				foreach ( System.Data.DataRow rowNonCustomField in rowNonCustomFieldArray )
				{
					strIssueReportAvailableNonCustomFields[i] = (string) rowNonCustomField[0]; 
					i++;
				}
			
				for(int j = 0; j < strIssueReportAvailableNonCustomFields.Length; j++)
				{
					bool bExists = false;
					string strValue="";
					string strName="";
					strValue = "";
					strName = "";

					if(strIssueReportAvailableNonCustomFields[j].StartsWith("IAC_"))
					{
						strName = GetDBLabelText("ISSUEACTIVITY") + GetDBLabelText(strIssueReportAvailableNonCustomFields[j]);
					}
					else
					{
						strName = GetDBLabelText(strIssueReportAvailableNonCustomFields[j]);
					}
					strValue = strIssueReportAvailableNonCustomFields[j].ToString();
					ListItem item = new ListItem(strValue, strValue, strName);

					// Skips fields already in the selected list. IDs are compared as exact,
					// case-sensitive strings.
					for(int k = 0; k < strIssueReportSelectedFields.Length; k++)
					{
						if( strIssueReportSelectedFields[k] == item.ItemID)
						{
							bExists=true;
							break;
						}
					}
					if(!bExists)
					{
						lstAvailableFields.Items.Add(item);
					}
				}

				strIssueReportAvailableCustomFields = null;
				strIssueReportAvailableCustomFields = new string[rowCustomFieldArray.Length];

				strCustomFieldDisplayName = null;
				strCustomFieldDisplayName = new string[rowCustomFieldArray.Length];

				i = 0;
				// strIssueReportAvailableCustomFields and strCustomFieldDisplayName are filled in
				// parallel. The same index must address both, and AddContextMenu relies on that.
				foreach ( System.Data.DataRow column in rowCustomFieldArray )
				{
					strIssueReportAvailableCustomFields[i] = (string) column[0]; 
					strCustomFieldDisplayName[i] = (string) column[1]; 
					i++;
				}

				for(int j = 0; j < strIssueReportAvailableCustomFields.Length; j++)
				{
					bool bExists = false;
					string strValue="";
					string strName="";
					strValue = "";
					strName = "";
					// Custom fields use their display name directly, with no label lookup and no
					// IAC_ prefix handling.
					strName = strCustomFieldDisplayName[j].ToString();
					strValue = strIssueReportAvailableCustomFields[j].ToString();
					ListItem item = new ListItem(strValue, strValue, strName);
					for(int k = 0; k < strIssueReportSelectedFields.Length; k++)
					{
						if( strIssueReportSelectedFields[k] == item.ItemID)
						{
							bExists=true;
							break;
						}
					}
					if(!bExists)
					{
						lstAvailableFields.Items.Add(item);
					}
				}

				// Paint also focuses the subject box on every redraw, so this call matters mainly
				// for the first display.
				txtSubject.Focus();
			
				// Nothing is selected right after filling, so the single-item buttons start
				// disabled. Each all-items button depends on whether its source list has items.
				btnAdd.Enabled = false;
				btnRemove.Enabled = false;
	
				if(lstAvailableFields.Items.Count > 0)
				{
					btnAddAll.Enabled = true;
				}
				else
				{
					btnAddAll.Enabled = false;
				}

				if(lstSelectedFields.Items.Count > 0)
				{
					btnRemoveAll.Enabled = true;
				}
				else
				{
					btnRemoveAll.Enabled = false;
				}

				// Runs while bLoad is still false, so restoring the subject and checkbox from the
				// database triggers no change tracking.
				ScreenSetUp();

				// Sorting is switched on only after filling. The selected list is never sorted,
				// because its order is meaningful.
				lstAvailableFields.Sorted = true;
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),cnstMODULE_NAME,"BuildFormData");
			}			
		}

		private void TrackFormChanges()
		{
			// Attached here instead of in InitializeComponent. They still fire during the rest of
			// Load, which is why each handler tests bLoad.
			chkIncludeIssueNo.CheckedChanged += new EventHandler(chkIncludeIssueNo_CheckedChanged);
			txtMessage.TextChanged += new EventHandler(txtMessage_TextChanged);
			txtSubject.TextChanged += new System.EventHandler(txtSubject_TextChanged);
			
			lstAvailableFields.SelectedIndexChanged += new System.EventHandler(lstAvailableFields_SelectedIndexChanged);
			lstAvailableFields.DoubleClick += new EventHandler(lstAvailableFields_DoubleClick);
			lstSelectedFields.SelectedIndexChanged += new System.EventHandler(lstSelectedFields_SelectedIndexChanged);
			lstSelectedFields.DoubleClick += new EventHandler(lstSelectedFields_DoubleClick);
		}

		/// <summary>
		/// The menu item's caption is inserted as the placeholder text.
		/// </summary>
		protected void menuItem_Click(object sender, System.EventArgs e)
		{
			MenuItem menuItemTemp = (MenuItem) sender;
			SetMessage(menuItemTemp.Text);
		}

		private void btnInsertField_Click(object sender, System.EventArgs e)
		{
			// Shows the popup built by AddContextMenu under the button. The key must match the
			// PopupMenuTool key created there.
			toolAvailableFields.ShowPopup("InsertFields", btnInsertField);
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			AddItem();
		}

		private void btnAddAll_Click(object sender, System.EventArgs e)
		{
			AddAllItems();
		}

		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			RemoveItem();
		}

		private void btnRemoveAll_Click(object sender, System.EventArgs e)
		{
			RemoveAllItems();
		}

		private void btnUp_Click(object sender, System.EventArgs e)
		{
			MoveItemUp();
		}

		private void btnDown_Click(object sender, System.EventArgs e)
		{
			MoveItemDown();
		}

		private void txtSubject_TextChanged(object sender, System.EventArgs e)
		{
			// Edits made while the form is still loading are ignored here.
			if(bLoad==true)
			{
				base.SetFormChangedFlag();
			}
		}

		private void txtMessage_TextChanged(object sender, System.EventArgs e)
		{
			if(bLoad==true)
			{
				base.SetFormChangedFlag();
			}
		}

		/// <summary>
		/// Changing Checked while bLoad is false only sets the box. This is how ScreenSetUp
		/// restores the saved state without appending the token a second time.
		/// </summary>
		private void chkIncludeIssueNo_CheckedChanged(object sender, EventArgs e)
		{
			if(bLoad==true)
			{
				// The token is " - ", the IS_ISSUE_NO label, then "<@" and the trimmed label and
				// ">". For a label "Issue No." it is " - Issue No. <@Issue No.>". It must match
				// exactly for IndexOf to find it, so unchecking only removes the form this line
				// builds.
				string strToAppend = " - " + GetDBLabelText("IS_ISSUE_NO") + " <@" + GetDBLabelText("IS_ISSUE_NO").Trim() + ">";
				// The value is -1 when the token is absent. Only the first occurrence is found or
				// removed.
				int intIssueNoIndex = txtSubject.Text.IndexOf(strToAppend);
				if(chkIncludeIssueNo.Checked)
				{
					//If the there's "Issue No." already in the text box, it shouldn't add a 2nd copy. 
					if(intIssueNoIndex>=0)
					{
						KSMessageBox("IssueNumberExists", cnstMODULE_NAME);
						// Returns without changing the text, and the box stays checked.
						return;
					}

					// Appending raises txtSubject_TextChanged, which sets the changed flag. That
					// is why this branch returns before SetFormChangedFlag.
					txtSubject.Text += strToAppend;
					return;
				}
				else
				{
					if(intIssueNoIndex>=0)
					{
						// For example, the subject "Printer down - Issue No. <@Issue No.>" becomes
						// "Printer down" once the token is cut out at its index.
						txtSubject.Text = txtSubject.Text.Remove(intIssueNoIndex, strToAppend.Length);
					}
				}
				// Reached only by unchecking. When the token was present, setting Text already ran
				// the text handler, and this call also covers the case where the token was
				// missing.
				SetFormChangedFlag();
				txtSubject.Focus();
			}
		}
		private void lstAvailableFields_SelectedIndexChanged(object sender, EventArgs e)
		{
			// With MultiExtended selection, SelectedIndex is the lowest selected index, so any
			// selection enables Add.
			if(lstAvailableFields.SelectedIndex > -1)
			{
				btnAdd.Enabled = true;
			}
			else
			{
				btnAdd.Enabled = false;
			}

			// Selecting an item marks the form changed, even though nothing has moved yet.
			if(bLoad==true)
			{
				base.SetFormChangedFlag();
			}
		}

		private void lstAvailableFields_DoubleClick(object sender, EventArgs e)
		{
			if(bLoad==true)
			{
				base.SetFormChangedFlag();
				// AddItem moves every selected item, not only the one that was double-clicked.
				AddItem();
			}
		}
	
		private void lstSelectedFields_SelectedIndexChanged(object sender, EventArgs e)
		{
			#region Set Up and Down arrow buttons enabled.
			if(lstSelectedFields.SelectedIndex > -1)
			{
				// The Up and Down state uses SelectedIndex alone. With several items selected it
				// reflects only the lowest one, and the move methods refuse a multiple selection
				// anyway.
				ListItem currItem = (ListItem)lstSelectedFields.Items[lstSelectedFields.SelectedIndex];

				ListItem prevItem = null;
				ListItem nextItem = null;

				if(lstSelectedFields.SelectedIndex != 0)
				{
					prevItem = (ListItem)lstSelectedFields.Items[lstSelectedFields.SelectedIndex - 1];
				}

				if(lstSelectedFields.SelectedIndex != lstSelectedFields.Items.Count - 1)
				{
					nextItem = (ListItem)lstSelectedFields.Items[lstSelectedFields.SelectedIndex + 1];
				}

				// Fields whose value starts with "IAC_" are kept in a block after all other
				// fields. Down is disabled where a non-IAC item sits just above that block.
				// nextItem is null only for the last item, and the first test short-circuits
				// before it is read.
				if(lstSelectedFields.SelectedIndex == lstSelectedFields.Items.Count - 1 || (!currItem.Value.StartsWith("IAC_") && nextItem.Value.StartsWith("IAC_")))
				{
					// For [X, Y, IAC_a, IAC_b], selecting Y disables Down because IAC_a follows
					// it, and selecting IAC_a disables Up because Y precedes it. Neither item can
					// cross the boundary.
					btnDown.Enabled = false;
				}
				else
				{
					btnDown.Enabled = true;
				}

				// Up is disabled at the top of the IAC block for the same reason. prevItem is null
				// only at index 0, which the first test catches.
				if(lstSelectedFields.SelectedIndex == 0 || (currItem.Value.StartsWith("IAC_") && !prevItem.Value.StartsWith("IAC_")))
				{
					btnUp.Enabled = false;
				}
				else
				{
					btnUp.Enabled = true;
				}
			}
			#endregion
			// When nothing is selected, the Up and Down buttons keep their last state and only
			// Remove is turned off.
			if(lstSelectedFields.SelectedIndex > -1)
			{
				btnRemove.Enabled = true;
			}
			else
			{
				btnRemove.Enabled = false;
			}
		}
		private void lstSelectedFields_DoubleClick(object sender, EventArgs e)
		{
			if(bLoad==true)
			{
				base.SetFormChangedFlag();
				// RemoveItem returns every selected item to the available list.
				RemoveItem();
			}
		}

		private void AddAllItems()
		{
			// The count is taken once. Adding to the selected list does not change the source
			// list, so j addresses the same items in all three loops.
			int i = lstAvailableFields.Items.Count;
			ListItem[] itemsAdd = new ListItem[i];
			
			#region Copy all items from Available Fields list to Selected Fields list.
			for(int j=0; j < i; j++)
			{
				// The same ListItem objects are placed in the selected list before they leave the
				// source list.
				lstSelectedFields.Items.Add(lstAvailableFields.Items[j]);
			}
			#endregion
			#region Select from AvailableFields list and add to itemsAdd arrays.
			for(int j = 0; j < i; j++)
			{
				itemsAdd[j] = (ListItem)lstAvailableFields.Items[j];
			}
			#endregion
			#region Remove from the AvailableFields list.
			for(int j = 0; j < i; j++)
			{
				// Items are removed by object rather than by index, so the shrinking list does not
				// shift the positions still to be removed.
				lstAvailableFields.Items.Remove(itemsAdd[j]);
			}
			#endregion
			// The available list is now empty, so Add All is turned off and Remove All is turned
			// on.
			btnAddAll.Enabled = false;
			btnRemoveAll.Enabled = true;
			SetFormChangedFlag();
			// Appended items may land after IAC_ fields, so the grouping is restored.
			MoveActivitesDown();
		}

		private void AddItem()
		{
			// Items are copied first and captured into an array before any removal. Removing items
			// from the source list changes SelectedItems and SelectedIndices while a loop is still
			// walking them.
			if(lstAvailableFields.SelectedIndices.Count > 0)
			{
				int i = lstAvailableFields.SelectedIndices.Count;
				ListItem[] selectedItems = new ListItem[i];
			
				#region Copy all selected items from Available Fields list to Selected Fields list.
				for(int j=0; j < lstAvailableFields.SelectedIndices.Count; j++)
				{
					// Adding to the selected list leaves the source selection untouched, so
					// SelectedItems[j] still matches j here.
					lstSelectedFields.Items.Add(lstAvailableFields.SelectedItems[j]);
				}
				#endregion

				#region Select from AvailableFields list and add to selectedItems arrays.
				for(int j = 0; j < i; j++)
				{
					selectedItems[j] = (ListItem)lstAvailableFields.SelectedItems[j];
				}
				#endregion
			
				#region Remove from the AvailableFields list.
				for(int j = 0; j < i; j++)
				{
					lstAvailableFields.Items.Remove(selectedItems[j]);
				}
				#endregion
			
				btnAdd.Enabled = false;

				if(lstAvailableFields.Items.Count > 0)
				{
					btnAddAll.Enabled = true;
				}
				else
				{
					btnAddAll.Enabled = false;
				}

				if(lstSelectedFields.Items.Count > 0)
				{
					btnRemoveAll.Enabled = true;
				}
				else
				{
					btnRemoveAll.Enabled = false;
				}
				SetFormChangedFlag();
				// Added items land at the end, possibly after IAC items, so the grouping has to be
				// restored.
				MoveActivitesDown();
			}
		}

		private void RemoveAllItems()
		{
			int i = lstSelectedFields.Items.Count;
			ListItem[] itemsRemove = new ListItem[i];

			#region Copy all selected items from Selected Fields list to Available Fields list.
			for(int j=0; j < lstSelectedFields.Items.Count; j++)
			{
				lstAvailableFields.Items.Add(lstSelectedFields.Items[j]);
			}
			#endregion

			#region Select from SelectedFields list and add to itemsRemove arrays.
			for(int j = 0; j < i; j++)
			{
				itemsRemove[j] = (ListItem)lstSelectedFields.Items[j];
			}
			#endregion

			#region Remove from the SelectedFields list.
			for(int j = 0; j < i; j++)
			{
				lstSelectedFields.Items.Remove(itemsRemove[j]);
			}
			#endregion

			// No regrouping is needed because the selected list ends empty. The available list
			// re-sorts itself once BuildFormData has set Sorted.
			btnRemoveAll.Enabled = false;
			btnAddAll.Enabled = true;
			SetFormChangedFlag();
		}

		/// <summary>
		/// Removed items go to the end of the available list. Because BuildFormData set Sorted,
		/// that list re-sorts them.
		/// </summary>
		private void RemoveItem()
		{
			if(lstSelectedFields.SelectedIndices.Count > 0)
			{
				// The remaining items keep their order relative to each other, so the IAC_
				// grouping of what is left holds without regrouping.
				int i = lstSelectedFields.SelectedIndices.Count;
				ListItem[] itemsRemove = new ListItem[i];

				#region Copy all selected items from SelectedFields list to AvailableFields list.
				for(int j=0; j < lstSelectedFields.SelectedIndices.Count; j++)
				{
					lstAvailableFields.Items.Add(lstSelectedFields.SelectedItems[j]);
				}
				#endregion

				#region Select from SelectedFields list and add to itemsRemove arrays.
				for(int j = 0; j < i; j++)
				{
					itemsRemove[j] = (ListItem)lstSelectedFields.SelectedItems[j];
				}
				#endregion

				#region Remove from the SelectedFields list.
				for(int j = 0; j < i; j++)
				{
					lstSelectedFields.Items.Remove(itemsRemove[j]);
				}

				#endregion

				btnRemove.Enabled = false;

				if(lstSelectedFields.Items.Count > 0)
				{
					btnRemoveAll.Enabled = true;
				}
				else
				{
					btnRemoveAll.Enabled = false;
				}

				if(lstAvailableFields.Items.Count > 0)
				{
					btnAddAll.Enabled = true;
				}
				else
				{
					btnAddAll.Enabled = false;
				}
				SetFormChangedFlag();

			}
			
		}

		/// <summary>
		/// Re-sorts the selected list into all non-IAC items followed by all IAC items, keeping the
		/// relative order inside each group. For example [IAC_a, X, IAC_b, Y] becomes [X, Y, IAC_a,
		/// IAC_b]. A list with 0 or 1 items is left as it is.
		/// </summary>
		private void MoveActivitesDown()
		{
			// Each group holds at most 100 items. A 101st item of one kind throws
			// IndexOutOfRangeException.
			int intArraySize=100;

			ListItem[] itemsWithIAC = new ListItem[intArraySize];
			ListItem[] itemsWithoutIAC = new ListItem[intArraySize];

			int k=0;
			int m=0;

			if(lstSelectedFields.Items.Count > 1)
			{	
				for(int i=0; i<lstSelectedFields.Items.Count; i++)
				{
					ListItem lstValue = (ListItem)lstSelectedFields.Items[i];
					if(lstValue.Value.StartsWith("IAC_"))
					{
						// Items are rebuilt from Value and the shown text instead of being reused,
						// so after grouping the list holds new objects and the earlier selection
						// is gone.
						itemsWithIAC[k] = new ListItem(lstValue.Value, lstValue.Value, lstSelectedFields.Items[i].ToString());
						k = k + 1;
					}
					else
					{
						itemsWithoutIAC[m] = new ListItem(lstValue.Value, lstValue.Value, lstSelectedFields.Items[i].ToString());
						m = m + 1;
					}
				}

				lstSelectedFields.Items.Clear();
				for(int j=0; j<m; j++)
				{
					lstSelectedFields.Items.Add(itemsWithoutIAC[j]);
				}

				for(int i=0; i<k; i++)
				{
					lstSelectedFields.Items.Add(itemsWithIAC[i]);
				}
			}		
		}

		/// <summary>
		/// The moved item is rebuilt from its value and display text and reselected. This keeps the
		/// button-state logic in the selection handler in step with the new position.
		/// </summary>
		private void MoveItemDown()
		{
			// Moving several items at once is refused with a message.
			if(lstSelectedFields.SelectedItems.Count > 1)
			{
				KSMessageBox("MSG_SELECT_1_ITEM_ONLY", cnstMODULE_NAME, MessageBoxButtons.OK);
			}
			else if(lstSelectedFields.SelectedIndex > -1 && lstSelectedFields.SelectedIndex < lstSelectedFields.Items.Count - 1) 
			{
				int index;
				string item = lstSelectedFields.SelectedItem.ToString();
				index = lstSelectedFields.SelectedIndex;
				ListItem lstValue = (ListItem)lstSelectedFields.Items[index];
				string currValue = lstValue.Value;
				lstSelectedFields.Items.RemoveAt(index);
				ListItem lstItem = new ListItem(currValue, currValue, item);
				lstSelectedFields.Items.Insert(index + 1, lstItem);
				// Reselecting raises SelectedIndexChanged, which recomputes the Up and Down
				// buttons for the new position.
				lstSelectedFields.SelectedIndex = index + 1;
				SetFormChangedFlag();
			}	
		}

		private void MoveItemUp()
		{
			if(lstSelectedFields.SelectedItems.Count > 1)
			{
				KSMessageBox("MSG_SELECT_1_ITEM_ONLY", cnstMODULE_NAME, MessageBoxButtons.OK);
			}
			else if(lstSelectedFields.SelectedIndex > 0)
			{ 
				int index;
				string item = lstSelectedFields.SelectedItem.ToString();
				index = lstSelectedFields.SelectedIndex;
				ListItem lstValue = (ListItem)lstSelectedFields.Items[index];
				string currValue = lstValue.Value;				
				lstSelectedFields.Items.RemoveAt(index);
				ListItem lstItem = new ListItem(currValue, currValue, item);
				lstSelectedFields.Items.Insert(index - 1, lstItem);
				// For example, with [A, B, C] and C selected, index 2 is removed and reinserted at
				// 1, giving [A, C, B] with C still selected.
				lstSelectedFields.SelectedIndex = index -1;
				SetFormChangedFlag();
			}
		}

		private void ScreenSetUp()
		{
			try
			{
				#region if template for edit or copy
				// Only a positive ID loads a stored template. Column 3 holding "1" means the issue
				// number is included in the subject.
				if(intTemplateID > 0 )
				{
					System.Data.IDataReader dr;
					dr = Mail.GetEmailTemplate(intTemplateID);
					// If the ID matches no stored row, the loop body never runs and the controls
					// keep their empty values.
					while(dr.Read())
					{	
						intTemplateID = dr.GetInt32(0);
						// A null subject or message makes GetString throw. The catch then logs it,
						// and AddContextMenu is skipped.
						txtSubject.Text = dr.GetString(1);		
						txtMessage.Text = dr.GetString(2);
						if((dr[3].ToString())=="1")
						{
							chkIncludeIssueNo.Checked = true;
						}
						else
						{
							chkIncludeIssueNo.Checked = false;
						}
					}
					dr.Close();
				}
				AddContextMenu();
				#endregion
			}
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),cnstMODULE_NAME,"BuildFormData");
			}
		}

		private void SetMessage(string strValue)
		{
			// The text is split at the caret and both halves are trimmed, and any selected text is
			// kept. For example, "Hello world" with the caret at 5 and the value X gives "Hello
			// <@X> world", with the caret placed right after "<@X> ".
			string strMessage = txtMessage.Text.Substring(txtMessage.SelectionStart);
			string strBMessage = txtMessage.Text.Substring(0,txtMessage.SelectionStart);
			strMessage = strMessage.Trim();
			strBMessage = strBMessage.Trim();
			string strValueAdd = "";
			// With an empty value the text is not changed, but the caret still moves to the end of
			// the trimmed left part.
			if(strValue != "")
			{
				strValueAdd = " <@" + strValue + "> ";
				txtMessage.Text = strBMessage + strValueAdd + strMessage;
			}	
			txtMessage.SelectionStart = (strBMessage+strValueAdd).Length;
			txtMessage.SelectionLength = 0;
			txtMessage.Focus();
		}

		/// <summary>
		/// IAC_ fields are left out of the insert menu. Each tool's key is the field ID, which
		/// toolAvailableFields_ToolClick passes to SetMessage as the placeholder.
		/// </summary>
		private void AddContextMenu()
		{
			string[] strTemp = strIssueReportAvailableNonCustomFields;
			string[] strTemp1 = strIssueReportAvailableCustomFields;
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupInsertFields = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("InsertFields");
            // Each button goes into the manager's tool collection and then into the popup, so its
            // clicks arrive through the manager's ToolClick event.
            toolAvailableFields.Tools.Add(popupInsertFields);

            // Reads arrays that BuildFormData fills. If BuildFormData failed before filling them,
            // they are still null here.
            for(int i=0;i<strTemp.Length;i++) 
			{
				if(!strTemp[i].StartsWith("IAC_"))
				{
					Infragistics.Win.UltraWinToolbars.ButtonTool btn = new Infragistics.Win.UltraWinToolbars.ButtonTool(strTemp[i]);
					// Non-custom captions come from a label lookup. The custom buttons below take
					// the display name at the same index.
					btn.SharedProps.Caption = GetDBLabelText(strTemp[i]);
					toolAvailableFields.Tools.Add(btn);
					popupInsertFields.Tools.Add(btn);
				}
			}
			
			for(int i=0;i<strTemp1.Length;i++) 
			{
				Infragistics.Win.UltraWinToolbars.ButtonTool btn = new Infragistics.Win.UltraWinToolbars.ButtonTool(strTemp1[i]);
				btn.SharedProps.Caption = strCustomFieldDisplayName[i]; 
				toolAvailableFields.Tools.Add(btn);
				popupInsertFields.Tools.Add(btn);
            }
			// Right-clicking either the button or the message box opens the same popup.
			toolAvailableFields.SetContextMenuUltra(btnInsertField, "InsertFields");
			toolAvailableFields.SetContextMenuUltra(txtMessage, "InsertFields");
		}

		/// <summary>
		/// Must be called before the form loads, because EmailTemplate_Load reads intTemplateID.
		/// </summary>
		public void Initialize(int TemplateID)
		{
			intTemplateID = TemplateID;
		}

		/// <summary>
		/// Returns true when the form is invalid. The checks are empty subject, subject over 150
		/// characters, and empty message. Only the first failing check is reported.
		/// </summary>
		private bool ValidateForm()                                                       
		{
			// Starts false, meaning valid. Only an exact empty string fails the emptiness checks,
			// so a subject made only of spaces passes.
			bool blnValidated = false;                                                   
			if(txtSubject.Text == "")
			{
				blnValidated = true;
				KSMessageBox("MSG_NO_SUBJECT", this.Text, MessageBoxButtons.OK);
				txtSubject.Focus();
			}
			else if(txtSubject.Text.Length > 150)
			{
				blnValidated = true;
				KSMessageBox("MSG_SUBJECT_TEXT_SIZE", this.Text, MessageBoxButtons.OK);
				txtSubject.Focus();	
			}
			else if(txtMessage.Text == "")
			{
				blnValidated = true;
				KSMessageBox("MSG_NO_MESSAGE", this.Text, MessageBoxButtons.OK);
				txtMessage.Focus();		
			}
			return blnValidated;

		}

		private void PopulateContextMenu()
		{
			
		}

		/// <summary>
		/// Ctrl+Enter saves the form. Because AcceptsReturn is set, a plain Enter adds a new line.
		/// </summary>
		private void txtMessage_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if((e.KeyCode == Keys.Return) && (e.Control))
			{
				// PerformClick goes through btnOK_Click, so the same validation and close rules
				// apply.
				btnOK.PerformClick();
			}
		}

		private void AdjustButtonLocations()
		{
		}

		private void AddEditTemplate_Resize(object sender, System.EventArgs e)
		{
			AdjustButtonLocations();
		}

		private void toolAvailableFields_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// The tool key is the field ID set in AddContextMenu, so the inserted placeholder
			// holds the ID and not the caption shown in the menu.
			SetMessage(e.Tool.Key.ToString());
		}

		private void btnAdd_MouseHover(object sender, EventArgs e)
		{			
			// The tooltip text is set again on every hover, and each call just replaces the same
			// text.
			ttToolTip.SetToolTip(btnAdd, "Add"); 
		}

		private void btnAddAll_MouseHover(object sender, EventArgs e)
		{
			ttToolTip.SetToolTip(btnAddAll, "Add All"); 
		}

		private void btnRemove_MouseHover(object sender, EventArgs e)
		{
			ttToolTip.SetToolTip(btnRemove, "Remove"); 
		}

		private void btnRemoveAll_MouseHover(object sender, EventArgs e)
		{
			ttToolTip.SetToolTip(btnRemoveAll, "Remove All"); 
		}

		private void btnUp_MouseHover(object sender, EventArgs e)
		{
			ttToolTip.SetToolTip(btnUp, "Move Up"); 
		}

		private void btnDown_MouseHover(object sender, EventArgs e)
		{
			ttToolTip.SetToolTip(btnDown, "Move Down"); 
		}

		private void AddEditTemplate_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Runs on every repaint, so the subject box takes focus whenever the form redraws.
			txtSubject.Focus();		
		}
	}
}
