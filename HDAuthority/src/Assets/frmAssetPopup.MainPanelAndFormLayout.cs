/*
 * Finishes laying out the asset popup: the common-fields panel and splitter dock at the top, the
 * report button is styled, and then the form's suspended layouts and component initializations are
 * closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

using Garrario.HelpDesk.Setup.Customization;

namespace Garrario.HelpDesk.Assets
{
	public partial class frmAssetPopup : CustomizableLayout
	{
		/// <summary>
		/// Each SetChildIndex(..., 0) call moves a control to the front in turn, so
		/// btnSummaryReport ends frontmost and pnlMain sits behind all three buttons.
		/// </summary>
		private void InitializeComponentPart6()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAssetPopup));
			// 
			// splMain
			// 
			this.splMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.splMain.Location = new System.Drawing.Point(0, 185);
			this.splMain.Name = "splMain";
			this.splMain.Size = new System.Drawing.Size(680, 4);
			this.splMain.TabIndex = 31;
			this.splMain.TabStop = false;
			// 
			// pnlAssetCommonFields
			// 
			this.pnlAssetCommonFields.AutoScroll = true;
			this.pnlAssetCommonFields.Controls.Add(this.lblDepartment);
			this.pnlAssetCommonFields.Controls.Add(this.cboDepartment);
			this.pnlAssetCommonFields.Controls.Add(this.btnDAAssetReport);
			this.pnlAssetCommonFields.Controls.Add(this.lblDAAssetDetails);
			this.pnlAssetCommonFields.Controls.Add(this.lnkLaunchDARemote);
			this.pnlAssetCommonFields.Controls.Add(this.chkInactive);
			this.pnlAssetCommonFields.Controls.Add(this.lblLocation);
			this.pnlAssetCommonFields.Controls.Add(this.cboLocation);
			this.pnlAssetCommonFields.Controls.Add(this.txtCustomerName);
			this.pnlAssetCommonFields.Controls.Add(this.txtCompanyName);
			this.pnlAssetCommonFields.Controls.Add(this.lblClearCompany);
			this.pnlAssetCommonFields.Controls.Add(this.lblViewCompany);
			this.pnlAssetCommonFields.Controls.Add(this.lnkCompany);
			this.pnlAssetCommonFields.Controls.Add(this.cboAssignTo);
			this.pnlAssetCommonFields.Controls.Add(this.lblAssignTo);
			this.pnlAssetCommonFields.Controls.Add(this.btnGo);
			this.pnlAssetCommonFields.Controls.Add(this.lblMandatoryName);
			this.pnlAssetCommonFields.Controls.Add(this.lblClearCustomer);
			this.pnlAssetCommonFields.Controls.Add(this.lblViewCustomer);
			this.pnlAssetCommonFields.Controls.Add(this.txtAssetTag);
			this.pnlAssetCommonFields.Controls.Add(this.lblAssetTag);
			this.pnlAssetCommonFields.Controls.Add(this.lblAssetName);
			this.pnlAssetCommonFields.Controls.Add(this.txtAssetDescription);
			this.pnlAssetCommonFields.Controls.Add(this.lblAssetType);
			this.pnlAssetCommonFields.Controls.Add(this.cboAssetType);
			this.pnlAssetCommonFields.Controls.Add(this.lnkCustomer);
			this.pnlAssetCommonFields.Controls.Add(this.cboIssue);
			this.pnlAssetCommonFields.Controls.Add(this.lblIssueHistory);
			this.pnlAssetCommonFields.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlAssetCommonFields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			SetIsCustomizableFieldContainer(this.pnlAssetCommonFields, Garrario.HelpDesk.Setup.Customization.CustomizableLayout.CustomizableContainerType.FieldContainer);
			this.pnlAssetCommonFields.Location = new System.Drawing.Point(0, 0);
			this.pnlAssetCommonFields.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.pnlAssetCommonFields.Name = "pnlAssetCommonFields";
			this.pnlAssetCommonFields.Size = new System.Drawing.Size(680, 185);
			this.pnlAssetCommonFields.TabIndex = 30;

			//	
			// lblDAAssetDetails			
			//
			this.lblDAAssetDetails.BackColor = System.Drawing.Color.Transparent;
			this.lblDAAssetDetails.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDAAssetDetails.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblDAAssetDetails.Location = new System.Drawing.Point(19, 151);
			this.lblDAAssetDetails.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
			this.lblDAAssetDetails.Name = "lblDAAssetDetails";
			this.lblDAAssetDetails.Size = new System.Drawing.Size(89, 16);
			this.lblDAAssetDetails.TabIndex = 29;
			this.lblDAAssetDetails.Text = "DA Asset";
			this.lblDAAssetDetails.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDAAssetDetails.Visible = false;
		
			// 
			// lblMandatoryName
			// 
			this.lblMandatoryName.BackColor = System.Drawing.Color.Transparent;
			this.lblMandatoryName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMandatoryName.ForeColor = System.Drawing.Color.Red;
			this.lblMandatoryName.Location = new System.Drawing.Point(364, 15);
			this.lblMandatoryName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.lblMandatoryName.Name = "lblMandatoryName";
			this.lblMandatoryName.Size = new System.Drawing.Size(8, 18);
			this.lblMandatoryName.TabIndex = 16;
			this.lblMandatoryName.Text = "*";
			this.lblMandatoryName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblMandatoryName.Visible = false;
			// 
			// btnSummaryReport
			// 
			this.btnSummaryReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnSummaryReport.Appearance = appearance1;
			this.btnSummaryReport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.btnSummaryReport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnSummaryReport.HotTrackAppearance = appearance2;
			this.btnSummaryReport.Location = new System.Drawing.Point(12, 491);
			this.btnSummaryReport.Name = "btnSummaryReport";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnSummaryReport.PressedAppearance = appearance3;
			this.btnSummaryReport.ShowOutline = false;
			this.btnSummaryReport.Size = new System.Drawing.Size(130, 20);
			this.btnSummaryReport.TabIndex = 1;
			this.btnSummaryReport.Text = "Summary Report";
			this.btnSummaryReport.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			// 
			// frmAssetPopup
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(243)), ((System.Byte)(245)), ((System.Byte)(247)));
			this.ClientSize = new System.Drawing.Size(680, 514);
			this.Controls.Add(this.btnSummaryReport);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.pnlMain);
			this.CustomizableTabControl = this.tabctrlAsset;

			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(688, 488);
			this.Name = "frmAssetPopup";
			this.Text = "Asset";
			this.Controls.SetChildIndex(this.pnlMain, 0);
			this.Controls.SetChildIndex(this.btnOk, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.btnSummaryReport, 0);
			((System.ComponentModel.ISupportInitialize)(this.dtDatePurchase)).EndInit();
			this.tabGeneral.ResumeLayout(false);
			this.panGeneral.ResumeLayout(false);
			this.grpAsset1.ResumeLayout(false);
			this.pnlGeneralFields.ResumeLayout(false);
			this.pnlGeneralFields.PerformLayout();
			this.tabCustomFields.ResumeLayout(false);
			this.panCustomFields.ResumeLayout(false);
			this.grpAssetType.ResumeLayout(false);
			this.grpAsset.ResumeLayout(false);
			this.tabAttachment.ResumeLayout(false);
			this.tabAudit.ResumeLayout(false);
			this.pnlAudit.ResumeLayout(false);
			this.pnlAudit.PerformLayout();
			this.tabSystem.ResumeLayout(false);
			this.scSystem.Panel1.ResumeLayout(false);
			this.scSystem.Panel2.ResumeLayout(false);
			this.scSystem.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tvSystem)).EndInit();
			this.pnlSystem.ResumeLayout(false);
			this.pnlSystem.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgScreenSavers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgDomainLogons)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgUserAccounts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgSystemAccounts)).EndInit();
			this.tabHardware.ResumeLayout(false);
			this.scHardware.Panel1.ResumeLayout(false);
			this.scHardware.Panel2.ResumeLayout(false);
			this.scHardware.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tvHardware)).EndInit();
			this.pnlHardwareMemory.ResumeLayout(false);
			this.pnlPageFile.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbPageFile)).EndInit();
			this.pnlVirtualMemory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbVirtualMemory)).EndInit();
			this.pnlRAM.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbPhysicalMemory)).EndInit();
			this.pnlHardwareDiskDrive.ResumeLayout(false);
			this.pnlHardwareDiskDrive.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbHardDrive)).EndInit();
			this.pnlHardwareBIOS.ResumeLayout(false);
			this.pnlHardwareBIOS.PerformLayout();
			this.pnlHardware.ResumeLayout(false);
			this.pnlHardware.PerformLayout();
			this.tabSoftware.ResumeLayout(false);
			this.scSoftware.Panel1.ResumeLayout(false);
			this.scSoftware.Panel2.ResumeLayout(false);
			this.scSoftware.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tvSoftware)).EndInit();
			this.pnlSoftware.ResumeLayout(false);
			this.pnlSoftware.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgProductKeys)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgHotfixes)).EndInit();
			this.tabFiles.ResumeLayout(false);
			this.pnlFiles.ResumeLayout(false);
			this.pnlFiles.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgFileDetails)).EndInit();
			this.tabLease.ResumeLayout(false);
			this.grpLeaseDetails.ResumeLayout(false);
			this.grpLeaseDetails.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.calLeaseEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calLeaseStartDate)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabctrlAsset)).EndInit();
			this.tabctrlAsset.ResumeLayout(false);
			this.pnlAssetCommonFields.ResumeLayout(false);
			this.pnlAssetCommonFields.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
