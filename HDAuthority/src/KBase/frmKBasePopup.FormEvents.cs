/*
 * Runs the article popup's event side: loading, combo filling, keyword editing, child-window
 * callbacks and article-prefix handling. On load it fills the combos and grids and wires every
 * handler, and only then clears blnIsInLoad, so filling the controls during load never marks the
 * form as changed. Child windows for keywords and categories report back through their Disposed
 * events, which read the child's properties and refresh this form. The prefix combo auto-completes
 * as the user types, checks that the prefix exists when focus leaves it, and proposes the next
 * free article number for that prefix.
 */
using System;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;
using Garrario.HelpDeskBus.KnowledgeBase;
using Infragistics.Win.UltraWinGrid;
using System.Data;

namespace Garrario.HelpDesk.KBase
{
    public partial class frmKBasePopup : MdiDialogBoxChildTemplate
    {
        #region frmKBasePopup_Load

        /// <summary>
        /// Runs the setup steps in a fixed order: the field layouts and combos are built before the
        /// article details and grids are loaded, and FormEvents runs last, so loading values does
        /// not fire the change handlers.
        /// </summary>
        private void frmKBasePopup_Load(object sender, System.EventArgs e)
        {
            try
            {
                LoadTextFromResourceFiles();

                SetToolTip();
                InitializeValues();
                InitializeRelatedArticleValues();
                BuildList();
                LoadKnowledgeBaseDetails();
                BuildRelatedArticleList();
                SetArticleIDFormat();
                FormEvents();
                // Keeps the OK button's starting left position in intOKLeft for later use.
                intOKLeft = btnOK.Left;

                // Populate the Internal Check Box with the system parameters
                if (strOldEntireArticleID == "")
                {
                    chkApprovedFor.Checked = (objSysParms.GetSystemParm("KBInternal") == "1");
                }

                this.Activate();

                // From here on, combo selection changes count as user edits and set the
                // form-changed flag.
                blnIsInLoad = false;
            }
            catch (Exception ex)
            {
                LogError(ex, "btnOk_Click");
            }
        }

        #endregion

        #region InitializeValues

        /// <summary>
        /// Sets up the keyword table layout and fills the combo boxes.
        /// </summary>
        private void InitializeValues()
        {
            // Each row of arrTableInfo holds a column name, a numeric value kept as a string, and
            // a .NET type name: row 0 is the Int64 sequence and row 1 the keyword string.
            arrTableInfo[0, 0] = "KBKY_SEQUENCE";
            arrTableInfo[0, 1] = "0";
            arrTableInfo[0, 2] = "System.Int64";
            arrTableInfo[1, 0] = "KBKY_KEYWORD";
            arrTableInfo[1, 1] = "250";
            arrTableInfo[1, 2] = "System.String";

            // GetUpperBound(0) is the last row index, so adding 1 gives the number of rows, here
            // 2.
            intTotalFields = arrTableInfo.GetUpperBound(0) + 1;

            // The category combo must be filled before the sub-category combo, because the
            // sub-category list is read from the selected category.
            PopulateCategoryCombo();
            PopulateSubCategoryCombo();
            PopulateProductCombo();
        }

        #endregion

        #region InitializeRelatedArticleValues

        /// <summary>
        /// Sets up the related articles table layout.
        /// </summary>
        private void InitializeRelatedArticleValues()
        {
            // Same three-part layout as the keyword table (name, number as string, type), here for
            // the record ID, the article ID and the title.
            arrRelatedArticlesTableInfo[0, 0] = "KBA_RECORD_ID";
            arrRelatedArticlesTableInfo[0, 1] = "0";
            arrRelatedArticlesTableInfo[0, 2] = "System.String";
            arrRelatedArticlesTableInfo[1, 0] = "KBA_ARTICLE_ID";
            arrRelatedArticlesTableInfo[1, 1] = "150";
            arrRelatedArticlesTableInfo[1, 2] = "System.String";
            arrRelatedArticlesTableInfo[2, 0] = "KBA_TITLE";
            arrRelatedArticlesTableInfo[2, 1] = "440";
            arrRelatedArticlesTableInfo[2, 2] = "System.String";

            // With three rows defined, this sets intRelatedArticlesTotalFields to 3.
            intRelatedArticlesTotalFields = arrRelatedArticlesTableInfo.GetUpperBound(0) + 1;
        }

        #endregion

        #region Combo Population

        #region PopulateCategoryCombo

