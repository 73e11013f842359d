using Garrario.HelpDesk.Common;

namespace Garrario.HelpDesk.Security
{
    partial class Groups
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Groups));
            this.cboAssetLayout = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblAssetLayout = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtGroupDescription = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtGroupName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.pnlGroup = new Garrario.HelpDesk.UIControls.KSPanel();
            this.grpDescription = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.lblGroupName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.chkInactive = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.lblGroupDescription = new Garrario.HelpDesk.UIControls.KSLabel();
            this.grpLayouts = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.lblIssueLayout = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboIssueLayout = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblCustomerLayout = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboCustomerLayout = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.lblCompanyLayout = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboCompanyLayout = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.pnlGroupButton = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.epRequiredMarkerProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlGroup.SuspendLayout();
            this.grpDescription.SuspendLayout();
            this.grpLayouts.SuspendLayout();
            this.pnlGroupButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epRequiredMarkerProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // cboAssetLayout
            // 
            this.cboAssetLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAssetLayout.BackColor = System.Drawing.Color.White;
            this.cboAssetLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAssetLayout.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAssetLayout.Location = new System.Drawing.Point(104, 18);
            this.cboAssetLayout.Name = "cboAssetLayout";
            this.cboAssetLayout.Size = new System.Drawing.Size(340, 22);
            this.cboAssetLayout.TabIndex = 2;
            // 
            // lblAssetLayout
            // 
            this.lblAssetLayout.BackColor = System.Drawing.Color.Transparent;
            this.lblAssetLayout.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssetLayout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblAssetLayout.Location = new System.Drawing.Point(0, 16);
            this.lblAssetLayout.Name = "lblAssetLayout";
            this.lblAssetLayout.Size = new System.Drawing.Size(98, 24);
            this.lblAssetLayout.TabIndex = 39;
            this.lblAssetLayout.Text = "Asset";
            this.lblAssetLayout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGroupDescription
            // 
            this.txtGroupDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroupDescription.BackColor = System.Drawing.Color.White;
            this.epRequiredMarkerProvider.SetError(this.txtGroupDescription, "Required");
            this.txtGroupDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.epRequiredMarkerProvider.SetIconAlignment(this.txtGroupDescription, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.txtGroupDescription.Location = new System.Drawing.Point(104, 55);
            this.txtGroupDescription.MaxLength = 255;
            this.txtGroupDescription.Multiline = true;
            this.txtGroupDescription.Name = "txtGroupDescription";
            this.txtGroupDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtGroupDescription.Size = new System.Drawing.Size(340, 64);
            this.txtGroupDescription.TabIndex = 1;
            // 
            // txtGroupName
            // 
            this.txtGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroupName.BackColor = System.Drawing.Color.White;
            this.epRequiredMarkerProvider.SetError(this.txtGroupName, "Required");
            this.txtGroupName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.epRequiredMarkerProvider.SetIconAlignment(this.txtGroupName, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.txtGroupName.Location = new System.Drawing.Point(104, 23);
            this.txtGroupName.MaxLength = 64;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(340, 20);
            this.txtGroupName.TabIndex = 0;
            // 
            // pnlGroup
            // 
            this.pnlGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.pnlGroup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlGroup.Controls.Add(this.grpDescription);
            this.pnlGroup.Controls.Add(this.grpLayouts);
            this.pnlGroup.Location = new System.Drawing.Point(8, 8);
            this.pnlGroup.Name = "pnlGroup";
            this.pnlGroup.Size = new System.Drawing.Size(472, 307);
            this.pnlGroup.TabIndex = 0;
            // 
            // grpDescription
            // 
            this.grpDescription.Controls.Add(this.txtGroupName);
            this.grpDescription.Controls.Add(this.lblGroupName);
            this.grpDescription.Controls.Add(this.chkInactive);
            this.grpDescription.Controls.Add(this.lblGroupDescription);
            this.grpDescription.Controls.Add(this.txtGroupDescription);
            this.grpDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpDescription.Location = new System.Drawing.Point(3, 3);
            this.grpDescription.Name = "grpDescription";
            this.grpDescription.Size = new System.Drawing.Size(462, 154);
            this.grpDescription.TabIndex = 41;
            this.grpDescription.TabStop = false;
            this.grpDescription.Text = "Describe the Group";
            // 
            // lblGroupName
            // 
            this.lblGroupName.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblGroupName.Location = new System.Drawing.Point(6, 23);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(88, 16);
            this.lblGroupName.TabIndex = 1;
            this.lblGroupName.Text = "Name";
            this.lblGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkInactive
            // 
            this.chkInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInactive.BackColor = System.Drawing.Color.Transparent;
            this.chkInactive.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInactive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkInactive.Location = new System.Drawing.Point(364, 125);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(80, 24);
            this.chkInactive.TabIndex = 4;
            this.chkInactive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkInactive.UseVisualStyleBackColor = false;
            // 
            // lblGroupDescription
            // 
            this.lblGroupDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblGroupDescription.Location = new System.Drawing.Point(6, 55);
            this.lblGroupDescription.Name = "lblGroupDescription";
            this.lblGroupDescription.Size = new System.Drawing.Size(88, 16);
            this.lblGroupDescription.TabIndex = 35;
            this.lblGroupDescription.Text = "Desc";
            this.lblGroupDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpLayouts
            // 
            this.grpLayouts.Controls.Add(this.lblIssueLayout);
            this.grpLayouts.Controls.Add(this.cboIssueLayout);
            this.grpLayouts.Controls.Add(this.lblCustomerLayout);
            this.grpLayouts.Controls.Add(this.cboCustomerLayout);
            this.grpLayouts.Controls.Add(this.lblCompanyLayout);
            this.grpLayouts.Controls.Add(this.cboCompanyLayout);
            this.grpLayouts.Controls.Add(this.lblAssetLayout);
            this.grpLayouts.Controls.Add(this.cboAssetLayout);
            this.grpLayouts.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpLayouts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpLayouts.Location = new System.Drawing.Point(3, 163);
            this.grpLayouts.Name = "grpLayouts";
            this.grpLayouts.Size = new System.Drawing.Size(462, 137);
            this.grpLayouts.TabIndex = 40;
            this.grpLayouts.TabStop = false;
            this.grpLayouts.Text = "Select Window Layouts";
            // 
            // lblIssueLayout
            // 
            this.lblIssueLayout.BackColor = System.Drawing.Color.Transparent;
            this.lblIssueLayout.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIssueLayout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblIssueLayout.Location = new System.Drawing.Point(0, 100);
            this.lblIssueLayout.Name = "lblIssueLayout";
            this.lblIssueLayout.Size = new System.Drawing.Size(98, 24);
            this.lblIssueLayout.TabIndex = 45;
            this.lblIssueLayout.Text = "Issue";
            this.lblIssueLayout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboIssueLayout
            // 
            this.cboIssueLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboIssueLayout.BackColor = System.Drawing.Color.White;
            this.cboIssueLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIssueLayout.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIssueLayout.Location = new System.Drawing.Point(104, 102);
            this.cboIssueLayout.Name = "cboIssueLayout";
            this.cboIssueLayout.Size = new System.Drawing.Size(340, 22);
            this.cboIssueLayout.TabIndex = 44;
            // 
            // lblCustomerLayout
            // 
            this.lblCustomerLayout.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerLayout.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerLayout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblCustomerLayout.Location = new System.Drawing.Point(0, 72);
            this.lblCustomerLayout.Name = "lblCustomerLayout";
            this.lblCustomerLayout.Size = new System.Drawing.Size(98, 24);
            this.lblCustomerLayout.TabIndex = 43;
            this.lblCustomerLayout.Text = "Customer";
            this.lblCustomerLayout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCustomerLayout
            // 
            this.cboCustomerLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCustomerLayout.BackColor = System.Drawing.Color.White;
            this.cboCustomerLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustomerLayout.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCustomerLayout.Location = new System.Drawing.Point(104, 74);
            this.cboCustomerLayout.Name = "cboCustomerLayout";
            this.cboCustomerLayout.Size = new System.Drawing.Size(340, 22);
            this.cboCustomerLayout.TabIndex = 42;
            // 
            // lblCompanyLayout
            // 
            this.lblCompanyLayout.BackColor = System.Drawing.Color.Transparent;
            this.lblCompanyLayout.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyLayout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblCompanyLayout.Location = new System.Drawing.Point(0, 44);
            this.lblCompanyLayout.Name = "lblCompanyLayout";
            this.lblCompanyLayout.Size = new System.Drawing.Size(98, 24);
            this.lblCompanyLayout.TabIndex = 41;
            this.lblCompanyLayout.Text = "Company";
            this.lblCompanyLayout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCompanyLayout
            // 
            this.cboCompanyLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompanyLayout.BackColor = System.Drawing.Color.White;
            this.cboCompanyLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompanyLayout.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompanyLayout.Location = new System.Drawing.Point(104, 46);
            this.cboCompanyLayout.Name = "cboCompanyLayout";
            this.cboCompanyLayout.Size = new System.Drawing.Size(340, 22);
            this.cboCompanyLayout.TabIndex = 40;
            // 
            // pnlGroupButton
            // 
            this.pnlGroupButton.Controls.Add(this.btnCancel);
            this.pnlGroupButton.Controls.Add(this.btnOK);
            this.pnlGroupButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGroupButton.Location = new System.Drawing.Point(0, 320);
            this.pnlGroupButton.Name = "pnlGroupButton";
            this.pnlGroupButton.Size = new System.Drawing.Size(488, 40);
            this.pnlGroupButton.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance1;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance2;
            this.btnCancel.Location = new System.Drawing.Point(405, 8);
            this.btnCancel.Name = "btnCancel";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance3;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance4;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.HotTrackAppearance = appearance5;
            this.btnOK.Location = new System.Drawing.Point(324, 8);
            this.btnOK.Name = "btnOK";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.PressedAppearance = appearance6;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // epRequiredMarkerProvider
            // 
            this.epRequiredMarkerProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.epRequiredMarkerProvider.ContainerControl = this;
            this.epRequiredMarkerProvider.Icon = DefaultImages.RequiredIcon;
            // 
            // Groups
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(488, 360);
            this.Controls.Add(this.pnlGroupButton);
            this.Controls.Add(this.pnlGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(494, 392);
            this.Name = "Groups";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.pnlGroup.ResumeLayout(false);
            this.grpDescription.ResumeLayout(false);
            this.grpDescription.PerformLayout();
            this.grpLayouts.ResumeLayout(false);
            this.pnlGroupButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.epRequiredMarkerProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Garrario.HelpDesk.UIControls.KSButton btnOK;
        private Garrario.HelpDesk.UIControls.KSButton btnCancel;
        private Garrario.HelpDesk.UIControls.KSCheckBox chkInactive;
        private Garrario.HelpDesk.UIControls.KSLabel lblAssetLayout;
        private Garrario.HelpDesk.UIControls.KSComboBox cboAssetLayout;
        private Garrario.HelpDesk.UIControls.KSPanel pnlGroup;
        private Garrario.HelpDesk.UIControls.KSPanel pnlGroupButton;
        private Garrario.HelpDesk.UIControls.KSLabel lblGroupName;
        private Garrario.HelpDesk.UIControls.KSTextBox txtGroupName;
        private Garrario.HelpDesk.UIControls.KSLabel lblGroupDescription;
        private Garrario.HelpDesk.UIControls.KSTextBox txtGroupDescription;
        private Garrario.HelpDesk.UIControls.KSGroupBox grpLayouts;
        private Garrario.HelpDesk.UIControls.KSLabel lblIssueLayout;
        private Garrario.HelpDesk.UIControls.KSComboBox cboIssueLayout;
        private Garrario.HelpDesk.UIControls.KSLabel lblCustomerLayout;
        private Garrario.HelpDesk.UIControls.KSComboBox cboCustomerLayout;
        private Garrario.HelpDesk.UIControls.KSLabel lblCompanyLayout;
        private Garrario.HelpDesk.UIControls.KSComboBox cboCompanyLayout;
        private System.Windows.Forms.ErrorProvider epRequiredMarkerProvider;
        private Garrario.HelpDesk.UIControls.KSGroupBox grpDescription;
    }
}
