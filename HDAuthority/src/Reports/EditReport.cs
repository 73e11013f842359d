/*
 * Shows an edit dialog for one saved report, where the user changes its description and category
 * while the report file box stays disabled. On load it resets the static result fields, loads the
 * label text and reads the connection settings from the application config. It then fetches the
 * user's categories through ReportDetails, binds them to the combo and preselects
 * MainReport.SelectedEditCategory. OK runs SaveForm, which validates the description and, only
 * when it is not blank, copies the description, path and category into the static fields and
 * closes the form. Callers read the outcome from those static fields after the dialog closes,
 * because both buttons carry DialogResult.Cancel.
 */
using System;
using System.Drawing;
using Garrario.HelpDeskBus.Reports;
using Garrario.HelpDeskBus.ErrorHandling;
using System.ComponentModel;
using System.Windows.Forms;
using System.Configuration;
using System.Data;
using Garrario.HelpDesk.UIControls;
using System.Data.Odbc;
using Garrario.HelpDesk;
using Infragistics.Win.UltraWinTree;

namespace Garrario.HelpDesk.Reports
{
    /// <summary>
    /// Edit dialog for one saved report entry; the accepted values are passed back through the
    /// static fields below, so only one instance should be open at a time.
    /// </summary>
    public class EditReport : MdiDialogBoxChildTemplate
    {
        /// <summary>
        /// Trimmed description with single quotes doubled, set only when OK passes validation.
        /// </summary>
        public static string Description;
        /// <summary>
        /// Copied unchanged from the report file text box when OK passes validation. It is not
        /// reset on load, so it can still hold the value from an earlier edit.
        /// </summary>
        public static string Path;
        /// <summary>
        /// Reset to "-999" on every load, so it stays "-999" unless OK succeeds.
        /// </summary>
        public static string CategoryID;
        /// <summary>
        /// Reset to 0 on load and set to 1 after either OK or Cancel is clicked.
        /// </summary>
        public static int FromEdit;
        private String closemsg;

        /// <summary>
        /// Read from the ConnectionString and DbType app settings on every load and passed straight
        /// to ReportDetails.
        /// </summary>
        private string strConnectionString;
        private string strDbType;

        /// <summary>
        /// Created anew on each load; it supplies the category table for the combo.
        /// </summary>
        private ReportDetails objReportDetails;
        
        #region Private Components

        #region Designer Components
        /// <summary>
        /// Public, so code outside the form can read or fill the description and report file boxes
        /// directly.
        /// </summary>
        public Garrario.HelpDesk.UIControls.KSTextBox txtDesc;        
        public Garrario.HelpDesk.UIControls.KSTextBox txtActiveReport;
        private Garrario.HelpDesk.UIControls.KSLabel lblActiveReport;
        private Garrario.HelpDesk.UIControls.KSLabel lblDesc;        
        private Infragistics.Win.Misc.UltraLabel lblCategory;
        private Garrario.HelpDesk.UIControls.KSComboBox cboCategory;
        private Garrario.HelpDesk.UIControls.KSGroupBox grpSelect;        
        private Garrario.HelpDesk.UIControls.KSCheckBox chkQuery;
        private Garrario.HelpDesk.UIControls.KSButton btnOk;
        private Garrario.HelpDesk.UIControls.KSButton btnCancel;

        private System.ComponentModel.Container components = null;
        private Garrario.HelpDesk.UIControls.KSCheckBox KSchkQuery;

        #endregion

        #endregion

        #region Public Constructor
        public EditReport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();           
        }
        #endregion        
        #region Override Methods
        /// <summary>
        /// Close the Edit Report  screen if the cancel button is clicked
        /// </summary>
        public override void CancelForm()
        {
            base.CancelForm();
            
             
        }
        /// <summary>
        /// Save the changes to the Edit Report  screen if the Ok button is clicked only if there is a description entered.
        /// </summary>
        public override void SaveForm()
        {
            // The base save runs first; the validation and the copy into the static fields happen
            // afterwards in SaveTest.
            base.SaveForm();
            SaveTest();
        }