        /// <summary>
        /// Fills the category combo box, with an empty entry first.
        /// </summary>
        private void PopulateCategoryCombo()
        {
            // When an article is open, its current category ID is looked up so that a category
            // that is no longer active can still be listed and shown.
            DataTable dtCategory = null;
            DataRow drCategory = null;
            long lngCategoryID = 0;
            Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase objKnowledgeBase = new Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase();

            if (strEntireArticleID != "")
            {
                objKnowledgeBase.GetArticle(strEntireArticleID);
                lngCategoryID = objKnowledgeBase.Category;
            }

            if (lngCategoryID > 0)
            {
                // A positive ID uses the lookup that keeps the article's assigned category
                // alongside the active ones; otherwise only active categories are listed.
                dtCategory = objKnowledgeBase.GetAllActiveCategoriesOrAssignedCategories(lngCategoryID);
            }
            else
            {
                dtCategory = objKnowledgeBase.GetAllCategories(true);
            }

            // Adds the blank entry without losing data: the first row's values are copied into a
            // new row at the end, and the first row is then set to ID 0 with an empty name. For
            // rows A, B it ends as (0, ""), B, A.
            if (dtCategory.Rows.Count > 0)
            {
                drCategory = dtCategory.NewRow();
                drCategory["KBCG_CATEGORY_ID"] = dtCategory.Rows[0]["KBCG_CATEGORY_ID"];
                drCategory["KBCG_CATEGORY_NAME"] = dtCategory.Rows[0]["KBCG_CATEGORY_NAME"];
                dtCategory.Rows[0]["KBCG_CATEGORY_ID"] = 0;
                dtCategory.Rows[0]["KBCG_CATEGORY_NAME"] = "";
                dtCategory.Rows.Add(drCategory);
            }
            else
            {
                // With no categories at all, the combo still gets a single blank entry with ID 0.
                drCategory = dtCategory.NewRow();
                drCategory["KBCG_CATEGORY_ID"] = 0;
                drCategory["KBCG_CATEGORY_NAME"] = "";
                dtCategory.Rows.Add(drCategory);
            }

            // The combo binds to the table's DefaultView, so it shows rows sorted by name, and the
            // empty name sorts first, making the blank entry the top item.
            dtCategory.DefaultView.Sort = "KBCG_CATEGORY_NAME";
            cboCategory.DataSource = dtCategory;
            cboCategory.ValueMember = "KBCG_CATEGORY_ID";
            cboCategory.DisplayMember = "KBCG_CATEGORY_NAME";
        }

        #endregion

        #region PopulateSubCategoryCombo

        /// <summary>
        /// Fills the sub-category combo box for the selected category.
        /// </summary>
        private void PopulateSubCategoryCombo()
        {
            // Reads the sub-categories for the category currently selected in cboCategory, so it
            // must run after that combo is filled and each time its selection changes.
            long lngCategoryID = 0;

            // A null selection, for example before the category combo has been bound, leaves the
            // sub-category combo as it is.
            if (cboCategory.SelectedValue == null)
            {
                return;
            }

            // The blank category entry has ID 0, and choosing it empties and clears the
            // sub-category combo rather than loading a list.
            if (cboCategory.SelectedValue.ToString() != "0")
            {
                DataTable dtSubCategory = null;
                DataRow drSubCategory = null;
                Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase objKnowledgeBase = new Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase();

                // The open article is read again on every call, so a sub-category assigned to it
                // stays listed even when it is inactive.
                if (strEntireArticleID != "")
                {
                    objKnowledgeBase.GetArticle(strEntireArticleID);
                    lngCategoryID = objKnowledgeBase.Category;
                }

                if (lngCategoryID > 0)
                {
                    // The selected category is converted to Int64 and used as the parent; the
                    // article's own category ID is passed as the assigned value to keep.
                    dtSubCategory = objKnowledgeBase.GetAllActiveSubCategoriesOrAssignedSubCategories(Convert.ToInt64(cboCategory.SelectedValue), lngCategoryID);
                }
                else
                {
                    dtSubCategory = objKnowledgeBase.GetAllSubCategories(true, Convert.ToInt64(cboCategory.SelectedValue));
                }

                // Same blank-entry swap as the category combo: the first row's values move to a
                // new row and the first row becomes ID 0 with an empty name.
                if (dtSubCategory.Rows.Count > 0)
                {
                    drSubCategory = dtSubCategory.NewRow();
                    drSubCategory["KBCG_CATEGORY_ID"] = dtSubCategory.Rows[0]["KBCG_CATEGORY_ID"];
                    drSubCategory["KBCG_CATEGORY_NAME"] = dtSubCategory.Rows[0]["KBCG_CATEGORY_NAME"];
                    dtSubCategory.Rows[0]["KBCG_CATEGORY_ID"] = 0;
                    dtSubCategory.Rows[0]["KBCG_CATEGORY_NAME"] = "";
                    dtSubCategory.Rows.Add(drSubCategory);
                }
                else
                {
                    drSubCategory = dtSubCategory.NewRow();
                    drSubCategory["KBCG_CATEGORY_ID"] = 0;
                    drSubCategory["KBCG_CATEGORY_NAME"] = "";
                    dtSubCategory.Rows.Add(drSubCategory);
                }

                dtSubCategory.DefaultView.Sort = "KBCG_CATEGORY_NAME";
                cboSubCategory.DataSource = dtSubCategory;
                cboSubCategory.ValueMember = "KBCG_CATEGORY_ID";
                cboSubCategory.DisplayMember = "KBCG_CATEGORY_NAME";
                // The combo is re-enabled whenever a real category has been chosen.
                cboSubCategory.Enabled = true;
            }
            else
            {
                // The data source is released before Items.Clear, so no bound list remains once
                // the combo is emptied.
                cboSubCategory.DataSource = null;
                cboSubCategory.Text = "";
                cboSubCategory.Items.Clear();
            }
        }

