/*
 * Collects knowledge base search criteria (article ID, title, product, category and sub category)
 * and hands them back through public properties. A caller sets the properties before the form
 * loads. The Load handler fills the three combo boxes from KnowledgeBase lookups, wires the event
 * handlers, then copies the stored values into the controls. Accept, by button or Enter key, sets
 * DialogResult to OK and reads the controls back into the fields. Cancel or Escape calls
 * CancelForm without reading the controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Garrario.HelpDeskBus.KnowledgeBase;

namespace Garrario.HelpDesk.KBase
{
	/// <summary>
	/// Knowledge base article filter dialog.
	/// </summary>
	public class frmFilter : MdiDialogBoxChildTemplate
	{
		private Garrario.HelpDesk.UIControls.KSPanel panKnowledgeBaseDetails;
		private Garrario.HelpDesk.UIControls.KSComboBox cboProduct;
		private Garrario.HelpDesk.UIControls.KSLabel lblProduct;
		private Garrario.HelpDesk.UIControls.KSLabel lblSubCategory;
		private Garrario.HelpDesk.UIControls.KSComboBox cboSubCategory;
		private Garrario.HelpDesk.UIControls.KSTextBox txtTitle;
		private Garrario.HelpDesk.UIControls.KSLabel lblTitle;
		private Garrario.HelpDesk.UIControls.KSTextBox txtArticleID;
		private Garrario.HelpDesk.UIControls.KSLabel lblCategory;
		private Garrario.HelpDesk.UIControls.KSLabel lblArticleID;
		private Garrario.HelpDesk.UIControls.KSComboBox cboCategory;
		private Garrario.HelpDesk.UIControls.KSButton btnClear;
		private Garrario.HelpDesk.UIControls.KSButton btnAccept;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		
		/// <summary>
		/// Stored filter values, exchanged with the caller through the properties below; -1 and
		/// empty strings are the starting values, and LoadFilterDetails shows any ID not above zero
		/// as no selection.
		/// </summary>
		private long lngSubCategoryID = -1;		
		private long lngCategoryID = -1;
		private long lngProductID = -1;		
		private string strArticleID = "";
		private string strTitle = "";		
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// 
		public frmFilter()
		{
			InitializeComponent();
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
		#endregion
		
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
			Infragistics.Win.Appearance appearance4a = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4b = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4c = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4d = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4e = new Infragistics.Win.Appearance();

			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmFilter));

			this.panKnowledgeBaseDetails = new Garrario.HelpDesk.UIControls.KSPanel();
			this.btnClear = new Garrario.HelpDesk.UIControls.KSButton();
			this.cboProduct = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblProduct = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblSubCategory = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboSubCategory = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.txtTitle = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblTitle = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtArticleID = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblCategory = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblArticleID = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboCategory = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.btnAccept = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.panKnowledgeBaseDetails.SuspendLayout();
			this.SuspendLayout();
			// 
			// panKnowledgeBaseDetails
			// 
			this.panKnowledgeBaseDetails.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right;
			this.panKnowledgeBaseDetails.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
			this.panKnowledgeBaseDetails.BorderStyle = BorderStyle.Fixed3D;
			this.panKnowledgeBaseDetails.Controls.Add(this.btnClear);
			this.panKnowledgeBaseDetails.Controls.Add(this.cboProduct);
			this.panKnowledgeBaseDetails.Controls.Add(this.lblProduct);
			this.panKnowledgeBaseDetails.Controls.Add(this.lblSubCategory);
			this.panKnowledgeBaseDetails.Controls.Add(this.cboSubCategory);
			this.panKnowledgeBaseDetails.Controls.Add(this.txtTitle);
			this.panKnowledgeBaseDetails.Controls.Add(this.lblTitle);
			this.panKnowledgeBaseDetails.Controls.Add(this.txtArticleID);
			this.panKnowledgeBaseDetails.Controls.Add(this.lblCategory);
			this.panKnowledgeBaseDetails.Controls.Add(this.lblArticleID);
			this.panKnowledgeBaseDetails.Controls.Add(this.cboCategory);
			this.panKnowledgeBaseDetails.Location = new System.Drawing.Point(8, 8);
			this.panKnowledgeBaseDetails.Name = "panKnowledgeBaseDetails";
			this.panKnowledgeBaseDetails.Size = new System.Drawing.Size(536, 120);
			this.panKnowledgeBaseDetails.TabIndex = 0;
			// 
			// btnClear
			// 
			this.btnClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnClear.Appearance = appearance1;
			this.btnClear.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borland;
			this.btnClear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Rotated;
			this.btnClear.HotTrackAppearance = appearance2;
			this.btnClear.HotTracking = true;
			this.btnClear.Location = new System.Drawing.Point(444, 87);
			this.btnClear.Name = "btnClear";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Rotated;
			this.btnClear.PressedAppearance = appearance3;
			this.btnClear.ShowOutline = false;
			this.btnClear.Size = new System.Drawing.Size(75, 20);
			this.btnClear.TabIndex = 10;
			this.btnClear.Text = "Clear";
			// 
			// cboProduct
			// 
			this.cboProduct.BackColor = System.Drawing.Color.White;
			this.cboProduct.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboProduct.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboProduct.Location = new System.Drawing.Point(88, 79);
			this.cboProduct.Name = "cboProduct";
			this.cboProduct.Size = new System.Drawing.Size(160, 22);
			this.cboProduct.TabIndex = 5;
			// 
			// lblProduct
			// 
			this.lblProduct.BackColor = System.Drawing.Color.Transparent;
			this.lblProduct.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProduct.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblProduct.Location = new System.Drawing.Point(-16, 79);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Size = new System.Drawing.Size(96, 22);
			this.lblProduct.TabIndex = 4;
			this.lblProduct.Text = "Product:";
			this.lblProduct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSubCategory
			// 
			this.lblSubCategory.BackColor = System.Drawing.Color.Transparent;
			this.lblSubCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSubCategory.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblSubCategory.Location = new System.Drawing.Point(256, 47);
			this.lblSubCategory.Name = "lblSubCategory";
			this.lblSubCategory.Size = new System.Drawing.Size(96, 22);
			this.lblSubCategory.TabIndex = 8;
			this.lblSubCategory.Text = "Sub Category:";
			this.lblSubCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboSubCategory
			// 
			this.cboSubCategory.BackColor = System.Drawing.Color.White;
			this.cboSubCategory.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboSubCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboSubCategory.Location = new System.Drawing.Point(360, 47);
			this.cboSubCategory.Name = "cboSubCategory";
			this.cboSubCategory.Size = new System.Drawing.Size(160, 22);
			this.cboSubCategory.TabIndex = 9;
			// 
			// txtTitle
			// 
			this.txtTitle.BackColor = System.Drawing.Color.White;
			this.txtTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTitle.Location = new System.Drawing.Point(88, 47);
			this.txtTitle.MaxLength = 255;
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(160, 20);
			this.txtTitle.TabIndex = 3;
			this.txtTitle.Text = "";
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblTitle.Location = new System.Drawing.Point(-16, 47);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(96, 20);
			this.lblTitle.TabIndex = 2;
			this.lblTitle.Text = "Title:";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtArticleID
			// 
			this.txtArticleID.BackColor = System.Drawing.Color.White;
			this.txtArticleID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtArticleID.Location = new System.Drawing.Point(88, 15);
			this.txtArticleID.MaxLength = 32;
			this.txtArticleID.Name = "txtArticleID";
			this.txtArticleID.Size = new System.Drawing.Size(160, 20);
			this.txtArticleID.TabIndex = 1;
			this.txtArticleID.Text = "";
			// 
			// lblCategory
			// 
			this.lblCategory.BackColor = System.Drawing.Color.Transparent;
			this.lblCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCategory.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblCategory.Location = new System.Drawing.Point(256, 15);
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.Size = new System.Drawing.Size(96, 22);
			this.lblCategory.TabIndex = 6;
			this.lblCategory.Text = "Category:";
			this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblArticleID
			// 
			this.lblArticleID.BackColor = System.Drawing.Color.Transparent;
			this.lblArticleID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblArticleID.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblArticleID.Location = new System.Drawing.Point(-16, 15);
			this.lblArticleID.Name = "lblArticleID";
			this.lblArticleID.Size = new System.Drawing.Size(96, 20);
			this.lblArticleID.TabIndex = 0;
			this.lblArticleID.Text = "Article ID:";
			this.lblArticleID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboCategory
			// 
			this.cboCategory.BackColor = System.Drawing.Color.White;
			this.cboCategory.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboCategory.Location = new System.Drawing.Point(360, 15);
			this.cboCategory.Name = "cboCategory";
			this.cboCategory.Size = new System.Drawing.Size(160, 22);
			this.cboCategory.TabIndex = 7;
			// 
			// btnAccept
			// 
			this.btnAccept.Anchor = AnchorStyles.Bottom;
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnAccept.Appearance = appearance4;
			this.btnAccept.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borland;
			this.btnAccept.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance4a.BackColor = System.Drawing.Color.White;
			appearance4a.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance4a.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance4a.BackGradientStyle = Infragistics.Win.GradientStyle.Rotated;
			this.btnAccept.HotTrackAppearance = appearance4a;
			this.btnAccept.HotTracking = true;
			this.btnAccept.Location = new System.Drawing.Point(376, 144);
			this.btnAccept.Name = "btnAccept";
			appearance4b.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance4b.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance4b.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance4b.BackGradientStyle = Infragistics.Win.GradientStyle.Rotated;
			this.btnAccept.PressedAppearance = appearance4b;
			this.btnAccept.ShowOutline = false;
			this.btnAccept.Size = new System.Drawing.Size(75, 20);
			this.btnAccept.TabIndex = 1;
			this.btnAccept.Text = "Accept";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = AnchorStyles.Bottom;
			appearance4c.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4c.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance4c;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borland;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance4d.BackColor = System.Drawing.Color.White;
			appearance4d.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance4d.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance4d.BackGradientStyle = Infragistics.Win.GradientStyle.Rotated;
			this.btnCancel.HotTrackAppearance = appearance4d;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(464, 144);
			this.btnCancel.Name = "btnCancel";
			appearance4e.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance4e.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance4e.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance4e.BackGradientStyle = Infragistics.Win.GradientStyle.Rotated;
			this.btnCancel.PressedAppearance = appearance4e;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 20);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// frmFilter
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(243)), ((System.Byte)(245)), ((System.Byte)(247)));
			this.ClientSize = new System.Drawing.Size(554, 175);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.panKnowledgeBaseDetails);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(560, 200);
			this.Name = "frmFilter";
			this.Text = "Filter";
			this.Load += new System.EventHandler(this.frmCustomFieldValuePopup_Load);
			this.panKnowledgeBaseDetails.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// Form load event.
		/// </summary>
		private void frmCustomFieldValuePopup_Load(object sender, System.EventArgs e)
		{			
			// The combos must be filled before LoadFilterDetails selects values in them.
			// FormEvents runs after InitializeValues, so the category change handler is not
			// attached while the combos are first bound. It is attached by the time
			// LoadFilterDetails picks the stored category, so that selection reloads the sub
			// category list.
			try
			{
				LoadTextFromResourceFiles();
				InitializeValues();	
				FormEvents();
				LoadFilterDetails();
			}
			catch (Exception Ex)
			{
				LogError(Ex, "frmCustomFieldValuePopup_Load");				
			}		
		}

		private void frmFilter_MaximumSizeChanged(object sender, System.EventArgs e)
		{
			try
			{
				// A Size of 0 by 0 means no maximum in Windows Forms, so any maximum applied to
				// the form is undone and only the minimum size stays in force.
				this.MaximumSize = new Size(0, 0);
			}
			catch (Exception Ex)
			{
				LogError(Ex, "frmFilter_MaximumSizeChanged");				
			}	
		}

		/// <summary>
		/// Accept button click.
		/// </summary>
		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			try
			{
				// SaveForm does the work; any exception is reported through LogError rather than
				// thrown out of the click handler.
				SaveForm();
			}	
			catch(Exception Ex)
			{ 
				LogError(Ex, "btnAccept_Click");				
			}
		}

		/// <summary>
		/// Cancel button click.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			try
			{			
				//Return value to calling form.
				this.CancelForm();																				
			}
			catch(Exception Ex)
			{ 
				LogError(Ex, "btnCancel_Click");				
			}
		}

		/// <summary>
		/// Clear button click.
		/// </summary>
		private void btnClear_Click(object sender, System.EventArgs e)
		{
			try
			{			
				//Initialize form fields.
				txtArticleID.Text = "";
				txtTitle.Text = "";
				// Clearing the category raises SelectedIndexChanged, which rebinds the sub
				// category list with no category selected, so the sub category is cleared
				// afterwards, on the new list.
				cboProduct.SelectedIndex = -1;
				cboCategory.SelectedIndex = -1;
				cboSubCategory.SelectedIndex = -1;
			}
			catch(Exception Ex)
			{ 
				LogError(Ex, "btnClear_Click");				
			}
		}

		/// <summary>
		/// Category selected index has changed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboCategory_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Rebuilds the sub category list for the newly selected category, so any sub category
			// chosen before is lost.
			PopulateSubCategoryCombo();
		}

		/// <summary>
		/// Form key down event.
		/// </summary>
		private void frmFilter_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// KeyData includes modifier keys, so Shift+Enter or Ctrl+Escape match neither
				// case; KeyPreview, set in InitializeComponent, lets the form see these keys
				// before the focused control does.
				switch(e.KeyData)
				{
					case Keys.Enter:
						//Accept button.
						btnAccept_Click(sender, e);			
						break;
					case Keys.Escape:
						//Cancel button.
						btnCancel_Click(sender, e);									
						break;
				}
			}	
			catch(Exception Ex)
			{ 
				LogError(Ex, "frmFilter_KeyDown");				
			}
		}

		/// <summary>
		/// Adds the form events.
		/// </summary>
		private void FormEvents()
		{
			// Handlers are attached here, not in InitializeComponent, so also attaching any of
			// them in the designer would run it twice per event.
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.MaximumSizeChanged += new EventHandler(this.frmFilter_MaximumSizeChanged);
			this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cboCategory_SelectedIndexChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFilter_KeyDown);
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
		}

		private void InitializeValues()
		{
			// Category must be bound before sub category, since the sub category query reads
			// cboCategory.SelectedValue; the minimum size set below replaces the 560 by 200 set in
			// InitializeComponent.
			PopulateCategoryCombo();
			PopulateSubCategoryCombo();
			PopulateProductCombo();
			//Set minimum form size.
			this.MinimumSize = new Size(560, 216);
		}
		
		/// <summary>
		/// Loads the form text.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			// Replaces the designer captions with text looked up by key, some from static labels
			// and some from database labels; the Accept button ends up showing the BTN_OK text.
			this.Text = GetStaticLabelText("FORM_CAPTION");
			lblArticleID.Text = this.GetDBLabelText("KBA_ARTICLE_ID");
			lblTitle.Text = this.GetDBLabelText("KBA_TITLE");
			lblProduct.Text = GetDBLabelText("PM_PRODUCT_NAME");										
			lblCategory.Text = this.GetStaticLabelText("CATEGORY");
			lblSubCategory.Text = this.GetStaticLabelText("SUB_CATEGORY");
			btnAccept.Text = GetDBLabelText("BTN_OK");
			btnCancel.Text = GetDBLabelText("BTN_CANCEL");
			btnClear.Text = GetDBLabelText("BTN_CLEAR");			
		}

		/// <summary>
		/// Logs error in the event viewer.
		/// </summary>
		/// <param name="ex">Exception object.</param>
		/// <param name="strMethodName">Method name.</param>
		private void LogError(Exception ex, string strMethodName)
		{										
			// When an inner exception exists, only its message is shown and the outer message is
			// dropped; the message box caption is fixed.
			string strException;
			
			//Check if there is an inner exception message.
			if (ex.InnerException == null)
				strException = ex.Message;
			else
				strException = ex.InnerException.Message;

			Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strException, "Custom Field Value", strMethodName);
		}

        /// <summary>
        /// Populates the category combo box.
        /// </summary>
        private void PopulateCategoryCombo()
        {
            DataTable dtTable = null;
            DataRow drNewRow = null;

            KnowledgeBase kbKnowledgeBase = new KnowledgeBase();

            // A blank row with ID -1 is inserted at index 0 of the returned table, so the list
            // offers an empty entry above the categories.
            dtTable = kbKnowledgeBase.GetAllCategories(true);
            //Append an empty row at the top of the table.            
            drNewRow = dtTable.NewRow();
            drNewRow["KBCG_CATEGORY_ID"] = -1;
            drNewRow["KBCG_CATEGORY_NAME"] = "";
            dtTable.Rows.InsertAt(drNewRow, 0);
            
            //Assign the datatable to control cboCategory.
            cboCategory.DataSource = dtTable;

            //Set column names and display member.
            cboCategory.ValueMember = "KBCG_CATEGORY_ID";
            cboCategory.DisplayMember = "KBCG_CATEGORY_NAME";
        }

        /// <summary>
        /// Populates the sub category combo box.
        /// </summary>
        private void PopulateSubCategoryCombo()
        {
            DataTable dtTable = null;
            DataRow drNewRow = null;

            KnowledgeBase kbKnowledgeBase = new KnowledgeBase();

            // Convert.ToInt64 turns a null SelectedValue, as when no category is selected, into 0,
            // and the blank row into -1. The sub category rows use the same category ID and name
            // columns as the category list, which the blank row and member names below rely on.
            dtTable = kbKnowledgeBase.GetAllSubCategories(true, Convert.ToInt64( cboCategory.SelectedValue ) );
            //Append an empty row at the top of the table.            
            drNewRow = dtTable.NewRow();
            drNewRow["KBCG_CATEGORY_ID"] = -1;
            drNewRow["KBCG_CATEGORY_NAME"] = "";
            dtTable.Rows.InsertAt(drNewRow, 0);
            
            //Assign the datatable to control cboSubCategory.
            cboSubCategory.DataSource = dtTable;

            //Set column names and display member.
            cboSubCategory.ValueMember = "KBCG_CATEGORY_ID";
            cboSubCategory.DisplayMember = "KBCG_CATEGORY_NAME";
        }

		private void PopulateProductCombo()
		{
			DataTable dtTable = null;
			DataRow drNewRow = null;

			KnowledgeBase kbKnowledgeBase = new KnowledgeBase();

			// Same pattern as the category list, keyed on the product ID and name columns.
			dtTable = kbKnowledgeBase.GetAllProducts(true);
			//Append an empty row at the top of the table.            
			drNewRow = dtTable.NewRow();
			drNewRow["PM_PRODUCT_ID"] = -1;
			drNewRow["PM_PRODUCT_NAME"] = "";
			dtTable.Rows.InsertAt(drNewRow, 0);
            
			//Assign the datatable to control cboProduct.
			cboProduct.DataSource = dtTable;

			//Set column names and display member.
			cboProduct.ValueMember = "PM_PRODUCT_ID";
			cboProduct.DisplayMember = "PM_PRODUCT_NAME";
		}
		
		/// <summary>
		/// Stores the filter values and closes the form.
		/// </summary>
		public override void SaveForm()
		{		
			// DialogResult is set to OK first so the caller can tell an accepted dialog from a
			// cancelled one. Convert.ToInt64 gives 0 for a combo with no selection and -1 for the
			// blank row; both reload as no selection.
			this.DialogResult = DialogResult.OK;
			strArticleID = txtArticleID.Text;
			strTitle = txtTitle.Text;
			lngProductID = Convert.ToInt64(cboProduct.SelectedValue);
			lngCategoryID = Convert.ToInt64(cboCategory.SelectedValue);
			lngSubCategoryID = Convert.ToInt64(cboSubCategory.SelectedValue);
			this.CancelForm();			
		}
       
		/// <summary>
		/// Loads the filter details.
		/// </summary>
		private void LoadFilterDetails()
		{						
			// Category is selected before sub category because selecting it fires the change
			// handler, which rebinds the sub category list and would undo an earlier sub category
			// choice. Example: CategoryID 3 and SubCategoryID 7 select category 3, load its sub
			// categories, then select 7 among them.
			txtArticleID.Text = strArticleID;
			txtTitle.Text = strTitle;

			// Only positive IDs are looked up; 0 and -1 set SelectedIndex to -1, which leaves the
			// combo empty rather than on the blank row.
			if (lngProductID > 0)
				cboProduct.SelectedValue = lngProductID;
			else
				cboProduct.SelectedIndex = -1;

			if (lngCategoryID > 0)
				cboCategory.SelectedValue = lngCategoryID;
			else
				cboCategory.SelectedIndex = -1;

			if (lngSubCategoryID > 0)
				cboSubCategory.SelectedValue = lngSubCategoryID;
			else
				cboSubCategory.SelectedIndex = -1;
		}
		
		//public properties.
		public string ArticleID
		{
			// Set before the form loads to prefill the article ID box; read after Accept to get
			// the entered text.
			get
			{
				return strArticleID;
			}
			set
			{
				this.strArticleID = value;
			}			
		}

		public long ProductID
		{
			// Product ID read from cboProduct on Accept: the selected PM_PRODUCT_ID, -1 for the
			// blank row, or 0 when nothing is selected.
			get
			{
				return this.lngProductID;
			}
			set
			{
				this.lngProductID = value;
			}			
		}

		public long CategoryID
		{
			get
			{
				return this.lngCategoryID;
			}
			set
			{
				this.lngCategoryID = value;
			}			
		}

		public long SubCategoryID
		{
			// Holds a KBCG_CATEGORY_ID from the sub category list, which is filtered by the
			// category selected when the list was last rebuilt.
			get
			{
				return this.lngSubCategoryID;
			}
			set
			{
				this.lngSubCategoryID = value;
			}			
		}

		public string Title
		{
			// Title text as entered, up to the 255 characters txtTitle allows.
			get
			{
				return this.strTitle;
			}
			set
			{
				this.strTitle = value;
			}			
		}
	}
}
