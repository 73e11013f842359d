/*
 * Lays out the knowledgebase prefix, issue-activity and keyword field-picker tabs with
 * gradient-styled buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Garrario.HelpDesk.Setup.Options
{
        public partial class SystemOptions : MdiDialogBoxChildTemplate
        {
		/// <summary>
		/// Each Appearance is assigned to one button state, so restyling one leaves the others
		/// unchanged.
		/// </summary>
		private void InitializeComponentPart3()
		{
			Infragistics.Win.Appearance jg = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance jh = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager ji = new System.ComponentModel.ComponentResourceManager(typeof(SystemOptions));
			Infragistics.Win.Appearance jj = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance jk = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance jl = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance jm = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance jn = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance jo = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance jp = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance jq = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance jr = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance js = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance jt = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ju = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance jv = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance jw = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance jx = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance jy = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance jz = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ka = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance kb = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance kc = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance kd = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ke = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance kf = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance kg = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance kh = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ki = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance kj = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance kk = new Infragistics.Win.Appearance();

			
			jg.BackColor = System.Drawing.Color.White;
			jg.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			jg.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			jg.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnPreviewBACUrl.HotTrackAppearance = jg;
			
			
			this.btnPreviewBACUrl.Location = new System.Drawing.Point(600, 45);
			this.btnPreviewBACUrl.Name = "btnPreviewBACUrl";
			
			
			jh.BackColor = System.Drawing.Color.WhiteSmoke;
			jh.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			jh.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			jh.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnPreviewBACUrl.PressedAppearance = jh;
			
			this.btnPreviewBACUrl.ShowOutline = false;
			
			this.btnPreviewBACUrl.Size = new System.Drawing.Size(75, 20);
			this.btnPreviewBACUrl.TabIndex = 3;
			this.btnPreviewBACUrl.Text = "Preview";
			
			this.btnPreviewBACUrl.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			
			
			this.chkShowBACAdminLink.BackColor = System.Drawing.Color.Transparent;
			this.chkShowBACAdminLink.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkShowBACAdminLink.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.chkShowBACAdminLink.Location = new System.Drawing.Point(192, 80);
			this.chkShowBACAdminLink.Name = "chkShowBACAdminLink";
			this.chkShowBACAdminLink.Size = new System.Drawing.Size(472, 22);
			this.chkShowBACAdminLink.TabIndex = 2;
			this.chkShowBACAdminLink.Text = "Display Administrator Link on HDAccess Home Page?";
			
			this.chkShowBACAdminLink.UseVisualStyleBackColor = false;
			
			
			this.lblBridgeAccessUrl.BackColor = System.Drawing.Color.Transparent;
			this.lblBridgeAccessUrl.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBridgeAccessUrl.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblBridgeAccessUrl.Location = new System.Drawing.Point(8, 48);
			this.lblBridgeAccessUrl.Name = "lblBridgeAccessUrl";
			this.lblBridgeAccessUrl.Size = new System.Drawing.Size(176, 15);
			this.lblBridgeAccessUrl.TabIndex = 0;
			this.lblBridgeAccessUrl.Text = "HDAccess Url";
			this.lblBridgeAccessUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			
			this.txtBridgeAccessUrl.BackColor = System.Drawing.Color.White;
			this.txtBridgeAccessUrl.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtBridgeAccessUrl.Location = new System.Drawing.Point(192, 45);
			this.txtBridgeAccessUrl.Name = "txtBridgeAccessUrl";
			this.txtBridgeAccessUrl.Size = new System.Drawing.Size(392, 20);
			this.txtBridgeAccessUrl.TabIndex = 1;
			
			
			this.tabpageActiveDirectory.Enabled = false;
			this.tabpageActiveDirectory.Location = new System.Drawing.Point(-10000, -10000);
			this.tabpageActiveDirectory.Name = "tabpageActiveDirectory";
			this.tabpageActiveDirectory.Size = new System.Drawing.Size(872, 471);
			
			this.tabpageMisc.Controls.Add(this.panelMisc);
			this.tabpageMisc.Location = new System.Drawing.Point(-10000, -10000);
			this.tabpageMisc.Name = "tabpageMisc";
			this.tabpageMisc.Size = new System.Drawing.Size(872, 471);
			
			
			this.panelMisc.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.panelMisc.BackColor = System.Drawing.Color.Transparent;
			this.panelMisc.Controls.Add(this.gbxMiscKbase);
			this.panelMisc.Location = new System.Drawing.Point(0, 16);
			this.panelMisc.Name = "panelMisc";
			this.panelMisc.Size = new System.Drawing.Size(864, 392);
			this.panelMisc.TabIndex = 3;
			
			
			this.gbxMiscKbase.BackColor = System.Drawing.Color.Transparent;
			this.gbxMiscKbase.Controls.Add(this.chkKBInternal);
			this.gbxMiscKbase.Controls.Add(this.lblDeleteKBPrefix);
			this.gbxMiscKbase.Controls.Add(this.lblPrefixExplanation);
			this.gbxMiscKbase.Controls.Add(this.btnAddKBPrefix);
			this.gbxMiscKbase.Controls.Add(this.lblAvailPrefixLetters);
			this.gbxMiscKbase.Controls.Add(this.lstKBPrefixLetter);
			this.gbxMiscKbase.Controls.Add(this.lblKbasePrefix);
			this.gbxMiscKbase.Controls.Add(this.txtKbasePrefix);
			this.gbxMiscKbase.Font = new System.Drawing.Font("Arial", 8.25f);
			this.gbxMiscKbase.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.gbxMiscKbase.Location = new System.Drawing.Point(8, 16);
			this.gbxMiscKbase.Name = "gbxMiscKbase";
			this.gbxMiscKbase.Size = new System.Drawing.Size(720, 360);
			this.gbxMiscKbase.TabIndex = 0;
			this.gbxMiscKbase.TabStop = false;
			this.gbxMiscKbase.Text = "Knowledgebase Article Format";
			
			
			this.chkKBInternal.BackColor = System.Drawing.Color.Transparent;
			this.chkKBInternal.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkKBInternal.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.chkKBInternal.Location = new System.Drawing.Point(19, 306);
			this.chkKBInternal.Name = "chkKBInternal";
			this.chkKBInternal.Size = new System.Drawing.Size(346, 24);
			this.chkKBInternal.TabIndex = 13;
			this.chkKBInternal.Text = "Make New KB Articles default to Internal use only";
			
			this.chkKBInternal.UseVisualStyleBackColor = true;
			
			
			this.lblDeleteKBPrefix.BackColor = System.Drawing.Color.Transparent;
			this.lblDeleteKBPrefix.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblDeleteKBPrefix.Enabled = false;
			this.lblDeleteKBPrefix.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDeleteKBPrefix.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblDeleteKBPrefix.Image = ((System.Drawing.Image)(ji.GetObject("lblDeleteKBPrefix.Image")));
			this.lblDeleteKBPrefix.Location = new System.Drawing.Point(624, 40);
			this.lblDeleteKBPrefix.Name = "lblDeleteKBPrefix";
			this.lblDeleteKBPrefix.Size = new System.Drawing.Size(16, 16);
			this.lblDeleteKBPrefix.TabIndex = 4;
			
			
			this.lblPrefixExplanation.BackColor = System.Drawing.Color.Transparent;
			this.lblPrefixExplanation.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrefixExplanation.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblPrefixExplanation.Location = new System.Drawing.Point(16, 32);
			this.lblPrefixExplanation.Name = "lblPrefixExplanation";
			this.lblPrefixExplanation.Size = new System.Drawing.Size(320, 48);
			this.lblPrefixExplanation.TabIndex = 12;
			this.lblPrefixExplanation.Text = "Enter a Knowledgebase Prefix Letter(s) below and click the arrow to add it to the" +
				" list of available Prefix Letters.";
			this.lblPrefixExplanation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
			jj.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			jj.ForeColor = System.Drawing.Color.Black;
			this.btnAddKBPrefix.Appearance = jj;
			
			this.btnAddKBPrefix.BackColorInternal = System.Drawing.Color.WhiteSmoke;
			this.btnAddKBPrefix.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnAddKBPrefix.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			
			
			jk.BackColor = System.Drawing.Color.White;
			jk.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			jk.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			jk.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAddKBPrefix.HotTrackAppearance = jk;
			
			
			this.btnAddKBPrefix.Location = new System.Drawing.Point(320, 88);
			this.btnAddKBPrefix.Name = "btnAddKBPrefix";
			
			
			jl.BackColor = System.Drawing.Color.WhiteSmoke;
			jl.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			jl.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			jl.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnAddKBPrefix.PressedAppearance = jl;
			
			this.btnAddKBPrefix.ShowOutline = false;
			
			this.btnAddKBPrefix.Size = new System.Drawing.Size(32, 20);
			this.btnAddKBPrefix.TabIndex = 2;
			this.btnAddKBPrefix.Text = ">";
			
			this.btnAddKBPrefix.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			
			
			this.lblAvailPrefixLetters.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAvailPrefixLetters.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblAvailPrefixLetters.Location = new System.Drawing.Point(384, 8);
			this.lblAvailPrefixLetters.Name = "lblAvailPrefixLetters";
			this.lblAvailPrefixLetters.Size = new System.Drawing.Size(160, 23);
			this.lblAvailPrefixLetters.TabIndex = 10;
			this.lblAvailPrefixLetters.Text = "Available Prefix Letters";
			this.lblAvailPrefixLetters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
			this.lstKBPrefixLetter.BackColor = System.Drawing.Color.White;
			this.lstKBPrefixLetter.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstKBPrefixLetter.ItemHeight = 14;
			this.lstKBPrefixLetter.Location = new System.Drawing.Point(384, 32);
			this.lstKBPrefixLetter.Name = "lstKBPrefixLetter";
			this.lstKBPrefixLetter.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstKBPrefixLetter.Size = new System.Drawing.Size(232, 312);
			this.lstKBPrefixLetter.Sorted = true;
			this.lstKBPrefixLetter.TabIndex = 3;
			
			this.lblKbasePrefix.BackColor = System.Drawing.Color.Transparent;
			this.lblKbasePrefix.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblKbasePrefix.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblKbasePrefix.Location = new System.Drawing.Point(24, 88);
			this.lblKbasePrefix.Name = "lblKbasePrefix";
			this.lblKbasePrefix.Size = new System.Drawing.Size(100, 15);
			this.lblKbasePrefix.TabIndex = 0;
			this.lblKbasePrefix.Text = "Prefix Letter";
			this.lblKbasePrefix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			
			this.txtKbasePrefix.BackColor = System.Drawing.Color.White;
			this.txtKbasePrefix.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtKbasePrefix.Location = new System.Drawing.Point(128, 88);
			this.txtKbasePrefix.Name = "txtKbasePrefix";
			this.txtKbasePrefix.Size = new System.Drawing.Size(152, 20);
			this.txtKbasePrefix.TabIndex = 1;
			
			this.ultraTabPageControl1.Controls.Add(this.lblSAExplanation);
			this.ultraTabPageControl1.Controls.Add(this.panelSystemActivities);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(872, 471);
			
			
			this.lblSAExplanation.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.lblSAExplanation.BackColor = System.Drawing.Color.Transparent;
			this.lblSAExplanation.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSAExplanation.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblSAExplanation.Location = new System.Drawing.Point(8, 8);
			this.lblSAExplanation.Name = "lblSAExplanation";
			this.lblSAExplanation.Size = new System.Drawing.Size(840, 23);
			this.lblSAExplanation.TabIndex = 5;
			this.lblSAExplanation.Text = "When Issue fields change, you can generate Issue Activity records to track those" +
				" changes.  Select the fields that you want to track from the list below.";
			this.lblSAExplanation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
			this.panelSystemActivities.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.panelSystemActivities.BackColor = System.Drawing.Color.Transparent;
			this.panelSystemActivities.Controls.Add(this.lblRALNERELField);
			this.panelSystemActivities.Controls.Add(this.lblSASelFields);
			this.panelSystemActivities.Controls.Add(this.lblSAAvailFields);
			this.panelSystemActivities.Controls.Add(this.lstSASelectedFields);
			this.panelSystemActivities.Controls.Add(this.ksPanel1);
			this.panelSystemActivities.Controls.Add(this.lstSAFieldsAvailable);
			this.panelSystemActivities.Location = new System.Drawing.Point(8, 40);
			this.panelSystemActivities.Name = "panelSystemActivities";
			this.panelSystemActivities.Size = new System.Drawing.Size(856, 422);
			this.panelSystemActivities.TabIndex = 0;
			
			
			this.lblRALNERELField.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRALNERELField.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblRALNERELField.Location = new System.Drawing.Point(421, 375);
			this.lblRALNERELField.Name = "lblRALNERELField";
			this.lblRALNERELField.Size = new System.Drawing.Size(432, 40);
			this.lblRALNERELField.TabIndex = 8;
			this.lblRALNERELField.Text = "Note: Fields denoted with an asterisk \'*\' cannot be removed because they are bei" +
				"ng used by an HDAutoEscalate Rule ";
			this.lblRALNERELField.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
			this.lblSASelFields.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSASelFields.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblSASelFields.Location = new System.Drawing.Point(424, 8);
			this.lblSASelFields.Name = "lblSASelFields";
			this.lblSASelFields.Size = new System.Drawing.Size(160, 23);
			this.lblSASelFields.TabIndex = 7;
			this.lblSASelFields.Text = "Selected Fields";
			this.lblSASelFields.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
			this.lblSAAvailFields.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSAAvailFields.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblSAAvailFields.Location = new System.Drawing.Point(56, 8);
			this.lblSAAvailFields.Name = "lblSAAvailFields";
			this.lblSAAvailFields.Size = new System.Drawing.Size(160, 23);
			this.lblSAAvailFields.TabIndex = 6;
			this.lblSAAvailFields.Text = "Available Fields";
			this.lblSAAvailFields.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
			this.lstSASelectedFields.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.lstSASelectedFields.BackColor = System.Drawing.Color.White;
			this.lstSASelectedFields.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstSASelectedFields.ItemHeight = 14;
			this.lstSASelectedFields.Location = new System.Drawing.Point(424, 32);
			this.lstSASelectedFields.Name = "lstSASelectedFields";
			this.lstSASelectedFields.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstSASelectedFields.Size = new System.Drawing.Size(352, 340);
			this.lstSASelectedFields.Sorted = true;
			this.lstSASelectedFields.TabIndex = 3;
			
			this.ksPanel1.Controls.Add(this.btnSA_DblArrowLeft);
			this.ksPanel1.Controls.Add(this.btnSA_ArrowLeft);
			this.ksPanel1.Controls.Add(this.btnSA_DblArrowRight);
			this.ksPanel1.Controls.Add(this.btnSA_ArrowRight);
			this.ksPanel1.Location = new System.Drawing.Point(304, 32);
			this.ksPanel1.Name = "ksPanel1";
			this.ksPanel1.Size = new System.Drawing.Size(96, 312);
			this.ksPanel1.TabIndex = 2;
			
			
			jm.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			jm.ForeColor = System.Drawing.Color.Black;
			this.btnSA_DblArrowLeft.Appearance = jm;
			
			this.btnSA_DblArrowLeft.BackColorInternal = System.Drawing.Color.WhiteSmoke;
			this.btnSA_DblArrowLeft.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnSA_DblArrowLeft.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			
			
			jn.BackColor = System.Drawing.Color.White;
			jn.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			jn.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			jn.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnSA_DblArrowLeft.HotTrackAppearance = jn;
			
			
			this.btnSA_DblArrowLeft.Location = new System.Drawing.Point(32, 206);
			this.btnSA_DblArrowLeft.Name = "btnSA_DblArrowLeft";
			
			
			jo.BackColor = System.Drawing.Color.WhiteSmoke;
			jo.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			jo.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			jo.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnSA_DblArrowLeft.PressedAppearance = jo;
			
			this.btnSA_DblArrowLeft.ShowOutline = false;
			
			this.btnSA_DblArrowLeft.Size = new System.Drawing.Size(32, 20);
			this.btnSA_DblArrowLeft.TabIndex = 8;
			this.btnSA_DblArrowLeft.Text = "<<";
			
			this.btnSA_DblArrowLeft.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			
			
			jp.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			jp.ForeColor = System.Drawing.Color.Black;
			this.btnSA_ArrowLeft.Appearance = jp;
			
			this.btnSA_ArrowLeft.BackColorInternal = System.Drawing.Color.WhiteSmoke;
			this.btnSA_ArrowLeft.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnSA_ArrowLeft.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			
			
			jq.BackColor = System.Drawing.Color.White;
			jq.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			jq.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			jq.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnSA_ArrowLeft.HotTrackAppearance = jq;
			
			
			this.btnSA_ArrowLeft.Location = new System.Drawing.Point(32, 166);
			this.btnSA_ArrowLeft.Name = "btnSA_ArrowLeft";
			
			
			jr.BackColor = System.Drawing.Color.WhiteSmoke;
			jr.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			jr.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			jr.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnSA_ArrowLeft.PressedAppearance = jr;
			
			this.btnSA_ArrowLeft.ShowOutline = false;
			
			this.btnSA_ArrowLeft.Size = new System.Drawing.Size(32, 20);
			this.btnSA_ArrowLeft.TabIndex = 7;
			this.btnSA_ArrowLeft.Text = "<";
			
			this.btnSA_ArrowLeft.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			
			
			js.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			js.ForeColor = System.Drawing.Color.Black;
			this.btnSA_DblArrowRight.Appearance = js;
			
			this.btnSA_DblArrowRight.BackColorInternal = System.Drawing.Color.WhiteSmoke;
			this.btnSA_DblArrowRight.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnSA_DblArrowRight.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			
			
			jt.BackColor = System.Drawing.Color.White;
			jt.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			jt.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			jt.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnSA_DblArrowRight.HotTrackAppearance = jt;
			
			
			this.btnSA_DblArrowRight.Location = new System.Drawing.Point(32, 126);
			this.btnSA_DblArrowRight.Name = "btnSA_DblArrowRight";
			
			
			ju.BackColor = System.Drawing.Color.WhiteSmoke;
			ju.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			ju.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			ju.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnSA_DblArrowRight.PressedAppearance = ju;
			
			this.btnSA_DblArrowRight.ShowOutline = false;
			
			this.btnSA_DblArrowRight.Size = new System.Drawing.Size(32, 20);
			this.btnSA_DblArrowRight.TabIndex = 6;
			this.btnSA_DblArrowRight.Text = ">>";
			
			this.btnSA_DblArrowRight.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			
			
			jv.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			jv.ForeColor = System.Drawing.Color.Black;
			this.btnSA_ArrowRight.Appearance = jv;
			
			this.btnSA_ArrowRight.BackColorInternal = System.Drawing.Color.WhiteSmoke;
			this.btnSA_ArrowRight.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnSA_ArrowRight.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			
			
			jw.BackColor = System.Drawing.Color.White;
			jw.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			jw.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			jw.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnSA_ArrowRight.HotTrackAppearance = jw;
			
			
			this.btnSA_ArrowRight.Location = new System.Drawing.Point(32, 86);
			this.btnSA_ArrowRight.Name = "btnSA_ArrowRight";
			
			
			jx.BackColor = System.Drawing.Color.WhiteSmoke;
			jx.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			jx.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			jx.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnSA_ArrowRight.PressedAppearance = jx;
			
			this.btnSA_ArrowRight.ShowOutline = false;
			
			this.btnSA_ArrowRight.Size = new System.Drawing.Size(32, 20);
			this.btnSA_ArrowRight.TabIndex = 5;
			this.btnSA_ArrowRight.Text = ">";
			
			this.btnSA_ArrowRight.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			
			
			this.lstSAFieldsAvailable.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.lstSAFieldsAvailable.BackColor = System.Drawing.Color.White;
			this.lstSAFieldsAvailable.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstSAFieldsAvailable.ItemHeight = 14;
			this.lstSAFieldsAvailable.Location = new System.Drawing.Point(56, 32);
			this.lstSAFieldsAvailable.Name = "lstSAFieldsAvailable";
			this.lstSAFieldsAvailable.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstSAFieldsAvailable.Size = new System.Drawing.Size(232, 340);
			this.lstSAFieldsAvailable.Sorted = true;
			this.lstSAFieldsAvailable.TabIndex = 0;
			
			this.ultraTabPageControl2.Controls.Add(this.lblKBExplanation);
			this.ultraTabPageControl2.Controls.Add(this.panelKBKeywords);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(872, 471);
			
			
			this.lblKBExplanation.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.lblKBExplanation.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblKBExplanation.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblKBExplanation.Location = new System.Drawing.Point(8, 8);
			this.lblKBExplanation.Name = "lblKBExplanation";
			this.lblKBExplanation.Size = new System.Drawing.Size(840, 23);
			this.lblKBExplanation.TabIndex = 6;
			this.lblKBExplanation.Text = "Please select which Issue fields should be used as default Knowledge Base Keywor" +
				"ds when an Issue is transferred to the Knowledge Base.";
			this.lblKBExplanation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
			this.panelKBKeywords.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.panelKBKeywords.Controls.Add(this.lblKBSelFields);
			this.panelKBKeywords.Controls.Add(this.lblKBAvailFields);
			this.panelKBKeywords.Controls.Add(this.lstKBFieldsSelected);
			this.panelKBKeywords.Controls.Add(this.ksPanel3);
			this.panelKBKeywords.Controls.Add(this.lstKBFieldsAvailable);
			this.panelKBKeywords.Location = new System.Drawing.Point(8, 40);
			this.panelKBKeywords.Name = "panelKBKeywords";
			this.panelKBKeywords.Size = new System.Drawing.Size(850, 368);
			this.panelKBKeywords.TabIndex = 1;
			
			
			this.lblKBSelFields.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblKBSelFields.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblKBSelFields.Location = new System.Drawing.Point(424, 8);
			this.lblKBSelFields.Name = "lblKBSelFields";
			this.lblKBSelFields.Size = new System.Drawing.Size(160, 23);
			this.lblKBSelFields.TabIndex = 9;
			this.lblKBSelFields.Text = "Selected Fields";
			this.lblKBSelFields.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
			this.lblKBAvailFields.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblKBAvailFields.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblKBAvailFields.Location = new System.Drawing.Point(56, 8);
			this.lblKBAvailFields.Name = "lblKBAvailFields";
			this.lblKBAvailFields.Size = new System.Drawing.Size(160, 23);
			this.lblKBAvailFields.TabIndex = 8;
			this.lblKBAvailFields.Text = "Available Fields";
			this.lblKBAvailFields.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
			this.lstKBFieldsSelected.BackColor = System.Drawing.Color.White;
			this.lstKBFieldsSelected.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstKBFieldsSelected.ItemHeight = 14;
			this.lstKBFieldsSelected.Location = new System.Drawing.Point(424, 32);
			this.lstKBFieldsSelected.Name = "lstKBFieldsSelected";
			this.lstKBFieldsSelected.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstKBFieldsSelected.Size = new System.Drawing.Size(248, 312);
			this.lstKBFieldsSelected.Sorted = true;
			this.lstKBFieldsSelected.TabIndex = 3;
			
			this.ksPanel3.Controls.Add(this.btnKB_DblArrowLeft);
			this.ksPanel3.Controls.Add(this.btnKB_ArrowLeft);
			this.ksPanel3.Controls.Add(this.btnKB_DblArrowRight);
			this.ksPanel3.Controls.Add(this.btnKB_ArrowRight);
			this.ksPanel3.Location = new System.Drawing.Point(304, 32);
			this.ksPanel3.Name = "ksPanel3";
			this.ksPanel3.Size = new System.Drawing.Size(96, 312);
			this.ksPanel3.TabIndex = 2;
			
			
			jy.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			jy.ForeColor = System.Drawing.Color.Black;
			this.btnKB_DblArrowLeft.Appearance = jy;
			
			this.btnKB_DblArrowLeft.BackColorInternal = System.Drawing.Color.WhiteSmoke;
			this.btnKB_DblArrowLeft.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnKB_DblArrowLeft.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			
			
			jz.BackColor = System.Drawing.Color.White;
			jz.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			jz.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			jz.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnKB_DblArrowLeft.HotTrackAppearance = jz;
			
			
			this.btnKB_DblArrowLeft.Location = new System.Drawing.Point(32, 206);
			this.btnKB_DblArrowLeft.Name = "btnKB_DblArrowLeft";
			
			
			ka.BackColor = System.Drawing.Color.WhiteSmoke;
			ka.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			ka.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			ka.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnKB_DblArrowLeft.PressedAppearance = ka;
			
			this.btnKB_DblArrowLeft.ShowOutline = false;
			
			this.btnKB_DblArrowLeft.Size = new System.Drawing.Size(32, 20);
			this.btnKB_DblArrowLeft.TabIndex = 8;
			this.btnKB_DblArrowLeft.Text = "<<";
			
			this.btnKB_DblArrowLeft.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			
			
			kb.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			kb.ForeColor = System.Drawing.Color.Black;
			this.btnKB_ArrowLeft.Appearance = kb;
			
			this.btnKB_ArrowLeft.BackColorInternal = System.Drawing.Color.WhiteSmoke;
			this.btnKB_ArrowLeft.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnKB_ArrowLeft.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			
			
			kc.BackColor = System.Drawing.Color.White;
			kc.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			kc.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			kc.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnKB_ArrowLeft.HotTrackAppearance = kc;
			
			
			this.btnKB_ArrowLeft.Location = new System.Drawing.Point(32, 166);
			this.btnKB_ArrowLeft.Name = "btnKB_ArrowLeft";
			
			
			kd.BackColor = System.Drawing.Color.WhiteSmoke;
			kd.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			kd.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			kd.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnKB_ArrowLeft.PressedAppearance = kd;
			
			this.btnKB_ArrowLeft.ShowOutline = false;
			
			this.btnKB_ArrowLeft.Size = new System.Drawing.Size(32, 20);
			this.btnKB_ArrowLeft.TabIndex = 7;
			this.btnKB_ArrowLeft.Text = "<";
			
			this.btnKB_ArrowLeft.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			
			
			ke.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			ke.ForeColor = System.Drawing.Color.Black;
			this.btnKB_DblArrowRight.Appearance = ke;
			
			this.btnKB_DblArrowRight.BackColorInternal = System.Drawing.Color.WhiteSmoke;
			this.btnKB_DblArrowRight.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnKB_DblArrowRight.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			
			
			kf.BackColor = System.Drawing.Color.White;
			kf.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			kf.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			kf.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnKB_DblArrowRight.HotTrackAppearance = kf;
			
			
			this.btnKB_DblArrowRight.Location = new System.Drawing.Point(32, 126);
			this.btnKB_DblArrowRight.Name = "btnKB_DblArrowRight";
			
			
			kg.BackColor = System.Drawing.Color.WhiteSmoke;
			kg.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			kg.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			kg.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnKB_DblArrowRight.PressedAppearance = kg;
			
			this.btnKB_DblArrowRight.ShowOutline = false;
			
			this.btnKB_DblArrowRight.Size = new System.Drawing.Size(32, 20);
			this.btnKB_DblArrowRight.TabIndex = 6;
			this.btnKB_DblArrowRight.Text = ">>";
			
			this.btnKB_DblArrowRight.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			
			
			kh.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			kh.ForeColor = System.Drawing.Color.Black;
			this.btnKB_ArrowRight.Appearance = kh;
			
			this.btnKB_ArrowRight.BackColorInternal = System.Drawing.Color.WhiteSmoke;
			this.btnKB_ArrowRight.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnKB_ArrowRight.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			
			
			ki.BackColor = System.Drawing.Color.White;
			ki.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			ki.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			ki.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnKB_ArrowRight.HotTrackAppearance = ki;
			
			
			this.btnKB_ArrowRight.Location = new System.Drawing.Point(32, 86);
			this.btnKB_ArrowRight.Name = "btnKB_ArrowRight";
			
			
			kj.BackColor = System.Drawing.Color.WhiteSmoke;
			kj.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			kj.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			kj.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnKB_ArrowRight.PressedAppearance = kj;
			
			this.btnKB_ArrowRight.ShowOutline = false;
			
			this.btnKB_ArrowRight.Size = new System.Drawing.Size(32, 20);
			this.btnKB_ArrowRight.TabIndex = 5;
			this.btnKB_ArrowRight.Text = ">";
			
			this.btnKB_ArrowRight.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			
			
			this.lstKBFieldsAvailable.BackColor = System.Drawing.Color.White;
			this.lstKBFieldsAvailable.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstKBFieldsAvailable.ItemHeight = 14;
			this.lstKBFieldsAvailable.Location = new System.Drawing.Point(56, 32);
			this.lstKBFieldsAvailable.Name = "lstKBFieldsAvailable";
			this.lstKBFieldsAvailable.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstKBFieldsAvailable.Size = new System.Drawing.Size(232, 312);
			this.lstKBFieldsAvailable.Sorted = true;
			this.lstKBFieldsAvailable.TabIndex = 0;
			
			this.ultraTabPageControl3.Controls.Add(this.panSequenceButtonsOuter);
			this.ultraTabPageControl3.Controls.Add(this.pnlEditIssueTicket);
			this.ultraTabPageControl3.Controls.Add(this.btnDeleteIssueTicket);
			this.ultraTabPageControl3.Controls.Add(this.btnAddIssueTicket);
			this.ultraTabPageControl3.Controls.Add(this.cblIssueTicket);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(872, 471);
			
			
			this.panSequenceButtonsOuter.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.panSequenceButtonsOuter.Controls.Add(this.btnRowDown);
			this.panSequenceButtonsOuter.Controls.Add(this.btnRowUp);
			this.panSequenceButtonsOuter.Location = new System.Drawing.Point(508, 37);
			this.panSequenceButtonsOuter.Name = "panSequenceButtonsOuter";
			this.panSequenceButtonsOuter.Size = new System.Drawing.Size(32, 139);
			this.panSequenceButtonsOuter.TabIndex = 17;
			
			
			kk.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			kk.ForeColor = System.Drawing.Color.Black;
			kk.Image = ji.GetObject("appearance61.Image");
			kk.ImageHAlign = Infragistics.Win.HAlign.Center;
			kk.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnRowDown.Appearance = kk;
			
			this.btnRowDown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.btnRowDown.Enabled = false;
			this.btnRowDown.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		}
	}

}