        #endregion

        #region PopulateProductCombo

        /// <summary>
        /// Fills the product combo box, with an empty entry first.
        /// </summary>
        private void PopulateProductCombo()
        {
            // Products do not depend on the open article, so this is a single call for active
            // products followed by the same blank-entry swap.
            DataTable dtProduct = null;
            DataRow drProduct = null;
            Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase objKnowledgeBase = new Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase();

            dtProduct = objKnowledgeBase.GetAllProducts(true);

            if (dtProduct.Rows.Count > 0)
            {
                drProduct = dtProduct.NewRow();
                drProduct["PM_PRODUCT_ID"] = dtProduct.Rows[0]["PM_PRODUCT_ID"];
                drProduct["PM_PRODUCT_NAME"] = dtProduct.Rows[0]["PM_PRODUCT_NAME"];
                dtProduct.Rows[0]["PM_PRODUCT_ID"] = 0;
                dtProduct.Rows[0]["PM_PRODUCT_NAME"] = "";
                dtProduct.Rows.Add(drProduct);
            }
            else
            {
                drProduct = dtProduct.NewRow();
                drProduct["PM_PRODUCT_ID"] = 0;
                drProduct["PM_PRODUCT_NAME"] = "";
                dtProduct.Rows.Add(drProduct);
            }

            dtProduct.DefaultView.Sort = "PM_PRODUCT_NAME";
            cboProduct.DataSource = dtProduct;
            cboProduct.ValueMember = "PM_PRODUCT_ID";
            cboProduct.DisplayMember = "PM_PRODUCT_NAME";
        }

        #endregion

        #endregion

        #region btnOk_Click

        /// <summary>
        /// Save the article
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            // blnAbortOkClick is true while focus is in the article prefix combo and is cleared
            // only after the prefix has been checked on Leave, so no save happens before that
            // check.
            try
            {
                if (!this.blnAbortOkClick)
                {
                    this.SaveForm();
                }
            }
            catch (Exception ex)
            {
                LogError(ex, "btnOk_Click");
            }
        }

        #endregion

        #region btnCancel_Click

