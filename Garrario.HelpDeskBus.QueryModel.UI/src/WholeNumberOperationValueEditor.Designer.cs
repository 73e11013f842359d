namespace Garrario.HelpDeskBus.QueryModel.UI
{
    partial class WholeNumberOperationValueEditor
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
            this.editorValue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.editorValue)).BeginInit();
            this.SuspendLayout();
            // 
            // editorValue
            // 
            this.editorValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editorValue.Location = new System.Drawing.Point(0, 0);
            this.editorValue.MaskInput = "{LOC}-nn,nnn,nnn";
            this.editorValue.Name = "editorValue";
            this.editorValue.Nullable = true;
            this.editorValue.NullText = "0";
            this.editorValue.PromptChar = ' ';
            this.editorValue.Size = new System.Drawing.Size(150, 21);
            this.editorValue.TabIndex = 1;
            this.editorValue.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.editorValue.ValueChanged += new System.EventHandler(this.editorValue_ValueChanged);
            // 
            // WholeNumberOperationValueEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.editorValue);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(0, 22);
            this.MinimumSize = new System.Drawing.Size(150, 22);
            this.Name = "WholeNumberOperationValueEditor";
            this.Size = new System.Drawing.Size(150, 22);
            this.Controls.SetChildIndex(this.editorValue, 0);
            ((System.ComponentModel.ISupportInitialize)(this.editorValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor editorValue;
    }
}
