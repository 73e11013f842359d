namespace Garrario.HelpDesk.Reports
{
    partial class HotfixReportConfiguration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HotfixReportConfiguration));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.lrsHotfixes = new Garrario.HelpDesk.UIControls.LeftRightSelect();
            this.lrsOperatingSystems = new Garrario.HelpDesk.UIControls.LeftRightSelect();
            this.pnlHotfixes = new Garrario.HelpDesk.UIControls.KSPanel();
            this.pbHotfixInfo = new Garrario.HelpDesk.UIControls.KSPictureBox();
            this.lblHotfixes = new Garrario.HelpDesk.UIControls.KSLabel();
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblOperatingSystems = new Garrario.HelpDesk.UIControls.KSLabel();
            this.pnlOperatingSystems = new Garrario.HelpDesk.UIControls.KSPanel();
            this.pbOSInfo = new Garrario.HelpDesk.UIControls.KSPictureBox();
            this.lblStatus = new Garrario.HelpDesk.UIControls.KSLabel();
            this.cboStatus = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.uttmInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlHotfixes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHotfixInfo)).BeginInit();
            this.pnlOperatingSystems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOSInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // lrsHotfixes
            // 
            this.lrsHotfixes.AvailableItems = ((System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>)(resources.GetObject("lrsHotfixes.AvailableItems")));
            this.lrsHotfixes.AvailableItemsTitle = "Available Hotfixes";
            this.lrsHotfixes.BackColor = System.Drawing.Color.Transparent;
            this.lrsHotfixes.ForeColor = System.Drawing.Color.Black;
            this.lrsHotfixes.Location = new System.Drawing.Point(9, 28);
            this.lrsHotfixes.Name = "lrsHotfixes";
            this.lrsHotfixes.SelectedItems = ((System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>)(resources.GetObject("lrsHotfixes.SelectedItems")));
            this.lrsHotfixes.SelectedItemsTitle = "Selected Hotfixes";
            this.lrsHotfixes.Size = new System.Drawing.Size(424, 218);
            this.lrsHotfixes.TabIndex = 0;
            // 
            // lrsOperatingSystems
            // 
            this.lrsOperatingSystems.AvailableItems = ((System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>)(resources.GetObject("lrsOperatingSystems.AvailableItems")));
            this.lrsOperatingSystems.AvailableItemsTitle = "Available Operating Systems";
            this.lrsOperatingSystems.BackColor = System.Drawing.Color.Transparent;
            this.lrsOperatingSystems.ForeColor = System.Drawing.Color.Black;
            this.lrsOperatingSystems.Location = new System.Drawing.Point(9, 28);
            this.lrsOperatingSystems.Name = "lrsOperatingSystems";
            this.lrsOperatingSystems.SelectedItems = ((System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>)(resources.GetObject("lrsOperatingSystems.SelectedItems")));
            this.lrsOperatingSystems.SelectedItemsTitle = "Selected Operating Systems";
            this.lrsOperatingSystems.Size = new System.Drawing.Size(424, 218);
            this.lrsOperatingSystems.TabIndex = 1;
            // 
            // pnlHotfixes
            // 
            this.pnlHotfixes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHotfixes.Controls.Add(this.pbHotfixInfo);
            this.pnlHotfixes.Controls.Add(this.lblHotfixes);
            this.pnlHotfixes.Controls.Add(this.lrsHotfixes);
            this.pnlHotfixes.Location = new System.Drawing.Point(12, 12);
            this.pnlHotfixes.Name = "pnlHotfixes";
            this.pnlHotfixes.Size = new System.Drawing.Size(443, 254);
            this.pnlHotfixes.TabIndex = 2;
            // 
            // pbHotfixInfo
            // 
            this.pbHotfixInfo.BackColor = System.Drawing.Color.Transparent;
            this.pbHotfixInfo.Image = Garrario.HelpDesk.DefaultImages.InfoBalloon;
            this.pbHotfixInfo.Location = new System.Drawing.Point(342, 3);
            this.pbHotfixInfo.Name = "pbHotfixInfo";
            this.pbHotfixInfo.Size = new System.Drawing.Size(16, 16);
            this.pbHotfixInfo.TabIndex = 5;
            this.pbHotfixInfo.TabStop = false;
            // 
            // lblHotfixes
            // 
            this.lblHotfixes.BackColor = System.Drawing.Color.Transparent;
            this.lblHotfixes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHotfixes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblHotfixes.Location = new System.Drawing.Point(105, 7);
            this.lblHotfixes.Name = "lblHotfixes";
            this.lblHotfixes.Size = new System.Drawing.Size(237, 15);
            this.lblHotfixes.TabIndex = 2;
            this.lblHotfixes.Text = "Select KB Articles to Include in the Report";
            this.lblHotfixes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance1;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnOK.Enabled = false;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            this.btnOK.HotTrackAppearance = appearance2;
            this.btnOK.Location = new System.Drawing.Point(738, 301);
            this.btnOK.Name = "btnOK";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            this.btnOK.PressedAppearance = appearance3;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnCancel
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance4;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            this.btnCancel.HotTrackAppearance = appearance6;
            this.btnCancel.Location = new System.Drawing.Point(824, 301);
            this.btnCancel.Name = "btnCancel";
            appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            this.btnCancel.PressedAppearance = appearance5;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblOperatingSystems
            // 
            this.lblOperatingSystems.BackColor = System.Drawing.Color.Transparent;
            this.lblOperatingSystems.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperatingSystems.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblOperatingSystems.Location = new System.Drawing.Point(77, 8);
            this.lblOperatingSystems.Name = "lblOperatingSystems";
            this.lblOperatingSystems.Size = new System.Drawing.Size(284, 14);
            this.lblOperatingSystems.TabIndex = 3;
            this.lblOperatingSystems.Text = "Select Operating Systems to Include in the Report";
            this.lblOperatingSystems.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlOperatingSystems
            // 
            this.pnlOperatingSystems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOperatingSystems.Controls.Add(this.pbOSInfo);
            this.pnlOperatingSystems.Controls.Add(this.lblOperatingSystems);
            this.pnlOperatingSystems.Controls.Add(this.lrsOperatingSystems);
            this.pnlOperatingSystems.Location = new System.Drawing.Point(465, 12);
            this.pnlOperatingSystems.Name = "pnlOperatingSystems";
            this.pnlOperatingSystems.Size = new System.Drawing.Size(442, 254);
            this.pnlOperatingSystems.TabIndex = 5;
            // 
            // pbOSInfo
            // 
            this.pbOSInfo.BackColor = System.Drawing.Color.Transparent;
            this.pbOSInfo.Image = Garrario.HelpDesk.DefaultImages.InfoBalloon;
            this.pbOSInfo.Location = new System.Drawing.Point(360, 3);
            this.pbOSInfo.Name = "pbOSInfo";
            this.pbOSInfo.Size = new System.Drawing.Size(16, 16);
            this.pbOSInfo.TabIndex = 4;
            this.pbOSInfo.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblStatus.Location = new System.Drawing.Point(204, 281);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(261, 15);
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Text = "Show Computers with the Selected Hotfixes...";
            // 
            // cboStatus
            // 
            this.cboStatus.BackColor = System.Drawing.Color.White;
            this.cboStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Location = new System.Drawing.Point(471, 278);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(105, 22);
            this.cboStatus.TabIndex = 7;
            // 
            // uttmInfo
            // 
            this.uttmInfo.AutoPopDelay = 15000;
            this.uttmInfo.ContainingControl = this;
            this.uttmInfo.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.MultiLine;
            this.uttmInfo.InitialDelay = 5;
            // 
            // HotfixReportConfiguration
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(916, 330);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pnlOperatingSystems);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pnlHotfixes);
            this.ForeColor = System.Drawing.Color.Black;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HotfixReportConfiguration";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "HotfixReportConfiguration";
            this.pnlHotfixes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbHotfixInfo)).EndInit();
            this.pnlOperatingSystems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOSInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private UIControls.LeftRightSelect lrsHotfixes;
        private UIControls.LeftRightSelect lrsOperatingSystems;
        private UIControls.KSPanel pnlHotfixes;
        private UIControls.KSLabel lblOperatingSystems;
        private UIControls.KSLabel lblHotfixes;
        private UIControls.KSButton btnOK;
        private UIControls.KSButton btnCancel;
        private UIControls.KSPanel pnlOperatingSystems;
        private UIControls.KSLabel lblStatus;
        private UIControls.KSComboBox cboStatus;
        private UIControls.KSPictureBox pbHotfixInfo;
        private UIControls.KSPictureBox pbOSInfo;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager uttmInfo;
    }
}
