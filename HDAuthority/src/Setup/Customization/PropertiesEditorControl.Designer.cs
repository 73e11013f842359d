namespace Garrario.HelpDesk.Setup.Customization
{
    partial class PropertiesEditorControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override appearance50 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkReadOnly = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.chkRequired = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.cboBorderStyle = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblBorderStyle = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cboTextAlignment = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblTextAlignment = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtTabSequence = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblTabSequence = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtHeight = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblHeight = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtWidth = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblWidth = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtYPos = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblYPos = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtXPos = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblXPos = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnBackgroundColor = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnChangeFont = new Garrario.HelpDesk.UIControls.KSButton();
            this.grpSample = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.lblSampleValue = new Garrario.HelpDesk.UIControls.KSLabel();
            this.grpFont = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.lblSelectedFontSizeValue = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblSelectedFontSize = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblSelectedFontStyleValue = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblSelectedFontStyle = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblSelectedFontValue = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblSelectedFont = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lstPointer = new Infragistics.Win.UltraWinTree.UltraTree();
            this.grpSelectedPointer = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.lblSelectedPointer = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblAvailablePointers = new Garrario.HelpDesk.UIControls.KSLabel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.grpSample.SuspendLayout();
            this.grpFont.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstPointer)).BeginInit();
            this.grpSelectedPointer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabControl1
            // 
            appearance1.BackColor = System.Drawing.Color.RoyalBlue;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraTabControl1.ActiveTabAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.FontData.Name = "Microsoft Sans Serif";
            appearance2.FontData.SizeInPoints = 8.25F;
            this.ultraTabControl1.Appearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraTabControl1.ClientAreaAppearance = appearance3;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(360, 240);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Excel;
            appearance4.AlphaLevel = ((short)(255));
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraTabControl1.TabHeaderAreaAppearance = appearance4;
            this.ultraTabControl1.TabIndex = 1;
            this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            ultraTab1.Key = "tbGeneral";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "General";
            ultraTab2.Key = "tbPosition";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Position";
            ultraTab3.Key = "tbFont";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Font";
            ultraTab4.Key = "tbPointer";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Pointer";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.ultraTabControl1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(356, 217);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.chkReadOnly);
            this.ultraTabPageControl1.Controls.Add(this.chkRequired);
            this.ultraTabPageControl1.Controls.Add(this.cboBorderStyle);
            this.ultraTabPageControl1.Controls.Add(this.lblBorderStyle);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(356, 217);
            // 
            // chkReadOnly
            // 
            this.chkReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkReadOnly.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.chkReadOnly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReadOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkReadOnly.Location = new System.Drawing.Point(132, 101);
            this.chkReadOnly.Name = "chkReadOnly";
            this.chkReadOnly.Size = new System.Drawing.Size(80, 18);
            this.chkReadOnly.TabIndex = 69;
            this.chkReadOnly.Text = "Read Only";
            this.chkReadOnly.UseVisualStyleBackColor = false;
            this.chkReadOnly.CheckedChanged += new System.EventHandler(this.IsReadOnlyCheckedChanged);
            // 
            // chkRequired
            // 
            this.chkRequired.BackColor = System.Drawing.Color.Transparent;
            this.chkRequired.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.chkRequired.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRequired.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkRequired.Location = new System.Drawing.Point(132, 137);
            this.chkRequired.Name = "chkRequired";
            this.chkRequired.Size = new System.Drawing.Size(76, 18);
            this.chkRequired.TabIndex = 68;
            this.chkRequired.Text = "Required";
            this.chkRequired.UseVisualStyleBackColor = false;
            this.chkRequired.CheckedChanged += new System.EventHandler(this.IsRequiredCheckedChanged);
            // 
            // cboBorderStyle
            // 
            this.cboBorderStyle.BackColor = System.Drawing.Color.White;
            this.cboBorderStyle.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.cboBorderStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBorderStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBorderStyle.Location = new System.Drawing.Point(131, 37);
            this.cboBorderStyle.Name = "cboBorderStyle";
            this.cboBorderStyle.Size = new System.Drawing.Size(86, 22);
            this.cboBorderStyle.TabIndex = 38;
            this.cboBorderStyle.SelectedValueChanged += new System.EventHandler(this.BorderStyleSelectedItemChanged);
            // 
            // lblBorderStyle
            // 
            this.lblBorderStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblBorderStyle.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblBorderStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBorderStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblBorderStyle.Location = new System.Drawing.Point(31, 39);
            this.lblBorderStyle.Name = "lblBorderStyle";
            this.lblBorderStyle.Size = new System.Drawing.Size(95, 16);
            this.lblBorderStyle.TabIndex = 37;
            this.lblBorderStyle.Text = "Border Style:";
            this.lblBorderStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.cboTextAlignment);
            this.ultraTabPageControl2.Controls.Add(this.lblTextAlignment);
            this.ultraTabPageControl2.Controls.Add(this.txtTabSequence);
            this.ultraTabPageControl2.Controls.Add(this.lblTabSequence);
            this.ultraTabPageControl2.Controls.Add(this.txtHeight);
            this.ultraTabPageControl2.Controls.Add(this.lblHeight);
            this.ultraTabPageControl2.Controls.Add(this.txtWidth);
            this.ultraTabPageControl2.Controls.Add(this.lblWidth);
            this.ultraTabPageControl2.Controls.Add(this.txtYPos);
            this.ultraTabPageControl2.Controls.Add(this.lblYPos);
            this.ultraTabPageControl2.Controls.Add(this.txtXPos);
            this.ultraTabPageControl2.Controls.Add(this.lblXPos);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(356, 217);
            // 
            // cboTextAlignment
            // 
            this.cboTextAlignment.BackColor = System.Drawing.Color.White;
            this.cboTextAlignment.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.cboTextAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTextAlignment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTextAlignment.Location = new System.Drawing.Point(123, 155);
            this.cboTextAlignment.Name = "cboTextAlignment";
            this.cboTextAlignment.Size = new System.Drawing.Size(144, 22);
            this.cboTextAlignment.TabIndex = 48;
            this.cboTextAlignment.SelectedValueChanged += new System.EventHandler(this.TextAlignmentSelectedItemChanged);
            // 
            // lblTextAlignment
            // 
            this.lblTextAlignment.BackColor = System.Drawing.Color.Transparent;
            this.lblTextAlignment.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblTextAlignment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTextAlignment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblTextAlignment.Location = new System.Drawing.Point(14, 157);
            this.lblTextAlignment.Name = "lblTextAlignment";
            this.lblTextAlignment.Size = new System.Drawing.Size(95, 16);
            this.lblTextAlignment.TabIndex = 47;
            this.lblTextAlignment.Text = "Text Alignment:";
            this.lblTextAlignment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTabSequence
            // 
            this.txtTabSequence.BackColor = System.Drawing.Color.White;
            this.txtTabSequence.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtTabSequence.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTabSequence.Location = new System.Drawing.Point(124, 117);
            this.txtTabSequence.MaxLength = 64;
            this.txtTabSequence.Name = "txtTabSequence";
            this.txtTabSequence.Size = new System.Drawing.Size(61, 20);
            this.txtTabSequence.TabIndex = 46;
            this.txtTabSequence.TextChanged += new System.EventHandler(this.TabIndexTextChanged);
            this.txtTabSequence.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FilterKeyDownNumericOnly);
            // 
            // lblTabSequence
            // 
            this.lblTabSequence.BackColor = System.Drawing.Color.Transparent;
            this.lblTabSequence.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblTabSequence.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabSequence.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblTabSequence.Location = new System.Drawing.Point(16, 121);
            this.lblTabSequence.Name = "lblTabSequence";
            this.lblTabSequence.Size = new System.Drawing.Size(94, 16);
            this.lblTabSequence.TabIndex = 45;
            this.lblTabSequence.Text = "Tab Sequence:";
            this.lblTabSequence.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHeight
            // 
            this.txtHeight.BackColor = System.Drawing.Color.White;
            this.txtHeight.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtHeight.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeight.Location = new System.Drawing.Point(245, 57);
            this.txtHeight.MaxLength = 64;
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(61, 20);
            this.txtHeight.TabIndex = 44;
            this.txtHeight.TextChanged += new System.EventHandler(this.SizeHeightTextChanged);
            this.txtHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FilterKeyDownNumericOnly);
            // 
            // lblHeight
            // 
            this.lblHeight.BackColor = System.Drawing.Color.Transparent;
            this.lblHeight.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblHeight.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblHeight.Location = new System.Drawing.Point(171, 59);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(61, 16);
            this.lblHeight.TabIndex = 43;
            this.lblHeight.Text = "Height:";
            this.lblHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWidth
            // 
            this.txtWidth.BackColor = System.Drawing.Color.White;
            this.txtWidth.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtWidth.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWidth.Location = new System.Drawing.Point(245, 23);
            this.txtWidth.MaxLength = 64;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(61, 20);
            this.txtWidth.TabIndex = 42;
            this.txtWidth.TextChanged += new System.EventHandler(this.SizeWidthTextChanged);
            this.txtWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FilterKeyDownNumericOnly);
            // 
            // lblWidth
            // 
            this.lblWidth.BackColor = System.Drawing.Color.Transparent;
            this.lblWidth.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblWidth.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblWidth.Location = new System.Drawing.Point(170, 27);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(61, 16);
            this.lblWidth.TabIndex = 41;
            this.lblWidth.Text = "Width:";
            this.lblWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtYPos
            // 
            this.txtYPos.BackColor = System.Drawing.Color.White;
            this.txtYPos.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtYPos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYPos.Location = new System.Drawing.Point(62, 55);
            this.txtYPos.MaxLength = 64;
            this.txtYPos.Name = "txtYPos";
            this.txtYPos.Size = new System.Drawing.Size(61, 20);
            this.txtYPos.TabIndex = 40;
            this.txtYPos.TextChanged += new System.EventHandler(this.LocationYTextChanged);
            this.txtYPos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FilterKeyDownNumericOnly);
            // 
            // lblYPos
            // 
            this.lblYPos.BackColor = System.Drawing.Color.Transparent;
            this.lblYPos.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblYPos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblYPos.Location = new System.Drawing.Point(19, 59);
            this.lblYPos.Name = "lblYPos";
            this.lblYPos.Size = new System.Drawing.Size(30, 16);
            this.lblYPos.TabIndex = 39;
            this.lblYPos.Text = "Y:";
            this.lblYPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtXPos
            // 
            this.txtXPos.BackColor = System.Drawing.Color.White;
            this.txtXPos.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtXPos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXPos.Location = new System.Drawing.Point(62, 23);
            this.txtXPos.MaxLength = 64;
            this.txtXPos.Name = "txtXPos";
            this.txtXPos.Size = new System.Drawing.Size(61, 20);
            this.txtXPos.TabIndex = 38;
            this.txtXPos.TextChanged += new System.EventHandler(this.LocationXTextChanged);
            this.txtXPos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FilterKeyDownNumericOnly);
            // 
            // lblXPos
            // 
            this.lblXPos.BackColor = System.Drawing.Color.Transparent;
            this.lblXPos.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblXPos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblXPos.Location = new System.Drawing.Point(18, 27);
            this.lblXPos.Name = "lblXPos";
            this.lblXPos.Size = new System.Drawing.Size(30, 16);
            this.lblXPos.TabIndex = 37;
            this.lblXPos.Text = "X:";
            this.lblXPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.btnBackgroundColor);
            this.ultraTabPageControl3.Controls.Add(this.btnChangeFont);
            this.ultraTabPageControl3.Controls.Add(this.grpSample);
            this.ultraTabPageControl3.Controls.Add(this.grpFont);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(356, 217);
            // 
            // btnBackgroundColor
            // 
            this.btnBackgroundColor.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnBackgroundColor.Appearance = appearance7;
            this.btnBackgroundColor.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnBackgroundColor.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnBackgroundColor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnBackgroundColor.HotTrackAppearance = appearance8;
            this.btnBackgroundColor.Location = new System.Drawing.Point(180, 189);
            this.btnBackgroundColor.Name = "btnBackgroundColor";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnBackgroundColor.PressedAppearance = appearance9;
            this.btnBackgroundColor.ShowOutline = false;
            this.btnBackgroundColor.Size = new System.Drawing.Size(97, 20);
            this.btnBackgroundColor.TabIndex = 54;
            this.btnBackgroundColor.Text = "Background";
            this.btnBackgroundColor.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnBackgroundColor.Click += new System.EventHandler(this.BackgroundChangeClick);
            // 
            // btnChangeFont
            // 
            this.btnChangeFont.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnChangeFont.Appearance = appearance10;
            this.btnChangeFont.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnChangeFont.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnChangeFont.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnChangeFont.HotTrackAppearance = appearance11;
            this.btnChangeFont.Location = new System.Drawing.Point(9, 189);
            this.btnChangeFont.Name = "btnChangeFont";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnChangeFont.PressedAppearance = appearance12;
            this.btnChangeFont.ShowOutline = false;
            this.btnChangeFont.Size = new System.Drawing.Size(97, 20);
            this.btnChangeFont.TabIndex = 53;
            this.btnChangeFont.Text = "Change Font";
            this.btnChangeFont.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnChangeFont.Click += new System.EventHandler(this.FontChangeClick);
            // 
            // grpSample
            // 
            this.grpSample.Controls.Add(this.lblSampleValue);
            this.grpSample.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpSample.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpSample.Location = new System.Drawing.Point(8, 102);
            this.grpSample.Name = "grpSample";
            this.grpSample.Size = new System.Drawing.Size(339, 77);
            this.grpSample.TabIndex = 2;
            this.grpSample.TabStop = false;
            this.grpSample.Text = "Sample";
            // 
            // lblSampleValue
            // 
            this.lblSampleValue.BackColor = System.Drawing.Color.Transparent;
            this.lblSampleValue.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblSampleValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSampleValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSampleValue.Location = new System.Drawing.Point(88, 24);
            this.lblSampleValue.Name = "lblSampleValue";
            this.lblSampleValue.Size = new System.Drawing.Size(152, 24);
            this.lblSampleValue.TabIndex = 49;
            this.lblSampleValue.Text = "Help Desk Authority";
            this.lblSampleValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpFont
            // 
            this.grpFont.Controls.Add(this.lblSelectedFontSizeValue);
            this.grpFont.Controls.Add(this.lblSelectedFontSize);
            this.grpFont.Controls.Add(this.lblSelectedFontStyleValue);
            this.grpFont.Controls.Add(this.lblSelectedFontStyle);
            this.grpFont.Controls.Add(this.lblSelectedFontValue);
            this.grpFont.Controls.Add(this.lblSelectedFont);
            this.grpFont.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpFont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpFont.Location = new System.Drawing.Point(8, 8);
            this.grpFont.Name = "grpFont";
            this.grpFont.Size = new System.Drawing.Size(339, 87);
            this.grpFont.TabIndex = 0;
            this.grpFont.TabStop = false;
            this.grpFont.Text = "Font";
            // 
            // lblSelectedFontSizeValue
            // 
            this.lblSelectedFontSizeValue.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectedFontSizeValue.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblSelectedFontSizeValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedFontSizeValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSelectedFontSizeValue.Location = new System.Drawing.Point(124, 35);
            this.lblSelectedFontSizeValue.Name = "lblSelectedFontSizeValue";
            this.lblSelectedFontSizeValue.Size = new System.Drawing.Size(132, 16);
            this.lblSelectedFontSizeValue.TabIndex = 53;
            this.lblSelectedFontSizeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSelectedFontSize
            // 
            this.lblSelectedFontSize.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectedFontSize.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblSelectedFontSize.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedFontSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSelectedFontSize.Location = new System.Drawing.Point(25, 35);
            this.lblSelectedFontSize.Name = "lblSelectedFontSize";
            this.lblSelectedFontSize.Size = new System.Drawing.Size(94, 16);
            this.lblSelectedFontSize.TabIndex = 52;
            this.lblSelectedFontSize.Text = "Font Size:";
            this.lblSelectedFontSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSelectedFontStyleValue
            // 
            this.lblSelectedFontStyleValue.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectedFontStyleValue.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblSelectedFontStyleValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedFontStyleValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSelectedFontStyleValue.Location = new System.Drawing.Point(125, 57);
            this.lblSelectedFontStyleValue.Name = "lblSelectedFontStyleValue";
            this.lblSelectedFontStyleValue.Size = new System.Drawing.Size(185, 18);
            this.lblSelectedFontStyleValue.TabIndex = 49;
            // 
            // lblSelectedFontStyle
            // 
            this.lblSelectedFontStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectedFontStyle.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblSelectedFontStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedFontStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSelectedFontStyle.Location = new System.Drawing.Point(25, 55);
            this.lblSelectedFontStyle.Name = "lblSelectedFontStyle";
            this.lblSelectedFontStyle.Size = new System.Drawing.Size(94, 16);
            this.lblSelectedFontStyle.TabIndex = 48;
            this.lblSelectedFontStyle.Text = "Font Style:";
            this.lblSelectedFontStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSelectedFontValue
            // 
            this.lblSelectedFontValue.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectedFontValue.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblSelectedFontValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedFontValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSelectedFontValue.Location = new System.Drawing.Point(124, 15);
            this.lblSelectedFontValue.Name = "lblSelectedFontValue";
            this.lblSelectedFontValue.Size = new System.Drawing.Size(182, 16);
            this.lblSelectedFontValue.TabIndex = 47;
            this.lblSelectedFontValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSelectedFont
            // 
            this.lblSelectedFont.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectedFont.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblSelectedFont.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedFont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSelectedFont.Location = new System.Drawing.Point(24, 15);
            this.lblSelectedFont.Name = "lblSelectedFont";
            this.lblSelectedFont.Size = new System.Drawing.Size(94, 16);
            this.lblSelectedFont.TabIndex = 46;
            this.lblSelectedFont.Text = "Font:";
            this.lblSelectedFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.lstPointer);
            this.ultraTabPageControl4.Controls.Add(this.grpSelectedPointer);
            this.ultraTabPageControl4.Controls.Add(this.lblAvailablePointers);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(356, 217);
            // 
            // lstPointer
            // 
            this.lstPointer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance54.BackColor = System.Drawing.Color.White;
            appearance54.ForeColor = System.Drawing.Color.Black;
            this.lstPointer.Appearance = appearance54;
            this.lstPointer.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lstPointer.FullRowSelect = true;
            this.lstPointer.HideSelection = false;
            this.lstPointer.Location = new System.Drawing.Point(38, 29);
            this.lstPointer.Name = "lstPointer";
            appearance50.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            appearance50.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.Never;
            appearance50.Sort = Infragistics.Win.UltraWinTree.SortType.None;
            this.lstPointer.Override = appearance50;
            this.lstPointer.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToLastItem;
            this.lstPointer.ShowLines = false;
            this.lstPointer.ShowRootLines = false;
            this.lstPointer.Size = new System.Drawing.Size(134, 172);
            this.lstPointer.TabIndex = 39;
            this.lstPointer.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.CursorSelectionChanged);
            // 
            // grpSelectedPointer
            // 
            this.grpSelectedPointer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelectedPointer.Controls.Add(this.lblSelectedPointer);
            this.grpSelectedPointer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpSelectedPointer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpSelectedPointer.Location = new System.Drawing.Point(208, 60);
            this.grpSelectedPointer.Name = "grpSelectedPointer";
            this.grpSelectedPointer.Size = new System.Drawing.Size(123, 89);
            this.grpSelectedPointer.TabIndex = 38;
            this.grpSelectedPointer.TabStop = false;
            this.grpSelectedPointer.Text = "Selected Pointer";
            // 
            // lblSelectedPointer
            // 
            this.lblSelectedPointer.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectedPointer.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblSelectedPointer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectedPointer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedPointer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSelectedPointer.Location = new System.Drawing.Point(3, 16);
            this.lblSelectedPointer.Name = "lblSelectedPointer";
            this.lblSelectedPointer.Size = new System.Drawing.Size(117, 70);
            this.lblSelectedPointer.TabIndex = 37;
            this.lblSelectedPointer.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblAvailablePointers
            // 
            this.lblAvailablePointers.BackColor = System.Drawing.Color.Transparent;
            this.lblAvailablePointers.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblAvailablePointers.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailablePointers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblAvailablePointers.Location = new System.Drawing.Point(25, 10);
            this.lblAvailablePointers.Name = "lblAvailablePointers";
            this.lblAvailablePointers.Size = new System.Drawing.Size(122, 16);
            this.lblAvailablePointers.TabIndex = 37;
            this.lblAvailablePointers.Text = "Available Pointers:";
            this.lblAvailablePointers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fontDialog1
            // 
            this.fontDialog1.AllowScriptChange = false;
            this.fontDialog1.FontMustExist = true;
            this.fontDialog1.ShowColor = true;
            this.fontDialog1.Apply += new System.EventHandler(this.FontApplied);
            // 
            // PropertiesEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.ultraTabControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "PropertiesEditorControl";
            this.Size = new System.Drawing.Size(360, 240);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.grpSample.ResumeLayout(false);
            this.grpFont.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstPointer)).EndInit();
            this.grpSelectedPointer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public string ReadOnlyText
        {
            get
            {
                return this.chkReadOnly.Text;
            }
            set
            {
                this.chkReadOnly.Text = value;
            }
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Garrario.HelpDesk.UIControls.KSLabel lblBorderStyle;
        private Garrario.HelpDesk.UIControls.KSComboBox cboBorderStyle;
        private Garrario.HelpDesk.UIControls.KSTextBox txtXPos;
        private Garrario.HelpDesk.UIControls.KSLabel lblXPos;
        private Garrario.HelpDesk.UIControls.KSTextBox txtYPos;
        private Garrario.HelpDesk.UIControls.KSLabel lblYPos;
        private Garrario.HelpDesk.UIControls.KSTextBox txtWidth;
        private Garrario.HelpDesk.UIControls.KSLabel lblWidth;
        private Garrario.HelpDesk.UIControls.KSTextBox txtHeight;
        private Garrario.HelpDesk.UIControls.KSLabel lblHeight;
        private Garrario.HelpDesk.UIControls.KSTextBox txtTabSequence;
        private Garrario.HelpDesk.UIControls.KSLabel lblTabSequence;
        private Garrario.HelpDesk.UIControls.KSComboBox cboTextAlignment;
        private Garrario.HelpDesk.UIControls.KSLabel lblTextAlignment;
        private Garrario.HelpDesk.UIControls.KSGroupBox grpFont;
        private Garrario.HelpDesk.UIControls.KSGroupBox grpSample;
        private Garrario.HelpDesk.UIControls.KSButton btnChangeFont;
        private Garrario.HelpDesk.UIControls.KSButton btnBackgroundColor;
        private Garrario.HelpDesk.UIControls.KSLabel lblSelectedFont;
        private Garrario.HelpDesk.UIControls.KSLabel lblSelectedFontValue;
        private Garrario.HelpDesk.UIControls.KSLabel lblAvailablePointers;
        private Garrario.HelpDesk.UIControls.KSCheckBox chkRequired;
        private Garrario.HelpDesk.UIControls.KSCheckBox chkReadOnly;
        private Garrario.HelpDesk.UIControls.KSLabel lblSelectedFontStyle;
        private Garrario.HelpDesk.UIControls.KSLabel lblSelectedFontStyleValue;
        private Garrario.HelpDesk.UIControls.KSLabel lblSelectedFontSizeValue;
        private Garrario.HelpDesk.UIControls.KSLabel lblSelectedFontSize;
        private Garrario.HelpDesk.UIControls.KSLabel lblSampleValue;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private Garrario.HelpDesk.UIControls.KSGroupBox grpSelectedPointer;
        private Garrario.HelpDesk.UIControls.KSLabel lblSelectedPointer;
        private System.Windows.Forms.FontDialog fontDialog1;
        private Infragistics.Win.UltraWinTree.UltraTree lstPointer;
    }
}
