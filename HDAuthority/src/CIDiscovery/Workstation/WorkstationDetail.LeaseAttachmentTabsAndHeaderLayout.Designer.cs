using System;

namespace Garrario.HelpDesk.CIDiscovery.Workstation {
    using System.Drawing;
    using System.Windows.Forms;
    using System.Resources;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinSchedule;
    using Infragistics.Win;
    using Garrario.HelpDesk.CIDiscovery.Workstation;

    /// <summary>
    /// Summary description for WorkstationDetail.
    /// </summary>
    public partial class WorkstationDetail : MdiDialogBoxChildTemplate {
        private void InitializeComponentPart6() {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();

            this.lblSysInfoNavigateTree.BackColor = System.Drawing.Color.Transparent;
            this.lblSysInfoNavigateTree.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysInfoNavigateTree.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSysInfoNavigateTree.Location = new System.Drawing.Point(54, 156);
            this.lblSysInfoNavigateTree.Name = "lblSysInfoNavigateTree";
            this.lblSysInfoNavigateTree.Size = new System.Drawing.Size(120, 14);
            this.lblSysInfoNavigateTree.TabIndex = 23;
            this.lblSysInfoNavigateTree.Text = "How to navigate tree";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panLeaseDetails);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(794, 345);
            // 
            // panLeaseDetails
            // 
            this.panLeaseDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panLeaseDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.panLeaseDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panLeaseDetails.Controls.Add(this.grpLeaseDetails);
            this.panLeaseDetails.Location = new System.Drawing.Point(1, 0);
            this.panLeaseDetails.Name = "panLeaseDetails";
            this.panLeaseDetails.Size = new System.Drawing.Size(793, 342);
            this.panLeaseDetails.TabIndex = 0;
            // 
            // grpLeaseDetails
            // 
            this.grpLeaseDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLeaseDetails.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpLeaseDetails.Controls.Add(this.txtPaymentFreq);
            this.grpLeaseDetails.Controls.Add(this.txtPaymentAmount);
            this.grpLeaseDetails.Controls.Add(this.txtLeaseAmount);
            this.grpLeaseDetails.Controls.Add(this.calEndDate);
            this.grpLeaseDetails.Controls.Add(this.calStartDate);
            this.grpLeaseDetails.Controls.Add(this.txtLeasingComp);
            this.grpLeaseDetails.Controls.Add(this.txtWorkstationName);
            this.grpLeaseDetails.Controls.Add(this.lblPaymentFreq);
            this.grpLeaseDetails.Controls.Add(this.lblPaymentAmount);
            this.grpLeaseDetails.Controls.Add(this.lblLeaseAmount);
            this.grpLeaseDetails.Controls.Add(this.lblEndDate);
            this.grpLeaseDetails.Controls.Add(this.lblStartDate);
            this.grpLeaseDetails.Controls.Add(this.lblLeasingComp);
            this.grpLeaseDetails.Controls.Add(this.lblWorkstationName);
            this.grpLeaseDetails.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpLeaseDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpLeaseDetails.Location = new System.Drawing.Point(43, 26);
            this.grpLeaseDetails.Name = "grpLeaseDetails";
            this.grpLeaseDetails.Size = new System.Drawing.Size(694, 229);
            this.grpLeaseDetails.TabIndex = 0;
            this.grpLeaseDetails.TabStop = false;
            this.grpLeaseDetails.Text = "Lease Details";
            // 
            // txtPaymentFreq
            // 
            this.txtPaymentFreq.BackColor = System.Drawing.Color.White;
            this.txtPaymentFreq.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaymentFreq.Location = new System.Drawing.Point(162, 181);
            this.txtPaymentFreq.Name = "txtPaymentFreq";
            this.txtPaymentFreq.Size = new System.Drawing.Size(490, 20);
            this.txtPaymentFreq.TabIndex = 13;
            // 
            // txtPaymentAmount
            // 
            this.txtPaymentAmount.BackColor = System.Drawing.Color.White;
            this.txtPaymentAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaymentAmount.Location = new System.Drawing.Point(484, 148);
            this.txtPaymentAmount.Name = "txtPaymentAmount";
            this.txtPaymentAmount.Size = new System.Drawing.Size(168, 20);
            this.txtPaymentAmount.TabIndex = 12;
            // 
            // txtLeaseAmount
            // 
            this.txtLeaseAmount.BackColor = System.Drawing.Color.White;
            this.txtLeaseAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLeaseAmount.Location = new System.Drawing.Point(162, 145);
            this.txtLeaseAmount.Name = "txtLeaseAmount";
            this.txtLeaseAmount.Size = new System.Drawing.Size(168, 20);
            this.txtLeaseAmount.TabIndex = 11;
            // 
            // calEndDate
            // 
            this.calEndDate.AllowDragScroll = true;
            this.calEndDate.AllowMonthSelection = true;
            this.calEndDate.BackColor = System.Drawing.SystemColors.Window;
            this.calEndDate.DateButtons.Add(dateButton1);
            this.calEndDate.DropDownAlignRight = false;
            this.calEndDate.FlatMode = true;
            this.calEndDate.Location = new System.Drawing.Point(484, 111);
            this.calEndDate.Name = "calEndDate";
            this.calEndDate.NonAutoSizeHeight = 23;
            this.calEndDate.NullDateLabel = "";
            this.calEndDate.Size = new System.Drawing.Size(168, 21);
            this.calEndDate.TabIndex = 10;
            this.calEndDate.TrailingDaysVisible = false;
            // 
            // calStartDate
            // 
            this.calStartDate.AllowDragScroll = true;
            this.calStartDate.AllowMonthSelection = true;
            this.calStartDate.BackColor = System.Drawing.SystemColors.Window;
            this.calStartDate.DateButtons.Add(dateButton2);
            this.calStartDate.DropDownAlignRight = false;
            this.calStartDate.FlatMode = true;
            this.calStartDate.Location = new System.Drawing.Point(162, 111);
            this.calStartDate.Name = "calStartDate";
            this.calStartDate.NonAutoSizeHeight = 23;
            this.calStartDate.NullDateLabel = "";
            this.calStartDate.Size = new System.Drawing.Size(168, 21);
            this.calStartDate.TabIndex = 9;
            this.calStartDate.TrailingDaysVisible = false;
            // 
            // txtLeasingComp
            // 
            this.txtLeasingComp.BackColor = System.Drawing.Color.White;
            this.txtLeasingComp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLeasingComp.Location = new System.Drawing.Point(162, 79);
            this.txtLeasingComp.Name = "txtLeasingComp";
            this.txtLeasingComp.Size = new System.Drawing.Size(490, 20);
            this.txtLeasingComp.TabIndex = 8;
            // 
            // txtWorkstationName
            // 
            this.txtWorkstationName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtWorkstationName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWorkstationName.Location = new System.Drawing.Point(162, 45);
            this.txtWorkstationName.Name = "txtWorkstationName";
            this.txtWorkstationName.ReadOnly = true;
            this.txtWorkstationName.Size = new System.Drawing.Size(490, 20);
            this.txtWorkstationName.TabIndex = 7;
            // 
            // lblPaymentFreq
            // 
            this.lblPaymentFreq.AutoSize = true;
            this.lblPaymentFreq.BackColor = System.Drawing.Color.Transparent;
            this.lblPaymentFreq.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentFreq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblPaymentFreq.Location = new System.Drawing.Point(34, 185);
            this.lblPaymentFreq.Name = "lblPaymentFreq";
            this.lblPaymentFreq.Size = new System.Drawing.Size(116, 14);
            this.lblPaymentFreq.TabIndex = 6;
            this.lblPaymentFreq.Text = "Payment Frequency";
            // 
            // lblPaymentAmount
            // 
            this.lblPaymentAmount.AutoSize = true;
            this.lblPaymentAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblPaymentAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblPaymentAmount.Location = new System.Drawing.Point(368, 149);
            this.lblPaymentAmount.Name = "lblPaymentAmount";
            this.lblPaymentAmount.Size = new System.Drawing.Size(102, 14);
            this.lblPaymentAmount.TabIndex = 5;
            this.lblPaymentAmount.Text = "Payment Amount";
            // 
            // lblLeaseAmount
            // 
            this.lblLeaseAmount.AutoSize = true;
            this.lblLeaseAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblLeaseAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeaseAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblLeaseAmount.Location = new System.Drawing.Point(62, 148);
            this.lblLeaseAmount.Name = "lblLeaseAmount";
            this.lblLeaseAmount.Size = new System.Drawing.Size(88, 14);
            this.lblLeaseAmount.TabIndex = 4;
            this.lblLeaseAmount.Text = "Lease Amount";
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.BackColor = System.Drawing.Color.Transparent;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblEndDate.Location = new System.Drawing.Point(416, 114);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(54, 14);
            this.lblEndDate.TabIndex = 3;
            this.lblEndDate.Text = "End Date";
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.BackColor = System.Drawing.Color.Transparent;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblStartDate.Location = new System.Drawing.Point(90, 112);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(60, 14);
            this.lblStartDate.TabIndex = 2;
            this.lblStartDate.Text = "Start Date";
            // 
            // lblLeasingComp
            // 
            this.lblLeasingComp.AutoSize = true;
            this.lblLeasingComp.BackColor = System.Drawing.Color.Transparent;
            this.lblLeasingComp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeasingComp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblLeasingComp.Location = new System.Drawing.Point(44, 83);
            this.lblLeasingComp.Name = "lblLeasingComp";
            this.lblLeasingComp.Size = new System.Drawing.Size(106, 14);
            this.lblLeasingComp.TabIndex = 1;
            this.lblLeasingComp.Text = "Leasing Company";
            // 
            // lblWorkstationName
            // 
            this.lblWorkstationName.AutoSize = true;
            this.lblWorkstationName.BackColor = System.Drawing.Color.Transparent;
            this.lblWorkstationName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkstationName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblWorkstationName.Location = new System.Drawing.Point(42, 49);
            this.lblWorkstationName.Name = "lblWorkstationName";
            this.lblWorkstationName.Size = new System.Drawing.Size(108, 14);
            this.lblWorkstationName.TabIndex = 0;
            this.lblWorkstationName.Text = "Workstation Name";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ucAttachments);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(794, 345);
            // 
            // ucAttachments
            // 
            this.ucAttachments.CallingForm = "";
            this.ucAttachments.ID = ((long)(0));
            this.ucAttachments.Location = new System.Drawing.Point(7, 22);
            this.ucAttachments.Module = "";
            this.ucAttachments.Name = "ucAttachments";
            this.ucAttachments.Size = new System.Drawing.Size(784, 302);
            this.ucAttachments.TabIndex = 0;
            // 
            // txtOSOwner
            // 
            this.txtOSOwner.BackColor = System.Drawing.Color.Gainsboro;
            this.txtOSOwner.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOSOwner.Location = new System.Drawing.Point(116, 66);
            this.txtOSOwner.MaxLength = 128;
            this.txtOSOwner.Name = "txtOSOwner";
            this.txtOSOwner.ReadOnly = true;
            this.txtOSOwner.Size = new System.Drawing.Size(273, 20);
            this.txtOSOwner.TabIndex = 5;
            // 
            // panWorkstation
            // 
            this.panWorkstation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panWorkstation.AutoScroll = true;
            this.panWorkstation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.panWorkstation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panWorkstation.Controls.Add(this.lblCompanyName);
            this.panWorkstation.Controls.Add(this.txtCompanyName);
            this.panWorkstation.Controls.Add(this.lblCustomerName);
            this.panWorkstation.Controls.Add(this.txtOSOwner);
            this.panWorkstation.Controls.Add(this.txtCustomerName);
            this.panWorkstation.Controls.Add(this.lblSerialNumber);
            this.panWorkstation.Controls.Add(this.txtSerialNumber);
            this.panWorkstation.Controls.Add(this.txtOSCompany);
            this.panWorkstation.Controls.Add(this.lblOSCompany);
            this.panWorkstation.Controls.Add(this.lblOSOwner);
            this.panWorkstation.Controls.Add(this.lblOS);
            this.panWorkstation.Controls.Add(this.txtOS);
            this.panWorkstation.Controls.Add(this.txtLastAudit);
            this.panWorkstation.Controls.Add(this.lblLastAudit);
            this.panWorkstation.Controls.Add(this.lblName);
            this.panWorkstation.Controls.Add(this.txtName);
            this.panWorkstation.Location = new System.Drawing.Point(9, 8);
            this.panWorkstation.Name = "panWorkstation";
            this.panWorkstation.Size = new System.Drawing.Size(796, 128);
            this.panWorkstation.TabIndex = 0;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.BackColor = System.Drawing.Color.Transparent;
            this.lblCompanyName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblCompanyName.Location = new System.Drawing.Point(406, 97);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(93, 14);
            this.lblCompanyName.TabIndex = 8;
            this.lblCompanyName.Text = "Company Name";
            this.lblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.BackColor = System.Drawing.Color.White;
            this.txtCompanyName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCompanyName.Location = new System.Drawing.Point(505, 94);
            this.txtCompanyName.MaxLength = 128;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(278, 20);
            this.txtCompanyName.TabIndex = 8;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblCustomerName.Location = new System.Drawing.Point(402, 70);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(97, 14);
            this.lblCustomerName.TabIndex = 6;
            this.lblCustomerName.Text = "Customer Name";
            this.lblCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BackColor = System.Drawing.Color.White;
            this.txtCustomerName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerName.Location = new System.Drawing.Point(505, 67);
            this.txtCustomerName.MaxLength = 128;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(278, 20);
            this.txtCustomerName.TabIndex = 6;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblSerialNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSerialNumber.Location = new System.Drawing.Point(414, 43);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(85, 14);
            this.lblSerialNumber.TabIndex = 4;
            this.lblSerialNumber.Text = "Serial Number";
            this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.BackColor = System.Drawing.Color.White;
            this.txtSerialNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNumber.Location = new System.Drawing.Point(505, 40);
            this.txtSerialNumber.MaxLength = 128;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(276, 20);
            this.txtSerialNumber.TabIndex = 4;
            // 
            // txtOSCompany
            // 
            this.txtOSCompany.BackColor = System.Drawing.Color.Gainsboro;
            this.txtOSCompany.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOSCompany.Location = new System.Drawing.Point(117, 94);
            this.txtOSCompany.MaxLength = 128;
            this.txtOSCompany.Name = "txtOSCompany";
            this.txtOSCompany.ReadOnly = true;
            this.txtOSCompany.Size = new System.Drawing.Size(273, 20);
            this.txtOSCompany.TabIndex = 7;
            // 
            // lblOSCompany
            // 
            this.lblOSCompany.BackColor = System.Drawing.Color.Transparent;
            this.lblOSCompany.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOSCompany.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblOSCompany.Location = new System.Drawing.Point(33, 97);
            this.lblOSCompany.Name = "lblOSCompany";
            this.lblOSCompany.Size = new System.Drawing.Size(80, 14);
            this.lblOSCompany.TabIndex = 7;
            this.lblOSCompany.Text = "O/S Company";
            this.lblOSCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOSOwner
            // 
            this.lblOSOwner.BackColor = System.Drawing.Color.Transparent;
            this.lblOSOwner.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOSOwner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblOSOwner.Location = new System.Drawing.Point(48, 70);
            this.lblOSOwner.Name = "lblOSOwner";
            this.lblOSOwner.Size = new System.Drawing.Size(65, 14);
            this.lblOSOwner.TabIndex = 5;
            this.lblOSOwner.Text = "O/S Owner";
            this.lblOSOwner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOS
            // 
            this.lblOS.BackColor = System.Drawing.Color.Transparent;
            this.lblOS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblOS.Location = new System.Drawing.Point(88, 43);
            this.lblOS.Name = "lblOS";
            this.lblOS.Size = new System.Drawing.Size(25, 14);
            this.lblOS.TabIndex = 3;
            this.lblOS.Text = "O/S";
            this.lblOS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOS
            // 
            this.txtOS.BackColor = System.Drawing.Color.Gainsboro;
            this.txtOS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOS.Location = new System.Drawing.Point(117, 40);
            this.txtOS.MaxLength = 128;
            this.txtOS.Name = "txtOS";
            this.txtOS.ReadOnly = true;
            this.txtOS.Size = new System.Drawing.Size(273, 20);
            this.txtOS.TabIndex = 3;
            // 
            // txtLastAudit
            // 
            this.txtLastAudit.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLastAudit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastAudit.Location = new System.Drawing.Point(505, 13);
            this.txtLastAudit.MaxLength = 128;
            this.txtLastAudit.Name = "txtLastAudit";
            this.txtLastAudit.ReadOnly = true;
            this.txtLastAudit.Size = new System.Drawing.Size(276, 20);
            this.txtLastAudit.TabIndex = 2;
            // 
            // lblLastAudit
            // 
            this.lblLastAudit.BackColor = System.Drawing.Color.Transparent;
            this.lblLastAudit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastAudit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblLastAudit.Location = new System.Drawing.Point(422, 16);
            this.lblLastAudit.Name = "lblLastAudit";
            this.lblLastAudit.Size = new System.Drawing.Size(77, 14);
            this.lblLastAudit.TabIndex = 2;
            this.lblLastAudit.Text = "Last Audited";
            this.lblLastAudit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblName.Location = new System.Drawing.Point(5, 16);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(108, 14);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Workstation Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(117, 13);
            this.txtName.MaxLength = 128;
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(273, 20);
            this.txtName.TabIndex = 1;
            // 
            // tabctrlWorkstation
            // 
            appearance1.BackColor = System.Drawing.Color.RoyalBlue;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.tabctrlWorkstation.ActiveTabAppearance = appearance1;
            this.tabctrlWorkstation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.FontData.Name = "Microsoft Sans Serif";
            appearance2.FontData.SizeInPoints = 8.25F;
            this.tabctrlWorkstation.Appearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.tabctrlWorkstation.ClientAreaAppearance = appearance3;
            this.tabctrlWorkstation.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabctrlWorkstation.Controls.Add(this.tabGeneral);
            this.tabctrlWorkstation.Controls.Add(this.tabUserFields);
            this.tabctrlWorkstation.Controls.Add(this.tabHardware);
            this.tabctrlWorkstation.Controls.Add(this.tabSoftware);
            this.tabctrlWorkstation.Controls.Add(this.tabFileDetails);
            this.tabctrlWorkstation.Controls.Add(this.tabSystemInformation);
            this.tabctrlWorkstation.Controls.Add(this.ultraTabPageControl1);
            this.tabctrlWorkstation.Controls.Add(this.ultraTabPageControl2);
            this.tabctrlWorkstation.Location = new System.Drawing.Point(9, 142);
            this.tabctrlWorkstation.Name = "tabctrlWorkstation";
            this.tabctrlWorkstation.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabctrlWorkstation.Size = new System.Drawing.Size(798, 368);
            this.tabctrlWorkstation.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.tabctrlWorkstation.SupportThemes = false;
            this.tabctrlWorkstation.TabIndex = 6;
            this.tabctrlWorkstation.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            tab1.Key = "General";
            tab1.TabPage = this.tabGeneral;
            tab1.Text = "General";
            tab2.Key = "UserFields";
            tab2.TabPage = this.tabUserFields;
            tab2.Text = "User Fields";
            tab3.Key = "Hardware";
            tab3.TabPage = this.tabHardware;
            tab3.Text = "Hardware";
            tab4.Key = "Software";
            tab4.TabPage = this.tabSoftware;
            tab4.Text = "Software";
            tab5.Key = "FileDetails";
            tab5.TabPage = this.tabFileDetails;
            tab5.Text = "File Details";
            tab6.Key = "SystemInformation";
            tab6.TabPage = this.tabSystemInformation;
            tab6.Text = "System Information";
            tab7.Key = "Lease Details";
            tab7.TabPage = this.ultraTabPageControl1;
            tab7.Text = "Lease Details";
            tab8.Key = "Attachments";
            tab8.TabPage = this.ultraTabPageControl2;
            tab8.Text = "Attachments";
            this.tabctrlWorkstation.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            tab1,
            tab2,
            tab3,
            tab4,
            tab5,
            tab6,
            tab7,
            tab8});
            this.tabctrlWorkstation.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabctrlWorkstation_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(794, 345);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance4;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance5;
            this.btnCancel.HotTracking = true;
            this.btnCancel.Location = new System.Drawing.Point(706, 3);
            this.btnCancel.Name = "btnCancel";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance6;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 20);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnOk.Appearance = appearance7;
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOk.HotTrackAppearance = appearance8;
            this.btnOk.HotTracking = true;
            this.btnOk.Location = new System.Drawing.Point(625, 4);
            this.btnOk.Name = "btnOk";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOk.PressedAppearance = appearance9;
            this.btnOk.ShowOutline = false;
            this.btnOk.Size = new System.Drawing.Size(75, 20);
            this.btnOk.TabIndex = 17;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnSummaryReport
            // 
            this.btnSummaryReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        }
    }
}
