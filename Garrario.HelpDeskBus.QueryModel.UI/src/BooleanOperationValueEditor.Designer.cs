namespace Garrario.HelpDeskBus.QueryModel.UI
{
    partial class BooleanOperationValueEditor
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
            this.cboValue = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.SuspendLayout();
            // 
            // cboValue
            // 
            this.cboValue.BackColor = System.Drawing.Color.White;
            this.cboValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboValue.ForeColor = System.Drawing.Color.Black;
            this.cboValue.FormattingEnabled = true;
            this.cboValue.Location = new System.Drawing.Point(0, 0);
            this.cboValue.Margin = new System.Windows.Forms.Padding(0);
            this.cboValue.Name = "cboValue";
            this.cboValue.Size = new System.Drawing.Size(100, 22);
            this.cboValue.TabIndex = 0;
            this.cboValue.SelectionChangeCommitted += new System.EventHandler(this.cboValue_SelectionChangeCommitted);
            // 
            // BooleanOperationValueEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboValue);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(0, 22);
            this.MinimumSize = new System.Drawing.Size(100, 22);
            this.Name = "BooleanOperationValueEditor";
            this.Size = new System.Drawing.Size(100, 22);
            this.Controls.SetChildIndex(this.cboValue, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private Garrario.HelpDesk.UIControls.KSComboBox cboValue;
    }
}
