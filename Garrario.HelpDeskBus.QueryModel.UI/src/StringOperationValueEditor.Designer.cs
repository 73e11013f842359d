namespace Garrario.HelpDeskBus.QueryModel.UI
{
    partial class StringOperationValueEditor
    {
        private System.ComponentModel.IContainer components = null;
        private Garrario.HelpDesk.UIControls.KSPictureBox pbxMirage;

        private void InitializeComponent()
        {
            this.pbxMirage = new Garrario.HelpDesk.UIControls.KSPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMirage)).BeginInit();
            this.SuspendLayout();

            this.pbxMirage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxMirage.Location = new System.Drawing.Point(0, 0);
            this.pbxMirage.Name = "pbxMirage";
            this.pbxMirage.Size = new System.Drawing.Size(150, 20);
            this.pbxMirage.TabIndex = 1;
            this.pbxMirage.TabStop = false;
            this.pbxMirage.DoubleClick += new System.EventHandler(this.pbxMirage_Click);
            this.pbxMirage.Click += new System.EventHandler(this.pbxMirage_Click);
            this.Controls.Add(this.pbxMirage);

            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(0, 20);
            this.MinimumSize = new System.Drawing.Size(150, 20);
            this.Name = "StringOperationValueEditor";
            this.Size = new System.Drawing.Size(150, 20);
            this.Controls.SetChildIndex(this.pbxMirage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pbxMirage)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
