/*
 * Adds a new widget category when built with CategoryID 0, or edits an existing one otherwise.
 * Load sets the captions and then either reads the stored category's description and owner, or,
 * for a new category, preselects Public or Private from strActiveParent. The caller therefore sets
 * that field before the form loads. SaveForm requires a description, stores a public category
 * under owner -999 and a private one under the given user, then writes the chosen access level
 * back into strActiveParent for the caller to read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.DashBoard
{
    /// <summary>
    /// Adds a widget category (CategoryID 0) or renames one. A category is public (kept under the
    /// default user, -999) or private to the user; strActiveParent holds the access level chosen
    /// (DashboardConstants.AccessLevel), so the widget list can select it after the change.
    /// </summary>
    public class WidgetCategory : DashboardBaseForm
    {
        /// <summary>
        /// A category owned by this id counts as public. Load tests the stored owner against it and
        /// SaveForm writes it for Public.
        /// </summary>
        private const long lngDefaultUserID = -999;

        /// <summary>
        /// This field is read when a new category loads and overwritten after a save. Any value
        /// other than Public, including the empty default, preselects Private.
        /// </summary>
        public string strActiveParent = "";

        private KSLabel lblDescription;
        private KSTextBox txtDescription;
        private KSRadioButton rdoPublic;
        private KSRadioButton rdoPrivate;
        private KSButton btnOK;
        private KSButton btnCancel;

        private long lngCategoryID;
        /// <summary>
        /// This id is stored as the owner only when Private is chosen.
        /// </summary>
        private long lngUserID;

        public WidgetCategory(long CategoryID, long UserID)
        {
            InitializeComponent();
            lngCategoryID = CategoryID;
            lngUserID = UserID;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblDescription = new KSLabel();
            this.txtDescription = new KSTextBox();
            this.rdoPublic = new KSRadioButton();
            this.rdoPrivate = new KSRadioButton();
            this.btnOK = new KSButton();
            this.btnCancel = new KSButton();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new Point(8, 14);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(80, 16);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "Category";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new Point(92, 12);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(220, 20);
            this.txtDescription.TabIndex = 1;
            // 
            // rdoPublic
            // 
            this.rdoPublic.Location = new Point(92, 40);
            this.rdoPublic.Name = "rdoPublic";
            this.rdoPublic.Size = new Size(100, 18);
            this.rdoPublic.TabIndex = 2;
            this.rdoPublic.Text = "Public";
            // 
            // rdoPrivate
            // 
            this.rdoPrivate.Checked = true;
            this.rdoPrivate.Location = new Point(200, 40);
            this.rdoPrivate.Name = "rdoPrivate";
            this.rdoPrivate.Size = new Size(100, 18);
            this.rdoPrivate.TabIndex = 3;
            this.rdoPrivate.Text = "Private";
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(156, 68);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 24);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(237, 68);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 24);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // WidgetCategory
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(320, 100);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.rdoPublic);
            this.Controls.Add(this.rdoPrivate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WidgetCategory";
            this.Text = "Widget Category";
            this.Load += new EventHandler(this.WidgetCategory_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private void WidgetCategory_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = GetStaticLabelText("CAPTION");
                lblDescription.Text = GetStaticLabelText("LBL_CATEGORY");
                rdoPublic.Text = GetStaticLabelText("RDO_PUBLIC");
                rdoPrivate.Text = GetStaticLabelText("RDO_PRIVATE");
                btnOK.Text = GetDBLabelText("BTN_OK");
                btnCancel.Text = GetDBLabelText("BTN_CANCEL");

                if (lngCategoryID != 0)
                {
                    Garrario.HelpDeskBus.Dashboard.Category objCategory = new Garrario.HelpDeskBus.Dashboard.Category();
                    objCategory.GetCategoryByCategoryID(lngCategoryID);
                    txtDescription.Text = objCategory.CategoryDescription;
                    // The category shows as public only when its stored owner is exactly -999. Any
                    // other owner shows as Private.
                    rdoPublic.Checked = (objCategory.UserID == lngDefaultUserID);
                    rdoPrivate.Checked = !rdoPublic.Checked;
                }
                else
                {
                    rdoPublic.Checked = (strActiveParent == DashboardConstants.AccessLevel.Public);
                    rdoPrivate.Checked = !rdoPublic.Checked;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCategory", "WidgetCategory_Load");
            }
        }

        public override void SaveForm()
        {
            try
            {
                // A description of only spaces counts as empty and is rejected.
                if (txtDescription.Text.Trim() == "")
                {
                    KSMessageBox("MSG_CATEGORY_REQUIRED", this.Text);
                    txtDescription.Focus();
                    return;
                }
                Garrario.HelpDeskBus.Dashboard.Category objCategory = new Garrario.HelpDeskBus.Dashboard.Category();
                objCategory.CategoryID = lngCategoryID;
                objCategory.CategoryDescription = txtDescription.Text.Trim();
                objCategory.UserID = rdoPublic.Checked ? lngDefaultUserID : lngUserID;
                // CategoryID 0 means a new category, and any other id updates that category.
                if (lngCategoryID == 0)
                {
                    objCategory.InsertCategory();
                }
                else
                {
                    objCategory.UpdateCategorybyCategoryID();
                }
                // This is set only after the write has succeeded. An exception skips it, so the
                // caller still sees the earlier access level.
                strActiveParent = rdoPublic.Checked ? DashboardConstants.AccessLevel.Public : DashboardConstants.AccessLevel.Private;
                base.SaveForm();
                gbIsSaveComplete = true;
                CancelForm();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "WidgetCategory", "SaveForm");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelForm();
        }
    }
}
