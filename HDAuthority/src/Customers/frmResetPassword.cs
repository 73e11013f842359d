/*
 * A dialog that takes a new password typed twice, checks the two entries and returns the accepted
 * value through NewPassword. A caller may preset NewPassword before showing the form. On Load the
 * form loads its captions, copies the preset into both boxes and then attaches its handlers. OK or
 * Enter runs ComaparePasswords. If that passes, the confirm text is stored, DialogResult becomes
 * OK and CancelForm is called. Exceptions raised in the handlers are passed to LogError and not
 * rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDesk.Security;

namespace Garrario.HelpDesk.Customers
{
	public class frmResetPassword : MdiDialogBoxChildTemplate
	{
		#region Private Variables

		/// <summary>
		/// Holds the caller's preset before Load and the accepted password after a successful OK.
		/// Only SaveForm and the NewPassword setter write it.
		/// </summary>
		private string strNewPassword;

		#endregion Private Variables

		#region Controls

		private Garrario.HelpDesk.UIControls.KSTextBox txtPassword;
		private Garrario.HelpDesk.UIControls.KSLabel lblPassword;
		private Garrario.HelpDesk.UIControls.KSTextBox txtConfirmPassword;
		private Garrario.HelpDesk.UIControls.KSPanel ppanResetPassword;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Garrario.HelpDesk.UIControls.KSLabel lblConfirmPassword;
		/// <summary>
		/// ksLabel2 and ksLabel1 are the red asterisks beside the two password boxes.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel2;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel1;

		#endregion Controls

		#region Constructor, Dispose and InitializeComponents code

		public frmResetPassword()
		{
			InitializeComponent();
        }

		protected override void Dispose( bool disposing )
		{			
			base.Dispose( disposing );
        }

		/// <summary>
		/// Only the Load handler is attached here. Click, TextChanged, KeyDown and
		/// MaximumSizeChanged are attached later by FormEvents.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmResetPassword));
            this.ppanResetPassword = new Garrario.HelpDesk.UIControls.KSPanel();
            this.ksLabel2 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksLabel1 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtConfirmPassword = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblConfirmPassword = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtPassword = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblPassword = new Garrario.HelpDesk.UIControls.KSLabel();
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.ppanResetPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // ppanResetPassword
            // 
            this.ppanResetPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ppanResetPassword.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(239)), ((byte)(242)));
            this.ppanResetPassword.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ppanResetPassword.Controls.Add(this.ksLabel2);
            this.ppanResetPassword.Controls.Add(this.ksLabel1);
            this.ppanResetPassword.Controls.Add(this.txtConfirmPassword);
            this.ppanResetPassword.Controls.Add(this.lblConfirmPassword);
            this.ppanResetPassword.Controls.Add(this.txtPassword);
            this.ppanResetPassword.Controls.Add(this.lblPassword);
            this.ppanResetPassword.Location = new System.Drawing.Point(9, 8);
            this.ppanResetPassword.Name = "ppanResetPassword";
            this.ppanResetPassword.Size = new System.Drawing.Size(399, 88);
            this.ppanResetPassword.TabIndex = 0;
            // 
            // ksLabel2
            // 
            this.ksLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ksLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.ksLabel2.ForeColor = System.Drawing.Color.Red;
            this.ksLabel2.Location = new System.Drawing.Point(384, 10);
            this.ksLabel2.Name = "ksLabel2";
            this.ksLabel2.Size = new System.Drawing.Size(8, 18);
            this.ksLabel2.TabIndex = 20;
            this.ksLabel2.Text = "*";
            this.ksLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ksLabel1
            // 
            this.ksLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ksLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.ksLabel1.ForeColor = System.Drawing.Color.Red;
            this.ksLabel1.Location = new System.Drawing.Point(384, 40);
            this.ksLabel1.Name = "ksLabel1";
            this.ksLabel1.Size = new System.Drawing.Size(8, 18);
            this.ksLabel1.TabIndex = 19;
            this.ksLabel1.Text = "*";
            this.ksLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConfirmPassword.BackColor = System.Drawing.Color.White;
            this.txtConfirmPassword.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtConfirmPassword.Location = new System.Drawing.Point(128, 40);
            this.txtConfirmPassword.MaxLength = 50;
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.PasswordChar = '*';
            this.txtConfirmPassword.Size = new System.Drawing.Size(256, 20);
            this.txtConfirmPassword.TabIndex = 3;
            this.txtConfirmPassword.Text = "";
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblConfirmPassword.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblConfirmPassword.ForeColor = System.Drawing.Color.FromArgb(((byte)(82)), ((byte)(107)), ((byte)(165)));
            this.lblConfirmPassword.Location = new System.Drawing.Point(8, 40);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(104, 16);
            this.lblConfirmPassword.TabIndex = 2;
            this.lblConfirmPassword.Text = "Confirm Password";
            this.lblConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtPassword.Location = new System.Drawing.Point(128, 11);
            this.txtPassword.MaxLength = 50;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(256, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.Text = "";
            // 
            // lblPassword
            // 
            this.lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPassword.ForeColor = System.Drawing.Color.FromArgb(((byte)(82)), ((byte)(107)), ((byte)(165)));
            this.lblPassword.Location = new System.Drawing.Point(-24, 11);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(136, 16);
            this.lblPassword.TabIndex = 0;
            this.lblPassword.Text = "New Password";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.BackColor = System.Drawing.Color.FromArgb(((byte)(246)), ((byte)(246)), ((byte)(243)));
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance19;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F);
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(192)));
            appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.LeftBottomRightTop;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.HotTrackAppearance = appearance1;
            this.btnOK.HotTracking = true;
            this.btnOK.Location = new System.Drawing.Point(248, 112);
            this.btnOK.Name = "btnOK";
            appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(192)));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.LeftBottomRightTop;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.PressedAppearance = appearance2;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(75, 20);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.BackColor = System.Drawing.Color.FromArgb(((byte)(246)), ((byte)(246)), ((byte)(243)));
            appearance20.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance20;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F);
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(192)));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.LeftBottomRightTop;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance5;
            this.btnCancel.HotTracking = true;
            this.btnCancel.Location = new System.Drawing.Point(336, 112);
            this.btnCancel.Name = "btnCancel";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(192)));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.LeftBottomRightTop;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance6;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 20);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // frmResetPassword
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((byte)(243)), ((byte)(245)), ((byte)(247)));
            this.ClientSize = new System.Drawing.Size(416, 141);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.ppanResetPassword);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(424, 168);
            this.Name = "frmResetPassword";
            this.Text = "Reset Password";
            this.Load += new System.EventHandler(this.frmResetPassword_Load);
            this.ppanResetPassword.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        	#endregion Constructor, Dispose and InitializeComponents code

		#region UI Events

		/// <summary>
		/// Method to perfomr initializations on form load:
		/// 1. Load Text For Controls
		/// 2. Initialize Controls
		/// 3. Register Events
		/// </summary>
		/// <param name="sender">the sender object</param>
		/// <param name="e">the event argument</param>
		private void frmResetPassword_Load(object sender, System.EventArgs e)
		{
			// Any failure during setup is logged, and the form still opens.
			try
			{
				this.LoadTextFromResourceFiles();
				this.InitializeValues();
				// Handlers are attached after InitializeValues, so filling the boxes with the
				// preset does not raise TextChanged and does not call SetFormChangedFlag.
				this.FormEvents();
			}
			catch(Exception exceptionObject)
			{
				LogError(exceptionObject, "frmResetPassword_Load");
			}
		}

		/// <summary>
		/// Event to reset the maximum size of the form.
		/// </summary>
		/// <param name="sender">the sender object</param>
		/// <param name="e">the event argument</param>
		private void frmResetPassword_MaximumSizeChanged(object sender, System.EventArgs e)
		{
			try
			{
				// A size of 0,0 means no maximum in WinForms, so any maximum that gets set is
				// cleared again.
				this.MaximumSize = new System.Drawing.Size(0, 0);
			}
			catch(Exception exceptionObject)
			{
				LogError(exceptionObject, "frmResetPassword_MaximumSizeChanged");
			}
		}

		/// <summary>
		/// Event to handle Button Save Click		
		/// </summary>
		/// <param name="sender">the sender object</param>
		/// <param name="e">the event argument</param>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.SaveForm();
			}
			catch(Exception exceptionObject)
			{
				LogError(exceptionObject, "btnOK_Click");
			}
		}

		/// <summary>
		/// Event to handle Button Close Click
		/// </summary>
		/// <param name="sender">the sender object</param>
		/// <param name="e">the event argument</param>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.CancelForm();
			}
			catch(Exception exceptionObject)
			{
				LogError(exceptionObject, "btnCancel_Click");
			}
		}

		/// <summary>
		/// Event to handle shortcut keys: Save[Enter] and Close[Escape]
		/// </summary>
		/// <param name="sender">the sender object</param>
		/// <param name="e">the event argument</param>
		private void frmResetPassword_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// KeyData includes modifier keys, so Shift+Enter or Ctrl+Escape match no case.
				// KeyPreview lets the form see the key before the focused text box.
				System.Windows.Forms.Keys key = e.KeyData; 
			
				switch (key)
				{
					case Keys.Escape:
						this.btnCancel_Click(sender, e);
						break;
					case Keys.Enter:
						this.btnOK_Click(sender, e);
						break;	
					default:
						break;
				}
			}
			catch(Exception exceptionObject)
			{
				this.LogError(exceptionObject, "frmResetPassword_KeyDown");
			}
		}

		/// <summary>
		/// Event to track change in value of Confirm Password text box
		/// </summary>
		/// <param name="sender">the sender object</param>
		/// <param name="e">the event argument</param>
		private void txtConfirmPassword_TextChanged(object sender, System.EventArgs e)
		{
			// Marks the form as changed whenever either password box is edited by the user.
			this.SetFormChangedFlag();
		}
		/// <summary>
		/// Event to track change in value of password text box
		/// </summary>
		/// <param name="sender">the sender object</param>
		/// <param name="e">the event argument</param>
		private void txtPassword_TextChanged(object sender, System.EventArgs e)
		{
			this.SetFormChangedFlag();
		}
		#endregion UI Events

		#region Methods

		/// <summary>
		/// Method to register all the events/
		/// </summary>
		private void FormEvents()
		{
			// This must run only once, because a second call would attach every handler twice and
			// one OK click would then save twice.
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.MaximumSizeChanged += new System.EventHandler(this.frmResetPassword_MaximumSizeChanged);
			this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
			this.txtConfirmPassword.TextChanged += new System.EventHandler(this.txtConfirmPassword_TextChanged);
			this.KeyDown += new KeyEventHandler(frmResetPassword_KeyDown);
		}

		/// <summary>
		/// Method to initialize the password text boxes with the value of the new password
		/// </summary>
		private void InitializeValues()
		{
			// A null preset leaves both boxes empty, since a WinForms TextBox shows null text as
			// "".
			this.txtPassword.Text = this.strNewPassword;
			this.txtConfirmPassword.Text = this.strNewPassword;
		}

		/// <summary>
		/// Mehod to Load all the text of the form from the resource files
		/// </summary>
		private new void LoadTextFromResourceFiles()
		{
			//Form text
			this.Text = this.GetStaticLabelText("FORM_CAPTION");

			//Button text
			this.btnOK.Text = this.GetDBLabelText("BTN_OK");
			// Button captions come from GetDBLabelText, while the form and label captions come
			// from GetStaticLabelText.
			this.btnCancel.Text = this.GetDBLabelText("BTN_CANCEL");

			//Label text
			this.lblPassword.Text = this.GetStaticLabelText("NEW_PASSWORD");
			this.lblConfirmPassword.Text = this.GetStaticLabelText("CONFIRM_PASSWORD");
		}

		/// <summary>
		/// Method to save the current values in the variables passed by refrence.
		/// Also it compares the confirm password witht the password entered before saving.
		/// Sets the dialog box result to ok
		/// </summary>
		public override void SaveForm()
		{
			// If validation fails, nothing is stored, DialogResult is unchanged and the form stays
			// open.
			if(this.ComaparePasswords())
			{
				// The untrimmed confirm text is stored. With "abc" typed first and "abc " in the
				// confirm box, the check passes on the trimmed values and "abc " is saved.
				this.strNewPassword = this.txtConfirmPassword.Text;
				// DialogResult is set before CancelForm runs, so the caller receives OK.
				this.DialogResult = DialogResult.OK;
				this.CancelForm();
			}
		}

		/// <summary>
		/// Method to check the password and confirm passwrod strings . both should be equal
		/// </summary>
		/// <returns>bool type Indicator of theequality of strings in the controls</returns>
		private bool ComaparePasswords()
		{
			// The blank message appears only when both boxes are blank after trimming, for example
			// "   " and "". If only one is blank, the mismatch check below handles it.
			if (this.txtPassword.Text.Trim() == "" && this.txtConfirmPassword.Text.Trim() == "")
			{
				this.KSMessageBox("MSG_RESET_PASSWORD_BLANK", this.Text, MessageBoxButtons.OK);
				this.txtPassword.Focus();	
				return false;
			}
			// Both values are trimmed before comparing, so "pw1" and " pw1 " count as equal.
			if (this.txtPassword.Text.Trim() != this.txtConfirmPassword.Text.Trim())
			{
				this.KSMessageBox("MSG_RESET_PASSWORD_NOT_SIMILAR", this.Text, MessageBoxButtons.OK);
				this.txtPassword.Focus();	
				return false;
			}
			return true;
		}

		/// <summary>
		/// Method to log errors that may occur in the form, redirect to error log and show error 
		/// message as dialog
		/// </summary>
		/// <param name="ex">Exception</param>
		/// <param name="strMethodName">string type method Name to handle exceptions based on Method name</param>
		private void LogError(Exception ex, string strMethodName)
		{
			string strErrorMessage;
			// Only one level is unwrapped: the inner exception's message is used when there is
			// one, otherwise the outer message.
			if(ex.InnerException == null)
			{
				strErrorMessage = ex.Message;
			}
			else
			{
				strErrorMessage = ex.InnerException.Message;
			}
			ErrorLogger.LogErrorWithMsgBox(strErrorMessage, "Custom Field Value", strMethodName);
		}
		#endregion Methods

		#region Properties

		/// <summary>
		/// Set this before showing the dialog to prefill both boxes. Read it after DialogResult.OK
		/// to get the confirmed password.
		/// </summary>
		public string NewPassword
		{
			get
			{
				return this.strNewPassword;
			}
			set
			{
				this.strNewPassword = value;
			}
		}

		#endregion Properties

	}
}
