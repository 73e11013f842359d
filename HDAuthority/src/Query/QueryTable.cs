/*
 * Shows a dialog for choosing which lookup values one query field should match, and writes the
 * choices into a criteria table it shares with the calling QueryManager. On Load, the captions are
 * looked up and the available list is filled from QueryFilter.GetSelectedQueryItem for the field's
 * tag. Values already saved for the same tag, type and list position are then moved to the
 * selected side. The arrow buttons, double-clicks and the Find and Restore search move ListItem
 * objects between the two sorted list boxes, and the button states are recomputed after each move.
 * On OK, the old rows at this position are replaced by one row per selected item, the table is
 * handed back to the parent, and the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Garrario.HelpDeskBus;
using Garrario.HelpDeskBus.Company;
using Garrario.HelpDesk;
using Garrario.HelpDesk.QueryManager;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Query					
{
	/// <summary>
	/// One instance edits one criterion, identified by FilterTag, FilterType and ListIndex, all
	/// fixed at construction. Both list boxes hold ListItem objects, so every cast back to ListItem
	/// in this class depends on nothing else being added to them.
	/// </summary>
	public class QueryTable : MdiDialogBoxChildTemplate
	{
		private KSListBox lstSelected;
		private KSListBox lstAvailable;
		private KSLabel lblLookupSearch;
		private KSTextBox txtLookupSearch;
		private KSLabel lblAvailable;
		private KSLabel lblSelected;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Position of this criterion in the query. It is compared as a quoted string in each
		/// Select filter and written back as a string on save.
		/// </summary>
		private int ListIndex;
		/// <summary>
		/// Lookup key for this field. It drives the item query, the caption text, the
		/// company-prefix branches in BuildForm and the matching of preselected rows.
		/// </summary>
		private string FilterTag;
		/// <summary>
		/// Read only when finding preselected rows in BuildForm. SaveForm writes the literal type
		/// 'table' instead.
		/// </summary>
		private string FilterType;
		/// <summary>
		/// The caller's criteria table. BuildForm reads from it and SaveForm removes and adds rows
		/// in it.
		/// </summary>
		private DataTable dtQuery;
		private KSButton btnCancel;
		private KSButton btnOK;
		private KSButton btnDblArrowLeft;
		private KSButton btnArrowLeft;
		private KSButton btnDblArrowRight;
		private KSButton btnArrowRight;
		private KSButton btnLookupSearch;
		private KSButton btnRestoreSearch;
		private ToolTip ttToolTip;
		/// <summary>
		/// Receives the updated criteria table through CallBackFromForm after a save that has
		/// selections.
		/// </summary>
		private QueryManager parentWindow;
		//this is used as the static "no_item" item for the form (it show no matter what)
		Garrario.HelpDesk.Common.ListItem nullItem;
        string nullItemText = ""; //placeholder for << NOT SPECIFIED.  THIS COULD BE AN EMPTY or NULL VALUE

        /// <summary>
        /// The controls must exist before the fields below are set, so InitializeComponent runs
        /// first. The lists are filled later, in the Load handler, by which time FilterTag,
        /// FilterType, ListIndex and dtQuery are all set.
        /// </summary>
        public QueryTable(QueryManager parent, ref DataTable dtQuerySelect, string strFilterTag, string strFilterType, int intListIndex)
        {
            InitializeComponent();
            parentWindow = parent;

            // set the label text for noselects (value is NULL so it shows at the top of list as well)
            nullItem = new Garrario.HelpDesk.Common.ListItem(); //add a null item
            // The label is fetched by the filter tag, so the null entry names the field being
            // filtered.
            nullItemText = "<" + GetDBLabelText(strFilterTag) + " is Not Specified...>";

            FilterTag = strFilterTag;
            FilterType = strFilterType;
            ListIndex = intListIndex;
            // Only the reference is stored, so rows that SaveForm adds or removes change the same
            // DataTable object the caller passed in.
            dtQuery = dtQuerySelect;

            nullItem.Text = nullItemText; // text that shows 
        } // end constructor


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container owns the tooltip, which was created with it, so disposing
            // it here releases the tooltip. On finalizer calls (disposing false) only the base
            // cleanup runs.
            if ( disposing )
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
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryTable));
            this.lstSelected = new Garrario.HelpDesk.UIControls.KSListBox();
            this.lstAvailable = new Garrario.HelpDesk.UIControls.KSListBox();
            this.lblLookupSearch = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtLookupSearch = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblAvailable = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblSelected = new Garrario.HelpDesk.UIControls.KSLabel();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDblArrowLeft = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnArrowLeft = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDblArrowRight = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnArrowRight = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnLookupSearch = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnRestoreSearch = new Garrario.HelpDesk.UIControls.KSButton();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lstSelected
            // 
            this.lstSelected.BackColor = System.Drawing.Color.White;
            this.lstSelected.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lstSelected.HorizontalScrollbar = true;
            this.lstSelected.ItemHeight = 14;
            this.lstSelected.Location = new System.Drawing.Point(240, 40);
            this.lstSelected.Name = "lstSelected";
            this.lstSelected.Size = new System.Drawing.Size(176, 144);
            this.lstSelected.Sorted = true;
            this.lstSelected.TabIndex = 5;
            this.lstSelected.DoubleClick += new System.EventHandler(this.lstSelected_DoubleClick);
            this.lstSelected.SelectedIndexChanged += new System.EventHandler(this.lstSelected_SelectedIndexChanged);
            // 
            // lstAvailable
            // 
            this.lstAvailable.BackColor = System.Drawing.Color.White;
            this.lstAvailable.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lstAvailable.HorizontalScrollbar = true;
            this.lstAvailable.ItemHeight = 14;
            this.lstAvailable.Location = new System.Drawing.Point(16, 40);
            this.lstAvailable.Name = "lstAvailable";
            this.lstAvailable.Size = new System.Drawing.Size(176, 144);
            this.lstAvailable.Sorted = true;
            this.lstAvailable.TabIndex = 0;
            this.lstAvailable.DoubleClick += new System.EventHandler(this.lstAvailable_DoubleClick);
            this.lstAvailable.SelectedIndexChanged += new System.EventHandler(this.lstAvailable_SelectedIndexChanged);
            // 
            // lblLookupSearch
            // 
            this.lblLookupSearch.BackColor = System.Drawing.Color.Transparent;
            this.lblLookupSearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblLookupSearch.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblLookupSearch.Location = new System.Drawing.Point(16, 192);
            this.lblLookupSearch.Name = "lblLookupSearch";
            this.lblLookupSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLookupSearch.Size = new System.Drawing.Size(100, 15);
            this.lblLookupSearch.TabIndex = 22;
            this.lblLookupSearch.Text = "tstSearch For";
            // 
            // txtLookupSearch
            // 
            this.txtLookupSearch.BackColor = System.Drawing.Color.White;
            this.txtLookupSearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtLookupSearch.Location = new System.Drawing.Point(120, 192);
            this.txtLookupSearch.Name = "txtLookupSearch";
            this.txtLookupSearch.Size = new System.Drawing.Size(152, 20);
            this.txtLookupSearch.TabIndex = 6;
            // 
            // lblAvailable
            // 
            this.lblAvailable.BackColor = System.Drawing.Color.Transparent;
            this.lblAvailable.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAvailable.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblAvailable.Location = new System.Drawing.Point(16, 24);
            this.lblAvailable.Name = "lblAvailable";
            this.lblAvailable.Size = new System.Drawing.Size(200, 15);
            this.lblAvailable.TabIndex = 24;
            this.lblAvailable.Text = "tstAvailable Items";
            // 
            // lblSelected
            // 
            this.lblSelected.BackColor = System.Drawing.Color.Transparent;
            this.lblSelected.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblSelected.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblSelected.Location = new System.Drawing.Point(240, 24);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(208, 15);
            this.lblSelected.TabIndex = 25;
            this.lblSelected.Text = "tstSelected Items";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance1;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXp;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
            this.btnCancel.HotTrackAppearance = appearance2;
            this.btnCancel.HotTracking = true;
            this.btnCancel.Location = new System.Drawing.Point(340, 236);
            this.btnCancel.Name = "btnCancel";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
            this.btnCancel.PressedAppearance = appearance3;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 20);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "tstCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance4;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXp;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
            this.btnOK.HotTrackAppearance = appearance5;
            this.btnOK.HotTracking = true;
            this.btnOK.Location = new System.Drawing.Point(260, 236);
            this.btnOK.Name = "btnOK";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
            this.btnOK.PressedAppearance = appearance6;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(75, 20);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "tstOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDblArrowLeft
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnDblArrowLeft.Appearance = appearance7;
            this.btnDblArrowLeft.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDblArrowLeft.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXp;
            this.btnDblArrowLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
            this.btnDblArrowLeft.HotTrackAppearance = appearance8;
            this.btnDblArrowLeft.HotTracking = true;
            this.btnDblArrowLeft.Location = new System.Drawing.Point(200, 136);
            this.btnDblArrowLeft.Name = "btnDblArrowLeft";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
            this.btnDblArrowLeft.PressedAppearance = appearance9;
            this.btnDblArrowLeft.ShowOutline = false;
            this.btnDblArrowLeft.Size = new System.Drawing.Size(32, 20);
            this.btnDblArrowLeft.TabIndex = 4;
            this.btnDblArrowLeft.Text = "<<";
            this.btnDblArrowLeft.Click += new System.EventHandler(this.btnDblArrowLeft_Click);
            this.btnDblArrowLeft.MouseHover += new System.EventHandler(this.btnDblArrowLeft_MouseHover);
            // 
            // btnArrowLeft
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnArrowLeft.Appearance = appearance10;
            this.btnArrowLeft.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnArrowLeft.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXp;
            this.btnArrowLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
            this.btnArrowLeft.HotTrackAppearance = appearance11;
            this.btnArrowLeft.HotTracking = true;
            this.btnArrowLeft.Location = new System.Drawing.Point(200, 112);
            this.btnArrowLeft.Name = "btnArrowLeft";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
            this.btnArrowLeft.PressedAppearance = appearance12;
            this.btnArrowLeft.ShowOutline = false;
            this.btnArrowLeft.Size = new System.Drawing.Size(32, 20);
            this.btnArrowLeft.TabIndex = 3;
            this.btnArrowLeft.Text = "<";
            this.btnArrowLeft.Click += new System.EventHandler(this.btnArrowLeft_Click);
            this.btnArrowLeft.MouseHover += new System.EventHandler(this.btnArrowLeft_MouseHover);
            // 
            // btnDblArrowRight
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.btnDblArrowRight.Appearance = appearance13;
            this.btnDblArrowRight.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDblArrowRight.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXp;
            this.btnDblArrowRight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
            this.btnDblArrowRight.HotTrackAppearance = appearance14;
            this.btnDblArrowRight.HotTracking = true;
            this.btnDblArrowRight.Location = new System.Drawing.Point(200, 88);
            this.btnDblArrowRight.Name = "btnDblArrowRight";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
            this.btnDblArrowRight.PressedAppearance = appearance15;
            this.btnDblArrowRight.ShowOutline = false;
            this.btnDblArrowRight.Size = new System.Drawing.Size(32, 20);
            this.btnDblArrowRight.TabIndex = 2;
            this.btnDblArrowRight.Text = ">>";
            this.btnDblArrowRight.Click += new System.EventHandler(this.btnDblArrowRight_Click);
            this.btnDblArrowRight.MouseHover += new System.EventHandler(this.btnDblArrowRight_MouseHover);
            // 
            // btnArrowRight
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.btnArrowRight.Appearance = appearance16;
            this.btnArrowRight.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnArrowRight.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXp;
            this.btnArrowRight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
            this.btnArrowRight.HotTrackAppearance = appearance17;
            this.btnArrowRight.HotTracking = true;
            this.btnArrowRight.Location = new System.Drawing.Point(200, 64);
            this.btnArrowRight.Name = "btnArrowRight";
            appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
            this.btnArrowRight.PressedAppearance = appearance18;
            this.btnArrowRight.ShowOutline = false;
            this.btnArrowRight.Size = new System.Drawing.Size(32, 20);
            this.btnArrowRight.TabIndex = 1;
            this.btnArrowRight.Text = ">";
            this.btnArrowRight.Click += new System.EventHandler(this.btnArrowRight_Click);
            this.btnArrowRight.MouseHover += new System.EventHandler(this.btnArrowRight_MouseHover);
            // 
            // btnLookupSearch
            // 
            appearance19.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.btnLookupSearch.Appearance = appearance19;
            this.btnLookupSearch.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXp;
            this.btnLookupSearch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
            this.btnLookupSearch.HotTrackAppearance = appearance20;
            this.btnLookupSearch.HotTracking = true;
            this.btnLookupSearch.Location = new System.Drawing.Point(280, 192);
            this.btnLookupSearch.Name = "btnLookupSearch";
            appearance21.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
            this.btnLookupSearch.PressedAppearance = appearance21;
            this.btnLookupSearch.ShowOutline = false;
            this.btnLookupSearch.Size = new System.Drawing.Size(80, 20);
            this.btnLookupSearch.TabIndex = 7;
            this.btnLookupSearch.Text = "tstFind";
            this.btnLookupSearch.Click += new System.EventHandler(this.btnLookupSearch_Click);
            // 
            // btnRestoreSearch
            // 
            appearance22.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance22.ForeColor = System.Drawing.Color.Black;
            this.btnRestoreSearch.Appearance = appearance22;
            this.btnRestoreSearch.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXp;
            this.btnRestoreSearch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
            this.btnRestoreSearch.HotTrackAppearance = appearance23;
            this.btnRestoreSearch.HotTracking = true;
            this.btnRestoreSearch.Location = new System.Drawing.Point(360, 192);
            this.btnRestoreSearch.Name = "btnRestoreSearch";
            appearance24.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithMirror;
            this.btnRestoreSearch.PressedAppearance = appearance24;
            this.btnRestoreSearch.ShowOutline = false;
            this.btnRestoreSearch.Size = new System.Drawing.Size(72, 20);
            this.btnRestoreSearch.TabIndex = 8;
            this.btnRestoreSearch.Text = "tstRestore";
            this.btnRestoreSearch.Click += new System.EventHandler(this.btnRestoreSearch_Click);
            // 
            // QueryTable
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(434, 279);
            this.Controls.Add(this.btnRestoreSearch);
            this.Controls.Add(this.btnLookupSearch);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDblArrowLeft);
            this.Controls.Add(this.btnArrowLeft);
            this.Controls.Add(this.btnDblArrowRight);
            this.Controls.Add(this.btnArrowRight);
            this.Controls.Add(this.lblSelected);
            this.Controls.Add(this.lblAvailable);
            this.Controls.Add(this.txtLookupSearch);
            this.Controls.Add(this.lblLookupSearch);
            this.Controls.Add(this.lstAvailable);
            this.Controls.Add(this.lstSelected);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(440, 304);
            this.Name = "QueryTable";
            this.Tag = "200*206";
            this.Text = "tstMorpheus Search For";
            this.Load += new System.EventHandler(this.QueryTable_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

		#region Form Methods

		#region Form Events
		/// <summary>
		/// Text loading runs before BuildForm. An exception thrown by BuildForm propagates out of
		/// this Load handler.
		/// </summary>
		private void QueryTable_Load(object sender, System.EventArgs e)
		{
			LoadTextFromResourceFiles();
			BuildForm();
		}

		/// <summary>
		/// Replaces the designer placeholder texts with looked-up text. Static labels use
		/// GetStaticLabelText keys, while the caption suffix and the buttons use GetDBLabelText
		/// keys.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
            //form title
            this.Text = GetStaticLabelText("CAPTION");
			// The field's label is appended to the caption so the user can see which field is
			// being edited.
			this.Text = this.Text + " [" + GetDBLabelText(FilterTag) + "]";

			//We need to define the labels within the controls
			this.lblLookupSearch.Text = GetStaticLabelText("SEARCHFOR"); //tstSearch For
			// Each label is fetched by a fixed key. The trailing comments give the designer
			// placeholder each one replaces.
			this.lblAvailable.Text = GetStaticLabelText("AVAILABLE"); //tstAvailable Items
			this.lblSelected.Text = GetStaticLabelText("SELECTED"); //tstSelected Items

			//set the Button Text
			this.btnLookupSearch.Text = GetDBLabelText("BTN_FIND"); //tstFind
			this.btnRestoreSearch.Text = GetDBLabelText("BTN_RESET"); //tstReset
			this.btnCancel.Text = GetDBLabelText("BTN_CLOSE"); //tstCancel
			this.btnOK.Text = GetDBLabelText("BTN_OK"); //tstOK

            //set the default button
			this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
		}

		/// <summary>
		/// Runs in two phases: first fill the available list from the lookup, then move the
		/// already-saved values across. Both lists are cleared first, so the result depends only on
		/// the lookup and on dtQuery.
		/// </summary>
		private void BuildForm()
		{
            QueryFilter filter = new QueryFilter();

			DataSet ds = null;

			lstAvailable.Items.Clear();
			lstSelected.Items.Clear();

			//Show the LookUp/Search Buttons
			lblLookupSearch.Visible = true;
			// The search controls are made visible for every tag.
			txtLookupSearch.Visible = true;
			btnLookupSearch.Visible = true;
			btnRestoreSearch.Visible = true;

			try
			{
				// The lookup result must have a first table with at least two columns. Otherwise
				// the indexing below throws and the catch replaces the error.
				ds = filter.GetSelectedQueryItem(FilterTag);

				//Adding null item
		        lstAvailable.Items.Add(nullItem);

				// Column 0 of the lookup result is the display text and column 1 the stored value.
				// The null item is added before this loop, so it is present even when the lookup
				// returns no rows.
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
                    //Section to add extra info to some combos display
                    //Prefixes the company name to the display text
                    if(FilterTag == "IS_DEPARTMENT_ID")
                    {
                        //get comp name from the DEPT value
                        string companyName = "";
                        // For department and location tags, column 1 must convert to an int, or
                        // the catch below reports it as a lookup failure. Each row opens its own
                        // reader to fetch the company name, and the reader is closed before the
                        // next row.
                        int val = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[1]);
                        // Each department row costs one extra lookup, so a list of n departments
                        // makes n reader round trips.
                        Garrario.HelpDeskBus.IssueTables.Departments dept = new Garrario.HelpDeskBus.IssueTables.Departments();
                        IDataReader dr = dept.GetCompanyNameForDeptID(val);
                        // When no company is found the prefix stays empty and only the plain text
                        // is shown.
                        if(dr.Read()) companyName = dr["CO_COMPANY_NAME"].ToString() + " - ";
                        // The reader is closed right after one Read, so only the first company row
                        // for a department is used.
                        dr.Close();
                        Garrario.HelpDesk.Common.ListItem item = new Garrario.HelpDesk.Common.ListItem();
						item.Text = companyName + ds.Tables[0].Rows[i].ItemArray[0].ToString();
						item.Value = ds.Tables[0].Rows[i].ItemArray[1].ToString();
						lstAvailable.Items.Add(item);
                    }
                    else if(FilterTag == "IS_LOCATION_ID")
                    {
                        //get comp name from the LOC value
                        string companyName = "";
                        // Same steps as the department branch, using the location-to-company
                        // lookup instead.
                        int val = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[1]);
                        Garrario.HelpDeskBus.IssueTables.Locations loc = new Garrario.HelpDeskBus.IssueTables.Locations();
                        IDataReader dr2 = loc.GetCompanyNameForLocID(val);
                        if (dr2.Read()) companyName = dr2["CO_COMPANY_NAME"].ToString() + " - ";
                        dr2.Close();
                        Garrario.HelpDesk.Common.ListItem item = new Garrario.HelpDesk.Common.ListItem();
                        item.Text = companyName + ds.Tables[0].Rows[i].ItemArray[0].ToString();
                        item.Value = ds.Tables[0].Rows[i].ItemArray[1].ToString();
                        lstAvailable.Items.Add(item);
                    }
                    else
                    {
                        // Other tags show column 0 unchanged. For example, a row ("Open", 3)
                        // becomes an item with Text "Open" and Value "3".
                        Garrario.HelpDesk.Common.ListItem item = new Garrario.HelpDesk.Common.ListItem();
                        item.Text = ds.Tables[0].Rows[i].ItemArray[0].ToString();
                        item.Value = ds.Tables[0].Rows[i].ItemArray[1].ToString();
                        lstAvailable.Items.Add(item);
                    }
				}
			}
			catch(Exception)
			{
				// Any failure here, including a null or empty DataSet, surfaces as this single
				// generic message.
				throw new Exception("Failed to lookup Get Selected Query Item.");
			}

            // A failure in this phase is rethrown to the Load handler, with no replacement
            // message.
            try 
			{
				// Rows already saved for this tag, type and position are matched back to list
				// items by Value. A saved value with no matching item is silently skipped, and
				// each matched item is moved from available to selected exactly once.
				DataRow[] drRows = dtQuery.Select("FilterTag='" + FilterTag + "' AND FilterType='" + FilterType + "' AND ListIndex='" + ListIndex.ToString() + "'");

				//now unfortunately we have to look up and add the value and add them all one at a time
				for (int i = 0; i < drRows.Length; i++)
				{
					// Stays -1 when no available item has the saved value, which skips the removal
					// below.
					int selIndex = -1;
					string value = drRows[i]["SQD_STRING_VALUE1"].ToString();

					for(int z = 0; z < lstAvailable.Items.Count; z++)
					{
						Garrario.HelpDesk.Common.ListItem item = (Garrario.HelpDesk.Common.ListItem)lstAvailable.Items[z];

						// Both sides are strings, so the comparison is exact and case-sensitive. A
						// saved "3" does not match an item whose value is "03".
						if(item.Value == value)
						{
							lstSelected.Items.Add(item);
							selIndex = z;
							break;
						}
					}
					// The item is removed by index after the search loop ends, so the loop never
					// walks a list that is shrinking.
					if(selIndex > -1) lstAvailable.Items.RemoveAt(selIndex);
				}

				//Now reset the options			
				btnArrowRight.Enabled	= false;
				btnArrowLeft.Enabled	= false;

				// The Add All and Remove All buttons are enabled only when their source list has
				// items. The null item added earlier counts toward the available total.
				if(lstAvailable.Items.Count > 0)
					btnDblArrowRight.Enabled = true;
				else
					btnDblArrowRight.Enabled = false;

				if(lstSelected.Items.Count > 0)
					btnDblArrowLeft.Enabled = true;
				else
					btnDblArrowLeft.Enabled = false;
			}
			catch(Exception exc)
			{
				throw exc;
			}
		}

		#endregion "Form Events"


		#region Window Form Actions
		/// <summary>
		/// A double-click and the matching single-arrow button both call the same move routine, so
		/// the two paths always behave the same.
		/// </summary>
		private void lstAvailable_DoubleClick(object sender, System.EventArgs e)
		{
			AddAvailable();
		}

		private void lstSelected_DoubleClick(object sender, System.EventArgs e)
		{
			AddSelected();
		}

		private void btnArrowRight_Click(object sender, System.EventArgs e)
		{
			AddAvailable();
		}

		/// <summary>
		/// The double-arrow buttons move whole lists, ignoring the current selection.
		/// </summary>
		private void btnDblArrowRight_Click(object sender, System.EventArgs e)
		{
			AddAllAvailable();
		}

		private void btnArrowLeft_Click(object sender, System.EventArgs e)
		{
			AddSelected();
		}

		private void btnDblArrowLeft_Click(object sender, System.EventArgs e)
		{
			AddAllSelected();
		}

		#endregion "Window Form Actions"

		#region Main Actions

		/// <summary>
		/// Moves the highlighted items from the selected list back to the available list. It does
		/// nothing when nothing is highlighted.
		/// </summary>
		private void AddSelected()
		{
			if(lstSelected.SelectedIndices.Count > 0)
			{
				// Saved before any list changes, because SelectedIndices shrinks as items are
				// removed below.
				int count = lstSelected.SelectedIndices.Count;
				// Selected items are copied into an array before any removal, because removing
				// from the list changes SelectedItems and would shift later indexes.
				Garrario.HelpDesk.Common.ListItem[] remList = new Garrario.HelpDesk.Common.ListItem[count];
				for(int i = 0; i < lstSelected.SelectedIndices.Count; i++)
				{
					// Items are added to the other list first. That list is sorted, so they land
					// in order regardless of the order they are added here.
					lstAvailable.Items.Add(lstSelected.SelectedItems[i]);
				}
				for(int i = 0; i < count; i++)
				{
					remList[i] = (Garrario.HelpDesk.Common.ListItem)lstSelected.SelectedItems[i];
				}
				for(int i = 0; i < count; i++)
				{
					lstSelected.Items.Remove(remList[i]);
				}

				// After the move nothing is highlighted in the selected list, so Remove stays
				// disabled until SelectedIndexChanged enables it again.
				btnArrowLeft.Enabled = false;
				if(lstSelected.Items.Count > 0)
					btnDblArrowLeft.Enabled = true;
				else
					btnDblArrowLeft.Enabled = false;

				if(lstAvailable.Items.Count > 0)
					btnDblArrowRight.Enabled = true;
				else
					btnDblArrowRight.Enabled = false;
			}
		}

		/// <summary>
		/// There is no empty check. With an empty selected list, count is 0, every loop is skipped,
		/// and only the button states below are set.
		/// </summary>
		private void AddAllSelected()
		{
			int count = lstSelected.Items.Count;
			// The count is taken once up front; the snapshot is filled before removing anything,
			// for the same reason as in AddSelected.
			Garrario.HelpDesk.Common.ListItem[] remList = new Garrario.HelpDesk.Common.ListItem[count];
			// Adding to the other list leaves this list unchanged, so reading Items here by index
			// is stable.
			for(int i = 0; i < lstSelected.Items.Count; i++)
			{
				lstAvailable.Items.Add(lstSelected.Items[i]);
			}
			for(int i = 0; i < count; i++)
			{
				remList[i] = (Garrario.HelpDesk.Common.ListItem)lstSelected.Items[i];
			}
			for(int i = 0; i < count; i++)
			{
				lstSelected.Items.Remove(remList[i]);
			}

			// The selected list is now empty and the available list is non-empty whenever anything
			// moved, so both states are set without counting.
			btnDblArrowLeft.Enabled = false;
			btnDblArrowRight.Enabled = true;
		}
		
		/// <summary>
		/// Mirror of AddSelected, moving highlighted available items to the selected list.
		/// </summary>
		private void AddAvailable()
		{
			if(lstAvailable.SelectedIndices.Count > 0)
			{
				// Taken before the first removal, which changes SelectedIndices.
				int count = lstAvailable.SelectedIndices.Count;
				// Same three-step move as AddSelected: add to the target, snapshot, then remove.
				Garrario.HelpDesk.Common.ListItem[] remList = new Garrario.HelpDesk.Common.ListItem[count];
				for(int i = 0; i < lstAvailable.SelectedIndices.Count; i++)
				{
					lstSelected.Items.Add(lstAvailable.SelectedItems[i]);
				}
				for(int i = 0; i < count; i++)
				{
					remList[i] = (Garrario.HelpDesk.Common.ListItem)lstAvailable.SelectedItems[i];
				}
				for(int i = 0; i < count; i++)
				{
					lstAvailable.Items.Remove(remList[i]);
				}

				// Nothing stays selected after the move, so the single-arrow button is disabled
				// until a new selection raises SelectedIndexChanged.
				btnArrowRight.Enabled = false;
				if(lstAvailable.Items.Count > 0)
					btnDblArrowRight.Enabled = true;
				else
					btnDblArrowRight.Enabled = false;

				if(lstSelected.Items.Count > 0)
					btnDblArrowLeft.Enabled = true;
				else
					btnDblArrowLeft.Enabled = false;
			}
		}

		/// <summary>
		/// Moves every available item, including the null item when it is present, to the selected
		/// list.
		/// </summary>
		private void AddAllAvailable()
		{
			int count = lstAvailable.Items.Count;
			// Moving everything leaves the available list empty, so Add All is disabled and Remove
			// All enabled without checking counts.
			Garrario.HelpDesk.Common.ListItem[] remList = new Garrario.HelpDesk.Common.ListItem[count];
			for(int i = 0; i < count; i++)
			{
				lstSelected.Items.Add(lstAvailable.Items[i]);
			}
			for(int i = 0; i < count; i++)
			{
				remList[i] = (Garrario.HelpDesk.Common.ListItem)lstAvailable.Items[i];
			}
			for(int i = 0; i < count; i++)
			{
				lstAvailable.Items.Remove(remList[i]);
			}

			btnDblArrowRight.Enabled = false;
			btnDblArrowLeft.Enabled = true;
		}

		/// <summary>
		/// SelectedIndex is -1 when nothing is highlighted, which includes the moments after items
		/// are cleared or removed.
		/// </summary>
		private void lstAvailable_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The single-arrow buttons follow the selection state of their own list only.
			if(lstAvailable.SelectedIndex > -1)
				btnArrowRight.Enabled = true;
			else
				btnArrowRight.Enabled = false;
		}

		/// <summary>
		/// SaveForm both writes the selections and closes the form, so no further step is needed
		/// here.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			//Calls SaveForm()
            SaveForm();
		}

		/// <summary>
		/// Closes the form without touching dtQuery.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			//Calls CancelForm()
            CancelForm();
		}

		/// <summary>
		/// Find and Restore share LookupSearch. Restore differs only in clearing the search text
		/// first.
		/// </summary>
		private void btnLookupSearch_Click(object sender, System.EventArgs e)
		{
			LookupSearch();
		}

		/// <summary>
		/// Rebuilds only the available list, from a fresh lookup on each call. The selected list is
		/// left untouched.
		/// </summary>
		private void LookupSearch()
		{
			DataSet ds = null;

			//first clear any entries
			lstAvailable.Items.Clear();

			//now add the LIMITED list of items found
			QueryFilter filter = new QueryFilter();

			try 
			{
				// The full item set is fetched again each time, and then filtered locally.
				ds = filter.GetSelectedQueryItem(FilterTag);

				// Quotes and wildcards in the typed text are escaped so the filter treats them
				// literally. Matches are sorted by DataValue. An empty search matches every row,
				// which is how Restore refills the list.
				DataRow[] drRows = ds.Tables[0].Select("DataValue LIKE '%" + EscapeLikeValue(txtLookupSearch.Text.Trim()) + "%'",
                    "DataValue");

				// Each row is checked against every selected item, so the cost grows with rows
				// times selections.
				for(int i = 0; i < drRows.Length; i++)
				{
					// Set when the row's column 1 value is already on the selected side.
					bool alreadySelected = false;

					for(int z = 0; z < lstSelected.Items.Count; z++)
					{
						Garrario.HelpDesk.Common.ListItem selItem = (Garrario.HelpDesk.Common.ListItem)lstSelected.Items[z];
						string value = selItem.Value;

						// Rows whose stored value equals a selected item's Value are left out,
						// so a value is not listed on both sides.
						if(drRows[i].ItemArray[1].ToString() == value)
						{
							alreadySelected = true;
							break;
						}
					}

					if(!alreadySelected)
					{
						Garrario.HelpDesk.Common.ListItem item = new Garrario.HelpDesk.Common.ListItem();
						// Display text is read from the DataValue column by name.
						item.Text = drRows[i]["DataValue"].ToString();
						// As in BuildForm, column 1 supplies the value written on save.
						item.Value = drRows[i].ItemArray[1].ToString();
						lstAvailable.Items.Add(item);
					}
				}
                //check for the null item
                if (!lstAvailable.Items.Contains(nullItem) && !lstSelected.Items.Contains(nullItem))
                {
                    // Items.Clear above removed the null item along with the rest. It is added
                    // back here unless the user has moved it to the selected side, so it appears
                    // exactly once across both lists.
                    lstAvailable.Items.Add(nullItem);
                }

			}
			catch(Exception)
			{
                throw new Exception();
			}
		}

		// quotes and wildcard characters are taken literally in the LIKE filter
		internal static string EscapeLikeValue(string value)
		{
			// Builds the escaped text one character at a time. For example, "[x]" becomes
			// "[[]x[]]", and an empty input returns an empty string.
			StringBuilder sb = new StringBuilder();
			foreach (char c in value)
			{
				// DataColumn expressions quote strings with single quotes, so a quote is doubled;
				// O'Brien becomes O''Brien. Wildcards and brackets are wrapped in brackets; 50%
				// becomes 50[%].
				if (c == '\'') sb.Append("''");
				else if (c == '[' || c == ']' || c == '*' || c == '%') sb.Append('[').Append(c).Append(']');
				else sb.Append(c);
			}
			// The result is placed between the quotes of the LIKE pattern in LookupSearch.
			return sb.ToString();
		}

		/// <summary>
		/// Clearing the box first makes the pattern '%%', which refills the available list with
		/// every row not already selected.
		/// </summary>
		private void btnRestoreSearch_Click(object sender, System.EventArgs e)
		{
			txtLookupSearch.Text = "";
			LookupSearch();
		}

		#endregion

		#region Save/Cancel Actions
		/// <summary>
		/// SaveForm()
		/// This should work as follows:
		/// 1) Delete all items that match this filter tag and type
		/// 2) Insert/Add the selected items that are chosen 
		/// (to include the not NULL)
		/// </summary>
		public override void SaveForm()
		{
			// These stay empty when no earlier 'table' row exists at this position, so new rows
			// then get empty grouping fields.
			string strNot = "";
			string strAndOr = "";
			string strleftParen = "";
			string strrightParen = "";

			// The base save runs first. The search box is then cleared, and the form always closes
			// through CancelForm, even when nothing is selected.
			base.SaveForm();
			// When nothing is selected, no rows are removed or added, so any criteria already at
			// this position remain.
			txtLookupSearch.Text = "";

			// only if something was selected
			if (lstSelected.Items.Count > 0)
			{
				// Old criteria are found by FilterType 'table' and ListIndex only, not by
				// FilterTag, so every 'table' row at this list position is replaced, whatever its
				// tag. The NOT, AND/OR and parenthesis settings of the first such row are kept and
				// copied onto every new row.
				DataRow[] drRows = dtQuery.Select("FilterType='table' AND ListIndex='" + ListIndex.ToString() + "'");

				// Values are copied from the first matching row only, before any removal, because
				// the rows are removed from the table just after.
				if (drRows.Length > 0)
				{
					strNot = drRows[0]["SQD_NOT"].ToString();
					strAndOr = drRows[0]["SQD_AND_OR"].ToString();
					strleftParen = drRows[0]["SQD_LEFT_PAREN"].ToString();
					strrightParen = drRows[0]["SQD_RIGHT_PAREN"].ToString();

					// clean out criteria first befure adding
					for (int i = 0; i < drRows.Length; i++)
					{
						// Removing the old rows before adding means OK replaces this field's
						// values instead of appending to them. Opening and confirming without
						// changes rewrites the same set.
						dtQuery.Rows.Remove(drRows[i]);
					}
				}
              
				// Each selected item becomes its own row with the same grouping fields. Three
				// selected values give three rows that differ only in SQD_STRING_VALUE1.
				for (int i = 0; i < lstSelected.Items.Count; i++)
				{
					// NewRow gives a row with the table's columns, but the row is not part of the
					// table until Rows.Add below.
					DataRow drNewRow = dtQuery.NewRow();

                    // add criteria field(s) for the given tag type
					drNewRow["FilterType"] = "table";
					drNewRow["FilterTag"] = FilterTag.ToString();

					Garrario.HelpDesk.Common.ListItem selItem = (Garrario.HelpDesk.Common.ListItem)lstSelected.Items[i];
					// The stored value is the item's Value, not its display text, so company
					// prefixes shown for departments and locations are never written to the query.
					drNewRow["SQD_STRING_VALUE1"] = selItem.Value.Trim();

					drNewRow["SQD_NOT"] = strNot;
					drNewRow["SQD_AND_OR"] = strAndOr;
					drNewRow["SQD_LEFT_PAREN"] = strleftParen;
					drNewRow["SQD_RIGHT_PAREN"] = strrightParen;				
					// Written as a string, which matches the quoted ListIndex comparisons used by
					// the Select filters in this class.
					drNewRow["ListIndex"] = ListIndex.ToString();

					// The parent is called back once, after every new row has been added.
					dtQuery.Rows.Add(drNewRow);
				}
				//Call back to parent
				parentWindow.CallBackFromForm(dtQuery);
			} 
			//Call Cancel()
			CancelForm();
		}

		/// <summary>
		/// SaveForm also finishes through this method, so any closing behaviour added here applies
		/// to both OK and Cancel.
		/// </summary>
		public override void CancelForm()
		{
			base.CancelForm();
		}
		#endregion "Form Actions and Buttons"

		#region Tooltip mouse hovers

        /// <summary>
        /// The tooltip text is set again on each hover. Setting it again replaces the earlier text
        /// for the same control.
        /// </summary>
        private void btnArrowRight_MouseHover(object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(btnArrowRight, "Add");

        }

        private void btnDblArrowRight_MouseHover(object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(btnDblArrowRight, "Add All");

        }

        private void btnArrowLeft_MouseHover(object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(btnArrowLeft, "Remove");
        }

        private void btnDblArrowLeft_MouseHover(object sender, System.EventArgs e)
        {
            this.ttToolTip.SetToolTip(btnDblArrowLeft, "Remove All");
        }
		#endregion "Tooltip mouse hovers"

        /// <summary>
        /// Mirror of lstAvailable_SelectedIndexChanged, enabling Remove only while an item in the
        /// selected list is highlighted.
        /// </summary>
        private void lstSelected_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lstSelected.SelectedIndex > -1)
                btnArrowLeft.Enabled = true;
            else
                btnArrowLeft.Enabled = false;
        }
		#endregion "Form Methods"
	}
}
