using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

using Garrario.HelpDesk;
using Garrario.HelpDesk.Setup.Customization;

namespace Garrario.HelpDesk.Issues
{
    /// <summary>
    /// Changes to either the issue's Type, Category or Sub Category subsequently
    /// requires reprocessing of the form. The form processes the types, updates the
    /// grids and toolbars to their appropriate states, and then displays any/all custom
    /// fields that are associated with the Type.
    /// </summary>
    public partial class IssueManagement : CustomizableLayout
    {
        private void InitializeComponentPart6()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab tabDescriptionItem = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearanceDescription = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab tabResolutionItem = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearanceResolution = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab tabCustomFieldsItem = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearanceCustomFields = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab tabHistoryItem = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearanceHistory = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab tabAttachmentsItem = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearanceAttachments = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab tabAssetItem = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearanceAsset = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab tabProductContractItem = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearanceProductContract = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab tabCustomerItem = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearanceCustomer = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab tabCompanyItem = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearanceCompany = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IssueManagement));
            //
            // tabctrlIssue tabs
            //
            appearanceDescription.Image = TabControlImages.Description_Off;
            tabDescriptionItem.Appearance = appearanceDescription;
            tabDescriptionItem.Key = "Description";
            tabDescriptionItem.TabPage = this.tabDescription;
            tabDescriptionItem.Text = "Desc";
            appearanceResolution.Image = TabControlImages.Resolution_Off;
            tabResolutionItem.Appearance = appearanceResolution;
            tabResolutionItem.Key = "Resolution";
            tabResolutionItem.TabPage = this.tabResolution;
            tabResolutionItem.Text = "Res";
            appearanceCustomFields.Image = TabControlImages.CustomField_Off;
            tabCustomFieldsItem.Appearance = appearanceCustomFields;
            tabCustomFieldsItem.Key = "CustomFields";
            tabCustomFieldsItem.TabPage = this.tabCustomFields;
            tabCustomFieldsItem.Text = "CustF";
            appearanceHistory.Image = TabControlImages.Activity_Off;
            tabHistoryItem.Appearance = appearanceHistory;
            tabHistoryItem.Key = "History";
            tabHistoryItem.TabPage = this.tabHistory;
            tabHistoryItem.Text = "Hist";
            appearanceAttachments.Image = TabControlImages.Attachment_Off;
            tabAttachmentsItem.Appearance = appearanceAttachments;
            tabAttachmentsItem.Key = "Attachments";
            tabAttachmentsItem.TabPage = this.tabAttachments;
            tabAttachmentsItem.Text = "Attach";
            appearanceAsset.Image = TabControlImages.Asset_Off;
            tabAssetItem.Appearance = appearanceAsset;
            tabAssetItem.Key = "Asset";
            tabAssetItem.TabPage = this.tabAsset;
            tabAssetItem.Text = "AT";
            appearanceProductContract.Image = TabControlImages.Product_Off;
            tabProductContractItem.Appearance = appearanceProductContract;
            tabProductContractItem.Key = "ProductContract";
            tabProductContractItem.TabPage = this.tabProductContract;
            tabProductContractItem.Text = "PC";
            appearanceCustomer.Image = TabControlImages.Customer_Off;
            tabCustomerItem.Appearance = appearanceCustomer;
            tabCustomerItem.Key = "Customer";
            tabCustomerItem.TabPage = this.tabCustomer;
            tabCustomerItem.Text = "Customer";
            tabCustomerItem.Visible = false;
            appearanceCompany.Image = TabControlImages.Company_Off;
            tabCompanyItem.Appearance = appearanceCompany;
            tabCompanyItem.Key = "Company";
            tabCompanyItem.TabPage = this.tabCompany;
            tabCompanyItem.Text = "Company";
            tabCompanyItem.Visible = false;
            this.tabctrlIssue.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
                tabDescriptionItem,
                tabResolutionItem,
                tabCustomFieldsItem,
                tabHistoryItem,
                tabAttachmentsItem,
                tabAssetItem,
                tabProductContractItem,
                tabCustomerItem,
                tabCompanyItem});
            //
            // ultraTabSharedControlsPage1
            //
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(821, 171);
            //
            // splMainHorizontal
            //
            this.splMainHorizontal.BackColor = System.Drawing.Color.LightGray;
            this.splMainHorizontal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splMainHorizontal.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.splMainHorizontal.Dock = System.Windows.Forms.DockStyle.Top;
            this.splMainHorizontal.Location = new System.Drawing.Point(0, 286);
            this.splMainHorizontal.Name = "splMainHorizontal";
            this.splMainHorizontal.Size = new System.Drawing.Size(825, 4);
            this.splMainHorizontal.TabIndex = 24;
            this.splMainHorizontal.TabStop = false;
            //
            // pnlTop
            //
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(252, 253, 254);
            this.pnlTop.Controls.Add(this.pnlIssueCustomer);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.SetIsCustomizableFieldContainer(this.pnlTop, CustomizableLayout.CustomizableContainerType.SizeAndPositionOnly);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(825, 286);
            this.pnlTop.TabIndex = 0;
            //
            // pnlIssueCustomer
            //
            this.pnlIssueCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlIssueCustomer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlIssueCustomer.Controls.Add(this.pnlIssueBottom);
            this.pnlIssueCustomer.Controls.Add(this.splIssueHorizontal);
            this.pnlIssueCustomer.Controls.Add(this.pnlIssueTop);
            this.SetIsCustomizableFieldContainer(this.pnlIssueCustomer, CustomizableLayout.CustomizableContainerType.SizeAndPositionOnly);
            this.pnlIssueCustomer.Location = new System.Drawing.Point(8, 5);
            this.pnlIssueCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.pnlIssueCustomer.Name = "pnlIssueCustomer";
            this.pnlIssueCustomer.Size = new System.Drawing.Size(813, 273);
            this.pnlIssueCustomer.TabIndex = 0;
            //
            // splIssueHorizontal
            //
            this.splIssueHorizontal.BackColor = System.Drawing.Color.LightGray;
            this.splIssueHorizontal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splIssueHorizontal.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.splIssueHorizontal.Dock = System.Windows.Forms.DockStyle.Top;
            this.splIssueHorizontal.Location = new System.Drawing.Point(0, 212);
            this.splIssueHorizontal.Name = "splIssueHorizontal";
            this.splIssueHorizontal.Size = new System.Drawing.Size(809, 4);
            this.splIssueHorizontal.TabIndex = 144;
            this.splIssueHorizontal.TabStop = false;
            //
            // pnlTools
            //
            this.pnlTools.Controls.Add(this.btnNext);
            this.pnlTools.Controls.Add(this.btnPrevious);
            this.pnlTools.Controls.Add(this.btnEmailUserTool);
            this.pnlTools.Controls.Add(this.btnAddToKBTool);
            this.pnlTools.Controls.Add(this.btnCompleteTool);
            this.pnlTools.Controls.Add(this.btnDeleteTool);
            this.pnlTools.Controls.Add(this.btnSaveTool);
            this.pnlTools.Controls.Add(this.btnIssueFolder);
            this.pnlTools.Controls.Add(this.btnIssueReport);
            this.pnlTools.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTools.Location = new System.Drawing.Point(0, 0);
            this.pnlTools.Name = "pnlTools";
            this.pnlTools.Size = new System.Drawing.Size(216, 24);
            this.pnlTools.TabIndex = 47;
            //
            // btnNext
            //
            this.btnNext.Image = DefaultImages.IssueNext;
            this.btnNext.Location = new System.Drawing.Point(192, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(24, 24);
            this.btnNext.TabIndex = 139;
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            //
            // btnPrevious
            //
            this.btnPrevious.Image = DefaultImages.IssuePrevious;
            this.btnPrevious.Location = new System.Drawing.Point(168, 0);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(24, 24);
            this.btnPrevious.TabIndex = 138;
            this.btnPrevious.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            //
            // btnEmailUserTool
            //
            this.btnEmailUserTool.Image = DefaultImages.IssueEmailUser;
            this.btnEmailUserTool.Location = new System.Drawing.Point(96, 0);
            this.btnEmailUserTool.Name = "btnEmailUserTool";
            this.btnEmailUserTool.Size = new System.Drawing.Size(24, 24);
            this.btnEmailUserTool.TabIndex = 5;
            this.btnEmailUserTool.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            //
            // btnAddToKBTool
            //
            this.btnAddToKBTool.Image = DefaultImages.IssueAddToKB;
            this.btnAddToKBTool.Location = new System.Drawing.Point(72, 0);
            this.btnAddToKBTool.Name = "btnAddToKBTool";
            this.btnAddToKBTool.Size = new System.Drawing.Size(24, 24);
            this.btnAddToKBTool.TabIndex = 4;
            this.btnAddToKBTool.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            //
            // btnCompleteTool
            //
            this.btnCompleteTool.Image = DefaultImages.IssueComplete;
            this.btnCompleteTool.Location = new System.Drawing.Point(48, 0);
            this.btnCompleteTool.Name = "btnCompleteTool";
            this.btnCompleteTool.Size = new System.Drawing.Size(24, 24);
            this.btnCompleteTool.TabIndex = 3;
            this.btnCompleteTool.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            //
            // btnDeleteTool
            //
            this.btnDeleteTool.Image = DefaultImages.IssueDelete;
            this.btnDeleteTool.Location = new System.Drawing.Point(24, 0);
            this.btnDeleteTool.Name = "btnDeleteTool";
            this.btnDeleteTool.Size = new System.Drawing.Size(24, 24);
            this.btnDeleteTool.TabIndex = 2;
            this.btnDeleteTool.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            //
            // btnSaveTool
            //
            this.btnSaveTool.Image = DefaultImages.Save;
            this.btnSaveTool.Location = new System.Drawing.Point(0, 0);
            this.btnSaveTool.Name = "btnSaveTool";
            this.btnSaveTool.Size = new System.Drawing.Size(24, 24);
            this.btnSaveTool.TabIndex = 1;
            this.btnSaveTool.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            //
            // btnIssueFolder
            //
            this.btnIssueFolder.Image = DefaultImages.Folder16x16;
            this.btnIssueFolder.Location = new System.Drawing.Point(144, 0);
            this.btnIssueFolder.Name = "btnIssueFolder";
            this.btnIssueFolder.Size = new System.Drawing.Size(24, 24);
            this.btnIssueFolder.TabIndex = 52;
            this.btnIssueFolder.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            //
            // btnIssueReport
            //
            this.btnIssueReport.Image = DefaultImages.IssueReport;
            this.btnIssueReport.Location = new System.Drawing.Point(120, 0);
            this.btnIssueReport.Name = "btnIssueReport";
            this.btnIssueReport.Size = new System.Drawing.Size(24, 24);
            this.btnIssueReport.TabIndex = 7;
            this.btnIssueReport.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            //
            // imglistImageList
            //
            this.imglistImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistImageList.ImageStream")));
            this.imglistImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imglistImageList.Images.SetKeyName(0, "");
            this.imglistImageList.Images.SetKeyName(1, "");
            this.imglistImageList.Images.SetKeyName(2, "");
            this.imglistImageList.Images.SetKeyName(3, "");
            this.imglistImageList.Images.SetKeyName(4, "");
            this.imglistImageList.Images.SetKeyName(5, "");
            this.imglistImageList.Images.SetKeyName(6, "");
            this.imglistImageList.Images.SetKeyName(7, "");
            this.imglistImageList.Images.SetKeyName(8, "");
            this.imglistImageList.Images.SetKeyName(9, "");
            this.imglistImageList.Images.SetKeyName(10, "");
            this.imglistImageList.Images.SetKeyName(11, "");
            this.imglistImageList.Images.SetKeyName(12, "");
            this.imglistImageList.Images.SetKeyName(13, "");
            this.imglistImageList.Images.SetKeyName(14, "");
            this.imglistImageList.Images.SetKeyName(15, "");
            this.imglistImageList.Images.SetKeyName(16, "");
            //
            // toolInsertTStamp
            //
            this.toolInsertTStamp.DesignerFlags = 1;
            this.toolInsertTStamp.DockWithinContainer = this;
            this.toolInsertTStamp.DockWithinContainerBaseType = typeof(Garrario.HelpDesk.Setup.Customization.CustomizableLayout);
            //
            // timerTimeSpent
            //
            this.timerTimeSpent.Interval = 1000;
            //
            // lblDays
            //
            this.lblDays.BackColor = System.Drawing.Color.Transparent;
            this.lblDays.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDays.ForeColor = System.Drawing.Color.Black;
            this.lblDays.Location = new System.Drawing.Point(67, 2);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(32, 20);
            this.lblDays.TabIndex = 129;
            this.lblDays.Text = "Days";
            this.lblDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtDays
            //
            this.txtDays.BackColor = System.Drawing.Color.White;
            this.txtDays.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDays.Location = new System.Drawing.Point(99, 2);
            this.txtDays.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(40, 20);
            this.txtDays.TabIndex = 124;
            this.txtDays.Text = "0";
            this.txtDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // txtMinutes
            //
            this.txtMinutes.BackColor = System.Drawing.Color.White;
            this.txtMinutes.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtMinutes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinutes.Location = new System.Drawing.Point(257, 2);
            this.txtMinutes.MaxLength = 2;
            this.txtMinutes.Name = "txtMinutes";
            this.txtMinutes.Size = new System.Drawing.Size(24, 20);
            this.txtMinutes.TabIndex = 126;
            this.txtMinutes.Text = "0";
            this.txtMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // txtHours
            //
            this.txtHours.BackColor = System.Drawing.Color.White;
            this.txtHours.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtHours.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHours.Location = new System.Drawing.Point(179, 2);
            this.txtHours.MaxLength = 7;
            this.txtHours.Name = "txtHours";
            this.txtHours.Size = new System.Drawing.Size(32, 20);
            this.txtHours.TabIndex = 125;
            this.txtHours.Text = "0";
            this.txtHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lblMinutes
            //
            this.lblMinutes.BackColor = System.Drawing.Color.Transparent;
            this.lblMinutes.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMinutes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinutes.ForeColor = System.Drawing.Color.Black;
            this.lblMinutes.Location = new System.Drawing.Point(211, 2);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(46, 20);
            this.lblMinutes.TabIndex = 128;
            this.lblMinutes.Text = "Minutes";
            this.lblMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblHours
            //
            this.lblHours.BackColor = System.Drawing.Color.Transparent;
            this.lblHours.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblHours.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHours.ForeColor = System.Drawing.Color.Black;
            this.lblHours.Location = new System.Drawing.Point(139, 2);
            this.lblHours.Name = "lblHours";
            this.lblHours.Size = new System.Drawing.Size(40, 20);
            this.lblHours.TabIndex = 127;
            this.lblHours.Text = "Hours";
            this.lblHours.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // pnlMenu
            //
            this.pnlMenu.Controls.Add(this.pnlMenuTime);
            this.pnlMenu.Controls.Add(this.pnlTools);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(825, 24);
            this.pnlMenu.TabIndex = 144;
            //
            // pnlMenuTime
            //
            this.pnlMenuTime.BackColor = System.Drawing.Color.Transparent;
            this.pnlMenuTime.Controls.Add(this.txtTimeSpentTotal);
            this.pnlMenuTime.Controls.Add(this.lblOverallTime);
            this.pnlMenuTime.Controls.Add(this.pbxTimer);
            this.pnlMenuTime.Controls.Add(this.txtTSSeconds);
            this.pnlMenuTime.Controls.Add(this.txtMinutes);
            this.pnlMenuTime.Controls.Add(this.lblMinutes);
            this.pnlMenuTime.Controls.Add(this.txtHours);
            this.pnlMenuTime.Controls.Add(this.lblHours);
            this.pnlMenuTime.Controls.Add(this.txtDays);
            this.pnlMenuTime.Controls.Add(this.lblDays);
            this.pnlMenuTime.Controls.Add(this.lblIssueTime);
            this.pnlMenuTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMenuTime.Location = new System.Drawing.Point(216, 0);
            this.pnlMenuTime.Name = "pnlMenuTime";
            this.pnlMenuTime.Padding = new System.Windows.Forms.Padding(0, 2, 10, 2);
            this.pnlMenuTime.Size = new System.Drawing.Size(609, 24);
            this.pnlMenuTime.TabIndex = 125;
            //
            // IssueManagement
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(825, 543);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.pnlFormButtons);
            this.CustomizableTabControl = this.tabctrlIssue;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(833, 569);
            this.Name = "IssueManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "IssueManagement";
            this.Controls.SetChildIndex(this.pnlFormButtons, 0);
            this.Controls.SetChildIndex(this.pnlMenu, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.calResolvedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calDateDue)).EndInit();
            this.tabDescription.ResumeLayout(false);
            this.tabDescription.PerformLayout();
            this.tabResolution.ResumeLayout(false);
            this.tabResolution.PerformLayout();
            this.tabCustomFields.ResumeLayout(false);
            this.pnlCustomFields.ResumeLayout(false);
            this.tabHistory.ResumeLayout(false);
            this.tabHistory.PerformLayout();
            this.pnlgrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).EndInit();
            this.tabAttachments.ResumeLayout(false);
            this.tabAsset.ResumeLayout(false);
            this.tabAsset.PerformLayout();
            this.tabProductContract.ResumeLayout(false);
            this.tabProductContract.PerformLayout();
            this.gboxContracts.ResumeLayout(false);
            this.gboxContracts.PerformLayout();
            this.gboxProducts.ResumeLayout(false);
            this.gboxProducts.PerformLayout();
            this.tabCustomer.ResumeLayout(false);
            this.tabCustomer.PerformLayout();
            this.tabCompany.ResumeLayout(false);
            this.tabCompany.PerformLayout();
            this.pnlIssueTopLeft.ResumeLayout(false);
            this.pnlIssueTopLeft.PerformLayout();
            this.pnlIssueTop.ResumeLayout(false);
            this.pnlIssueTopRight.ResumeLayout(false);
            this.pnlIssueTopRight.PerformLayout();
            this.pnlIssueBottom.ResumeLayout(false);
            this.pnlIssueBottom.PerformLayout();
            this.pnlFormButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxTimer)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlIssue)).EndInit();
            this.tabctrlIssue.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlIssueCustomer.ResumeLayout(false);
            this.pnlTools.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolInsertTStamp)).EndInit();
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenuTime.ResumeLayout(false);
            this.pnlMenuTime.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
