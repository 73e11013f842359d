namespace Garrario.HelpDesk.Utilities.Import
{
    partial class ImportMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportMain));
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.txtExcelFile = new System.Windows.Forms.TextBox();
            this.rdoCompanies = new System.Windows.Forms.RadioButton();
            this.rdoCustomers = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblBuildNumber = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ofd
            // 
            this.ofd.Filter = "Excel Spreadsheets|*.xls|All files|*.*";
            this.ofd.FileOk += new System.ComponentModel.CancelEventHandler(this.ofd_FileOk);
            // 
            // btnOpen
            // 
            this.btnOpen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen.Location = new System.Drawing.Point(444, 91);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "Browse";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnImport
            // 
            this.btnImport.Enabled = false;
            this.btnImport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImport.Location = new System.Drawing.Point(444, 120);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 1;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // txtExcelFile
            // 
            this.txtExcelFile.Location = new System.Drawing.Point(193, 91);
            this.txtExcelFile.Name = "txtExcelFile";
            this.txtExcelFile.ReadOnly = true;
            this.txtExcelFile.Size = new System.Drawing.Size(245, 20);
            this.txtExcelFile.TabIndex = 2;
            this.txtExcelFile.TextChanged += new System.EventHandler(this.txtExcelFile_TextChanged);
            // 
            // rdoCompanies
            // 
            this.rdoCompanies.AutoSize = true;
            this.rdoCompanies.BackColor = System.Drawing.Color.Transparent;
            this.rdoCompanies.Checked = true;
            this.rdoCompanies.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCompanies.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoCompanies.Location = new System.Drawing.Point(15, 23);
            this.rdoCompanies.Name = "rdoCompanies";
            this.rdoCompanies.Size = new System.Drawing.Size(88, 18);
            this.rdoCompanies.TabIndex = 3;
            this.rdoCompanies.TabStop = true;
            this.rdoCompanies.Text = "Companies";
            this.rdoCompanies.UseVisualStyleBackColor = true;
            // 
            // rdoCustomers
            // 
            this.rdoCustomers.AutoSize = true;
            this.rdoCustomers.BackColor = System.Drawing.Color.Transparent;
            this.rdoCustomers.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCustomers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoCustomers.Location = new System.Drawing.Point(15, 47);
            this.rdoCustomers.Name = "rdoCustomers";
            this.rdoCustomers.Size = new System.Drawing.Size(88, 18);
            this.rdoCustomers.TabIndex = 4;
            this.rdoCustomers.Text = "Customers";
            this.rdoCustomers.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoCompanies);
            this.groupBox1.Controls.Add(this.rdoCustomers);
            this.groupBox1.Location = new System.Drawing.Point(12, 73);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(136, 89);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Import";
            // 
            // lblBuildNumber
            // 
            this.lblBuildNumber.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblBuildNumber.Location = new System.Drawing.Point(184, 173);
            this.lblBuildNumber.Name = "lblBuildNumber";
            this.lblBuildNumber.Size = new System.Drawing.Size(366, 23);
            this.lblBuildNumber.TabIndex = 6;
            this.lblBuildNumber.Text = "[Build 171, Updated 03/23/2009]";
            this.lblBuildNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(507, 39);
            this.label1.TabIndex = 7;
            this.label1.Text = "Please click \'Browse\' button and select the Excel Sheet containing data for the s" +
                "elected entity (Company/Customer) and click \'Import\' button.\r\n";
            // 
            // ImportMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(562, 200);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblBuildNumber);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtExcelFile);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnOpen);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(570, 177);
            this.Name = "ImportMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "BridgeTrak Data Import Utility";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.TextBox txtExcelFile;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoCompanies;
        private System.Windows.Forms.RadioButton rdoCustomers;
        private System.Windows.Forms.Label lblBuildNumber;
        private System.Windows.Forms.Label label1;
    }
}
