/*
 * Holds the state, controls and construction of a Windows Forms dialog for editing a knowledge
 * base article, built on MdiDialogBoxChildTemplate. Fields keep the article's text sections, its
 * identifiers, keyword and related-article tables, and references to other forms it can open. Both
 * constructors run InitializeComponent first. The default one then limits the article prefix
 * combo's length, while the other records which form opened it. Dispose frees the designer
 * components before handing off to the base class.
 */
namespace Garrario.HelpDesk.KBase
{
	public partial class frmKBasePopup : MdiDialogBoxChildTemplate
	{
		#region Global Data Members

		int intTotalFields = 0;
		int intRelatedArticlesTotalFields = 0;
		/// <summary>
		/// The array sizes are fixed here, two rows by three columns, so code that fills it must
		/// stay within those bounds or it throws IndexOutOfRangeException.
		/// </summary>
		string[,] arrTableInfo = new string[2,3];
		/// <summary>
		/// Sized three by three, one row more than arrTableInfo, so the two arrays can't be swapped
		/// or filled by the same loop bounds.
		/// </summary>
		string[,] arrRelatedArticlesTableInfo = new string[3,3];
		string[] arrTableHeaders = new string[5];
		/// <summary>
		/// Both active-row indexes start at zero, the first row, until code moves them.
		/// </summary>
		int intActiveRow = 0;
		int intRelatedArticlesActiveRow = 0;
		string strEntireArticleID = "";
		string strOldEntireArticleID = "";
		long lngRecordID = 0;
		/// <summary>
		/// One parser and one SysParms object are created per form instance, when the form is
		/// constructed.
		/// </summary>
		Garrario.Common.DateEngine.DateParser objDateParser = new Garrario.Common.DateEngine.DateParser();
		Garrario.HelpDesk.BusCommon.SysParms objSysParms = new Garrario.HelpDesk.BusCommon.SysParms();
		int intOKLeft = 0;
		/// <summary>
		/// Starts true, so any check of this flag sees the form as still loading until code
		/// explicitly sets it to false.
		/// </summary>
		bool blnIsInLoad = true;
		/// <summary>
		/// These form references start null, so every use has to check for null or create the form
		/// first.
		/// </summary>
		frmKBEditDetails objfrmKBEditDetails = null;
		string strTitle = "";
		string strOnThisPage = "";
		string strDescription = "";
		string strCause = "";
		string strResolution = "";
		string strURL = "";
		string strPreviewArticleID = "";
		/// <summary>
		/// Unlike dtTempKB below, these tables start null and must be assigned before rows are read
		/// from them.
		/// </summary>
		System.Data.DataTable dtKeyword = null;
		System.Data.DataTable tblRelatedArticles = null;
		frmKBKeyword objfrmKBKeyword = null;
		frmArticleIDFormat objfrmArticleIDFormat = null;
		string strLastReviewDate = "";
		string strCallingForm = "";
		string strIssueKeywordValues = "";
		private Garrario.HelpDesk.UserControls.Attachments ucAttachments;
		private Garrario.HelpDesk.UIControls.KSPanel panAttachments;
		Infragistics.Win.UIElement UIElement = null;
		long lngCreateUser = 0;
		long lngChangeUser = 0;
		string strOldPrefix = "";
		string strOldID = "";
		frmKBCategory objKBCategory = null;
		/// <summary>
		/// Created empty at construction, so it is never null, though it has no columns until code
		/// adds them.
		/// </summary>
		System.Data.DataTable dtTempKB = new System.Data.DataTable();
		/// <summary>
		/// Defaults to false, so an OK click goes ahead unless code sets this flag first.
		/// </summary>
		bool blnAbortOkClick = false;
		#endregion

