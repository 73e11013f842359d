/*
 * Dialog that reports a save outcome with a bold label, two icons and a read-only, scrollable
 * summary box, all public so the calling code can fill them in before showing the form; the Close
 * button simply closes it.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Garrario.HelpDesk.Utilities.ConfigEditor
{
	public class frmSaveResult : System.Windows.Forms.Form 
	{
		public System.Windows.Forms.GroupBox grpSaveResult;
		public System.Windows.Forms.Label lblSaveResult;
		private System.ComponentModel.Container components;
		public System.Windows.Forms.PictureBox picSaveTrue;
		public System.Windows.Forms.PictureBox picSaveFalse;
		private Garrario.HelpDesk.UIControls.KSButton cmdOK;
		public System.Windows.Forms.TextBox txtSaveSummary;

		public frmSaveResult()
		{
			InitializeComponent();
			LoadMe();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void LoadMe()
		{

		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance _cmdOKAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance _cmdOKHotTrackAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance _cmdOKPressedAppearance = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaveResult));
			this.grpSaveResult = new System.Windows.Forms.GroupBox();
			this.cmdOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.picSaveFalse = new System.Windows.Forms.PictureBox();
			this.picSaveTrue = new System.Windows.Forms.PictureBox();
			this.txtSaveSummary = new System.Windows.Forms.TextBox();
			this.lblSaveResult = new System.Windows.Forms.Label();
			this.grpSaveResult.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSaveFalse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picSaveTrue)).BeginInit();
			this.SuspendLayout();
			// 
			// grpSaveResult
			// 
			this.grpSaveResult.BackColor = System.Drawing.Color.WhiteSmoke;
			this.grpSaveResult.Controls.Add(this.cmdOK);
			this.grpSaveResult.Controls.Add(this.picSaveFalse);
			this.grpSaveResult.Controls.Add(this.picSaveTrue);
			this.grpSaveResult.Controls.Add(this.txtSaveSummary);
			this.grpSaveResult.Controls.Add(this.lblSaveResult);
			this.grpSaveResult.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpSaveResult.Location = new System.Drawing.Point(3, 3);
			this.grpSaveResult.Name = "grpSaveResult";
			this.grpSaveResult.Size = new System.Drawing.Size(488, 206);
			this.grpSaveResult.TabIndex = 0;
			this.grpSaveResult.TabStop = false;
			// 
			// cmdOK
			// 
			_cmdOKAppearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			_cmdOKAppearance.ForeColor = System.Drawing.Color.Black;
			this.cmdOK.Appearance = _cmdOKAppearance;
			this.cmdOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.cmdOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			_cmdOKHotTrackAppearance.BackColor = System.Drawing.Color.White;
			_cmdOKHotTrackAppearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			_cmdOKHotTrackAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			_cmdOKHotTrackAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.cmdOK.HotTrackAppearance = _cmdOKHotTrackAppearance;
			this.cmdOK.Location = new System.Drawing.Point(376, 14);
			this.cmdOK.Name = "cmdOK";
			_cmdOKPressedAppearance.BackColor = System.Drawing.Color.WhiteSmoke;
			_cmdOKPressedAppearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			_cmdOKPressedAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			_cmdOKPressedAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.cmdOK.PressedAppearance = _cmdOKPressedAppearance;
			this.cmdOK.ShowOutline = false;
			this.cmdOK.Size = new System.Drawing.Size(75, 20);
			this.cmdOK.TabIndex = 5;
			this.cmdOK.Text = "Close";
			this.cmdOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// picSaveFalse
			// 
			this.picSaveFalse.Image = ((System.Drawing.Image)(resources.GetObject("picSaveFalse.Image")));
			this.picSaveFalse.Location = new System.Drawing.Point(44, 14);
			this.picSaveFalse.Name = "picSaveFalse";
			this.picSaveFalse.Size = new System.Drawing.Size(20, 20);
			this.picSaveFalse.TabIndex = 4;
			this.picSaveFalse.TabStop = false;
			// 
			// picSaveTrue
			// 
			this.picSaveTrue.Image = ((System.Drawing.Image)(resources.GetObject("picSaveTrue.Image")));
			this.picSaveTrue.Location = new System.Drawing.Point(8, 14);
			this.picSaveTrue.Name = "picSaveTrue";
			this.picSaveTrue.Size = new System.Drawing.Size(20, 20);
			this.picSaveTrue.TabIndex = 3;
			this.picSaveTrue.TabStop = false;
			// 
			// txtSaveSummary
			// 
			this.txtSaveSummary.BackColor = System.Drawing.Color.White;
			this.txtSaveSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSaveSummary.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtSaveSummary.ForeColor = System.Drawing.Color.Black;
			this.txtSaveSummary.Location = new System.Drawing.Point(8, 37);
			this.txtSaveSummary.Multiline = true;
			this.txtSaveSummary.Name = "txtSaveSummary";
			this.txtSaveSummary.ReadOnly = true;
			this.txtSaveSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSaveSummary.Size = new System.Drawing.Size(472, 160);
			this.txtSaveSummary.TabIndex = 2;
			this.txtSaveSummary.TextChanged += new System.EventHandler(this.txtSaveSummary_TextChanged);
			// 
			// lblSaveResult
			// 
			this.lblSaveResult.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblSaveResult.ForeColor = System.Drawing.Color.Black;
			this.lblSaveResult.Location = new System.Drawing.Point(41, 16);
			this.lblSaveResult.Name = "lblSaveResult";
			this.lblSaveResult.Size = new System.Drawing.Size(320, 18);
			this.lblSaveResult.TabIndex = 0;
			this.lblSaveResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmSaveResult
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.OldLace;
			this.ClientSize = new System.Drawing.Size(494, 212);
			this.Controls.Add(this.grpSaveResult);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSaveResult";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SaveResult";
			this.grpSaveResult.ResumeLayout(false);
			this.grpSaveResult.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSaveFalse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSaveTrue)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Wired to the Close button in InitializeComponent; closing is its only effect, so any
		/// result must be read by the caller.
		/// </summary>
		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void txtSaveSummary_TextChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
