using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Garrario.HelpDeskBus.Issues.GenericDataRetrieval;



namespace Garrario.HelpDesk.UserControls
{
    [System.Drawing.ToolboxBitmapAttribute(typeof(UIControls.KSComboBox))]
    public class ComboSearchBox : UserControl, Garrario.HelpDeskBus.QueryModel.UI.ISearchableControl
    {
        #region Private Declarations
        
        private delegate void AddItemDelegate(KeyValuePair<int, string> Item);
        private AddItemDelegate addItemDelegate;
        private object objRetrieverLock = new object();
        private delegate void FinishSearchDelegate();
        private FinishSearchDelegate finishSearchDelegate;
        private SearchHandler searchHandler;
        private delegate void ResetItemsDelegate();
        private ResetItemsDelegate resetItemsDelegate;

        private event EventHandler SearchCompletedEvent;
        private event EventHandler SearchTextChangedEvent;
        private EventHandler selectedValueChangedEventHandler, valueSelectedEventHandler;

        private object eventSubscriptionLockObject;

        private Font labelFont;
        private Font promptFont;
        private ContentAlignment labelAlignment;
        private Padding labelPadding;
        private bool promptDisplayed;
        private bool readOnly;
        private string displayMember;
        private string promptText;
        private string selectedItemText;
        private AsyncDataRetriever retriever;
        private Color normalForeColor;
        private TimeSpan updateInterval;
        private Dictionary<int, string> queuedItems;
        private DateTime lastUpdateTime;
        private Dictionary<string, Label> summaryItems;
        private string valueMember;

        private UIControls.KSTextBox txtPopupSearch;
        private ToolStripDropDown tsddResults;
        
        #endregion


        #region Designer Declarations

        private System.ComponentModel.IContainer components;
        private UIControls.KSTextBox txtSearch;
        private UIControls.KSListBox lstResults;
        private UIControls.KSPanel pnlSummary;
        private System.Windows.Forms.TableLayoutPanel pnlSummaryLayout;
        private UIControls.KSLabel lblSummaryHeadingName;
        private UIControls.KSLabel lblSummaryName;
        private UIControls.KSLabel lblSummaryHeadingCompany;
        private UIControls.KSLabel lblSummaryCompany;
        private UIControls.KSLabel lblSummaryHeadingLocation;
        private UIControls.KSLabel lblSummaryLocation;
        private UIControls.KSLabel lblSummaryHeadingDepartment;
        private UIControls.KSLabel lblSummaryDepartment;
        private System.Windows.Forms.ToolTip ttSearchTerm;
        private System.Windows.Forms.PictureBox pbDropdownButton;

