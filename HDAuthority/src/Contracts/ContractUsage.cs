/*
 * Builds a Windows Forms MDI child screen where a user types a contract instance number, looks up
 * its usage, and sees the percentages, warning state, active flag and one remaining quantity. A
 * click runs GetContractUsageDetails, which parses the number, fills a bus-layer ContractUsage
 * object with it and the current time, and calls GetContractUsages. On success the fields are
 * filled. On failure SetDefaultValues clears them and a message box explains why. The six
 * remaining-quantity controls share their Enabled state across lookups, so
 * ResetRemainingQuatityControls must run before one pair is switched back on.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using System;
using System.Drawing;
using System.Windows.Forms;

using Garrario.HelpDeskBus.Contracts;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Contracts
{
	/// <summary>
	/// Test screen that looks up one contract instance and shows its usage percentages, warning
	/// state, active flag and remaining issues, days or minutes.
	/// </summary>
	public class ContractUsage : MdiChildTemplate
	{
		#region Controls Properties
		#region panContractDetails
		#region UserID
		/// <summary>
		/// Despite its name, this box holds the contract instance ID; GetContractUsageDetails
		/// parses its text as an int.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSTextBox txtUserID;
		#endregion

		#region ContractInstanceID
		private Garrario.HelpDesk.UIControls.KSLabel lblContractInstanceID;
		#endregion
		#endregion

		#region panContractUsageDetails
		#region Percentages
		private Garrario.HelpDesk.UIControls.KSLabel lblConsumedPercentage;
		private Garrario.HelpDesk.UIControls.KSLabel lblAvailablePercentage;
		private Garrario.HelpDesk.UIControls.KSLabel lblExceedsWarningPercentage;

		/// <summary>
		/// These boxes are written by each lookup and never read back, so editing them has no
		/// effect on the next lookup.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSTextBox txtConsumedPercentage;
		private Garrario.HelpDesk.UIControls.KSTextBox txtAvailablePercentage;
		private Garrario.HelpDesk.UIControls.KSTextBox txtExceedsWarningPercentage;
		#endregion

		#region Remaining Quantities
		private Garrario.HelpDesk.UIControls.KSLabel lblRemainingIssues;
		private Garrario.HelpDesk.UIControls.KSLabel lblRemainingDays;
		private Garrario.HelpDesk.UIControls.KSLabel lblRemainingMinutes;

		/// <summary>
		/// These start disabled; after a successful lookup at most one of the three pairs is
		/// enabled.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSTextBox txtRemainingIssues;
		private Garrario.HelpDesk.UIControls.KSTextBox txtRemainingDays;
		private Garrario.HelpDesk.UIControls.KSTextBox txtRemainingMinutes;
		#endregion
		#endregion

		#region panContractDetailsButtons
		private Garrario.HelpDesk.UIControls.KSButton btnGetContractUsageDetails;
		#endregion

		#region panButtons
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		#endregion
		#endregion

		#region Class Properties

		private Garrario.HelpDesk.UIControls.KSPanel panContractDetails;
		private Garrario.HelpDesk.UIControls.KSPanel panContractUsageDetails;

		private Garrario.HelpDesk.UIControls.KSLabel lblIsActive;
		private Garrario.HelpDesk.UIControls.KSLabel lblContractDetails;

		private Garrario.HelpDesk.UIControls.KSTextBox txtIsActive;

		#endregion

		#region Ctor
		public ContractUsage()
		{
			InitializeComponent();
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Call the Dispose method of the base class if it is implemented.
			base.Dispose(disposing);
		}
		#endregion

		#region Initialize Components
		/// <summary>
		/// Layout is suspended while child controls are added and placed, then resumed once at the
		/// end.
		/// </summary>
		private void InitializeComponent()
		{
			#region Control Variables
			Infragistics.Win.Appearance btnGetContractUsageDetailsAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance btnGetContractUsageDetailsHotTrackAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance btnGetContractUsageDetailsPressedAppearance = new Infragistics.Win.Appearance();

			Infragistics.Win.Appearance btnCancelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance btnCancelHotTrackAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance btnCancelPressedAppearance = new Infragistics.Win.Appearance();
			#endregion

			#region Now init the object
			this.txtUserID = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblContractInstanceID = new Garrario.HelpDesk.UIControls.KSLabel();

			this.lblConsumedPercentage = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblAvailablePercentage = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblExceedsWarningPercentage = new Garrario.HelpDesk.UIControls.KSLabel();

			this.txtConsumedPercentage = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.txtAvailablePercentage = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.txtExceedsWarningPercentage = new Garrario.HelpDesk.UIControls.KSTextBox();

			this.lblRemainingIssues = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblRemainingDays = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblRemainingMinutes = new Garrario.HelpDesk.UIControls.KSLabel();

			this.txtRemainingIssues = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.txtRemainingDays = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.txtRemainingMinutes = new Garrario.HelpDesk.UIControls.KSTextBox();

			this.panContractDetails = new Garrario.HelpDesk.UIControls.KSPanel();
			this.btnGetContractUsageDetails = new Garrario.HelpDesk.UIControls.KSButton();
			
			this.panContractUsageDetails = new Garrario.HelpDesk.UIControls.KSPanel();
			this.lblIsActive = new Garrario.HelpDesk.UIControls.KSLabel();

			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();

			this.lblContractDetails = new Garrario.HelpDesk.UIControls.KSLabel();

			this.txtIsActive = new Garrario.HelpDesk.UIControls.KSTextBox();

			this.panContractDetails.SuspendLayout();
			this.panContractUsageDetails.SuspendLayout();
			this.SuspendLayout();
			#endregion

			#region panContractDetails
			this.panContractDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.panContractDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panContractDetails.Controls.AddRange
			(new System.Windows.Forms.Control[]
					{
						this.btnGetContractUsageDetails,
						this.txtUserID,
						this.lblContractInstanceID
					}
			);
			this.panContractDetails.Location = new System.Drawing.Point(24, 16);
			this.panContractDetails.Name = "panContractDetails";
			this.panContractDetails.Size = new System.Drawing.Size(304, 88);
			this.panContractDetails.TabIndex = 6;
			#region btnGetContractUsageDetails
			this.btnGetContractUsageDetails.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnGetContractUsageDetails.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;

			btnGetContractUsageDetailsAppearance.BackColor = Color.FromArgb(246,246,243);
			btnGetContractUsageDetailsAppearance.ForeColor = Color.Black;

			this.btnGetContractUsageDetails.Appearance = btnGetContractUsageDetailsAppearance;
			this.btnGetContractUsageDetails.ButtonStyle = UIElementButtonStyle.VisualStudio2005Button;
			
			btnGetContractUsageDetailsHotTrackAppearance.BackColor = Color.White;
			btnGetContractUsageDetailsHotTrackAppearance.BackColor2 = Color.FromArgb(255,255,192);
			btnGetContractUsageDetailsHotTrackAppearance.BackGradientAlignment = GradientAlignment.Element;
			btnGetContractUsageDetailsHotTrackAppearance.BackGradientStyle = GradientStyle.VerticalBump;

			this.btnGetContractUsageDetails.HotTrackAppearance = btnGetContractUsageDetailsHotTrackAppearance;
			this.btnGetContractUsageDetails.HotTracking = true;

			this.btnGetContractUsageDetails.Location = new System.Drawing.Point(128, 48);
			this.btnGetContractUsageDetails.Name = "btnGetContractUsageDetails";

			btnGetContractUsageDetailsPressedAppearance.BackColor = System.Drawing.Color.WhiteSmoke;
			btnGetContractUsageDetailsPressedAppearance.BackColor2 = System.Drawing.Color.FromArgb(255,255,192);
			btnGetContractUsageDetailsPressedAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			btnGetContractUsageDetailsPressedAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			
			this.btnGetContractUsageDetails.PressedAppearance = btnGetContractUsageDetailsPressedAppearance;
			this.btnGetContractUsageDetails.ShowOutline = false;

			this.btnGetContractUsageDetails.Size = new System.Drawing.Size(168, 23);
			this.btnGetContractUsageDetails.TabIndex = 7;
			this.btnGetContractUsageDetails.Text = "Get Contract Usage Details";
			this.btnGetContractUsageDetails.Click += new System.EventHandler(this.btnGetContractUsageDetails_Click);
			#endregion

			#region txtUserID
			this.txtUserID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtUserID.BackColor = System.Drawing.Color.White;
			this.txtUserID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtUserID.Location = new System.Drawing.Point(128, 16);
			this.txtUserID.Name = "txtUserID";
			this.txtUserID.Size = new System.Drawing.Size(160, 20);
			this.txtUserID.TabIndex = 5;
			this.txtUserID.Text = "";
			#endregion

			#region lblContractInstanceID
			this.lblContractInstanceID.BackColor = System.Drawing.Color.Transparent;
			this.lblContractInstanceID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContractInstanceID.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblContractInstanceID.Location = new System.Drawing.Point(0, 16);
			this.lblContractInstanceID.Name = "lblContractInstanceID";
			this.lblContractInstanceID.Size = new System.Drawing.Size(120, 15);
			this.lblContractInstanceID.TabIndex = 3;
			this.lblContractInstanceID.Text = "Contract Instance ID";
			this.lblContractInstanceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			#endregion
			#endregion

			#region panContractUsageDetails
			this.panContractUsageDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom));
			this.panContractUsageDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panContractUsageDetails.Controls.AddRange(
				new System.Windows.Forms.Control[] { this.lblIsActive,
													 this.txtExceedsWarningPercentage,
													 this.txtRemainingMinutes,
													 this.txtRemainingDays,
													 this.txtRemainingIssues,													
													 this.lblRemainingMinutes,
													 this.lblRemainingDays,
													 this.lblRemainingIssues,
													 this.txtConsumedPercentage,
													 this.txtAvailablePercentage,
													 this.lblAvailablePercentage,
													 this.lblExceedsWarningPercentage,
													 this.lblConsumedPercentage,
													 this.txtIsActive
												   });
			this.panContractUsageDetails.Location = new System.Drawing.Point(24, 136);
			this.panContractUsageDetails.Name = "panContractUsageDetails";
			this.panContractUsageDetails.Size = new System.Drawing.Size(304, 280);
			this.panContractUsageDetails.TabIndex = 7;
			#region lblIsActive
			this.lblIsActive.BackColor = System.Drawing.Color.Transparent;
			this.lblIsActive.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIsActive.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblIsActive.Location = new System.Drawing.Point(8, 243);
			this.lblIsActive.Name = "lblIsActive";
			this.lblIsActive.Size = new System.Drawing.Size(112, 15);
			this.lblIsActive.TabIndex = 19;
			this.lblIsActive.Text = "Is Active";
			this.lblIsActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			#endregion

			#region txtExceedsWarningPercentage
			this.txtExceedsWarningPercentage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtExceedsWarningPercentage.BackColor = System.Drawing.Color.White;
			this.txtExceedsWarningPercentage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtExceedsWarningPercentage.Location = new System.Drawing.Point(128, 96);
			this.txtExceedsWarningPercentage.Name = "txtExceedsWarningPercentage";
			this.txtExceedsWarningPercentage.Size = new System.Drawing.Size(160, 20);
			this.txtExceedsWarningPercentage.TabIndex = 18;
			this.txtExceedsWarningPercentage.Text = "";
			#endregion

			#region txtRemainingMinutes
			this.txtRemainingMinutes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRemainingMinutes.BackColor = System.Drawing.Color.White;
			this.txtRemainingMinutes.Enabled = false;
			this.txtRemainingMinutes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtRemainingMinutes.Location = new System.Drawing.Point(128, 204);
			this.txtRemainingMinutes.Name = "txtRemainingMinutes";
			this.txtRemainingMinutes.Size = new System.Drawing.Size(160, 20);
			this.txtRemainingMinutes.TabIndex = 16;
			this.txtRemainingMinutes.Text = "";
			#endregion

			#region txtRemainingDays
			this.txtRemainingDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRemainingDays.BackColor = System.Drawing.Color.White;
			this.txtRemainingDays.Enabled = false;
			this.txtRemainingDays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtRemainingDays.Location = new System.Drawing.Point(128, 168);
			this.txtRemainingDays.Name = "txtRemainingDays";
			this.txtRemainingDays.Size = new System.Drawing.Size(160, 20);
			this.txtRemainingDays.TabIndex = 15;
			this.txtRemainingDays.Text = "";
			#endregion

			#region txtRemainingIssues
			this.txtRemainingIssues.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRemainingIssues.BackColor = System.Drawing.Color.White;
			this.txtRemainingIssues.Enabled = false;
			this.txtRemainingIssues.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtRemainingIssues.Location = new System.Drawing.Point(128, 132);
			this.txtRemainingIssues.Name = "txtRemainingIssues";
			this.txtRemainingIssues.Size = new System.Drawing.Size(160, 20);
			this.txtRemainingIssues.TabIndex = 14;
			this.txtRemainingIssues.Text = "";
			#endregion

			#region lblRemainingMinutes
			this.lblRemainingMinutes.BackColor = System.Drawing.Color.Transparent;
			this.lblRemainingMinutes.Enabled = false;
			this.lblRemainingMinutes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRemainingMinutes.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblRemainingMinutes.Location = new System.Drawing.Point(8, 207);
			this.lblRemainingMinutes.Name = "lblRemainingMinutes";
			this.lblRemainingMinutes.Size = new System.Drawing.Size(112, 15);
			this.lblRemainingMinutes.TabIndex = 13;
			this.lblRemainingMinutes.Text = "Remaining Minutes";
			this.lblRemainingMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			#endregion

			#region lblRemainingDays
			this.lblRemainingDays.BackColor = System.Drawing.Color.Transparent;
			this.lblRemainingDays.Enabled = false;
			this.lblRemainingDays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRemainingDays.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblRemainingDays.Location = new System.Drawing.Point(8, 171);
			this.lblRemainingDays.Name = "lblRemainingDays";
			this.lblRemainingDays.Size = new System.Drawing.Size(112, 15);
			this.lblRemainingDays.TabIndex = 12;
			this.lblRemainingDays.Text = "Remaining Days";
			this.lblRemainingDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			#endregion

			#region lblRemainingIssues
			this.lblRemainingIssues.BackColor = System.Drawing.Color.Transparent;
			this.lblRemainingIssues.Enabled = false;
			this.lblRemainingIssues.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRemainingIssues.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblRemainingIssues.Location = new System.Drawing.Point(8, 135);
			this.lblRemainingIssues.Name = "lblRemainingIssues";
			this.lblRemainingIssues.Size = new System.Drawing.Size(112, 15);
			this.lblRemainingIssues.TabIndex = 11;
			this.lblRemainingIssues.Text = "Remaining Issues";
			this.lblRemainingIssues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			#endregion

			#region txtConsumedPercentage
			this.txtConsumedPercentage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtConsumedPercentage.BackColor = System.Drawing.Color.White;
			this.txtConsumedPercentage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtConsumedPercentage.Location = new System.Drawing.Point(128, 24);
			this.txtConsumedPercentage.Name = "txtConsumedPercentage";
			this.txtConsumedPercentage.Size = new System.Drawing.Size(160, 20);
			this.txtConsumedPercentage.TabIndex = 10;
			this.txtConsumedPercentage.Text = "";
			#endregion

			#region txtAvailablePercentage
			this.txtAvailablePercentage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAvailablePercentage.BackColor = System.Drawing.Color.White;
			this.txtAvailablePercentage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtAvailablePercentage.Location = new System.Drawing.Point(128, 60);
			this.txtAvailablePercentage.Name = "txtAvailablePercentage";
			this.txtAvailablePercentage.Size = new System.Drawing.Size(160, 20);
			this.txtAvailablePercentage.TabIndex = 9;
			this.txtAvailablePercentage.Text = "";
			#endregion

			#region lblAvailablePercentage
			this.lblAvailablePercentage.BackColor = System.Drawing.Color.Transparent;
			this.lblAvailablePercentage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAvailablePercentage.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblAvailablePercentage.Location = new System.Drawing.Point(8, 63);
			this.lblAvailablePercentage.Name = "lblAvailablePercentage";
			this.lblAvailablePercentage.Size = new System.Drawing.Size(112, 15);
			this.lblAvailablePercentage.TabIndex = 8;
			this.lblAvailablePercentage.Text = "Available %";
			this.lblAvailablePercentage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			#endregion

			#region lblExceedsWarningPercentage
			this.lblExceedsWarningPercentage.BackColor = System.Drawing.Color.Transparent;
			this.lblExceedsWarningPercentage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblExceedsWarningPercentage.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblExceedsWarningPercentage.Location = new System.Drawing.Point(8, 99);
			this.lblExceedsWarningPercentage.Name = "lblExceedsWarningPercentage";
			this.lblExceedsWarningPercentage.Size = new System.Drawing.Size(112, 15);
			this.lblExceedsWarningPercentage.TabIndex = 7;
			this.lblExceedsWarningPercentage.Text = "Exceeds Warning %";
			this.lblExceedsWarningPercentage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			#endregion

			#region lblConsumedPercentage
			this.lblConsumedPercentage.BackColor = System.Drawing.Color.Transparent;
			this.lblConsumedPercentage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblConsumedPercentage.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblConsumedPercentage.Location = new System.Drawing.Point(8, 27);
			this.lblConsumedPercentage.Name = "lblConsumedPercentage";
			this.lblConsumedPercentage.Size = new System.Drawing.Size(112, 15);
			this.lblConsumedPercentage.TabIndex = 4;
			this.lblConsumedPercentage.Text = "Consumed %";
			this.lblConsumedPercentage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			#endregion

			#region txtIsActive
			this.txtIsActive.BackColor = System.Drawing.Color.White;
			this.txtIsActive.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtIsActive.Location = new System.Drawing.Point(128, 240);
			this.txtIsActive.Name = "txtIsActive";
			this.txtIsActive.Size = new System.Drawing.Size(160, 20);
			this.txtIsActive.TabIndex = 9;
			this.txtIsActive.Text = "";
			#endregion
			
			#endregion

			#region lblContractDetails
			this.lblContractDetails.BackColor = System.Drawing.Color.Transparent;
			this.lblContractDetails.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContractDetails.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblContractDetails.Location = new System.Drawing.Point(16, 112);
			this.lblContractDetails.Name = "lblContractDetails";
			this.lblContractDetails.Size = new System.Drawing.Size(96, 15);
			this.lblContractDetails.TabIndex = 8;
			this.lblContractDetails.Text = "Contract Details";
			this.lblContractDetails.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			#endregion

			#region btnCancel
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

			btnCancelAppearance.BackColor = Color.FromArgb(246,246,243);
			btnCancelAppearance.ForeColor = Color.Black;

			this.btnCancel.Appearance = btnCancelAppearance;
			this.btnCancel.ButtonStyle = UIElementButtonStyle.VisualStudio2005Button;
			
			btnCancelHotTrackAppearance.BackColor = Color.White;
			btnCancelHotTrackAppearance.BackColor2 = Color.FromArgb(255,255,192);
			btnCancelHotTrackAppearance.BackGradientAlignment = GradientAlignment.Element;
			btnCancelHotTrackAppearance.BackGradientStyle = GradientStyle.VerticalBump;

			this.btnCancel.HotTrackAppearance = btnCancelHotTrackAppearance;
			this.btnCancel.HotTracking = true;

			this.btnCancel.Location = new System.Drawing.Point(256, 424);
			this.btnCancel.Name = "btnCancel";

			btnCancelPressedAppearance.BackColor = System.Drawing.Color.WhiteSmoke;
			btnCancelPressedAppearance.BackColor2 = System.Drawing.Color.FromArgb(255,255,192);
			btnCancelPressedAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			btnCancelPressedAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			
			this.btnCancel.PressedAppearance = btnCancelPressedAppearance;
			this.btnCancel.ShowOutline = false;

			this.btnCancel.Size = new System.Drawing.Size(72, 23);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			#endregion

			#region Sizing and add controls to the form.
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(344, 454);
			this.Controls.AddRange
			(new System.Windows.Forms.Control[]
				{
					this.lblContractDetails,
					this.panContractUsageDetails,
					this.panContractDetails,
					this.btnCancel
				}
			);

			this.Text = "Contract Usage - Test Screen";
			this.MaximizeBox = false;
			this.Name = "ContractUsage";

			this.panContractDetails.ResumeLayout(false);
			this.panContractUsageDetails.ResumeLayout(false);
			this.ResumeLayout(false);
			#endregion
		}
		#endregion

		#region Functions

		/// <summary>
		/// Gets Contract Usage Details.
		/// </summary>
		private void GetContractUsageDetails()
		{
			// Convert.ToInt32 throws FormatException on empty or non-numeric text and
			// OverflowException on values outside the int range. Neither is caught here; the click
			// handler logs it and shows it in a message box.
			int userID = Convert.ToInt32(this.txtUserID.Text);

			// The type is fully qualified because the form class is also named ContractUsage, so
			// the short name would mean this form.
			Garrario.HelpDeskBus.Contracts.ContractUsage contract = new Garrario.HelpDeskBus.Contracts.ContractUsage();
			
			// The number typed into txtUserID is used as the contract instance ID.
			contract.ContractInstanceID = userID;
			// The lookup is given the local clock time of the click.
			contract.DateToday = DateTime.Now;

			// Checks if the contract is valid.
			if(contract.GetContractUsages())
			{
				// GetContractUsages returning true but IsValid false gets a different message from
				// a failed lookup, though both clear the fields first.
				if(contract.IsValid)
				{
					// If Contract Is Valid, then we will display the Contract Usages
					ResetRemainingQuatityControls();

					this.panContractDetails.Enabled = true;
					// ToString uses the current culture, so a decimal separator may differ between
					// machines.
					this.txtConsumedPercentage.Text = contract.ConsumedPercentage.ToString();
					this.txtAvailablePercentage.Text = contract.AvailablePercentage.ToString();

					this.txtExceedsWarningPercentage.Text =
						(contract.IsAboveWarningPercentage) ? "Yes" : "No";
					// Inactive is inverted so the box answers the "Is Active" label.
					this.txtIsActive.Text = (contract.Inactive) ? "No" : "Yes";

					
					// -1 means that kind of quantity does not apply to the contract. The checks
					// run in order: issues, then days, then minutes, and only the first match is
					// enabled and filled.
					if(contract.RemainingIssues != -1)
					{
						this.lblRemainingIssues.Enabled = true;
						this.txtRemainingIssues.Enabled = true;

						this.txtRemainingIssues.Text = contract.RemainingIssues.ToString();
					}
					else if(contract.RemainingDays != -1)
					{
						// Example: RemainingIssues is -1 and RemainingDays is 12, so only the days
						// pair is enabled and shows "12"; the issues and minutes pairs stay
						// disabled.
						this.lblRemainingDays.Enabled = true;
						this.txtRemainingDays.Enabled = true;

						this.txtRemainingDays.Text = contract.RemainingDays.ToString();
					}
					else
					{
						// Reached whenever issues and days are both -1; RemainingMinutes is shown
						// without any check, so this box could show -1 too.
						this.lblRemainingMinutes.Enabled = true;
						this.txtRemainingMinutes.Enabled = true;

						this.txtRemainingMinutes.Text = contract.RemainingMinutes.ToString();
					}					
				}
				else
				{
					// If Contract is Invalid.
					this.SetDefaultValues();

					MessageBox.Show("Invalid Contract");
				}
			}
			else
			{
				// Set Default Values to the Contract Usage fields.
				this.SetDefaultValues();

				// If GetContractUsage returns false, then there is a problem with the
				// Contract Instance. Most likely cause is a wrong ContractInstanceID.
				MessageBox.Show("Enter a valid ContractInstanceID");
			}
		}

		/// <summary>
		/// Disables the labels and textboxes for the Quantity / Remaining fields.
		/// </summary>
		private void ResetRemainingQuatityControls()
		{
			// Only Enabled is reset here; text from an earlier lookup stays in the disabled boxes
			// until SetDefaultValues runs.
			this.lblRemainingIssues.Enabled = false;
			this.txtRemainingIssues.Enabled = false;

			this.lblRemainingDays.Enabled = false;
			this.txtRemainingDays.Enabled = false;

			this.lblRemainingMinutes.Enabled = false;
			this.txtRemainingMinutes.Enabled = false;
		}

		/// <summary>
		/// Sets Default Values to each of contract usage detail fields.
		/// </summary>
		private void SetDefaultValues()
		{
			this.txtConsumedPercentage.Text = "";
			this.txtAvailablePercentage.Text = "";
			this.txtExceedsWarningPercentage.Text = "";

			// This is the only place the remaining-quantity boxes are emptied. Unlike the startup
			// layout, all three pairs are left enabled afterwards.
			this.txtRemainingIssues.Text = "";
			this.txtRemainingDays.Text = "";
			this.txtRemainingMinutes.Text = "";
			this.txtIsActive.Text = "";

			// Reset the labels and textboxes for the Quantity / Remaining fields.
			this.lblRemainingIssues.Enabled = true;
			this.txtRemainingIssues.Enabled = true;
			this.lblRemainingDays.Enabled = true;
			this.txtRemainingDays.Enabled = true;
			this.lblRemainingMinutes.Enabled = true;
			this.txtRemainingMinutes.Enabled = true;
		}
		#endregion

		#region Events
		/// <summary>
		/// Wraps the whole lookup so any exception, including a bad number in txtUserID, is logged
		/// and shown instead of escaping the event.
		/// </summary>
		private void btnGetContractUsageDetails_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.GetContractUsageDetails();
			}
			catch(Exception exc)
			{
				// Errors from parsing the ID or from the contract lookup end up here and are
				// logged with a message box, so one bad entry does not close the screen.
				ErrorLogger.LogErrorWithMsgBox(exc.ToString(),"ContractUsage","btnGetContractUsageDetails_Click");
			}
		}

		/// <summary>
		/// Errors raised while closing are logged and shown the same way as lookup errors.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// CancelForm is inherited from MdiChildTemplate.
				this.CancelForm();
			}
			catch(Exception exc)
			{
				ErrorLogger.LogErrorWithMsgBox(exc.ToString(),"ContractUsage","btnCancel_Click");
			}
		}
		#endregion
	}
}