        #endregion

        /// <summary>
        /// Gives a button a vertical two-colour gradient background, a dark foreground colour and a
        /// bold 8.25 pt Arial font, replacing any appearance object it had before.
        /// </summary>
        private void FormatButton(Garrario.HelpDesk.UIControls.KSButton objButton)
        {
            Infragistics.Win.Appearance appObjDeleteButton = new Infragistics.Win.Appearance();
            appObjDeleteButton.BackColor = System.Drawing.Color.FromArgb(165, 189, 237);
            appObjDeleteButton.BackColor2 = System.Drawing.Color.FromArgb(232, 240, 255);
            appObjDeleteButton.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appObjDeleteButton.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appObjDeleteButton.ForeColor = System.Drawing.Color.FromArgb(5, 45, 106);
            appObjDeleteButton.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            objButton.Appearance = appObjDeleteButton;
            objButton.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            
        }
        #region Resource File and Control Label Method
        /// <summary>
        /// This method assigns the text for all the controls in the screen given from the 
        /// language resource file defined.
        /// </summary>
        private void LoadTextFromResourceFiles()
        {           
            // Button texts and the close message come from GetDBLabelText, while the labels and
            // the title come from GetStaticLabelText; both overwrite designer defaults such as
            // "Edit Report".
            btnOk.Text = GetDBLabelText("BTN_OK");
            btnCancel.Text = GetDBLabelText("BTN_CANCEL");
            lblCategory.Text = GetStaticLabelText("CATEGORY");
            lblDesc .Text = GetStaticLabelText("DESCRIPTION");            
            lblActiveReport .Text = GetStaticLabelText("CRYSTALREPORTFILE");            
            closemsg = GetDBLabelText("CLOSEMSG");
            this.Text = GetStaticLabelText("EDITREPORT");

        }
        #endregion


        #region Private Method(s)
        private void SaveTest()
        {
            try
            {
                // A blank or whitespace-only description keeps the dialog open and returns focus
                // to the text box.
                if ("" == txtDesc.Text.Trim())
                {


                    KSMessageBox("MSG_EDITREPORT_MESSAGE_ENTER_DESC", GetStaticLabelText("EDITREPORT"));

                    txtDesc.Focus();
                }
                else
                {
                    Description = txtDesc.Text.Trim();
                    // Each single quote is doubled, so "Bob's list" is stored as "Bob''s list";
                    // the caller must not double the quotes again.
                    Description = Description.Replace("'", "''");
                    Path = txtActiveReport.Text;
                    // Throws if nothing is selected, for example when the category list is empty;
                    // the catch below then logs it and the dialog stays unsaved.
                    CategoryID = cboCategory.SelectedValue.ToString();
                   
                        // The values are already copied into the static fields, so closing here
                        // does not lose them.
                        CancelForm();
                        // Set only on the valid branch, so a blank description or an exception
                        // leaves this flag as it was.
                        gbIsSaveComplete = true;
                   
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with a message box and swallowed, and the dialog stays open.
                // If the category read fails, Description and Path have already been written but
                // CategoryID stays "-999".
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "EditReport", "SaveTest");
            }
        }
        /// <summary>
        /// Called once per load, after binding. Calling it again would attach the handlers twice
        /// and run SetFormChangedFlag twice per edit.
        /// </summary>
        private void TrackFormChanges()
        {
            //Add the EventHandler of all the user inputs to track the changes of the form
            txtDesc.TextChanged += new System.EventHandler(txtDesc_TextChanged);            
            cboCategory.SelectedIndexChanged += new System.EventHandler(cboCategory_SelectedIndexChanged);
        }

        #endregion
        
        #region Private Event(s)

