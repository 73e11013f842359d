/*
 * Shows one knowledge base article in a tabbed MDI dialog and writes it back through
 * KnowledgeBase. The loading methods fill the prefix and number from the ID, the text fields,
 * category, product and statistics from the stored article, or from the Title, Description,
 * Resolution and IssueKeywordValues handed over for a new one. They also build the keyword and
 * related-article tables and set up the attachments. strEntireArticleID and strOldEntireArticleID
 * hold the current and the stored ID: an empty old ID makes SaveForm insert, otherwise it updates
 * and may rename. lngRecordID links the article to its keywords, related articles and attachments,
 * and stays 0 until an article is read or inserted.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.KnowledgeBase;

namespace Garrario.HelpDesk.KBase
{
	/// <summary>
	/// The knowledge base article window's layout, loading and saving: an article is shown by its
	/// ID (prefix + number), with its text fields, category, product, keywords, related articles
	/// and attachments; OK inserts or updates it in KB_ARTICLES.
	/// </summary>
	public partial class frmKBasePopup : MdiDialogBoxChildTemplate
	{
		#region Properties

		/// <summary>
		/// The article shown; empty for a new article.
		/// </summary>
		public string ArticleID
		{
			get { return strEntireArticleID; }
			set
			{
				// Setting both IDs makes a non-empty value mean a stored article, so SaveForm
				// updates rather than inserts.
				strEntireArticleID = value;
				strOldEntireArticleID = value;
			}
		}

		/// <summary>Title given to a new article (an issue's summary).</summary>
		public string Title
		{
			get { return strTitle; }
			set { strTitle = value; }
		}

		/// <summary>Description given to a new article.</summary>
		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}

		/// <summary>Resolution given to a new article.</summary>
		public string Resolution
		{
			get { return strResolution; }
			set { strResolution = value; }
		}

		/// <summary>Keywords given to a new article, separated by semicolons.</summary>
		public string IssueKeywordValues
		{
			get { return strIssueKeywordValues; }
			set { strIssueKeywordValues = value; }
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds five tabs keyed "Article", "Details", "Keywords", "RelatedArticles" and
		/// "Preview"; LoadTextFromResourceFiles finds the tabs by these keys. Pages other than the
		/// first start at -10000 so they sit off-screen until selected, and the statistics rows are
		/// placed by AddStatisticsRow rather than by hand.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.tabctrlKBMaintenance = new UltraTabControl();
			this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
			this.tabKBArticle = new UltraTabPageControl();
			this.tabDetails = new UltraTabPageControl();
			this.tabKeywords = new UltraTabPageControl();
			this.tabRelatedArticles = new UltraTabPageControl();
			this.tabPreview = new UltraTabPageControl();
			this.grpCustomerDetailsMore = new KSGroupBox();
			this.lblArticlePrefix = new KSLabel();
			this.cboArticlePrefix = new KSComboBox();
			this.lblArticleNumber = new KSLabel();
			this.txtArticleNumber = new KSTextBoxReadOnly();
			this.lblMandatory = new KSLabel();
			this.lblTitle = new KSLinkLabel();
			this.txtTitle = new KSTextBox();
			this.lblTitleSpellCheck = new KSLabel();
			this.lblDescription = new KSLinkLabel();
			this.txtDescription = new KSTextBox();
			this.lblDecriptionHTML = new KSLabel();
			this.lblDescriptionSpellCheck = new KSLabel();
			this.lblCause = new KSLinkLabel();
			this.txtCause = new KSTextBox();
			this.lblCauseHTML = new KSLabel();
			this.lblCauseSpellCheck = new KSLabel();
			this.lblResolution = new KSLinkLabel();
			this.txtResolution = new KSTextBox();
			this.lblResolutionHTML = new KSLabel();
			this.lblResolutionSpellCheck = new KSLabel();
			this.lblURLs = new KSLinkLabel();
			this.txtURLs = new KSTextBox();
			this.lblURLHTML = new KSLabel();
			this.lblURLSpellCheck = new KSLabel();
			this.grpCustomFields = new KSGroupBox();
			this.lblCategory = new KSLinkLabel();
			this.cboCategory = new KSComboBox();
			this.lblCategoryOptional = new Label();
			this.lblSubCategory = new KSLabel();
			this.cboSubCategory = new KSComboBox();
			this.lblSubCategoryOptional = new Label();
			this.lblProduct = new KSLabel();
			this.cboProduct = new KSComboBox();
			this.lblProductOptional = new Label();
			this.lblStatus = new KSLabel();
			this.txtStatus = new KSTextBox();
			this.chkApprovedFor = new KSCheckBox();
			this.ksLabel1 = new KSLabel();
			this.grpSelfServiceStatistics = new KSGroupBox();
			this.lblAuthor = new KSLabel();
			this.txtAuthor = new KSTextBoxReadOnly();
			this.lblCreated = new KSLabel();
			this.txtCreated = new KSTextBoxReadOnly();
			this.lblModifiedBy = new KSLabel();
			this.txtModifiedBy = new KSTextBoxReadOnly();
			this.lblModified = new KSLabel();
			this.txtModified = new KSTextBoxReadOnly();
			this.lblLastRead = new KSLabel();
			this.txtLastRead = new KSTextBoxReadOnly();
			this.lblReadCount = new KSLabel();
			this.txtReadCount = new KSTextBoxReadOnly();
			this.lblFoundUseful = new KSLabel();
			this.txtFoundUseful = new KSTextBoxReadOnly();
			this.lblNotUseful = new KSLabel();
			this.txtNotUseful = new KSTextBoxReadOnly();
			this.panAttachments = new KSPanel();
			this.ucAttachments = new Garrario.HelpDesk.UserControls.Attachments();
			this.panControls = new KSPanel();
			this.grdKeywords = new KSDataGrid();
			this.btnAddKeyword = new KSButton();
			this.btnModifyKeyword = new KSButton();
			this.btnDeleteKeyword = new KSButton();
			this.grdRelatedArticles = new KSDataGrid();
			this.btnAddRelatedArticles = new KSButton();
			this.btnRemove = new KSButton();
			this.ucPreview = new Garrario.HelpDesk.UserControls.ArticlePreview();
			this.btnPreview = new KSButton();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlKBMaintenance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdKeywords)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdRelatedArticles)).BeginInit();
			this.tabctrlKBMaintenance.SuspendLayout();
			this.tabKBArticle.SuspendLayout();
			this.tabDetails.SuspendLayout();
			this.tabKeywords.SuspendLayout();
			this.tabRelatedArticles.SuspendLayout();
			this.tabPreview.SuspendLayout();
			this.grpCustomerDetailsMore.SuspendLayout();
			this.grpCustomFields.SuspendLayout();
			this.grpSelfServiceStatistics.SuspendLayout();
			this.panAttachments.SuspendLayout();
			this.panControls.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabKBArticle
			// 
			this.tabKBArticle.Controls.Add(this.grpCustomerDetailsMore);
			this.tabKBArticle.Location = new Point(1, 22);
			this.tabKBArticle.Name = "tabKBArticle";
			this.tabKBArticle.Size = new Size(652, 450);
			// 
			// grpCustomerDetailsMore
			// 
			this.grpCustomerDetailsMore.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.grpCustomerDetailsMore.Controls.Add(this.lblArticlePrefix);
			this.grpCustomerDetailsMore.Controls.Add(this.cboArticlePrefix);
			this.grpCustomerDetailsMore.Controls.Add(this.lblArticleNumber);
			this.grpCustomerDetailsMore.Controls.Add(this.txtArticleNumber);
			this.grpCustomerDetailsMore.Controls.Add(this.lblMandatory);
			this.grpCustomerDetailsMore.Controls.Add(this.lblTitle);
			this.grpCustomerDetailsMore.Controls.Add(this.txtTitle);
			this.grpCustomerDetailsMore.Controls.Add(this.lblTitleSpellCheck);
			this.grpCustomerDetailsMore.Controls.Add(this.lblDescription);
			this.grpCustomerDetailsMore.Controls.Add(this.txtDescription);
			this.grpCustomerDetailsMore.Controls.Add(this.lblDecriptionHTML);
			this.grpCustomerDetailsMore.Controls.Add(this.lblDescriptionSpellCheck);
			this.grpCustomerDetailsMore.Controls.Add(this.lblCause);
			this.grpCustomerDetailsMore.Controls.Add(this.txtCause);
			this.grpCustomerDetailsMore.Controls.Add(this.lblCauseHTML);
			this.grpCustomerDetailsMore.Controls.Add(this.lblCauseSpellCheck);
			this.grpCustomerDetailsMore.Controls.Add(this.lblResolution);
			this.grpCustomerDetailsMore.Controls.Add(this.txtResolution);
			this.grpCustomerDetailsMore.Controls.Add(this.lblResolutionHTML);
			this.grpCustomerDetailsMore.Controls.Add(this.lblResolutionSpellCheck);
			this.grpCustomerDetailsMore.Controls.Add(this.lblURLs);
			this.grpCustomerDetailsMore.Controls.Add(this.txtURLs);
			this.grpCustomerDetailsMore.Controls.Add(this.lblURLHTML);
			this.grpCustomerDetailsMore.Controls.Add(this.lblURLSpellCheck);
			this.grpCustomerDetailsMore.Location = new Point(8, 4);
			this.grpCustomerDetailsMore.Name = "grpCustomerDetailsMore";
			this.grpCustomerDetailsMore.Size = new Size(636, 440);
			this.grpCustomerDetailsMore.TabIndex = 0;
			this.grpCustomerDetailsMore.TabStop = false;
			// 
			// lblArticlePrefix
			// 
			this.lblArticlePrefix.Location = new Point(8, 18);
			this.lblArticlePrefix.Name = "lblArticlePrefix";
			this.lblArticlePrefix.Size = new Size(88, 16);
			this.lblArticlePrefix.TabIndex = 0;
			this.lblArticlePrefix.Text = "Article Prefix";
			// 
			// cboArticlePrefix
			// 
			this.cboArticlePrefix.Location = new Point(100, 16);
			this.cboArticlePrefix.Name = "cboArticlePrefix";
			this.cboArticlePrefix.Size = new Size(120, 22);
			this.cboArticlePrefix.TabIndex = 1;
			// 
			// lblArticleNumber
			// 
			this.lblArticleNumber.Location = new Point(236, 18);
			this.lblArticleNumber.Name = "lblArticleNumber";
			this.lblArticleNumber.Size = new Size(96, 16);
			this.lblArticleNumber.TabIndex = 2;
			this.lblArticleNumber.Text = "Article Number";
			// 
			// txtArticleNumber
			// 
			this.txtArticleNumber.Location = new Point(336, 16);
			this.txtArticleNumber.Name = "txtArticleNumber";
			this.txtArticleNumber.Size = new Size(100, 20);
			this.txtArticleNumber.TabIndex = 3;
			// 
			// lblMandatory
			// 
			this.lblMandatory.Location = new Point(452, 18);
			this.lblMandatory.Name = "lblMandatory";
			this.lblMandatory.Size = new Size(176, 16);
			this.lblMandatory.TabIndex = 4;
			this.lblMandatory.Text = "* Required";
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new Point(8, 46);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(88, 16);
			this.lblTitle.TabIndex = 5;
			this.lblTitle.TabStop = true;
			this.lblTitle.Text = "Title *";
			// 
			// txtTitle
			// 
			this.txtTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtTitle.Location = new Point(100, 44);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new Size(528, 20);
			this.txtTitle.TabIndex = 6;
			// 
			// lblTitleSpellCheck
			// 
			this.lblTitleSpellCheck.Cursor = Cursors.Hand;
			this.lblTitleSpellCheck.Location = new Point(8, 62);
			this.lblTitleSpellCheck.Name = "lblTitleSpellCheck";
			this.lblTitleSpellCheck.Size = new Size(88, 14);
			this.lblTitleSpellCheck.TabIndex = 7;
			this.lblTitleSpellCheck.Text = "Spelling";
			// 
			// lblDescription
			// 
			this.lblDescription.Location = new Point(8, 80);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new Size(88, 16);
			this.lblDescription.TabIndex = 8;
			this.lblDescription.TabStop = true;
			this.lblDescription.Text = "Description";
			// 
			// txtDescription
			// 
			this.txtDescription.AcceptsReturn = true;
			this.txtDescription.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtDescription.Location = new Point(100, 80);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ScrollBars = ScrollBars.Vertical;
			this.txtDescription.Size = new Size(528, 80);
			this.txtDescription.TabIndex = 9;
			// 
			// lblDecriptionHTML
			// 
			this.lblDecriptionHTML.Cursor = Cursors.Hand;
			this.lblDecriptionHTML.Location = new Point(8, 96);
			this.lblDecriptionHTML.Name = "lblDecriptionHTML";
			this.lblDecriptionHTML.Size = new Size(88, 14);
			this.lblDecriptionHTML.TabIndex = 10;
			this.lblDecriptionHTML.Text = "Edit";
			// 
			// lblDescriptionSpellCheck
			// 
			this.lblDescriptionSpellCheck.Cursor = Cursors.Hand;
			this.lblDescriptionSpellCheck.Location = new Point(8, 118);
			this.lblDescriptionSpellCheck.Name = "lblDescriptionSpellCheck";
			this.lblDescriptionSpellCheck.Size = new Size(88, 14);
			this.lblDescriptionSpellCheck.TabIndex = 11;
			this.lblDescriptionSpellCheck.Text = "Spelling";
			// 
			// lblCause
			// 
			this.lblCause.Location = new Point(8, 168);
			this.lblCause.Name = "lblCause";
			this.lblCause.Size = new Size(88, 16);
			this.lblCause.TabIndex = 12;
			this.lblCause.TabStop = true;
			this.lblCause.Text = "Cause";
			// 
			// txtCause
			// 
			this.txtCause.AcceptsReturn = true;
			this.txtCause.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtCause.Location = new Point(100, 168);
			this.txtCause.Multiline = true;
			this.txtCause.Name = "txtCause";
			this.txtCause.ScrollBars = ScrollBars.Vertical;
			this.txtCause.Size = new Size(528, 80);
			this.txtCause.TabIndex = 13;
			// 
			// lblCauseHTML
			// 
			this.lblCauseHTML.Cursor = Cursors.Hand;
			this.lblCauseHTML.Location = new Point(8, 184);
			this.lblCauseHTML.Name = "lblCauseHTML";
			this.lblCauseHTML.Size = new Size(88, 14);
			this.lblCauseHTML.TabIndex = 14;
			this.lblCauseHTML.Text = "Edit";
			// 
			// lblCauseSpellCheck
			// 
			this.lblCauseSpellCheck.Cursor = Cursors.Hand;
			this.lblCauseSpellCheck.Location = new Point(8, 206);
			this.lblCauseSpellCheck.Name = "lblCauseSpellCheck";
			this.lblCauseSpellCheck.Size = new Size(88, 14);
			this.lblCauseSpellCheck.TabIndex = 15;
			this.lblCauseSpellCheck.Text = "Spelling";
			// 
			// lblResolution
			// 
			this.lblResolution.Location = new Point(8, 256);
			this.lblResolution.Name = "lblResolution";
			this.lblResolution.Size = new Size(88, 16);
			this.lblResolution.TabIndex = 16;
			this.lblResolution.TabStop = true;
			this.lblResolution.Text = "Resolution";
			// 
			// txtResolution
			// 
			this.txtResolution.AcceptsReturn = true;
			this.txtResolution.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtResolution.Location = new Point(100, 256);
			this.txtResolution.Multiline = true;
			this.txtResolution.Name = "txtResolution";
			this.txtResolution.ScrollBars = ScrollBars.Vertical;
			this.txtResolution.Size = new Size(528, 80);
			this.txtResolution.TabIndex = 17;
			// 
			// lblResolutionHTML
			// 
			this.lblResolutionHTML.Cursor = Cursors.Hand;
			this.lblResolutionHTML.Location = new Point(8, 272);
			this.lblResolutionHTML.Name = "lblResolutionHTML";
			this.lblResolutionHTML.Size = new Size(88, 14);
			this.lblResolutionHTML.TabIndex = 18;
			this.lblResolutionHTML.Text = "Edit";
			// 
			// lblResolutionSpellCheck
			// 
			this.lblResolutionSpellCheck.Cursor = Cursors.Hand;
			this.lblResolutionSpellCheck.Location = new Point(8, 294);
			this.lblResolutionSpellCheck.Name = "lblResolutionSpellCheck";
			this.lblResolutionSpellCheck.Size = new Size(88, 14);
			this.lblResolutionSpellCheck.TabIndex = 19;
			this.lblResolutionSpellCheck.Text = "Spelling";
			// 
			// lblURLs
			// 
			this.lblURLs.Location = new Point(8, 344);
			this.lblURLs.Name = "lblURLs";
			this.lblURLs.Size = new Size(88, 16);
			this.lblURLs.TabIndex = 20;
			this.lblURLs.TabStop = true;
			this.lblURLs.Text = "URLs";
			// 
			// txtURLs
			// 
			this.txtURLs.AcceptsReturn = true;
			this.txtURLs.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtURLs.Location = new Point(100, 344);
			this.txtURLs.Multiline = true;
			this.txtURLs.Name = "txtURLs";
			this.txtURLs.ScrollBars = ScrollBars.Vertical;
			this.txtURLs.Size = new Size(528, 80);
			this.txtURLs.TabIndex = 21;
			// 
			// lblURLHTML
			// 
			this.lblURLHTML.Cursor = Cursors.Hand;
			this.lblURLHTML.Location = new Point(8, 360);
			this.lblURLHTML.Name = "lblURLHTML";
			this.lblURLHTML.Size = new Size(88, 14);
			this.lblURLHTML.TabIndex = 22;
			this.lblURLHTML.Text = "Edit";
			// 
			// lblURLSpellCheck
			// 
			this.lblURLSpellCheck.Cursor = Cursors.Hand;
			this.lblURLSpellCheck.Location = new Point(8, 382);
			this.lblURLSpellCheck.Name = "lblURLSpellCheck";
			this.lblURLSpellCheck.Size = new Size(88, 14);
			this.lblURLSpellCheck.TabIndex = 23;
			this.lblURLSpellCheck.Text = "Spelling";
			// 
			// tabDetails
			// 
			this.tabDetails.Controls.Add(this.grpCustomFields);
			this.tabDetails.Controls.Add(this.grpSelfServiceStatistics);
			this.tabDetails.Controls.Add(this.panAttachments);
			this.tabDetails.Location = new Point(-10000, -10000);
			this.tabDetails.Name = "tabDetails";
			this.tabDetails.Size = new Size(652, 450);
			// 
			// grpCustomFields
			// 
			this.grpCustomFields.Controls.Add(this.lblCategory);
			this.grpCustomFields.Controls.Add(this.cboCategory);
			this.grpCustomFields.Controls.Add(this.lblCategoryOptional);
			this.grpCustomFields.Controls.Add(this.lblSubCategory);
			this.grpCustomFields.Controls.Add(this.cboSubCategory);
			this.grpCustomFields.Controls.Add(this.lblSubCategoryOptional);
			this.grpCustomFields.Controls.Add(this.lblProduct);
			this.grpCustomFields.Controls.Add(this.cboProduct);
			this.grpCustomFields.Controls.Add(this.lblProductOptional);
			this.grpCustomFields.Controls.Add(this.lblStatus);
			this.grpCustomFields.Controls.Add(this.txtStatus);
			this.grpCustomFields.Controls.Add(this.chkApprovedFor);
			this.grpCustomFields.Controls.Add(this.ksLabel1);
			this.grpCustomFields.Location = new Point(8, 4);
			this.grpCustomFields.Name = "grpCustomFields";
			this.grpCustomFields.Size = new Size(316, 200);
			this.grpCustomFields.TabIndex = 0;
			this.grpCustomFields.TabStop = false;
			// 
			// lblCategory
			// 
			this.lblCategory.Location = new Point(8, 22);
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.Size = new Size(88, 16);
			this.lblCategory.TabIndex = 0;
			this.lblCategory.TabStop = true;
			this.lblCategory.Text = "Category";
			// 
			// cboCategory
			// 
			this.cboCategory.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboCategory.Location = new Point(100, 20);
			this.cboCategory.Name = "cboCategory";
			this.cboCategory.Size = new Size(180, 22);
			this.cboCategory.TabIndex = 1;
			// 
			// lblCategoryOptional
			// 
			this.lblCategoryOptional.Location = new Point(284, 22);
			this.lblCategoryOptional.Name = "lblCategoryOptional";
			this.lblCategoryOptional.Size = new Size(24, 16);
			this.lblCategoryOptional.TabIndex = 2;
			// 
			// lblSubCategory
			// 
			this.lblSubCategory.Location = new Point(8, 52);
			this.lblSubCategory.Name = "lblSubCategory";
			this.lblSubCategory.Size = new Size(88, 16);
			this.lblSubCategory.TabIndex = 3;
			this.lblSubCategory.Text = "Sub-Category";
			// 
			// cboSubCategory
			// 
			this.cboSubCategory.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboSubCategory.Location = new Point(100, 50);
			this.cboSubCategory.Name = "cboSubCategory";
			this.cboSubCategory.Size = new Size(180, 22);
			this.cboSubCategory.TabIndex = 4;
			// 
			// lblSubCategoryOptional
			// 
			this.lblSubCategoryOptional.Location = new Point(284, 52);
			this.lblSubCategoryOptional.Name = "lblSubCategoryOptional";
			this.lblSubCategoryOptional.Size = new Size(24, 16);
			this.lblSubCategoryOptional.TabIndex = 5;
			// 
			// lblProduct
			// 
			this.lblProduct.Location = new Point(8, 82);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Size = new Size(88, 16);
			this.lblProduct.TabIndex = 6;
			this.lblProduct.Text = "Product";
			// 
			// cboProduct
			// 
			this.cboProduct.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboProduct.Location = new Point(100, 80);
			this.cboProduct.Name = "cboProduct";
			this.cboProduct.Size = new Size(180, 22);
			this.cboProduct.TabIndex = 7;
			// 
			// lblProductOptional
			// 
			this.lblProductOptional.Location = new Point(284, 82);
			this.lblProductOptional.Name = "lblProductOptional";
			this.lblProductOptional.Size = new Size(24, 16);
			this.lblProductOptional.TabIndex = 8;
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new Point(8, 112);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new Size(88, 16);
			this.lblStatus.TabIndex = 9;
			this.lblStatus.Text = "Status";
			// 
			// txtStatus
			// 
			this.txtStatus.Location = new Point(100, 110);
			this.txtStatus.MaxLength = 50;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Size = new Size(180, 20);
			this.txtStatus.TabIndex = 10;
			// 
			// chkApprovedFor
			// 
			this.chkApprovedFor.Location = new Point(100, 140);
			this.chkApprovedFor.Name = "chkApprovedFor";
			this.chkApprovedFor.Size = new Size(200, 18);
			this.chkApprovedFor.TabIndex = 11;
			this.chkApprovedFor.Text = "Internal Use";
			this.chkApprovedFor.CheckedChanged += new EventHandler(this.chkApprovedFor_CheckedChanged);
			// 
			// ksLabel1
			// 
			this.ksLabel1.Location = new Point(8, 142);
			this.ksLabel1.Name = "ksLabel1";
			this.ksLabel1.Size = new Size(88, 16);
			this.ksLabel1.TabIndex = 12;
			this.ksLabel1.Text = "Approved For";
			// 
			// grpSelfServiceStatistics
			// 
			this.grpSelfServiceStatistics.Controls.Add(this.lblAuthor);
			this.grpSelfServiceStatistics.Controls.Add(this.txtAuthor);
			this.grpSelfServiceStatistics.Controls.Add(this.lblCreated);
			this.grpSelfServiceStatistics.Controls.Add(this.txtCreated);
			this.grpSelfServiceStatistics.Controls.Add(this.lblModifiedBy);
			this.grpSelfServiceStatistics.Controls.Add(this.txtModifiedBy);
			this.grpSelfServiceStatistics.Controls.Add(this.lblModified);
			this.grpSelfServiceStatistics.Controls.Add(this.txtModified);
			this.grpSelfServiceStatistics.Controls.Add(this.lblLastRead);
			this.grpSelfServiceStatistics.Controls.Add(this.txtLastRead);
			this.grpSelfServiceStatistics.Controls.Add(this.lblReadCount);
			this.grpSelfServiceStatistics.Controls.Add(this.txtReadCount);
			this.grpSelfServiceStatistics.Controls.Add(this.lblFoundUseful);
			this.grpSelfServiceStatistics.Controls.Add(this.txtFoundUseful);
			this.grpSelfServiceStatistics.Controls.Add(this.lblNotUseful);
			this.grpSelfServiceStatistics.Controls.Add(this.txtNotUseful);
			this.grpSelfServiceStatistics.Location = new Point(332, 4);
			this.grpSelfServiceStatistics.Name = "grpSelfServiceStatistics";
			this.grpSelfServiceStatistics.Size = new Size(312, 260);
			this.grpSelfServiceStatistics.TabIndex = 1;
			this.grpSelfServiceStatistics.TabStop = false;
			this.grpSelfServiceStatistics.Text = "Statistics";
			AddStatisticsRow(this.lblAuthor, this.txtAuthor, "lblAuthor", "txtAuthor", "Author", 0);
			AddStatisticsRow(this.lblCreated, this.txtCreated, "lblCreated", "txtCreated", "Created", 1);
			AddStatisticsRow(this.lblModifiedBy, this.txtModifiedBy, "lblModifiedBy", "txtModifiedBy", "Modified By", 2);
			AddStatisticsRow(this.lblModified, this.txtModified, "lblModified", "txtModified", "Modified", 3);
			AddStatisticsRow(this.lblLastRead, this.txtLastRead, "lblLastRead", "txtLastRead", "Last Read", 4);
			AddStatisticsRow(this.lblReadCount, this.txtReadCount, "lblReadCount", "txtReadCount", "Read Count", 5);
			AddStatisticsRow(this.lblFoundUseful, this.txtFoundUseful, "lblFoundUseful", "txtFoundUseful", "Found Useful", 6);
			AddStatisticsRow(this.lblNotUseful, this.txtNotUseful, "lblNotUseful", "txtNotUseful", "Not Useful", 7);
			// 
			// panAttachments
			// 
			this.panAttachments.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.panAttachments.Controls.Add(this.ucAttachments);
			this.panAttachments.Location = new Point(8, 270);
			this.panAttachments.Name = "panAttachments";
			this.panAttachments.Size = new Size(636, 172);
			this.panAttachments.TabIndex = 2;
			// 
			// ucAttachments
			// 
			this.ucAttachments.Dock = DockStyle.Fill;
			this.ucAttachments.Name = "ucAttachments";
			this.ucAttachments.TabIndex = 0;
			// 
			// tabKeywords
			// 
			this.tabKeywords.Controls.Add(this.panControls);
			this.tabKeywords.Location = new Point(-10000, -10000);
			this.tabKeywords.Name = "tabKeywords";
			this.tabKeywords.Size = new Size(652, 450);
			// 
			// panControls
			// 
			this.panControls.Controls.Add(this.grdKeywords);
			this.panControls.Controls.Add(this.btnAddKeyword);
			this.panControls.Controls.Add(this.btnModifyKeyword);
			this.panControls.Controls.Add(this.btnDeleteKeyword);
			this.panControls.Dock = DockStyle.Fill;
			this.panControls.Name = "panControls";
			this.panControls.TabIndex = 0;
			// 
			// grdKeywords
			// 
			this.grdKeywords.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.grdKeywords.Location = new Point(8, 8);
			this.grdKeywords.Name = "grdKeywords";
			this.grdKeywords.Size = new Size(540, 434);
			this.grdKeywords.TabIndex = 0;
			// 
			// btnAddKeyword
			// 
			this.btnAddKeyword.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnAddKeyword.Location = new Point(556, 8);
			this.btnAddKeyword.Name = "btnAddKeyword";
			this.btnAddKeyword.Size = new Size(88, 24);
			this.btnAddKeyword.TabIndex = 1;
			this.btnAddKeyword.Text = "Add";
			// 
			// btnModifyKeyword
			// 
			this.btnModifyKeyword.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnModifyKeyword.Location = new Point(556, 40);
			this.btnModifyKeyword.Name = "btnModifyKeyword";
			this.btnModifyKeyword.Size = new Size(88, 24);
			this.btnModifyKeyword.TabIndex = 2;
			this.btnModifyKeyword.Text = "Modify";
			// 
			// btnDeleteKeyword
			// 
			this.btnDeleteKeyword.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnDeleteKeyword.Location = new Point(556, 72);
			this.btnDeleteKeyword.Name = "btnDeleteKeyword";
			this.btnDeleteKeyword.Size = new Size(88, 24);
			this.btnDeleteKeyword.TabIndex = 3;
			this.btnDeleteKeyword.Text = "Delete";
			// 
			// tabRelatedArticles
			// 
			this.tabRelatedArticles.Controls.Add(this.grdRelatedArticles);
			this.tabRelatedArticles.Controls.Add(this.btnAddRelatedArticles);
			this.tabRelatedArticles.Controls.Add(this.btnRemove);
			this.tabRelatedArticles.Location = new Point(-10000, -10000);
			this.tabRelatedArticles.Name = "tabRelatedArticles";
			this.tabRelatedArticles.Size = new Size(652, 450);
			// 
			// grdRelatedArticles
			// 
			this.grdRelatedArticles.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.grdRelatedArticles.Location = new Point(8, 8);
			this.grdRelatedArticles.Name = "grdRelatedArticles";
			this.grdRelatedArticles.Size = new Size(540, 434);
			this.grdRelatedArticles.TabIndex = 0;
			this.grdRelatedArticles.InitializeLayout += new InitializeLayoutEventHandler(this.grdRelatedArticles_InitializeLayout);
			this.grdRelatedArticles.MouseUp += new MouseEventHandler(this.grdRelatedArticles_MouseUp);
			// 
			// btnAddRelatedArticles
			// 
			this.btnAddRelatedArticles.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnAddRelatedArticles.Location = new Point(556, 8);
			this.btnAddRelatedArticles.Name = "btnAddRelatedArticles";
			this.btnAddRelatedArticles.Size = new Size(88, 24);
			this.btnAddRelatedArticles.TabIndex = 1;
			this.btnAddRelatedArticles.Text = "Add";
			// 
			// btnRemove
			// 
			this.btnRemove.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnRemove.Enabled = false;
			this.btnRemove.Location = new Point(556, 40);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new Size(88, 24);
			this.btnRemove.TabIndex = 2;
			this.btnRemove.Text = "Remove";
			// 
			// tabPreview
			// 
			this.tabPreview.Controls.Add(this.ucPreview);
			this.tabPreview.Location = new Point(-10000, -10000);
			this.tabPreview.Name = "tabPreview";
			this.tabPreview.Size = new Size(652, 450);
			// 
			// ucPreview
			// 
			this.ucPreview.Dock = DockStyle.Fill;
			this.ucPreview.Name = "ucPreview";
			this.ucPreview.TabIndex = 0;
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new Size(652, 450);
			// 
			// tabctrlKBMaintenance
			// 
			this.tabctrlKBMaintenance.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.tabctrlKBMaintenance.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabctrlKBMaintenance.Controls.Add(this.tabKBArticle);
			this.tabctrlKBMaintenance.Controls.Add(this.tabDetails);
			this.tabctrlKBMaintenance.Controls.Add(this.tabKeywords);
			this.tabctrlKBMaintenance.Controls.Add(this.tabRelatedArticles);
			this.tabctrlKBMaintenance.Controls.Add(this.tabPreview);
			this.tabctrlKBMaintenance.Location = new Point(8, 8);
			this.tabctrlKBMaintenance.Name = "tabctrlKBMaintenance";
			this.tabctrlKBMaintenance.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabctrlKBMaintenance.Size = new Size(656, 474);
			this.tabctrlKBMaintenance.TabIndex = 0;
			ultraTab1.Key = "Article";
			ultraTab1.TabPage = this.tabKBArticle;
			ultraTab1.Text = "Article";
			ultraTab2.Key = "Details";
			ultraTab2.TabPage = this.tabDetails;
			ultraTab2.Text = "Details";
			ultraTab3.Key = "Keywords";
			ultraTab3.TabPage = this.tabKeywords;
			ultraTab3.Text = "Keywords";
			ultraTab4.Key = "RelatedArticles";
			ultraTab4.TabPage = this.tabRelatedArticles;
			ultraTab4.Text = "Related Articles";
			ultraTab5.Key = "Preview";
			ultraTab5.TabPage = this.tabPreview;
			ultraTab5.Text = "Preview";
			this.tabctrlKBMaintenance.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab1,
			ultraTab2,
			ultraTab3,
			ultraTab4,
			ultraTab5});
			this.tabctrlKBMaintenance.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabctrlKBMaintenance_SelectedTabChanged);
			// 
			// btnPreview
			// 
			this.btnPreview.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.btnPreview.Location = new Point(8, 490);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new Size(80, 24);
			this.btnPreview.TabIndex = 1;
			this.btnPreview.Text = "Preview";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnOK.Location = new Point(496, 490);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 24);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnCancel.Location = new Point(584, 490);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// frmKBasePopup
			// 
			this.ClientSize = new Size(672, 522);
			this.Controls.Add(this.tabctrlKBMaintenance);
			this.Controls.Add(this.btnPreview);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.KeyPreview = true;
			this.MinimumSize = new Size(680, 556);
			this.Name = "frmKBasePopup";
			this.Text = "Knowledge Base Article";
			this.Load += new EventHandler(this.frmKBasePopup_Load);
			this.Resize += new EventHandler(this.frmKBasePopup_Resize);
			((System.ComponentModel.ISupportInitialize)(this.grdKeywords)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdRelatedArticles)).EndInit();
			this.grpCustomerDetailsMore.ResumeLayout(false);
			this.grpCustomFields.ResumeLayout(false);
			this.grpSelfServiceStatistics.ResumeLayout(false);
			this.panAttachments.ResumeLayout(false);
			this.panControls.ResumeLayout(false);
			this.tabKBArticle.ResumeLayout(false);
			this.tabDetails.ResumeLayout(false);
			this.tabKeywords.ResumeLayout(false);
			this.tabRelatedArticles.ResumeLayout(false);
			this.tabPreview.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabctrlKBMaintenance)).EndInit();
			this.tabctrlKBMaintenance.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Lays one label and its read-only box out as row intRow of the statistics group.
		/// </summary>
		private void AddStatisticsRow(KSLabel lblRow, KSTextBoxReadOnly txtRow, string strLabelName, string strTextName, string strText, int intRow)
		{
			// Rows are 28 pixels apart. Row 3 puts the label at (8, 106) and the box at (112,
			// 104), with tab indexes 6 and 7, so the tab order goes label, box, next label.
			lblRow.Location = new Point(8, 22 + intRow * 28);
			lblRow.Name = strLabelName;
			lblRow.Size = new Size(100, 16);
			lblRow.TabIndex = intRow * 2;
			lblRow.Text = strText;
			txtRow.Location = new Point(112, 20 + intRow * 28);
			txtRow.Name = strTextName;
			txtRow.Size = new Size(190, 20);
			txtRow.TabIndex = intRow * 2 + 1;
		}
		#endregion

		#region Loading

		private void LoadTextFromResourceFiles()
		{
			// Labels come from two sources, GetStaticLabelText and GetDBLabelText. The Title label
			// gets " *" appended to match the "required" note in lblMandatory.
			this.Text = GetStaticLabelText("FORM_CAPTION");
			lblArticlePrefix.Text = GetDBLabelText("KBase.frmArticleIDFormat.PREFIX_LETTER");
			lblArticleNumber.Text = GetStaticLabelText("LBL_ARTICLE_NUMBER");
			lblMandatory.Text = GetDBLabelText("GLOBAL_MANDATORY_FIELDS");
			lblTitle.Text = GetDBLabelText("KBA_TITLE") + " *";
			lblDescription.Text = GetDBLabelText("KBA_DESC");
			lblCause.Text = GetDBLabelText("KBA_CAUSE");
			lblResolution.Text = GetDBLabelText("KBA_RESOLUTION");
			lblURLs.Text = GetDBLabelText("KBA_URLS");
			lblCategory.Text = GetDBLabelText("KBA_CATEGORY_ID");
			lblSubCategory.Text = GetStaticLabelText("LBL_SUB_CATEGORY");
			lblProduct.Text = GetDBLabelText("KBA_PRODUCT_ID");
			lblStatus.Text = GetDBLabelText("KBA_STATUS");
			ksLabel1.Text = GetStaticLabelText("LBL_APPROVED_FOR");
			chkApprovedFor.Text = ApprovedFor.INTERNALUSE;
			lblAuthor.Text = GetStaticLabelText("LBL_AUTHOR");
			lblCreated.Text = GetDBLabelText("KBA_CREATE_DATETIME");
			lblModifiedBy.Text = GetStaticLabelText("LBL_MODIFIED_BY");
			lblModified.Text = GetDBLabelText("KBA_CHANGE_DATETIME");
			lblLastRead.Text = GetDBLabelText("KBA_LAST_USED_DATE");
			lblReadCount.Text = GetDBLabelText("KBA_READ_COUNT");
			lblFoundUseful.Text = GetDBLabelText("KBA_FOUND_USEFUL_COUNT");
			lblNotUseful.Text = GetDBLabelText("KBA_NOT_USEFUL_COUNT");
			grpSelfServiceStatistics.Text = GetStaticLabelText("GRP_STATISTICS");
			btnAddKeyword.Text = GetDBLabelText("BTN_ADD");
			btnModifyKeyword.Text = GetDBLabelText("BTN_EDIT");
			btnDeleteKeyword.Text = GetDBLabelText("BTN_DELETE");
			btnAddRelatedArticles.Text = GetDBLabelText("BTN_ADD");
			btnRemove.Text = GetStaticLabelText("BTN_REMOVE");
			btnPreview.Text = GetStaticLabelText("BTN_PREVIEW");
			btnOK.Text = GetDBLabelText("BTN_OK");
			btnCancel.Text = GetDBLabelText("BTN_CANCEL");
			// These keys must match the Key values given to the tabs in InitializeComponent.
			tabctrlKBMaintenance.Tabs["Article"].Text = GetStaticLabelText("TAB_ARTICLE");
			tabctrlKBMaintenance.Tabs["Details"].Text = GetStaticLabelText("TAB_DETAILS");
			tabctrlKBMaintenance.Tabs["Keywords"].Text = GetStaticLabelText("TAB_KEYWORDS");
			tabctrlKBMaintenance.Tabs["RelatedArticles"].Text = GetStaticLabelText("TAB_RELATED_ARTICLES");
			tabctrlKBMaintenance.Tabs["Preview"].Text = GetStaticLabelText("TAB_PREVIEW");
			foreach (KSLabel lblSpell in new KSLabel[] { lblTitleSpellCheck, lblDescriptionSpellCheck, lblCauseSpellCheck, lblResolutionSpellCheck, lblURLSpellCheck })
			{
				lblSpell.Text = GetStaticLabelText("LBL_SPELL_CHECK");
			}
			foreach (KSLabel lblEdit in new KSLabel[] { lblDecriptionHTML, lblCauseHTML, lblResolutionHTML, lblURLHTML })
			{
				lblEdit.Text = GetStaticLabelText("LBL_EDIT");
			}
		}

		private void SetToolTip()
		{
			// A new ToolTip is created on every call, so this is meant to run once per form.
			ToolTip ttKBase = new ToolTip();
			ttKBase.SetToolTip(lblTitle, GetStaticLabelText("TIP_EDIT_FIELD"));
			ttKBase.SetToolTip(lblCategory, GetStaticLabelText("TIP_CATEGORIES"));
			ttKBase.SetToolTip(btnPreview, GetStaticLabelText("TIP_PREVIEW"));
		}

		/// <summary>
		/// Builds the keyword table: the article's keywords, or for a new article the keywords
		/// handed over from an issue.
		/// </summary>
		private void BuildList()
		{
			dtKeyword = new DataTable("KB_KEYWORDS");
			for (int intLoop = 0; intLoop < intTotalFields; intLoop++)
			{
				// Column 0 of arrTableInfo is the column name and column 2 is a type name resolved
				// by Type.GetType.
				dtKeyword.Columns.Add(arrTableInfo[intLoop, 0], System.Type.GetType(arrTableInfo[intLoop, 2]));
			}

			KnowledgeBase objKnowledgeBase = new KnowledgeBase();
			// A stored article takes its keywords from the database; the issue's keywords are used
			// only when there is no article ID.
			if (strEntireArticleID != "")
			{
				IDataReader drKeywords = objKnowledgeBase.GetKeywords(strEntireArticleID);
				while (drKeywords.Read())
				{
					AddKeywordRow(drKeywords["KBKY_KEYWORD"].ToString());
				}
				drKeywords.Close();
			}
			else if (strIssueKeywordValues != "")
			{
				// Empty pieces are skipped, so "a; ;b" gives the two rows "a" and "b".
				foreach (string strKeyword in strIssueKeywordValues.Split(';'))
				{
					if (strKeyword.Trim() != "")
					{
						AddKeywordRow(strKeyword.Trim());
					}
				}
			}
			GridRefresh();
			grdKeywords.FormatDataGrid(arrTableInfo, gstrFormName);
			// Runs after the grid is formatted, so the remembered row is selected in the final
			// layout.
			SetGridActiveRow();
		}

		private void AddKeywordRow(string strKeyword)
		{
			DataRow drKeyword = dtKeyword.NewRow();
			// The sequence number is the row count plus one, so the first three keywords get 1, 2
			// and 3.
			drKeyword[0] = dtKeyword.Rows.Count + 1;
			drKeyword[1] = strKeyword;
			dtKeyword.Rows.Add(drKeyword);
		}

		/// <summary>
		/// Fills the form from the stored article, or from the values handed over for a new one.
		/// </summary>
		private void LoadKnowledgeBaseDetails()
		{
			KnowledgeBase objKnowledgeBase = new KnowledgeBase();
			// An ID that finds no article falls to the else branch and is treated as new.
			if (strEntireArticleID != "" && objKnowledgeBase.GetArticle(strEntireArticleID) != null)
			{
				lngRecordID = objKnowledgeBase.RecordID;
				txtTitle.Text = objKnowledgeBase.Title;
				txtDescription.Text = objKnowledgeBase.Description;
				txtCause.Text = objKnowledgeBase.Cause;
				txtResolution.Text = objKnowledgeBase.Resolution;
				txtURLs.Text = objKnowledgeBase.URLs;
				txtStatus.Text = objKnowledgeBase.Status;
				chkApprovedFor.Checked = (objKnowledgeBase.ApprovedFor == 1);
				lngCreateUser = objKnowledgeBase.CreateUserID;
				lngChangeUser = objKnowledgeBase.ChangeUserID;
				txtAuthor.Text = objKnowledgeBase.CreateUserName;
				txtCreated.Text = objKnowledgeBase.CreateDateTime;
				txtModifiedBy.Text = objKnowledgeBase.ChangeUserName;
				txtModified.Text = objKnowledgeBase.ChangeDateTime;
				txtLastRead.Text = objKnowledgeBase.LastUsedDate;
				txtReadCount.Text = objKnowledgeBase.ReadCount.ToString();
				txtFoundUseful.Text = objKnowledgeBase.UsefulCount.ToString();
				txtNotUseful.Text = objKnowledgeBase.NotUsefulCount.ToString();
				cboProduct.SelectedValue = objKnowledgeBase.Product;

				// A stored sub-category selects its parent first, then itself.
				long lngCategoryID = objKnowledgeBase.Category;
				// A category of 0 or less is not looked up and counts as having no parent.
				long lngParentCategoryID = (lngCategoryID > 0) ? objKnowledgeBase.GetParentCategoryID(lngCategoryID) : 0;
				if (lngParentCategoryID == 0)
				{
					// A top-level category is selected directly, and its sub-category list is
					// filled with nothing chosen.
					cboCategory.SelectedValue = lngCategoryID;
					PopulateSubCategoryCombo();
				}
				else
				{
					cboCategory.SelectedValue = lngParentCategoryID;
					PopulateSubCategoryCombo();
					// The sub-category is set only after PopulateSubCategoryCombo has run for the
					// selected parent.
					cboSubCategory.SelectedValue = lngCategoryID;
				}
			}
			else
			{
				// Clearing both IDs makes SaveForm insert, even when an ID was passed in that no
				// longer exists.
				strEntireArticleID = "";
				strOldEntireArticleID = "";
				txtTitle.Text = strTitle;
				txtDescription.Text = strDescription;
				txtResolution.Text = strResolution;
				txtAuthor.Text = Login.strUserFullName;
				lngCreateUser = Login.gintUserID;
			}

			ucAttachments.InitializeControls(ControlParser.blnAttachPathExists);
			ucAttachments.CallingForm = this.Text;
			ucAttachments.Module = Garrario.HelpDesk.BusCommon.AttachmentModules.KBASE;
			// For a new article the ID is 0 here. SaveForm sets it again before saving
			// attachments.
			ucAttachments.ID = lngRecordID;
			if (lngRecordID != 0)
			{
				// Files are listed only for an article that already has a record.
				ucAttachments.GetAttachmentFiles();
			}
		}

		/// <summary>
		/// Shows the articles related to this one.
		/// </summary>
		private void BuildRelatedArticleList()
		{
			tblRelatedArticles = new DataTable("KB_ARTICLES");
			for (int intLoop = 0; intLoop < intRelatedArticlesTotalFields; intLoop++)
			{
				tblRelatedArticles.Columns.Add(arrRelatedArticlesTableInfo[intLoop, 0], System.Type.GetType(arrRelatedArticlesTableInfo[intLoop, 2]));
			}
			GetAllRelatedArticles();
			grdRelatedArticles.FormatDataGrid(arrRelatedArticlesTableInfo, gstrFormName);
		}

		/// <summary>
		/// Reloads the related articles from the database.
		/// </summary>
		private void GetAllRelatedArticles()
		{
			// Cleared first, so calling this again reloads the list rather than appending to it.
			tblRelatedArticles.Rows.Clear();
			if (lngRecordID != 0)
			{
				KnowledgeBase objKnowledgeBase = new KnowledgeBase();
				DataTable dtRelated = (DataTable)objKnowledgeBase.GetRelatedArticles(lngRecordID, false);
				foreach (DataRow drRelated in dtRelated.Rows)
				{
					DataRow drRow = tblRelatedArticles.NewRow();
					for (int intLoop = 0; intLoop < intRelatedArticlesTotalFields; intLoop++)
					{
						// Values are copied by the column names in arrRelatedArticlesTableInfo, so
						// the result table needs all of those columns.
						drRow[arrRelatedArticlesTableInfo[intLoop, 0]] = drRelated[arrRelatedArticlesTableInfo[intLoop, 0]];
					}
					tblRelatedArticles.Rows.Add(drRow);
				}
			}
			grdRelatedArticles.DataSource = tblRelatedArticles;
			grdRelatedArticles.DataBind();
		}

		/// <summary>
		/// Fills the prefix list and shows the article's prefix and number: for a stored article
		/// its ID split where the digits start, for a new one the default prefix and the next
		/// number under it.
		/// </summary>
		private void SetArticleIDFormat()
		{
			FillAllKBPrefixes();
			if (strEntireArticleID != "")
			{
				int intDigit = 0;
				// The split is made where IsNumeric first holds: "KB123" gives prefix "KB" and
				// number "123". An ID with no digit becomes all prefix with an empty number.
				while (intDigit < strEntireArticleID.Length && !IsNumeric(strEntireArticleID[intDigit]))
				{
					intDigit++;
				}
				strOldPrefix = strEntireArticleID.Substring(0, intDigit);
				strOldID = strEntireArticleID.Substring(intDigit);
				cboArticlePrefix.Text = strOldPrefix;
				txtArticleNumber.Text = strOldID;
			}
			else
			{
				// A null old prefix marks a new article here, in contrast to the empty string used
				// for IDs.
				strOldPrefix = null;
				cboArticlePrefix.Text = new KnowledgeBase().GetArticlePrefixLetter();
				PopulateArticleNumber();
			}
		}

		/// <summary>
		/// Lists the article prefixes (system parameter KBPrefix), valued by their sequence.
		/// </summary>
		private void FillAllKBPrefixes()
		{
			DataTable dtPrefixes = new KnowledgeBase().GetArticlePrefixLettersDT();
			// The source is cleared first, so the member names are set before the new table is
			// bound.
			cboArticlePrefix.DataSource = null;
			cboArticlePrefix.DisplayMember = "PARM_VALUE";
			cboArticlePrefix.ValueMember = "PARM_ID_SEQ";
			cboArticlePrefix.DataSource = dtPrefixes;
		}

		#endregion

		#region Keyword grid

		private void GridRefresh()
		{
			grdKeywords.DataSource = dtKeyword;
			grdKeywords.DataBind();
			// The column setup runs only when the bound band actually has the sequence column.
			if (grdKeywords.DisplayLayout.Bands.Count > 0 && grdKeywords.DisplayLayout.Bands[0].Columns.Exists("KBKY_SEQUENCE"))
			{
				grdKeywords.DisplayLayout.Bands[0].Columns["KBKY_SEQUENCE"].Hidden = true;
				grdKeywords.DisplayLayout.Bands[0].Columns["KBKY_KEYWORD"].Header.Caption = GetDBLabelText("KBKY_KEYWORD");
			}
			// Modify and Delete are enabled only when there is at least one keyword row.
			btnModifyKeyword.Enabled = grdKeywords.Rows.Count > 0;
			btnDeleteKeyword.Enabled = grdKeywords.Rows.Count > 0;
		}

		/// <summary>
		/// Remembers which keyword row is active, so it can be selected again after a refresh.
		/// </summary>
		private void GetGridActiveRow()
		{
			// With no active row, row 0 is remembered.
			intActiveRow = (grdKeywords.ActiveRow != null) ? grdKeywords.ActiveRow.Index : 0;
		}

		/// <summary>
		/// Selects the remembered keyword row, or the last one when fewer rows are left.
		/// </summary>
		private void SetGridActiveRow()
		{
			if (grdKeywords.Rows.Count == 0)
			{
				return;
			}
			// A remembered index beyond the end falls back to the last row: with index 5 and three
			// rows, row 2 is selected.
			int intRow = Math.Min(intActiveRow, grdKeywords.Rows.Count - 1);
			grdKeywords.ActiveRow = grdKeywords.Rows[intRow];
			grdKeywords.ActiveRow.Selected = true;
		}

		private void grdKeywords_DoubleClick(object sender, EventArgs e)
		{
			btnModifyKeyword_Click(sender, e);
		}

		private void grdKeywords_MouseUp(object sender, MouseEventArgs e)
		{
			// Here the buttons follow the selection, not the row count as in GridRefresh.
			btnModifyKeyword.Enabled = grdKeywords.Selected.Rows.Count > 0;
			btnDeleteKeyword.Enabled = grdKeywords.Selected.Rows.Count > 0;
		}

		/// <summary>
		/// The Delete key deletes through the confirmation of the Delete button, not the grid's own.
		/// </summary>
		private void grdKeywords_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			// The grid's own delete is cancelled, so rows go only through btnDeleteKeyword_Click.
			e.Cancel = true;
			btnDeleteKeyword_Click(sender, e);
		}

		private void frmKBasePopup_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set on the form, so Escape reaches this handler even while a child
			// control has focus.
			if (e.KeyCode == Keys.Escape)
			{
				CancelForm();
			}
		}

		#endregion

		#region Editors

		/// <summary>
		/// Opens the text of a field in a larger editor; its text comes back when it closes.
		/// </summary>
		private void ShowPlainTextEditor(KSTextBox txtField)
		{
			// The title field is the default, so any box not matched below is edited as the title.
			string strField = EditFields.TITLE;
			if (txtField == txtDescription)
			{
				strField = EditFields.DESCRIPTION;
			}
			else if (txtField == txtCause)
			{
				strField = EditFields.CAUSE;
			}
			else if (txtField == txtResolution)
			{
				strField = EditFields.RESOLUTION;
			}
			else if (txtField == txtURLs)
			{
				strField = EditFields.URLS;
			}
			objfrmKBEditDetails = new frmKBEditDetails(strField, txtField.Text);
			objfrmKBEditDetails.MdiParent = this.MdiParent;
			// The editor is modeless under the same MDI parent, and its result is picked up in the
			// Disposed handler, not here.
			objfrmKBEditDetails.Disposed += new EventHandler(objfrmKBEditDetails_Disposed);
			objfrmKBEditDetails.Show();
		}

		/// <summary>
		/// The fields' Edit links open the same editor.
		/// </summary>
		private void ShowEditWindow(KSTextBox txtField)
		{
			ShowPlainTextEditor(txtField);
		}

		private void SpellCheck(KSTextBox txtField)
		{
			Common.SpellChecker.SpellCheck(txtField, this.Text);
		}

		#endregion

		#region Save

		/// <summary>
		/// Stores the article. A title is required, and a new ID must not be taken already.
		/// </summary>
		public override void SaveForm()
		{
			try
			{
				if (txtTitle.Text.Trim() == "")
				{
					KSMessageBox("MSG_TITLE_REQUIRED", this.Text);
					// The Article tab is selected before Focus, since the title box is on that
					// tab.
					tabctrlKBMaintenance.SelectedTab = tabKBArticle.Tab;
					txtTitle.Focus();
					return;
				}

				KnowledgeBase objKnowledgeBase = new KnowledgeBase();
				string strArticleID = cboArticlePrefix.Text + txtArticleNumber.Text;
				long lngCategoryID = 0;
				// A non-zero sub-category wins over the category, so only one category ID is
				// stored.
				if (cboSubCategory.SelectedValue != null && Convert.ToInt64(cboSubCategory.SelectedValue) != 0)
				{
					lngCategoryID = Convert.ToInt64(cboSubCategory.SelectedValue);
				}
				else if (cboCategory.SelectedValue != null)
				{
					lngCategoryID = Convert.ToInt64(cboCategory.SelectedValue);
				}

				// The statistics are kept as they were read; a new article starts them at zero.
				if (strOldEntireArticleID != "")
				{
					objKnowledgeBase.GetArticle(strOldEntireArticleID);
				}
				objKnowledgeBase.ArticleID = strArticleID;
				objKnowledgeBase.OldArticleID = strOldEntireArticleID;
				objKnowledgeBase.RecordID = lngRecordID;
				objKnowledgeBase.Title = txtTitle.Text.Trim();
				objKnowledgeBase.Description = txtDescription.Text;
				objKnowledgeBase.Cause = txtCause.Text;
				objKnowledgeBase.Resolution = txtResolution.Text;
				objKnowledgeBase.URLs = txtURLs.Text;
				objKnowledgeBase.Status = txtStatus.Text;
				objKnowledgeBase.ApprovedFor = chkApprovedFor.Checked ? 1 : 0;
				objKnowledgeBase.Category = lngCategoryID;
				objKnowledgeBase.Product = (cboProduct.SelectedValue == null) ? 0 : Convert.ToInt64(cboProduct.SelectedValue);
				// GetChanges returns null when nothing changed since the last accept. Otherwise
				// only the rows not marked deleted are passed on.
				objKnowledgeBase.KBKeywordTable = dtKeyword.GetChanges() == null ? dtKeyword : RemainingKeywords();

				if (strOldEntireArticleID == "")
				{
					objKnowledgeBase.CreateUserID = Login.gintUserID;
					objKnowledgeBase.CreateDateTime = DateTime.Now.ToString();
					long lngNewRecordID = objKnowledgeBase.InsertArticle(tblRelatedArticles);
					// -2 is treated as a taken ID. The method returns and the form stays open with
					// its edits.
					if (lngNewRecordID == -2)
					{
						KSMessageBox("MSG_ARTICLE_ID_EXISTS", this.Text);
						return;
					}
					lngRecordID = lngNewRecordID;
				}
				else
				{
					// A duplicate is checked only when the ID has changed, so keeping one's own ID
					// is allowed.
					if (strArticleID != strOldEntireArticleID && new KnowledgeBase().GetArticle(strArticleID) != null)
					{
						KSMessageBox("MSG_ARTICLE_ID_EXISTS", this.Text);
						return;
					}
					objKnowledgeBase.ChangeUserID = Login.gintUserID;
					objKnowledgeBase.ChangeDateTime = DateTime.Now.ToString();
					objKnowledgeBase.UpdateArticle(tblRelatedArticles);
				}
				// Set again after the branches, so a new article's keywords are stored under the
				// record ID just returned.
				objKnowledgeBase.RecordID = lngRecordID;
				objKnowledgeBase.UpdateKeywordTable();

				ucAttachments.ID = lngRecordID;
				ucAttachments.SaveAttachment();

				// Both IDs now hold the saved ID, so a later save updates this article.
				strEntireArticleID = strArticleID;
				strOldEntireArticleID = strArticleID;
				base.SaveForm();
				// The flag is set only on this path; a failed check or an exception leaves it
				// unset.
				gbIsSaveComplete = true;
				CancelForm();
			}
			catch (Exception ex)
			{
				// Exceptions from any step end up here, so a failure part-way leaves the earlier
				// steps done.
				LogError(ex, "SaveForm");
			}
		}

		/// <summary>
		/// The keyword rows not deleted, in a table of their own.
		/// </summary>
		private DataTable RemainingKeywords()
		{
			// Clone copies the columns only; each kept row is then added with ImportRow.
			DataTable dtRemaining = dtKeyword.Clone();
			foreach (DataRow drKeyword in dtKeyword.Rows)
			{
				// Rows marked deleted are left out, so the result holds only the keywords that
				// remain.
				if (drKeyword.RowState != DataRowState.Deleted)
				{
					dtRemaining.ImportRow(drKeyword);
				}
			}
			return dtRemaining;
		}

		/// <summary>
		/// Logs the error and displays the error message in message box
		/// </summary>
		private void LogError(Exception ex, string strMethodName)
		{
			string strErrorMsg;
			// When there is an inner exception, its message is shown instead of the outer one.
			if (ex.InnerException == null)
			{
				strErrorMsg = ex.Message;
			}
			else
			{
				strErrorMsg = ex.InnerException.Message;
			}
			Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strErrorMsg, "Knowledge Base Article", strMethodName);
		}

		#endregion
	}
}
