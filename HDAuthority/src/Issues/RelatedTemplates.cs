/*
 * Shows the templates linked to one template through parent numbers as an expandable grid. It lets
 * the user add or insert new or existing templates, open one for editing, or cut a template's link
 * to its parent. Each activation calls BuildList, which loads a flat table and stores each row's
 * depth through CalculateLevel. CreateHierarchicalDataSet then splits the rows into per-level
 * tables joined by DataRelations, and the grid's row and layout handlers set captions and choose
 * the row to select. The rebuild and the selection code share dtOriginal, TemplateID,
 * ModifiedTemplateID, bHasDeleted and intSelectedTemplateLevel, and dtOriginal must exist before
 * FindRootParent runs. Button states follow the grid selection and are filtered through permission
 * checks that run on every Enabled change.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;

using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Common;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// MDI child form with a grid on the left and a docked button column on the right; the callers
	/// set TemplateID before the form is shown, because every rebuild starts from that id.
	/// </summary>
	public class RelatedTemplates : Garrario.HelpDesk.MdiFreeFloatChildTemplate
	{
		#region Local Variable Declaration

		//file scope variables
        private Garrario.HelpDesk.UIControls.KSPanel pnlRight;
        private Garrario.HelpDesk.UIControls.KSPanel pnlGrid;
		private System.ComponentModel.Container components = null;
        private KSDataGrid grdRelatedTemplates;

		/// <summary>
		/// Id of the template the window was opened for. It fixes which chain is shown, its row is
		/// selected on the first build, and Modify is disabled while it is selected.
		/// </summary>
		private int intTemplateID;
		/// <summary>
		/// Loop bound for the caption and hiding loops in the grid handlers; it must match the
		/// first dimension of arrTableInfo.
		/// </summary>
		private int intTotalFields;
		private int intRelatedTemplatesWindowID;
		/// <summary>
		/// Added to each generated window id in OpenTemplateWindow before it is handed to a child
		/// template window.
		/// </summary>
		private int intRelatedTemplatesListWindowID;
		/// <summary>
		/// Flat table of related templates from the last BuildList, keyed on its first column.
		/// FindRootParent searches it, so it is null until the first rebuild has run.
		/// </summary>
		private System.Data.DataTable dtOriginal;

		/// <summary>
		/// Zero means no template has been changed here. Otherwise it holds the id whose row should
		/// be selected and expanded after the next rebuild.
		/// </summary>
		private int intModifiedTemplate;
		/// <summary>
		/// Depth (0 = root table) at which CreateHierarchicalDataSet last met ModifiedTemplateID,
		/// or TemplateID when that is zero. SetModifyRow reads it to choose between selecting and
		/// expanding.
		/// </summary>
		private int intSelectedTemplateLevel;

		private KSButton btnAddExisting;
		private KSButton btnInsertExisting;
		private KSButton btnModify;
		private KSButton btnDelete;
		private KSButton btnClose;
		private KSButton btnInsertNew;
		private KSButton btnAddNew;

        /// <summary>
        /// Four rows of name, width and type. The same array drives FormatDataGrid, the band 0
        /// captions and the child band captions and hiding.
        /// </summary>
        private string[,] arrTableInfo = new string[4, 3];

		/// <summary>
		/// Business object used for three calls: reading the related-template table, reading
		/// template detail, and saving a changed parent link.
		/// </summary>
		private Garrario.HelpDeskBus.Issues.IssueTemplate objTemplate = new Garrario.HelpDeskBus.Issues.IssueTemplate();
        /// <summary>
        /// True only while the rebuild after a delete is running.
        /// </summary>
        private bool bHasDeleted = false;

		#endregion

		#region Properties

		public int TemplateID
		{
			set
			{
				intTemplateID = value;
			}
			get
			{
				return intTemplateID;
			}
		}
		public int RelatedTemplatesWindowID
		{
			set
			{
				intRelatedTemplatesWindowID = value;
			}
			get
			{
				return intRelatedTemplatesWindowID;
			}
		}

		public int RelatedTemplatesListWindowID
		{
			set
			{
				intRelatedTemplatesListWindowID = value;
			}
			get
			{
				return intRelatedTemplatesListWindowID;
			}
		}

		/// <summary>
		/// btnDelete_Click sets this to the unlinked template, and outside code may set it too.
		/// Once non-zero it stays set, so later activations keep targeting that template.
		/// </summary>
		public int ModifiedTemplateID
		{
			set
			{
				intModifiedTemplate = value;
			}
			get
			{
				return intModifiedTemplate;
			}
		}
		#endregion

		public RelatedTemplates()
		{	
			InitializeComponent();
			// Each row of arrTableInfo holds a column name, a width and a type name; a width of
			// "0" hides the column in the grid.
			arrTableInfo[0, 0] = "IT_TEMPLATE_ID";
			arrTableInfo[0, 1] = "100";
			arrTableInfo[0, 2] = "System.Int32";
			arrTableInfo[1, 0] = "IT_PARENT_TEMPLATE_NO";
			arrTableInfo[1, 1] = "0";
			arrTableInfo[1, 2] = "System.Int32";
			arrTableInfo[2, 0] = "IT_SUMMARY";
			arrTableInfo[2, 1] = "200";
			arrTableInfo[2, 2] = "System.String";
			arrTableInfo[3, 0] = "LEVEL";
			arrTableInfo[3, 1] = "0";
			arrTableInfo[3, 2] = "System.Int32";
			// GetUpperBound(0) is 3, so intTotalFields is 4, one for each column listed above.
			intTotalFields = arrTableInfo.GetUpperBound(0) + 1;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Designer - Generated Code/Form Event Methods
		/// <summary>
		/// Designer layout. btnClose has DialogResult.Cancel and is the form's CancelButton, so Esc
		/// also reaches CancelForm. The grid commits edits on row change or lost focus, and its
		/// mouse, selection, delete and initialize events are wired here.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RelatedTemplates));
            this.pnlRight = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnModify = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnInsertExisting = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAddExisting = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnInsertNew = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAddNew = new Garrario.HelpDesk.UIControls.KSButton();
            this.pnlGrid = new Garrario.HelpDesk.UIControls.KSPanel();
            this.grdRelatedTemplates = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.pnlRight.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRelatedTemplates)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btnClose);
            this.pnlRight.Controls.Add(this.btnDelete);
            this.pnlRight.Controls.Add(this.btnModify);
            this.pnlRight.Controls.Add(this.btnInsertExisting);
            this.pnlRight.Controls.Add(this.btnAddExisting);
            this.pnlRight.Controls.Add(this.btnInsertNew);
            this.pnlRight.Controls.Add(this.btnAddNew);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(320, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(120, 326);
            this.pnlRight.TabIndex = 2;
            // 
            // btnClose
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance = appearance3;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.HotTrackAppearance = appearance1;
            this.btnClose.HotTracking = true;
            this.btnClose.Location = new System.Drawing.Point(10, 232);
            this.btnClose.Name = "btnClose";
            appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.PressedAppearance = appearance2;
            this.btnClose.ShowOutline = false;
            this.btnClose.Size = new System.Drawing.Size(98, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Appearance = appearance8;
            this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDelete.HotTrackAppearance = appearance7;
            this.btnDelete.HotTracking = true;
            this.btnDelete.Location = new System.Drawing.Point(10, 200);
            this.btnDelete.Name = "btnDelete";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDelete.PressedAppearance = appearance9;
            this.btnDelete.ShowOutline = false;
            this.btnDelete.Size = new System.Drawing.Size(98, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnModify.Appearance = appearance4;
            this.btnModify.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModify.HotTrackAppearance = appearance5;
            this.btnModify.HotTracking = true;
            this.btnModify.Location = new System.Drawing.Point(10, 168);
            this.btnModify.Name = "btnModify";
            appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModify.PressedAppearance = appearance11;
            this.btnModify.ShowOutline = false;
            this.btnModify.Size = new System.Drawing.Size(98, 23);
            this.btnModify.TabIndex = 7;
            this.btnModify.Text = "Modify";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnInsertExisting
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnInsertExisting.Appearance = appearance10;
            this.btnInsertExisting.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnInsertExisting.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnInsertExisting.HotTrackAppearance = appearance12;
            this.btnInsertExisting.HotTracking = true;
            this.btnInsertExisting.Location = new System.Drawing.Point(10, 128);
            this.btnInsertExisting.Name = "btnInsertExisting";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnInsertExisting.PressedAppearance = appearance15;
            this.btnInsertExisting.ShowOutline = false;
            this.btnInsertExisting.Size = new System.Drawing.Size(98, 23);
            this.btnInsertExisting.TabIndex = 6;
            this.btnInsertExisting.Text = "Insert Existing";
            this.btnInsertExisting.Click += new System.EventHandler(this.btnInsertExisting_Click);
            // 
            // btnAddExisting
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.btnAddExisting.Appearance = appearance13;
            this.btnAddExisting.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnAddExisting.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddExisting.HotTrackAppearance = appearance14;
            this.btnAddExisting.HotTracking = true;
            this.btnAddExisting.Location = new System.Drawing.Point(10, 96);
            this.btnAddExisting.Name = "btnAddExisting";
            appearance17.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddExisting.PressedAppearance = appearance17;
            this.btnAddExisting.ShowOutline = false;
            this.btnAddExisting.Size = new System.Drawing.Size(98, 23);
            this.btnAddExisting.TabIndex = 5;
            this.btnAddExisting.Text = "Add Existing";
            this.btnAddExisting.Click += new System.EventHandler(this.btnAddExisting_Click);
            // 
            // btnInsertNew
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.btnInsertNew.Appearance = appearance16;
            this.btnInsertNew.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnInsertNew.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnInsertNew.HotTrackAppearance = appearance18;
            this.btnInsertNew.HotTracking = true;
            this.btnInsertNew.Location = new System.Drawing.Point(10, 56);
            this.btnInsertNew.Name = "btnInsertNew";
            appearance19.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnInsertNew.PressedAppearance = appearance19;
            this.btnInsertNew.ShowOutline = false;
            this.btnInsertNew.Size = new System.Drawing.Size(98, 23);
            this.btnInsertNew.TabIndex = 10;
            this.btnInsertNew.Text = "Insert New";
            this.btnInsertNew.Click += new System.EventHandler(this.btnInsertNew_Click);
            // 
            // btnAddNew
            // 
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance20.ForeColor = System.Drawing.Color.Black;
            this.btnAddNew.Appearance = appearance20;
            this.btnAddNew.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnAddNew.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddNew.HotTrackAppearance = appearance21;
            this.btnAddNew.HotTracking = true;
            this.btnAddNew.Location = new System.Drawing.Point(10, 24);
            this.btnAddNew.Name = "btnAddNew";
            appearance22.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddNew.PressedAppearance = appearance22;
            this.btnAddNew.ShowOutline = false;
            this.btnAddNew.Size = new System.Drawing.Size(98, 23);
            this.btnAddNew.TabIndex = 11;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGrid.Controls.Add(this.grdRelatedTemplates);
            this.pnlGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(320, 326);
            this.pnlGrid.TabIndex = 16;
            // 
            // grdRelatedTemplates
            // 
            this.grdRelatedTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdRelatedTemplates.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdRelatedTemplates.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdRelatedTemplates.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.grdRelatedTemplates.Location = new System.Drawing.Point(8, 8);
            this.grdRelatedTemplates.Name = "grdRelatedTemplates";
            this.grdRelatedTemplates.Size = new System.Drawing.Size(304, 312);
            this.grdRelatedTemplates.TabIndex = 1;
            this.grdRelatedTemplates.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            this.grdRelatedTemplates.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdRelatedTemplates_MouseDown);
            this.grdRelatedTemplates.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grdRelatedTemplates_AfterSelectChange);
            this.grdRelatedTemplates.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdRelatedTemplates_BeforeRowsDeleted);
            this.grdRelatedTemplates.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grdRelatedTemplates_InitializeRow);
            this.grdRelatedTemplates.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdRelatedTemplates_InitializeLayout);
            // 
            // RelatedTemplates
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 326);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlRight);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(448, 353);
            this.Name = "RelatedTemplates";
            this.Text = "";
            this.Load += new System.EventHandler(this.RelatedTemplates_Load);
            this.Closed += new System.EventHandler(this.RelatedTemplates_Closed);
            this.Activated += new System.EventHandler(this.RelatedTemplates_Activated);
            this.pnlRight.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRelatedTemplates)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Load runs once and only prepares texts and button rights; the grid is filled in
		/// RelatedTemplates_Activated.
		/// </summary>
		private void RelatedTemplates_Load(object sender, System.EventArgs e)
		{
            LoadTextFromResourceFiles();
            // Handlers are attached before the privilege checks, so disabling a button there
            // already runs Button_EnabledChanged.
            FormEvents();
            PerformSecurityPrivChecks();
		}
		/// <summary>
		/// btnClose gets no handler, so it is never re-checked against permissions.
		/// </summary>
		private void FormEvents()
		{
			btnAddExisting.EnabledChanged += new EventHandler(Button_EnabledChanged);
            btnAddNew.EnabledChanged += new EventHandler(Button_EnabledChanged);
			btnInsertExisting.EnabledChanged += new EventHandler(Button_EnabledChanged);
			btnInsertNew.EnabledChanged += new EventHandler(Button_EnabledChanged);
            btnModify.EnabledChanged += new EventHandler(Button_EnabledChanged);	
			btnDelete.EnabledChanged += new EventHandler(Button_EnabledChanged);	
		}
		/// <summary>
		/// The Add right covers all four add and insert buttons, while Edit and Remove each cover a
		/// single button.
		/// </summary>
		private void PerformSecurityPrivChecks()
		{
			//Check the Add/Edit privilege
			if(!CommonUtils.UserHasPermission("Issue.RelatedTemplates.Add"))
			{
				//User does not have necessary priv - disable the component
				btnAddNew.Enabled = false;	
				btnAddExisting.Enabled = false;		
				btnInsertNew.Enabled = false;	
				btnInsertExisting.Enabled = false;	
			}
			if(!CommonUtils.UserHasPermission("Issue.RelatedTemplates.Edit"))
			{
				//User does not have necessary priv - disable the component
				btnModify.Enabled = false;		
			}

			//Check the delete privilege
			if(!CommonUtils.UserHasPermission("Issue.RelatedTemplates.Remove"))
			{
				//User does not have necessary priv - disable the component
				btnDelete.Enabled = false;
			}
		}
		/// <summary>
		/// Re-checks permissions each time a button's Enabled state changes, so EnableButtons(true)
		/// cannot turn on a button the user has no right to use.
		/// </summary>
		private void Button_EnabledChanged( object sender, EventArgs e)
		{
			string senderName;

			senderName = ((KSButton)sender).Name;
			switch (senderName)
			{
				
				// The insert buttons are checked against the Add right; the other buttons use the
				// shared add/modify/delete/search check under the "Issue.RelatedTemplates" prefix.
				case "btnInsertNew":
				case "btnInsertExisting":
					// Setting Enabled to false inside this handler raises EnabledChanged once
					// more. That nested call sets false again, which changes nothing and raises no
					// event, so the recursion stops after one level.
					if (!CommonUtils.UserHasPermission("Issue.RelatedTemplates.Add"))
					{
						((KSButton)sender).Enabled = false;
						return;
					}
					break;
				default:
					bool enable;
					enable = CommonUtils.CheckAddModDelSearchButtonPriv(sender, "Issue.RelatedTemplates");
					if (!enable)
					{
						((KSButton)sender).Enabled = false;
					}
					break;
			}
		}
	
		/// <summary>
		/// Rebuilds the grid source from scratch each time, discarding any earlier dtOriginal and
		/// data set.
		/// </summary>
		private void BuildList()
		{
			try
			{
				dtOriginal = CreateOriginalDataTable();

				System.Data.DataSet HDS;
				// The depth column is added here so that CalculateLevel can write into it and the
				// per-level clones carry it.
				System.Data.DataColumn column = new System.Data.DataColumn("Level");
				column.DataType = System.Type.GetType("System.Int32");
				dtOriginal.Columns.Add(column);
				int iLevel;
				// CalculateLevel returns -1 on error, and neither branch below runs then, so the
				// grid keeps its previous data source.
				iLevel = CalculateLevel(dtOriginal);
				// With no parent links at all, only the template itself is shown as a single flat
				// row.
				if(iLevel > 0)
				{
					HDS = CreateHierarchicalDataSet(dtOriginal, iLevel);

					grdRelatedTemplates.DataSource = HDS;
				}
				else if(iLevel == 0)
				{
					// Clone copies only the columns and key, giving a one-row table in the same
					// shape as the full table.
					System.Data.DataTable dtSource = dtOriginal.Clone();
					System.Data.DataRow drRow = dtSource.NewRow();										
					System.Data.DataRow[] drSelectedRow = dtOriginal.Select("IT_TEMPLATE_ID = " + intTemplateID);
					if(drSelectedRow != null)
					{
						drRow.ItemArray = drSelectedRow[0].ItemArray;
						dtSource.Rows.Add(drRow);
					}
					grdRelatedTemplates.DataSource = dtSource;
				}
			}//try
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
			}//catch
		}
		/// <summary>
		/// Returns null if the schema call throws; BuildList then fails on its next step and logs
		/// that failure itself.
		/// </summary>
		private System.Data.DataTable CreateOriginalDataTable()
		{
			System.Data.DataTable dtSource;
			try
			{
				dtSource = new System.Data.DataTable("ParentChild");
				// The table comes from the business object; the named table created just above is
				// replaced by this result.
				dtSource = objTemplate.GetRelatedTemplateSchema();
				
				System.Data.DataColumn[] PrimaryKeyColumns = new System.Data.DataColumn[1];
				// The first column of the schema is used as the primary key, and Rows.Find in
				// CalculateLevel and FindRootParent depends on it.
				PrimaryKeyColumns[0] = dtSource.Columns[0];
				dtSource.PrimaryKey =  PrimaryKeyColumns;
				
				return dtSource;
			}//try
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
				return null;
			}//catch
		}

		/// <summary>
		/// Stores each row's depth in the "Level" column and returns the deepest level, or -1 on
		/// error. The table needs its primary key on the template id for Rows.Find to work.
		/// </summary>
		private int CalculateLevel(System.Data.DataTable v_DataTable)
		{
			try
			{
				int intMaxLevel = 0;
			
				// Each row walks its own chain, so the cost grows with the row count times the
				// chain depth.
				foreach (DataRow drTemplateInfo in v_DataTable.Rows)
				{	
					int intLevel = 0;
					object []arrVariable = new object[1];
					System.Data.DataRow drSearchParent;
					int intTemplateNo;

					// A null parent is turned into 0, the same value the walk treats as reaching
					// the top.
					if(drTemplateInfo["IT_PARENT_TEMPLATE_NO"] != System.DBNull.Value)
					{
						intTemplateNo = Convert.ToInt32(drTemplateInfo["IT_PARENT_TEMPLATE_NO"]);
					}
					else
					{
						intTemplateNo = 0;
					}

					// Walks up the parent chain and counts the steps to the top. For example, a
					// row whose parent is 5, where 5's parent is 3 and 3 has no parent, gets level
					// 2. A parent not in the table counts as a top and ends the walk.
					do
					{	
						// Rows.Find takes the key values as an object array that matches the
						// single primary-key column.
						arrVariable[0] = intTemplateNo;
						drSearchParent = v_DataTable.Rows.Find(arrVariable);
						if(drSearchParent == null)
						{
							intTemplateNo = 0;
						}
						else
						{							
							if(drSearchParent["IT_PARENT_TEMPLATE_NO"] != System.DBNull.Value)
							{
								intTemplateNo = Convert.ToInt32(drSearchParent["IT_PARENT_TEMPLATE_NO"]);
							}
							else
							{
								intTemplateNo = 0;
							}							

							intLevel = intLevel + 1;
						}					
					}while(intTemplateNo != 0);

					// The "Level" column must already be added to the table, which BuildList does
					// before it calls this method.
					drTemplateInfo["Level"] = intLevel;

					if(intLevel > intMaxLevel)
					{
						intMaxLevel = intLevel;
					}				
				}//foreach
				return intMaxLevel;
			}//try
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
				return -1;
			}//catch
		}
		/// <summary>
		/// Builds one table per depth, "Level0" to "LevelN", linked by DataRelations from each
		/// table's IT_TEMPLATE_ID to the next table's IT_PARENT_TEMPLATE_NO, which gives the grid
		/// its bands.
		/// </summary>
		private System.Data.DataSet CreateHierarchicalDataSet(System.Data.DataTable v_DataTable, int v_highestLevel)
		{
			try
			{
				System.Data.DataSet HDS;
				HDS = new System.Data.DataSet("HierarchicalDataSet");
			
				int intMaxLevel;
				intMaxLevel = v_highestLevel;
				System.Collections.ArrayList a_Parents = new System.Collections.ArrayList();
			
				// Worked example: root 3 has children 5 and 7, and 5 has child 9. Level0 is {3},
				// Level1 is the rows whose parent is in (3), giving {5,7}, and Level2 is the rows
				// whose parent is in (5,7), giving {9}. intMaxLevel comes from the whole table, so
				// a deeper unrelated chain only adds empty tables.
				for(int i = 0; i <= intMaxLevel; i++)
				{
					string strWhereFilter = "";
				
					System.Data.DataRow[] drSelectedRow;
					if(i == 0)
					{
						// Level 0 holds only the root of the chain that contains TemplateID, so
						// other chains in the table are left out.
						drSelectedRow = v_DataTable.Select("IT_TEMPLATE_ID = " + FindRootParent(TemplateID));
					}
					else
					{
						for(int j = 0; j < a_Parents.Count; j++)
						{
							// With parents 5 and 7 this builds "5,7,", and the trailing comma is
							// stripped below.
							strWhereFilter = strWhereFilter + a_Parents[j].ToString() + ",";
						}
						if(strWhereFilter != "")
						{
							strWhereFilter = strWhereFilter.Remove(strWhereFilter.Length-1,1);
						}
						else
						{
							// If the previous level found no rows, the filter "-1" matches nothing
							// and does not produce an empty IN () list.
							strWhereFilter = "-1";
						}
						drSelectedRow = v_DataTable.Select("IT_PARENT_TEMPLATE_NO IN (" + strWhereFilter + ")");
					}
					// From here a_Parents holds only this level's ids, which become the parent
					// filter for the next level.
					a_Parents.Clear();
					if(drSelectedRow != null)
					{
						// Each level gets a clone of the full schema, so every band carries the
						// same columns, Level included.
						System.Data.DataTable dtSource = v_DataTable.Clone();
						dtSource.TableName = "Level" + i.ToString();

						foreach(System.Data.DataRow drTemp in drSelectedRow)
						{
							System.Data.DataRow drRow = dtSource.NewRow();

							// Values are copied column by column rather than moving the row
							// itself, because a DataRow can belong to only one table.
							foreach(System.Data.DataColumn dcCol in v_DataTable.Columns)
							{
								drRow[dcCol.ColumnName] = drTemp[dcCol.ColumnName];
							}

							dtSource.Rows.Add(drRow);

							// Records the depth of the row the later selection should target.
							if(ModifiedTemplateID != 0)
							{
								if(Convert.ToInt32(drRow["IT_TEMPLATE_ID"]) == ModifiedTemplateID)
								{
									intSelectedTemplateLevel = i;
								}
							}
							else
							{
								if(Convert.ToInt32(drRow["IT_TEMPLATE_ID"]) == TemplateID)
								{
									intSelectedTemplateLevel = i;
								}
							}

							// Collects this level's ids so they become the IN list for the next
							// level.
							a_Parents.Add(drTemp["IT_TEMPLATE_ID"]);
						}
						
						// Each level table is keyed on its own ids, which keeps the parent side of
						// the DataRelation unique.
						System.Data.DataColumn[] ParentColumn = new System.Data.DataColumn[1];
						ParentColumn[0] = dtSource.Columns["IT_TEMPLATE_ID"];
						dtSource.PrimaryKey = ParentColumn;
						HDS.Tables.Add(dtSource);
		
						// Each level is linked only to the level directly above it, so a row's
						// parent must be in the previous table for it to show under that parent.
						if(i >= 1)
						{
							int intPrevParent;
							intPrevParent = i-1;
							string strChild = "Level" + i.ToString();
							string strParent = "Level" + intPrevParent.ToString();

							// The relation is named after its child table, so each name is unique.
							// Every row in this level was chosen because its parent id is in the
							// previous level, so the relation's constraints hold.
							System.Data.DataRelation drParentRelation = new System.Data.DataRelation(strChild, HDS.Tables[strParent].Columns["IT_TEMPLATE_ID"], HDS.Tables[strChild].Columns["IT_PARENT_TEMPLATE_NO"]);
							HDS.Relations.Add(drParentRelation);
						}
					}
				}//for
				return HDS;
			}//try
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
				return null;
			}//catch
		}

		/// <summary>
		/// Each change raises Button_EnabledChanged, so passing true still leaves off the buttons
		/// the user lacks rights for, and btnClose is never touched.
		/// </summary>
		private void EnableButtons(bool Enable)
		{
			btnModify.Enabled = Enable;
			btnDelete.Enabled = Enable;
			btnAddNew.Enabled = Enable;
			btnAddExisting.Enabled = Enable;
			btnInsertNew.Enabled = Enable;
			btnInsertExisting.Enabled = Enable;
		}
		
		/// <summary>
		/// Callers must make sure a grid row is selected first, because each branch reads
		/// Selected.Rows[0]; an unknown action does nothing.
		/// </summary>
		private void OpenTemplateWindow(string Action)
		{
			try
			{
				switch(Action)
				{
					case "ADD":
						IssueTemplate frmNewTemplate = new IssueTemplate();
						// The id is parsed from the cell's display text, and a parse failure is
						// caught below and logged.
						frmNewTemplate.ParentTemplate = Convert.ToInt32(grdRelatedTemplates.Selected.Rows[0].Cells["IT_TEMPLATE_ID"].Text);
						frmNewTemplate.IsChildTemplate = true;
						string strWindowID;
						// The window id is built by joining the hour, minute, second and
						// millisecond digits with no padding; for example, 9:05:07.42 gives
						// "95742".
						strWindowID = Convert.ToString(DateTime.Now.Hour)+Convert.ToString(DateTime.Now.Minute)+Convert.ToString(DateTime.Now.Second)+Convert.ToString(DateTime.Now.Millisecond);
						// The longest possible string, from 23:59:59.999, is 235959999, which fits
						// in Int32.
						frmNewTemplate.IssueTemplateSecondWindowID = Convert.ToInt32(strWindowID);
						// The related-list id is offset by this window's list id, which lets the
						// new window be told apart from other windows.
						frmNewTemplate.ReletaedIssueTemplateSecondWindowID = intRelatedTemplatesListWindowID + Convert.ToInt32(strWindowID);
						frmNewTemplate.MdiParent = this.MdiParent;					
						frmNewTemplate.Show();					
						break;
					// For a root row the parent cell holds no parent number; parsing it then fails
					// into the catch below.
					case "INSERT":
						IssueTemplate frmNewTemplateChild = new IssueTemplate();						
						// "Insert" places the new template under the selected row's parent, above
						// the selected row, while "Add" makes it a child of the selected row.
						frmNewTemplateChild.ParentTemplate = Convert.ToInt32(grdRelatedTemplates.Selected.Rows[0].Cells["IT_PARENT_TEMPLATE_NO"].Text);
						frmNewTemplateChild.InsertAboveTemplate = Convert.ToInt32(grdRelatedTemplates.Selected.Rows[0].Cells["IT_TEMPLATE_ID"].Text);
						frmNewTemplateChild.IsChildTemplate = true;						
						string strWindowIDChild;
						strWindowIDChild = Convert.ToString(DateTime.Now.Hour)+Convert.ToString(DateTime.Now.Minute)+Convert.ToString(DateTime.Now.Second)+Convert.ToString(DateTime.Now.Millisecond);
						frmNewTemplateChild.IssueTemplateSecondWindowID = Convert.ToInt32(strWindowIDChild);
						frmNewTemplateChild.ReletaedIssueTemplateSecondWindowID = intRelatedTemplatesListWindowID + Convert.ToInt32(strWindowIDChild);
						frmNewTemplateChild.MdiParent = this.MdiParent;						
						frmNewTemplateChild.Show();						
						break;						
					case "ADD_EXISTING":
						SelectTemplate frmAddExistingTemplate = new SelectTemplate();
						// The selection dialog gets the root of the chain and the target parent;
						// the dialog is modal, and the list is rebuilt only after it closes.
						frmAddExistingTemplate.RootParent = FindRootParent(Convert.ToInt32(grdRelatedTemplates.Selected.Rows[0].Cells["IT_TEMPLATE_ID"].Text));
						frmAddExistingTemplate.ParentID = Convert.ToInt32(grdRelatedTemplates.Selected.Rows[0].Cells["IT_TEMPLATE_ID"].Text);						
						
						frmAddExistingTemplate.Owner = this;
						// The using block disposes the dialog as soon as ShowDialog returns.
						using (frmAddExistingTemplate)
						{
							frmAddExistingTemplate.ShowDialog();
						}
						break;						
					case "INSERT_EXISTING":
						SelectTemplate frmInsertExistingTemplate = new SelectTemplate();
						frmInsertExistingTemplate.RootParent = FindRootParent(Convert.ToInt32(grdRelatedTemplates.Selected.Rows[0].Cells["IT_TEMPLATE_ID"].Text));

						frmInsertExistingTemplate.ParentID = Convert.ToInt32(grdRelatedTemplates.Selected.Rows[0].Cells["IT_PARENT_TEMPLATE_NO"].Text);
						frmInsertExistingTemplate.InsertAboveTemplate = Convert.ToInt32(grdRelatedTemplates.Selected.Rows[0].Cells["IT_TEMPLATE_ID"].Text);

						frmInsertExistingTemplate.Owner = this;
						using (frmInsertExistingTemplate)
						{
							frmInsertExistingTemplate.ShowDialog();
						}
						break;						
					// The edit window is modeless, so this method returns at once; its changes
					// appear when this form is activated again.
					case "EDIT":
						IssueTemplate frmModifyTemplate = new IssueTemplate();
						frmModifyTemplate.IssueTemplateID = Convert.ToInt32(grdRelatedTemplates.Selected.Rows[0].Cells["IT_TEMPLATE_ID"].Text);
						frmModifyTemplate.IsChildTemplate = true;
						string strWindowIDModify;
						strWindowIDModify = Convert.ToString(DateTime.Now.Hour)+Convert.ToString(DateTime.Now.Minute)+Convert.ToString(DateTime.Now.Second)+Convert.ToString(DateTime.Now.Millisecond);
						frmModifyTemplate.IssueTemplateSecondWindowID = Convert.ToInt32(strWindowIDModify);
						frmModifyTemplate.ReletaedIssueTemplateSecondWindowID = intRelatedTemplatesListWindowID + Convert.ToInt32(strWindowIDModify);
						frmModifyTemplate.MdiParent = this.MdiParent;						
						frmModifyTemplate.Show();
						break;
					default:
						break;
				}
			}//try
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
			}//catch
		}
		/// <summary>
		/// Follows parent numbers up to the row with no parent and returns its id, or 0 on error. A
		/// parent id missing from dtOriginal makes Find return null, and the error path is taken.
		/// </summary>
		private int FindRootParent(int SelectedTemplateID)
		{
			// Worked example: for 9, whose parent is 5, whose parent is 3 with no parent, the loop
			// visits 9, then 5, then 3, and returns 3. A template without a parent returns its own
			// id.
			try
			{
				System.Data.DataRow drSearchTemplateInfo;
				int intTemplateNo = 0;
				bool blnFirstTime = true;
				do
				{
					// The first pass looks up the starting id, and every later pass looks up the
					// parent number found on the pass before.
					if(blnFirstTime)
					{
						drSearchTemplateInfo = dtOriginal.Rows.Find(SelectedTemplateID);
						blnFirstTime = false;
					}
					else
					{
						drSearchTemplateInfo = dtOriginal.Rows.Find(intTemplateNo);
					}

					if(drSearchTemplateInfo["IT_PARENT_TEMPLATE_NO"] != System.DBNull.Value)
					{
						intTemplateNo = Convert.ToInt32(drSearchTemplateInfo["IT_PARENT_TEMPLATE_NO"]);
					}
					else
					{
						intTemplateNo = 0;
					}					
				}while(intTemplateNo != 0);

				// After the loop, drSearchTemplateInfo is the top row, whose parent is null or 0.
				return Convert.ToInt32(drSearchTemplateInfo["IT_TEMPLATE_ID"]);
			}//try
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
				return 0;
			}//catch
		}
		/// <summary>
		/// Cuts only the selected template's link to its parent. Its own children keep their links,
		/// so the whole branch leaves the chain.
		/// </summary>
		private void DeleteRelationship()
		{
			try
			{
				System.Data.DataTable dtOriginalRecord;
				System.Data.DataColumn [] PrimaryKeyColumns = new System.Data.DataColumn[1];
				// UpdateIssueTemplate takes an array of rows, so the single changed row is wrapped
				// in a one-element array.
				System.Data.DataRow [] SelectRowInfo = new System.Data.DataRow[1];
		
				// The key is set on the returned table here so Rows.Find can look up the template
				// id below.
				dtOriginalRecord = objTemplate.GetIssueTemplateDetail();

				PrimaryKeyColumns[0] = dtOriginalRecord.Columns["IT_TEMPLATE_ID"];
				dtOriginalRecord.PrimaryKey = PrimaryKeyColumns;

				SelectRowInfo[0] = dtOriginalRecord.Rows.Find(Convert.ToInt32(grdRelatedTemplates.Selected.Rows[0].Cells["IT_TEMPLATE_ID"].Text));
				if(SelectRowInfo[0] != null)
				{
					// A parent number of 0 marks a template as having no parent; CalculateLevel
					// and FindRootParent both stop walking up at 0.
					SelectRowInfo[0]["IT_PARENT_TEMPLATE_NO"] = 0;
				
					bool blnSave;
					// The save result is only checked for an error key to show; the grid is
					// rebuilt by the caller either way.
					blnSave = objTemplate.UpdateIssueTemplate(SelectRowInfo, null, "MODIFY");
					if(!blnSave && objTemplate.ErrorKey != "")
					{
						KSMessageBox(objTemplate.ErrorKey.ToString(),this.Text);
					}
				}
			}//try
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
			}//catch
		}
        
		/// <summary>
		/// Worked example: if the tracked template sits at depth 2 under root 3, the loop finds
		/// top-level row 3 and expands its whole subtree. At depth 0 it selects the matching
		/// top-level row instead.
		/// </summary>
		private void SetModifyRow(int intSetTemplate)
		{
			try
			{
				if(grdRelatedTemplates.Rows.Count > 0)
				{
					// intSelectedTemplateLevel is set during CreateHierarchicalDataSet; level 0
					// rows are top-level grid rows and can be selected directly, while deeper rows
					// are shown by expanding their root.
					if(intSelectedTemplateLevel == 0) //first level
					{				
						for(int i = 0; i < grdRelatedTemplates.Rows.Count; i++)
						{
							if(Convert.ToInt32(grdRelatedTemplates.Rows[i].Cells["IT_TEMPLATE_ID"].Text) == intSetTemplate)
							{
								grdRelatedTemplates.Rows[i].Selected = true;
								break;
							}
						}
					}
					else
					{
						int intRootParent;
						intRootParent = FindRootParent(intSetTemplate);
						// Rows here are only the top-level band rows, so the search can match a
						// root but never a child.
						for(int i = 0; i < grdRelatedTemplates.Rows.Count; i++)
						{
							if(Convert.ToInt32(grdRelatedTemplates.Rows[i].Cells["IT_TEMPLATE_ID"].Text) == intRootParent)
							{
								grdRelatedTemplates.Rows[i].ExpandAll();
								break;
							}
						}
					}
				}//if
			}//try
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
			}//catch
		}

		/// <summary>
		/// Runs once for each row as the grid binds, including child rows when their band is built.
		/// </summary>
		private void grdRelatedTemplates_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			try
			{
				if(!e.Row.HasChild())
				{
					// Leaf rows show no expand sign, so only templates with children look
					// expandable.
					e.Row.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Never;
				}
				else
				{
					for(int i = 0; i < intTotalFields; i++)
					{
						// Columns whose width entry in arrTableInfo is "0" are hidden in the child
						// band; the index i assumes the child band's columns are in the same order
						// as arrTableInfo.
						if(arrTableInfo[i,1] == "0")
						{
							// Bands[Index+1] is the child band of this row, so its captions and
							// hidden columns are set only once a row with children is initialized.
							grdRelatedTemplates.DisplayLayout.Bands[e.Row.Band.Index+1].Columns[i].Hidden = true;
						}
						grdRelatedTemplates.DisplayLayout.Bands[e.Row.Band.Index+1].Columns[arrTableInfo[i,0]].Header.Caption = GetDBLabelText(arrTableInfo[i,0]);
					}
				}
				// While BuildList runs after a delete, no row is auto-selected here, so
				// SetModifyRow decides the selection afterwards.
				if(!bHasDeleted)
				{
					if(ModifiedTemplateID == 0)
					{
						if(Convert.ToInt32(e.Row.Cells["IT_TEMPLATE_ID"].Text) == TemplateID)
						{
							e.Row.Selected = true;
						}
					}
					else if(Convert.ToInt32(e.Row.Cells["IT_TEMPLATE_ID"].Text) == ModifiedTemplateID)
					{
						// Walks up from the modified row and expands every ancestor so the
						// reselected row is visible in the tree.
						if(e.Row.HasParent())
						{
							UltraGridRow parentRow = e.Row;
							while(parentRow != null)
							{
								if(parentRow.HasParent())
								{
									parentRow.ParentRow.ExpandAll();
									parentRow = parentRow.ParentRow;
								}
								else
								{
									parentRow = null;
								}
							}
						}
						e.Row.Selected = true;
					}
				}
			}//try
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
			}//catch
		}

		/// <summary>
		/// Only band 0 is captioned here; child bands are captioned from InitializeRow, once a row
		/// with children shows that band exists.
		/// </summary>
		private void grdRelatedTemplates_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			try
			{
				for(int i = 0; i < intTotalFields; i++)
					{
						grdRelatedTemplates.DisplayLayout.Bands[0].Columns[arrTableInfo[i,0]].Header.Caption = GetDBLabelText(arrTableInfo[i,0]);
					}
			}//try
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
			}//catch
		}

		/// <summary>
		/// Double-click edits, and single-click updates the buttons for the row or empty space
		/// under the pointer.
		/// </summary>
		private void grdRelatedTemplates_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				if(e.Button == MouseButtons.Left && e.Clicks == 2)
				{
					// Hit-tests the click point; GetContext yields null when the point is not over
					// a cell, such as a header or blank area.
					Infragistics.Win.UIElement objUIElement = grdRelatedTemplates.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X,e.Y));
					UltraGridCell objCell = ((UltraGridCell)objUIElement.GetContext(typeof(UltraGridCell)));
					if(objCell != null)
					{
						// Double-click opens the edit window only for rows below the root band,
						// and only for users with the Edit right.
						if(grdRelatedTemplates.Selected.Rows[0].Band.Index != 0) //if parent group don't allow to modify
						{
							if(!CommonUtils.UserHasPermission("Issue.RelatedTemplates.Edit"))
							{
								KSMessageBox("GLOBAL_NO_PRIV",this.Text,MessageBoxButtons.OK);
							}
							else
							{
								btnModify_Click(sender,e);
							}
						}
					}
				}
				else if(e.Button == MouseButtons.Left && e.Clicks == 1)
				{
					Infragistics.Win.UIElement objUIElement = grdRelatedTemplates.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X,e.Y));
					UltraGridCell objCell = ((UltraGridCell)objUIElement.GetContext(typeof(UltraGridCell)));
					// Clicking blank grid space clears the selection and turns every action button
					// off.
					if(objCell == null)
					{
						grdRelatedTemplates.Selected.Rows.Clear();
						EnableButtons(false);
					}
					else
					{
						// All buttons are turned on first, passing through the permission filter,
						// and then narrowed by band and by template id.
						EnableButtons(true);
						// Root rows in band 0 cannot lose a parent link, so Delete stays off for
						// them.
						if(grdRelatedTemplates.ActiveRow.Band.Index == 0)
						{
							btnDelete.Enabled = false;
						}
						if(grdRelatedTemplates.Selected.Rows.Count > 0)
						{
							// The template this window was opened for cannot be edited from here,
							// so Modify is disabled when it is selected.
							if(Convert.ToInt32(grdRelatedTemplates.Selected.Rows[0].Cells["IT_TEMPLATE_ID"].Text) == TemplateID)
							{
								btnModify.Enabled = false;
							}
							else
							{
								btnModify.Enabled = true;
							}
						}
						else
						{
							btnModify.Enabled = true;
						}
					}
				}						
			}	//try
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
			}//catch
		}

		private void grdRelatedTemplates_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			if(CommonUtils.UserHasPermission("Issue.RelatedTemplates.Remove"))
			{
				btnDelete_Click(sender, e);
			}
			// The grid's own delete is always cancelled; deleting only clears the parent link
			// through btnDelete_Click, and no row is removed.
			e.Cancel = true;
		}

		#region UI Event Functions
		/// <summary>
		/// Routes both the Close button and Esc to the base form's CancelForm.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}
		/// <summary>
		/// The selection check keeps OpenTemplateWindow from reading a missing Selected row.
		/// </summary>
		private void btnAddNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(grdRelatedTemplates.Selected.Rows.Count > 0)
				{
					OpenTemplateWindow("ADD");
				}
			}//try
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
			}//catch
		}
		private void btnInsertNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(grdRelatedTemplates.Selected.Rows.Count > 0)
				{
					OpenTemplateWindow("INSERT");
				}
			}//try
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
			}//catch
		}
		/// <summary>
		/// ShowDialog blocks until the picker closes, so the rebuild right after sees whatever it
		/// saved.
		/// </summary>
		private void btnAddExisting_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(grdRelatedTemplates.Selected.Rows.Count > 0)
				{
					OpenTemplateWindow("ADD_EXISTING");
					BuildList();
					// The rebuild can leave no row selected, and then every action button is
					// turned off.
					if(grdRelatedTemplates.Selected.Rows.Count == 0)
					{
						EnableButtons(false);
					}
				}
			}//try
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
			}//catch
		}
		private void btnInsertExisting_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(grdRelatedTemplates.Selected.Rows.Count > 0)
				{
					OpenTemplateWindow("INSERT_EXISTING");					
					BuildList();
					if(grdRelatedTemplates.Selected.Rows.Count == 0)
					{
						EnableButtons(false);
					}
				}
			}//try
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
			}//catch
		}
		private void btnModify_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(grdRelatedTemplates.Selected.Rows.Count > 0)
				{
					OpenTemplateWindow("EDIT");
				}
			}//try
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
			}//catch
		}
		
		/// <summary>
		/// Assumes a row is selected, since it reads Selected.Rows[0] without checking the count.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Rows in band 0 are the root of the chain and have no parent link, so delete does
				// nothing for them.
				if(grdRelatedTemplates.Selected.Rows[0].Band.Index != 0)
				{
					System.Windows.Forms.DialogResult result;
					// A row with children gets a different confirmation message, because its
					// children leave the chain along with it.
					if(grdRelatedTemplates.Selected.Rows[0].HasChild())
					{
						result = KSMessageBox("MSG_TEMPLATE_CHAIN_RELATION_DELETE_CONFIRMATION",this.Text,MessageBoxButtons.OKCancel);
					}
					else
					{
						result = KSMessageBox("MSG_TEMPLATE_RELATION_DELETE_CONFIRMATION",this.Text,MessageBoxButtons.OKCancel);
					}
					if(result == DialogResult.OK)
					{
						// ModifiedTemplateID is recorded before the rebuild so InitializeRow and
						// CreateHierarchicalDataSet can find the row whose parent link was
						// removed.
						ModifiedTemplateID = Convert.ToInt32(grdRelatedTemplates.Selected.Rows[0].Cells["IT_TEMPLATE_ID"].Text);
						DeleteRelationship();
						// The flag is set only for the rebuild that follows the delete, and is
						// cleared straight after so later rebuilds select rows again.
						bHasDeleted = true;
						BuildList();
						bHasDeleted = false;
						// Selection after a delete is aimed at the window's own template, while
						// the depth it tests was recorded for ModifiedTemplateID during the
						// rebuild.
						SetModifyRow(TemplateID);
					}
				}
			}//try
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
			}//catch
		}

		#endregion

		#region Set Available Labels From Resource File
		private void RelatedTemplates_Closed(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Replaces the designer's button texts with label texts looked up by key, and sets the
		/// window caption.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			try
			{
				//Form controls
                btnAddNew.Text = GetDBLabelText("BTN_ADD_NEW");
                btnInsertNew.Text = GetDBLabelText("BTN_INSERT_NEW");
                btnAddExisting.Text = GetDBLabelText("BTN_ADDEXISTING");
                btnInsertExisting.Text = GetDBLabelText("BTN_INSERTEXISTING");
                btnModify.Text = GetDBLabelText("BTN_EDIT");
                btnDelete.Text = GetDBLabelText("BTN_REMOVE");
				btnClose.Text  = GetDBLabelText("BTN_CLOSE");
				// The caption comes from the static label set, unlike the button texts above.
				this.Text = GetStaticLabelText("Caption");
			}//try
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
			}//catch
		}
		#endregion

		#region Common
		/// <summary>
		/// Adds nothing to the base behaviour.
		/// </summary>
		public override void CancelForm()
		{
			base.CancelForm();
		}

		#endregion

		private void RelatedTemplates_Activated(object sender, System.EventArgs e)
		{
			try
			{
				// The tree is rebuilt every time the window is activated, so changes saved in the
				// child windows it opened show up when the user returns.
				BuildList();
				// Formatting uses arrTableInfo after the data source is set, so the columns named
				// there must exist in the schema.
				grdRelatedTemplates.FormatDataGrid(arrTableInfo, gstrFormName);
				if(ModifiedTemplateID != 0 )
				{
					// Reselects or expands toward the template that was last changed, or toward
					// the original template if nothing was changed.
					SetModifyRow(ModifiedTemplateID);
				}
				else
				{
					SetModifyRow(TemplateID);
				}
				if(grdRelatedTemplates.Selected.Rows.Count == 0)
				{
					EnableButtons(false);
				}
			}//try
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
			}//catch
		}

		/// <summary>
		/// Keeps Delete off for root rows and Modify off for the window's own template, and changes
		/// nothing when the selection becomes empty.
		/// </summary>
		private void grdRelatedTemplates_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			try
			{
				if(grdRelatedTemplates.Selected.Rows.Count > 0)
				{
					// For a root row only Delete is changed, so the other buttons keep whatever
					// state they had.
					if(grdRelatedTemplates.Selected.Rows[0].Band.Index == 0)
					{
						btnDelete.Enabled = false;
					}
					else
					{
						EnableButtons(true);
					}
					if(Convert.ToInt32(grdRelatedTemplates.Selected.Rows[0].Cells["IT_TEMPLATE_ID"].Text) == TemplateID)
					{
						btnModify.Enabled = false;
					}
					else
					{
						btnModify.Enabled = true;
					}
				}
			}//try
			catch(Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"ErrorHandlingSample" ,"ErrorHandling_Load");	
			}//catch
		}

	}
}