        #endregion


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComboSearchBox));
            this.txtSearch = new UIControls.KSTextBox();
            this.lstResults = new UIControls.KSListBox();
            this.pnlSummary = new UIControls.KSPanel();
            this.pnlSummaryLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lblSummaryHeadingName = new UIControls.KSLabel();
            this.lblSummaryName = new UIControls.KSLabel();
            this.lblSummaryHeadingCompany = new UIControls.KSLabel();
            this.lblSummaryCompany = new UIControls.KSLabel();
            this.lblSummaryHeadingLocation = new UIControls.KSLabel();
            this.lblSummaryLocation = new UIControls.KSLabel();
            this.lblSummaryHeadingDepartment = new UIControls.KSLabel();
            this.lblSummaryDepartment = new UIControls.KSLabel();
            this.ttSearchTerm = new System.Windows.Forms.ToolTip(this.components);
            this.pbDropdownButton = new System.Windows.Forms.PictureBox();
            this.pnlSummary.SuspendLayout();
            this.pnlSummaryLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDropdownButton)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.ForeColor = System.Drawing.Color.Black;
            this.txtSearch.Location = new System.Drawing.Point(0, 0);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(148, 20);
            this.txtSearch.TabIndex = 0;
            // 
            // lstResults
            // 
            this.lstResults.BackColor = System.Drawing.Color.White;
            this.lstResults.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstResults.ForeColor = System.Drawing.Color.Black;
            this.lstResults.FormattingEnabled = true;
            this.lstResults.ItemHeight = 14;
            this.lstResults.Location = new System.Drawing.Point(0, 20);
            this.lstResults.Margin = new System.Windows.Forms.Padding(0);
            this.lstResults.Name = "lstResults";
            this.lstResults.Size = new System.Drawing.Size(192, 88);
            this.lstResults.TabIndex = 1;
            this.lstResults.TabStop = false;
            this.lstResults.Visible = false;
            // 
            // pnlSummary
            // 
            this.pnlSummary.AutoSize = true;
            this.pnlSummary.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlSummary.BackColor = System.Drawing.Color.Transparent;
            this.pnlSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSummary.Controls.Add(this.pnlSummaryLayout);
            this.pnlSummary.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSummary.Location = new System.Drawing.Point(192, 20);
            this.pnlSummary.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(107, 58);
            this.pnlSummary.TabIndex = 2;
            this.pnlSummary.Visible = false;
            // 
            // pnlSummaryLayout
            // 
            this.pnlSummaryLayout.AutoSize = true;
            this.pnlSummaryLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlSummaryLayout.BackColor = System.Drawing.SystemColors.Info;
            this.pnlSummaryLayout.ColumnCount = 2;
            this.pnlSummaryLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlSummaryLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlSummaryLayout.Controls.Add(this.lblSummaryHeadingName, 0, 0);
            this.pnlSummaryLayout.Controls.Add(this.lblSummaryName, 1, 0);
            this.pnlSummaryLayout.Controls.Add(this.lblSummaryHeadingCompany, 0, 1);
            this.pnlSummaryLayout.Controls.Add(this.lblSummaryCompany, 1, 1);
            this.pnlSummaryLayout.Controls.Add(this.lblSummaryHeadingLocation, 0, 2);
            this.pnlSummaryLayout.Controls.Add(this.lblSummaryLocation, 1, 2);
            this.pnlSummaryLayout.Controls.Add(this.lblSummaryHeadingDepartment, 0, 3);
            this.pnlSummaryLayout.Controls.Add(this.lblSummaryDepartment, 1, 3);
            this.pnlSummaryLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSummaryLayout.Location = new System.Drawing.Point(0, 0);
            this.pnlSummaryLayout.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSummaryLayout.Name = "pnlSummaryLayout";
            this.pnlSummaryLayout.RowCount = 4;
            this.pnlSummaryLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlSummaryLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlSummaryLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlSummaryLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlSummaryLayout.Size = new System.Drawing.Size(105, 56);
            this.pnlSummaryLayout.TabIndex = 0;
            // 
            // lblSummaryHeadingName
            // 
            this.lblSummaryHeadingName.AutoSize = true;
            this.lblSummaryHeadingName.BackColor = System.Drawing.SystemColors.Info;
            this.lblSummaryHeadingName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSummaryHeadingName.ForeColor = System.Drawing.Color.Black;
            this.lblSummaryHeadingName.Location = new System.Drawing.Point(0, 0);
            this.lblSummaryHeadingName.Margin = new System.Windows.Forms.Padding(0);
            this.lblSummaryHeadingName.Name = "lblSummaryHeadingName";
            this.lblSummaryHeadingName.Size = new System.Drawing.Size(37, 14);
            this.lblSummaryHeadingName.TabIndex = 0;
            this.lblSummaryHeadingName.Text = "Name:";
            this.lblSummaryHeadingName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSummaryName
            // 
            this.lblSummaryName.AutoSize = true;
            this.lblSummaryName.BackColor = System.Drawing.SystemColors.Info;
            this.lblSummaryName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSummaryName.ForeColor = System.Drawing.Color.Black;
            this.lblSummaryName.Location = new System.Drawing.Point(65, 0);
            this.lblSummaryName.Margin = new System.Windows.Forms.Padding(0);
            this.lblSummaryName.Name = "lblSummaryName";
            this.lblSummaryName.Size = new System.Drawing.Size(40, 14);
            this.lblSummaryName.TabIndex = 1;
            this.lblSummaryName.Text = "(None)";
            this.lblSummaryName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSummaryHeadingCompany
            // 
            this.lblSummaryHeadingCompany.AutoSize = true;
            this.lblSummaryHeadingCompany.BackColor = System.Drawing.SystemColors.Info;
            this.lblSummaryHeadingCompany.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSummaryHeadingCompany.ForeColor = System.Drawing.Color.Black;
            this.lblSummaryHeadingCompany.Location = new System.Drawing.Point(0, 14);
            this.lblSummaryHeadingCompany.Margin = new System.Windows.Forms.Padding(0);
            this.lblSummaryHeadingCompany.Name = "lblSummaryHeadingCompany";
            this.lblSummaryHeadingCompany.Size = new System.Drawing.Size(55, 14);
            this.lblSummaryHeadingCompany.TabIndex = 2;
            this.lblSummaryHeadingCompany.Text = "Company:";
            this.lblSummaryHeadingCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSummaryCompany
            // 
            this.lblSummaryCompany.AutoSize = true;
            this.lblSummaryCompany.BackColor = System.Drawing.SystemColors.Info;
            this.lblSummaryCompany.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSummaryCompany.ForeColor = System.Drawing.Color.Black;
            this.lblSummaryCompany.Location = new System.Drawing.Point(65, 14);
            this.lblSummaryCompany.Margin = new System.Windows.Forms.Padding(0);
            this.lblSummaryCompany.Name = "lblSummaryCompany";
            this.lblSummaryCompany.Size = new System.Drawing.Size(40, 14);
            this.lblSummaryCompany.TabIndex = 3;
            this.lblSummaryCompany.Text = "(None)";
            this.lblSummaryCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSummaryHeadingLocation
            // 
            this.lblSummaryHeadingLocation.AutoSize = true;
            this.lblSummaryHeadingLocation.BackColor = System.Drawing.SystemColors.Info;
            this.lblSummaryHeadingLocation.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSummaryHeadingLocation.ForeColor = System.Drawing.Color.Black;
            this.lblSummaryHeadingLocation.Location = new System.Drawing.Point(0, 28);
            this.lblSummaryHeadingLocation.Margin = new System.Windows.Forms.Padding(0);
            this.lblSummaryHeadingLocation.Name = "lblSummaryHeadingLocation";
            this.lblSummaryHeadingLocation.Size = new System.Drawing.Size(51, 14);
            this.lblSummaryHeadingLocation.TabIndex = 4;
            this.lblSummaryHeadingLocation.Text = "Location:";
            this.lblSummaryHeadingLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSummaryLocation
            // 
            this.lblSummaryLocation.AutoSize = true;
            this.lblSummaryLocation.BackColor = System.Drawing.SystemColors.Info;
            this.lblSummaryLocation.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSummaryLocation.ForeColor = System.Drawing.Color.Black;
            this.lblSummaryLocation.Location = new System.Drawing.Point(65, 28);
            this.lblSummaryLocation.Margin = new System.Windows.Forms.Padding(0);
            this.lblSummaryLocation.Name = "lblSummaryLocation";
            this.lblSummaryLocation.Size = new System.Drawing.Size(40, 14);
            this.lblSummaryLocation.TabIndex = 5;
            this.lblSummaryLocation.Text = "(None)";
            this.lblSummaryLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSummaryHeadingDepartment
            // 
            this.lblSummaryHeadingDepartment.AutoSize = true;
            this.lblSummaryHeadingDepartment.BackColor = System.Drawing.SystemColors.Info;
            this.lblSummaryHeadingDepartment.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSummaryHeadingDepartment.ForeColor = System.Drawing.Color.Black;
            this.lblSummaryHeadingDepartment.Location = new System.Drawing.Point(0, 42);
            this.lblSummaryHeadingDepartment.Margin = new System.Windows.Forms.Padding(0);
            this.lblSummaryHeadingDepartment.Name = "lblSummaryHeadingDepartment";
            this.lblSummaryHeadingDepartment.Size = new System.Drawing.Size(65, 14);
            this.lblSummaryHeadingDepartment.TabIndex = 6;
            this.lblSummaryHeadingDepartment.Text = "Department:";
            this.lblSummaryHeadingDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSummaryDepartment
            // 
            this.lblSummaryDepartment.AutoSize = true;
            this.lblSummaryDepartment.BackColor = System.Drawing.SystemColors.Info;
            this.lblSummaryDepartment.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSummaryDepartment.ForeColor = System.Drawing.Color.Black;
            this.lblSummaryDepartment.Location = new System.Drawing.Point(65, 42);
            this.lblSummaryDepartment.Margin = new System.Windows.Forms.Padding(0);
            this.lblSummaryDepartment.Name = "lblSummaryDepartment";
            this.lblSummaryDepartment.Size = new System.Drawing.Size(40, 14);
            this.lblSummaryDepartment.TabIndex = 7;
            this.lblSummaryDepartment.Text = "(None)";
            this.lblSummaryDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbDropdownButton
            // 
            this.pbDropdownButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbDropdownButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbDropdownButton.Image = ((System.Drawing.Image)(resources.GetObject("pbDropdownButton.Image")));
            this.pbDropdownButton.InitialImage = null;
            this.pbDropdownButton.Location = new System.Drawing.Point(131, 0);
            this.pbDropdownButton.Margin = new System.Windows.Forms.Padding(0);
            this.pbDropdownButton.Name = "pbDropdownButton";
            this.pbDropdownButton.Size = new System.Drawing.Size(17, 20);
            this.pbDropdownButton.TabIndex = 3;
            this.pbDropdownButton.TabStop = false;
            // 
            // ComboSearchBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pbDropdownButton);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.lstResults);
            this.Controls.Add(this.txtSearch);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.Black;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ComboSearchBox";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Size = new System.Drawing.Size(299, 108);
            this.pnlSummary.ResumeLayout(false);
            this.pnlSummary.PerformLayout();
            this.pnlSummaryLayout.ResumeLayout(false);
            this.pnlSummaryLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDropdownButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }



        /// <summary>
        ///  Initializes a new instance of the <see cref="ComboSearchBox"/> class.
        /// </summary>
        public ComboSearchBox()
        {
            this.InitializeComponent();

            this.labelAlignment = ContentAlignment.MiddleLeft;
            this.labelFont = new System.Drawing.Font("Arial", 8.25F);
            this.labelPadding = new Padding(0);
            this.eventSubscriptionLockObject = new object();
            this.normalForeColor = Color.Black;
            this.promptFont = new Font("Arial", 8.25F, FontStyle.Italic);
            this.promptDisplayed = false;
            this.promptText = "";
            this.selectedItemText = "";

            this.finishSearchDelegate = new FinishSearchDelegate(this.FinishSearch);
            this.addItemDelegate = new AddItemDelegate(this.AddListItem);
            this.resetItemsDelegate = new ResetItemsDelegate(this.ResetListItems);

            this.updateInterval = new TimeSpan(0, 0, 0, 0, 250);
            this.lastUpdateTime = DateTime.MinValue;

            this.queuedItems = new Dictionary<int, string>();
            this.summaryItems = new Dictionary<string, Label>();
            
            this.readOnly = false;

            this.lstResults.ValueMember = "Key";
            this.lstResults.DisplayMember = "Value";
            this.lstResults.Items.Add(new KeyValuePair<int, string>(0, ""));
            this.lstResults.SelectedIndex = 0;

            this.lstResults.TabStop = false;

            this.txtSearch.BackColorChanged += new EventHandler(this.txtSearch_BackColorChanged);
            this.txtSearch.ForeColorChanged += new EventHandler(this.txtSearch_ForeColorChanged);
            this.txtSearch.FontChanged += new EventHandler(this.txtSearch_FontChanged);
            this.txtSearch.BorderStyleChanged += new EventHandler(this.txtSearch_BorderStyleChanged);

            this.txtSearch.HideSelection = false;
            
            this.txtPopupSearch = new UIControls.KSTextBox();
            this.txtPopupSearch.Margin = this.txtSearch.Margin;
            this.txtPopupSearch.BackColor = this.txtSearch.BackColor;
            this.txtPopupSearch.ForeColor = this.txtSearch.ForeColor;
            this.txtPopupSearch.Font = this.txtSearch.Font;
            this.txtPopupSearch.BorderStyle = this.txtSearch.BorderStyle;
            this.txtPopupSearch.Size = this.txtSearch.Size;
            this.txtPopupSearch.KeyDown += new KeyEventHandler(this.txtSearch_KeyDown);
            this.txtPopupSearch.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtPopupSearch_PreviewKeyDown);
            this.txtPopupSearch.TextChanged += new EventHandler(this.txtPopupSearch_TextChanged);
            this.txtPopupSearch.KeyPress += new KeyPressEventHandler(this.txtPopupSearch_KeyPress);
            this.txtPopupSearch.HideSelection = false;

            this.lstResults.Dock = DockStyle.None;
            this.lstResults.Anchor = AnchorStyles.Left | AnchorStyles.Top;
            
            Size control_size = this.lstResults.Size;

            this.Controls.Remove(this.lstResults);
            this.Controls.Remove(this.pnlSummary);

            this.tsddResults = new ToolStripDropDown();
            this.tsddResults.Closed += new ToolStripDropDownClosedEventHandler(this.tsddResults_Closed);

            tsddResults.AutoClose = true;
            tsddResults.AutoSize = true;
            tsddResults.Padding = Padding.Empty;
            tsddResults.Margin = Padding.Empty;
            tsddResults.LayoutStyle = ToolStripLayoutStyle.Table;

            TableLayoutSettings layout = ((TableLayoutSettings)tsddResults.LayoutSettings);
            layout.ColumnCount = 2;
            layout.RowCount = 2;

            ToolStripControlHost host = new ToolStripControlHost(this.txtPopupSearch);
            host.Padding = Padding.Empty;
            host.Margin = Padding.Empty;
            host.AutoSize = false;
            host.Size = this.txtSearch.Size;
            tsddResults.Items.Add(host);
            layout.SetCellPosition(host, new TableLayoutPanelCellPosition(0, 0));
            layout.SetColumnSpan(host, 2);
            
            host = new ToolStripControlHost(this.lstResults);
            host.Padding = Padding.Empty;
            host.Margin = Padding.Empty;
            tsddResults.Items.Add(host);
            host.AutoSize = false;
            host.Size = control_size;
            this.lstResults.Size = control_size;
            layout.SetCellPosition(host, new TableLayoutPanelCellPosition(0, 1));

            host = new ToolStripControlHost(this.pnlSummary);
            host.Padding = Padding.Empty;
            host.Margin = Padding.Empty;
            host.AutoSize=true;
            tsddResults.Items.Add(host);
            layout.SetCellPosition(host, new TableLayoutPanelCellPosition(1, 1));
            layout.SetRowSpan(host, 2);


            this.Width = this.txtSearch.Width;
            this.Height = this.txtSearch.Height;
            this.txtPopupSearch.Size = this.txtSearch.Size;
            

            this.pnlSummary.Resize += new EventHandler(this.pnlSummary_Resize);
            pnlSummary_Resize(null, null);

            this.CursorChanged += new EventHandler(this.ComboSearchBox_CursorChanged);
            this.Resize += new EventHandler(this.ComboSearchBox_Resize);
            this.Leave += new EventHandler(this.ComboSearchBox_Leave);
            this.Load += new EventHandler(this.ComboSearchBox_Load);
        }


        #region Events
        /// <summary>
        /// Event triggered when an asynchronous search reaches its end
        /// </summary>
        public event EventHandler SearchCompleted
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add { SearchCompletedEvent += value; }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove { SearchCompletedEvent -= value; }
        }

        
        /// <summary>
        /// Event triggered when the text in the box changes.
        /// </summary>
        public event EventHandler SearchTextChanged
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add { SearchTextChangedEvent += value; }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove { SearchTextChangedEvent -= value; }
        }


        public event EventHandler SelectedValueChanged
        {
            add
            {
                lock (eventSubscriptionLockObject)
                {
                    selectedValueChangedEventHandler += value;
                }
            }
            remove
            {
                lock (eventSubscriptionLockObject)
                {
                    selectedValueChangedEventHandler -= value;
                }
            }
        }


        public event EventHandler ValueSelected
        {
            add
            {
                lock (eventSubscriptionLockObject)
                {
                    valueSelectedEventHandler += value;
                }
            }
            remove
            {
                lock (eventSubscriptionLockObject)
                {
                    valueSelectedEventHandler -= value;
                }
            }
        }
        #endregion




        #region Properties
        public override Color BackColor
        {
            get
            {
                return this.txtSearch.BackColor;
            }
            set
            {
                base.BackColor = Color.Transparent;
                if (value == Color.Transparent)
                {
                    this.txtSearch.BackColor = Color.White;
                    return;
                }

                this.txtSearch.BackColor = value;
            }
        }

        
        public BorderStyle BorderStyle
        {
            get
            {
                return this.txtSearch.BorderStyle;
            }
            set
            {
                this.txtSearch.BorderStyle = value;
            }
        }

        
        public string DisplayMember
        {
            get
            {
                return this.displayMember;
            }
            set
            {
                this.displayMember = value;
            }
        }

        
        public bool DropDownButtonVisible
        {
            get
            {
                return this.pbDropdownButton.Visible;
            }
            set
            {
                this.pbDropdownButton.Visible = value;
            }
        }

        
        [DefaultValue(typeof(Size), "192, 88")]
        public Size DropDownSize
        {
            get
            {
                return this.lstResults.Size;
            }
            set
            {
                this.lstResults.Size = value;
            }
        }

        
        public override Font Font
        {
            get
            {
                return this.txtSearch.Font;
            }
            set
            {
                this.txtSearch.Font = value;
                this.lstResults.Font = value;
                this.labelFont = value;

                foreach (Label itm in this.pnlSummaryLayout.Controls)
                {
                    itm.Font = value;
                }
            }
        }

        
        public override Color ForeColor
        {
            get
            {
                return this.txtSearch.ForeColor;
            }
            set
            {
                if (!this.promptDisplayed)
                {
                    this.txtSearch.ForeColor = value;
                }
                this.normalForeColor = value;
            }
        }

        public string PromptText
        {
            get
            {
                return this.promptText;
            }
            set
            {
                this.promptText = value;
                if (this.promptDisplayed)
                {
                    this.txtSearch.Text = this.promptText;
                }
            }
        }


        [DefaultValue(false)]
        public bool ReadOnly
        {
            get
            {
                return this.readOnly;
            }
            set
            {
                this.readOnly = value;
                this.txtSearch.ReadOnly = value;

                if (value)
                {
                    this.txtSearch.BackColor = Color.Gainsboro;
                }
                else
                {
                    this.txtSearch.BackColor = Color.White;
                }
            }
        }


        public SearchHandler SearchDelegate
        {
            get
            {
                return this.searchHandler;
            }
            set
            {
                if (value != null && value != this.searchHandler)
                {
                    AsyncDataRetriever oldRetriever;

                    lock (this.objRetrieverLock)
                    {
                        oldRetriever = retriever;

                        if (oldRetriever != null)
                        {
                            oldRetriever.RecordRetrieved -= this.retriever_RecordRetrieved;
                            oldRetriever.RecordRetrievedError -= this.retriever_RecordRetrievedError;
                            oldRetriever.SearchEnded -= this.retriever_SearchEnded;
                            oldRetriever.SearchHandlerError -= this.retriever_SearchHandlerError;
                            oldRetriever.SearchReset -= this.retriever_SearchReset;
                            oldRetriever.SearchResetError -= this.retriever_SearchResetError;
                            oldRetriever.Dispose();
                        }

                        this.searchHandler = value;

                        this.retriever = new AsyncDataRetriever(this.searchHandler);
                        this.retriever.RecordRetrieved += this.retriever_RecordRetrieved;
                        this.retriever.RecordRetrievedError += this.retriever_RecordRetrievedError;
                        this.retriever.SearchEnded += this.retriever_SearchEnded;
                        this.retriever.SearchHandlerError += this.retriever_SearchHandlerError;
                        this.retriever.SearchReset += this.retriever_SearchReset;
                        this.retriever.SearchResetError += this.retriever_SearchResetError;
                    }
                }
            }
        }

        
        public string SearchText
        {
            get
            {
                string text = "";
                if (!this.promptDisplayed)
                {
                    text = this.txtSearch.Text;
                }

                return text;
            }
            set
            {
                if ("" != value)
                {
                    this.promptDisplayed = false;
                    this.txtSearch.ForeColor = this.normalForeColor;
                    this.txtSearch.Text = value;
                    this.selectedItemText = value;
                }
                else
                {
                    this.promptDisplayed = true;
                    this.txtSearch.ForeColor = Color.Gray;
                    this.txtSearch.Text = this.promptText;
                    this.selectedItemText = "";
                }
            }
        }

        
        public int SelectedID
        {
            get
            {
                if (this.lstResults.SelectedItem == null)
                {
                    return 0;
                }
                return ((KeyValuePair<int, string>)this.lstResults.SelectedItem).Key;
            }
            set
            {
                foreach (object itm in this.lstResults.Items)
                {
                    if (((KeyValuePair<int, string>)itm).Key == value)
                    {
                        this.lstResults.SelectedItem = itm;
                        break;
                    }
                }
            }
        }

        public string SelectedName
        {
            get
            {
                if (this.lstResults.SelectedItem == null)
                {
                    return "";
                }
                return ((KeyValuePair<int, string>)this.lstResults.SelectedItem).Value;
            }
        }

        public string[] SummaryHeadings
        {
            get
            {
                string[] headings = new string[this.summaryItems.Count];
                this.summaryItems.Keys.CopyTo(headings, 0);
                return headings;
            }
            set
            {
                if (value != null)
                {
                    this.FormatSummary(value);
                }
                else
                {
                    throw new ArgumentException("SummaryHeadings must not be null. Use empty array instead.", "SummaryHeadings");
                }
            }
        }

        public override string Text
        {
            get
            {
                return SearchText;
            }
            set
            {
                SearchText = value;
            }
        }


        public string ValueMember
        {
            get
            {
                return this.valueMember;
            }
            set
            {
                this.valueMember = value;
            }
        }
        #endregion


        #region Public Methods

        public void Clear()
        {
            if (0 < this.lstResults.Items.Count)
            {
                this.lstResults.SelectedItem = this.lstResults.Items[0];
                this.InvokeSelection();
            }

            lock (this.objRetrieverLock)
            {
                retriever.BeginSearch("");
            }
        }


        public void DrawEditorToBitmap(Bitmap bmp, int x, int y)
        {
            Rectangle drawDestination = new Rectangle(x, y, this.Width, this.Height);
            this.txtSearch.DrawToBitmap(bmp, drawDestination);
            pbDropdownButton.DrawToBitmap(bmp, new Rectangle(drawDestination.Right - pbDropdownButton.Width, drawDestination.Top, pbDropdownButton.Width, this.Height));
        }


        public void ForceSearch()
        {
            lock (this.objRetrieverLock)
            {
                this.retriever.BeginSearch(this.txtSearch.Text);
            }
        }


        public void HideResults()
        {
            this.tsddResults.Close();
            if ("" == this.selectedItemText && "" == this.txtSearch.Text && "" == this.txtPopupSearch.Text)
            {
                this.promptDisplayed = true;
                this.txtSearch.ForeColor = Color.Gray;
                this.txtSearch.Text = this.promptText;
            }
            else
            {
                this.promptDisplayed = false;
                this.txtSearch.Text = this.txtPopupSearch.Text;
                this.txtSearch.ForeColor = this.normalForeColor;
            }

            if( this.txtSearch.SelectionStart != this.txtPopupSearch.SelectionStart )
            {
                this.txtSearch.SelectionStart = this.txtPopupSearch.SelectionStart;
            }
            if (this.txtSearch.SelectionLength != this.txtPopupSearch.SelectionLength)
            {
                this.txtSearch.SelectionLength = this.txtPopupSearch.SelectionLength;
            }
        }


        /// <summary>
        /// Triggers the event processing that normally occurs after a search box item is selected.
        /// </summary>
        public void InvokeSelection()
        {
            this.lstResults_Click(null, null);
        }


        public void PerformClick()
        {
            this.txtSearch.Focus();
            this.ShowResults();
        }


        public void SetSummaryDescription(string SummaryHeading, string SummaryText)
        {
            Label summDesc;
            if (this.summaryItems.TryGetValue(SummaryHeading, out summDesc))
            {
                summDesc.Text = SummaryText;
            }
        }


        public void ShowResults()
        {
            MethodInvoker focusDelegate = null;
            if (!this.readOnly && !this.tsddResults.Visible)
            {
                this.tsddResults.Show(this, new Point(0,0));
                this.tsddResults.Focus();
                if (this.promptDisplayed)
                {
                    this.promptDisplayed = false;
                    this.txtSearch.Text = "";
                    this.txtPopupSearch.ForeColor = this.normalForeColor;
                    this.txtPopupSearch.Text = "";
                }
                if( null == focusDelegate )
                {
                    focusDelegate = () =>
                    {
                        this.txtPopupSearch.Focus();
                    };
                }
                this.BeginInvoke(focusDelegate);
                
            }
        }


        #endregion


        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (retriever != null)
            {
                retriever.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        protected void OnSearchCompleted(EventArgs e)
        {
            if (this.SearchCompletedEvent != null)
            {
                this.SearchCompletedEvent(this, e);
            }
        }


        protected void OnSearchTextChanged(EventArgs e)
        {
            if (this.SearchTextChangedEvent != null)
            {
                this.SearchTextChangedEvent(this, e);
            }
        }

        protected void OnSelectedValueChanged(EventArgs e)
        {
            if (this.selectedValueChangedEventHandler != null)
            {
                selectedValueChangedEventHandler(this, e);
            }
        }

        protected void OnValueSelected(EventArgs e)
        {
            if (this.valueSelectedEventHandler != null)
            {
                valueSelectedEventHandler(this, e);
            }
        }
        #endregion




        #region Private Methods
        
        private void AddListItem(KeyValuePair<int, string> Item)
        {
            this.queuedItems[Item.Key] = Item.Value;
            if (this.updateInterval < DateTime.Now.Subtract(this.lastUpdateTime))
            {
                foreach (KeyValuePair<int, string> itm in this.queuedItems)
                {
                    this.lstResults.Items.Add(itm);
                }
                this.queuedItems.Clear();
                this.lastUpdateTime = DateTime.Now;
            }
        }


        private void FinishSearch()
        {
            foreach (KeyValuePair<int, string> itm in this.queuedItems)
            {
                this.lstResults.Items.Add(itm);
            }

            this.queuedItems.Clear();
            this.OnSearchCompleted(new EventArgs());
        }


        private void FormatSummary(string[] Headers)
        {
            this.pnlSummaryLayout.Controls.Clear();
            this.summaryItems.Clear();
            this.pnlSummaryLayout.RowCount = Headers.Length;

            int i = 0;
            
            foreach (string item in Headers)
            {
                Label lblHeading = new Label();
                lblHeading.AutoSize = true;
                lblHeading.BackColor = Color.Transparent;
                lblHeading.ForeColor = Color.Black;
                lblHeading.Font = this.labelFont;
                lblHeading.Margin = this.labelPadding;
                lblHeading.TextAlign = this.labelAlignment;

                Label lblSummary = new Label();
                lblSummary.AutoSize = true;
                lblSummary.BackColor = Color.Transparent;
                lblSummary.ForeColor = Color.Black;
                lblSummary.Font = this.labelFont;
                lblSummary.Margin = this.labelPadding;
                lblSummary.TextAlign = this.labelAlignment;

                lblHeading.Text = item;
                lblSummary.Text = "";
                this.summaryItems.Add(item, lblSummary);

                pnlSummaryLayout.Controls.Add(lblHeading, 0, i);
                pnlSummaryLayout.Controls.Add(lblSummary, 1, i);
                ++i;
            }

            
        }


        /// <summary>
        /// Remove any search results in the result selection list. This is typically done when the prompt is being displayed.
        /// </summary>
        private void ResetListItems()
        {
            this.queuedItems.Clear();
            this.lstResults.Items.Clear();
            this.lstResults.Items.Add(new KeyValuePair<int, string>(0, ""));
        }


        private void retriever_RecordRetrieved(object sender, DataRecordRetrievedEventArgs e)
        {
            if (!IsDisposed && !Disposing)
            {
                this.BeginInvoke(this.addItemDelegate, new KeyValuePair<int, string>((int)e.DataRecord[this.valueMember], (string)e.DataRecord[this.displayMember]));
            }
        }
        private void retriever_RecordRetrievedError(object sender, EventArgs e) { }
        private void retriever_SearchEnded(object sender, EventArgs e)
        {
            if (!IsDisposed && !Disposing)
            {
                this.BeginInvoke(this.finishSearchDelegate);
            }
        }
        private void retriever_SearchHandlerError(object sender, EventArgs e) { }


        private void retriever_SearchReset(object sender, EventArgs e)
        {
            if (!IsDisposed && !Disposing)
            {
                this.BeginInvoke(this.resetItemsDelegate);
            }
        }
        private void retriever_SearchResetError(object sender, EventArgs e) { }


        private void ComboSearchBox_CursorChanged(object sender, EventArgs e)
        {
            this.txtSearch.Cursor = this.Cursor;
            this.txtPopupSearch.Cursor = this.Cursor;
        }
        

        private void ComboSearchBox_Disposed(object sender, EventArgs e)
        {
            if (this.retriever != null)
            {
                this.retriever.Dispose();
            }
            this.tsddResults.Dispose();
            this.txtPopupSearch.Dispose();
            this.lstResults.Dispose();
            this.pnlSummary.Dispose();
        }


        private void ComboSearchBox_Leave(object sender, EventArgs e)
        {
            if ("" == this.txtSearch.Text && "" == this.selectedItemText)
            {
                this.promptDisplayed = true;
                this.txtSearch.ForeColor = Color.Gray;
                this.txtSearch.Text = this.promptText;
            }
        }

        private void ComboSearchBox_Load(object sender, EventArgs e)
        {
            
            this.txtSearch.Click += new EventHandler(this.txtSearch_Click);
            this.txtSearch.Enter += new EventHandler(this.txtSearch_Enter);
            this.txtSearch.KeyDown += new KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.KeyPress += new KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            this.lstResults.Click += new EventHandler(this.lstResults_Click);

            this.lstResults.SelectedValueChanged += new EventHandler(this.lstResults_SelectedValueChanged);
            this.pbDropdownButton.Click += new EventHandler(this.pbDropdownButton_Click);
            this.Disposed += new EventHandler(this.ComboSearchBox_Disposed);

            this.pbDropdownButton.Left = this.txtSearch.Right - pbDropdownButton.Width;

            this.promptDisplayed = true;
            this.txtSearch.ForeColor = Color.Gray;
            this.txtSearch.Text = this.promptText;
        }


        private void ComboSearchBox_Resize(object sender, EventArgs e)
        {
            this.txtSearch.Size = this.Size;
            this.tsddResults.Items[0].Size = this.txtSearch.Size;
            this.txtPopupSearch.Size = this.txtSearch.Size;
            this.pbDropdownButton.Left = this.txtSearch.Right - pbDropdownButton.Width;

            this.pnlSummary_Resize(null,null);
        }


        private void lstResults_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.lstResults.SelectedItem != null)
            {
                this.OnSelectedValueChanged(new EventArgs());
            }
        }


        private void lstResults_Click(object sender, EventArgs e)
        {
            if (this.lstResults.SelectedItem != null)
            {
                KeyValuePair<int, string> kvp = (KeyValuePair<int, string>)this.lstResults.SelectedItem;

                if (kvp.Key == 0)
                {
                    this.promptDisplayed = true;
                }
                else
                {
                    this.promptDisplayed = false;
                }

                this.txtSearch.Focus();

                if (this.promptDisplayed)
                {
                    this.txtSearch.Text = this.promptText;
                    this.txtPopupSearch.Text = "";
                    this.txtSearch.ForeColor = Color.Gray;
                    this.selectedItemText = "";
                }
                else
                {
                    this.txtSearch.ForeColor = this.normalForeColor;
                    this.txtSearch.Text = ((KeyValuePair<int, string>)this.lstResults.SelectedItem).Value;
                    this.selectedItemText = this.txtSearch.Text;
                    this.txtPopupSearch.Text = this.txtSearch.Text;
                }
                this.OnValueSelected(new EventArgs());
                this.HideResults();
            }
        }


        private void pbDropdownButton_Click(object sender, EventArgs e)
        {
            if (!this.tsddResults.Visible)
            {
                this.txtSearch_Click(null, null);
            }
            else
            {
                this.HideResults();
            }
        }


        private void pnlSummary_Resize(object sender, EventArgs e)
        {
            Region region = new Region(new Rectangle(new Point(0,0), this.txtPopupSearch.Size));
            region.Union(new Rectangle(new Point(0, this.txtPopupSearch.Height), this.lstResults.Size));
            region.Union( new Rectangle(new Point(this.lstResults.Width, this.txtPopupSearch.Height), this.pnlSummary.Size));
            this.tsddResults.Region = region;
        }

        private void tsddResults_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (ToolStripDropDownCloseReason.Keyboard == e.CloseReason)
            {
                this.txtSearch.Text = this.selectedItemText;
            }
            this.HideResults();
        }

        private void txtPopupSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.txtSearch.SelectionStart != this.txtPopupSearch.SelectionStart)
            {
                this.txtSearch.SelectionStart = this.txtPopupSearch.SelectionStart;
            }
            if (this.txtSearch.SelectionLength != this.txtPopupSearch.SelectionLength)
            {
                this.txtSearch.SelectionLength = this.txtPopupSearch.SelectionLength;
            }
        }

        private void txtPopupSearch_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (Keys.Tab == e.KeyCode)
            {
                if (!this.readOnly && 2 == this.lstResults.Items.Count)
                {
                    this.lstResults.SelectedItem = this.lstResults.Items[1];
                    this.txtSearch.Text = ((KeyValuePair<int, string>)this.lstResults.SelectedItem).Value;
                    this.selectedItemText = this.txtSearch.Text;
                    this.OnValueSelected(new EventArgs());
                }
                this.HideResults();
                this.Parent.SelectNextControl(this, !e.Shift, true, false, true);
            }
            else if (Keys.Escape == e.KeyCode)
            {
                if (this.promptDisplayed)
                {
                    this.txtSearch.Text = this.promptText;
                    this.txtSearch.ForeColor = Color.Gray;
                }
                else
                {
                    this.txtSearch.Text = this.selectedItemText;
                    this.txtSearch.ForeColor = this.normalForeColor;
                }
                this.HideResults();
            }
        }

        private void txtPopupSearch_TextChanged(object sender, EventArgs e)
        {
            if (this.txtSearch.Text != this.txtPopupSearch.Text)
            {
                int pos = this.txtPopupSearch.SelectionStart;
                int len = this.txtPopupSearch.SelectionLength;
                this.txtSearch.Text = this.txtPopupSearch.Text;
                this.txtSearch.SelectionStart = pos;
                this.txtSearch.SelectionLength = len;
            }
        }


        private void txtSearch_BackColorChanged(object sender, EventArgs e)
        {
            this.txtPopupSearch.BackColor = this.txtSearch.BackColor;
        }

        private void txtSearch_BorderStyleChanged(object sender, EventArgs e)
        {
            this.txtPopupSearch.BorderStyle = this.txtSearch.BorderStyle;
        }

        private void txtSearch_Click(object sender, EventArgs e)
        {
            if (!this.readOnly)
            {
                this.ShowResults();
            }
        }


        private void txtSearch_Enter(object sender, EventArgs e)
        {
            if (!this.readOnly && this.promptDisplayed)
            {
                this.ShowResults();
            }
        }


        private void txtSearch_FontChanged(object sender, EventArgs e)
        {
            this.txtPopupSearch.Font = this.txtSearch.Font;
        }


        private void txtSearch_ForeColorChanged(object sender, EventArgs e)
        {
            this.txtPopupSearch.ForeColor = this.txtSearch.ForeColor;
        }


        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.readOnly)
            {
                if (Keys.Escape == e.KeyData)
                {
                    if (this.promptDisplayed)
                    {
                        this.txtSearch.Text = this.promptText;
                        this.txtSearch.ForeColor = Color.Gray;
                    }
                    else
                    {
                        this.txtSearch.Text = this.selectedItemText;
                        this.txtSearch.ForeColor = this.normalForeColor;
                    }
                    this.HideResults();
                }
                else
                {
                    this.ShowResults();
                    if (Keys.Return == e.KeyData)
                    {
                        this.lstResults_Click(null, null);
                    }
                    else if (Keys.Prior == e.KeyData)
                    {
                        if (this.lstResults.SelectedIndex > 4)
                        {
                            this.lstResults.SelectedIndex -= 5;
                        }
                        else
                        {
                            this.lstResults.SelectedIndex = 0;
                        }
                    }
                    else if (Keys.Next == e.KeyData)
                    {
                        if (this.lstResults.SelectedIndex < (this.lstResults.Items.Count - 6))
                        {
                            this.lstResults.SelectedIndex += 5;
                        }
                        else
                        {
                            this.lstResults.SelectedIndex = this.lstResults.Items.Count - 1;
                        }
                    }
                    else if (Keys.Up == e.KeyData)
                    {
                        if (!e.Shift)
                        {
                            e.SuppressKeyPress = true;
                            if (this.lstResults.SelectedIndex > 0)
                            {
                                this.lstResults.SelectedIndex--;
                            }
                        }
                    }
                    else if (Keys.Down == e.KeyData)
                    {
                        if (!e.Shift)
                        {
                            e.SuppressKeyPress = true;
                            if (this.lstResults.SelectedIndex < (this.lstResults.Items.Count - 1))
                            {
                                this.lstResults.SelectedIndex++;
                            }
                        }
                    }
                }
            }
        }


        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.txtPopupSearch.SelectionStart != this.txtSearch.SelectionStart)
            {
                this.txtPopupSearch.SelectionStart = this.txtSearch.SelectionStart;
            }
            if (this.txtPopupSearch.SelectionLength != this.txtSearch.SelectionLength)
            {
                this.txtPopupSearch.SelectionLength = this.txtSearch.SelectionLength;
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (!this.promptDisplayed)
            {
                if (!this.readOnly)
                {
                    if (this.txtPopupSearch.Text != this.txtSearch.Text)
                    {
                        int pos = this.txtSearch.SelectionStart;
                        int len = this.txtSearch.SelectionLength;
                        this.txtPopupSearch.Text = this.txtSearch.Text;
                        this.txtPopupSearch.SelectionStart = pos;
                        this.txtPopupSearch.SelectionLength = len;
                        // This can get negative when backspacing
                        // a flashing cursor is more important than an absolutely
                        // consistent markup accuracy in the edge condition.
                        if (this.txtPopupSearch.SelectionStart < 0)
                        {
                            this.txtPopupSearch.SelectionStart = this.txtPopupSearch.Text.Length;
                            this.txtPopupSearch.SelectionLength = 0;
                        }
                    }

                    if (this.lstResults.SelectedItem == null || this.txtSearch.Text != ((KeyValuePair<int, string>)this.lstResults.SelectedItem).Value || "" == ((KeyValuePair<int, string>)this.lstResults.SelectedItem).Value)
                    {
                        lock (this.objRetrieverLock)
                        {
                            this.retriever.BeginSearch(this.txtSearch.Text);
                        }
                    }
                }

                Rectangle visibleArea = this.txtSearch.DisplayRectangle;

                if (!visibleArea.Contains(txtSearch.GetPositionFromCharIndex(0))
                    || !visibleArea.Contains(txtSearch.GetPositionFromCharIndex(txtSearch.TextLength)))
                {
                    this.ttSearchTerm.SetToolTip(this.txtSearch, this.txtSearch.Text);
                }
                else
                {
                    this.ttSearchTerm.SetToolTip(this.txtSearch, "");
                }

                this.OnSearchTextChanged(new EventArgs());
            }
        }
        #endregion


        [
            Browsable(false),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Garrario.HelpDeskBus.QueryModel.UI.SearchHandler SearchHandler
        {
            get { return new Garrario.HelpDeskBus.QueryModel.UI.SearchHandler(this.searchHandler); }
            set { this.SearchDelegate = new SearchHandler(value); }
        }

        [
            Browsable(false),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Control SearchableControl
        {
            get { return this; }
        }

        [
            Browsable(false),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public string SelectedText
        {
            get { return SelectedName; }
        }
    }
}
