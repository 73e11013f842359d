/*
 * Collects a full-text request and its search options, runs it through the dtSearch engine against
 * one index folder, and keeps a capped XML history of past requests beside the executing assembly.
 * On load the form fills the history combo, sets localized captions and resolves the index folder
 * into strIndexLoc. Both searching and the field picker read that folder later. A search click
 * first records the request, then builds a SearchJob whose flags come from the check boxes and
 * radio buttons, opens a SearchResult window when there are matches, and finally refreshes the
 * combo so it reselects that request. The And, Or, Not and Fields buttons append localized text to
 * the request box, and blnCboFlag keeps selections made from code from overwriting that box.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using dtSearch.Engine;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;
using System.Collections.Specialized;
using System.Data;
using Garrario.HelpDeskBus.IndexManager;
using System.IO;
using System.Configuration;

//
// This form allows the user to input search text in an input control.
// It also shows the user all the search options, including
//   Any Words or All Words
//   Bool
//   Stemming
//   Phonetic Search
//   Fuzzy Search


namespace Garrario.HelpDesk.BridgeSearch
{
    /// <summary>
    /// MDI child search form that builds a dtSearch job from the typed request and the chosen
    /// options, keeps a local XML history of requests, and opens matches in a SearchResult window.
    /// </summary>
    public class SearchRequest : Garrario.HelpDesk.MdiFreeFloatChildTemplate
	{
        #region Internal Variables

        /// <summary>
        /// Exposed through MDISearchWindowID; no method in this class reads or writes it directly.
        /// </summary>
        private int intMDISearchWindowID;
        /// <summary>
        /// Stays false when the parameterless constructor is used.
        /// </summary>
        private bool blnFilterByKB = false;

        /// <summary>
        /// A new engine object is assigned on every Fields click and every search, so this field
        /// only refers to the latest one.
        /// </summary>
        dtengine.Server TheEngine;

        private KSPanel ksPanel1;
        internal KSPanel pnlButtons;
        internal KSButton btnClose;
        internal KSButton btnSearch;
        private KSTextBox txtSearch;
        private KSPanel ksPanel2;
        private System.Windows.Forms.TrackBar tbarFuzzy;
        internal KSButton btnAnd;
        internal KSButton btnOr;
        internal KSButton btnNot;
        internal KSButton btnFields;
        private KSCheckBox chkStemming;
        private KSCheckBox chkPhonic;
        private KSCheckBox chkFuzzy;
        private KSRadioButton rdoBooleanLanguage;
        private KSRadioButton rdoAllWords;
        private KSRadioButton rdoAnyWords;
        private KSComboBox cboSearchHistory;
        private System.Windows.Forms.Label lblFuzzyValue;
        private KSGroupBox gbxSearchFor;
        private KSGroupBox gbxSearchFeatures;
        private KSGroupBox gbxSearchRequest;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.ToolTip ttipSearch;
        private System.Windows.Forms.Button btnSearchHelp;
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Empty until GetIndexLocation succeeds. Search treats an empty value or a missing folder
        /// as an error, and ShowFieldsName opens whatever path is stored here.
        /// </summary>
        private string strIndexLoc = string.Empty;
        /// <summary>
        /// True while code, not the user, changes the history combo selection;
        /// cboSearchHistory_SelectedIndexChanged returns at once while it is set.
        /// </summary>
        private bool blnCboFlag;

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves blnFilterByKB false, so the caption gets no KB prefix and SearchResult windows
        /// are opened with false.
        /// </summary>
        public SearchRequest()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
		}

        /// <summary>
        /// The KB flag is used twice: it prefixes the caption and is passed on to the SearchResult
        /// window this form opens.
        /// </summary>
        public SearchRequest(bool FilterByKBOnly)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            blnFilterByKB = FilterByKBOnly;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Only the designer container is disposed here, before the base form does its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        #endregion

        #region Designer Code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchRequest));
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.ksPanel1 = new Garrario.HelpDesk.UIControls.KSPanel();
            this.ksPanel2 = new Garrario.HelpDesk.UIControls.KSPanel();
            this.gbxSearchFeatures = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.lblFuzzyValue = new System.Windows.Forms.Label();
            this.tbarFuzzy = new System.Windows.Forms.TrackBar();
            this.chkFuzzy = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.chkPhonic = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.chkStemming = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.gbxSearchFor = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.rdoBooleanLanguage = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.rdoAllWords = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.rdoAnyWords = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.gbxSearchRequest = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.btnSearchHelp = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.txtSearch = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.btnFields = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnNot = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnOr = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAnd = new Garrario.HelpDesk.UIControls.KSButton();
            this.cboSearchHistory = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.pnlButtons = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnSearch = new Garrario.HelpDesk.UIControls.KSButton();
            this.ttipSearch = new System.Windows.Forms.ToolTip(this.components);
            this.ksPanel1.SuspendLayout();
            this.ksPanel2.SuspendLayout();
            this.gbxSearchFeatures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbarFuzzy)).BeginInit();
            this.gbxSearchFor.SuspendLayout();
            this.gbxSearchRequest.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // ksPanel1
            // 
            this.ksPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ksPanel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
            this.ksPanel1.Controls.Add(this.ksPanel2);
            this.ksPanel1.Controls.Add(this.gbxSearchRequest);
            this.ksPanel1.Location = new System.Drawing.Point(0, 0);
            this.ksPanel1.Name = "ksPanel1";
            this.ksPanel1.Size = new System.Drawing.Size(522, 296);
            this.ksPanel1.TabIndex = 0;
            // 
            // ksPanel2
            // 
            this.ksPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ksPanel2.Controls.Add(this.gbxSearchFeatures);
            this.ksPanel2.Controls.Add(this.gbxSearchFor);
            this.ksPanel2.Location = new System.Drawing.Point(8, 8);
            this.ksPanel2.Name = "ksPanel2";
            this.ksPanel2.Size = new System.Drawing.Size(506, 112);
            this.ksPanel2.TabIndex = 0;
            // 
            // gbxSearchFeatures
            // 
            this.gbxSearchFeatures.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSearchFeatures.Controls.Add(this.lblFuzzyValue);
            this.gbxSearchFeatures.Controls.Add(this.tbarFuzzy);
            this.gbxSearchFeatures.Controls.Add(this.chkFuzzy);
            this.gbxSearchFeatures.Controls.Add(this.chkPhonic);
            this.gbxSearchFeatures.Controls.Add(this.chkStemming);
            this.gbxSearchFeatures.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.gbxSearchFeatures.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.gbxSearchFeatures.Location = new System.Drawing.Point(258, 0);
            this.gbxSearchFeatures.Name = "gbxSearchFeatures";
            this.gbxSearchFeatures.Size = new System.Drawing.Size(246, 112);
            this.gbxSearchFeatures.TabIndex = 5;
            this.gbxSearchFeatures.TabStop = false;
            this.gbxSearchFeatures.Text = "Srch Features";
            // 
            // lblFuzzyValue
            // 
            this.lblFuzzyValue.Location = new System.Drawing.Point(216, 72);
            this.lblFuzzyValue.Name = "lblFuzzyValue";
            this.lblFuzzyValue.Size = new System.Drawing.Size(24, 24);
            this.lblFuzzyValue.TabIndex = 10;
            // 
            // tbarFuzzy
            // 
            this.tbarFuzzy.AllowDrop = true;
            this.tbarFuzzy.Enabled = false;
            this.tbarFuzzy.Location = new System.Drawing.Point(133, 64);
            this.tbarFuzzy.Name = "tbarFuzzy";
            this.tbarFuzzy.Size = new System.Drawing.Size(80, 45);
            this.tbarFuzzy.TabIndex = 9;
            this.tbarFuzzy.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbarFuzzy.Scroll += new System.EventHandler(this.tbarFuzzy_Scroll);
            // 
            // chkFuzzy
            // 
            this.chkFuzzy.BackColor = System.Drawing.Color.Transparent;
            this.chkFuzzy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkFuzzy.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.chkFuzzy.Location = new System.Drawing.Point(16, 72);
            this.chkFuzzy.Name = "chkFuzzy";
            this.chkFuzzy.Size = new System.Drawing.Size(120, 24);
            this.chkFuzzy.TabIndex = 8;
            this.chkFuzzy.Text = "Fuzzy Srching";
            this.chkFuzzy.UseVisualStyleBackColor = false;
            this.chkFuzzy.CheckedChanged += new System.EventHandler(this.chkFuzzy_CheckedChanged);
            // 
            // chkPhonic
            // 
            this.chkPhonic.BackColor = System.Drawing.Color.Transparent;
            this.chkPhonic.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkPhonic.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.chkPhonic.Location = new System.Drawing.Point(16, 48);
            this.chkPhonic.Name = "chkPhonic";
            this.chkPhonic.Size = new System.Drawing.Size(120, 24);
            this.chkPhonic.TabIndex = 7;
            this.chkPhonic.Text = "Fonic";
            this.chkPhonic.UseVisualStyleBackColor = false;
            // 
            // chkStemming
            // 
            this.chkStemming.BackColor = System.Drawing.Color.Transparent;
            this.chkStemming.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkStemming.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.chkStemming.Location = new System.Drawing.Point(16, 24);
            this.chkStemming.Name = "chkStemming";
            this.chkStemming.Size = new System.Drawing.Size(120, 24);
            this.chkStemming.TabIndex = 6;
            this.chkStemming.Text = "Stemmng";
            this.chkStemming.UseVisualStyleBackColor = false;
            // 
            // gbxSearchFor
            // 
            this.gbxSearchFor.Controls.Add(this.rdoBooleanLanguage);
            this.gbxSearchFor.Controls.Add(this.rdoAllWords);
            this.gbxSearchFor.Controls.Add(this.rdoAnyWords);
            this.gbxSearchFor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.gbxSearchFor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.gbxSearchFor.Location = new System.Drawing.Point(0, 0);
            this.gbxSearchFor.Name = "gbxSearchFor";
            this.gbxSearchFor.Size = new System.Drawing.Size(256, 112);
            this.gbxSearchFor.TabIndex = 1;
            this.gbxSearchFor.TabStop = false;
            this.gbxSearchFor.Text = "Srch For";
            // 
            // rdoBooleanLanguage
            // 
            this.rdoBooleanLanguage.BackColor = System.Drawing.Color.Transparent;
            this.rdoBooleanLanguage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.rdoBooleanLanguage.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.rdoBooleanLanguage.Location = new System.Drawing.Point(12, 80);
            this.rdoBooleanLanguage.Name = "rdoBooleanLanguage";
            this.rdoBooleanLanguage.Size = new System.Drawing.Size(236, 24);
            this.rdoBooleanLanguage.TabIndex = 4;
            this.rdoBooleanLanguage.Text = "Bool Language (and, or, not ...)";
            this.rdoBooleanLanguage.UseVisualStyleBackColor = false;
            this.rdoBooleanLanguage.CheckedChanged += new System.EventHandler(this.rdoBooleanLanguage_CheckedChanged);
            // 
            // rdoAllWords
            // 
            this.rdoAllWords.BackColor = System.Drawing.Color.Transparent;
            this.rdoAllWords.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.rdoAllWords.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.rdoAllWords.Location = new System.Drawing.Point(12, 52);
            this.rdoAllWords.Name = "rdoAllWords";
            this.rdoAllWords.Size = new System.Drawing.Size(228, 24);
            this.rdoAllWords.TabIndex = 3;
            this.rdoAllWords.Text = "All Wrds";
            this.rdoAllWords.UseVisualStyleBackColor = false;
            // 
            // rdoAnyWords
            // 
            this.rdoAnyWords.BackColor = System.Drawing.Color.Transparent;
            this.rdoAnyWords.Checked = true;
            this.rdoAnyWords.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.rdoAnyWords.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.rdoAnyWords.Location = new System.Drawing.Point(12, 24);
            this.rdoAnyWords.Name = "rdoAnyWords";
            this.rdoAnyWords.Size = new System.Drawing.Size(228, 24);
            this.rdoAnyWords.TabIndex = 2;
            this.rdoAnyWords.TabStop = true;
            this.rdoAnyWords.Text = "Any Wrds";
            this.rdoAnyWords.UseVisualStyleBackColor = false;
            // 
            // gbxSearchRequest
            // 
            this.gbxSearchRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSearchRequest.Controls.Add(this.btnSearchHelp);
            this.gbxSearchRequest.Controls.Add(this.btnClear);
            this.gbxSearchRequest.Controls.Add(this.txtSearch);
            this.gbxSearchRequest.Controls.Add(this.btnFields);
            this.gbxSearchRequest.Controls.Add(this.btnNot);
            this.gbxSearchRequest.Controls.Add(this.btnOr);
            this.gbxSearchRequest.Controls.Add(this.btnAnd);
            this.gbxSearchRequest.Controls.Add(this.cboSearchHistory);
            this.gbxSearchRequest.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.gbxSearchRequest.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.gbxSearchRequest.Location = new System.Drawing.Point(8, 128);
            this.gbxSearchRequest.Name = "gbxSearchRequest";
            this.gbxSearchRequest.Size = new System.Drawing.Size(506, 160);
            this.gbxSearchRequest.TabIndex = 10;
            this.gbxSearchRequest.TabStop = false;
            this.gbxSearchRequest.Text = "Srch Request";
            // 
            // btnSearchHelp
            // 
            this.btnSearchHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            this.btnSearchHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchHelp.ForeColor = System.Drawing.Color.Black;
            this.btnSearchHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchHelp.Image")));
            this.btnSearchHelp.Location = new System.Drawing.Point(278, 15);
            this.btnSearchHelp.Name = "btnSearchHelp";
            this.btnSearchHelp.Size = new System.Drawing.Size(24, 23);
            this.btnSearchHelp.TabIndex = 19;
            this.btnSearchHelp.UseVisualStyleBackColor = false;
            this.btnSearchHelp.Click += new System.EventHandler(this.btnSearchHelp_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            this.btnClear.Enabled = false;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.Location = new System.Drawing.Point(248, 16);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(24, 23);
            this.btnClear.TabIndex = 18;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.MouseHover += new System.EventHandler(this.btnClear_MouseHover);
            // 
            // txtSearch
            // 
            this.txtSearch.AcceptsReturn = true;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(8, 48);
            this.txtSearch.MaxLength = 0;
            this.txtSearch.Multiline = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSearch.Size = new System.Drawing.Size(490, 104);
            this.txtSearch.TabIndex = 15;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // btnFields
            // 
            this.btnFields.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance12.ForeColor = System.Drawing.Color.Black;
            this.btnFields.Appearance = appearance12;
            this.btnFields.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFields.Enabled = false;
            this.btnFields.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnFields.HotTrackAppearance = appearance1;
            this.btnFields.HotTracking = true;
            this.btnFields.Location = new System.Drawing.Point(449, 16);
            this.btnFields.Name = "btnFields";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnFields.PressedAppearance = appearance9;
            this.btnFields.ShowOutline = false;
            this.btnFields.Size = new System.Drawing.Size(48, 23);
            this.btnFields.TabIndex = 14;
            this.btnFields.Text = "F";
            this.btnFields.Click += new System.EventHandler(this.btnFields_Click);
            // 
            // btnNot
            // 
            this.btnNot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnNot.Appearance = appearance10;
            this.btnNot.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnNot.Enabled = false;
            this.btnNot.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnNot.HotTrackAppearance = appearance11;
            this.btnNot.HotTracking = true;
            this.btnNot.Location = new System.Drawing.Point(412, 16);
            this.btnNot.Name = "btnNot";
            appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnNot.PressedAppearance = appearance2;
            this.btnNot.ShowOutline = false;
            this.btnNot.Size = new System.Drawing.Size(32, 23);
            this.btnNot.TabIndex = 13;
            this.btnNot.Text = "N";
            this.btnNot.Click += new System.EventHandler(this.btnNot_Click);
            // 
            // btnOr
            // 
            this.btnOr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.btnOr.Appearance = appearance8;
            this.btnOr.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnOr.Enabled = false;
            this.btnOr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOr.HotTrackAppearance = appearance6;
            this.btnOr.HotTracking = true;
            this.btnOr.Location = new System.Drawing.Point(375, 16);
            this.btnOr.Name = "btnOr";
            appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOr.PressedAppearance = appearance7;
            this.btnOr.ShowOutline = false;
            this.btnOr.Size = new System.Drawing.Size(32, 23);
            this.btnOr.TabIndex = 12;
            this.btnOr.Text = "O";
            this.btnOr.Click += new System.EventHandler(this.btnOr_Click);
            // 
            // btnAnd
            // 
            this.btnAnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.btnAnd.Appearance = appearance3;
            this.btnAnd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnAnd.Enabled = false;
            this.btnAnd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAnd.HotTrackAppearance = appearance5;
            this.btnAnd.HotTracking = true;
            this.btnAnd.Location = new System.Drawing.Point(330, 16);
            this.btnAnd.Name = "btnAnd";
            appearance4.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAnd.PressedAppearance = appearance4;
            this.btnAnd.ShowOutline = false;
            this.btnAnd.Size = new System.Drawing.Size(40, 23);
            this.btnAnd.TabIndex = 11;
            this.btnAnd.Text = "A";
            this.btnAnd.Click += new System.EventHandler(this.btnAnd_Click);
            // 
            // cboSearchHistory
            // 
            this.cboSearchHistory.BackColor = System.Drawing.Color.White;
            this.cboSearchHistory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchHistory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboSearchHistory.Location = new System.Drawing.Point(8, 16);
            this.cboSearchHistory.Name = "cboSearchHistory";
            this.cboSearchHistory.Size = new System.Drawing.Size(232, 22);
            this.cboSearchHistory.TabIndex = 17;
            this.cboSearchHistory.MouseHover += new System.EventHandler(this.cboSearchHistory_MouseHover);
            this.cboSearchHistory.SelectedIndexChanged += new System.EventHandler(this.cboSearchHistory_SelectedIndexChanged);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnSearch);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 301);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(522, 40);
            this.pnlButtons.TabIndex = 16;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance = appearance13;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.HotTrackAppearance = appearance14;
            this.btnClose.HotTracking = true;
            this.btnClose.Location = new System.Drawing.Point(434, 8);
            this.btnClose.Name = "btnClose";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.PressedAppearance = appearance15;
            this.btnClose.ShowOutline = false;
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "C";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Appearance = appearance16;
            this.btnSearch.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnSearch.Enabled = false;
            this.btnSearch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSearch.HotTrackAppearance = appearance17;
            this.btnSearch.HotTracking = true;
            this.btnSearch.Location = new System.Drawing.Point(346, 8);
            this.btnSearch.Name = "btnSearch";
            appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSearch.PressedAppearance = appearance18;
            this.btnSearch.ShowOutline = false;
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 17;
            this.btnSearch.Text = "S";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // SearchRequest
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(522, 341);
            this.Controls.Add(this.ksPanel1);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(528, 366);
            this.Name = "SearchRequest";
            this.Text = "";
            this.Activated += new System.EventHandler(this.SearchRequest_Activated);
            this.Load += new System.EventHandler(this.SearchRequest_Load);
            this.ksPanel1.ResumeLayout(false);
            this.ksPanel2.ResumeLayout(false);
            this.gbxSearchFeatures.ResumeLayout(false);
            this.gbxSearchFeatures.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbarFuzzy)).EndInit();
            this.gbxSearchFor.ResumeLayout(false);
            this.gbxSearchRequest.ResumeLayout(false);
            this.gbxSearchRequest.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
        #region Properties

        /// <summary>
        /// Plain get and set over intMDISearchWindowID, with no range check.
        /// </summary>
        public int MDISearchWindowID
        {
            get
            {
                return intMDISearchWindowID;
            }
            set
            {
                intMDISearchWindowID = value;
            }
        }
        #endregion

        #region Form Events

        private void SearchRequest_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The history combo is filled first. The index location is loaded last, and both
                // Search and ShowFieldsName depend on it.
                FillCombo(string.Empty);
                // Replaces the abbreviated designer texts with labels, adding the KB prefix to the
                // caption when blnFilterByKB is set.
                LoadTextFromResourceFile();
                GetIndexLocation();

                // The Clear button is only enabled when there is at least one history item.
                if (cboSearchHistory.Items.Count > 0)
                {
                    btnClear.Enabled = true;
                }
                // Focus goes to the request box so the user can start typing at once.
                txtSearch.Focus();
            }
            catch (Exception ex)
            {
                // A failure in any step is logged and shown, and the form stays open with whatever
                // was set up before the exception.
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "HDSearch", "SearchRequest_Load");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clears the wait cursor left by a path that does not reset it itself, such as a
        /// successful search that opens a results window.
        /// </summary>
        private void SearchRequest_Activated(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// History is written before the search, so a request is recorded even when it finds no
        /// matches. FillCombo runs afterwards so the combo reselects the request just used.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // Search resets this cursor on its early-return paths; after a successful search it
            // stays until this form is activated again.
            this.Cursor = Cursors.WaitCursor;
            //Writing SearchHistory
            WriteSearchHistory(txtSearch.Text);

            //Doing Search
            GetSearchResult();

            //FillCombo
            FillCombo(txtSearch.Text);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Esc also reaches this handler, because btnClose is the form's CancelButton.
            CancelForm();
        }

        private void tbarFuzzy_Scroll(object sender, EventArgs e)
        {
            lblFuzzyValue.Text = "";
            // At 0 the label stays blank instead of showing "0".
            if (tbarFuzzy.Value == 0)
            {
                return;
            }
            else
            {
                // With the designer leaving the default track bar range, a non-zero value shows as
                // 1 to 10.
                lblFuzzyValue.Text = tbarFuzzy.Value.ToString();
            }
        }

        private void btnFields_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Unlike GetSearchResult, this path does not set HomeDir or PrivateDir before
                // Initialize. Exception types other than FileLoadException are not caught here.
                TheEngine = new dtengine.ServerClass();
                TheEngine.Initialize();
                // The wait cursor is set only after Initialize returns. ShowFieldsName resets it
                // before its dialog opens and on its no-fields message.
                this.Cursor = Cursors.WaitCursor;

                ShowFieldsName();
            }
            catch (System.IO.FileLoadException ex)
            {
                // A FileLoadException from the engine is treated as missing runtime components,
                // and the user is offered a download.
                PromptForCRTDownload(ex.ToString());
            }
        }

        /// <summary>
        /// Logs the full exception text, then asks a Yes/No question whose wording and download
        /// page depend on the processor type. Yes passes the page address to Process.Start, which
        /// opens it in the default browser.
        /// </summary>
        private void PromptForCRTDownload(string ExceptionMessage)
        {
            DialogResult Result;

            ErrorLogger.LogError(ExceptionMessage, "HDSearch", "HDSearch");

            // The download offered depends on whether the processor is 64-bit.
            if (HelpDeskGlobal.Is64BitProcessor())
            {
                Result = MessageBox.Show("HDSearch requires some updated windows components.You can update these components by downloading and installing necessary components from the link 'http://www.microsoft.com/downloads/details.aspx?FamilyID=EB4EBE2D-33C0-4A47-9DD4-B9A6D7BD44DA&displaylang=en'.If you wish to download this file, please click Yes. If you prefer to install later, please click No.", this.Text, MessageBoxButtons.YesNo);

                if (Result == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start("http://www.microsoft.com/downloads/details.aspx?FamilyID=EB4EBE2D-33C0-4A47-9DD4-B9A6D7BD44DA&displaylang=en");
                }
            }
            else
            {
                Result = MessageBox.Show("HDSearch requires some updated windows components.You can update these components by downloading and installing necessary components from the link 'http://www.microsoft.com/downloads/details.aspx?familyid=200b2fd9-ae1a-4a14-984d-389c36f85647&displaylang=en'.If you wish to download this file, please click Yes. If you prefer to install later, please click No.", this.Text, MessageBoxButtons.YesNo);

                if (Result == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start("http://www.microsoft.com/downloads/details.aspx?familyid=200b2fd9-ae1a-4a14-984d-389c36f85647&displaylang=en");
                }
            }

            // Resets the cursor for both callers, since the search path has set the wait cursor
            // before it can reach here.
            this.Cursor = Cursors.Default;
        }

        private void btnAnd_Click(object sender, System.EventArgs e)
        {
            // The operator word comes from a label so it matches the engine language in use. The
            // surrounding spaces keep it a separate token.
            txtSearch.Text = txtSearch.Text + " " + GetDBLabelText("GLOBAL_AND") + " ";
        }
        /// <summary>
        /// Same pattern as btnAnd_Click, using the GLOBAL_OR label with a space on each side.
        /// </summary>
        private void btnOr_Click(object sender, System.EventArgs e)
        {
            txtSearch.Text = txtSearch.Text + " " + GetDBLabelText("GLOBAL_OR") + " ";
        }
        /// <summary>
        /// Same pattern as btnAnd_Click, using the GLOBAL_NOT label with a space on each side.
        /// </summary>
        private void btnNot_Click(object sender, System.EventArgs e)
        {
            txtSearch.Text = txtSearch.Text + " " + GetDBLabelText("GLOBAL_NOT") + " ";
        }

        /// <summary>
        /// Empties the stored history and the combo; see ClearSearchHistory.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            ClearSearchHistory();
        }

        private void txtSearch_TextChanged(object sender, System.EventArgs e)
        {
            // The And, Or and Not buttons are enabled only in boolean mode and only when there is
            // non-blank text. The Fields button is not changed here.
            if (txtSearch.Text.Trim() != "" && rdoBooleanLanguage.Checked == true)
            {
                btnAnd.Enabled = true;
                btnOr.Enabled = true;
                btnNot.Enabled = true;
            }
            else
            {
                btnAnd.Enabled = false;
                btnOr.Enabled = false;
                btnNot.Enabled = false;
            }
            
            // The Search button depends only on non-blank text, in every search mode. Text set
            // from code, such as a history pick or an appended operator, runs this check too.
            if (txtSearch.Text.Trim() == string.Empty)
            {
                this.btnSearch.Enabled = false;
            }
            else
            {
                this.btnSearch.Enabled = true;
            }
        }

        /// <summary>
        /// Picking the leading blank item copies an empty string, and txtSearch_TextChanged then
        /// disables Search.
        /// </summary>
        private void cboSearchHistory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (blnCboFlag == true)
            {
                return;
            }
            // The combo text is trimmed before it is copied into txtSearch.
            txtSearch.Text = cboSearchHistory.Text.Trim();
        }

        /// <summary>
        /// The tooltip shows the whole selected request, which may be wider than the combo.
        /// </summary>
        private void cboSearchHistory_MouseHover(object sender, System.EventArgs e)
        {
            ttipSearch.SetToolTip(this.cboSearchHistory, this.cboSearchHistory.Text);
        }

        /// <summary>
        /// The track bar keeps its value while disabled, so checking fuzzy matching again restores
        /// the last level and its label.
        /// </summary>
        private void chkFuzzy_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFuzzy.Checked == true)
            {
                tbarFuzzy.Enabled = true;
            }
            else
            {
                tbarFuzzy.Enabled = false;
            }
        }

        /// <summary>
        /// CheckedChanged fires when this option is checked and also when another option takes
        /// over, so choosing All or Any words disables all four buttons again.
        /// </summary>
        private void rdoBooleanLanguage_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike TextChanged, this also enables or disables the Fields button, and it enables
            // the operators even while the text is empty.
            EnableButtons(rdoBooleanLanguage.Checked);
        }
        
        /// <summary>
        /// Group and option captions come from GetStaticLabelText. Button texts come from
        /// GetDBLabelText, the same source used for the operator words and field labels.
        /// </summary>
        private void LoadTextFromResourceFile()
        {
            if (blnFilterByKB == true)
            {
                this.Text = "KB " + GetStaticLabelText("CAPTION");
            }
            else
            {
                this.Text = GetStaticLabelText("CAPTION");
            }

            gbxSearchFor.Text = GetStaticLabelText("GROUPBOX_SEARCH_FOR");
            gbxSearchFeatures.Text = GetStaticLabelText("GROUPBOX_SEARCH_FEATURES");
            gbxSearchRequest.Text = GetStaticLabelText("GROUPBOX_SEARCH_REQUEST");
            rdoAllWords.Text = GetStaticLabelText("ALL_WORDS");
            rdoAnyWords.Text = GetStaticLabelText("ANY_WORDS");
            rdoBooleanLanguage.Text = GetStaticLabelText("BOOLEAN_LANG");
            chkStemming.Text = GetStaticLabelText("STEMMING");
            chkPhonic.Text = GetStaticLabelText("PHONIC");
            chkFuzzy.Text = GetStaticLabelText("FUZZY");
            btnAnd.Text = GetDBLabelText("BTN_AND");
            btnOr.Text = GetDBLabelText("BTN_OR");
            btnNot.Text = GetDBLabelText("BTN_NOT");
            btnFields.Text = GetDBLabelText("BTN_FIELDS");
            btnSearch.Text = GetDBLabelText("BTN_SEARCH");
            btnClose.Text = GetDBLabelText("BTN_CLOSE");
        }
        /// <summary>
        /// On failure the error is shown and strIndexLoc stays empty, so a later search reports
        /// MSG_INDEX_DIR_ERROR rather than calling the engine.
        /// </summary>
        private void GetIndexLocation()
        {
            try
            {
                Garrario.HelpDeskBus.IndexManager.IndexManager objIndex = new Garrario.HelpDeskBus.IndexManager.IndexManager();
                strIndexLoc = objIndex.GetIndexLocation();
                objIndex = null;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "HDSearch", "GetIndexLocation");
            }
        }

        /// <summary>
        /// A fresh engine object is created for each search.
        /// </summary>
        private void GetSearchResult()
        {
            TheEngine = new dtengine.ServerClass();

            string fullPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // The engine's home and private folders are set to the assembly's folder before
            // Initialize.
            fullPath = Path.GetDirectoryName(fullPath);
            
            try
            {
                TheEngine.PrivateDir = fullPath;
                TheEngine.HomeDir = fullPath;
                TheEngine.Initialize();

                // Search catches every exception itself, so this FileLoadException handler only
                // covers the folder settings and Initialize.
                Search();
            }
            catch (System.IO.FileLoadException ex)
            {
                PromptForCRTDownload(ex.ToString());
            }
        }
        /// <summary>
        /// Validates the index folder, builds one SearchJob from txtSearch and the option controls,
        /// runs it, and then either opens a SearchResult window or shows a message.
        /// </summary>
        private void Search()
        {
            SearchJob TheJob = new SearchJob();

            try
            {
                // Stops before any engine work when no index folder is configured or the
                // configured folder does not exist.
                if (string.IsNullOrEmpty(strIndexLoc) || !Directory.Exists(strIndexLoc))
                {
                    KSMessageBox("MSG_INDEX_DIR_ERROR", this.Text);
                    this.Cursor = Cursors.Default;
                    return;	
                }
                
                #region Search Setup

                // Engine crash logging is sent to a fixed file path before the job runs.
                Server.SetDebugLogging(@"C:/log/debuglog.txt", DebugLogFlags.dtsCrashLog);

                // Only the single folder from GetIndexLocation is searched.
                TheJob.IndexesToSearch = new StringCollection();
                TheJob.IndexesToSearch.Add(strIndexLoc);
                // The request text is passed unchanged, including any operator words and field
                // clauses that the buttons appended.
                TheJob.Request = txtSearch.Text;
                // DelayDocInfo is the base flag, and every option below ORs onto it.
                TheJob.SearchFlags = SearchFlags.dtsSearchDelayDocInfo;

                // Stemming, phonic and fuzzy can be combined, because each one only ORs its own
                // bit onto the flags.
                if (chkStemming.Checked == true)
                {
                    TheJob.SearchFlags = TheJob.SearchFlags | SearchFlags.dtsSearchStemming;
                }

                if (chkPhonic.Checked == true)
                {
                    TheJob.SearchFlags = TheJob.SearchFlags | SearchFlags.dtsSearchPhonic;
                }

                if (chkFuzzy.Checked == true)
                {
                    TheJob.SearchFlags = TheJob.SearchFlags | SearchFlags.dtsSearchFuzzy;
                    // Fuzziness is taken from the track bar only when fuzzy matching is checked.
                    TheJob.Fuzziness = tbarFuzzy.Value;
                }

                // In boolean mode neither AllWords nor AnyWords is added, so the request text is
                // passed to the engine without either word-matching flag.
                if (rdoAllWords.Checked == true)
                {
                    TheJob.SearchFlags = TheJob.SearchFlags | SearchFlags.dtsSearchAllWords;
                }

                if (rdoAnyWords.Checked == true)
                {
                    TheJob.SearchFlags = TheJob.SearchFlags | SearchFlags.dtsSearchAnyWords;
                }

                #endregion

                // Execute runs the search before Errors and Results are read.
                TheJob.Execute();

                // Any reported error discards the results and shows MSG_INDEX_FILE_ERROR.
                if (TheJob.Errors.Count > 0)
                {
                    KSMessageBox("MSG_INDEX_FILE_ERROR", this.Text);
                    this.Cursor = Cursors.Default;
                    return;	
                }

                SearchResults TheResults = TheJob.Results;
                
                // A zero count shows MSG_NO_MATCHES instead of opening an empty results window.
                if (TheResults.Count > 0)
                {
                    SearchResult srForm = new SearchResult(blnFilterByKB);
                    srForm.Results = TheResults;
                    // The results window shares this form's MDI parent, so it opens beside this
                    // form rather than inside it.
                    srForm.MdiParent = this.MdiParent;
                    srForm.Show();
                }
                else
                {
                    KSMessageBox("MSG_NO_MATCHES", this.Text);
                    this.Cursor = Cursors.Default;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Other failures, including ones thrown by Execute, are logged and shown to the
                // user.
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "HDSearch", "Search");
            }
        }

        /// <summary>
        /// Lists the index's field names and keeps those whose prefix maps to a known table. The
        /// user picks one in a FieldList dialog, and a contains clause for it is appended to the
        /// request.
        /// </summary>
        private void ShowFieldsName()
        {
            int FieldCount = 0;
            string strfieldValue = string.Empty;
            string FieldNameWithoutSfx = string.Empty;
            string tableName = string.Empty;

            DataRow workRow = null;
            // Column 0 holds the display text that the rows are sorted and shown by, and column 1
            // holds the raw field name.
            DataTable tblField = new DataTable("DataFields");

            try
            {
                #region Table Columns

                tblField.Columns.Add("FieldDisplayName", System.Type.GetType("System.String"));
                tblField.Columns.Add("FieldName", System.Type.GetType("System.String"));

                #endregion

                #region Get List Fields

                dtSearch.Engine.WordListBuilder Words = new dtSearch.Engine.WordListBuilder();
                // Opens the same folder that Search uses.
                Words.OpenIndex(strIndexLoc);

                // ListFields returns the number of fields, and GetNthWordField reads them by
                // position, from 0 to that count minus 1.
                FieldCount = Words.ListFields();

                for (int ii = 0; ii < FieldCount; ii++)
                {
                    // A row is created for every field, but it is only added when its prefix maps
                    // to a table.
                    workRow = tblField.NewRow();
                    FieldNameWithoutSfx = Words.GetNthWordField(ii);

                    tableName = string.Empty;

                    if (FieldNameWithoutSfx.IndexOf("_") > 0)
                    {
                        // The switch key is the text before the first underscore, so "IS_TITLE"
                        // gives "IS". IndexOf > 0 skips names that start with an underscore or
                        // have none. Prefixes not listed leave tableName empty, and that field
                        // gets no row.
                        switch (FieldNameWithoutSfx.Substring(0, FieldNameWithoutSfx.Length - FieldNameWithoutSfx.Substring(FieldNameWithoutSfx.IndexOf("_")).Length))
                        {
                            // Each case matches the whole prefix, so "ISTY" and "IS" are separate
                            // keys and "ISTY_NAME" never falls into the "IS" case.
                            case ("AMF"): tableName = "ASSET_MANUF";
                                break;

                            case ("AML"): tableName = "ASSET_MANUF_MODEL";
                                break;

                            case ("ATTY"): tableName = "ASSET_TYPE";
                                break;

                            case ("AV"): tableName = "ASSET_VENDORS";
                                break;

                            case ("AT"): tableName = "ASSETS";
                                break;

                            case ("CO"): tableName = "COMPANIES";
                                break;

                            case ("CTR"): tableName = "CONTRACT_MASTER";
                                break;

                            case ("CC"): tableName = "CUSTOMER_CONTRACTS";
                                break;

                            case ("CP"): tableName = "CUSTOMER_PRODUCTS";
                                break;

                            case ("CM"): tableName = "CUSTOMERS";
                                break;

                            case ("DP"): tableName = "DEPARTMENTS";
                                break;

                            case ("EQ"): tableName = "EMAIL_QUEUE";
                                break;

                            case ("ET"): tableName = "EMAIL_TEMPLATES";
                                break;

                            case ("FA"): tableName = "FILE_ATTACHMENTS";
                                break;

                            case ("HS"): tableName = "HOLIDAY_SCHEDULE";
                                break;

                            case ("IAC"): tableName = "ISSUE_ACTIVITIES";
                                break;

                            case ("IAT"): tableName = "ISSUE_ACTIVITY_TYPES";
                                break;

                            case ("ICG"): tableName = "ISSUE_CATEGORIES";
                                break;

                            case ("IFL"): tableName = "ISSUE_FOLDERS";
                                break;

                            case ("IP"): tableName = "ISSUE_PRIORITIES";
                                break;

                            case ("IST"): tableName = "ISSUE_SUBSTATUSES";
                                break;

                            case ("IT"): tableName = "ISSUE_TEMPLATES";
                                break;

                            case ("ITX"): tableName = "ISSUE_TEXT";
                                break;

                            case ("ISTY"): tableName = "ISSUE_TYPES";
                                break;

                            case ("IS"): tableName = "ISSUES";
                                break;

                            case ("KBA"): tableName = "KB_ARTICLES";
                                break;

                            case ("KBCG"): tableName = "KB_CATEGORIES";
                                break;

                            case ("KBKY"): tableName = "KB_KEYWORDS";
                                break;

                            case ("LM"): tableName = "LAYOUT_MASTER";
                                break;

                            case ("LC"): tableName = "LOCATIONS";
                                break;

                            case ("MB"): tableName = "MESSAGE_BOARD_BRIDGEACCESS";
                                break;

                            case ("NR"): tableName = "NOTIFICATION_RULES";
                                break;

                            case ("PM"): tableName = "PRODUCT_MASTER";
                                break;

                            case ("RC"): tableName = "REPORT_CATEGORIES";
                                break;

                            case ("RD"): tableName = "REPORT_DESCRIPTION";
                                break;

                            case ("SQ"): tableName = "SAVED_QUERY";
                                break;

                            case ("SQC"): tableName = "SAVED_QUERY_CATEGORY";
                                break;

                            case ("SG"): tableName = "SEC_GROUPS";
                                break;

                            case ("PARM"): tableName = "SYSTEM_PARMS";
                                break;

                            case ("UO"): tableName = "USER_OPTIONS";
                                break;

                            case ("US"): tableName = "USERS";
                                break;
                        }
                    }
                    if (tableName.Trim() != "")
                    {
                        // The display text is the table label in angle brackets followed by the
                        // field label. The raw field name in column 1 is what gets inserted into
                        // the request.
                        workRow[0] = "<" + GetDBLabelText(tableName) + ">" + GetDBLabelText(FieldNameWithoutSfx);
                        workRow[1] = FieldNameWithoutSfx;
                        tblField.Rows.Add(workRow);                        
                    }
                }

                #endregion

                // An index with no recognised fields is reported to the user as an index file
                // error.
                if ((tblField == null) || (tblField.Rows.Count == 0))
                {
                    KSMessageBox("MSG_INDEX_FILE_ERROR", this.Text);
                    this.Cursor = Cursors.Default;
                    return;
                }

                if (tblField.Rows.Count > 0)
                {
                    // The "1 = 1" filter selects every row. The sorted rows are copied into a
                    // clone so that FieldList receives them in display-name order.
                    DataRow[] SortTable = tblField.Select("1 = 1", "FieldDisplayName");
                    // Clone copies the column layout but no rows.
                    DataTable dtTemp = tblField.Clone();

                    for (int i = 0; i < SortTable.Length; i++)
                    {
                        workRow = dtTemp.NewRow();
                        // ItemArray copies both column values in one assignment.
                        workRow.ItemArray = SortTable[i].ItemArray;
                        dtTemp.Rows.Add(workRow);
                    }

                    FieldList FLfrm = new FieldList();
                    FLfrm.DataFields = dtTemp;

                    // The cursor is reset before ShowDialog, because the modal dialog blocks this
                    // method until it closes.
                    this.Cursor = Cursors.Default;

                    FLfrm.ShowDialog();
                    // Read after the dialog closes. An empty value means no field was chosen, and
                    // nothing is appended.
                    strfieldValue = FLfrm.strFieldValue;
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here after its value has been read.
                    FLfrm.Dispose();
                    FLfrm = null;
                }

                if (strfieldValue.Trim() != string.Empty)
                {
                    // This appends "(field contains (   ))" using the localized operator word,
                    // with empty inner parentheses for the user to type the value into.
                    txtSearch.Text = txtSearch.Text + " (" + strfieldValue.Trim() + " " + GetDBLabelText("GLOBAL_CONTAINS") + " (   )) ";
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "HDSearch", "ShowFieldsName");
            }
        }
      
        /// <summary>
        /// Rebuilds the history combo from the XML file and, when Value is non-blank, selects the
        /// matching entry. Load passes an empty string, so nothing is selected there.
        /// </summary>
        private void FillCombo(string Value)
        {
            DataView dvwTemp = null;
            // The combo is emptied before the read, so a failed read leaves it with no items at
            // all, not even the blank one.
            cboSearchHistory.Items.Clear();
            cboSearchHistory.DisplayMember = null;
            cboSearchHistory.DataSource = null;
            int counter = 0;
            int ix = 0;

            try
            {
                dvwTemp = ReadSearchHistory();

                if (dvwTemp != null)
                {
                    // An empty history table gives -1, so the loop is skipped and only the blank
                    // item is added.
                    counter = dvwTemp.Table.Rows.Count - 1;
                    // The leading blank item keeps index 0 free, so ix left at 0 selects nothing
                    // visible when the value is not found in the history.
                    cboSearchHistory.Items.Add("");

                    // Rows are walked from last to first so the newest request is listed first.
                    // For example, rows a, b, c give the items "", c, b, a, and a value of "b"
                    // gives ix = 2.
                    for (int i = counter; i >= 0; i--)
                    {
                        // The match ignores case and surrounding spaces, so "Printer " selects the
                        // stored "printer".
                        if (dvwTemp.Table.Rows[i][1].ToString().Trim().ToUpper() == Value.Trim().ToUpper())
                        {
                            // Items.Count before the add is the index this row is about to get.
                            ix = cboSearchHistory.Items.Count;
                        }
                        // Column 1 holds the request text; column 0, the serial number, is not
                        // shown.
                        cboSearchHistory.Items.Add(dvwTemp.Table.Rows[i][1]);
                    }
                }

                if (cboSearchHistory.Items.Count > 0 && Value.Trim() != string.Empty)
                {
                    // Setting SelectedIndex fires SelectedIndexChanged, which would otherwise copy
                    // the combo text back over txtSearch; the flag makes that handler return early
                    // while the selection is set from code.
                    blnCboFlag = true;
                    cboSearchHistory.SelectedIndex = ix;
                    blnCboFlag = false;
                    // Clear is enabled because the combo now has items; Load does the same for the
                    // empty-value case.
                    btnClear.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.Message, "HDSearch", "FillCombo");
            }
        }

        /// <summary>
        /// Returns the default view of the first table in SearchHistoryFile.xml, beside the
        /// executing assembly, or null if that cannot be read.
        /// </summary>
        private DataView ReadSearchHistory()
        {
            string strTemp = string.Empty;
            string FileName = string.Empty;

            DataView dvwWork = null;
            
            
            FileName = System.Reflection.Assembly.GetExecutingAssembly().Location;
            FileName = Path.GetDirectoryName(FileName);
            strTemp = @"\SearchHistoryFile.xml";
            FileName += strTemp;

            DataSet WorkData = new DataSet();
            try
            {
                WorkData.ReadXml(FileName);
                dvwWork = null;
                // Only the first table of the history file is read. Column 1 holds the request
                // text.
                dvwWork = WorkData.Tables[0].DefaultView;
                return dvwWork;
            }
            catch (Exception ex)
            {
                // A missing or unreadable file, or one with no table so that Tables[0] throws, is
                // only logged and not shown. FillCombo then leaves the combo empty.
                ErrorLogger.LogError(ex.Message, "HDSearch", "ReadSearchHistory");
                return null;
            }
        }

        /// <summary>
        /// Appends Value to the history file unless it is blank or already present, then trims the
        /// file down to the configured number of entries.
        /// </summary>
        private void WriteSearchHistory(string Value)
        {
            if (Value == null)
            {
                return;
            }

            if (Value.Trim() == string.Empty)
            {
                return;
            }

            string FileName = string.Empty;
            string strTemp = string.Empty;
            // 20 is the cap whenever the config value is missing or cannot be used.
            string strNoOfSearchHistory = "20";
            int intSearchHistoryCount = 20;
            int intSrNo = 1;

            #region Getting Search History Count
            try
            {
                // A missing key makes Trim throw, and the catch falls back to 20. A zero or
                // negative value also keeps 20, and so does non-numeric text, because Convert
                // throws on it.
                strNoOfSearchHistory = ConfigurationSettings.AppSettings["SearchHistoryCount"];  
                
                if (Convert.ToInt32(strNoOfSearchHistory.Trim()) > 0)
                {
                    // Convert accepts surrounding spaces, so " 30 " gives 30 here even without
                    // Trim.
                    intSearchHistoryCount = Convert.ToInt32(strNoOfSearchHistory);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex.Message, "HDSearch", "WriteSearchHistory");
                intSearchHistoryCount = 20;
            }
            #endregion

            DataTable dtTemp = new DataTable("SearchHistrory");
            
            FileName = System.Reflection.Assembly.GetExecutingAssembly().Location;
            FileName = Path.GetDirectoryName(FileName);
            strTemp = @"\SearchHistoryFile.xml";
            FileName += strTemp;
            DataRow workRow;
            DataRow[] foundRow;

            DataSet dsSearchHistory = new DataSet();
           
            #region Reading Xml
            try
            {
                // ReadXml without a schema infers the columns. The code below reads column 0 as
                // the serial number and column 1 as the request.
                dsSearchHistory.ReadXml(FileName);
            }
            catch (Exception ex)
            {
                // An unreadable or missing file is replaced by a new file holding only this
                // request, with serial number 1.
                WriteXMLSearchHistory(FileName, Value);

                ErrorLogger.LogError(ex.Message, "HDSearch", "WriteSearchHistory");

                return;
            }
            #endregion
            #region Check Table Count
            // A file with no tables is rewritten the same way as a missing one.
            if (dsSearchHistory.Tables.Count == 0)
            {
                WriteXMLSearchHistory(FileName, Value);
                return;
            }
            #endregion
            #region Getting Serial No
            if (dsSearchHistory.Tables[0].Rows.Count > 0)
            {

                // The next serial number is the last row's SrNo plus one, so a last row of 7 gives
                // 8. An empty table keeps the default of 1.
                intSrNo = (Convert.ToInt32(dsSearchHistory.Tables[0].Rows[dsSearchHistory.Tables[0].Rows.Count - 1][0]) + 1);
            }
            #endregion
            
            #region Checking duplicate
            // Single quotes are doubled for the DataTable filter syntax, so O'Brien becomes
            // 'O''Brien'. Select compares strings case-insensitively unless the table's
            // CaseSensitive property is set, so "VPN" and "vpn" count as the same entry.
            foundRow = dsSearchHistory.Tables[0].Select("KeyWord='" + Value.Replace("'", "''") + "'");

            // A request already in the history leaves the file unchanged, so it keeps its old
            // position and serial number.
            if (foundRow != null && foundRow.Length > 0)
            {
                // The flag is left set on this path. FillCombo, which runs after the search, sets
                // it and clears it again when it reselects the request.
                blnCboFlag = true;
                foundRow = null;
                dsSearchHistory.Clear();
                dsSearchHistory = null;
                // Returning here also skips trimming, so the file stays exactly as it was read.
                return;
            }
            #endregion

            #region Writing Xml
            // The new request goes at the end, which is where FillCombo's reverse walk starts, so
            // it is listed first.
            workRow = dsSearchHistory.Tables[0].NewRow();
            // Serial numbers only grow. Trimming does not renumber, so with a cap of 20 the kept
            // history may run from 5 to 24.
            workRow[0] = intSrNo;
            workRow[1] = Value;
            dsSearchHistory.Tables[0].Rows.Add(workRow);

            #region Remove older search histories if there are more than "intSearchHistoryCount" number of rows
            // Row 0 is the oldest entry. AcceptChanges turns the Delete into a real removal so
            // Rows.Count drops. Without it the loop would never end. With a limit of 20 and 21
            // rows, one pass removes the oldest row.
            while (dsSearchHistory.Tables[0].Rows.Count > intSearchHistoryCount)
            {
                dsSearchHistory.Tables[0].Rows[0].Delete();
                dsSearchHistory.Tables[0].AcceptChanges();
            }
            #endregion

            // The whole data set overwrites the file, including every row that was read in and
            // kept.
            dsSearchHistory.WriteXml(FileName);
            dsSearchHistory = null;
            #endregion
        }

        /// <summary>
        /// Creates a fresh history file holding only SaveKey with serial number 1, overwriting
        /// whatever was at FileName. Its SrNo and KeyWord columns set the layout that the KeyWord
        /// filter and the positional reads elsewhere rely on.
        /// </summary>
        private void WriteXMLSearchHistory(string FileName,string SaveKey)
        {
            DataTable dtTemp = new DataTable("SearchHistrory");
            DataSet dsNew = new DataSet();

            dtTemp.Columns.Add("SrNo", System.Type.GetType("System.Int32"));
            dtTemp.Columns.Add("KeyWord", Type.GetType("System.String"));

            DataRow workRow = dtTemp.NewRow();

            workRow[0] = 1;
            workRow[1] = SaveKey;

            dtTemp.Rows.Add(workRow);

            dsNew.Tables.Add(dtTemp);
            dsNew.WriteXml(FileName);
            dsNew = null;
        }

        /// <summary>
        /// Sets the three operator buttons and the Fields button to the same enabled state.
        /// </summary>
        private void EnableButtons(bool Enable)
        {
            this.btnAnd.Enabled = Enable;
            this.btnOr.Enabled = Enable;
            this.btnNot.Enabled = Enable;
            this.btnFields.Enabled = Enable;
        }

        /// <summary>
        /// Removes the history rows from the file but keeps the file itself, then clears the combo
        /// and disables Clear.
        /// </summary>
        private void ClearSearchHistory()
        {
            DataTable dtTemp = new DataTable("SearchHistrory");
            string FileName = string.Empty;
            string strTemp = string.Empty;
            
            FileName = System.Reflection.Assembly.GetExecutingAssembly().Location;
            FileName = Path.GetDirectoryName(FileName);
            strTemp = @"\SearchHistoryFile.xml";
            FileName += strTemp;
            DataSet dsSearchHistory = new DataSet();

            // Read and write failures are ignored here, and the combo and Clear button are reset
            // either way.
            try
            {
                dsSearchHistory.ReadXml(FileName);
                // AcceptChanges makes the cleared state final before the file is rewritten.
                dsSearchHistory.Tables[0].Rows.Clear();
                dsSearchHistory.Tables[0].AcceptChanges();
                dsSearchHistory.WriteXml(FileName);
            }
            catch
            {}

            cboSearchHistory.Text = "";
            cboSearchHistory.Items.Clear();
            btnClear.Enabled = false;
        }

        #endregion

        #region Close Code

        /// <summary>
        /// Adds nothing of its own; closing behaviour is whatever the base template does.
        /// </summary>
        public override void CancelForm()
        {
            base.CancelForm();
        }
        
        #endregion

        /// <summary>
        /// The tooltip text is read from the BTN_CLEAR label each time the pointer rests on the
        /// button.
        /// </summary>
        private void btnClear_MouseHover(object sender, EventArgs e)
        {
            this.ttipSearch.SetToolTip(this.btnClear, this.GetDBLabelText("BTN_CLEAR"));
        }

        /// <summary>
        /// Opens the search help form non-modally in the same MDI parent, so it does not block this
        /// form. Each click creates a new instance.
        /// </summary>
        private void btnSearchHelp_Click(object sender, EventArgs e)
        {
            BridgeSearchHelp frmSearchHelp = new BridgeSearchHelp();
            frmSearchHelp.MdiParent = this.MdiParent;

            frmSearchHelp.Show();
        }
	}
}
