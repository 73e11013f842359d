/*
 * Shows every issue in the parent/child chain that contains IssueID as an expandable grid, and
 * lets the user add, insert, modify or unlink issues in that chain. On Load the form fills the
 * column table arrTableInfo, wires its handlers and calls BuildList. BuildList climbs to the top
 * issue in the database, collects all descendants into one flat table with a Level column, then
 * CreateHierarchicalDataSet splits that table into one related table per depth for the grid.
 * ModifiedIssue holds the last issue the user touched, and InitializeRow uses it to reselect and
 * expand the right row after each rebuild. The buttons open the issue picker or the issue editor,
 * and then usually rebuild the tree.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

using Infragistics.Win.UltraWinGrid;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDesk.Issues;
using ResourceManager = System.Resources.ResourceManager;


namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// Summary description for RelatedIssues.
	/// </summary>
	public class RelatedIssues : MdiFreeFloatChildTemplate
	{
		private Garrario.HelpDesk.UIControls.KSPanel pnlRight;
        private KSDataGrid grdRelatedIssues;
		private Garrario.HelpDesk.UIControls.KSPanel pnlGrid;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private KSGroupBox grpIssueFunctions;
        private KSButton btnClose;
        private KSButton btnDelete;
        private KSButton btnModify;
        private KSButton btnAddExisting;
        private KSButton btnInsertExisting;
        private KSButton btnInsertNew;
        private KSButton btnAddNew;
        private ToolTip ttText;
        /// <summary>
        /// Per-column settings for the grid, filled in RelatedIssues_Load. They are passed to
        /// FormatDataGrid and read again by InitializeLayout and InitializeRow to caption and hide
        /// columns in every band.
        /// </summary>
        private string[,] arrTableInfo = new string[6, 3];
        /// <summary>
        /// The issue this dialog was opened for. Its whole chain is what gets displayed. It stays 0
        /// until the IssueID property is set, which has to happen before the form loads, because
        /// Load builds the tree from it.
        /// </summary>
        private int intIssueID = 0;
        /// <summary>
        /// Stays 0 until Load sets it. While it is 0, the header loops in InitializeLayout and
        /// InitializeRow do nothing.
        /// </summary>
        private int intTotalFields = 0;
        /// <summary>
        /// Business object used to fetch a single issue row and to write back the unlinked row.
        /// After a failed update its ErrorKey is read.
        /// </summary>
        private HelpDeskBus.Issues.Issue objIssue = new HelpDeskBus.Issues.Issue();
        /// <summary>
        /// Runs the SELECT strings built in GetRootIssue, GetRelationTree and GetChildren, and
        /// returns each result as a DataTable.
        /// </summary>
        private HelpDeskBus.BusCommon.BusCommon objBusCommon = new HelpDeskBus.BusCommon.BusCommon();
        private int intRelatedIssuesWindowID = 0;
        /// <summary>
        /// Handed unchanged to every IssueManagement window this form opens, as that window's
        /// RelatedIssueListWindowID.
        /// </summary>
        private int intRelatedIssuesListWindowID = 0;
        /// <summary>
        /// The issue the user last acted on, where 0 means none. It is written by MouseDown, by
        /// Delete and by the Load fallback. It is read by InitializeRow, IssueExists and
        /// DeleteRelationship.
        /// </summary>
        private int intModifiedIssue = 0;
        /// <summary>
        /// The band index at which CreateHierarchicalDataSet last placed IssueID. It is only
        /// assigned when IssueID is found, so a build that lacks IssueID leaves the previous value
        /// in place.
        /// </summary>
        private int intSelectedIssueLevel = 0;
        private bool bHasDeleted = false;
        /// <summary>
        /// The three permission flags stay false until the end of Load. EnableButtons ANDs each
        /// button with its flag.
        /// </summary>
        private bool hasAddPermission = false;
        private bool hasEditPermission = false;
        private bool hasDeletePermission = false;
        /// <summary>
        /// The flat tree table from the most recent BuildList, keyed by IS_ISSUE_NO. FindRootParent
        /// searches only this table, so it reflects the database as of the last rebuild.
        /// </summary>
        private System.Data.DataTable dtOriginal;

		/// <summary>
		/// Only InitializeComponent and the Load hook run here. Every other handler is attached in
		/// FormEvents during Load, so grid and button events raised earlier are not handled by this
		/// class.
		/// </summary>
		public RelatedIssues()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            Load += new System.EventHandler(RelatedIssues_Load);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components such as the tooltip are released only on explicit disposal. The
			// base class is disposed in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RelatedIssues));
            this.pnlRight = new Garrario.HelpDesk.UIControls.KSPanel();
            this.grpIssueFunctions = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.btnAddExisting = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnInsertNew = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnInsertExisting = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAddNew = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnModify = new Garrario.HelpDesk.UIControls.KSButton();
            this.pnlGrid = new Garrario.HelpDesk.UIControls.KSPanel();
            this.grdRelatedIssues = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.ttText = new System.Windows.Forms.ToolTip(this.components);
            this.pnlRight.SuspendLayout();
            this.grpIssueFunctions.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRelatedIssues)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.grpIssueFunctions);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(488, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(136, 319);
            this.pnlRight.TabIndex = 2;
            // 
            // grpIssueFunctions
            // 
            this.grpIssueFunctions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpIssueFunctions.Controls.Add(this.btnAddExisting);
            this.grpIssueFunctions.Controls.Add(this.btnInsertNew);
            this.grpIssueFunctions.Controls.Add(this.btnInsertExisting);
            this.grpIssueFunctions.Controls.Add(this.btnAddNew);
            this.grpIssueFunctions.Controls.Add(this.btnClose);
            this.grpIssueFunctions.Controls.Add(this.btnDelete);
            this.grpIssueFunctions.Controls.Add(this.btnModify);
            this.grpIssueFunctions.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpIssueFunctions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpIssueFunctions.Location = new System.Drawing.Point(0, 2);
            this.grpIssueFunctions.Name = "grpIssueFunctions";
            this.grpIssueFunctions.Size = new System.Drawing.Size(128, 312);
            this.grpIssueFunctions.TabIndex = 20;
            this.grpIssueFunctions.TabStop = false;
            this.grpIssueFunctions.Text = "Issue Functions";
            // 
            // btnAddExisting
            // 
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.btnAddExisting.Appearance = appearance9;
            this.btnAddExisting.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnAddExisting.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddExisting.HotTrackAppearance = appearance10;
            this.btnAddExisting.HotTracking = true;
            this.btnAddExisting.Location = new System.Drawing.Point(8, 104);
            this.btnAddExisting.Name = "btnAddExisting";
            appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddExisting.PressedAppearance = appearance11;
            this.btnAddExisting.ShowOutline = false;
            this.btnAddExisting.Size = new System.Drawing.Size(98, 23);
            this.btnAddExisting.TabIndex = 26;
            this.btnAddExisting.Text = "Add Existing";
            // 
            // btnInsertNew
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.btnInsertNew.Appearance = appearance8;
            this.btnInsertNew.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnInsertNew.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnInsertNew.HotTrackAppearance = appearance12;
            this.btnInsertNew.HotTracking = true;
            this.btnInsertNew.Location = new System.Drawing.Point(8, 56);
            this.btnInsertNew.Name = "btnInsertNew";
            appearance19.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnInsertNew.PressedAppearance = appearance19;
            this.btnInsertNew.ShowOutline = false;
            this.btnInsertNew.Size = new System.Drawing.Size(98, 23);
            this.btnInsertNew.TabIndex = 25;
            this.btnInsertNew.Text = "Insert New";
            // 
            // btnInsertExisting
            // 
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.btnInsertExisting.Appearance = appearance15;
            this.btnInsertExisting.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnInsertExisting.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnInsertExisting.HotTrackAppearance = appearance20;
            this.btnInsertExisting.HotTracking = true;
            this.btnInsertExisting.Location = new System.Drawing.Point(8, 136);
            this.btnInsertExisting.Name = "btnInsertExisting";
            appearance26.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnInsertExisting.PressedAppearance = appearance26;
            this.btnInsertExisting.ShowOutline = false;
            this.btnInsertExisting.Size = new System.Drawing.Size(98, 23);
            this.btnInsertExisting.TabIndex = 27;
            this.btnInsertExisting.Text = "Insert Existing";
            // 
            // btnAddNew
            // 
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance27.ForeColor = System.Drawing.Color.Black;
            this.btnAddNew.Appearance = appearance27;
            this.btnAddNew.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnAddNew.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance28.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddNew.HotTrackAppearance = appearance28;
            this.btnAddNew.HotTracking = true;
            this.btnAddNew.Location = new System.Drawing.Point(8, 24);
            this.btnAddNew.Name = "btnAddNew";
            appearance29.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAddNew.PressedAppearance = appearance29;
            this.btnAddNew.ShowOutline = false;
            this.btnAddNew.Size = new System.Drawing.Size(98, 23);
            this.btnAddNew.TabIndex = 24;
            this.btnAddNew.Text = "Add New";
            // 
            // btnClose
            // 
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance30.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance = appearance30;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.HotTrackAppearance = appearance17;
            this.btnClose.HotTracking = true;
            this.btnClose.Location = new System.Drawing.Point(8, 248);
            this.btnClose.Name = "btnClose";
            appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.PressedAppearance = appearance18;
            this.btnClose.ShowOutline = false;
            this.btnClose.Size = new System.Drawing.Size(98, 23);
            this.btnClose.TabIndex = 23;
            this.btnClose.Text = "Close";
            // 
            // btnDelete
            // 
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance24.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Appearance = appearance24;
            this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDelete.HotTrackAppearance = appearance21;
            this.btnDelete.HotTracking = true;
            this.btnDelete.Location = new System.Drawing.Point(8, 216);
            this.btnDelete.Name = "btnDelete";
            appearance16.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDelete.PressedAppearance = appearance16;
            this.btnDelete.ShowOutline = false;
            this.btnDelete.Size = new System.Drawing.Size(98, 23);
            this.btnDelete.TabIndex = 22;
            this.btnDelete.Text = "Delete";
            // 
            // btnModify
            // 
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance25.ForeColor = System.Drawing.Color.Black;
            this.btnModify.Appearance = appearance25;
            this.btnModify.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModify.HotTrackAppearance = appearance13;
            this.btnModify.HotTracking = true;
            this.btnModify.Location = new System.Drawing.Point(8, 184);
            this.btnModify.Name = "btnModify";
            appearance14.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnModify.PressedAppearance = appearance14;
            this.btnModify.ShowOutline = false;
            this.btnModify.Size = new System.Drawing.Size(98, 23);
            this.btnModify.TabIndex = 21;
            this.btnModify.Text = "Modify";
            // 
            // pnlGrid
            // 
            this.pnlGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGrid.Controls.Add(this.grdRelatedIssues);
            this.pnlGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(488, 319);
            this.pnlGrid.TabIndex = 0;
            // 
            // grdRelatedIssues
            // 
            this.grdRelatedIssues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdRelatedIssues.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdRelatedIssues.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdRelatedIssues.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.grdRelatedIssues.Location = new System.Drawing.Point(8, 8);
            this.grdRelatedIssues.Name = "grdRelatedIssues";
            this.grdRelatedIssues.Size = new System.Drawing.Size(472, 305);
            this.grdRelatedIssues.TabIndex = 1;
            this.grdRelatedIssues.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // RelatedIssues
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(624, 319);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlRight);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(616, 353);
            this.Name = "RelatedIssues";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.pnlRight.ResumeLayout(false);
            this.grpIssueFunctions.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRelatedIssues)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion


        /// <summary>
        /// Stores the value only, with no rebuild, so a new value takes effect at the next
        /// BuildList.
        /// </summary>
        public int IssueID
        {
            set
            {
                intIssueID = value;
            }
            get
            {
                return intIssueID;
            }
        }

        /// <summary>
        /// Lets the opener preselect an issue other than IssueID. Leaving it at 0 makes Load fall
        /// back to IssueID.
        /// </summary>
        public int ModifiedIssue
        {
            set
            {
                intModifiedIssue = value;
            }
            get
            {
                return intModifiedIssue;
            }
        }

        /// <summary>
        /// Passed through to each IssueManagement window opened from here.
        /// </summary>
        public int RelatedIssuesListWindowID
        {
            set
            {
                intRelatedIssuesListWindowID = value;
            }
            get
            {
                return intRelatedIssuesListWindowID;
            }
        }

        public int RelatedIssuesWindowID
        {
            set
            {
                intRelatedIssuesWindowID = value;
            }
            get
            {
                return intRelatedIssuesWindowID;
            }
        }

        /// <summary>
        /// Closes the dialog through the base form. The Close button and every "issue does not
        /// exist" path end here.
        /// </summary>
        public override void CancelForm()
        {
            base.CancelForm();
        }

        /// <summary>
        /// Reloads the whole chain from the database and rebinds the grid. Each rebind makes the
        /// grid run InitializeRow for every row, and that is where the selection is restored. An
        /// exception thrown before the DataSource assignment leaves the old data on screen.
        /// </summary>
        private void BuildList()
        {
            try
            {
                dtOriginal = GetRelationTree(intIssueID);
                // Rows.Find in FindRootParent needs this key on the first column, IS_ISSUE_NO.
                // BuildList must therefore set it before CreateHierarchicalDataSet calls
                // FindRootParent.
                dtOriginal.PrimaryKey = new System.Data.DataColumn[] { dtOriginal.Columns[0] };

                // LEVEL is returned as a string literal by the SQL, so each value is converted.
                // The largest one sets how many bands are built, e.g. levels 0, 1, 2 give
                // HighestLevel 2 and three tables.
                int intMaxLevel = 0;
                System.Data.DataRow[] drHighestLvl = dtOriginal.Select();
                foreach (System.Data.DataRow drDetailRow in drHighestLvl)
                {
                    // The parsed level is compared with the running maximum. An empty table leaves
                    // intMaxLevel at 0, so only Level0 is built.
                    if (Convert.ToInt32(drDetailRow["LEVEL"]) > intMaxLevel) { intMaxLevel = Convert.ToInt32(drDetailRow["LEVEL"]); }
                }

                // Assigning the DataSource is what makes the grid raise the layout and row events
                // handled further down.
                grdRelatedIssues.DataSource = CreateHierarchicalDataSet(dtOriginal, intMaxLevel);
                // arrTableInfo must already be filled at this point, which Load does before its
                // first BuildList call.
                grdRelatedIssues.FormatDataGrid(arrTableInfo, gstrFormName);
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(),  "RelatedIssues", "BuildList");
            }
        }

        /// <summary>
        /// Unlinks ModifiedIssue from its parent by saving IS_PARENT_ISSUE_NO as 0. Its own
        /// children keep their link to it. If the issue no longer exists, nothing is done.
        /// </summary>
        private void DeleteRelationship()
        {
            try
            {
                // Loads the complete row for ModifiedIssue so that the whole row can be passed
                // back to UpdateIssueDetails with one column changed.
                System.Data.DataTable dt = objIssue.GetIssueSchemaForSpecificIssueNo(ModifiedIssue);
                // A one-element array, because UpdateIssueDetails takes a row array. The element
                // stays null when the lookup returns no rows.
                System.Data.DataRow[] issueRow = new System.Data.DataRow[1];

                if (dt.Rows.Count > 0)
                 issueRow[0] = dt.Rows[0];
                if (issueRow[0] != null)
                {
                    // 0 is stored rather than DBNull. GetRootIssue and FindRootParent both treat 0
                    // like null, so the issue becomes the top of its own chain together with its
                    // children.
                    issueRow[0]["IS_PARENT_ISSUE_NO"] = 0;
                    // Single quotes in the summary are doubled before the update, which suggests
                    // UpdateIssueDetails puts the text into SQL as a literal.
                    issueRow[0]["IS_SUMMARY"] = issueRow[0]["IS_SUMMARY"].ToString().Replace("'", "''");
                    // With the "MODIFY" operation and the four null arguments, only the row itself
                    // is passed. A false result shows ErrorKey as a message, but only when it is
                    // not empty; otherwise the failure passes silently.
                    if (!objIssue.UpdateIssueDetails(issueRow, null, null, null, null, "MODIFY"))
                    {
                        if ("" != objIssue.ErrorKey)
                            KSMessageBox(objIssue.ErrorKey.ToString(), Text);
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(),  "RelatedIssues", "DeleteRelationship");
            }
        }

        /// <summary>
        /// Delete needs a selected row below band 0, because the root has no parent to unlink.
        /// Modify is never enabled for the issue this dialog was opened for. Delete and Modify
        /// stay disabled when nothing is selected.
        /// </summary>
        private void EnableButtons(bool Enable)
        {
            btnDelete.Enabled = ((Enable) && (0 < grdRelatedIssues.Selected.Rows.Count) && (0 != grdRelatedIssues.Selected.Rows[0].Band.Index) && hasDeletePermission);
            // The && chain reads Selected.Rows[0] only after the count check. Cells[0] is
            // IS_ISSUE_NO because of the column order of the tree query.
            btnModify.Enabled = ((Enable) && hasEditPermission && ((0 < grdRelatedIssues.Selected.Rows.Count) && (IssueID != Convert.ToInt32(grdRelatedIssues.Selected.Rows[0].Cells[0].Text))));
            // The four add and insert buttons depend only on Enable and the add permission, not on
            // which row is selected.
            btnAddNew.Enabled = Enable && hasAddPermission;
            btnInsertNew.Enabled = Enable && hasAddPermission;
            btnAddExisting.Enabled = Enable && hasAddPermission;
            btnInsertExisting.Enabled = Enable && hasAddPermission;
        }

        /// <summary>
        /// Walks parent links inside dtOriginal, not the database, from SelectedIssueID up to the
        /// topmost row it can find. It returns 0 if the start issue is not in the table or on any
        /// error.
        /// </summary>
        private int FindRootParent(int SelectedIssueID)
        {
            int intRootParent = 0;
            try
            {
                System.Data.DataRow drMatching;
                int intParent = 0;

                bool bFirstLevel = true;
                // Example: start 77, whose parent is 40, whose parent is 12, whose parent is null.
                // The passes find 77, then 40, then 12, stop on 12's null parent and return 12.
                do
                {
                    if (bFirstLevel)
                    {
                        drMatching = dtOriginal.Rows.Find(SelectedIssueID);
                        bFirstLevel = false;
                    }
                    else
                        drMatching = dtOriginal.Rows.Find(intParent);
                    // The walk ends on a null parent or one that is not found. drMatching then
                    // points at the last row found, or is null if the last lookup missed.
                    if ((null != drMatching) && (drMatching["IS_PARENT_ISSUE_NO"] != System.DBNull.Value))
                        intParent = Convert.ToInt32(drMatching["IS_PARENT_ISSUE_NO"]);
                    else
                        intParent = 0;
                } while (0 != intParent);

                // When the last parent number is not in dtOriginal, drMatching is null and 0 is
                // returned. Because the table is rooted at GetRootIssue, this happens only for
                // issues outside the loaded tree.
                if (null != drMatching)
                {
                    intRootParent = Convert.ToInt32(drMatching["IS_ISSUE_NO"]);
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(),  "RelatedIssues", "FindRootParent");
            }

            return intRootParent;
        }

        /// <summary>
        /// Called once from Load. Calling it a second time would attach every handler twice, and
        /// each click would then run its action twice.
        /// </summary>
        private void FormEvents()
        {
            grdRelatedIssues.MouseDown += new MouseEventHandler(this.grdRelatedIssues_MouseDown);
            grdRelatedIssues.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grdRelatedIssues_AfterSelectChange);
            grdRelatedIssues.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(grdRelatedIssues_BeforeRowsDeleted);
            grdRelatedIssues.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdRelatedIssues_InitializeLayout);
            grdRelatedIssues.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(grdRelatedIssues_InitializeRow);

            btnModify.Click += new EventHandler(this.btnModify_Click);
            btnModify.MouseHover += new EventHandler(this.btnModify_MouseHover);
            btnDelete.Click += new EventHandler(this.btnDelete_Click);
            btnDelete.MouseHover += new EventHandler(this.btnDelete_MouseHover);
            btnClose.Click += new EventHandler(this.btnClose_Click);
            btnClose.MouseHover += new EventHandler(this.btnClose_MouseHover);
            btnAddNew.Click += new EventHandler(this.btnAddNew_Click);
            btnAddNew.MouseHover += new EventHandler(this.btnAddNew_MouseHover);
            btnInsertExisting.Click += new EventHandler(this.btnInsertExisting_Click);
            btnInsertExisting.MouseHover += new EventHandler(this.btnInsertExisting_MouseHover);
            btnInsertNew.Click += new EventHandler(this.btnInsertNew_Click);
            btnInsertNew.MouseHover += new EventHandler(this.btnInsertNew_MouseHover);
            btnAddExisting.Click += new EventHandler(this.btnAddExisting_Click);
            btnAddExisting.MouseHover += new EventHandler(this.btnAddExisting_MouseHover);
        }

        /// <summary>
        /// Splits the flat tree into one table per depth, Level0 through Level HighestLevel,
        /// chained by relations so the grid shows an expandable hierarchy. Any error is logged and
        /// the partly built DataSet is still returned.
        /// </summary>
        private System.Data.DataSet CreateHierarchicalDataSet(System.Data.DataTable Table, int HighestLevel)
        {
            System.Data.DataSet ds = new System.Data.DataSet("HierarchicalDataSet");
            try
            {
                ArrayList arPreviousLevelIssues = new ArrayList();

                // Example: root 12 has children 15 and 40, and 40 has child 77. Pass 0 takes 12,
                // pass 1 takes parent IN (12) giving 15 and 40, and pass 2 takes parent IN (15,40)
                // giving 77.
                for (int i = 0; i <= HighestLevel; i++)
                {
                    // The "Level" filter is overwritten in both branches below. Membership of each
                    // band comes from the root and parent links, not from the LEVEL value.
                    System.Data.DataRow[] drLevel = Table.Select("Level = " + i);

                    // Band 0 holds only the root of the chain. If FindRootParent fails it returns
                    // 0, which matches no row, so the first band is empty.
                    if (0 == i)
                    {
                        drLevel = Table.Select("IS_ISSUE_NO = " + FindRootParent(IssueID));
                    }
                    else
                    {
                        // Builds a comma list of the issue numbers placed in the previous band,
                        // e.g. 12,15,40. It becomes "IS_PARENT_ISSUE_NO IN (12,15,40)".
                        string strParentIssue = "";
                        for (int ii= 0; ii < arPreviousLevelIssues.Count; ii++)
                        {
                            strParentIssue += arPreviousLevelIssues[ii].ToString() + ",";
                        }
                        if ("" != strParentIssue)
                        {
                            strParentIssue = strParentIssue.Remove(strParentIssue.Length - 1, 1);
                        }
                        else
                        {
                            // With no parents in the previous band, "-1" keeps the IN list valid
                            // and yields no rows. An empty "IN ()" would make the filter
                            // expression throw.
                            strParentIssue = "-1";
                        }
                        drLevel = Table.Select("IS_PARENT_ISSUE_NO IN (" + strParentIssue + ")");
                    }
                    // The list now holds the previous band and is cleared here. The loop below
                    // refills it with this band's issues for the next pass.
                    arPreviousLevelIssues.Clear();

                    // An empty drLevel still produces an empty LevelN table. Every name from
                    // Level0 to Level HighestLevel therefore exists when the relation below looks
                    // up the previous table by name.
                    if (null != drLevel)
                    {
                        // Clone copies the columns without any rows, so each band has the same
                        // columns in the same order as the flat table.
                        System.Data.DataTable dt = Table.Clone();
                        dt.TableName = "Level" + i.ToString();
                        foreach (System.Data.DataRow dr in drLevel)
                        {
                            System.Data.DataRow dataRow = dt.NewRow();
                            // Values are copied into a new row because a DataRow can belong to
                            // only one table, and the source row stays in Table.
                            dataRow.ItemArray = dr.ItemArray;
                            dt.Rows.Add(dataRow);
                            // Records which band holds IssueID. SetModifyRow uses this to choose
                            // between selecting the row directly at band 0 and expanding the root.
                            if (IssueID == Convert.ToInt32(dataRow["IS_ISSUE_NO"]))
                            {
                                intSelectedIssueLevel = i;
                            }
                            arPreviousLevelIssues.Add(dr["IS_ISSUE_NO"]);
                        }
                        System.Data.DataColumn[] parentColumns = new System.Data.DataColumn[1];
                        parentColumns[0] = dt.Columns["IS_ISSUE_NO"];
                        // The primary key on IS_ISSUE_NO is the parent side of the next band's
                        // relation. An issue number repeated within one band would throw here.
                        dt.PrimaryKey = parentColumns;
                        ds.Tables.Add(dt);

                        // Each band from 1 up is linked to the band before it through parent
                        // IS_ISSUE_NO to child IS_PARENT_ISSUE_NO. The relation is named after the
                        // child table, e.g. "Level2", and the grid shows these relations as nested
                        // bands.
                        if (1 <= i)
                        {
                            int intPrev = i - 1;
                            string strCurrentLevel = "Level" + i.ToString();
                            string strPreviousLevel = "Level" + intPrev.ToString();
                            // This DataRelation constructor also adds a foreign key constraint.
                            // The constraint is met because every row in this band was chosen by a
                            // parent number taken from the previous band.
                            System.Data.DataRelation levelRelation = new System.Data.DataRelation(strCurrentLevel, ds.Tables[strPreviousLevel].Columns["IS_ISSUE_NO"], ds.Tables[strCurrentLevel].Columns["IS_PARENT_ISSUE_NO"]);
                            ds.Relations.Add(levelRelation);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(),  "RelatedIssues", "CreateHierarchicalDataSet");
            }

            return ds;
        }

        /// <summary>
        /// Recursively collects every descendant of IssueID, depth first. Each row is tagged with
        /// its depth as Level, the direct children being Level. A cycle in the parent links would
        /// recurse until the stack overflows.
        /// </summary>
        private System.Data.DataRow[] GetChildren(int IssueID, int Level)
        {
            // The parameter IssueID hides the form's IssueID property inside this method. Level is
            // embedded as quoted text, so the Level column comes back as a string.
            System.Data.DataTable dtLevel = objBusCommon.GetDataTable(@"
SELECT
	IS_ISSUE_NO
	,IS_PARENT_ISSUE_NO
	,IS_ASSIGNED_USER_ID
	,IS_STATUS
	,IS_SUMMARY
	,'" + Level.ToString() + @"'	AS	Level
FROM
	ISSUES
WHERE
	IS_PARENT_ISSUE_NO	=	" + IssueID.ToString());
            foreach (System.Data.DataRow dr in dtLevel.Select())
            {
                // Descendant rows are appended to dtLevel while the loop runs over a Select()
                // snapshot. The new rows are therefore not revisited here; their own recursive
                // call has already handled them.
                System.Data.DataRow[] NextLevel = GetChildren(Convert.ToInt32(dr["IS_ISSUE_NO"]), Level + 1);
                foreach (System.Data.DataRow drNextLevel in NextLevel)
                {
                    System.Data.DataRow dataRow = dtLevel.NewRow();
                    dataRow.ItemArray = drNextLevel.ItemArray;
                    dtLevel.Rows.Add(dataRow);
                }
            }
            // The order is all direct children first, then each child's subtree in turn. For
            // example, children 15 and 40 with 15→20 and 40→77 give 15, 40, 20, 77.
            return dtLevel.Select();
        }

        /// <summary>
        /// Returns the whole chain as one flat table: the root with Level '0' first, then all of
        /// its descendants. It is keyed later by IS_ISSUE_NO in BuildList.
        /// </summary>
        private System.Data.DataTable GetRelationTree(int IssueID)
        {
            // The top issue is found first, so the tree covers the whole chain and not only the
            // subtree under IssueID.
            int intRoot = GetRootIssue(IssueID);
            System.Data.DataTable dt = objBusCommon.GetDataTable(@"
SELECT
	IS_ISSUE_NO
	,IS_PARENT_ISSUE_NO
	,IS_ASSIGNED_USER_ID
	,IS_STATUS
	,IS_SUMMARY
	,'0'	AS	Level
FROM
	ISSUES
WHERE
	IS_ISSUE_NO	=	" + intRoot.ToString());
            // Descendants start at Level 1, directly under the root row that was selected with
            // '0'. Both values are strings, so they share one column type.
            System.Data.DataRow[] drChildren = GetChildren(intRoot, 1);
            foreach (System.Data.DataRow dr in drChildren)
            {
                System.Data.DataRow dataRow = dt.NewRow();
                dataRow.ItemArray = dr.ItemArray;
                dt.Rows.Add(dataRow);
            }

            return dt;
        }

        /// <summary>
        /// Follows IS_PARENT_ISSUE_NO up until it is null or 0 and returns that top issue. An ID
        /// with no row makes Rows[0] throw, and this method has no catch of its own.
        /// </summary>
        private int GetRootIssue(int IssueID)
        {
            // Example: 77 has parent 40, 40 has parent 12, and 12's parent is null. The call for
            // 77 recurses to 40, 40 recurses to 12, and 12 returns 12.
            string strSQL = "SELECT IS_PARENT_ISSUE_NO FROM ISSUES WHERE IS_ISSUE_NO =  " + IssueID.ToString();

            System.Data.DataTable dtBusCommon = objBusCommon.GetDataTable(strSQL);

            // DBNull is tested first because Convert.ToInt32 throws on DBNull.Value. The &&
            // short-circuit skips the conversion for a null parent.
            if ((dtBusCommon.Rows[0]["IS_PARENT_ISSUE_NO"] != System.DBNull.Value) && (0 != Convert.ToInt32(dtBusCommon.Rows[0]["IS_PARENT_ISSUE_NO"])))
            {
                int intParent = Convert.ToInt32(dtBusCommon.Rows[0]["IS_PARENT_ISSUE_NO"]);
                return GetRootIssue(intParent);
            }
            else
            {
                return IssueID;
            }
        }

        /// <summary>
        /// Checks the database for ModifiedIssue, not for the selected row. It returns false when
        /// nothing is selected or on any error, and callers then close the dialog.
        /// </summary>
        private bool IssueExists()
        {
            bool bExists = false;
            try
            {
                if (0 < grdRelatedIssues.Selected.Rows.Count)
                {
                    // This is the same lookup DeleteRelationship uses. Any returned row counts as
                    // existing, regardless of its content.
                    System.Data.DataTable dt = objIssue.GetIssueSchemaForSpecificIssueNo(ModifiedIssue);

                    if (0 < dt.Rows.Count)
                        bExists = true;
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(),  "RelatedIssues", "IssueExists");
            }
            return bExists;
        }

        /// <summary>
        /// The caption comes from GetStaticLabelText and the button texts from GetDBLabelText keys.
        /// These replace the texts the designer set.
        /// </summary>
        private void LoadTextFromResourceFiles()
        {
            this.Text = GetStaticLabelText("Caption");
            btnAddNew.Text = GetDBLabelText("BTN_ADD_NEW");
            btnInsertNew.Text = GetDBLabelText("BTN_INSERT_NEW");
            btnAddExisting.Text = GetDBLabelText("BTN_ADDEXISTING");
            btnInsertExisting.Text = GetDBLabelText("BTN_INSERTEXISTING");
            btnModify.Text = GetDBLabelText("BTN_EDIT");
            btnDelete.Text = GetDBLabelText("BTN_REMOVE");
            btnClose.Text = GetDBLabelText("BTN_CLOSE");
        }

        /// <summary>
        /// At band 0 this selects the matching top-level row. Deeper down it only expands the
        /// root's subtree, and InitializeRow handles the selection.
        /// </summary>
        private void SetModifyRow(int intSetIssue)
        {
            try
            {
                if (0 < grdRelatedIssues.Rows.Count)
                {
                    if (intSelectedIssueLevel == 0)
                    {
                        // grdRelatedIssues.Rows holds only the band 0 rows, so this search can
                        // only match the top issue.
                        for (int i = 0; i < grdRelatedIssues.Rows.Count; i++)
                        {
                            if (intSetIssue == Convert.ToInt32(grdRelatedIssues.Rows[i].Cells["IS_ISSUE_NO"].Text))
                            {
                                grdRelatedIssues.Rows[i].Selected = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // The branch is chosen by the band recorded for IssueID in the last build,
                        // even when intSetIssue is a different issue. The root comes from
                        // dtOriginal, so it reflects that same build.
                        int intRootParent = FindRootParent(intSetIssue);
                        for (int i = 0; i < grdRelatedIssues.Rows.Count; i++)
                        {
                            if (intRootParent == Convert.ToInt32(grdRelatedIssues.Rows[i].Cells["IS_ISSUE_NO"].Text))
                            {
                                grdRelatedIssues.Rows[i].ExpandAll();
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(),  "RelatedIssues", "SetModifyRow");
            }
        }

        /// <summary>
        /// Opens the issue picker modally. The selected row is passed as ParentID, so the chosen
        /// issue goes one level below it, and the chain's top issue is passed as RootParent.
        /// </summary>
        private void btnAddExisting_Click(object sender, EventArgs e)
        {
            try
            {
                if (IssueExists())
                {
                    if (0 < grdRelatedIssues.Selected.Rows.Count)
                    {
                        SelectIssue siAdd = new SelectIssue();
                        siAdd.ParentID = Convert.ToInt32(grdRelatedIssues.Selected.Rows[0].Cells["IS_ISSUE_NO"].Text);
                        // The selected row was loaded from dtOriginal, so FindRootParent finds it
                        // there and returns the chain's top issue.
                        siAdd.RootParent = FindRootParent(Convert.ToInt32(grdRelatedIssues.Selected.Rows[0].Cells["IS_ISSUE_NO"].Text));
                        siAdd.Owner = this;
                        siAdd.ShowDialog();
                        // ShowDialog is modal, so the tree is rebuilt only after the selection
                        // dialog closes. If no row is selected after the rebuild, the actions are
                        // disabled.
                        BuildList();

                        if (0 == grdRelatedIssues.Selected.Rows.Count)
                        {
                            EnableButtons(false);
                        }
                    }
                }
                else
                {
                    KSMessageBox("MSG_ISSUE_DOES_NOT_EXIST", Text);
                    CancelForm();
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(),  "RelatedIssues", "btnAddExisting_Click");
            }
        }

        /// <summary>
        /// Each hover handler assigns its tooltip again. These texts are fixed English strings and
        /// are not loaded through GetDBLabelText as the button captions are.
        /// </summary>
        private void btnAddExisting_MouseHover(object sender, EventArgs e)
        {
            ttText.SetToolTip(btnAddExisting, "Add an existing Issue a level below the selected Issue");
        }

        /// <summary>
        /// Opens a modeless IssueManagement window that creates a new issue whose parent is the
        /// selected row.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (IssueExists())
                {
                    HelpDesk.Issues.IssueManagement frmIM;

                    frmIM = new IssueManagement();
                    frmIM.ParentIssue = Convert.ToInt32(grdRelatedIssues.Selected.Rows[0].Cells["IS_ISSUE_NO"].Text);

                    // The window ID is the time digits joined without padding, e.g. 9:05:07.042
                    // gives "95742". Different times can therefore give the same ID.
                    string time = Convert.ToString(System.DateTime.Now.Hour) + Convert.ToString(System.DateTime.Now.Minute) + Convert.ToString(System.DateTime.Now.Second) + Convert.ToString(System.DateTime.Now.Millisecond);
                    // The longest possible string has nine digits, e.g. 23:59:59.999 gives
                    // 235959999, which still fits in an int.
                    frmIM.IssueManagementWindowID = Convert.ToInt32(time);
                    frmIM.RelatedIssueListWindowID = RelatedIssuesListWindowID;
                    frmIM.MdiParent = MdiParent;
                    // The child flag and the disabled related-issues link are set before Show, so
                    // the window opens already configured as a child editor.
                    frmIM.IsChildIssue = true;
                    frmIM.DisableRelatedIssuesLink();
                    frmIM.Show();
                    // Show is modeless, so BuildList runs before the new issue is saved. The new
                    // issue does not appear in the tree until a later rebuild.
                    BuildList();
                }
                else
                {
                    KSMessageBox("MSG_ISSUE_DOES_NOT_EXIST", Text);
                    CancelForm();
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(),  "RelatedIssues", "btnAddNew_Click");
            }
        }

        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            ttText.SetToolTip(btnAddNew, "Add a new Issue a level below the selected Issue");
        }

        /// <summary>
        /// Goes through CancelForm, the same path used when an issue no longer exists.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            CancelForm();
        }

        private void btnClose_MouseHover(object sender, EventArgs e)
        {
            ttText.SetToolTip(btnClose, "Close");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (0 < grdRelatedIssues.Selected.Rows.Count)
                {
                    // ModifiedIssue is set from the row before the prompt appears, so it changes
                    // even if the user cancels.
                    ModifiedIssue = Convert.ToInt32(grdRelatedIssues.Selected.Rows[0].Cells[0].Text);
                    System.Windows.Forms.DialogResult msResult;
                    // A row with children gets the chain message, because unlinking moves its
                    // whole subtree out of this tree together with it.
                    if (true == grdRelatedIssues.Selected.Rows[0].HasChild())
                        msResult = KSMessageBox("MSG_ISSUE_CHAIN_RELATION_DELETE_CONFIRMATION", Text, MessageBoxButtons.OKCancel);
                    else
                        msResult = KSMessageBox("MSG_ISSUE_RELATION_DELETE_CONFIRMATION", Text, MessageBoxButtons.OKCancel);
                    if (msResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // The order matters here. The delete runs first, then the rebuild with
                        // selection suppressed, then the flag is cleared. IssueID is reselected,
                        // and finally all rows are collapsed.
                        DeleteRelationship();
                        bHasDeleted = true;
                        BuildList();
                        bHasDeleted = false;
                        SetModifyRow(IssueID);
                        // ExpandAll(false) collapses every row. It runs after SetModifyRow, so any
                        // expansion SetModifyRow did is undone.
                        grdRelatedIssues.Rows.ExpandAll(false);
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(),  "RelatedIssues", "btnDelete_Click");
            }

        }

        private void btnDelete_MouseHover(object sender, EventArgs e)
        {
            ttText.SetToolTip(btnDelete, "Delete the selected Issue");
        }

        /// <summary>
        /// Opens the picker modally to place an existing issue between the selected row and its
        /// parent, then rebuilds the tree once the picker closes.
        /// </summary>
        private void btnInsertExisting_Click(object sender, EventArgs e)
        {
            try
            {
                if (IssueExists())
                {
                    if (0 < grdRelatedIssues.Selected.Rows.Count)
                    {
                        SelectIssue siInsert = new SelectIssue();
                        // Insert Existing and Insert New pass the selected row's parent as
                        // ParentID and the selected row as InsertAboveIssue, so the chosen issue
                        // goes between them.
                        siInsert.ParentID = Convert.ToInt32(grdRelatedIssues.Selected.Rows[0].Cells["IS_PARENT_ISSUE_NO"].Text);
                        siInsert.InsertAboveIssue = Convert.ToInt32(grdRelatedIssues.Selected.Rows[0].Cells["IS_ISSUE_NO"].Text);
                        siInsert.RootParent = FindRootParent(Convert.ToInt32(grdRelatedIssues.Selected.Rows[0].Cells["IS_ISSUE_NO"].Text));
                        siInsert.Owner = this;
                        siInsert.ShowDialog();
                        BuildList();

                        if (0 == grdRelatedIssues.Selected.Rows.Count)
                        {
                            EnableButtons(false);
                        }
                    }
                }
                else
                {
                    KSMessageBox("MSG_ISSUE_DOES_NOT_EXIST", Text);
                    CancelForm();
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(),  "RelatedIssues", "btnInsertExisting_Click");
            }
        }

        private void btnInsertExisting_MouseHover(object sender, EventArgs e)
        {
            ttText.SetToolTip(btnInsertExisting, "Add an existing Issue a level above the selected Issue");
        }

        /// <summary>
        /// Uses the same parent and insert-above values as Insert Existing, but opens a modeless
        /// editor. No rebuild happens here, so the tree is unchanged until a later BuildList.
        /// </summary>
        private void btnInsertNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (IssueExists())
                {
                    if (0 < grdRelatedIssues.Selected.Rows.Count)
                    {
                        HelpDesk.Issues.IssueManagement frmIM;
                        frmIM = new IssueManagement();
                        frmIM.ParentIssue = Convert.ToInt32(grdRelatedIssues.Selected.Rows[0].Cells["IS_PARENT_ISSUE_NO"].Text);

                        frmIM.InsertAboveIssue = Convert.ToInt32(grdRelatedIssues.Selected.Rows[0].Cells["IS_ISSUE_NO"].Text);
                        frmIM.IsChildIssue = true;
                        // The window ID is built the same way as in Add New, from the unpadded
                        // time digits.
                        string time = Convert.ToString(System.DateTime.Now.Hour) + Convert.ToString(System.DateTime.Now.Minute) + Convert.ToString(System.DateTime.Now.Second) + Convert.ToString(System.DateTime.Now.Millisecond);
                        frmIM.IssueManagementWindowID = Convert.ToInt32(time);
                        frmIM.RelatedIssueListWindowID = RelatedIssuesListWindowID;
                        frmIM.MdiParent = MdiParent;
                        frmIM.DisableRelatedIssuesLink();
                        frmIM.Show();
                    }
                }
                else
                {
                    KSMessageBox("MSG_ISSUE_DOES_NOT_EXIST", Text);
                    CancelForm();
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(),  "RelatedIssues", "btnInsertNew_Click");
            }
        }

        private void btnInsertNew_MouseHover(object sender, EventArgs e)
        {
            ttText.SetToolTip(btnInsertNew, "Add a new Issue a level above the selected Issue");
        }

        /// <summary>
        /// Focuses an editor that is already open for the selected issue. Otherwise it opens a new
        /// modeless editor for that issue as a child issue.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Here a missing selection also leads to the not-exists message and closes the
                // dialog, because both checks share one condition.
                if (IssueExists() && 0 < grdRelatedIssues.Selected.Rows.Count)
                {
                    // The MDI parent is cast to HelpDeskMain. A parent of any other type makes the
                    // cast throw, and the catch below logs the exception.
                    System.Windows.Forms.Form frm = Garrario.HelpDesk.Common.ApplicationUtils.CheckIssueWindowOpen((HelpDeskMain)this.MdiParent, Convert.ToInt32(grdRelatedIssues.Selected.Rows[0].Cells["IS_ISSUE_NO"].Text));
                    if (frm != null)
                    {
                        Garrario.HelpDesk.Common.ApplicationUtils.SetFocusOnPreExistingWindow(frm);
                    }
                    else
                    {
                        HelpDesk.Issues.IssueManagement frmIM;
                        frmIM = new IssueManagement();
                        frmIM.IssueID = Convert.ToInt32(grdRelatedIssues.Selected.Rows[0].Cells["IS_ISSUE_NO"].Text);
                        frmIM.IsChildIssue = true;
                        string time = Convert.ToString(System.DateTime.Now.Hour) + Convert.ToString(System.DateTime.Now.Minute) + Convert.ToString(System.DateTime.Now.Second) + Convert.ToString(System.DateTime.Now.Millisecond);
                        frmIM.IssueManagementWindowID = Convert.ToInt32(time);
                        frmIM.RelatedIssueListWindowID = RelatedIssuesListWindowID;
                        frmIM.MdiParent = MdiParent;
                        frmIM.DisableRelatedIssuesLink();
                        frmIM.Show();
                    }
                }
                else
                {
                    KSMessageBox("MSG_ISSUE_DOES_NOT_EXIST", Text);
                    CancelForm();
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(),  "RelatedIssues", "btnModify_Click");
            }
        }

        private void btnModify_MouseHover(object sender, EventArgs e)
        {
            ttText.SetToolTip(btnModify, "Modify the selected Issue");
        }

        private void grdRelatedIssues_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // With nothing selected the buttons are left as they are. Clearing them is done by
            // MouseDown and by the handlers that rebuild the tree.
            if (0 < grdRelatedIssues.Selected.Rows.Count)
            {
                // Root rows only disable Delete and leave the other buttons in their current
                // state. EnableButtons would disable Delete for them as well.
                if (0 == grdRelatedIssues.Selected.Rows[0].Band.Index)
                {
                    btnDelete.Enabled = false;
                    return;
                }
                EnableButtons(true);
            }
        }
        
        /// <summary>
        /// Every grid row delete is cancelled and rerouted through the Delete button, so the
        /// confirmation prompt and the permission-driven enabled state of that button apply. The
        /// grid itself never removes a row; the tree is rebuilt from the database instead.
        /// </summary>
        void grdRelatedIssues_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            // Deleting a row now uses the delete button instead of directly here
            btnDelete.PerformClick();
            e.Cancel = true;
        }

        /// <summary>
        /// Captions the band 0 headers by column name. The loop bound is intTotalFields, so it
        /// relies on Load filling arrTableInfo before the first bind.
        /// </summary>
        private void grdRelatedIssues_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            for (int i = 0; i < intTotalFields; i++)
            {
                grdRelatedIssues.DisplayLayout.Bands[0].Columns[arrTableInfo[i, 0]].Header.Caption = GetDBLabelText(arrTableInfo[i, 0]);
            }
        }

        private void grdRelatedIssues_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            try
            {
                // A row with no child rows gets no expansion indicator, so leaf issues show no
                // expand sign.
                if (!e.Row.HasChild())
                {
                    e.Row.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Never;
                }
                else
                {
                    // A row with children means band Index + 1 exists. Columns whose width entry
                    // is "0" are hidden there, and headers are captioned, because InitializeLayout
                    // only handles band 0.
                    for (int i = 0; i < intTotalFields; i++)
                    {
                        // Hiding uses the position i while the caption uses the column name. This
                        // relies on each band's column order matching arrTableInfo, which holds
                        // because every level table is cloned from the same query schema.
                        if ("0" == arrTableInfo[i, 1])
                            grdRelatedIssues.DisplayLayout.Bands[e.Row.Band.Index + 1].Columns[i].Hidden = true;
                        grdRelatedIssues.DisplayLayout.Bands[e.Row.Band.Index + 1].Columns[arrTableInfo[i, 0]].Header.Caption = GetDBLabelText(arrTableInfo[i, 0]);
                    }
                }

                // bHasDeleted is true only while BuildList runs inside btnDelete_Click. It stops
                // InitializeRow from reselecting ModifiedIssue, which has just been unlinked and
                // may no longer sit in this tree.
                if (bHasDeleted == false)
                {
                    string strCellValue = e.Row.Cells["IS_ISSUE_NO"].Text;
                    // A ModifiedIssue of 0 means nothing has been touched yet, so the row for
                    // IssueID is selected. Otherwise the row of the last touched issue is selected
                    // and all of its ancestors are expanded so it is visible.
                    if (ModifiedIssue == 0)
                    {
                        if ("" != strCellValue)
                        {
                            int result = Convert.ToInt32(strCellValue);
                            if (IssueID == result)
                            {
                                e.Row.Selected = true;
                            }
                        }
                    }
                    else
                    {
                        if ("" != strCellValue)
                        {
                            int result = Convert.ToInt32(strCellValue);
                            if (ModifiedIssue == result)
                            {   
                                // expand all parents
                                if (e.Row.HasParent())
                                {
                                    // Walks up one ancestor per pass until the band 0 row,
                                    // expanding each. It stops when HasParent is false.
                                    UltraGridRow dr = e.Row;
                                    do
                                    {
                                        if (dr.HasParent())
                                        {
                                            dr.ParentRow.ExpandAll();
                                            dr = dr.ParentRow;
                                        }
                                        else
                                        {
                                            dr = null;
                                        }
                                    } while (dr != null);
                                }

                                e.Row.Selected = true;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(), "RelatedIssues", "grdRelatedIssues_InitializeRow");
            }
        }

        private void grdRelatedIssues_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (MouseButtons.Left == e.Button)
                {
                    if (1 == e.Clicks)
                    {
                        // A single left click outside any cell clears the selection. A click on a
                        // cell records the first column, IS_ISSUE_NO, as ModifiedIssue, so that
                        // later actions and IssueExists act on it.
                        Infragistics.Win.UIElement elem = grdRelatedIssues.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
                        // GetContext returns null when the clicked point is not over a cell, such
                        // as empty grid space below the rows.
                        UltraGridCell ugc = (UltraGridCell)elem.GetContext(typeof(UltraGridCell));

                        if (null == ugc)
                        {
                            grdRelatedIssues.Selected.Rows.Clear();
                            EnableButtons(false);
                        }
                        else
                        {
                            EnableButtons(true);
                            if (0 < grdRelatedIssues.Selected.Rows.Count)
                            {
                                // Cells[0] is IS_ISSUE_NO. Storing it makes IssueExists, Delete
                                // and the reselection after a rebuild all use this issue.
                                ModifiedIssue = Convert.ToInt32(grdRelatedIssues.Selected.Rows[0].Cells[0].Text);
                            }
                        }
                    }
                    else if (2 == e.Clicks)
                    {
                        // The double click repeats the hit test of the single click, and only a
                        // click on a cell goes any further.
                        Infragistics.Win.UIElement elem = grdRelatedIssues.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
                        
                        UltraGridCell ugc = (UltraGridCell)elem.GetContext(typeof(UltraGridCell));
                        // Double-clicking the dialog's own issue is ignored. Editing any other
                        // issue is refused with a message when the edit permission is missing.
                        if ((null != ugc) && (IssueID != Convert.ToInt32(grdRelatedIssues.Selected.Rows[0].Cells[0].Text)))
                        {
                            if (!hasEditPermission)
                            {
                                KSMessageBox("GLOBAL_NO_PRIV", Text, MessageBoxButtons.OK);
                            }
                            else
                            {
                                // Routing through btnModify_Click means the existing-window check
                                // and IssueExists run in the same way as for the button.
                                btnModify.PerformClick();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.LogErrorWithMsgBox(exc.ToString(),  "RelatedIssues", "grdRelatedIssues_MouseDown");
            }
        }


        private void RelatedIssues_Load(object sender, System.EventArgs e)
        {
            LoadTextFromResourceFiles();
            // Widths are 100 for the number, 100 for the status and 250 for the summary. The
            // parent, user and Level columns have width "0" and are hidden.
            arrTableInfo[0, 0] = "IS_ISSUE_NO"; arrTableInfo[0, 1] = "100"; arrTableInfo[0, 2] = "System.Int32";
            arrTableInfo[1, 0] = "IS_PARENT_ISSUE_NO"; arrTableInfo[1, 1] = "0"; arrTableInfo[1, 2] = "System.Int32";
            arrTableInfo[2, 0] = "IS_ASSIGNED_USER_ID"; arrTableInfo[2, 1] = "0"; arrTableInfo[2, 2] = "System.Int32";
            arrTableInfo[3, 0] = "IS_STATUS"; arrTableInfo[3, 1] = "100"; arrTableInfo[3, 2] = "System.String";
            arrTableInfo[4, 0] = "IS_SUMMARY"; arrTableInfo[4, 1] = "250"; arrTableInfo[4, 2] = "System.String";
            arrTableInfo[5, 0] = "Level"; arrTableInfo[5, 1] = "0"; arrTableInfo[5, 2] = "System.Int32";
            // intTotalFields is 6, the first dimension of arrTableInfo. Column 1 holds display
            // widths, where "0" means hidden, and column 2 holds type names.
            intTotalFields = arrTableInfo.GetUpperBound(0) + 1;

            // Events are wired before the first BuildList, so InitializeLayout and InitializeRow
            // run during that first bind.
            FormEvents();
            // BuildList runs before the permission flags are read. Any EnableButtons call fired by
            // selection during the rebuild therefore sees them all false.
            BuildList();

            // With no issue passed in, ModifiedIssue defaults to the dialog's own issue, so that
            // issue is selected and IssueExists checks it.
            if (0 == ModifiedIssue)
                ModifiedIssue = IssueID;
            // Runs right after the build, so it uses the dtOriginal and intSelectedIssueLevel that
            // build produced.
            SetModifyRow(ModifiedIssue);

            //Related Issues
            hasAddPermission = Common.CommonUtils.UserHasPermission("Issue.RelatedIssues.Add");
            // Delete needs both the Delete and the Remove permission.
            hasDeletePermission = Common.CommonUtils.UserHasPermission("Issue.RelatedIssues.Delete") && Common.CommonUtils.UserHasPermission("Issue.RelatedIssues.Remove");
            hasEditPermission = Common.CommonUtils.UserHasPermission("Issue.RelatedIssues.Edit");
            

            // Buttons are set only now, after the permissions are known. The result depends on
            // whether the first build left a row selected.
            if (0 == grdRelatedIssues.Selected.Rows.Count)
            {
                EnableButtons(false);
            }
            else
            {
                EnableButtons(true);
            }
        }
    }
}