		#region DLL DataObject Level Objects
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpCustomerDetailsMore;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpCustomFields;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabKBArticle;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabDetails;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabctrlKBMaintenance;
		private Garrario.HelpDesk.UIControls.KSLabel lblSubCategory;
		private Garrario.HelpDesk.UIControls.KSLinkLabel lblDescription;
		private Garrario.HelpDesk.UIControls.KSLinkLabel lblTitle;
		private Garrario.HelpDesk.UIControls.KSLinkLabel lblCause;
		private Garrario.HelpDesk.UIControls.KSLinkLabel lblResolution;
		private Garrario.HelpDesk.UIControls.KSLinkLabel lblURLs;
		private Garrario.HelpDesk.UIControls.KSTextBox txtTitle;
		private Garrario.HelpDesk.UIControls.KSTextBox txtDescription;
		private Garrario.HelpDesk.UIControls.KSTextBox txtURLs;
		private Garrario.HelpDesk.UIControls.KSTextBox txtCause;
		private Garrario.HelpDesk.UIControls.KSTextBox txtResolution;
		private Garrario.HelpDesk.UIControls.KSComboBox cboSubCategory;
		private Garrario.HelpDesk.UIControls.KSComboBox cboCategory;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpSelfServiceStatistics;
		private Garrario.HelpDesk.UIControls.KSLabel lblLastRead;
		private Garrario.HelpDesk.UIControls.KSLabel lblReadCount;
		private Garrario.HelpDesk.UIControls.KSLabel lblFoundUseful;
		private Garrario.HelpDesk.UIControls.KSLabel lblNotUseful;
		private Garrario.HelpDesk.UIControls.KSLabel lblAuthor;
		private Garrario.HelpDesk.UIControls.KSLabel lblCreated;
		private Garrario.HelpDesk.UIControls.KSLabel lblModifiedBy;
		private Garrario.HelpDesk.UIControls.KSLabel lblModified;
		private Garrario.HelpDesk.UIControls.KSLabel lblStatus;
		private Garrario.HelpDesk.UIControls.KSTextBox txtStatus;
		private Garrario.HelpDesk.UIControls.KSTextBoxReadOnly txtAuthor;
		private Garrario.HelpDesk.UIControls.KSTextBoxReadOnly txtCreated;
		private Garrario.HelpDesk.UIControls.KSTextBoxReadOnly txtModifiedBy;
		private Garrario.HelpDesk.UIControls.KSTextBoxReadOnly txtModified;
		private Garrario.HelpDesk.UIControls.KSTextBoxReadOnly txtLastRead;
		private Garrario.HelpDesk.UIControls.KSTextBoxReadOnly txtReadCount;
		private Garrario.HelpDesk.UIControls.KSTextBoxReadOnly txtNotUseful;
		private Garrario.HelpDesk.UIControls.KSTextBoxReadOnly txtFoundUseful;
		private Garrario.HelpDesk.UIControls.KSComboBox cboProduct;
		private Garrario.HelpDesk.UIControls.KSLabel lblProduct;
		private Garrario.HelpDesk.UIControls.KSButton btnPreview;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabKeywords;
		private Garrario.HelpDesk.UIControls.KSButton btnAddKeyword;
		private Garrario.HelpDesk.UIControls.KSButton btnModifyKeyword;
		private Garrario.HelpDesk.UIControls.KSButton btnDeleteKeyword;
		private Garrario.HelpDesk.UIControls.KSDataGrid grdKeywords;
		private Garrario.HelpDesk.UIControls.KSPanel panControls;
		private Garrario.HelpDesk.UIControls.KSButton btnAddRelatedArticles;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkApprovedFor;
		private System.Windows.Forms.Label lblCategoryOptional;
		private System.Windows.Forms.Label lblSubCategoryOptional;
		private System.Windows.Forms.Label lblProductOptional;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel1;
		private Garrario.HelpDesk.UIControls.KSLabel lblDecriptionHTML;
		private Garrario.HelpDesk.UIControls.KSLabel lblCauseHTML;
		private Garrario.HelpDesk.UIControls.KSLabel lblResolutionHTML;
		private Garrario.HelpDesk.UIControls.KSLabel lblURLHTML;
		private Garrario.HelpDesk.UIControls.KSLabel lblTitleSpellCheck;
		private Garrario.HelpDesk.UIControls.KSLabel lblDescriptionSpellCheck;
		private Garrario.HelpDesk.UIControls.KSLabel lblCauseSpellCheck;
		private Garrario.HelpDesk.UIControls.KSLabel lblResolutionSpellCheck;
		private Garrario.HelpDesk.UIControls.KSLabel lblURLSpellCheck;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabRelatedArticles;
		private Garrario.HelpDesk.UIControls.KSDataGrid grdRelatedArticles;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPreview;
		private Garrario.HelpDesk.UserControls.ArticlePreview ucPreview;
		private Garrario.HelpDesk.UIControls.KSButton btnRemove;
		private Garrario.HelpDesk.UIControls.KSLinkLabel lblCategory;
		private Garrario.HelpDesk.UIControls.KSLabel lblArticlePrefix;
		private Garrario.HelpDesk.UIControls.KSLabel lblArticleNumber;
		private Garrario.HelpDesk.UIControls.KSComboBox cboArticlePrefix;
		private Garrario.HelpDesk.UIControls.KSTextBoxReadOnly txtArticleNumber;
		private Garrario.HelpDesk.UIControls.KSLabel lblMandatory;

		#endregion

		#region Constructor, etc.
		public frmKBasePopup()
		{
			this.InitializeComponent();
			// This has to come after InitializeComponent, because the combo doesn't exist before
			// then and the designer's own settings would otherwise overwrite the limit.
			this.cboArticlePrefix.MaxLength = Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase.MaxKBPrefixLength;
		}

        /// <summary>
        /// This overload doesn't apply MaxKBPrefixLength, so here the prefix combo keeps whatever
        /// length the designer gave it.
        /// </summary>
        public frmKBasePopup(System.Windows.Forms.Form objForm)
        {
            this.InitializeComponent();
            // Only the caller's Name is stored, not the form itself. A null objForm throws
            // NullReferenceException here, after the controls have already been built.
            strCallingForm = objForm.Name;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, the call comes from the finalizer, and managed components
			// are left untouched because they may already have been finalized.
			if( disposing )
			{
				// The container can be null when the designer created no components that need it,
				// so the check avoids a NullReferenceException.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base class is disposed on both paths, whatever the value of disposing.
			base.Dispose( disposing );
		}
		#endregion
	}
}
