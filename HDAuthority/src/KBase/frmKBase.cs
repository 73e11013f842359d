using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.KnowledgeBase;
using Garrario.HelpDesk.UIControls;
namespace Garrario.HelpDesk.KBase
{
    /// <summary>
    /// Form representing the Knowledge Base
    /// </summary>
    public class frmKBase : MdiDialogBoxChildTemplate
    {
        private const string C_FIELD_ID_COLUMN = "KBA_RECORD_ID";
        private const string C_FIELD_ARTICLE_ID_COLUMN = "KBA_ARTICLE_ID";
        private const string C_FIELD_CREATE_DATETIME_COLUMN = "KBA_CREATE_DATETIME";
        private const string C_FIELD_ARTICLE_TITLE_COLUMN = "KBA_TITLE";

        private const string C_FIELD_ARTICLE_ID = "ARTICLE_ID";
        private const string C_FIELD_PRODUCT_ID = "PRODUCT_ID";
        private const string C_FIELD_CATEGORY_ID = "CATEGORY_ID";
        private const string C_FIELD_SUB_CATEGORY_ID = "SUB_CATEGORY_ID";
        private const string C_FIELD_TITLE = "TITLE";

        private int intActiveRow = 0;

        string[,] arrTableInfo = new string[4, 3];

        int intTotalFields = 0;

        DataTable tblKnowledgeBase = null;

        DateParser objDateParser = new DateParser();

        frmKBasePopup objKBasePopup = null;
        frmKBCategory objKBCategory = null;
        frmFilter objfrmFilter = null;
        System.Collections.Hashtable htSearchCriteria = null;

        Infragistics.Win.UIElement UIElement;

        private Garrario.HelpDesk.UIControls.KSPanel panGrid;
        private Garrario.HelpDesk.UIControls.KSButton btnClose;
        private Garrario.HelpDesk.UIControls.KSButton btnDelete;
        private Garrario.HelpDesk.UIControls.KSButton btnModify;
        private Garrario.HelpDesk.UIControls.KSButton btnAdd;
        private Garrario.HelpDesk.UIControls.KSButton btnFilter;
        private Garrario.HelpDesk.UIControls.KSButton btnClearFilter;
        private Garrario.HelpDesk.UIControls.KSButton btnCategories;
        private Garrario.HelpDesk.UIControls.KSDataGrid grdKnowledgeBase;

        #region " Constructor & Initialize "
        /// <summary> Public constructor for form frmKBase </summary>

