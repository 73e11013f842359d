/*
 * Lays out the directory pickers, the Exchange-or-SMTP email settings and the start of the web
 * settings panel by setting the position, styling and text of each control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

using Infragistics.Win;
using Infragistics.Win.Misc;
using System.Data.SqlClient;

using System.Windows.Forms;

using Garrario.HelpDesk.Reports;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinListView;

namespace Garrario.HelpDesk.Setup.Options
{
	public partial class SystemOptions : MdiDialogBoxChildTemplate
	{
		#region Interface Elements
		#region Interface Elements in InitializeComponentPart2
		/// <summary>
		/// Every control field it touches must already be constructed, since it only assigns
		/// properties; a null field throws here.
		/// </summary>
		private void InitializeComponentPart2()
		{
			Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			// 
			// btnNetworkReportsDir
			// 
			this.btnNetworkReportsDir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			appearance92.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance92.ForeColor = System.Drawing.Color.Black;
			this.btnNetworkReportsDir.Appearance = appearance92;
			this.btnNetworkReportsDir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.btnNetworkReportsDir.Font = new System.Drawing.Font("Verdana", 8.25F);
			appearance134.BackColor = System.Drawing.Color.White;
			appearance134.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance134.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance134.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnNetworkReportsDir.HotTrackAppearance = appearance134;
			this.btnNetworkReportsDir.Location = new System.Drawing.Point(716, 143);
			this.btnNetworkReportsDir.Name = "btnNetworkReportsDir";
			appearance135.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance135.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance135.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance135.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnNetworkReportsDir.PressedAppearance = appearance135;
			this.btnNetworkReportsDir.ShowOutline = false;
			this.btnNetworkReportsDir.Size = new System.Drawing.Size(75, 23);
			this.btnNetworkReportsDir.TabIndex = 12;
			this.btnNetworkReportsDir.Text = "UNC Path";
			this.btnNetworkReportsDir.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			// 
			// btnBrowseReportsDir
			// 
			this.btnBrowseReportsDir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			appearance93.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance93.FontData.BoldAsString = "True";
			appearance93.ForeColor = System.Drawing.Color.Black;
			appearance93.TextVAlignAsString = "Middle";
			this.btnBrowseReportsDir.Appearance = appearance93;
			this.btnBrowseReportsDir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.btnBrowseReportsDir.Font = new System.Drawing.Font("Verdana", 8.25F);
			appearance136.BackColor = System.Drawing.Color.White;
			appearance136.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance136.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance136.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnBrowseReportsDir.HotTrackAppearance = appearance136;
			this.btnBrowseReportsDir.Location = new System.Drawing.Point(660, 144);
			this.btnBrowseReportsDir.Name = "btnBrowseReportsDir";
			appearance137.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance137.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance137.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance137.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnBrowseReportsDir.PressedAppearance = appearance137;
			this.btnBrowseReportsDir.ShowOutline = false;
			this.btnBrowseReportsDir.Size = new System.Drawing.Size(30, 20);
			this.btnBrowseReportsDir.TabIndex = 11;
			this.btnBrowseReportsDir.Text = "...";
			this.btnBrowseReportsDir.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			// 
			// btnNetworkIndexDir
			// 
			this.btnNetworkIndexDir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			appearance94.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance94.ForeColor = System.Drawing.Color.Black;
			this.btnNetworkIndexDir.Appearance = appearance94;
			this.btnNetworkIndexDir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.btnNetworkIndexDir.Font = new System.Drawing.Font("Verdana", 8.25F);
			appearance138.BackColor = System.Drawing.Color.White;
			appearance138.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance138.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance138.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnNetworkIndexDir.HotTrackAppearance = appearance138;
			this.btnNetworkIndexDir.Location = new System.Drawing.Point(716, 87);
			this.btnNetworkIndexDir.Name = "btnNetworkIndexDir";
			appearance139.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance139.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance139.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance139.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnNetworkIndexDir.PressedAppearance = appearance139;
			this.btnNetworkIndexDir.ShowOutline = false;
			this.btnNetworkIndexDir.Size = new System.Drawing.Size(75, 23);
			this.btnNetworkIndexDir.TabIndex = 10;
			this.btnNetworkIndexDir.Text = "UNC Path";
			this.btnNetworkIndexDir.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			// 
			// btnBrowseIndexDir
			// 
			this.btnBrowseIndexDir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			appearance95.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance95.FontData.BoldAsString = "True";
			appearance95.ForeColor = System.Drawing.Color.Black;
			appearance95.TextVAlignAsString = "Middle";
			this.btnBrowseIndexDir.Appearance = appearance95;
			this.btnBrowseIndexDir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.btnBrowseIndexDir.Font = new System.Drawing.Font("Verdana", 8.25F);
			appearance140.BackColor = System.Drawing.Color.White;
			appearance140.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance140.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance140.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnBrowseIndexDir.HotTrackAppearance = appearance140;
			this.btnBrowseIndexDir.Location = new System.Drawing.Point(660, 88);
			this.btnBrowseIndexDir.Name = "btnBrowseIndexDir";
			appearance141.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance141.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance141.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance141.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnBrowseIndexDir.PressedAppearance = appearance141;
			this.btnBrowseIndexDir.ShowOutline = false;
			this.btnBrowseIndexDir.Size = new System.Drawing.Size(30, 20);
			this.btnBrowseIndexDir.TabIndex = 9;
			this.btnBrowseIndexDir.Text = "...";
			this.btnBrowseIndexDir.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			// 
			// btnNetworkAttachmentsDir
			// 
			this.btnNetworkAttachmentsDir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			appearance174.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance174.ForeColor = System.Drawing.Color.Black;
			this.btnNetworkAttachmentsDir.Appearance = appearance174;
			this.btnNetworkAttachmentsDir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.btnNetworkAttachmentsDir.Font = new System.Drawing.Font("Verdana", 8.25F);
			appearance176.BackColor = System.Drawing.Color.White;
			appearance176.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance176.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance176.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnNetworkAttachmentsDir.HotTrackAppearance = appearance176;
			this.btnNetworkAttachmentsDir.Location = new System.Drawing.Point(716, 39);
			this.btnNetworkAttachmentsDir.Name = "btnNetworkAttachmentsDir";
			appearance177.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance177.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance177.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance177.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnNetworkAttachmentsDir.PressedAppearance = appearance177;
			this.btnNetworkAttachmentsDir.ShowOutline = false;
			this.btnNetworkAttachmentsDir.Size = new System.Drawing.Size(75, 23);
			this.btnNetworkAttachmentsDir.TabIndex = 8;
			this.btnNetworkAttachmentsDir.Text = "UNC Path";
			this.btnNetworkAttachmentsDir.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			// 
			// btnBrowseAttachmentsDir
			// 
			this.btnBrowseAttachmentsDir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			appearance172.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance172.FontData.BoldAsString = "True";
			appearance172.ForeColor = System.Drawing.Color.Black;
			appearance172.TextVAlignAsString = "Middle";
			this.btnBrowseAttachmentsDir.Appearance = appearance172;
			this.btnBrowseAttachmentsDir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.btnBrowseAttachmentsDir.Font = new System.Drawing.Font("Verdana", 8.25F);
			appearance173.BackColor = System.Drawing.Color.White;
			appearance173.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance173.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance173.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnBrowseAttachmentsDir.HotTrackAppearance = appearance173;
			this.btnBrowseAttachmentsDir.Location = new System.Drawing.Point(660, 40);
			this.btnBrowseAttachmentsDir.Name = "btnBrowseAttachmentsDir";
			appearance175.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance175.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance175.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance175.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnBrowseAttachmentsDir.PressedAppearance = appearance175;
			this.btnBrowseAttachmentsDir.ShowOutline = false;
			this.btnBrowseAttachmentsDir.Size = new System.Drawing.Size(30, 20);
			this.btnBrowseAttachmentsDir.TabIndex = 7;
			this.btnBrowseAttachmentsDir.Text = "...";
			this.btnBrowseAttachmentsDir.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			// 
			// txtReportsDir
			// 
			this.txtReportsDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtReportsDir.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.txtReportsDir.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtReportsDir.Location = new System.Drawing.Point(136, 144);
			this.txtReportsDir.Name = "txtReportsDir";
			this.txtReportsDir.ReadOnly = true;
			this.txtReportsDir.Size = new System.Drawing.Size(516, 20);
			this.txtReportsDir.TabIndex = 6;
			// 
			// txtIndexDir
			// 
			this.txtIndexDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtIndexDir.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.txtIndexDir.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtIndexDir.Location = new System.Drawing.Point(136, 88);
			this.txtIndexDir.Name = "txtIndexDir";
			this.txtIndexDir.ReadOnly = true;
			this.txtIndexDir.Size = new System.Drawing.Size(516, 20);
			this.txtIndexDir.TabIndex = 5;
			// 
			// txtAttachmentsDir
			// 
			this.txtAttachmentsDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtAttachmentsDir.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.txtAttachmentsDir.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtAttachmentsDir.Location = new System.Drawing.Point(136, 40);
			this.txtAttachmentsDir.Name = "txtAttachmentsDir";
			this.txtAttachmentsDir.ReadOnly = true;
			this.txtAttachmentsDir.Size = new System.Drawing.Size(516, 20);
			this.txtAttachmentsDir.TabIndex = 4;
			// 
			// lblDirMessage
			// 
			this.lblDirMessage.BackColor = System.Drawing.Color.Transparent;
			this.lblDirMessage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblDirMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblDirMessage.Location = new System.Drawing.Point(80, 208);
			this.lblDirMessage.Name = "lblDirMessage";
			this.lblDirMessage.Size = new System.Drawing.Size(496, 40);
			this.lblDirMessage.TabIndex = 3;
			this.lblDirMessage.Text = "Please select shared folders on a common network drive so that all Help Desk Auth" +
				"ority users may properly access them.";
			// 
			// lblReportsDir
			// 
			this.lblReportsDir.BackColor = System.Drawing.Color.Transparent;
			this.lblReportsDir.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblReportsDir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblReportsDir.Location = new System.Drawing.Point(8, 144);
			this.lblReportsDir.Name = "lblReportsDir";
			this.lblReportsDir.Size = new System.Drawing.Size(120, 15);
			this.lblReportsDir.TabIndex = 2;
			this.lblReportsDir.Text = "Reports";
			this.lblReportsDir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblIndexDir
			// 
			this.lblIndexDir.BackColor = System.Drawing.Color.Transparent;
			this.lblIndexDir.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblIndexDir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblIndexDir.Location = new System.Drawing.Point(8, 88);
			this.lblIndexDir.Name = "lblIndexDir";
			this.lblIndexDir.Size = new System.Drawing.Size(120, 15);
			this.lblIndexDir.TabIndex = 1;
			this.lblIndexDir.Text = "Search Index";
			this.lblIndexDir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAttachmentsDir
			// 
			this.lblAttachmentsDir.BackColor = System.Drawing.Color.Transparent;
			this.lblAttachmentsDir.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblAttachmentsDir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblAttachmentsDir.Location = new System.Drawing.Point(8, 40);
			this.lblAttachmentsDir.Name = "lblAttachmentsDir";
			this.lblAttachmentsDir.Size = new System.Drawing.Size(120, 15);
			this.lblAttachmentsDir.TabIndex = 0;
			this.lblAttachmentsDir.Text = "Attachments";
			this.lblAttachmentsDir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabpageEmailSettings
			// 
			this.tabpageEmailSettings.Controls.Add(this.panelEmailSettings);
			this.tabpageEmailSettings.Location = new System.Drawing.Point(-10000, -10000);
			this.tabpageEmailSettings.Name = "tabpageEmailSettings";
			this.tabpageEmailSettings.Size = new System.Drawing.Size(872, 471);
			// 
			// panelEmailSettings
			// 
			this.panelEmailSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panelEmailSettings.BackColor = System.Drawing.Color.Transparent;
			this.panelEmailSettings.Controls.Add(this.chkSubscribeCcAddresses);
			this.panelEmailSettings.Controls.Add(this.chkRouteThroughBridgeMail);
			this.panelEmailSettings.Controls.Add(this.cboEmailTemplates);
			this.panelEmailSettings.Controls.Add(this.lblEmailTemplate);
			this.panelEmailSettings.Controls.Add(this.rdoInternetMail);
			this.panelEmailSettings.Controls.Add(this.rdoMicrosoftExchange);
			this.panelEmailSettings.Controls.Add(this.gbxInternetMailOptions);
			this.panelEmailSettings.Location = new System.Drawing.Point(8, 8);
			this.panelEmailSettings.Name = "panelEmailSettings";
			this.panelEmailSettings.Size = new System.Drawing.Size(852, 454);
			this.panelEmailSettings.TabIndex = 17;
			// 
			// chkSubscribeCcAddresses
			// 
			this.chkSubscribeCcAddresses.BackColor = System.Drawing.Color.Transparent;
			this.chkSubscribeCcAddresses.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.chkSubscribeCcAddresses.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.chkSubscribeCcAddresses.Location = new System.Drawing.Point(321, 43);
			this.chkSubscribeCcAddresses.Name = "chkSubscribeCcAddresses";
			this.chkSubscribeCcAddresses.Size = new System.Drawing.Size(518, 17);
			this.chkSubscribeCcAddresses.TabIndex = 26;
			this.chkSubscribeCcAddresses.Text = "Allow HDMail to add Cc Addresses as Subscribers When Processing Incoming Emails";
			this.chkSubscribeCcAddresses.UseVisualStyleBackColor = true;
			// 
			// chkRouteThroughBridgeMail
			// 
			this.chkRouteThroughBridgeMail.AutoSize = true;
			this.chkRouteThroughBridgeMail.BackColor = System.Drawing.Color.Transparent;
			this.chkRouteThroughBridgeMail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.chkRouteThroughBridgeMail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.chkRouteThroughBridgeMail.Location = new System.Drawing.Point(321, 22);
			this.chkRouteThroughBridgeMail.Margin = new System.Windows.Forms.Padding(0);
			this.chkRouteThroughBridgeMail.Name = "chkRouteThroughBridgeMail";
			this.chkRouteThroughBridgeMail.Size = new System.Drawing.Size(147, 18);
			this.chkRouteThroughBridgeMail.TabIndex = 25;
			this.chkRouteThroughBridgeMail.Text = "Route Through HDMail";
			this.chkRouteThroughBridgeMail.UseVisualStyleBackColor = true;
			// 
			// cboEmailTemplates
			// 
			this.cboEmailTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cboEmailTemplates.BackColor = System.Drawing.Color.White;
			this.cboEmailTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEmailTemplates.Font = new System.Drawing.Font("Arial", 8.25F);
			this.cboEmailTemplates.Items.AddRange(new object[] {
            "A",
            "B"});
			this.cboEmailTemplates.Location = new System.Drawing.Point(152, 422);
			this.cboEmailTemplates.Name = "cboEmailTemplates";
			this.cboEmailTemplates.Size = new System.Drawing.Size(280, 22);
			this.cboEmailTemplates.TabIndex = 23;
			// 
			// lblEmailTemplate
			// 
			this.lblEmailTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblEmailTemplate.BackColor = System.Drawing.Color.Transparent;
			this.lblEmailTemplate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblEmailTemplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblEmailTemplate.Location = new System.Drawing.Point(8, 422);
			this.lblEmailTemplate.Name = "lblEmailTemplate";
			this.lblEmailTemplate.Size = new System.Drawing.Size(136, 24);
			this.lblEmailTemplate.TabIndex = 24;
			this.lblEmailTemplate.Text = "Default Email Template:";
			this.lblEmailTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// rdoInternetMail
			// 
			this.rdoInternetMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.rdoInternetMail.BackColor = System.Drawing.Color.Transparent;
			this.rdoInternetMail.Checked = true;
			this.rdoInternetMail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.rdoInternetMail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.rdoInternetMail.Location = new System.Drawing.Point(40, 56);
			this.rdoInternetMail.Name = "rdoInternetMail";
			this.rdoInternetMail.Size = new System.Drawing.Size(288, 16);
			this.rdoInternetMail.TabIndex = 1;
			this.rdoInternetMail.TabStop = true;
			this.rdoInternetMail.Text = "SMTP";
			this.rdoInternetMail.UseVisualStyleBackColor = false;
			// 
			// rdoMicrosoftExchange
			// 
			this.rdoMicrosoftExchange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.rdoMicrosoftExchange.BackColor = System.Drawing.Color.Transparent;
			this.rdoMicrosoftExchange.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.rdoMicrosoftExchange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.rdoMicrosoftExchange.Location = new System.Drawing.Point(40, 24);
			this.rdoMicrosoftExchange.Name = "rdoMicrosoftExchange";
			this.rdoMicrosoftExchange.Size = new System.Drawing.Size(304, 16);
			this.rdoMicrosoftExchange.TabIndex = 0;
			this.rdoMicrosoftExchange.Text = "Microsoft Exchange (Outlook)";
			this.rdoMicrosoftExchange.UseVisualStyleBackColor = false;
			// 
			// gbxInternetMailOptions
			// 
			this.gbxInternetMailOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxInternetMailOptions.Controls.Add(this.btnResetSMTPPassword);
			this.gbxInternetMailOptions.Controls.Add(this.ksLabel5);
			this.gbxInternetMailOptions.Controls.Add(this.ksLabel4);
			this.gbxInternetMailOptions.Controls.Add(this.ksLabel3);
			this.gbxInternetMailOptions.Controls.Add(this.ksLabel2);
			this.gbxInternetMailOptions.Controls.Add(this.lblMandatory);
			this.gbxInternetMailOptions.Controls.Add(this.txtSMTPPassword);
			this.gbxInternetMailOptions.Controls.Add(this.lblSMTPPassword);
			this.gbxInternetMailOptions.Controls.Add(this.txtSMTPUserName);
			this.gbxInternetMailOptions.Controls.Add(this.lblSMTPUserName);
			this.gbxInternetMailOptions.Controls.Add(this.txtPortNumber);
			this.gbxInternetMailOptions.Controls.Add(this.lblPortNumber);
			this.gbxInternetMailOptions.Controls.Add(this.txtDisplayName);
			this.gbxInternetMailOptions.Controls.Add(this.lblDisplayName);
			this.gbxInternetMailOptions.Controls.Add(this.chkAuthenticate);
			this.gbxInternetMailOptions.Controls.Add(this.txtAccountName);
			this.gbxInternetMailOptions.Controls.Add(this.lblAcccountName);
			this.gbxInternetMailOptions.Controls.Add(this.txtSMTPServer);
			this.gbxInternetMailOptions.Controls.Add(this.lblSMTPServer);
			this.gbxInternetMailOptions.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.gbxInternetMailOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.gbxInternetMailOptions.Location = new System.Drawing.Point(104, 80);
			this.gbxInternetMailOptions.Name = "gbxInternetMailOptions";
			this.gbxInternetMailOptions.Size = new System.Drawing.Size(584, 318);
			this.gbxInternetMailOptions.TabIndex = 19;
			this.gbxInternetMailOptions.TabStop = false;
			this.gbxInternetMailOptions.Text = "SMTP Options";
			// 
			// btnResetSMTPPassword
			// 
			this.btnResetSMTPPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance13.ForeColor = System.Drawing.Color.Black;
			this.btnResetSMTPPassword.Appearance = appearance13;
			this.btnResetSMTPPassword.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.btnResetSMTPPassword.Font = new System.Drawing.Font("Verdana", 8.25F);
			appearance14.BackColor = System.Drawing.Color.White;
			appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnResetSMTPPassword.HotTrackAppearance = appearance14;
			this.btnResetSMTPPassword.Location = new System.Drawing.Point(408, 240);
			this.btnResetSMTPPassword.Name = "btnResetSMTPPassword";
			appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnResetSMTPPassword.PressedAppearance = appearance15;
			this.btnResetSMTPPassword.ShowOutline = false;
			this.btnResetSMTPPassword.Size = new System.Drawing.Size(112, 23);
			this.btnResetSMTPPassword.TabIndex = 7;
			this.btnResetSMTPPassword.Text = "Change Password";
			this.btnResetSMTPPassword.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ksLabel5
			// 
			this.ksLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ksLabel5.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.ksLabel5.ForeColor = System.Drawing.Color.Red;
			this.ksLabel5.Location = new System.Drawing.Point(520, 208);
			this.ksLabel5.Name = "ksLabel5";
			this.ksLabel5.Size = new System.Drawing.Size(8, 18);
			this.ksLabel5.TabIndex = 32;
			this.ksLabel5.Text = "*";
			this.ksLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ksLabel4
			// 
			this.ksLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ksLabel4.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.ksLabel4.ForeColor = System.Drawing.Color.Red;
			this.ksLabel4.Location = new System.Drawing.Point(520, 176);
			this.ksLabel4.Name = "ksLabel4";
			this.ksLabel4.Size = new System.Drawing.Size(8, 18);
			this.ksLabel4.TabIndex = 31;
			this.ksLabel4.Text = "*";
			this.ksLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ksLabel3
			// 
			this.ksLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ksLabel3.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.ksLabel3.ForeColor = System.Drawing.Color.Red;
			this.ksLabel3.Location = new System.Drawing.Point(520, 80);
			this.ksLabel3.Name = "ksLabel3";
			this.ksLabel3.Size = new System.Drawing.Size(8, 18);
			this.ksLabel3.TabIndex = 30;
			this.ksLabel3.Text = "*";
			this.ksLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ksLabel2
			// 
			this.ksLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ksLabel2.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.ksLabel2.ForeColor = System.Drawing.Color.Red;
			this.ksLabel2.Location = new System.Drawing.Point(352, 48);
			this.ksLabel2.Name = "ksLabel2";
			this.ksLabel2.Size = new System.Drawing.Size(8, 18);
			this.ksLabel2.TabIndex = 29;
			this.ksLabel2.Text = "*";
			this.ksLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMandatory
			// 
			this.lblMandatory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMandatory.BackColor = System.Drawing.Color.Transparent;
			this.lblMandatory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblMandatory.ForeColor = System.Drawing.Color.Red;
			this.lblMandatory.Location = new System.Drawing.Point(520, 16);
			this.lblMandatory.Name = "lblMandatory";
			this.lblMandatory.Size = new System.Drawing.Size(8, 18);
			this.lblMandatory.TabIndex = 28;
			this.lblMandatory.Text = "*";
			this.lblMandatory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtSMTPPassword
			// 
			this.txtSMTPPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSMTPPassword.BackColor = System.Drawing.Color.White;
			this.txtSMTPPassword.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtSMTPPassword.Location = new System.Drawing.Point(158, 208);
			this.txtSMTPPassword.Name = "txtSMTPPassword";
			this.txtSMTPPassword.PasswordChar = '*';
			this.txtSMTPPassword.Size = new System.Drawing.Size(362, 20);
			this.txtSMTPPassword.TabIndex = 6;
			// 
			// lblSMTPPassword
			// 
			this.lblSMTPPassword.BackColor = System.Drawing.Color.Transparent;
			this.lblSMTPPassword.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblSMTPPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblSMTPPassword.Location = new System.Drawing.Point(16, 208);
			this.lblSMTPPassword.Name = "lblSMTPPassword";
			this.lblSMTPPassword.Size = new System.Drawing.Size(136, 16);
			this.lblSMTPPassword.TabIndex = 26;
			this.lblSMTPPassword.Text = "Password:";
			this.lblSMTPPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSMTPUserName
			// 
			this.txtSMTPUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSMTPUserName.BackColor = System.Drawing.Color.White;
			this.txtSMTPUserName.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtSMTPUserName.Location = new System.Drawing.Point(158, 176);
			this.txtSMTPUserName.Name = "txtSMTPUserName";
			this.txtSMTPUserName.Size = new System.Drawing.Size(362, 20);
			this.txtSMTPUserName.TabIndex = 5;
			// 
			// lblSMTPUserName
			// 
			this.lblSMTPUserName.BackColor = System.Drawing.Color.Transparent;
			this.lblSMTPUserName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblSMTPUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblSMTPUserName.Location = new System.Drawing.Point(16, 176);
			this.lblSMTPUserName.Name = "lblSMTPUserName";
			this.lblSMTPUserName.Size = new System.Drawing.Size(136, 16);
			this.lblSMTPUserName.TabIndex = 24;
			this.lblSMTPUserName.Text = "User Name:";
			this.lblSMTPUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtPortNumber
			// 
			this.txtPortNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPortNumber.BackColor = System.Drawing.Color.White;
			this.txtPortNumber.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtPortNumber.Location = new System.Drawing.Point(158, 48);
			this.txtPortNumber.Name = "txtPortNumber";
			this.txtPortNumber.Size = new System.Drawing.Size(194, 20);
			this.txtPortNumber.TabIndex = 1;
			// 
			// lblPortNumber
			// 
			this.lblPortNumber.BackColor = System.Drawing.Color.Transparent;
			this.lblPortNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblPortNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblPortNumber.Location = new System.Drawing.Point(16, 48);
			this.lblPortNumber.Name = "lblPortNumber";
			this.lblPortNumber.Size = new System.Drawing.Size(136, 16);
			this.lblPortNumber.TabIndex = 22;
			this.lblPortNumber.Text = "Port Number:";
			this.lblPortNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtDisplayName
			// 
			this.txtDisplayName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtDisplayName.BackColor = System.Drawing.Color.White;
			this.txtDisplayName.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtDisplayName.Location = new System.Drawing.Point(158, 112);
			this.txtDisplayName.Name = "txtDisplayName";
			this.txtDisplayName.Size = new System.Drawing.Size(362, 20);
			this.txtDisplayName.TabIndex = 3;
			// 
			// lblDisplayName
			// 
			this.lblDisplayName.BackColor = System.Drawing.Color.Transparent;
			this.lblDisplayName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblDisplayName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblDisplayName.Location = new System.Drawing.Point(16, 112);
			this.lblDisplayName.Name = "lblDisplayName";
			this.lblDisplayName.Size = new System.Drawing.Size(136, 16);
			this.lblDisplayName.TabIndex = 20;
			this.lblDisplayName.Text = "Email Display Name:";
			this.lblDisplayName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkAuthenticate
			// 
			this.chkAuthenticate.BackColor = System.Drawing.Color.Transparent;
			this.chkAuthenticate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.chkAuthenticate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.chkAuthenticate.Location = new System.Drawing.Point(16, 152);
			this.chkAuthenticate.Name = "chkAuthenticate";
			this.chkAuthenticate.Size = new System.Drawing.Size(224, 16);
			this.chkAuthenticate.TabIndex = 4;
			this.chkAuthenticate.Text = "My Server Requires Authentication";
			this.chkAuthenticate.UseVisualStyleBackColor = false;
			// 
			// txtAccountName
			// 
			this.txtAccountName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtAccountName.BackColor = System.Drawing.Color.White;
			this.txtAccountName.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtAccountName.Location = new System.Drawing.Point(158, 80);
			this.txtAccountName.Name = "txtAccountName";
			this.txtAccountName.Size = new System.Drawing.Size(362, 20);
			this.txtAccountName.TabIndex = 2;
			// 
			// lblAcccountName
			// 
			this.lblAcccountName.BackColor = System.Drawing.Color.Transparent;
			this.lblAcccountName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblAcccountName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblAcccountName.Location = new System.Drawing.Point(16, 80);
			this.lblAcccountName.Name = "lblAcccountName";
			this.lblAcccountName.Size = new System.Drawing.Size(136, 16);
			this.lblAcccountName.TabIndex = 2;
			this.lblAcccountName.Text = "Email Address:";
			this.lblAcccountName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSMTPServer
			// 
			this.txtSMTPServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSMTPServer.BackColor = System.Drawing.Color.White;
			this.txtSMTPServer.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtSMTPServer.Location = new System.Drawing.Point(158, 16);
			this.txtSMTPServer.Name = "txtSMTPServer";
			this.txtSMTPServer.Size = new System.Drawing.Size(362, 20);
			this.txtSMTPServer.TabIndex = 0;
			// 
			// lblSMTPServer
			// 
			this.lblSMTPServer.BackColor = System.Drawing.Color.Transparent;
			this.lblSMTPServer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblSMTPServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
			this.lblSMTPServer.Location = new System.Drawing.Point(16, 22);
			this.lblSMTPServer.Name = "lblSMTPServer";
			this.lblSMTPServer.Size = new System.Drawing.Size(136, 16);
			this.lblSMTPServer.TabIndex = 0;
			this.lblSMTPServer.Text = "SMTP Server Name:";
			this.lblSMTPServer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabpageWebSettings
			// 
			this.tabpageWebSettings.Controls.Add(this.panelWebSettings);
			this.tabpageWebSettings.Location = new System.Drawing.Point(-10000, -10000);
			this.tabpageWebSettings.Name = "tabpageWebSettings";
			this.tabpageWebSettings.Size = new System.Drawing.Size(872, 471);
			// 
			// panelWebSettings
			// 
			this.panelWebSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panelWebSettings.BackColor = System.Drawing.Color.Transparent;
			this.panelWebSettings.Controls.Add(this.btnPreviewBACUrl);
			this.panelWebSettings.Controls.Add(this.chkShowBACAdminLink);
			this.panelWebSettings.Controls.Add(this.lblBridgeAccessUrl);
			this.panelWebSettings.Controls.Add(this.txtBridgeAccessUrl);
			this.panelWebSettings.Location = new System.Drawing.Point(8, 8);
			this.panelWebSettings.Name = "panelWebSettings";
			this.panelWebSettings.Size = new System.Drawing.Size(852, 454);
			this.panelWebSettings.TabIndex = 0;
			// 
			// btnPreviewBACUrl
			// 
			appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
			appearance16.ForeColor = System.Drawing.Color.Black;
			this.btnPreviewBACUrl.Appearance = appearance16;
			this.btnPreviewBACUrl.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.btnPreviewBACUrl.Font = new System.Drawing.Font("Verdana", 8.25F);
		}
		#endregion
		#endregion
	}
}
