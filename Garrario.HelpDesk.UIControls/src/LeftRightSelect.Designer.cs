namespace Garrario.HelpDesk.UIControls
{
    partial class LeftRightSelect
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.btnSelectAll = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDeselectOne = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDeselectAll = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnSelectOne = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblTitleRight = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lstRight = new Garrario.HelpDesk.UIControls.KSListBox();
            this.lblTitleLeft = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lstLeft = new Garrario.HelpDesk.UIControls.KSListBox();
            this.SuspendLayout();
            // 
            // btnSelectAll
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnSelectAll.Appearance = appearance1;
            this.btnSelectAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnSelectAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSelectAll.HotTrackAppearance = appearance2;
            this.btnSelectAll.Location = new System.Drawing.Point(187, 83);
            this.btnSelectAll.MaximumSize = new System.Drawing.Size(50, 25);
            this.btnSelectAll.MinimumSize = new System.Drawing.Size(50, 25);
            this.btnSelectAll.Name = "btnSelectAll";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSelectAll.PressedAppearance = appearance3;
            this.btnSelectAll.ShowOutline = false;
            this.btnSelectAll.Size = new System.Drawing.Size(50, 25);
            this.btnSelectAll.TabIndex = 2;
            this.btnSelectAll.Text = ">>";
            this.btnSelectAll.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnDeselectOne
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnDeselectOne.Appearance = appearance4;
            this.btnDeselectOne.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnDeselectOne.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeselectOne.HotTrackAppearance = appearance5;
            this.btnDeselectOne.Location = new System.Drawing.Point(187, 128);
            this.btnDeselectOne.MaximumSize = new System.Drawing.Size(50, 25);
            this.btnDeselectOne.MinimumSize = new System.Drawing.Size(50, 25);
            this.btnDeselectOne.Name = "btnDeselectOne";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeselectOne.PressedAppearance = appearance6;
            this.btnDeselectOne.ShowOutline = false;
            this.btnDeselectOne.Size = new System.Drawing.Size(50, 25);
            this.btnDeselectOne.TabIndex = 3;
            this.btnDeselectOne.Text = "<";
            this.btnDeselectOne.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnDeselectAll
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnDeselectAll.Appearance = appearance7;
            this.btnDeselectAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnDeselectAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeselectAll.HotTrackAppearance = appearance8;
            this.btnDeselectAll.Location = new System.Drawing.Point(187, 173);
            this.btnDeselectAll.MaximumSize = new System.Drawing.Size(50, 25);
            this.btnDeselectAll.MinimumSize = new System.Drawing.Size(50, 25);
            this.btnDeselectAll.Name = "btnDeselectAll";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDeselectAll.PressedAppearance = appearance9;
            this.btnDeselectAll.ShowOutline = false;
            this.btnDeselectAll.Size = new System.Drawing.Size(50, 25);
            this.btnDeselectAll.TabIndex = 4;
            this.btnDeselectAll.Text = "<<";
            this.btnDeselectAll.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnSelectOne
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnSelectOne.Appearance = appearance10;
            this.btnSelectOne.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnSelectOne.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSelectOne.HotTrackAppearance = appearance11;
            this.btnSelectOne.Location = new System.Drawing.Point(187, 38);
            this.btnSelectOne.MaximumSize = new System.Drawing.Size(50, 25);
            this.btnSelectOne.MinimumSize = new System.Drawing.Size(50, 25);
            this.btnSelectOne.Name = "btnSelectOne";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSelectOne.PressedAppearance = appearance12;
            this.btnSelectOne.ShowOutline = false;
            this.btnSelectOne.Size = new System.Drawing.Size(50, 25);
            this.btnSelectOne.TabIndex = 1;
            this.btnSelectOne.Text = ">";
            this.btnSelectOne.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblTitleRight
            // 
            this.lblTitleRight.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleRight.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblTitleRight.Location = new System.Drawing.Point(254, 0);
            this.lblTitleRight.Name = "lblTitleRight";
            this.lblTitleRight.Size = new System.Drawing.Size(170, 15);
            this.lblTitleRight.TabIndex = 3;
            this.lblTitleRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstRight
            // 
            this.lstRight.BackColor = System.Drawing.Color.White;
            this.lstRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstRight.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstRight.ForeColor = System.Drawing.Color.Black;
            this.lstRight.FormattingEnabled = true;
            this.lstRight.HorizontalScrollbar = true;
            this.lstRight.IntegralHeight = false;
            this.lstRight.ItemHeight = 14;
            this.lstRight.Location = new System.Drawing.Point(254, 18);
            this.lstRight.Name = "lstRight";
            this.lstRight.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstRight.Size = new System.Drawing.Size(170, 200);
            this.lstRight.Sorted = true;
            this.lstRight.TabIndex = 5;
            // 
            // lblTitleLeft
            // 
            this.lblTitleLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleLeft.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblTitleLeft.Location = new System.Drawing.Point(0, 0);
            this.lblTitleLeft.Name = "lblTitleLeft";
            this.lblTitleLeft.Size = new System.Drawing.Size(170, 15);
            this.lblTitleLeft.TabIndex = 1;
            this.lblTitleLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstLeft
            // 
            this.lstLeft.BackColor = System.Drawing.Color.White;
            this.lstLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstLeft.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstLeft.ForeColor = System.Drawing.Color.Black;
            this.lstLeft.FormattingEnabled = true;
            this.lstLeft.HorizontalScrollbar = true;
            this.lstLeft.IntegralHeight = false;
            this.lstLeft.ItemHeight = 14;
            this.lstLeft.Location = new System.Drawing.Point(0, 18);
            this.lstLeft.Name = "lstLeft";
            this.lstLeft.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstLeft.Size = new System.Drawing.Size(170, 200);
            this.lstLeft.Sorted = true;
            this.lstLeft.TabIndex = 0;
            // 
            // LeftRightSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnDeselectOne);
            this.Controls.Add(this.btnDeselectAll);
            this.Controls.Add(this.btnSelectOne);
            this.Controls.Add(this.lblTitleRight);
            this.Controls.Add(this.lstRight);
            this.Controls.Add(this.lblTitleLeft);
            this.Controls.Add(this.lstLeft);
            this.ForeColor = System.Drawing.Color.Black;
            this.MinimumSize = new System.Drawing.Size(0, 127);
            this.Name = "LeftRightSelect";
            this.Size = new System.Drawing.Size(424, 218);
            this.ResumeLayout(false);

        }

        #endregion

        private KSListBox lstLeft;
        private KSLabel lblTitleLeft;
        private KSLabel lblTitleRight;
        private KSListBox lstRight;
        private KSButton btnSelectOne;
        private KSButton btnDeselectAll;
        private KSButton btnDeselectOne;
        private KSButton btnSelectAll;

    }
}