        /// <summary>
        /// A SelectedIndex of -1 (no selection) still counts as a change.
        /// </summary>
        private void cboCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A change to the first entry does not mark the form as changed.
            if (cboCategory.SelectedIndex != 0)
            {
                SetFormChangedFlag();
            }
        }
        #endregion

        #region Form Events
        /// <summary>
        /// If any step throws, the error is logged and TrackFormChanges may not have run, so later
        /// edits would not set the changed flag; the combo may also be left unbound.
        /// </summary>
        private void EditReport_Load(object sender, System.EventArgs e)
        {
            try
            {
                //Init the variable.


                FromEdit = 0;
                // Marks that no category has been accepted yet; SaveTest overwrites it only on a
                // valid OK.
                CategoryID = "-999";

                //Method that asssign the form's text using the label resource file.
                LoadTextFromResourceFiles();


                //Initialize the global connection string defined in the app.config

                strConnectionString = ConfigurationManager.AppSettings["ConnectionString"];
                // A missing key yields null, which is passed on to ReportDetails as it is.
                strDbType = ConfigurationManager.AppSettings["DbType"];
                objReportDetails = new ReportDetails(strConnectionString,strDbType);
                DataTable dtCategory = objReportDetails.GetCategoriesPerUser();


                //Binding the Category list
                cboCategory.DataSource = dtCategory;
                // These column names must match the table returned by GetCategoriesPerUser, or the
                // binding fails.
                cboCategory.ValueMember = "RC_CATEGORY_ID";
                // For example, a row with RC_CATEGORY_ID 7 makes SelectedValue 7, so SaveTest
                // stores CategoryID as "7".
                cboCategory.DisplayMember = "RC_CATEGORY_NAME";
                // Setting the value after the data source and members are assigned selects the
                // report's current category.
                cboCategory.SelectedValue = MainReport.SelectedEditCategory;

                // Handlers are attached only after binding, so filling the combo on load does not
                // set the changed flag.
                TrackFormChanges();

                
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "EditReport", "EditReport_Load");
            }
        }

        private void txtDesc_TextChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void ultbtnCancel_Click(object sender, System.EventArgs e)
        {
            CancelForm();
            // Set after CancelForm, so FromEdit changes only after the form has been asked to
            // close.
            FromEdit = 1;


        }

        private void ultbtnOk_Click(object sender, System.EventArgs e)
        {
            SaveForm();
            // Set even when the description is empty and the dialog stays open.
            FromEdit = 1;
        }
        #endregion
        #region Dispose and Initialize Components
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            // The components container is disposed only when present; the child controls are
            // released by the base Form.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. AcceptButton and CancelButton make Enter trigger OK and Esc trigger
        /// Cancel, running the same click handlers. The description box accepts at most 128
        /// characters, so after quote doubling Description can reach 256. The category combo is a
        /// DropDownList, so only bound entries can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditReport));
            this.txtActiveReport = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblActiveReport = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblDesc = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtDesc = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblCategory = new Infragistics.Win.Misc.UltraLabel();
            this.cboCategory = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.grpSelect = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnOk = new Garrario.HelpDesk.UIControls.KSButton();
            this.KSchkQuery = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.grpSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtActiveReport
            // 
            this.txtActiveReport.BackColor = System.Drawing.Color.White;
            this.txtActiveReport.Enabled = false;
            this.txtActiveReport.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtActiveReport.Location = new System.Drawing.Point(128, 46);
            this.txtActiveReport.Name = "txtActiveReport";
            this.txtActiveReport.Size = new System.Drawing.Size(240, 20);
            this.txtActiveReport.TabIndex = 0;
            // 
            // lblActiveReport
            // 
            this.lblActiveReport.AutoSize = true;
            this.lblActiveReport.BackColor = System.Drawing.Color.Transparent;
            this.lblActiveReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblActiveReport.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(104)), ((System.Byte)(126)), ((System.Byte)(176)));
            this.lblActiveReport.Location = new System.Drawing.Point(27, 26);
            this.lblActiveReport.Name = "lblActiveReport";
            this.lblActiveReport.Size = new System.Drawing.Size(87, 13);
            this.lblActiveReport.TabIndex = 1;
            this.lblActiveReport.Text = "Crystal Report";
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDesc.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(104)), ((System.Byte)(126)), ((System.Byte)(176)));
            this.lblDesc.Location = new System.Drawing.Point(43, 60);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(71, 13);
            this.lblDesc.TabIndex = 3;
            this.lblDesc.Text = "Description";
            // 
            // txtDesc
            // 
            this.txtDesc.BackColor = System.Drawing.Color.White;
            this.txtDesc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtDesc.Location = new System.Drawing.Point(128, 80);
            this.txtDesc.MaxLength = 128;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(240, 20);
            this.txtDesc.TabIndex = 2;
            // 
            // lblCategory
            // 
            this.lblCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCategory.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(104)), ((System.Byte)(126)), ((System.Byte)(176)));
            this.lblCategory.Location = new System.Drawing.Point(54, 92);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(52, 14);
            this.lblCategory.TabIndex = 5;
            this.lblCategory.Text = "Category";
            // 
            // cboCategory
            // 
            this.cboCategory.BackColor = System.Drawing.Color.White;
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboCategory.Location = new System.Drawing.Point(128, 112);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(240, 22);
            this.cboCategory.TabIndex = 3;
            // 
            // grpSelect
            // 
            this.grpSelect.Controls.Add(this.btnCancel);
            this.grpSelect.Controls.Add(this.lblCategory);
            this.grpSelect.Controls.Add(this.btnOk);
            this.grpSelect.Controls.Add(this.lblDesc);
            this.grpSelect.Controls.Add(this.KSchkQuery);
            this.grpSelect.Controls.Add(this.lblActiveReport);
            this.grpSelect.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpSelect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpSelect.Location = new System.Drawing.Point(8, 23);
            this.grpSelect.Name = "grpSelect";
            this.grpSelect.Size = new System.Drawing.Size(464, 128);
            this.grpSelect.TabIndex = 24;
            this.grpSelect.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnCancel.HotTrackAppearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.HotTrackAppearance.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnCancel.HotTrackAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.btnCancel.HotTrackAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTracking = true;
            this.btnCancel.Location = new System.Drawing.Point(376, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressedAppearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.PressedAppearance.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnCancel.PressedAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.btnCancel.PressedAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Click += new System.EventHandler(this.ultbtnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            this.btnOk.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnOk.HotTrackAppearance.BackColor = System.Drawing.Color.White;
            this.btnOk.HotTrackAppearance.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnOk.HotTrackAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.btnOk.HotTrackAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOk.HotTracking = true;
            this.btnOk.Location = new System.Drawing.Point(376, 32);
            this.btnOk.Name = "btnOk";
            this.btnOk.PressedAppearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOk.PressedAppearance.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnOk.PressedAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.btnOk.PressedAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOk.ShowOutline = false;
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 4;
            this.btnOk.Click += new System.EventHandler(this.ultbtnOk_Click);
            // 
            // KSchkQuery
            // 
            this.KSchkQuery.BackColor = System.Drawing.Color.Transparent;
            this.KSchkQuery.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.KSchkQuery.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.KSchkQuery.Location = new System.Drawing.Point(192, 96);
            this.KSchkQuery.Name = "KSchkQuery";
            this.KSchkQuery.Size = new System.Drawing.Size(104, 24);
            this.KSchkQuery.TabIndex = 4;
            this.KSchkQuery.UseVisualStyleBackColor = false;
            // 
            // EditReport
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 174);
            this.Controls.Add(this.cboCategory);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.txtActiveReport);
            this.Controls.Add(this.grpSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditReport";
            this.Text = "Edit Report";
            this.Load += new System.EventHandler(this.EditReport_Load);
            this.grpSelect.ResumeLayout(false);
            this.grpSelect.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
 
}
