namespace Garrario.HelpDesk.DashBoard
{
    partial class SelectWidget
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            grpWidgets = new Garrario.HelpDesk.UIControls.KSGroupBox();
            grdWidgets = new Garrario.HelpDesk.UIControls.KSDataGrid();
            grpWidgets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdWidgets).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance1.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance1.ForeColor = System.Drawing.Color.Black;
            btnOK.Appearance = appearance1;
            btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            btnOK.HotTrackAppearance = appearance2;
            btnOK.Location = new System.Drawing.Point(435, 330);
            btnOK.Name = "btnOK";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            btnOK.PressedAppearance = appearance3;
            btnOK.ShowOutline = false;
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 9;
            btnOK.Text = "OK";
            btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance4.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
            appearance4.ForeColor = System.Drawing.Color.Black;
            btnCancel.Appearance = appearance4;
            btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            btnCancel.HotTrackAppearance = appearance5;
            btnCancel.Location = new System.Drawing.Point(516, 330);
            btnCancel.Name = "btnCancel";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            btnCancel.PressedAppearance = appearance6;
            btnCancel.ShowOutline = false;
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 10;
            btnCancel.Text = "Cancel";
            btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // grpWidgets
            // 
            grpWidgets.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grpWidgets.Controls.Add(grdWidgets);
            grpWidgets.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            grpWidgets.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
            grpWidgets.Location = new System.Drawing.Point(6, 4);
            grpWidgets.Name = "grpWidgets";
            grpWidgets.Size = new System.Drawing.Size(585, 320);
            grpWidgets.TabIndex = 8;
            grpWidgets.TabStop = false;
            grpWidgets.Text = "Widgets";
            // 
            // grdWidgets
            // 
            grdWidgets.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grdWidgets.Cursor = System.Windows.Forms.Cursors.Default;
            grdWidgets.Location = new System.Drawing.Point(6, 19);
            grdWidgets.Name = "grdWidgets";
            grdWidgets.Size = new System.Drawing.Size(573, 293);
            grdWidgets.TabIndex = 1;
            grdWidgets.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(grdWidgets_DoubleClick);
            // 
            // SelectWidget
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(598, 363);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Controls.Add(grpWidgets);
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(606, 397);
            Name = "SelectWidget";
            Text = "Select Widget";
            KeyDown += new System.Windows.Forms.KeyEventHandler(SelectWidgets_KeyDown);
            Load += new System.EventHandler(frmSelectWidget_Load);
            grpWidgets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdWidgets).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Garrario.HelpDesk.UIControls.KSButton btnOK;
        private Garrario.HelpDesk.UIControls.KSButton btnCancel;
        private Garrario.HelpDesk.UIControls.KSGroupBox grpWidgets;
        private Garrario.HelpDesk.UIControls.KSDataGrid grdWidgets;
    }
}