        public frmKBase()
        {
            //
            //Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region "--------------------------------------------- Dispose ------------------------------------------"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support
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
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmKBase));
            this.panGrid = new Garrario.HelpDesk.UIControls.KSPanel();
            this.grdKnowledgeBase = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnModify = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAdd = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnFilter = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnClearFilter = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCategories = new Garrario.HelpDesk.UIControls.KSButton();
            this.panGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKnowledgeBase)).BeginInit();
            this.SuspendLayout();
            //
            // panGrid
            //
            this.panGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.panGrid.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
            this.panGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panGrid.Controls.Add(this.grdKnowledgeBase);
            this.panGrid.Location = new System.Drawing.Point(8, 16);
            this.panGrid.Name = "panGrid";
            this.panGrid.Size = new System.Drawing.Size(583, 297);
            this.panGrid.TabIndex = 0;
            //
            // grdKnowledgeBase
            //
            this.grdKnowledgeBase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.grdKnowledgeBase.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdKnowledgeBase.Location = new System.Drawing.Point(5, 6);
            this.grdKnowledgeBase.Name = "grdKnowledgeBase";
            this.grdKnowledgeBase.Size = new System.Drawing.Size(569, 279);
            this.grdKnowledgeBase.TabIndex = 0;
            this.grdKnowledgeBase.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdKnowledgeBase_InitializeLayout);
            //
            // btnClose
            //
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance = appearance1;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.HotTrackAppearance = appearance2;
            this.btnClose.HotTracking = true;
            this.btnClose.Location = new System.Drawing.Point(519, 325);
            this.btnClose.Name = "btnClose";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.PressedAppearance = appearance3;
            this.btnClose.ShowOutline = false;
            this.btnClose.Size = new System.Drawing.Size(75, 20);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            //
            // btnDelete
            //
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Appearance = appearance4;
            this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDelete.HotTrackAppearance = appearance5;
            this.btnDelete.HotTracking = true;
            this.btnDelete.Location = new System.Drawing.Point(440, 325);
            this.btnDelete.Name = "btnDelete";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDelete.PressedAppearance = appearance6;
            this.btnDelete.ShowOutline = false;
            this.btnDelete.Size = new System.Drawing.Size(75, 20);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete";
            //
            // btnModify
            //
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnModify.Appearance = appearance7;
            this.btnModify.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnModify.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModify.HotTrackAppearance = appearance8;
            this.btnModify.HotTracking = true;
            this.btnModify.Location = new System.Drawing.Point(360, 325);
            this.btnModify.Name = "btnModify";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModify.PressedAppearance = appearance9;
            this.btnModify.ShowOutline = false;
            this.btnModify.Size = new System.Drawing.Size(75, 20);
            this.btnModify.TabIndex = 4;
            this.btnModify.Text = "Modify";
            //
            // btnAdd
            //
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Appearance = appearance10;
            this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAdd.HotTrackAppearance = appearance11;
            this.btnAdd.HotTracking = true;
            this.btnAdd.Location = new System.Drawing.Point(280, 325);
            this.btnAdd.Name = "btnAdd";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAdd.PressedAppearance = appearance12;
            this.btnAdd.ShowOutline = false;
            this.btnAdd.Size = new System.Drawing.Size(75, 20);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            //
            // btnFilter
            //
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.btnFilter.Appearance = appearance13;
            this.btnFilter.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnFilter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnFilter.HotTrackAppearance = appearance14;
            this.btnFilter.HotTracking = true;
            this.btnFilter.Location = new System.Drawing.Point(8, 325);
            this.btnFilter.Name = "btnFilter";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnFilter.PressedAppearance = appearance15;
            this.btnFilter.ShowOutline = false;
            this.btnFilter.Size = new System.Drawing.Size(75, 20);
            this.btnFilter.TabIndex = 1;
            this.btnFilter.Text = "Filter";
            //
            // btnClearFilter
            //
            this.btnClearFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance16.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.btnClearFilter.Appearance = appearance16;
            this.btnClearFilter.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnClearFilter.Enabled = false;
            this.btnClearFilter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClearFilter.HotTrackAppearance = appearance17;
            this.btnClearFilter.HotTracking = true;
            this.btnClearFilter.Location = new System.Drawing.Point(88, 325);
            this.btnClearFilter.Name = "btnClearFilter";
            appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClearFilter.PressedAppearance = appearance18;
            this.btnClearFilter.ShowOutline = false;
            this.btnClearFilter.Size = new System.Drawing.Size(75, 20);
            this.btnClearFilter.TabIndex = 2;
            this.btnClearFilter.Text = "Clear Filter";
            //
            // btnCategories
            //
            this.btnCategories.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance19.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.btnCategories.Appearance = appearance19;
            this.btnCategories.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnCategories.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCategories.HotTrackAppearance = appearance20;
            this.btnCategories.HotTracking = true;
            this.btnCategories.Location = new System.Drawing.Point(168, 325);
            this.btnCategories.Name = "btnCategories";
            appearance21.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCategories.PressedAppearance = appearance21;
            this.btnCategories.ShowOutline = false;
            this.btnCategories.Size = new System.Drawing.Size(75, 20);
            this.btnCategories.TabIndex = 7;
            this.btnCategories.Text = "Categories";
            //
            // frmKBase
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(243)), ((System.Byte)(245)), ((System.Byte)(247)));
            this.ClientSize = new System.Drawing.Size(601, 362);
            this.Controls.Add(this.btnCategories);
            this.Controls.Add(this.btnClearFilter);
            this.Controls.Add(this.btnFilter);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panGrid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(609, 396);
            this.Name = "frmKBase";
            this.Text = "Knowledge Base";
            this.Load += new System.EventHandler(this.frmKBase_Load);
            this.panGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdKnowledgeBase)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion


		#region " Methods/Events for the Form "
		/// <summary>
		/// 1.initializes values
		/// 2.calls buildlist for binding the data to grid
		/// 3.loads text from the resource file
		/// 4.calls the method form resource
		/// 5.adds event handlers tofunctions of the form
		/// </summary>
		private void InitializeValues()
		{
			//Width 0 for key fields
			arrTableInfo[0, 0] = "KBA_RECORD_ID";
			// Width 0 keeps the record id in the table for deletes while hiding it in the grid.
			// The row order here is the column order that FormatDataGrid and the reader loop both
			// use.
			arrTableInfo[0, 1] = "0";
			arrTableInfo[0, 2] = "System.Int64";

			arrTableInfo[1, 0] = "KBA_CREATE_DATETIME";
			arrTableInfo[1, 1] = "150";
			arrTableInfo[1, 2] = "System.DateTime";

			arrTableInfo[2, 0] = "KBA_ARTICLE_ID";
			arrTableInfo[2, 1] = "150";
			arrTableInfo[2, 2] = "System.String";

			arrTableInfo[3, 0] = "KBA_TITLE";
			arrTableInfo[3, 1] = "250";
			arrTableInfo[3, 2] = "System.String";

			// This count drives every loop over arrTableInfo, so it must be set before BuildList
			// runs.
			intTotalFields = arrTableInfo.GetUpperBound(0) + 1;
		}
		/// <summary>
		/// 1.add filds to _tblKnowledgeBase(the datatable)  based on the columns in the arrtableinfo
		/// 2.call GetAllKnowledgeBase which binds the data to _tblKnowledgeBase.
		/// 3.format the grid
		/// </summary>
		private void BuildList()
		{
			tblKnowledgeBase = new DataTable();
			for (int i = 0; i < intTotalFields; i++)
			{
				// The type names in arrTableInfo must resolve through Type.GetType. If a name does
				// not resolve, the column is added with a null type.
				tblKnowledgeBase.Columns.Add(arrTableInfo[i, 0], System.Type.GetType(arrTableInfo[i, 2]));
			}

			GetAllKnowledgeBase(null);
			grdKnowledgeBase.FormatDataGrid(arrTableInfo, gstrFormName);
		}
		/// <summary>
		/// Opens the resource file and sets texts to controls
		/// </summary>	
		private void LoadTextFromResourceFiles()
		{
			this.Text = GetStaticLabelText("FORM_CAPTION");
			btnAdd.Text = GetDBLabelText("BTN_ADD");
			btnModify.Text = GetDBLabelText("BTN_EDIT");
			btnDelete.Text = GetDBLabelText("BTN_DELETE");
			btnClose.Text = GetDBLabelText("BTN_CLOSE");
			btnFilter.Text = GetDBLabelText("BTN_FILTER");
			btnClearFilter.Text = GetDBLabelText("BTN_CLEAR_FILTER");
            btnCategories.Text = "Categories";
		}
		/// <summary>
		/// Adds event handlers to the controls on the form.
		/// </summary>	
		private void FormEvents()
		{
			//Event for adding a Knowledge Base article
			btnAdd.Click += new System.EventHandler(this.btnAdd_Click);

			//Event for editing an existing Knowledge Base Item
			btnModify.Click += new System.EventHandler(this.btnModify_Click);

			//Event for deleting an existing Knowledge Base Item
			btnDelete.Click += new System.EventHandler(this.btnDelete_Click);

			btnClose.Click += new System.EventHandler(this.btnClose_Click);

			btnFilter.Click += new System.EventHandler(this.btnFilter_Click);

			btnClearFilter.Click += new System.EventHandler(this.btnClearFilter_Click);

			//Event to ensure maximum size does not change.
			this.MaximumSizeChanged +=
				new System.EventHandler(this.frmAssetCustomer_MaximumSizeChanged);

			//Event handler for mouse up on grdKnowledgeBase
			this.grdKnowledgeBase.MouseUp +=
				new System.Windows.Forms.MouseEventHandler(this.grdKnowledgeBase_MouseUp);

			//Event handler for detecting change in sorting(column click)
			this.grdKnowledgeBase.AfterSortChange +=
				new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grdKnowledgeBase_AfterSortChange);

			//Event handler for handling double click on grdKnowledgeBase
			this.grdKnowledgeBase.DoubleClick +=
				new System.EventHandler(this.grdKnowledgeBase_DoubleClick);

			//Event handler for detecting keystroke on the form
			this.KeyDown +=
				new System.Windows.Forms.KeyEventHandler(this.frmKBase_KeyDown);

			this.grdKnowledgeBase.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdKnowledgeBase_BeforeRowsDeleted);

			//Event for opening the Knowledge Base categories
			btnCategories.Click += new System.EventHandler(this.btnCategories_Click);

			//When a button is disabled, do not give it focus
			btnAdd.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
			btnModify.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
			btnDelete.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
		}

		/// <summary>
		/// This method deleted the Knowledge base
		/// </summary>
		/// <param name="strSelectedArticleID">Article ID selected </param>
		/// <param name="lngRecordID">Record ID selected</param>
		private void DeleteKnowledgeBase(string strSelectedArticleID, long lngRecordID)
		{
			// The confirmation text uses the active row's article id, which is the same row that
			// btnDelete_Click read.
			if (DialogResult.OK == this.KSMessageBox("MSG_ARTICLE_DELETE_CONFIRMATION", Text, " '" + grdKnowledgeBase.Rows[grdKnowledgeBase.ActiveRow.Index].Cells[C_FIELD_ARTICLE_ID_COLUMN].Value.ToString() + "' ?", MessageBoxButtons.OKCancel, false))
			{
				KnowledgeBase objKnowledgeBase = new KnowledgeBase();
				objKnowledgeBase.DeleteArticle(strSelectedArticleID, lngRecordID);
				// The list reloads without filter criteria, so after a delete the active filter is
				// no longer applied to the grid.
				GetAllKnowledgeBase(null);
			}
		}
		/// <summary>
		/// Logs the error and displays the error message in message box
		/// </summary>
		/// <param name="ex">Exception caught</param>
		/// <param name="strMethodName">Method name in which the exception was caught.</param>
		private void LogError(Exception ex, string strMethodName)
		{
			string strErrorMsg;
			if (ex.InnerException == null)
			{
				strErrorMsg = ex.Message;
			}
			else
			{
				strErrorMsg = ex.InnerException.Message;
			}
			Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(strErrorMsg, "Asset Customer", strMethodName);
        }
        #region SearchKnowledge Base

        private void SearchKnowledgeBase()
        {
            // A new table is built on every call. When no filter form has been opened it stays
            // empty, and the empty table is still passed as the criteria.
            htSearchCriteria = new System.Collections.Hashtable();

            if (objfrmFilter != null)
            {
                htSearchCriteria.Add(C_FIELD_ARTICLE_ID, objfrmFilter.ArticleID);
                htSearchCriteria.Add(C_FIELD_PRODUCT_ID, objfrmFilter.ProductID);
                htSearchCriteria.Add(C_FIELD_CATEGORY_ID, objfrmFilter.CategoryID);
                htSearchCriteria.Add(C_FIELD_SUB_CATEGORY_ID, objfrmFilter.SubCategoryID);
                htSearchCriteria.Add(C_FIELD_TITLE, objfrmFilter.Title);
            }

            GetAllKnowledgeBase(htSearchCriteria);

        }

	/// <summary>
	/// This method gets all the knowledge base and loads the data to the grid
	/// </summary>
	/// <param name="htSearchCriteria">	htSearchCriteria  : This is a hashtable we can use the same hash table SearchConstraints</param>
		private void GetAllKnowledgeBase(Hashtable htSearchCriteria)
		{
			string strTitle = "";
			int intStartIndex, intEndIndex = 0;

			DataTable tblLocalKBase = new DataTable();
			for (int i = 0; i < intTotalFields; i++)
			{
				tblLocalKBase.Columns.Add(arrTableInfo[i, 0]);
				// Unlike BuildList, this passes throwOnError true, so a bad type name in
				// arrTableInfo throws here instead of leaving the column untyped.
				tblLocalKBase.Columns[arrTableInfo[i, 0]].DataType = System.Type.GetType(arrTableInfo[i, 2], true);
			}
			DataRow drnewrow;

			KnowledgeBase objKnowledgeBase = new KnowledgeBase();
			IDataReader idrKnowledgeBase = objKnowledgeBase.GetAllKnowledgeBase(htSearchCriteria);
			while (idrKnowledgeBase.Read())
			{
				drnewrow = tblLocalKBase.NewRow();

				string strColName;
				// generic loop populating grid.
				// Date columns are stored as numbers and have to be converted to DateTime.
				for (int i = 0; i < intTotalFields; i++)
				{
					strColName = arrTableInfo[i, 0];

					if (typeof(System.DateTime) != tblLocalKBase.Columns[strColName].DataType)
					{
						// ChangeType converts each reader value to the column type. A DBNull value
						// in a non-date column makes ChangeType throw, and the error goes to the
						// caller's handler.
						drnewrow[strColName] = System.Convert.ChangeType(idrKnowledgeBase[strColName], tblLocalKBase.Columns[strColName].DataType);
					}
					else
					{
						// if there is anything in record, parse it else leave null.
						if (System.DBNull.Value != idrKnowledgeBase[strColName] &&
                            System.Convert.ToInt64(idrKnowledgeBase[strColName]) != System.Convert.ToInt64(0))
						{
							drnewrow[strColName] =
							System.DateTime.Parse(
								objDateParser.GetDateFromNumber(System.Convert.ToInt64((idrKnowledgeBase[strColName])))
								);
						}
					}
				}
				//strip off any tags on the title
				strTitle = idrKnowledgeBase[C_FIELD_ARTICLE_TITLE_COLUMN].ToString();
				// Tags are removed one at a time, from the first "<" to the next ">" after it. For
				// example "a<b>c</b>" becomes "ac". A "<" with no later ">" ends the loop, so the
				// rest of the title stays as it is.
				intStartIndex = strTitle.IndexOf("<");
				intEndIndex = intStartIndex == -1 ? -1 : strTitle.IndexOf(">", intStartIndex);
				while (intStartIndex != -1 && intEndIndex != -1)
				{
					strTitle = strTitle.Remove(intStartIndex, (intEndIndex - intStartIndex) + 1);
					intStartIndex = strTitle.IndexOf("<");
					intEndIndex = intStartIndex == -1 ? -1 : strTitle.IndexOf(">", intStartIndex);
				}
				// This overwrites the title copied by the column loop above, so the grid shows the
				// stripped text.
				drnewrow[C_FIELD_ARTICLE_TITLE_COLUMN] = strTitle;
				tblLocalKBase.Rows.Add(drnewrow);
			}
			// The reader is only closed when every row reads without error. An exception inside
			// the loop leaves it open.
			idrKnowledgeBase.Close();
            LoadKnowledgeBase(tblLocalKBase);
		}

		/// <summary>
		/// This function is used to bind the data to the grddatasource
		/// </summary>
		private void LoadKnowledgeBase(DataTable dtKnowledgeBase)
		{
			grdKnowledgeBase.DataSource = dtKnowledgeBase;
			grdKnowledgeBase.DataBind();
			SetGridActiveRow();

			// A reload can re-enable Modify and Delete even when the user lacks the privilege.
			// Button_EnabledChanged then turns them off again.
			btnModify.Enabled = grdKnowledgeBase.Selected.Rows.Count > 0;
			btnDelete.Enabled = grdKnowledgeBase.Selected.Rows.Count > 0;
		}

		#endregion


		/// <summary>
		/// this method gets the current active row
		/// </summary>
		private void GetGridActiveRow()
		{
			if (grdKnowledgeBase.Rows.Count > 0)
			{
				// This assumes an active row exists whenever rows do. A null ActiveRow here
				// throws.
				intActiveRow = this.grdKnowledgeBase.ActiveRow.Index;
			}


		}

		/// <summary>
		/// This method is used to set the active row
		/// </summary>
		private void SetGridActiveRow()
		{
			if (this.grdKnowledgeBase.Rows.Count > 0)
			{
				//if the active row exists in the grid then set it 
				if (this.grdKnowledgeBase.Rows.Count > intActiveRow)
				{
					//sets the active row in the gris
					this.grdKnowledgeBase.Rows[intActiveRow].Selected = true;
				}
					//if the active row doesnot exists in the grid then set it 
				else
				{
					//sets the active row in the gris
					this.grdKnowledgeBase.Rows[0].Selected = true;
				}
				// SetGridActiveRow selected exactly one row just before this, so Selected.Rows[0]
				// is that row. If intActiveRow is past the end, for example after a delete, row 0
				// is used instead.
				grdKnowledgeBase.ActiveRow = this.grdKnowledgeBase.Selected.Rows[0];
			}
		}
		/// <summary>
		/// Event handler for maximum size changed event of the form,this is used to ensure that the form
		/// maintains its size.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmAssetCustomer_MaximumSizeChanged(object sender, System.EventArgs e)
		{
			// Resetting to 0,0 removes any maximum size limit whenever something sets one.
			this.MaximumSize = new Size(0, 0);
		}

		///<summary>
		///This close event will close all instances of this form.
		/// </summary>
		///<remarks> </remarks>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				CancelForm();
			}
			catch (Exception ex)
			{
				LogError(ex, "btnCloseForm_Click");
			}
		}
		/// <summary>
		/// Event handler for the form load event.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmKBase_Load(object sender, System.EventArgs e)
		{
			try
			{ LoadTextFromResourceFiles();
				InitializeValues();
				// InitializeValues must run before BuildList, because BuildList needs
				// intTotalFields and arrTableInfo. Security checks run after the grid is loaded,
				// so they override the Enabled states that LoadKnowledgeBase set.
				BuildList();
				// Handlers are attached after the first load, so the first bind does not raise
				// MouseUp, sort or EnabledChanged handling.
				FormEvents();
				PerformSecurityPrivChecks();
			}
			catch (Exception ex)
			{
				LogError(ex, "frmKBase_Load");
			}
		}


		#region " Grid Events "
		/// <summary>
		/// 1.enables /disables the buttons based on the grid
		/// 2.gets the UI element under the mouse pointer.
		/// &lt;pre&gt;contents of text cell have to be extracted for future use (doubleclick)there is no other way of logically referring to cell in the grid using mouse
		///so we extract the UIelement to access the cell under the mouse which is present only in the</cellpresenterelement/>
		///the uElement will be reintialized when the cell is doubleclicked or the user clicks on some other cell</changing uelement>&lt;/p&gt;&lt;r&gt;
		///comparison wont work if it is a private dataype.hence UIElement is used with getContext()&lt;/r&gt;
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdKnowledgeBase_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{

				btnModify.Enabled = grdKnowledgeBase.Selected.Rows.Count > 0;
				btnDelete.Enabled = grdKnowledgeBase.Selected.Rows.Count > 0;


				// The element under the mouse is kept for the next DoubleClick, which has no
				// position of its own.
				UIElement = grdKnowledgeBase.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
			}

			catch (Exception ex)
			{
				LogError(ex, "grdKnowledgeBase_MouseUp");
			}
		}
		/// <summary>
		/// 1.deselect the highlighted row.
		/// 2.set the activerow at the first row
		/// 3.and select the  highlighted row.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdKnowledgeBase_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
		{
			try
			{
				if (grdKnowledgeBase.Rows.Count > 0)
				{
					//code added to select properly post sorting
					grdKnowledgeBase.ActiveRow.Selected = false;//deselect
					// After a sort the selection moves to the first row in display order. This
					// assumes ActiveRow is not null.
					grdKnowledgeBase.ActiveRow = grdKnowledgeBase.Rows[0];//set the active row
					grdKnowledgeBase.ActiveRow.Selected = true;//reselect;

				}
			}
			catch (Exception ex)
			{

				LogError(ex, "grdKnowledgeBase_AfterSortChange");

			}
		}

		/// <summary>
		/// Sets the column captions of the grid from the label texts.
		/// </summary>
		private void grdKnowledgeBase_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			for (int i = 0; i < intTotalFields; i++)
			{
				// Each column caption is looked up by its database column name.
				grdKnowledgeBase.DisplayLayout.Bands[0].Columns[arrTableInfo[i, 0]].Header.Caption = GetDBLabelText(arrTableInfo[i, 0]);
			}
		}
		#endregion

		#region " Button Events/Methods "
		/// <summary>
		/// 1.Add button on the KnowledgeBase form is pressed
		/// 2.creates a new frmKBasepopup
		/// 3.shows the frmpopup
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			GetGridActiveRow();
			if (objKBasePopup == null)
			{
				AddKnowledgeBase();
			}
			else
			{
				//focus switching problem
				if (objKBasePopup.IsDisposed != true)
				{
					objKBasePopup.Select();
				}
				// Close disposes the popup, and frmKBasePopup_Disposed then sets objKBasePopup to
				// null, so the check below normally opens a fresh popup.
				objKBasePopup.Close();
				if (objKBasePopup == null || objKBasePopup.IsDisposed == true)
				{
					AddKnowledgeBase();
				}
			}
		}
		/// <summary>
		/// 1.creates a new frmKBCategories
		/// 2.shows the frmKBcategories
		/// </summary>
		private void btnCategories_Click(object sender, System.EventArgs e)
		{
			objKBCategory = new frmKBCategory();
			objKBCategory.MdiParent = this.MdiParent;
			// Show is synchronous, so the wait cursor only covers the time the new form takes to
			// load.
			this.Cursor = Cursors.WaitCursor;
			objKBCategory.Show();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// AddTheKnowledgeBase method
		/// </summary>
		private void AddKnowledgeBase()
		{
			objKBasePopup = new frmKBasePopup();
			objKBasePopup.MdiParent = this.MdiParent;
			this.Cursor = Cursors.WaitCursor;
			objKBasePopup.Show();
			this.Cursor = Cursors.Default;

			//Add event handler that detects when the knowledge base form has closed
			objKBasePopup.Disposed += new System.EventHandler(this.frmKBasePopup_Disposed);
		}

		/// <summary>
		/// 1.Edit button on the KnowledgeBase form is pressed
		/// 2.creates a new frmKBasepopup
		/// 3.shows the frmpopup
		/// </summary>
		private void btnModify_Click(object sender, System.EventArgs e)
		{
			//Must have at least one row selected
			if (grdKnowledgeBase.Selected.Rows.Count > 0)
			{
				GetGridActiveRow();

				frmKBasePopup objCurrKBasePopup = new frmKBasePopup();
				objCurrKBasePopup.ArticleID = grdKnowledgeBase.Rows[grdKnowledgeBase.ActiveRow.Index].Cells[C_FIELD_ARTICLE_ID_COLUMN].Value.ToString();
				objCurrKBasePopup.MdiParent = this.MdiParent;
				this.Cursor = Cursors.WaitCursor;
				objCurrKBasePopup.Show();
				this.Cursor = Cursors.Default;

				//Add event handler that detects when the knowledge base form has closed
				objCurrKBasePopup.Disposed += new System.EventHandler(this.frmKBasePopup_Disposed);
			}
		}

		/// <summary>
		/// 1.try catch
		/// 2.checks whether the article is already opened
		/// 3.calls DeleteKnowledgeBase
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			string strSelectedArticleID = "";
			//Must have at least one row selected
			try
			{
				if (grdKnowledgeBase.Selected.Rows.Count > 0)
				{
					strSelectedArticleID = grdKnowledgeBase.Rows[grdKnowledgeBase.ActiveRow.Index].Cells[C_FIELD_ARTICLE_ID_COLUMN].Value.ToString();
					// Only the last popup opened through Add is tracked here. Edit popups are not
					// tracked, so this check does not block deleting an article that is open for
					// editing.
					if (objKBasePopup != null)
					{
						if (objKBasePopup.ArticleID == strSelectedArticleID)
						{
							KSMessageBox("MSG_ARTICLE_ALREADY_OPENED", this.Text, MessageBoxButtons.OK);
							return;
						}
					}

					// The row index is stored before deleting, so the reload can reselect the same
					// position, or row 0 if that position no longer exists.
					GetGridActiveRow();

					DeleteKnowledgeBase(strSelectedArticleID,
                        Convert.ToInt64(grdKnowledgeBase.Rows[grdKnowledgeBase.ActiveRow.Index].Cells[C_FIELD_ID_COLUMN].Value));
				}
			}
			catch (Exception ex)
			{
				LogError(ex, "btnDelete_Click");
			}
		}

		/// <summary>
		/// Event handler which handles the closing of the KnowledgeBase child form.
		/// objKBasePopup closed event handling routine
		/// </summary>
		private void frmKBasePopup_Disposed(object sender, EventArgs e)
		{
			// A popup can be disposed after this form has been disposed. Reloading at that point
			// would touch disposed controls.
			if (!this.IsDisposed)
			{
				// The search reloads using the current filter form values, and then the saved
				// row position is restored.
				this.SearchKnowledgeBase();
				if (sender == this.objKBasePopup)
				{
					this.objKBasePopup = null;
				}
				SetGridActiveRow();
			}
		}

		private void btnFilter_Click(object sender, System.EventArgs e)
		{

			objfrmFilter = new frmFilter();
			if (htSearchCriteria != null)
				if (htSearchCriteria.Count > 0)
				{
					// Reopening the filter form fills it with the last criteria. Each key must be
					// present, because ToString on a missing key throws.
					objfrmFilter.ArticleID = htSearchCriteria[C_FIELD_ARTICLE_ID].ToString();
					objfrmFilter.ProductID = System.Convert.ToInt64(htSearchCriteria[C_FIELD_PRODUCT_ID]);
					objfrmFilter.CategoryID = System.Convert.ToInt64(htSearchCriteria[C_FIELD_CATEGORY_ID]);
					objfrmFilter.SubCategoryID = System.Convert.ToInt64(htSearchCriteria[C_FIELD_SUB_CATEGORY_ID]);
					objfrmFilter.Title = htSearchCriteria[C_FIELD_TITLE].ToString();
				}

			// The filter form is disposed here, but objfrmFilter still holds it.
			// SearchKnowledgeBase later reads its properties after it has been disposed.
			using (objfrmFilter)
			{
				objfrmFilter.ShowDialog();
				if (objfrmFilter.DialogResult == DialogResult.OK)
				{

					SearchKnowledgeBase();
					btnClearFilter.Enabled = true;
				}
			}
			// A cancelled dialog still leaves Clear Filter enabled if earlier criteria exist.
			if (htSearchCriteria != null)
				btnClearFilter.Enabled = true;
			else
				btnClearFilter.Enabled = false;

		}

		private void btnClearFilter_Click(object sender, EventArgs e)
		{
			// Setting the criteria to null makes the next Filter dialog open empty.
			htSearchCriteria = null;
			objfrmFilter = null;
			GetAllKnowledgeBase(null);
			btnClearFilter.Enabled = false;
		}

		#endregion
		/// <summary>
		/// 1. try catch
		/// 2. checks for priv
		/// 3. calls btnmodify
		/// </summary>
		private void grdKnowledgeBase_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				//simplest way of finding out if a cell is clicked
				// casting argument from function/EventArgs to Knowledebase.cell didnt work

				if (UIElement != null)
				{
					// The type name is compared as a string. Only a click on a column context,
					// which is what the MouseUp captured, counts as a cell double-click.
					if (UIElement.GetContext().GetType().FullName == "Infragistics.Win.UltraWinGrid.UltraGridColumn")
					{
						// Check if the User has Access to "Edit" via the Knowledge Base UI
						if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("KnowledgeBase.Edit"))
							KSMessageBox("GLOBAL_NO_PRIV", Text, MessageBoxButtons.OK);
						else
							btnModify_Click(null, null);
					}
				}
				// The captured element is cleared, so a later double-click without a new MouseUp
				// does nothing.
				UIElement = null;
			}
			catch (Exception ex)
			{
				LogError(ex, "grdKnowledgeBase_DoubleClick");
			}
		}

		private void frmKBase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				//hooked to itall keyboard handling.
				switch (e.KeyData)
				{

					case Keys.Escape:
						btnClose_Click(null, null);
						break;
					case Keys.Delete:
						// Delete only acts when the grid has focus, so pressing Delete in other
						// controls does not remove articles.
						if (grdKnowledgeBase.Focused)
						{
							// Check if the User has Access to "Delete" via the Knowledge Base UI
							if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("KnowledgeBase.Delete"))
								KSMessageBox("GLOBAL_NO_PRIV", Text, MessageBoxButtons.OK);
							else
								btnDelete_Click(null, null);
						}
						break;
				}
			}
			catch (Exception ex)
			{
				LogError(ex, "frmKBase_KeyDown");
			}
		}

		private void grdKnowledgeBase_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			try
			{
				// Rows are never deleted directly in the grid. Deletes only go through
				// btnDelete_Click and the business layer.
				e.Cancel = true;
			}
			catch (Exception ex)
			{
				LogError(ex, "grdKnowledgeBase_BeforeRowsDeleted");
			}
		}

		/// <summary>
		/// This Method Performs the Security Check based on User privileges
		/// </summary>
		private void PerformSecurityPrivChecks()
		{
			// Check if the User has Access to "Add" via the Knowledge Base UI
			if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("KnowledgeBase.Add"))
				btnAdd.Enabled = false;

			// Check if the User has Access to "Edit" via the Knowledge Base UI
			if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("KnowledgeBase.Edit"))
				btnModify.Enabled = false;

			// Check if the User has Access to "Delete" via the Knowledge Base UI
			if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("KnowledgeBase.Delete"))
				btnDelete.Enabled = false;
		}
		/// <summary>
		/// This shud be in the buttons class but has been placed here for ease of modelling
		/// Buttons have to implement an enabled eventhandler invoked when there is a change to its enabled state ,
		/// enabled state has to be reflect in the focusable state in the parent
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Button_EnabledChanged(object sender, EventArgs e)
		{
			// Check if the User has Access to the button via the Knowledge Base UI
			bool blnHasAccess = Garrario.HelpDesk.Common.CommonUtils.CheckAddModDelSearchButtonPriv(sender, "KnowledgeBase");
			// Enabling a button the user has no right to is undone at once. Every Enabled
			// assignment on these buttons depends on this handler.
			if (blnHasAccess == false)
			{
				((KSButton)sender).Enabled = false;
			}
		}
    }
    #endregion

}
