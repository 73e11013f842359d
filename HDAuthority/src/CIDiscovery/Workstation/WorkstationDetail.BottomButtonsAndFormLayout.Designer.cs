using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace Garrario.HelpDesk.CIDiscovery.Workstation
{
    public partial class WorkstationDetail : MdiDialogBoxChildTemplate
    {
        private void InitializeComponentPart7()
        {
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            // 
            // btnSummaryReport
            // 
            appearance64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance64.ForeColor = System.Drawing.Color.Black;
            this.btnSummaryReport.Appearance = appearance64;
            this.btnSummaryReport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnSummaryReport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance65.BackColor = System.Drawing.Color.White;
            appearance65.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance65.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSummaryReport.HotTrackAppearance = appearance65;
            this.btnSummaryReport.HotTracking = true;
            this.btnSummaryReport.Location = new System.Drawing.Point(6, 1);
            this.btnSummaryReport.Name = "btnSummaryReport";
            appearance66.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance66.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance66.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSummaryReport.PressedAppearance = appearance66;
            this.btnSummaryReport.ShowOutline = false;
            this.btnSummaryReport.Size = new System.Drawing.Size(170, 22);
            this.btnSummaryReport.TabIndex = 15;
            this.btnSummaryReport.Text = "Summary Report";
            this.btnSummaryReport.Click += new System.EventHandler(this.btnSummaryReport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance67.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance67.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Appearance = appearance67;
            this.btnPrint.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btnPrint.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance68.BackColor = System.Drawing.Color.White;
            appearance68.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance68.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnPrint.HotTrackAppearance = appearance68;
            this.btnPrint.HotTracking = true;
            this.btnPrint.Location = new System.Drawing.Point(182, 1);
            this.btnPrint.Name = "btnPrint";
            appearance69.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance69.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance69.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnPrint.PressedAppearance = appearance69;
            this.btnPrint.ShowOutline = false;
            this.btnPrint.Size = new System.Drawing.Size(85, 22);
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "Print";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panBottomButton
            // 
            this.panBottomButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panBottomButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.panBottomButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panBottomButton.Controls.Add(this.btnCancel);
            this.panBottomButton.Controls.Add(this.btnSummaryReport);
            this.panBottomButton.Controls.Add(this.btnPrint);
            this.panBottomButton.Controls.Add(this.btnOk);
            this.panBottomButton.Location = new System.Drawing.Point(9, 513);
            this.panBottomButton.Name = "panBottomButton";
            this.panBottomButton.Size = new System.Drawing.Size(798, 27);
            this.panBottomButton.TabIndex = 10;
            // 
            // WorkstationDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(815, 542);
            this.Controls.Add(this.panBottomButton);
            this.Controls.Add(this.tabctrlWorkstation);
            this.Controls.Add(this.panWorkstation);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(823, 569);
            this.Name = "WorkstationDetail";
            this.Text = "WorkstationDetail";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WorkstationDetail_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFileName_KeyUp);
            this.Load += new System.EventHandler(this.WorkstationDetail_Load);
            this.tabGeneral.ResumeLayout(false);
            this.panGeneral.ResumeLayout(false);
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneralInfo.ResumeLayout(false);
            this.grpGeneralInfo.PerformLayout();
            this.grpCustomerInformation.ResumeLayout(false);
            this.grpCustomerInformation.PerformLayout();
            this.tabUserFields.ResumeLayout(false);
            this.panUserFields.ResumeLayout(false);
            this.tabHardware.ResumeLayout(false);
            this.panHardware.ResumeLayout(false);
            this.spltContHardware.Panel1.ResumeLayout(false);
            this.spltContHardware.Panel2.ResumeLayout(false);
            this.spltContHardware.Panel2.PerformLayout();
            this.spltContHardware.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvHardware)).EndInit();
            this.panHardGeneral.ResumeLayout(false);
            this.panHardGeneral.PerformLayout();
            this.panHardBIOS.ResumeLayout(false);
            this.panHardBIOS.PerformLayout();
            this.panHardPrinter.ResumeLayout(false);
            this.panHardPrinter.PerformLayout();
            this.panHardKeyboard.ResumeLayout(false);
            this.panHardKeyboard.PerformLayout();
            this.panHardCPU.ResumeLayout(false);
            this.panHardCPU.PerformLayout();
            this.panHardDrive.ResumeLayout(false);
            this.panHardDrive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDiskDrives)).EndInit();
            this.panHardOther.ResumeLayout(false);
            this.panHardOther.PerformLayout();
            this.panUserEnteredInfo.ResumeLayout(false);
            this.panUserEnteredInfo.PerformLayout();
            this.panSystemMemory.ResumeLayout(false);
            this.grpPageFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPageFileChart)).EndInit();
            this.grpVirtualMemory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picVirtualMemoryChart)).EndInit();
            this.grpRam.ResumeLayout(false);
            this.grpRam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRAMChart)).EndInit();
            this.panDimmInfo.ResumeLayout(false);
            this.panDimmInfo.PerformLayout();
            this.tabSoftware.ResumeLayout(false);
            this.panSoftware.ResumeLayout(false);
            this.spltContSoftware.Panel1.ResumeLayout(false);
            this.spltContSoftware.Panel2.ResumeLayout(false);
            this.spltContSoftware.Panel2.PerformLayout();
            this.spltContSoftware.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvSoftware)).EndInit();
            this.panApplication.ResumeLayout(false);
            this.panApplication.PerformLayout();
            this.panUserAccount.ResumeLayout(false);
            this.panUserAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUserAccount)).EndInit();
            this.panSystemAccount.ResumeLayout(false);
            this.panSystemAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSystemAccount)).EndInit();
            this.panHotfix.ResumeLayout(false);
            this.panHotfix.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHotfix)).EndInit();
            this.panDomainLogon.ResumeLayout(false);
            this.panDomainLogon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDomainLogon)).EndInit();
            this.panScreenSaver.ResumeLayout(false);
            this.panScreenSaver.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScreenSaver)).EndInit();
            this.panProductKey.ResumeLayout(false);
            this.panProductKey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProductkey)).EndInit();
            this.tabFileDetails.ResumeLayout(false);
            this.panFileDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFileDetail)).EndInit();
            this.panFileSearch.ResumeLayout(false);
            this.panFileSearch.PerformLayout();
            this.tabSystemInformation.ResumeLayout(false);
            this.panSystemInformation.ResumeLayout(false);
            this.spltContSystemInformation.Panel1.ResumeLayout(false);
            this.spltContSystemInformation.Panel2.ResumeLayout(false);
            this.spltContSystemInformation.Panel2.PerformLayout();
            this.spltContSystemInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvSystemInfo)).EndInit();
            this.panSystemInfo.ResumeLayout(false);
            this.panSystemInfo.PerformLayout();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panLeaseDetails.ResumeLayout(false);
            this.grpLeaseDetails.ResumeLayout(false);
            this.grpLeaseDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calStartDate)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panWorkstation.ResumeLayout(false);
            this.panWorkstation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlWorkstation)).EndInit();
            this.tabctrlWorkstation.ResumeLayout(false);
            this.panBottomButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
