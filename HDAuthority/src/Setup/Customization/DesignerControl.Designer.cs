namespace Garrario.HelpDesk.Setup.Customization
{
    partial class DesignerControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private TransparentControl tcCover;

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

        private void InitializeComponent()
        {
            this.tcCover = new TransparentControl();
            this.SuspendLayout();
            // 
            // tcCover
            // 
            this.tcCover.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcCover.Location = new System.Drawing.Point(0, 0);
            this.tcCover.Name = "tcCover";
            this.tcCover.Size = new System.Drawing.Size(0, 0);
            this.tcCover.TabIndex = 0;
            this.tcCover.Enter += new System.EventHandler(this.tcCover_Enter);
            this.tcCover.DoubleClick += new System.EventHandler(this.tcCover_DoubleClick);
            this.tcCover.Click += new System.EventHandler(this.tcCover_Click);
            this.tcCover.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tcCover_MouseDown);
            this.tcCover.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tcCover_MouseMove);
            this.tcCover.MouseCaptureChanged += new System.EventHandler(this.tcCover_MouseCaptureChanged);
            this.tcCover.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tcCover_MouseClick);
            this.tcCover.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tcCover_MouseDoubleClick);
            this.tcCover.Leave += new System.EventHandler(this.tcCover_Leave);
            this.tcCover.MouseEnter += new System.EventHandler(this.tcCover_MouseEnter);
            this.tcCover.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tcCover_KeyUp);
            this.tcCover.MouseLeave += new System.EventHandler(this.tcCover_MouseLeave);
            this.tcCover.MouseHover += new System.EventHandler(this.tcCover_MouseHover);
            this.tcCover.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tcCover_MouseUp);
            // 
            // DesignerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tcCover);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DesignerControl";
            this.Size = new System.Drawing.Size(0, 0);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
