/*
 * Builds search criteria from words, match mode, search scope, article ID and lists of categories,
 * sub-categories and products, then runs KnowledgeBase.GetKnowledgeBase. The article given by
 * RecordID is removed from the result. An empty result shows a message and keeps the form open.
 * With no calling-form name, the result opens in a frmKBSearchResult window. With a name, the
 * table is stored in ArticlesTable and the form closes with DialogResult.OK.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.KnowledgeBase;

namespace Garrario.HelpDesk.KBase
{
	/// <summary>
	/// Knowledge base search: words (all, any or the exact phrase) in the whole article, its title
	/// or its keywords, narrowed by article ID, category, sub-category and product. From the menu
	/// the articles found open in the result list; from an article window (the constructor with the
	/// caller's name) the search is a dialog that hands the articles found back in ArticlesTable,
	/// leaving out the article itself (RecordID).
	/// </summary>
	public class frmKBSearch : MdiDialogBoxChildTemplate
	{
		#region Controls
		private KSLabel lblSearchText;
		private KSTextBox txtSearchText;
		private KSLabel lblSearchFor;
		private KSComboBox cboSearchFor;
		private KSLabel lblSearchIn;
		private KSComboBox cboSearchIn;
		private KSLabel lblArticleID;
		private KSTextBox txtArticleID;
		private KSLabel lblCategory;
		private KSComboBox cboCategory;
		private KSLabel lblSubCategory;
		private KSComboBox cboSubCategory;
		private KSLabel lblProduct;
		private KSComboBox cboProduct;
		private KSButton btnSearch;
		private KSButton btnClose;
		#endregion Controls

		/// <summary>
		/// "" means the form was opened standalone. Any other value makes btnSearch_Click return
		/// the result to the caller instead of opening a result window.
		/// </summary>
		private string strCallingForm = "";
		/// <summary>
		/// Left at 0 unless set, so by default only rows whose KBA_RECORD_ID is 0 are removed from
		/// a result.
		/// </summary>
		private long lngRecordID = 0;
		private DataTable tblArticles = null;

		public frmKBSearch()
		{
			InitializeComponent();
		}

		public frmKBSearch(string strCallingFormName) : this()
		{
			strCallingForm = strCallingFormName;
		}

		/// <summary>The article searching for related articles; it is left out of the result.</summary>
		public long RecordID
		{
			get { return lngRecordID; }
			set { lngRecordID = value; }
		}

		/// <summary>The articles found (null when the search was closed without a result).</summary>
		public DataTable ArticlesTable
		{
			get { return tblArticles; }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblSearchText = new KSLabel();
			this.txtSearchText = new KSTextBox();
			this.lblSearchFor = new KSLabel();
			this.cboSearchFor = new KSComboBox();
			this.lblSearchIn = new KSLabel();
			this.cboSearchIn = new KSComboBox();
			this.lblArticleID = new KSLabel();
			this.txtArticleID = new KSTextBox();
			this.lblCategory = new KSLabel();
			this.cboCategory = new KSComboBox();
			this.lblSubCategory = new KSLabel();
			this.cboSubCategory = new KSComboBox();
			this.lblProduct = new KSLabel();
			this.cboProduct = new KSComboBox();
			this.btnSearch = new KSButton();
			this.btnClose = new KSButton();
			this.SuspendLayout();
			PlaceRow(this.lblSearchText, this.txtSearchText, "lblSearchText", "txtSearchText", "Search For", 0);
			PlaceRow(this.lblSearchFor, this.cboSearchFor, "lblSearchFor", "cboSearchFor", "Match", 1);
			PlaceRow(this.lblSearchIn, this.cboSearchIn, "lblSearchIn", "cboSearchIn", "Search In", 2);
			PlaceRow(this.lblArticleID, this.txtArticleID, "lblArticleID", "txtArticleID", "Article ID", 3);
			PlaceRow(this.lblCategory, this.cboCategory, "lblCategory", "cboCategory", "Category", 4);
			PlaceRow(this.lblSubCategory, this.cboSubCategory, "lblSubCategory", "cboSubCategory", "Sub-Category", 5);
			PlaceRow(this.lblProduct, this.cboProduct, "lblProduct", "cboProduct", "Product", 6);
			this.cboSearchFor.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboSearchIn.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboCategory.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboSubCategory.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboProduct.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboCategory.SelectedIndexChanged += new EventHandler(this.cboCategory_SelectedIndexChanged);
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new Point(196, 212);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new Size(75, 24);
			this.btnSearch.TabIndex = 14;
			this.btnSearch.Text = "Search";
			this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(277, 212);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(75, 24);
			this.btnClose.TabIndex = 15;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// frmKBSearch
			// 
			this.AcceptButton = this.btnSearch;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(360, 244);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.btnClose);
			this.MaximizeBox = false;
			this.Name = "frmKBSearch";
			this.Text = "Knowledge Base Search";
			this.Load += new EventHandler(this.frmKBSearch_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Lays one label and its field out as row intRow.
		/// </summary>
		private void PlaceRow(KSLabel lblRow, Control ctlField, string strLabelName, string strFieldName, string strText, int intRow)
		{
			// Rows are 28 px apart, so row 6 sits at y = 182 and the buttons at y = 212 fall just
			// below it. Tab indexes go in label/field pairs, with the buttons at 14 and 15.
			lblRow.Location = new Point(8, 14 + intRow * 28);
			lblRow.Name = strLabelName;
			lblRow.Size = new Size(96, 16);
			lblRow.TabIndex = intRow * 2;
			lblRow.Text = strText;
			ctlField.Location = new Point(108, 12 + intRow * 28);
			ctlField.Name = strFieldName;
			ctlField.Size = new Size(244, 22);
			ctlField.TabIndex = intRow * 2 + 1;
			this.Controls.Add(lblRow);
			this.Controls.Add(ctlField);
		}
		#endregion

		private void frmKBSearch_Load(object sender, EventArgs e)
		{
			try
			{
				this.Text = GetStaticLabelText("FORM_CAPTION");
				lblSearchText.Text = GetStaticLabelText("LBL_SEARCH_TEXT");
				lblSearchFor.Text = GetStaticLabelText("LBL_SEARCH_FOR");
				lblSearchIn.Text = GetStaticLabelText("LBL_SEARCH_IN");
				lblArticleID.Text = GetDBLabelText("KBA_ARTICLE_ID");
				lblCategory.Text = GetDBLabelText("KBA_CATEGORY_ID");
				lblSubCategory.Text = GetStaticLabelText("LBL_SUB_CATEGORY");
				lblProduct.Text = GetDBLabelText("KBA_PRODUCT_ID");
				btnSearch.Text = GetStaticLabelText("BTN_SEARCH");
				btnClose.Text = GetDBLabelText("BTN_CLOSE");

				// The positions are the SearchFor and SearchIn codes GetKnowledgeBase reads.
				cboSearchFor.Items.AddRange(new object[] { GetStaticLabelText("ALL_WORDS"), GetStaticLabelText("ANY_WORDS"), GetStaticLabelText("EXACT_PHRASE") });
				cboSearchFor.SelectedIndex = 0;
				cboSearchIn.Items.AddRange(new object[] { GetStaticLabelText("FULL_TEXT"), GetStaticLabelText("TITLE_ONLY"), GetStaticLabelText("KEYWORDS_ONLY") });
				cboSearchIn.SelectedIndex = 0;

				KnowledgeBase objKnowledgeBase = new KnowledgeBase();
				// Each list gets a blank first row, so the form opens with no filter on category
				// or product.
				BindWithBlank(cboCategory, objKnowledgeBase.GetAllCategories(true), "KBCG_CATEGORY_ID", "KBCG_CATEGORY_NAME");
				BindWithBlank(cboProduct, objKnowledgeBase.GetAllProducts(true), "PM_PRODUCT_ID", "PM_PRODUCT_NAME");
				// This is called directly so the sub-category list starts empty and disabled,
				// matching the blank category.
				cboCategory_SelectedIndexChanged(null, null);
			}
			catch (Exception ex)
			{
				LogError(ex, "frmKBSearch_Load");
			}
		}

		/// <summary>
		/// Binds a list with an empty first entry valued 0, which means "any".
		/// </summary>
		private void BindWithBlank(ComboBox cboList, DataTable dtList, string strValueColumn, string strTextColumn)
		{
			// The blank row is inserted at position 0 of the table that was passed in, so that
			// table itself gains the row.
			DataRow drBlank = dtList.NewRow();
			drBlank[strValueColumn] = 0;
			drBlank[strTextColumn] = "";
			dtList.Rows.InsertAt(drBlank, 0);
			// The old binding is dropped before the display and value members change, and the
			// table is bound again last.
			cboList.DataSource = null;
			cboList.DisplayMember = strTextColumn;
			cboList.ValueMember = strValueColumn;
			cboList.DataSource = dtList;
		}

		private long SelectedID(ComboBox cboList)
		{
			// A list with nothing selected counts as 0, the same as the blank entry.
			return (cboList.SelectedValue == null) ? 0 : Convert.ToInt64(cboList.SelectedValue);
		}

		private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
		{
			long lngCategoryID = SelectedID(cboCategory);
			// A blank category empties and disables the sub-category list, so the search sends 0
			// for sub-category.
			if (lngCategoryID == 0)
			{
				cboSubCategory.DataSource = null;
				cboSubCategory.Items.Clear();
				cboSubCategory.Enabled = false;
				return;
			}
			BindWithBlank(cboSubCategory, new KnowledgeBase().GetAllSubCategories(true, lngCategoryID), "KBCG_CATEGORY_ID", "KBCG_CATEGORY_NAME");
			cboSubCategory.Enabled = true;
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				Hashtable htSearchCriteria = new Hashtable();
				htSearchCriteria["SearchText"] = txtSearchText.Text.Trim();
				htSearchCriteria["SearchFor"] = cboSearchFor.SelectedIndex;
				htSearchCriteria["SearchIn"] = cboSearchIn.SelectedIndex;
				htSearchCriteria["ArticleID"] = txtArticleID.Text.Trim();
				htSearchCriteria["Category"] = SelectedID(cboCategory);
				// A disabled sub-category list always sends 0, even if a value is still selected.
				htSearchCriteria["SubCategory"] = cboSubCategory.Enabled ? SelectedID(cboSubCategory) : 0;
				htSearchCriteria["Product"] = SelectedID(cboProduct);

				// The wait cursor covers only the query. The catch block restores it if the query
				// throws.
				this.Cursor = Cursors.WaitCursor;
				DataTable dtFound = new KnowledgeBase().GetKnowledgeBase(htSearchCriteria);
				this.Cursor = Cursors.Default;
				// Select returns an array, so rows can be removed from the table while looping
				// over it. A record ID of 0 matches no real article unless one has that ID.
				foreach (DataRow drSelf in dtFound.Select("KBA_RECORD_ID = " + lngRecordID))
				{
					dtFound.Rows.Remove(drSelf);
				}
				if (dtFound.Rows.Count == 0)
				{
					KSMessageBox("MSG_NO_ARTICLES_FOUND", this.Text);
					return;
				}

				// ArticlesTable and DialogResult are set before closing, so the caller can read
				// the result once the dialog returns.
				if (strCallingForm != "")
				{
					tblArticles = dtFound;
					this.DialogResult = DialogResult.OK;
					CancelForm();
				}
				else
				{
					// The search form stays open next to the result window, under the same MDI
					// parent, and its name is passed on.
					frmKBSearchResult objResult = new frmKBSearchResult(dtFound, this.Name);
					objResult.MdiParent = this.MdiParent;
					objResult.Show();
				}
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				LogError(ex, "btnSearch_Click");
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			CancelForm();
		}

		/// <summary>
		/// Logs the error and displays the error message in message box
		/// </summary>
		private void LogError(Exception ex, string strMethodName)
		{
			// The inner exception's message is shown when there is one, in place of the wrapper's.
			string strErrorMsg = (ex.InnerException == null) ? ex.Message : ex.InnerException.Message;
			Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strErrorMsg, "Knowledge Base Search", strMethodName);
		}
	}
}
