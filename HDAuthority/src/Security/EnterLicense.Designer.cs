using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.CommonTools;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDesk.Common;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Garrario.HelpDesk.Security {
	public class EnterLicense : MdiFreeFloatChildTemplate {
		private System.ComponentModel.IContainer components = null;
        private KSButton btnOK;
        private KSButton btnCancel;
        private KSButton btnResetLicense;
        private KSButton btnValidateLicense;
        private KSButton btnImportLicense;
        private KSLabel lblLicKey;
        private KSTextBox txtLicKey;
        private KSPanel pnlLicense;
        private KSPanel pnlLicenseBottomButtons;
        private KSCheckBox chkUnlockLicense;
        private KSTextBox txtLicCustomerName;
        private KSTextBox txtLicCompanyName;
        private Garrario.HelpDesk.UIControls.KSLabel lblLicCompanyName;
        private Garrario.HelpDesk.UIControls.KSLabel lblLicCustomerName;		
	    private SysParms objSysParms = new SysParms();

		public EnterLicense()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterLicense));
            this.pnlLicense = new Garrario.HelpDesk.UIControls.KSPanel();
            this.chkUnlockLicense = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.btnResetLicense = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnValidateLicense = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnImportLicense = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblLicCompanyName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblLicCustomerName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblLicKey = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtLicKey = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtLicCustomerName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtLicCompanyName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.pnlLicenseBottomButtons = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.pnlLicense.SuspendLayout();
            this.pnlLicenseBottomButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLicense
            // 
            this.pnlLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.pnlLicense.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.pnlLicense.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLicense.Controls.Add(this.chkUnlockLicense);
            this.pnlLicense.Controls.Add(this.btnResetLicense);
            this.pnlLicense.Controls.Add(this.btnValidateLicense);
            this.pnlLicense.Controls.Add(this.btnImportLicense);
            this.pnlLicense.Controls.Add(this.lblLicCompanyName);
            this.pnlLicense.Controls.Add(this.lblLicCustomerName);
            this.pnlLicense.Controls.Add(this.lblLicKey);
            this.pnlLicense.Controls.Add(this.txtLicKey);
            this.pnlLicense.Controls.Add(this.txtLicCustomerName);
            this.pnlLicense.Controls.Add(this.txtLicCompanyName);
            this.pnlLicense.Location = new System.Drawing.Point(8, 4);
            this.pnlLicense.Name = "pnlLicense";
            this.pnlLicense.Size = new System.Drawing.Size(426, 188);
            this.pnlLicense.TabIndex = 0;
            // 
            // chkUnlockLicense
            // 
            this.chkUnlockLicense.BackColor = System.Drawing.Color.Transparent;
            this.chkUnlockLicense.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkUnlockLicense.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkUnlockLicense.Location = new System.Drawing.Point(120, 120);
            this.chkUnlockLicense.Name = "chkUnlockLicense";
            this.chkUnlockLicense.Size = new System.Drawing.Size(120, 16);
            this.chkUnlockLicense.TabIndex = 3;
            this.chkUnlockLicense.Text = "Unlock to Edit";
            this.chkUnlockLicense.UseVisualStyleBackColor = false;
            this.chkUnlockLicense.CheckedChanged += new System.EventHandler(this.chkUnlockLicense_CheckedChanged);
            // 
            // btnResetLicense
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnResetLicense.Appearance = appearance1;
            this.btnResetLicense.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnResetLicense.Font = new System.Drawing.Font("Verdana", 8.25F);
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.btnResetLicense.HotTrackAppearance = appearance2;
            this.btnResetLicense.HotTracking = true;
            this.btnResetLicense.Location = new System.Drawing.Point(336, 152);
            this.btnResetLicense.Name = "btnResetLicense";
            appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.btnResetLicense.PressedAppearance = appearance5;
            this.btnResetLicense.ShowOutline = false;
            this.btnResetLicense.Size = new System.Drawing.Size(75, 20);
            this.btnResetLicense.TabIndex = 6;
            this.btnResetLicense.Text = "Reset";
            this.btnResetLicense.Click += new System.EventHandler(this.btnResetLicense_Click);
            // 
            // btnValidateLicense
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.btnValidateLicense.Appearance = appearance3;
            this.btnValidateLicense.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnValidateLicense.Font = new System.Drawing.Font("Verdana", 8.25F);
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.btnValidateLicense.HotTrackAppearance = appearance6;
            this.btnValidateLicense.HotTracking = true;
            this.btnValidateLicense.Location = new System.Drawing.Point(256, 152);
            this.btnValidateLicense.Name = "btnValidateLicense";
            appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.btnValidateLicense.PressedAppearance = appearance7;
            this.btnValidateLicense.ShowOutline = false;
            this.btnValidateLicense.Size = new System.Drawing.Size(75, 20);
            this.btnValidateLicense.TabIndex = 5;
            this.btnValidateLicense.Text = "Validate";
            this.btnValidateLicense.Click += new System.EventHandler(this.btnValidateLicense_Click);
            // 
            // btnImportLicense
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.btnImportLicense.Appearance = appearance8;
            this.btnImportLicense.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnImportLicense.Font = new System.Drawing.Font("Verdana", 8.25F);
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.btnImportLicense.HotTrackAppearance = appearance9;
            this.btnImportLicense.HotTracking = true;
            this.btnImportLicense.Location = new System.Drawing.Point(176, 152);
            this.btnImportLicense.Name = "btnImportLicense";
            appearance10.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.btnImportLicense.PressedAppearance = appearance10;
            this.btnImportLicense.ShowOutline = false;
            this.btnImportLicense.Size = new System.Drawing.Size(75, 20);
            this.btnImportLicense.TabIndex = 4;
            this.btnImportLicense.Text = "Import";
            this.btnImportLicense.Click += new System.EventHandler(this.btnImportLicense_Click);
            // 
            // lblLicCompanyName
            // 
            this.lblLicCompanyName.BackColor = System.Drawing.Color.Transparent;
            this.lblLicCompanyName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblLicCompanyName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblLicCompanyName.Location = new System.Drawing.Point(24, 51);
            this.lblLicCompanyName.Name = "lblLicCompanyName";
            this.lblLicCompanyName.Size = new System.Drawing.Size(88, 15);
            this.lblLicCompanyName.TabIndex = 44;
            this.lblLicCompanyName.Text = "Company";
            this.lblLicCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLicCustomerName
            // 
            this.lblLicCustomerName.BackColor = System.Drawing.Color.Transparent;
            this.lblLicCustomerName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblLicCustomerName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblLicCustomerName.Location = new System.Drawing.Point(24, 18);
            this.lblLicCustomerName.Name = "lblLicCustomerName";
            this.lblLicCustomerName.Size = new System.Drawing.Size(88, 15);
            this.lblLicCustomerName.TabIndex = 43;
            this.lblLicCustomerName.Text = "Customer";
            this.lblLicCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLicKey
            // 
            this.lblLicKey.BackColor = System.Drawing.Color.Transparent;
            this.lblLicKey.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblLicKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblLicKey.Location = new System.Drawing.Point(24, 88);
            this.lblLicKey.Name = "lblLicKey";
            this.lblLicKey.Size = new System.Drawing.Size(88, 15);
            this.lblLicKey.TabIndex = 45;
            this.lblLicKey.Text = "License Key";
            this.lblLicKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLicKey
            // 
            this.txtLicKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtLicKey.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLicKey.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtLicKey.Location = new System.Drawing.Point(120, 88);
            this.txtLicKey.Name = "txtLicKey";
            this.txtLicKey.ReadOnly = true;
            this.txtLicKey.Size = new System.Drawing.Size(272, 20);
            this.txtLicKey.TabIndex = 2;
            // 
            // txtLicCustomerName
            // 
            this.txtLicCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtLicCustomerName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLicCustomerName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtLicCustomerName.Location = new System.Drawing.Point(120, 51);
            this.txtLicCustomerName.Name = "txtLicCustomerName";
            this.txtLicCustomerName.ReadOnly = true;
            this.txtLicCustomerName.Size = new System.Drawing.Size(272, 20);
            this.txtLicCustomerName.TabIndex = 0;
            // 
            // txtLicCompanyName
            // 
            this.txtLicCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtLicCompanyName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLicCompanyName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtLicCompanyName.Location = new System.Drawing.Point(120, 15);
            this.txtLicCompanyName.Name = "txtLicCompanyName";
            this.txtLicCompanyName.ReadOnly = true;
            this.txtLicCompanyName.Size = new System.Drawing.Size(272, 20);
            this.txtLicCompanyName.TabIndex = 1;
            // 
            // pnlLicenseBottomButtons
            // 
            this.pnlLicenseBottomButtons.Controls.Add(this.btnCancel);
            this.pnlLicenseBottomButtons.Controls.Add(this.btnOK);
            this.pnlLicenseBottomButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLicenseBottomButtons.Location = new System.Drawing.Point(0, 197);
            this.pnlLicenseBottomButtons.Name = "pnlLicenseBottomButtons";
            this.pnlLicenseBottomButtons.Size = new System.Drawing.Size(442, 35);
            this.pnlLicenseBottomButtons.TabIndex = 4;
            // 
            // btnCancel
            // 
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance17.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance17;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F);
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.btnCancel.HotTrackAppearance = appearance18;
            this.btnCancel.HotTracking = true;
            this.btnCancel.Location = new System.Drawing.Point(360, 8);
            this.btnCancel.Name = "btnCancel";
            appearance21.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.btnCancel.PressedAppearance = appearance21;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 20);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance19;
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F);
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.btnOK.HotTrackAppearance = appearance22;
            this.btnOK.HotTracking = true;
            this.btnOK.Location = new System.Drawing.Point(280, 8);
            this.btnOK.Name = "btnOK";
            appearance24.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.btnOK.PressedAppearance = appearance24;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(75, 20);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // EnterLicense
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(442, 232);
            this.Controls.Add(this.pnlLicense);
            this.Controls.Add(this.pnlLicenseBottomButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(374, 191);
            this.Name = "EnterLicense";
            this.Text = "Import License";
            this.Load += new System.EventHandler(this.ResetPassword_Load);
            this.pnlLicense.ResumeLayout(false);
            this.pnlLicense.PerformLayout();
            this.pnlLicenseBottomButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion

		private void ResetPassword_Load(object sender, System.EventArgs e)
		{
			LoadTextFromResourceFiles();
			BuildLicenseInfo();
			TrackFormChanges();
		}

		private void BuildLicenseInfo()
		{
			this.txtLicCustomerName.Text = objSysParms.GetSystemParm("LD", 1);
			this.txtLicCompanyName.Text = objSysParms.GetSystemParm("LD", 2);
			this.txtLicKey.Text = objSysParms.GetSystemParm("LD", 3);

			if(this.txtLicCustomerName.Text == "" || this.txtLicCompanyName.Text == "" || this.txtLicKey.Text == "")
			{
				this.btnValidateLicense.Enabled = false;
			}
			else
			{
				this.btnValidateLicense.Enabled = true;
			}
            
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			SaveForm();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}

		public override void CancelForm()
		{
			base.CancelForm();
		}
	    public override void SaveForm()
		{
			try
			{
				base.SaveForm();
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				UpdateLicense();
				base.CancelForm();				
			}
			catch(Exception Exp)
			{
				ErrorLogger.LogErrorWithMsgBox(Exp.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}

		private void UpdateLicense()
		{
			try
			{
				objSysParms.SaveSystemParm("LD", 1, txtLicCustomerName.Text.Trim());				
				objSysParms.SaveSystemParm("LD", 2, txtLicCompanyName.Text.Trim());
				objSysParms.SaveSystemParm("LD", 3, txtLicKey.Text.Trim());
				gbIsSaveComplete = true;	
			}
			catch(Exception Exp)
			{
				ErrorLogger.LogErrorWithMsgBox(Exp.ToString(), "UpdateLicense", "UpdateLicense");
			}
		}
        
        private void LoadTextFromResourceFiles()
        {
            this.btnOK.Text = GetDBLabelText("BTN_OK");
            this.btnCancel.Text = GetDBLabelText("BTN_Cancel");
            this.Text = GetStaticLabelText("FORM_CAPTION");
            this.lblLicCustomerName.Text = GetStaticLabelText("CUSTOMER_NAME");
			this.lblLicCompanyName.Text = GetStaticLabelText("COMPANY_NAME");
			this.lblLicKey.Text = GetStaticLabelText("LICENSE_KEY");
        }

		private void TrackFormChanges()
		{
			this.txtLicCustomerName.TextChanged += new System.EventHandler(txtLicCustomerName_TextChanged);
			this.txtLicCompanyName.TextChanged += new System.EventHandler(txtLicCompanyName_TextChanged);
			this.txtLicKey.TextChanged += new System.EventHandler(txtLicKey_TextChanged);
		}

		private void chkUnlockLicense_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkUnlockLicense.CheckState == CheckState.Checked)
			{
				this.txtLicCompanyName.ReadOnly = false;
				this.txtLicCustomerName.ReadOnly = false;
				this.txtLicKey.ReadOnly = false;
				this.txtLicCompanyName.BackColor = Color.White;
				this.txtLicCustomerName.BackColor = Color.White;
				this.txtLicKey.BackColor = Color.White;
			}
			else
			{
				this.txtLicCompanyName.ReadOnly = true;
				this.txtLicCustomerName.ReadOnly = true;
				this.txtLicKey.ReadOnly = true;
				this.txtLicCompanyName.BackColor = Color.Gainsboro;
				this.txtLicCustomerName.BackColor = Color.Gainsboro;
				this.txtLicKey.BackColor = Color.Gainsboro;
			}
		}

		private void btnImportLicense_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFile = new OpenFileDialog();
			openFile.Filter = "License Files (license.ini)|license.ini";
			openFile.InitialDirectory = System.Windows.Forms.Application.StartupPath;

			using (openFile)
			{
				if (openFile.ShowDialog() == DialogResult.OK)
				{
					IniFile inifile = new IniFile(openFile.FileName.ToString());
					string LD1 = inifile.IniReadValue("BridgeTrak", "LD2");
					if (LD1.Length > 0) 
					{
						this.txtLicCustomerName.Text = LD1;
					}

					string LD2 = inifile.IniReadValue("BridgeTrak", "LD1");
					if (LD2.Length > 0) 
					{
						this.txtLicCompanyName.Text = LD2;
					}

					string LD3 = inifile.IniReadValue("BridgeTrak", "LD3");
					if (LD3.Length > 0) 
					{
						this.txtLicKey.Text = LD3;
						this.btnValidateLicense.Enabled = true;
					}
					
				}
			}
		}

		private void btnValidateLicense_Click(object sender, System.EventArgs e)
		{
			if(LicenseUtils.ValidateLicenseOnly(this.txtLicCustomerName.Text, this.txtLicCompanyName.Text, this.txtLicKey.Text) == true)
			{
				KSMessageBox("MSG_LICENSE_VALID", this.Text);
			}
			else
			{
				KSMessageBox("MSG_LICENSE_INVALID", this.Text);
			}
		}

		private void txtLicCustomerName_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			if(this.txtLicCompanyName.Text != "" && this.txtLicKey.Text != "" && this.txtLicCustomerName.Text != "")
				this.btnValidateLicense.Enabled = true;
		}

		private void txtLicCompanyName_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			if(this.txtLicCompanyName.Text != "" && this.txtLicKey.Text != "" && this.txtLicCustomerName.Text != "")
				this.btnValidateLicense.Enabled = true;
		}

		private void txtLicKey_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();
			if(this.txtLicCompanyName.Text != "" && this.txtLicKey.Text != "" && this.txtLicCustomerName.Text != "")
				this.btnValidateLicense.Enabled = true;
		}

		private void btnResetLicense_Click(object sender, System.EventArgs e)
		{
			BuildLicenseInfo();
		}
	}
}