        /// <summary>
        /// Cancels
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.CancelForm();
            }
            catch (Exception ex)
            {
                LogError(ex, "btnCancel_Click");
            }
        }

        #endregion

        #region Text and Combo Change Events

        /// <summary>
        /// Limits the title to 255 characters by reverting to the last accepted text. Setting Text
        /// raises this handler again, and since the restored text fits, strTitle is left as it was;
        /// for example, pasting to 260 characters puts back the previous value.
        /// </summary>
        private void txtTitle_TextChanged(object sender, System.EventArgs e)
        {
            this.SetFormChangedFlag();
            if (txtTitle.Text.Length > 255)
            {
                txtTitle.Text = strTitle;
            }
            strTitle = txtTitle.Text;
        }

        private void txtDescription_TextChanged(object sender, System.EventArgs e)
        {
            this.SetFormChangedFlag();
        }

        private void txtCause_TextChanged(object sender, System.EventArgs e)
        {
            this.SetFormChangedFlag();
        }

        private void txtResolution_TextChanged(object sender, System.EventArgs e)
        {
            this.SetFormChangedFlag();
        }

        private void txtURLs_TextChanged(object sender, System.EventArgs e)
        {
            this.SetFormChangedFlag();
        }

        /// <summary>
        /// Every category change reloads the sub-categories, including changes made during load,
        /// but only changes after load mark the form as changed.
        /// </summary>
        private void cboCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!blnIsInLoad)
            {
                this.SetFormChangedFlag();
            }
            PopulateSubCategoryCombo();
        }

        private void cboSubCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!blnIsInLoad)
            {
                this.SetFormChangedFlag();
            }
        }

        private void cboProduct_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!blnIsInLoad)
            {
                this.SetFormChangedFlag();
            }
        }

        #endregion

        #region Keyword Buttons

        #region btnModifyKeyword_Click

        /// <summary>
        /// Opens the keyword editor on the active row, passing the shared keyword table along with
        /// that row's sequence and text.
        /// </summary>
        private void btnModifyKeyword_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (grdKeywords.Selected.Rows.Count > 0)
                {
                    GetGridActiveRow();
                    // The row is read through ActiveRow rather than the selection, so it is the
                    // active row that gets edited.
                    UltraGridRow objActiveRow = grdKeywords.Rows[grdKeywords.ActiveRow.Index];

                    // Only one editor is tracked in objfrmKBKeyword; opening another replaces the
                    // reference, and its Disposed handler later copies the table back.
                    objfrmKBKeyword = new frmKBKeyword();
                    objfrmKBKeyword.KeywordTable = dtKeyword;
                    objfrmKBKeyword.KBKeywordID = Convert.ToInt64(objActiveRow.Cells["KBKY_SEQUENCE"].Value);
                    objfrmKBKeyword.KBKeyword = objActiveRow.Cells["KBKY_KEYWORD"].Value.ToString();
                    objfrmKBKeyword.MdiParent = this.MdiParent;
                    objfrmKBKeyword.Show();
                    objfrmKBKeyword.Disposed += new System.EventHandler(objfrmKBKeyword_Disposed);
                }
            }
            catch (Exception ex)
            {
                LogError(ex, "btnModifyKeyword_Click");
            }
        }

        #endregion

        #region btnAddKeyword_Click

        /// <summary>
        /// Opens the keyword editor with no keyword ID set, so it starts with an empty entry for a
        /// new keyword in the same table.
        /// </summary>
        private void btnAddKeyword_Click(object sender, System.EventArgs e)
        {
            try
            {
                GetGridActiveRow();
                objfrmKBKeyword = new frmKBKeyword();
                objfrmKBKeyword.KeywordTable = dtKeyword;
                objfrmKBKeyword.MdiParent = this.MdiParent;
                objfrmKBKeyword.Show();
                objfrmKBKeyword.Disposed += new System.EventHandler(objfrmKBKeyword_Disposed);
            }
            catch (Exception ex)
            {
                LogError(ex, "btnAddKeyword_Click");
            }
        }

        #endregion

        #region btnDeleteKeyword_Click

        /// <summary>
        /// Deletes the active keyword unless the editor tracked in objfrmKBKeyword has that same
        /// sequence open, in which case a message is shown and nothing is deleted.
        /// </summary>
        private void btnDeleteKeyword_Click(object sender, System.EventArgs e)
        {
            try
            {
                GetGridActiveRow();
                if (grdKeywords.Selected.Rows.Count > 0)
                {
                    // The sequence value is converted through its string form, so the value must
                    // hold an integer.
                    long lngKBKeywordID = Convert.ToInt64(grdKeywords.Rows[grdKeywords.ActiveRow.Index].Cells["KBKY_SEQUENCE"].Value.ToString());

                    // The keyword is currently open for editing.
                    if (objfrmKBKeyword != null && objfrmKBKeyword.KBKeywordID == lngKBKeywordID)
                    {
                        this.KSMessageBox("MSG_KEYWORD_ALREADY_OPENED", this.Text, MessageBoxButtons.OK);
                        return;
                    }

                    DeleteKeyword(lngKBKeywordID);
                }
            }
            catch (Exception ex)
            {
                LogError(ex, "btnDeleteKeyword_Click");
            }
        }

        #endregion

        #region DeleteKeyword

        /// <summary>
        /// Removes the keyword from the keyword table after confirmation.
        /// </summary>
        private void DeleteKeyword(long lngKBKeywordID)
        {
            // The keyword text is read only to name it in the confirmation message.
            string strKeyword = grdKeywords.Rows[grdKeywords.ActiveRow.Index].Cells["KBKY_KEYWORD"].Value.ToString();

            if (DialogResult.OK == this.KSMessageBox("MSG_KEYWORD_DELETE_CONFIRMATION", this.Text, " '" + strKeyword + "' ?", MessageBoxButtons.OKCancel, false))
            {
                // Matches rows on column 0, the KBKY_SEQUENCE column in the keyword layout,
                // comparing both values as strings, so a sequence of 5 matches a cell holding "5".
                for (int intRow = 0; intRow < dtKeyword.Rows.Count; intRow++)
                {
                    if (dtKeyword.Rows[intRow][0].ToString() == lngKBKeywordID.ToString())
                    {
                        // DataRow.Delete marks the row as deleted, or removes it at once if it was
                        // added since the last AcceptChanges; either way it disappears from the
                        // grid after the refresh.
                        dtKeyword.Rows[intRow].Delete();
                    }
                }

                GridRefresh();
                SetGridActiveRow();
            }
        }

        #endregion

        #region btnAttachFile_Click

        private void btnAttachFile_Click(object sender, System.EventArgs e)
        {
            using (OpenFileDialog dlgOpenFile = new OpenFileDialog())
            {
                dlgOpenFile.ShowDialog();
            }
        }

        #endregion

        #endregion

        #region objKBCategory_Disposed

        /// <summary>
        /// Popluates other the combo boxes.
        /// </summary>
        private void objKBCategory_Disposed(object sender, System.EventArgs e)
        {
            // Runs when the category maintenance window closes and rebuilds both combos, since
            // categories may have been added or renamed.
            Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase objKnowledgeBase = default(Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase);
            long lngParentCategoryID = 0;
            long lngCategoryID = 0;

            // The popup may have been closed first, and then its controls are not touched.
            if (!this.IsDisposed)
            {
                // If the category window returned a category name, that entry and any sub-category
                // name are selected by their display text.
                if (this.objKBCategory.CategoryName != "")
                {
                    PopulateCategoryCombo();
                    PopulateSubCategoryCombo();

                    if (this.objKBCategory.CategoryName != "")
                    {
                        this.cboCategory.Text = this.objKBCategory.CategoryName;
                    }

                    if (this.objKBCategory.SubCategoryName != "")
                    {
                        this.cboSubCategory.Text = this.objKBCategory.SubCategoryName;
                    }
                }
                else
                {
                    // With no name returned, the article's stored category is selected again; for
                    // a new article strEntireArticleID may be empty, and what GetArticle returns
                    // then is up to the business layer.
                    PopulateCategoryCombo();
                    PopulateSubCategoryCombo();
                
                    objKnowledgeBase = new Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase();
                    objKnowledgeBase.GetArticle(this.strEntireArticleID);

                    // A parent ID of 0 means the article's category is top level, so it goes
                    // straight into cboCategory; otherwise the parent fills cboCategory and the
                    // category itself is the sub-category.
                    lngParentCategoryID = objKnowledgeBase.GetParentCategoryID(objKnowledgeBase.Category);

                    lngCategoryID = objKnowledgeBase.Category;

                    if (lngParentCategoryID == 0)
                    {
                        cboCategory.SelectedValue = lngCategoryID;

                        PopulateSubCategoryCombo();
                    }
                    else
                    {
                        cboCategory.SelectedValue = lngParentCategoryID;

                        // The change handler is called directly so that the sub-category list for
                        // the parent is loaded before the sub-category value is selected.
                        this.cboCategory_SelectedIndexChanged(null, null);

                        cboSubCategory.SelectedValue = lngCategoryID;
                    }
                }
            }
        }

        #endregion

        #region objfrmKBKeyword_Disposed

        /// <summary>
        /// Copies the keyword table back from the closing editor, because the editor may have
        /// added, changed or removed keywords.
        /// </summary>
        private void objfrmKBKeyword_Disposed(object sender, System.EventArgs e)
        {
            if (!this.IsDisposed)
            {
                this.dtKeyword = ((frmKBKeyword)sender).KeywordTable;

                GridRefresh();

                this.SetGridActiveRow();
            }

            // The field is cleared only when the closing window is the tracked one, so closing an
            // older editor does not drop a newer one's reference.
            if (sender == this.objfrmKBKeyword)
            {
                this.objfrmKBKeyword = null;
            }
        }

        #endregion

        #region objfrmKBEditDetails_Disposed

        /// <summary>
        /// Copies the edited content back into its field.
        /// </summary>
        private void objfrmKBEditDetails_Disposed(object sender, System.EventArgs e)
        {
            // Writes the edited text into the text box that matches the EditField value; setting
            // Text raises that box's TextChanged handler, so the form is marked as changed and the
            // 255-character title limit still applies.
            if (objfrmKBEditDetails.EditField == EditFields.TITLE)
            {
                this.txtTitle.Text = objfrmKBEditDetails.EditFieldContent;
            }
            else if (objfrmKBEditDetails.EditField == EditFields.DESCRIPTION)
            {
                this.txtDescription.Text = objfrmKBEditDetails.EditFieldContent;
            }
            else if (objfrmKBEditDetails.EditField == EditFields.CAUSE)
            {
                this.txtCause.Text = objfrmKBEditDetails.EditFieldContent;
            }
            else if (objfrmKBEditDetails.EditField == EditFields.RESOLUTION)
            {
                this.txtResolution.Text = objfrmKBEditDetails.EditFieldContent;
            }
            else if (objfrmKBEditDetails.EditField == EditFields.URLS)
            {
                this.txtURLs.Text = objfrmKBEditDetails.EditFieldContent;
            }
        }

        #endregion

        #region Link Label Events

        #region lblTitle_LinkClicked

        private void lblTitle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowPlainTextEditor(txtTitle);
        }

        #endregion

        #region lblCategory_LinkClicked

        /// <summary>
        /// Opens the category maintenance window with this form passed to its constructor; its
        /// Disposed handler rebuilds the combos when it closes.
        /// </summary>
        private void lblCategory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            objKBCategory = new Garrario.HelpDesk.KBase.frmKBCategory(this);
            objKBCategory.MdiParent = this.MdiParent;
            objKBCategory.Show();
            objKBCategory.Disposed += new System.EventHandler(objKBCategory_Disposed);
        }

        #endregion

        #region lblDescription_LinkClicked

        private void lblDescription_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowPlainTextEditor(txtDescription);
        }

        #endregion

        #region lblCause_LinkClicked

        private void lblCause_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowPlainTextEditor(txtCause);
        }

        #endregion

        #region lblResolution_LinkClicked

        private void lblResolution_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowPlainTextEditor(txtResolution);
        }

        #endregion

        #region lblURLs_LinkClicked

        private void lblURLs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowPlainTextEditor(txtURLs);
        }

        #endregion

        #endregion

        #region FormEvents

        /// <summary>
        /// FormEvents
        /// </summary>
        private void FormEvents()
        {
            // Handlers are attached here, after all data has been loaded, so filling the combos
            // during load does not run them; calling this a second time would attach every handler
            // twice.
            lblTitle.LinkClicked += new LinkLabelLinkClickedEventHandler(lblTitle_LinkClicked);
            lblDescription.LinkClicked += new LinkLabelLinkClickedEventHandler(lblDescription_LinkClicked);
            lblCause.LinkClicked += new LinkLabelLinkClickedEventHandler(lblCause_LinkClicked);
            lblResolution.LinkClicked += new LinkLabelLinkClickedEventHandler(lblResolution_LinkClicked);
            lblURLs.LinkClicked += new LinkLabelLinkClickedEventHandler(lblURLs_LinkClicked);
            txtDescription.TextChanged += new System.EventHandler(txtDescription_TextChanged);
            txtCause.TextChanged += new System.EventHandler(txtCause_TextChanged);
            txtResolution.TextChanged += new System.EventHandler(txtResolution_TextChanged);
            txtURLs.TextChanged += new System.EventHandler(txtURLs_TextChanged);
            cboSubCategory.SelectedIndexChanged += new System.EventHandler(cboSubCategory_SelectedIndexChanged);
            cboCategory.SelectedIndexChanged += new System.EventHandler(cboCategory_SelectedIndexChanged);
            cboProduct.SelectedIndexChanged += new System.EventHandler(cboProduct_SelectedIndexChanged);
            txtTitle.TextChanged += new System.EventHandler(txtTitle_TextChanged);
            btnOK.Click += new System.EventHandler(btnOK_Click);
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            btnModifyKeyword.Click += new System.EventHandler(btnModifyKeyword_Click);
            btnAddKeyword.Click += new System.EventHandler(btnAddKeyword_Click);
            btnDeleteKeyword.Click += new System.EventHandler(btnDeleteKeyword_Click);
            grdKeywords.DoubleClick += new System.EventHandler(grdKeywords_DoubleClick);
            grdKeywords.MouseUp += new System.Windows.Forms.MouseEventHandler(grdKeywords_MouseUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmKBasePopup_KeyDown);
            grdKeywords.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grdKeywords_BeforeRowsDeleted);
            lblTitleSpellCheck.Click += new EventHandler(lblTitleSpellCheck_Click);
            lblDecriptionHTML.Click += new EventHandler(lblDecriptionHTML_Click);
            lblDescriptionSpellCheck.Click += new EventHandler(lblDescriptionSpellCheck_Click);
            lblCauseHTML.Click += new EventHandler(lblCauseHTML_Click);
            lblCauseSpellCheck.Click += new EventHandler(lblCauseSpellCheck_Click);
            lblResolutionHTML.Click += new EventHandler(lblResolutionHTML_Click);
            lblResolutionSpellCheck.Click += new EventHandler(lblResolutionSpellCheck_Click);
            lblURLHTML.Click += new EventHandler(lblURLHTML_Click);
            lblURLSpellCheck.Click += new EventHandler(lblURLSpellCheck_Click);

            btnAddRelatedArticles.Click += new EventHandler(btnAddRelatedArticles_Click);
            btnPreview.Click += new EventHandler(btnPreview_Click);
            lblCategory.LinkClicked += new LinkLabelLinkClickedEventHandler(lblCategory_LinkClicked);
            btnRemove.Click += new EventHandler(btnRemove_Click);

            cboArticlePrefix.SelectedIndexChanged += new EventHandler(cboArticlePrefix_SelectedIndexChanged);
            cboArticlePrefix.KeyUp += new KeyEventHandler(cboArticlePrefix_KeyUp);
            cboArticlePrefix.Leave += new EventHandler(cboArticlePrefix_Leave);
            cboArticlePrefix.Enter += new EventHandler(cboArticlePrefix_Enter);
            cboArticlePrefix.KeyPress += new KeyPressEventHandler(cboArticlePrefix_KeyPress);
        }

        #region cboArticlePrefix_KeyPress

        /// <summary>
        /// Setting Handled to true drops the keystroke, so the prefix accepts only letters and the
        /// few control keys allowed below; digits and spaces are rejected.
        /// </summary>
        private void cboArticlePrefix_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !IsAlphabetBasedEntry(e.KeyChar);
            }
            catch (Exception ex)
            {
                LogError(ex, "cboArticlePrefix_KeyPress");
            }
        }

        #endregion

        #region Character Checks

        /// <summary>
        /// True only for the ASCII digits '0' to '9'.
        /// </summary>
        private bool IsNumeric(char chrFieldCharacter)
        {
            return (chrFieldCharacter >= '0' && chrFieldCharacter <= '9');
        }

        private bool IsAlphabetBasedEntry(char chrValue)
        {
            // Only ASCII letters count; letters with accents fail both ranges.
            if ((chrValue >= 'a' && chrValue <= 'z') || (chrValue >= 'A' && chrValue <= 'Z'))
            {
                return true;
            }

            // Backspace, Ctrl+C, Ctrl+V and Ctrl+X are allowed as well.
            return (chrValue == (char)8 || chrValue == (char)3 || chrValue == (char)22 || chrValue == (char)24);
        }

        #endregion

        #region cboArticlePrefix_areas

        #region AutoCompleteCombo

        /// <summary>
        /// Auto-completes a combo from its item list on KeyUp. The prefix SelectedIndexChanged
        /// handler is detached meanwhile, so setting Text here does not recompute the article
        /// number on every keystroke; cboArticlePrefix_Leave calls it instead.
        /// </summary>
        private void AutoCompleteCombo(System.Windows.Forms.ComboBox cbo, System.Windows.Forms.KeyEventArgs e)
        {
            this.cboArticlePrefix.SelectedIndexChanged -= new EventHandler(cboArticlePrefix_SelectedIndexChanged);

            bool blnNonModifyingKey = false;

            // Check for non-modifying keys.
            switch (e.KeyCode)
            {
                case Keys.Back:
                case Keys.Tab:
                case Keys.ShiftKey:
                case Keys.Escape:
                case Keys.End:
                case Keys.Home:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                case Keys.Delete:
                    blnNonModifyingKey = true;
                    break;
            }

            if (!blnNonModifyingKey)
            {
                int idx;

                string s = cbo.Text; // save the contents of the text box    
                // FindString returns the first item that starts with the typed text, ignoring
                // case, or -1 when there is none.
                idx = cbo.FindString(s); // Find matching string in combo box.            
                if (idx >= 0) // If we've found a match, do appending.
                {
                    // Set to a temporary value.
                    object o = cbo.Items[idx];
                    // Convert array value to a string.
                    string sVal = cbo.GetItemText(o);
                    string sAppname; // The appended text

                    // Find length of appended string.
                    sAppname = sVal.Substring(s.Length);
                    cbo.Text = s.ToString() + sAppname.ToString();

                    // Highlight the appended portion so if the user 
                    // continues typing it gets overwritten.
                    if (s == sVal)
                    {
                        //if this entry matches the lenght of the input and you press enter
                        if (e.KeyCode == Keys.Return)
                        {
                            cbo.SelectionStart = 0;
                            cbo.SelectionLength = 0;
                        }
                    }
                    else
                    {
                        // Selecting the appended part means the next key typed replaces it.
                        cbo.SelectionStart = s.Length;
                        cbo.SelectionLength = sAppname.Length;
                    }
                }
            }

            // Re-attached after the earlier removal, so the handler stays attached once as long as
            // it was attached on entry.
            this.cboArticlePrefix.SelectedIndexChanged += new EventHandler(cboArticlePrefix_SelectedIndexChanged);
        }

        #endregion

        #region ValidatePrefixExist

        /// <summary>
        /// A typed prefix that matches no item has a SelectedValue of 0, or of null, which
        /// Convert.ToInt32 also turns into 0, and that is treated as a prefix that does not exist
        /// yet.
        /// </summary>
        private void ValidatePrefixExist()
        {
            if (cboArticlePrefix.Text != "")
            {
                int intSelelectValue = Convert.ToInt32(cboArticlePrefix.SelectedValue);
                if (intSelelectValue == 0)
                {
                    // Users without the KnowledgeBasePrefix.Add permission get a message and their
                    // typed prefix is cleared.
                    if (!CommonUtils.UserHasPermission("KnowledgeBasePrefix.Add"))
                    {
                        MessageBox.Show("The KB Prefix '" + cboArticlePrefix.Text + "' was not found and you do not have proper privileges to add a Prefix.", "KnowledgeBasePrefix - Add", MessageBoxButtons.OK);
                        cboArticlePrefix.Text = "";
                        return;
                    }
                    DialogResult result;
                    result = MessageBox.Show("The KB Prefix '" + cboArticlePrefix.Text + "' was not found.  Add this Prefix?", "KnowledgeBasePrefix - Add", MessageBoxButtons.OKCancel);

                    // OK saves the typed prefix as a new one; Cancel clears the combo text.
                    if (result == DialogResult.OK)
                    {
                        SaveNewPrefix();
                    }
                    else
                    {
                        cboArticlePrefix.Text = "";
                    }
                }
            }
        }

        #endregion

        #region SaveNewPrefix

        /// <summary>
        /// Saves a new prefix.
        /// </summary>
        private void SaveNewPrefix()
        {
            // The typed text is copied first, because refilling the prefix list can change the
            // combo's text, and it is put back afterwards.
            string strPrefix = cboArticlePrefix.Text;
            string strIDPrefix = strPrefix;
            Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase objArticle = new Garrario.HelpDeskBus.KnowledgeBase.KnowledgeBase();

            objArticle.SaveNewKBPrefixLetterDontDelete(strPrefix);
            // The change handler is detached while the list is refilled, so it does not run
            // PopulateArticleNumber against a list that is only partly rebuilt.
            this.cboArticlePrefix.SelectedIndexChanged -= new EventHandler(cboArticlePrefix_SelectedIndexChanged);

            FillAllKBPrefixes();
            this.cboArticlePrefix.SelectedIndexChanged += new EventHandler(cboArticlePrefix_SelectedIndexChanged);
            cboArticlePrefix.Text = strIDPrefix;
        }

        #endregion

        #region PopulateArticleNumber

        /// <summary>
        /// Whenever user selects the Prefix, this method compare the number [appended at the end]
        /// highest number if any this prefix has.
        /// 
        /// for example, if the prefix was "KTX" and highest article number it has was "KTX104",
        /// this method will set the number "105" in the Article Number text box.         
        /// </summary>
        private void PopulateArticleNumber()
        {
            // 101 is the starting number when the prefix has no numbered articles yet.
            int intNumber = 101;

            // Going back to the article's original prefix restores its original number rather than
            // a new one.
            if (strOldPrefix == cboArticlePrefix.Text)    // Since we got the old entire article ID[strOldEntireArticleID], 
            {
                txtArticleNumber.Text = strOldID;
            }
            else
            {
                HelpDeskBus.KnowledgeBase.KnowledgeBase objKBPrefix = new HelpDeskBus.KnowledgeBase.KnowledgeBase();

                // Only IDs whose first character after the prefix is a digit are used; the rest of
                // the ID is parsed as an integer and the highest plus one is kept. For "KTX", the
                // IDs KTX104 and KTX99 give 105, and KTXA1 is skipped.
                IDataReader objIDRd = objKBPrefix.GetArticlesByPrefix(cboArticlePrefix.Text);

                while (objIDRd.Read())
                {
                    string strEntireID;
                    string strTempPrefix;
                    string strTempPostPrefix;
                    strEntireID = objIDRd["KBA_ARTICLE_ID"].ToString();
                    strTempPrefix = strEntireID.Substring(0, cboArticlePrefix.Text.Length);
                    strTempPostPrefix = String.Empty;
                    if (strEntireID.Length > strTempPrefix.Length)
                    {
                        strTempPostPrefix = strEntireID.Substring(strTempPrefix.Length, 1);
                    }
                    if (strTempPostPrefix.Length == 1 && IsNumeric(Convert.ToChar(strTempPostPrefix)))
                    {
                        int intPostPrefix = Convert.ToInt32(strEntireID.Substring(strTempPrefix.Length));
                        if (intPostPrefix >= intNumber)
                        {
                            intNumber = intPostPrefix + 1;
                        }
                    }
                }
                // The reader is closed after the loop, and the proposed number is used both in the
                // text box and as the new strEntireArticleID.
                objIDRd.Close();
                txtArticleNumber.Text = intNumber.ToString();
                strEntireArticleID = cboArticlePrefix.Text + intNumber.ToString();
            }
        }

        #endregion

        #region cboArticlePrefix_[SelectedIndexChanged, KeyUp, Enter, Leave]

        #region cboArticlePrefix_SelectedIndexChanged

        /// <summary>
        /// Recomputes the article number on every prefix change; during load the form-changed flag
        /// is left alone.
        /// </summary>
        private void cboArticlePrefix_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!blnIsInLoad)
            {
                this.SetFormChangedFlag();
            }
            PopulateArticleNumber();
        }
        #endregion

        private void cboArticlePrefix_KeyUp(object sender, KeyEventArgs e)
        {
            AutoCompleteCombo(cboArticlePrefix, e);
        }

        private void cboArticlePrefix_Leave(object sender, EventArgs e)
        {
            // Called directly because the handler was detached while typing, so the number is
            // computed here for the final typed prefix before the prefix is checked.
            cboArticlePrefix_SelectedIndexChanged(null, null);

            if (cboArticlePrefix.Text != "")
            {
                ValidatePrefixExist();
            }

            // Cleared only after the prefix has been checked and any prompt answered, so the OK
            // button can save again.
            blnAbortOkClick = false;
        }

        private void cboArticlePrefix_Enter(object sender, EventArgs e)
        {
            // Set on entering the combo so that btnOK_Click does not save while the prefix is
            // being typed and has not been checked yet.
            blnAbortOkClick = true;
        }

        #endregion
        #endregion
        #endregion
    }
}
