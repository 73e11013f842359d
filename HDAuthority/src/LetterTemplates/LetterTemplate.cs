/*
 * Windows Forms dialog that adds or edits a letter template: the user picks a Word .dot file and
 * links it either to issues, with an optional activity type, or to a saved query with a generation
 * mode. Load applies resource text, binds the two lists and wires the change handlers; in edit
 * mode it then fills the controls from the stored record. OK runs SaveForm, which sets
 * strTemplatePath (and strTemplateDir in edit mode) before ValidateFields reads them, then shows
 * the Mapping dialog and finally SaveTemplateDetails writes the record. A new template's file is
 * copied into the LetterTemplateDir folder under a free name, and only that file name is stored.
 * Word automation is used twice: to check the table layout of line-break query templates, and to
 * open a stored template for editing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using System.Data ;
using System.IO;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Utilities;


namespace Garrario.HelpDesk.LetterTemplates
{
	/// <summary>
	/// Derives from MdiFreeFloatChildTemplate, whose SetFormChangedFlag, ReSetFormChangedFlag,
	/// KSMessageBox, GetStaticLabelText, CancelForm and gbIsSaveComplete members this form calls;
	/// SaveForm overrides the base's save entry point.
	/// </summary>
	public class LetterTemplate : MdiFreeFloatChildTemplate
	{
		/// <summary>
		/// These are the stored GenerateLetterType values. They must match what the data layer
		/// reads back.
		/// </summary>
		private const int GENERATE_LETTER_RECORDPERFILE = 1;
		private const int GENERATE_LETTER_PAGEBREAK = 2;
		private const int GENERATE_LETTER_LINEBREAK = 3;

		private System.ComponentModel.IContainer components;
		private Garrario.HelpDesk.UIControls.KSGroupBox grdTemplate;
		private Garrario.HelpDesk.UIControls.KSButton btnOk;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkAttachment;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoQuery;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoIssue;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Garrario.HelpDesk.UIControls.KSButton btnBrowse;
		private Garrario.HelpDesk.UIControls.KSTextBox txtTemplatePath;
		private Garrario.HelpDesk.UIControls.KSComboBox cboActivityType;
		private Garrario.HelpDesk.UIControls.KSComboBox cboQuery;
		private Garrario.HelpDesk.UIControls.KSLabel lblTemplateType;
		private Garrario.HelpDesk.UIControls.KSLabel lblTemplatePath;
		private Garrario.HelpDesk.UIControls.KSTextBox txtTemplateName;
		private Garrario.HelpDesk.UIControls.KSLabel lblTemplateName;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoRecordPerFile;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoLineBreak;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoPageBreak;
		private Garrario.HelpDesk.UIControls.KSPanel panQuery;
		private Garrario.HelpDesk.UIControls.KSLabel lblActivityType;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkTime;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkDay;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblDateFormat;
		private Garrario.HelpDesk.UIControls.KSGroupBox ksGroupBox1;

		/// <summary>
		/// The value 0 means a new template, and above 0 means an existing one.
		/// </summary>
		private long lngLetterTemplateID;
		
		/// <summary>
		/// Mapping string carried between the stored record, the Mapping dialog and
		/// SaveTemplateDetails; it starts null for a new template until the dialog returns details.
		/// </summary>
		string strMappingDetails;
		/// <summary>
		/// Full path of the .dot file being validated and mapped; SaveForm sets it on each OK press
		/// before ValidateFields reads it.
		/// </summary>
		string strTemplatePath;
		/// <summary>
		/// Configured template folder from the LetterTemplateDir parameter, set by SaveForm in edit
		/// mode and by OpenDocument; ValidateFields checks it only in edit mode.
		/// </summary>
		private string strTemplateDir;

		/// <summary>
		/// Word instance started by ValidateFields or OpenDocument; each of them creates a new one
		/// and overwrites this reference.
		/// </summary>
		Microsoft.Office.Interop.Word.Application objWord = null;
		
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LetterTemplate));
			this.grdTemplate = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.ksGroupBox1 = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.rdoIssue = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.cboQuery = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.cboActivityType = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.rdoQuery = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.panQuery = new Garrario.HelpDesk.UIControls.KSPanel();
			this.rdoLineBreak = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.rdoRecordPerFile = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.rdoPageBreak = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.lblActivityType = new Garrario.HelpDesk.UIControls.KSLabel();
			this.chkTime = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.chkDay = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.chkDate = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.lblDateFormat = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtTemplateName = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblTemplateName = new Garrario.HelpDesk.UIControls.KSLabel();
			this.chkAttachment = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.btnBrowse = new Garrario.HelpDesk.UIControls.KSButton();
			this.txtTemplatePath = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblTemplateType = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblTemplatePath = new Garrario.HelpDesk.UIControls.KSLabel();
			this.btnOk = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.grdTemplate.SuspendLayout();
			this.ksGroupBox1.SuspendLayout();
			this.panQuery.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdTemplate
			// 
			this.grdTemplate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.grdTemplate.Controls.Add(this.ksGroupBox1);
			this.grdTemplate.Controls.Add(this.chkTime);
			this.grdTemplate.Controls.Add(this.chkDay);
			this.grdTemplate.Controls.Add(this.chkDate);
			this.grdTemplate.Controls.Add(this.lblDateFormat);
			this.grdTemplate.Controls.Add(this.txtTemplateName);
			this.grdTemplate.Controls.Add(this.lblTemplateName);
			this.grdTemplate.Controls.Add(this.chkAttachment);
			this.grdTemplate.Controls.Add(this.btnBrowse);
			this.grdTemplate.Controls.Add(this.txtTemplatePath);
			this.grdTemplate.Controls.Add(this.lblTemplateType);
			this.grdTemplate.Controls.Add(this.lblTemplatePath);
			this.grdTemplate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grdTemplate.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.grdTemplate.Location = new System.Drawing.Point(11, 6);
			this.grdTemplate.Name = "grdTemplate";
			this.grdTemplate.Size = new System.Drawing.Size(479, 311);
			this.grdTemplate.TabIndex = 25;
			this.grdTemplate.TabStop = false;
			// 
			// ksGroupBox1
			// 
			this.ksGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ksGroupBox1.Controls.Add(this.rdoIssue);
			this.ksGroupBox1.Controls.Add(this.cboQuery);
			this.ksGroupBox1.Controls.Add(this.cboActivityType);
			this.ksGroupBox1.Controls.Add(this.rdoQuery);
			this.ksGroupBox1.Controls.Add(this.panQuery);
			this.ksGroupBox1.Controls.Add(this.lblActivityType);
			this.ksGroupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.ksGroupBox1.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.ksGroupBox1.Location = new System.Drawing.Point(109, 77);
			this.ksGroupBox1.Name = "ksGroupBox1";
			this.ksGroupBox1.Size = new System.Drawing.Size(316, 172);
			this.ksGroupBox1.TabIndex = 26;
			this.ksGroupBox1.TabStop = false;
			// 
			// rdoIssue
			// 
			this.rdoIssue.AutoSize = true;
			this.rdoIssue.BackColor = System.Drawing.Color.Transparent;
			this.rdoIssue.Checked = true;
			this.rdoIssue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoIssue.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.rdoIssue.Location = new System.Drawing.Point(10, 9);
			this.rdoIssue.Name = "rdoIssue";
			this.rdoIssue.Size = new System.Drawing.Size(56, 18);
			this.rdoIssue.TabIndex = 3;
			this.rdoIssue.TabStop = true;
			this.rdoIssue.Text = "Issue";
			this.rdoIssue.UseVisualStyleBackColor = true;
			this.rdoIssue.CheckedChanged += new System.EventHandler(this.rdoIssue_CheckedChanged);
			// 
			// cboQuery
			// 
			this.cboQuery.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboQuery.BackColor = System.Drawing.Color.White;
			this.cboQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboQuery.Enabled = false;
			this.cboQuery.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboQuery.FormattingEnabled = true;
			this.cboQuery.Location = new System.Drawing.Point(77, 65);
			this.cboQuery.Name = "cboQuery";
			this.cboQuery.Size = new System.Drawing.Size(163, 22);
			this.cboQuery.TabIndex = 5;
			// 
			// cboActivityType
			// 
			this.cboActivityType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboActivityType.BackColor = System.Drawing.Color.White;
			this.cboActivityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboActivityType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboActivityType.FormattingEnabled = true;
			this.cboActivityType.Location = new System.Drawing.Point(117, 32);
			this.cboActivityType.Name = "cboActivityType";
			this.cboActivityType.Size = new System.Drawing.Size(193, 22);
			this.cboActivityType.TabIndex = 6;
			// 
			// rdoQuery
			// 
			this.rdoQuery.AutoSize = true;
			this.rdoQuery.BackColor = System.Drawing.Color.Transparent;
			this.rdoQuery.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoQuery.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.rdoQuery.Location = new System.Drawing.Point(9, 67);
			this.rdoQuery.Name = "rdoQuery";
			this.rdoQuery.Size = new System.Drawing.Size(58, 18);
			this.rdoQuery.TabIndex = 4;
			this.rdoQuery.Text = "Query";
			this.rdoQuery.UseVisualStyleBackColor = true;
			this.rdoQuery.CheckedChanged += new System.EventHandler(this.rdoQuery_CheckedChanged);
			// 
			// panQuery
			// 
			this.panQuery.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panQuery.AutoSize = true;
			this.panQuery.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.panQuery.Controls.Add(this.rdoLineBreak);
			this.panQuery.Controls.Add(this.rdoRecordPerFile);
			this.panQuery.Controls.Add(this.rdoPageBreak);
			this.panQuery.Enabled = false;
			this.panQuery.Location = new System.Drawing.Point(28, 94);
			this.panQuery.Name = "panQuery";
			this.panQuery.Size = new System.Drawing.Size(276, 76);
			this.panQuery.TabIndex = 26;
			// 
			// rdoLineBreak
			// 
			this.rdoLineBreak.AutoSize = true;
			this.rdoLineBreak.BackColor = System.Drawing.Color.Transparent;
			this.rdoLineBreak.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoLineBreak.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.rdoLineBreak.Location = new System.Drawing.Point(19, 53);
			this.rdoLineBreak.Name = "rdoLineBreak";
			this.rdoLineBreak.Size = new System.Drawing.Size(58, 18);
			this.rdoLineBreak.TabIndex = 46;
			this.rdoLineBreak.Text = "Query";
			this.rdoLineBreak.UseVisualStyleBackColor = true;
			// 
			// rdoRecordPerFile
			// 
			this.rdoRecordPerFile.AutoSize = true;
			this.rdoRecordPerFile.BackColor = System.Drawing.Color.Transparent;
			this.rdoRecordPerFile.Checked = true;
			this.rdoRecordPerFile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoRecordPerFile.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.rdoRecordPerFile.Location = new System.Drawing.Point(19, 5);
			this.rdoRecordPerFile.Name = "rdoRecordPerFile";
			this.rdoRecordPerFile.Size = new System.Drawing.Size(58, 18);
			this.rdoRecordPerFile.TabIndex = 44;
			this.rdoRecordPerFile.TabStop = true;
			this.rdoRecordPerFile.Text = "Query";
			this.rdoRecordPerFile.UseVisualStyleBackColor = true;
			// 
			// rdoPageBreak
			// 
			this.rdoPageBreak.AutoSize = true;
			this.rdoPageBreak.BackColor = System.Drawing.Color.Transparent;
			this.rdoPageBreak.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoPageBreak.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.rdoPageBreak.Location = new System.Drawing.Point(19, 29);
			this.rdoPageBreak.Name = "rdoPageBreak";
			this.rdoPageBreak.Size = new System.Drawing.Size(58, 18);
			this.rdoPageBreak.TabIndex = 45;
			this.rdoPageBreak.Text = "Query";
			this.rdoPageBreak.UseVisualStyleBackColor = true;
			// 
			// lblActivityType
			// 
			this.lblActivityType.AutoSize = true;
			this.lblActivityType.BackColor = System.Drawing.Color.Transparent;
			this.lblActivityType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblActivityType.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblActivityType.Location = new System.Drawing.Point(35, 34);
			this.lblActivityType.Name = "lblActivityType";
			this.lblActivityType.Size = new System.Drawing.Size(74, 14);
			this.lblActivityType.TabIndex = 41;
			this.lblActivityType.Text = "Activity type";
			// 
			// chkTime
			// 
			this.chkTime.AutoSize = true;
			this.chkTime.BackColor = System.Drawing.Color.Transparent;
			this.chkTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkTime.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.chkTime.Location = new System.Drawing.Point(270, 257);
			this.chkTime.Name = "chkTime";
			this.chkTime.Size = new System.Drawing.Size(54, 18);
			this.chkTime.TabIndex = 45;
			this.chkTime.Text = "Time";
			this.chkTime.UseVisualStyleBackColor = true;
			this.chkTime.Visible = false;
			// 
			// chkDay
			// 
			this.chkDay.AutoSize = true;
			this.chkDay.BackColor = System.Drawing.Color.Transparent;
			this.chkDay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDay.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.chkDay.Location = new System.Drawing.Point(178, 257);
			this.chkDay.Name = "chkDay";
			this.chkDay.Size = new System.Drawing.Size(79, 18);
			this.chkDay.TabIndex = 44;
			this.chkDay.Text = "Week Day";
			this.chkDay.UseVisualStyleBackColor = true;
			this.chkDay.Visible = false;
			// 
			// chkDate
			// 
			this.chkDate.AutoSize = true;
			this.chkDate.BackColor = System.Drawing.Color.Transparent;
			this.chkDate.Checked = true;
			this.chkDate.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDate.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.chkDate.Location = new System.Drawing.Point(112, 257);
			this.chkDate.Name = "chkDate";
			this.chkDate.Size = new System.Drawing.Size(50, 18);
			this.chkDate.TabIndex = 43;
			this.chkDate.Text = "Date";
			this.chkDate.UseVisualStyleBackColor = true;
			this.chkDate.Visible = false;
			// 
			// lblDateFormat
			// 
			this.lblDateFormat.AutoSize = true;
			this.lblDateFormat.BackColor = System.Drawing.Color.Transparent;
			this.lblDateFormat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDateFormat.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblDateFormat.Location = new System.Drawing.Point(23, 258);
			this.lblDateFormat.Name = "lblDateFormat";
			this.lblDateFormat.Size = new System.Drawing.Size(73, 14);
			this.lblDateFormat.TabIndex = 42;
			this.lblDateFormat.Text = "Date Format";
			this.lblDateFormat.Visible = false;
			// 
			// txtTemplateName
			// 
			this.txtTemplateName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtTemplateName.BackColor = System.Drawing.Color.White;
			this.txtTemplateName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTemplateName.Location = new System.Drawing.Point(112, 15);
			this.txtTemplateName.MaxLength = 50;
			this.txtTemplateName.Name = "txtTemplateName";
			this.txtTemplateName.Size = new System.Drawing.Size(222, 20);
			this.txtTemplateName.TabIndex = 0;
			// 
			// lblTemplateName
			// 
			this.lblTemplateName.AutoSize = true;
			this.lblTemplateName.BackColor = System.Drawing.Color.Transparent;
			this.lblTemplateName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTemplateName.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblTemplateName.Location = new System.Drawing.Point(3, 19);
			this.lblTemplateName.Name = "lblTemplateName";
			this.lblTemplateName.Size = new System.Drawing.Size(93, 14);
			this.lblTemplateName.TabIndex = 40;
			this.lblTemplateName.Text = "Template Name";
			// 
			// chkAttachment
			// 
			this.chkAttachment.AutoSize = true;
			this.chkAttachment.BackColor = System.Drawing.Color.Transparent;
			this.chkAttachment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAttachment.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.chkAttachment.Location = new System.Drawing.Point(112, 284);
			this.chkAttachment.Name = "chkAttachment";
			this.chkAttachment.Size = new System.Drawing.Size(367, 18);
			this.chkAttachment.TabIndex = 7;
			this.chkAttachment.Text = "Do you want to save the generated letter in Attachments Tab?";
			this.chkAttachment.UseVisualStyleBackColor = true;
			// 
			// btnBrowse
			// 
			this.btnBrowse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance1.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnBrowse.Appearance = appearance1;
			this.btnBrowse.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnBrowse.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnBrowse.HotTrackAppearance = appearance2;
			this.btnBrowse.Location = new System.Drawing.Point(339, 48);
			this.btnBrowse.Name = "btnBrowse";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnBrowse.PressedAppearance = appearance3;
			this.btnBrowse.ShowOutline = false;
			this.btnBrowse.Size = new System.Drawing.Size(75, 23);
			this.btnBrowse.TabIndex = 2;
			this.btnBrowse.Text = "Browse";
			this.btnBrowse.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// txtTemplatePath
			// 
			this.txtTemplatePath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtTemplatePath.BackColor = System.Drawing.Color.White;
			this.txtTemplatePath.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTemplatePath.Location = new System.Drawing.Point(111, 49);
			this.txtTemplatePath.MaxLength = 0;
			this.txtTemplatePath.Name = "txtTemplatePath";
			this.txtTemplatePath.Size = new System.Drawing.Size(222, 20);
			this.txtTemplatePath.TabIndex = 1;
			// 
			// lblTemplateType
			// 
			this.lblTemplateType.AutoSize = true;
			this.lblTemplateType.BackColor = System.Drawing.Color.Transparent;
			this.lblTemplateType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTemplateType.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblTemplateType.Location = new System.Drawing.Point(11, 83);
			this.lblTemplateType.Name = "lblTemplateType";
			this.lblTemplateType.Size = new System.Drawing.Size(86, 14);
			this.lblTemplateType.TabIndex = 31;
			this.lblTemplateType.Text = "TemplateType";
			// 
			// lblTemplatePath
			// 
			this.lblTemplatePath.AutoSize = true;
			this.lblTemplatePath.BackColor = System.Drawing.Color.Transparent;
			this.lblTemplatePath.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTemplatePath.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblTemplatePath.Location = new System.Drawing.Point(37, 53);
			this.lblTemplatePath.Name = "lblTemplatePath";
			this.lblTemplatePath.Size = new System.Drawing.Size(59, 14);
			this.lblTemplatePath.TabIndex = 30;
			this.lblTemplatePath.Text = "Template";
			// 
			// btnOk
			// 
			this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			appearance4.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnOk.Appearance = appearance4;
			this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnOk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOk.HotTrackAppearance = appearance5;
			this.btnOk.Location = new System.Drawing.Point(334, 323);
			this.btnOk.Name = "btnOk";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOk.PressedAppearance = appearance6;
			this.btnOk.ShowOutline = false;
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 8;
			this.btnOk.Text = "OK";
			this.btnOk.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			appearance7.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance7;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance8;
			this.btnCancel.Location = new System.Drawing.Point(415, 323);
			this.btnCancel.Name = "btnCancel";
			appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = appearance9;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// LetterTemplate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(501, 358);
			this.Controls.Add(this.grdTemplate);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(509, 392);
			this.MinimumSize = new System.Drawing.Size(509, 392);
			this.Name = "LetterTemplate";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Add Template";
			this.Load += new System.EventHandler(this.frmAddTemplate_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LetterTemplate_FormClosing);
			this.grdTemplate.ResumeLayout(false);
			this.grdTemplate.PerformLayout();
			this.ksGroupBox1.ResumeLayout(false);
			this.ksGroupBox1.PerformLayout();
			this.panQuery.ResumeLayout(false);
			this.panQuery.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

/// <summary>
/// All loading waits for the Load event; the constructor only records which template, if any, is
/// being edited.
/// </summary>
public LetterTemplate(long LetterTemplateID)
{
	InitializeComponent();
	lngLetterTemplateID = LetterTemplateID;
}

		private void frmAddTemplate_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Resource text is applied first, so the edit-mode caption set below for the
				// browse button is not overwritten by BTN_BROWSE.
				LoadTextFromResourceFiles();
				// Both lists are bound before InitializeEvents, so selection changes caused by
				// binding do not reach the change handlers, and before LoadTemplateDetails, which
				// selects values in them.
				LoadActivityTypes();
				LoadSavedQueries();
				InitializeEvents();
			
				// An ID above 0 means an existing template. The path cannot be changed, and the
				// browse button opens the stored document in Word instead.
				if (lngLetterTemplateID > 0)
				{
					LoadTemplateDetails();
					btnBrowse.Text = GetStaticLabelText("BTN_EDIT");
					txtTemplatePath.Enabled = false;
				}
				this.ActiveControl = txtTemplateName;
				// The changed flag is reset after loading, so filling the controls here does not
				// count as a user edit.
				this.ReSetFormChangedFlag();
			}
			catch(Exception ex)
			{
				// The inner exception's message is preferred when present, so a wrapped error
				// shows its cause rather than the wrapper's text.
				string strMsg;
				if (ex.InnerException != null)
					strMsg = ex.InnerException.Message;
				else
					strMsg = ex.Message;
				
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMsg, "LetterTemplate", "frmAddTemplate_Add");
			}
		}
		
		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			try
			{
				// In edit mode this button opens the stored file in Word. For a new template it
				// picks a .dot file.
				if (lngLetterTemplateID > 0)
				{
					OpenDocument();
				}
				else
				{
					System.Windows.Forms.OpenFileDialog objDialog = new System.Windows.Forms.OpenFileDialog();
					// Only .dot files are offered. The chosen full path goes into the text box and
					// is copied into the template folder later by SaveTemplateDocumentToFolder.
					objDialog.Filter = "(*.dot) |*.dot";
					if (objDialog.ShowDialog() == DialogResult.OK)
					{
						txtTemplatePath.Text = objDialog.FileName;	
					}
				}
			}
			catch(Exception ex)
			{
				string strMsg;
				if (ex.InnerException != null)
					strMsg = ex.InnerException.Message;
				else
					strMsg = ex.Message;
				
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMsg, "LetterTemplate", "btnBrowse_Click");
			}
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				SaveForm();
			}
			catch(Exception ex)
			{
				string strMsg;
				if (ex.InnerException != null)
					strMsg = ex.InnerException.Message;
				else
					strMsg = ex.Message;
				
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMsg, "LetterTemplate", "btnOk_Click");
			}
		}
		
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				CancelForm();
			}
			catch(Exception ex)
			{
				string strMsg;
				if (ex.InnerException != null)
					strMsg = ex.InnerException.Message;
				else
					strMsg = ex.Message;
				
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMsg, "LetterTemplate", "btnCancel_Click");
			}
		}

		/// <summary>
		/// Enables the controls for whichever of Issue or Query is checked. A switch fires
		/// CheckedChanged on both radios, and through the designer and InitializeEvents this
		/// handler and rdoIssue_CheckedChanged can run several times; each run derives the same
		/// state from the radios, so the order of runs does not change the outcome.
		/// </summary>
		private void rdoQuery_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (rdoQuery.Checked)
				{
					cboQuery.Enabled = true;
					panQuery.Enabled = true;
					// Query mode disables the activity type and clears and disables the attachment
					// option. Issue mode does the reverse.
					cboActivityType.Enabled = false;
					chkAttachment.Enabled = false;
					chkAttachment.Checked = false;
				}
				else
				{
					cboActivityType.Enabled = true;
					cboQuery.Enabled = false;
					panQuery.Enabled = false;
					chkAttachment.Enabled = true;
				}
				this.SetFormChangedFlag();
			}
			catch(Exception ex)
			{
				string strMsg;
				if (ex.InnerException != null)
					strMsg = ex.InnerException.Message;
				else
					strMsg = ex.Message;
				
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMsg, "LetterTemplate", "rdoQuery_CheckedChanged");
			}
		}
		
		/// <summary>
		/// Mirror of rdoQuery_CheckedChanged keyed on rdoIssue. The two radios share one group box,
		/// so exactly one is checked and both handlers reach the same enabled state.
		/// </summary>
		private void rdoIssue_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (rdoIssue.Checked)
				{
					cboActivityType.Enabled = true;
					cboQuery.Enabled = false;
					panQuery.Enabled = false;
					chkAttachment.Enabled = true;
				}
				else
				{
					cboQuery.Enabled = true;
					panQuery.Enabled = true;
					cboActivityType.Enabled = false;
					chkAttachment.Enabled = false;
					chkAttachment.Checked = false;
				}
				this.SetFormChangedFlag();
			}
			catch(Exception ex)
			{
				string strMsg;
				if (ex.InnerException != null)
					strMsg = ex.InnerException.Message;
				else
					strMsg = ex.Message;
				
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMsg, "LetterTemplate", "rdoIssue_CheckedChanged");
			}
		}

		/// <summary>
		/// Each handler from here through chkTime_CheckedChanged only marks the form as changed.
		/// They are attached in InitializeEvents, after the lists are bound.
		/// </summary>
		private void txtTemplateName_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				this.SetFormChangedFlag();
			}
			catch(Exception ex)
			{
				string strMsg;
				if (ex.InnerException != null)
					strMsg = ex.InnerException.Message;
				else
					strMsg = ex.Message;
				
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMsg, "LetterTemplate", "txtTemplateName_TextChanged");
			}
		}

		private void txtTemplatePath_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				this.SetFormChangedFlag();
			}
			catch(Exception ex)
			{
				string strMsg;
				if (ex.InnerException != null)
					strMsg = ex.InnerException.Message;
				else
					strMsg = ex.Message;
				
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMsg, "LetterTemplate", "txtTemplatePath_TextChanged");
			}
		}

		private void cboActivityType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				this.SetFormChangedFlag();
			}
			catch(Exception ex)
			{
				string strMsg;
				if (ex.InnerException != null)
					strMsg = ex.InnerException.Message;
				else
					strMsg = ex.Message;
				
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMsg, "LetterTemplate", "cboActivityType_SelectedIndexChanged");
			}
		}

		private void cboQuery_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				this.SetFormChangedFlag();
			}
			catch(Exception ex)
			{
				string strMsg;
				if (ex.InnerException != null)
					strMsg = ex.InnerException.Message;
				else
					strMsg = ex.Message;
				
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMsg, "LetterTemplate", "cboQuery_SelectedIndexChanged");
			}
		}

		private void rdoRecordPerFile_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				this.SetFormChangedFlag();
			}
			catch(Exception ex)
			{
				string strMsg;
				if (ex.InnerException != null)
					strMsg = ex.InnerException.Message;
				else
					strMsg = ex.Message;
				
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMsg, "LetterTemplate", "rdoRecordPerFile_CheckedChanged");
			}
		}

		private void rdoPageBreak_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				this.SetFormChangedFlag();
			}
			catch(Exception ex)
			{
				string strMsg;
				if (ex.InnerException != null)
					strMsg = ex.InnerException.Message;
				else
					strMsg = ex.Message;
				
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMsg, "LetterTemplate", "rdoPageBreak_CheckedChanged");
			}
		}

		private void rdoLineBreak_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				this.SetFormChangedFlag();
			}
			catch(Exception ex)
			{
				string strMsg;
				if (ex.InnerException != null)
					strMsg = ex.InnerException.Message;
				else
					strMsg = ex.Message;
				
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMsg, "LetterTemplate", "rdoLineBreak_CheckedChanged");
			}
		}		

		private void chkDate_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				this.SetFormChangedFlag();
			}
			catch(Exception ex)
			{
				string strMsg;
				if (ex.InnerException != null)
					strMsg = ex.InnerException.Message;
				else
					strMsg = ex.Message;
				
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMsg, "LetterTemplate", "chkDate_CheckedChanged");
			}
		}

		private void chkDay_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				this.SetFormChangedFlag();
			}
			catch(Exception ex)
			{
				string strMsg;
				if (ex.InnerException != null)
					strMsg = ex.InnerException.Message;
				else
					strMsg = ex.Message;
				
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMsg, "LetterTemplate", "chkDay_CheckedChanged");
			}
		}

		private void chkTime_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				this.SetFormChangedFlag();
			}
			catch(Exception ex)
			{
				string strMsg;
				if (ex.InnerException != null)
					strMsg = ex.InnerException.Message;
				else
					strMsg = ex.Message;
				
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strMsg, "LetterTemplate", "chkTime_CheckedChanged");
			}
		}
		
		private void LetterTemplate_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// This releases only the form's reference. A visible Word window opened for editing
			// stays open.
			objWord = null;
		}

		/// <summary>
		/// Fills the controls from the stored record for lngLetterTemplateID. It runs after both
		/// lists are bound, because SelectedValue can only pick a row already present in
		/// cboActivityType or cboQuery.
		/// </summary>
		private void LoadTemplateDetails()
		{
			Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();
			objLetterTemplates.GetLetterTemplateDetailsByTemplateID(lngLetterTemplateID);
			txtTemplateName .Text = objLetterTemplates.LetterTemplateName;
			// For templates added through this form the stored path is a bare file name inside
			// LetterTemplateDir, which SaveForm and OpenDocument combine with the folder.
			txtTemplatePath .Text = objLetterTemplates.LetterTemplatePath;
			strMappingDetails = objLetterTemplates.MappingDetails;
			// A QueryID of 0 marks a template linked to issues. Any other value is the ID of a
			// saved query.
			if (objLetterTemplates.QueryID == 0)
			{
				// Setting Checked fires the radio handlers, which also set the enabled state; the
				// explicit Enabled lines give the same result.
				rdoIssue.Checked = true;
				cboActivityType.Enabled = true;
				if (objLetterTemplates.ActivityTypeID != 0)
				{
					// Matched against IAT_TYPE_ID, the ValueMember set in LoadActivityTypes.
					cboActivityType.SelectedValue = objLetterTemplates.ActivityTypeID;
				}
			}
			else
			{
				rdoQuery.Checked = true;
				cboQuery.Enabled = true;
				// Matched against SQ_QUERY_ID, the ValueMember set in LoadSavedQueries.
				cboQuery.SelectedValue = objLetterTemplates.QueryID;
			}

			// An unknown GenerateLetterType leaves the designer default, which is record per file.
			if (objLetterTemplates.GenerateLetterType == GENERATE_LETTER_RECORDPERFILE)
					rdoRecordPerFile.Checked = true;
			else if (objLetterTemplates.GenerateLetterType == GENERATE_LETTER_PAGEBREAK)
					rdoPageBreak.Checked = true;
			else if (objLetterTemplates.GenerateLetterType == GENERATE_LETTER_LINEBREAK)
					rdoLineBreak.Checked = true;			
			
			// Any value other than 1 leaves the box as the designer set it, unchecked.
			if(objLetterTemplates.IsAttachmentSaved == 1)
			{
				chkAttachment.Checked = true;
			}
		}

		/// <summary>
		/// Runs the checks in order and stops at the first failure after showing a message,
		/// returning true only when every check passes. It reads strTemplatePath and
		/// strTemplateDir, so SaveForm must set them first.
		/// </summary>
		private bool ValidateFields()
		{
			//validating the blank textbox
			if(txtTemplateName .Text.Trim() ==  string.Empty )
			{
				// The name is required. Whitespace-only input is cleared before focus returns to
				// the box.
				KSMessageBox("MSG_ALERT_TEMPLATENAME", "CAPTION");
				txtTemplateName .Text ="";
				txtTemplateName .Focus();
				return false;
			}

			if(txtTemplatePath .Text.Trim() ==  string.Empty )
			{
				KSMessageBox("MSG_ALERT_MUSTSELECTTEMPLATE", "CAPTION");
				txtTemplatePath .Text ="";
				txtTemplatePath .Focus();
				return false;
			}

			// Only edit mode checks the folder. A new template's path is a full path, and the
			// File.Exists check below covers it.
			if(lngLetterTemplateID > 0)
			{
				// strTemplateDir is set by SaveForm before this runs in edit mode.
				if (strTemplateDir == "")
				{
					KSMessageBox("MSG_ALERT_LETTERTEMPLATEDIR_VALUENOTEXIST", "CAPTION");
					return false;
				}
				else
				{
					if(!System.IO.Directory.Exists(strTemplateDir))
					{
						// The message names the folder that was tested, followed by the shared
						// not-exist text.
						KSMessageBox("MSG_ALERT_LETTERTEMPLATEDIR_NOTEXIST", "CAPTION", " "+ strTemplateDir + " " + GetStaticLabelText ("MSG_ALERT_FILENOTEXIST1"), System.Windows.Forms.MessageBoxButtons.OK, false);
						return false;
					}	
				}
			}
			
			// strTemplatePath must be set by SaveForm before this method is called.
			if(System.IO.File.Exists (strTemplatePath ))
			{
				// The table layout check runs only for query templates with the line-break option.
				// Every other combination is accepted once the file exists.
				if (rdoQuery.Checked == true && rdoLineBreak.Checked == true)
				{
					object objtemplatepath = strTemplatePath;
					object objNothing = System.Reflection.Missing.Value;
					object Saveoption = false;
					
					// Each validation starts its own Word instance, and Quit closes it on every
					// path that follows.
					objWord = new Microsoft.Office.Interop.Word.Application();
					Microsoft.Office.Interop.Word.Document objDocument = new Microsoft.Office.Interop.Word.Document();
					// Documents.Add creates a new document from the .dot file rather than opening
					// the template itself. Quitting with save set to false therefore leaves the
					// template file unchanged.
					objDocument = objWord.Documents.Add(ref objtemplatepath,ref  objNothing, ref  objNothing, ref objNothing );
					// A line-break template with no table is rejected before any row is read. Word
					// is closed on every return path from here.
					if (objDocument.Content.Tables.Count == 0)
					{
						KSMessageBox("MSG_ALERT_NOTABLE", "CAPTION");
						objWord.Quit( ref Saveoption, ref objNothing, ref objNothing);
						return false;
					}
					Microsoft.Office.Interop.Word.Table oWordTable ;
					// Word collections are 1-based, so this is the first table in the document.
					// The line-break check looks only at that table.
					oWordTable = objDocument.Content.Tables[1];
					// Rows is 1-based as well, so index Count is the last row of the table.
					int i = oWordTable.Rows.Count;
					// Word ends the text of every cell with "\r\a", so stripping it and trimming
					// shows whether the last row holds any visible text.
					if (oWordTable.Rows[i].Range.Text.Replace("\r\a","").Trim() == "" )
					{
						// An empty last row is accepted only if it carries bookmarks. Without them
						// there is nothing to fill per record.
						if (oWordTable.Rows[i].Range.Bookmarks.Count == 0 )
						{
							KSMessageBox("MSG_ALERT_NOEMPTYROW", "CAPTION");
							objWord.Quit( ref Saveoption, ref objNothing, ref objNothing);
							return false;
						}
					}
					else if (oWordTable.Rows[i].Range.Bookmarks.Count == 0 )
					{
						KSMessageBox("MSG_ALERT_BOOKMARKROW", "CAPTION");
						objWord.Quit( ref Saveoption, ref objNothing, ref objNothing);
						return false;
					}	
					// All table checks passed, so Word is closed and control falls through to
					// return true.
					objWord.Quit( ref Saveoption, ref objNothing, ref objNothing);
				}
			}
			else
			{
				// The message shows the full path that was tested, which in edit mode is the
				// folder plus the stored file name.
				KSMessageBox("MSG_ALERT_FILENOTEXIST", "CAPTION", " " + strTemplatePath + " " + GetStaticLabelText ("MSG_ALERT_FILENOTEXIST1"), System.Windows.Forms.MessageBoxButtons.OK, false);
				txtTemplatePath .Focus();
				return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// Replaces the designer text of the caption and every label, radio, check box and button
		/// with text looked up by key, so designer strings such as "Query" on the three generation
		/// options are never shown.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			this.Text = GetStaticLabelText("CAPTION");
			
			//Set the Text for Labels
			lblTemplatePath .Text = GetStaticLabelText("LBL_TEMPLATE_PATH");
			lblTemplateName .Text = GetStaticLabelText("LBL_TEMPLATE_NAME");
			lblTemplateType .Text = GetStaticLabelText("LBL_TEMPLATE_TYPE");
			lblActivityType .Text = GetStaticLabelText("LBL_ACTIVITY_TYPE");
			lblDateFormat .Text = GetStaticLabelText("LBL_DATE_FORMAT");
			
			rdoIssue .Text = GetStaticLabelText("RDO_ISSUE");
			rdoQuery .Text = GetStaticLabelText("RDO_QUERY");
			rdoRecordPerFile .Text = GetStaticLabelText("RDO_RECORDPERFILE");
			rdoPageBreak .Text = GetStaticLabelText("RDO_PAGE_BREAK");
			rdoLineBreak .Text = GetStaticLabelText("RDO_LINE_BREAK");

			chkAttachment .Text = GetStaticLabelText ("CHK_ATTACHMENT");
			chkDate .Text = GetStaticLabelText("CHK_DATE");
			chkDay .Text = GetStaticLabelText("CHK_DAY");
			chkTime .Text = GetStaticLabelText("CHK_TIME");

			
			//Set the Text for Buttons
			btnBrowse .Text = GetStaticLabelText("BTN_BROWSE");
			btnOk .Text = GetStaticLabelText("BTN_OK");
			btnCancel .Text = GetStaticLabelText("BTN_CANCEL");
		}

		/// <summary>
		/// Loads the issue activity types and adds the blank row before binding, so the combo shows
		/// that row first and a new template starts with no activity type selected.
		/// </summary>
		private void LoadActivityTypes()
		{
			Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();
			DataTable dtActivityTypes = objLetterTemplates.GetIssueActivityTypes();

			DataRow drNewRow = dtActivityTypes.NewRow();
			// A blank first entry with ID 0 stands for no activity type. LoadTemplateDetails
			// leaves the selection on this entry when the stored ID is 0.
			drNewRow["IAT_TYPE_ID"] = 0;
			drNewRow["IAT_ACTIVITY_TYPE"] = "";
			dtActivityTypes.Rows.InsertAt(drNewRow , 0);

			cboActivityType.DataSource =  dtActivityTypes;
			cboActivityType.DisplayMember = "IAT_ACTIVITY_TYPE";
			cboActivityType.ValueMember = "IAT_TYPE_ID";
		}

		/// <summary>
		/// Saved queries are bound with no blank row, so when the table has rows the first query is
		/// selected by default.
		/// </summary>
		private void LoadSavedQueries()
		{
			Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();
			DataTable dtSavedQueires = objLetterTemplates.GetSavedQueries();
			
			cboQuery.DataSource = dtSavedQueires;
			cboQuery.DisplayMember = "SQ_QUERY_TITLE";
			cboQuery.ValueMember = "SQ_QUERY_ID";
		}

		/// <summary>
		/// Attaches the change-tracking handlers once the lists are bound. rdoIssue and rdoQuery
		/// are also wired in InitializeComponent, so a change to either radio also runs
		/// rdoQuery_CheckedChanged from here.
		/// </summary>
		private void InitializeEvents()
		{
			txtTemplatePath.TextChanged += new EventHandler(txtTemplatePath_TextChanged);
			txtTemplateName.TextChanged += new EventHandler(txtTemplateName_TextChanged);
			rdoIssue.CheckedChanged += new EventHandler(rdoQuery_CheckedChanged);
			rdoQuery.CheckedChanged += new EventHandler(rdoQuery_CheckedChanged);
			cboActivityType.SelectedIndexChanged += new EventHandler(cboActivityType_SelectedIndexChanged);
			cboQuery.SelectedIndexChanged += new EventHandler(cboQuery_SelectedIndexChanged);
			rdoRecordPerFile.CheckedChanged += new EventHandler(rdoRecordPerFile_CheckedChanged);
			rdoPageBreak.CheckedChanged += new EventHandler(rdoPageBreak_CheckedChanged);
			rdoLineBreak.CheckedChanged += new EventHandler(rdoLineBreak_CheckedChanged);
			chkDate.CheckedChanged += new EventHandler(chkDate_CheckedChanged);
			chkDay.CheckedChanged += new EventHandler(chkDay_CheckedChanged);
			chkTime.CheckedChanged += new EventHandler(chkTime_CheckedChanged);
		}

		/// <summary>
		/// Each OK press rebuilds strTemplatePath, and in edit mode strTemplateDir, before
		/// validation. Validation, the Mapping dialog and the record write then run in that order,
		/// and any failing step returns with the form still open.
		/// </summary>
		public override void SaveForm()
		{
			if(lngLetterTemplateID > 0)
			{
				Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();
				strTemplateDir = objLetterTemplates.GetSysParamValue("LetterTemplateDir");
				// In edit mode the text box holds the stored file name, so the full path is built
				// from the configured folder. strTemplateDir must be set here, before
				// ValidateFields, because that method checks it.
				strTemplatePath = System.IO.Path.Combine(objLetterTemplates.GetSysParamValue("LetterTemplateDir"),txtTemplatePath .Text );
			}
			else
			{
				// For a new template the text box holds the full path chosen in the browse dialog.
				strTemplatePath = txtTemplatePath .Text ;
			}

			if (ValidateFields())
			{
				// The dialog gets the full template path and the current mapping: null for a new
				// template, or the stored details in edit mode. Its details replace the current
				// ones only when it reports a finished save.
				Mapping objMapping = new Mapping(strTemplatePath);
				objMapping.MappingDetails = strMappingDetails;
				objMapping.ShowDialog ();

				// The template is saved only when the mapping dialog returns non-empty details and
				// reports that its save completed. Otherwise the form stays open.
				if ((objMapping.MappingDetails != "") && (objMapping.MappingDetails != null))
				{
					if (objMapping.gbIsSaveComplete)
					{
						strMappingDetails = objMapping.MappingDetails;
					}
					else
					{
						return;
					}
				
					// The form closes only after the record has been written. A failed copy leaves
					// the dialog open so the user can try again.
					if (SaveTemplateDetails())
					{
						gbIsSaveComplete = true;
						CancelForm();
					}
				}
			}	
	
		}
		
		/// <summary>
		/// Copies the form state into a LetterTemplates object and adds or updates the record. It
		/// returns false only when the file copy for a new template fails.
		/// </summary>
		private bool SaveTemplateDetails()
		{
			string strTemplateFilename ="";
			int date =0;
			int day =0;
			int time =0;
			
			Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();
			// The ID decides between insert and update below: 0 adds a record, and any other value
			// updates that record.
			objLetterTemplates.LetterTemplateID = lngLetterTemplateID;
			// Single quotes are doubled before the name reaches the data layer.
			objLetterTemplates.LetterTemplateName = txtTemplateName.Text.Replace("'", "''");
			if (rdoIssue.Checked)
			{
				objLetterTemplates.QueryID = 0;
				// SelectedIndex is -1 when nothing is selected. It is stored as 0, which means no
				// activity type.
				if (cboActivityType.SelectedIndex == -1)
				{
					objLetterTemplates.ActivityTypeID = 0;
				}
				else
				{
					// The blank row added in LoadActivityTypes has the value 0, so picking it also
					// stores no activity type.
					objLetterTemplates.ActivityTypeID = Convert.ToInt32(cboActivityType.SelectedValue);
				}
				// Issue templates are always stored as one record per file, whatever the radio
				// buttons in the query panel show.
				objLetterTemplates.GenerateLetterType = GENERATE_LETTER_RECORDPERFILE;
			}
			else
			{
				// Query templates take the selected saved query. Exactly one of the three
				// generation options is checked, since they share one panel.
				objLetterTemplates.QueryID = Convert.ToInt32(cboQuery.SelectedValue);
				if (rdoRecordPerFile.Checked)
					objLetterTemplates.GenerateLetterType = GENERATE_LETTER_RECORDPERFILE;
				if (rdoPageBreak.Checked)
					objLetterTemplates.GenerateLetterType = GENERATE_LETTER_PAGEBREAK;
				if (rdoLineBreak.Checked)
					objLetterTemplates.GenerateLetterType = GENERATE_LETTER_LINEBREAK;
			}

			// With the designer state (date checked, day and time unchecked, all three hidden),
			// the value built below is 100.
			if (chkDate.Checked)
				date = 1;
			if (chkDay.Checked)
				day = 1;
			if (chkTime.Checked)
				time = 1;
			// Each checkbox gives one digit, in the order date, day, time, and the digits are read
			// as one number. For example, date and time checked gives "101", which is 101. Day and
			// time only gives "011", which is 11, because the leading zero is lost. None checked
			// gives 0.
			objLetterTemplates.DateFormat = Convert.ToInt32(date.ToString() + day.ToString() + time.ToString());
	
			// IsAttachmentSaved is set only when the box is checked. Choosing Query clears that
			// box.
			if (chkAttachment.Checked)
				objLetterTemplates.IsAttachmentSaved = 1;
			
			objLetterTemplates.MappingDetails = strMappingDetails;
			if (lngLetterTemplateID == 0)
			{
				// The file is copied only for new templates. An edited template keeps its existing
				// file and stored path.
				strTemplateFilename = SaveTemplateDocumentToFolder();    //Save the selected template file to system parameter setting file path
				// An empty string is the failure result of SaveTemplateDocumentToFolder, which has
				// already shown its message.
				if (strTemplateFilename == "")
				{
					// The mapping is cleared on failure, so the next OK press starts mapping again
					// from an empty state.
					strMappingDetails = "";
					return false;
				}
				else
				{
					// The stored file name gets the same quote doubling as the template name.
					objLetterTemplates.LetterTemplatePath = strTemplateFilename.Replace("'", "''");
					objLetterTemplates.AddLetterTemplate();
				}
			}
			else
			{
				objLetterTemplates.UpdateLetterTemplate();
			}
			return true;
		}

		/// <summary>
		/// Copies the chosen .dot file into the LetterTemplateDir folder. It returns the name the
		/// file was saved under, or an empty string after showing a message on any failure.
		/// </summary>
		private string SaveTemplateDocumentToFolder()
		{
			Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates;
			string strSaveDirectory, strFileToBeWrite;
			bool TemplateDirCreateSuccess = true;
			string strFilenameWithoutPath ="";
			string strFileNewName ="";
			int i = 1;
			
			objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();
			
			//Get the template directory
			strSaveDirectory = objLetterTemplates.GetSysParamValue("LetterTemplateDir");
			// For a new template the text box holds the full source path chosen in the browse
			// dialog.
			strFileToBeWrite = txtTemplatePath .Text ;

			//Validate the letter template directory parameter			
			if (strSaveDirectory == "") 
			{
				KSMessageBox("MSG_ALERT_LETTERTEMPLATEDIR_VALUENOTEXIST", "CAPTION");
				return "";
			}

			//Create the template directory if not exist
			if(!Directory.Exists(strSaveDirectory))
			{
				try
				{
					// The folder is created on first use. If creation fails, the copy is not
					// attempted.
					Directory.CreateDirectory(strSaveDirectory);
				}
				catch
				{
					TemplateDirCreateSuccess = false;
					KSMessageBox("MSG_TEMPLATE_UNABLETOCREATEDIRECTORY","CAPTION", strSaveDirectory, MessageBoxButtons.OK, false);
					return "";
				}
			}
			
			// This flag is still true here, because the failure path has already returned.
			if (TemplateDirCreateSuccess)
			{
				// Only the name is kept, and the source folder is dropped.
				strFilenameWithoutPath = Path.GetFileName(strFileToBeWrite);
				strFileNewName = strFilenameWithoutPath;

				// If the file name is already taken in the template folder, a numbered prefix is
				// tried until a free name is found. For example, with "a.dot" and "Copy(1) a.dot"
				// already present, the new name is "Copy(2) a.dot".
				if(System.IO.File.Exists(Path.Combine (strSaveDirectory,strFilenameWithoutPath)))
				while(System.IO.File.Exists(Path.Combine (strSaveDirectory,strFileNewName)))
				{
					// The counter only goes up, so each retry tries the next number. The prefix is
					// always built from the original name, never from the previous attempt.
					strFileNewName = "Copy(" + i + ") " + strFilenameWithoutPath;
					i++;
				}
		
				//Copy the file to template directory
				try
				{
					// File.Copy does not overwrite, which is why a free name is found first.
					System.IO.File.Copy(strFileToBeWrite, Path.Combine(strSaveDirectory,strFileNewName));
				}
				catch
				{
					// Any exception from the copy gets one generic message, and the empty return
					// tells SaveTemplateDetails to stop.
					KSMessageBox("MSG_TEMPLATE_UNABLETOCOPYFILETOTEMPLATE","CAPTION");
					return "";
				}
			}
			// This returns only the file name, not the full path. The stored template path is
			// relative to the LetterTemplateDir parameter. An empty string means failure.
			return strFileNewName;
		}
		
		/// <summary>
		/// Opens the stored template in a visible Word window for editing. The path is the folder
		/// parameter plus the stored file name. The parameter, the folder and the file are checked
		/// in that order, and each has its own message.
		/// </summary>
		private void OpenDocument()
		{
			Garrario.HelpDeskBus.Issues.LetterTemplates objLetterTemplates;
			object objtemplatepath;
			object objFalse = false;
			object objSaveChanges = false;
			object objMissing = System.Type.Missing ;
			
			objLetterTemplates = new Garrario.HelpDeskBus.Issues.LetterTemplates();
			objtemplatepath = System.IO.Path.Combine(objLetterTemplates.GetSysParamValue("LetterTemplateDir"),txtTemplatePath .Text );
			strTemplateDir = objLetterTemplates.GetSysParamValue("LetterTemplateDir");
			// An empty parameter is reported before any file is opened.
			if (strTemplateDir == "")
			{
				KSMessageBox("MSG_ALERT_LETTERTEMPLATEDIR_VALUENOTEXIST", "CAPTION");
				return;
			}
			else
			{
				if(System.IO.Directory.Exists(strTemplateDir))
				{			
					if(System.IO.File.Exists(objtemplatepath.ToString()))
					{
						objWord = new Microsoft.Office.Interop.Word.Application();
						Microsoft.Office.Interop.Word.Document objDocument = null;
						try
						{
							// ReadOnly is passed as false, so the user edits the stored template
							// file itself, unlike the new document that ValidateFields creates
							// from it.
							objDocument = (Microsoft.Office.Interop.Word.Document)objWord.Documents.Open(ref objtemplatepath, ref objMissing, ref objFalse, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objFalse, ref objMissing, ref objMissing, ref objMissing);
							// Word is made visible and left running for the user to edit. This
							// form keeps no handle to close it later.
							objWord.Visible = true;
							objWord.Activate();
							objDocument.Activate();
						}
						catch
						{
							// If opening fails, the Word instance started above is closed without
							// saving.
							objWord.Quit(ref objSaveChanges, ref objMissing,ref objMissing);
						}
					}
					else
					{
						KSMessageBox("MSG_ALERT_FILENOTEXIST", "CAPTION", " " + objtemplatepath.ToString() + " " + GetStaticLabelText ("MSG_ALERT_FILENOTEXIST1"), System.Windows.Forms.MessageBoxButtons.OK, false);
						txtTemplatePath .Focus();
						return;
					}
				}
				else
				{
					KSMessageBox("MSG_ALERT_LETTERTEMPLATEDIR_NOTEXIST", "CAPTION", " "+ strTemplateDir + " " + GetStaticLabelText ("MSG_ALERT_FILENOTEXIST1"), System.Windows.Forms.MessageBoxButtons.OK, false);
				}	
			}
		}				
	}
}
