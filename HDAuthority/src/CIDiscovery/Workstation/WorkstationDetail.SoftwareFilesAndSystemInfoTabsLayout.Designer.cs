using System;
using System.Windows.Forms;

namespace Garrario.HelpDesk.CIDiscovery.Workstation
{
    public partial class WorkstationDetail : MdiDialogBoxChildTemplate
    {
        /// <summary>
        /// Lays out the RAM chart with its DIMM panel, the hardware tree's hint, and the software,
        /// file details and system information tabs (a tree beside the panels it selects, a
        /// file search above its grid).
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // picRAMChart
            // 
            this.picRAMChart.Location = new System.Drawing.Point(13, 14);
            this.picRAMChart.Name = "picRAMChart";
            this.picRAMChart.Size = new System.Drawing.Size(370, 80);
            this.picRAMChart.TabIndex = 5;
            this.picRAMChart.TabStop = false;
            // 
            // panDimmInfo
            // 
            this.panDimmInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panDimmInfo.AutoScroll = true;
            this.panDimmInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panDimmInfo.Controls.Add(this.lnklblHideDimmInfo);
            this.panDimmInfo.Controls.Add(this.lblTotalSlots);
            this.panDimmInfo.Controls.Add(this.lblTotalSlotValue);
            this.panDimmInfo.Controls.Add(this.lblUsedSlots);
            this.panDimmInfo.Controls.Add(this.lblUsedSlotsValue);
            this.panDimmInfo.Location = new System.Drawing.Point(3, 12);
            this.panDimmInfo.Name = "panDimmInfo";
            this.panDimmInfo.Size = new System.Drawing.Size(548, 90);
            this.panDimmInfo.TabIndex = 84;
            this.panDimmInfo.Visible = false;
            // 
            // lnklblHideDimmInfo
            // 
            this.lnklblHideDimmInfo.AutoSize = true;
            this.lnklblHideDimmInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnklblHideDimmInfo.Location = new System.Drawing.Point(386, 5);
            this.lnklblHideDimmInfo.Name = "lnklblHideDimmInfo";
            this.lnklblHideDimmInfo.Size = new System.Drawing.Size(135, 14);
            this.lnklblHideDimmInfo.TabIndex = 0;
            this.lnklblHideDimmInfo.TabStop = true;
            this.lnklblHideDimmInfo.Text = "Hide DIMM Information";
            this.lnklblHideDimmInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblHideDimmInfo_LinkClicked);
            // 
            // lblTotalSlots
            // 
            this.lblTotalSlots.AutoSize = true;
            this.lblTotalSlots.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalSlots.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSlots.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblTotalSlots.Location = new System.Drawing.Point(13, 5);
            this.lblTotalSlots.Name = "lblTotalSlots";
            this.lblTotalSlots.Size = new System.Drawing.Size(80, 14);
            this.lblTotalSlots.TabIndex = 1;
            this.lblTotalSlots.Text = "Total Slots:";
            // 
            // lblTotalSlotValue
            // 
            this.lblTotalSlotValue.AutoSize = true;
            this.lblTotalSlotValue.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalSlotValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSlotValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblTotalSlotValue.Location = new System.Drawing.Point(110, 5);
            this.lblTotalSlotValue.Name = "lblTotalSlotValue";
            this.lblTotalSlotValue.Size = new System.Drawing.Size(100, 14);
            this.lblTotalSlotValue.TabIndex = 2;
            this.lblTotalSlotValue.Text = "";
            // 
            // lblUsedSlots
            // 
            this.lblUsedSlots.AutoSize = true;
            this.lblUsedSlots.BackColor = System.Drawing.Color.Transparent;
            this.lblUsedSlots.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsedSlots.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblUsedSlots.Location = new System.Drawing.Point(13, 20);
            this.lblUsedSlots.Name = "lblUsedSlots";
            this.lblUsedSlots.Size = new System.Drawing.Size(80, 14);
            this.lblUsedSlots.TabIndex = 3;
            this.lblUsedSlots.Text = "Used Slots:";
            // 
            // lblUsedSlotsValue
            // 
            this.lblUsedSlotsValue.AutoSize = true;
            this.lblUsedSlotsValue.BackColor = System.Drawing.Color.Transparent;
            this.lblUsedSlotsValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsedSlotsValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblUsedSlotsValue.Location = new System.Drawing.Point(110, 20);
            this.lblUsedSlotsValue.Name = "lblUsedSlotsValue";
            this.lblUsedSlotsValue.Size = new System.Drawing.Size(100, 14);
            this.lblUsedSlotsValue.TabIndex = 4;
            this.lblUsedSlotsValue.Text = "";
            // 
            // lblHardNavigateTree
            // 
            this.lblHardNavigateTree.AutoSize = true;
            this.lblHardNavigateTree.BackColor = System.Drawing.Color.Transparent;
            this.lblHardNavigateTree.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardNavigateTree.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblHardNavigateTree.Location = new System.Drawing.Point(54, 156);
            this.lblHardNavigateTree.Name = "lblHardNavigateTree";
            this.lblHardNavigateTree.Size = new System.Drawing.Size(250, 14);
            this.lblHardNavigateTree.TabIndex = 22;
            this.lblHardNavigateTree.Text = "Select an item in the tree to see its details.";
            // 
            // tabSoftware
            // 
            this.tabSoftware.Controls.Add(this.panSoftware);
            this.tabSoftware.Location = new System.Drawing.Point(-10000, -10000);
            this.tabSoftware.Name = "tabSoftware";
            this.tabSoftware.Size = new System.Drawing.Size(794, 345);
            // 
            // panSoftware
            // 
            this.panSoftware.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panSoftware.AutoScroll = true;
            this.panSoftware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.panSoftware.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panSoftware.Controls.Add(this.spltContSoftware);
            this.panSoftware.Location = new System.Drawing.Point(3, 5);
            this.panSoftware.Name = "panSoftware";
            this.panSoftware.Size = new System.Drawing.Size(786, 337);
            this.panSoftware.TabIndex = 1;
            // 
            // spltContSoftware
            // 
            this.spltContSoftware.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.spltContSoftware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.spltContSoftware.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spltContSoftware.Location = new System.Drawing.Point(0, 0);
            this.spltContSoftware.Name = "spltContSoftware";
            this.spltContSoftware.Panel1.Controls.Add(this.tvSoftware);
            this.spltContSoftware.Panel2.Controls.Add(this.panApplication);
            this.spltContSoftware.Panel2.Controls.Add(this.panHotfix);
            this.spltContSoftware.Panel2.Controls.Add(this.panProductKey);
            this.spltContSoftware.Panel2.Controls.Add(this.panScreenSaver);
            this.spltContSoftware.Panel2.Controls.Add(this.panSystemAccount);
            this.spltContSoftware.Panel2.Controls.Add(this.panUserAccount);
            this.spltContSoftware.Panel2.Controls.Add(this.panDomainLogon);
            this.spltContSoftware.Panel2.Controls.Add(this.lblSoftNavigateTree);
            this.spltContSoftware.Size = new System.Drawing.Size(782, 333);
            this.spltContSoftware.SplitterDistance = 205;
            this.spltContSoftware.TabIndex = 1;
            // 
            // tvSoftware
            // 
            this.tvSoftware.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tvSoftware.Location = new System.Drawing.Point(-2, -2);
            this.tvSoftware.Name = "tvSoftware";
            this.tvSoftware.Size = new System.Drawing.Size(203, 330);
            this.tvSoftware.TabIndex = 21;
            this.tvSoftware.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvSoftware_AfterSelect);
            this.tvSoftware.AfterExpand += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tvSoftware_AfterExpand);
            this.tvSoftware.AfterCollapse += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tvSoftware_AfterCollapse);
            // 
            // panApplication
            // 
            this.panApplication.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panApplication.AutoScroll = true;
            this.panApplication.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panApplication.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panApplication.Controls.Add(this.lblApplication);
            this.panApplication.Controls.Add(this.lblSoftManufacturer);
            this.panApplication.Controls.Add(this.txtSoftManufacturer);
            this.panApplication.Controls.Add(this.lblSoftName);
            this.panApplication.Controls.Add(this.txtSoftName);
            this.panApplication.Controls.Add(this.lblSoftVersion);
            this.panApplication.Controls.Add(this.txtSoftVersion);
            this.panApplication.Controls.Add(this.lblSoftStatus);
            this.panApplication.Controls.Add(this.txtSoftStatus);
            this.panApplication.Location = new System.Drawing.Point(0, 0);
            this.panApplication.Name = "panApplication";
            this.panApplication.Size = new System.Drawing.Size(568, 325);
            this.panApplication.TabIndex = 1;
            // 
            // lblApplication
            // 
            this.lblApplication.AutoSize = true;
            this.lblApplication.BackColor = System.Drawing.Color.Transparent;
            this.lblApplication.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApplication.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblApplication.Location = new System.Drawing.Point(12, 12);
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Size = new System.Drawing.Size(80, 14);
            this.lblApplication.TabIndex = 0;
            this.lblApplication.Text = "Application";
            // 
            // lblSoftManufacturer
            // 
            this.lblSoftManufacturer.AutoSize = true;
            this.lblSoftManufacturer.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftManufacturer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftManufacturer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSoftManufacturer.Location = new System.Drawing.Point(12, 45);
            this.lblSoftManufacturer.Name = "lblSoftManufacturer";
            this.lblSoftManufacturer.Size = new System.Drawing.Size(90, 14);
            this.lblSoftManufacturer.TabIndex = 1;
            this.lblSoftManufacturer.Text = "Manufacturer";
            // 
            // txtSoftManufacturer
            // 
            this.txtSoftManufacturer.BackColor = System.Drawing.Color.White;
            this.txtSoftManufacturer.Location = new System.Drawing.Point(120, 42);
            this.txtSoftManufacturer.Name = "txtSoftManufacturer";
            this.txtSoftManufacturer.ReadOnly = true;
            this.txtSoftManufacturer.Size = new System.Drawing.Size(400, 20);
            this.txtSoftManufacturer.TabIndex = 2;
            // 
            // lblSoftName
            // 
            this.lblSoftName.AutoSize = true;
            this.lblSoftName.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSoftName.Location = new System.Drawing.Point(12, 73);
            this.lblSoftName.Name = "lblSoftName";
            this.lblSoftName.Size = new System.Drawing.Size(90, 14);
            this.lblSoftName.TabIndex = 3;
            this.lblSoftName.Text = "Name";
            // 
            // txtSoftName
            // 
            this.txtSoftName.BackColor = System.Drawing.Color.White;
            this.txtSoftName.Location = new System.Drawing.Point(120, 70);
            this.txtSoftName.Name = "txtSoftName";
            this.txtSoftName.ReadOnly = true;
            this.txtSoftName.Size = new System.Drawing.Size(400, 20);
            this.txtSoftName.TabIndex = 4;
            // 
            // lblSoftVersion
            // 
            this.lblSoftVersion.AutoSize = true;
            this.lblSoftVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSoftVersion.Location = new System.Drawing.Point(12, 101);
            this.lblSoftVersion.Name = "lblSoftVersion";
            this.lblSoftVersion.Size = new System.Drawing.Size(90, 14);
            this.lblSoftVersion.TabIndex = 5;
            this.lblSoftVersion.Text = "Version";
            // 
            // txtSoftVersion
            // 
            this.txtSoftVersion.BackColor = System.Drawing.Color.White;
            this.txtSoftVersion.Location = new System.Drawing.Point(120, 98);
            this.txtSoftVersion.Name = "txtSoftVersion";
            this.txtSoftVersion.ReadOnly = true;
            this.txtSoftVersion.Size = new System.Drawing.Size(400, 20);
            this.txtSoftVersion.TabIndex = 6;
            // 
            // lblSoftStatus
            // 
            this.lblSoftStatus.AutoSize = true;
            this.lblSoftStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSoftStatus.Location = new System.Drawing.Point(12, 129);
            this.lblSoftStatus.Name = "lblSoftStatus";
            this.lblSoftStatus.Size = new System.Drawing.Size(90, 14);
            this.lblSoftStatus.TabIndex = 7;
            this.lblSoftStatus.Text = "Status";
            // 
            // txtSoftStatus
            // 
            this.txtSoftStatus.BackColor = System.Drawing.Color.White;
            this.txtSoftStatus.Location = new System.Drawing.Point(120, 126);
            this.txtSoftStatus.Name = "txtSoftStatus";
            this.txtSoftStatus.ReadOnly = true;
            this.txtSoftStatus.Size = new System.Drawing.Size(400, 20);
            this.txtSoftStatus.TabIndex = 8;
            // 
            // lblSoftNavigateTree
            // 
            this.lblSoftNavigateTree.AutoSize = true;
            this.lblSoftNavigateTree.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftNavigateTree.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftNavigateTree.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSoftNavigateTree.Location = new System.Drawing.Point(54, 156);
            this.lblSoftNavigateTree.Name = "lblSoftNavigateTree";
            this.lblSoftNavigateTree.Size = new System.Drawing.Size(250, 14);
            this.lblSoftNavigateTree.TabIndex = 22;
            this.lblSoftNavigateTree.Text = "Select an item in the tree to see its details.";
            // 
            // panHotfix
            // 
            this.panHotfix.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panHotfix.AutoScroll = true;
            this.panHotfix.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panHotfix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panHotfix.Controls.Add(this.lblHotfix);
            this.panHotfix.Controls.Add(this.dgHotfix);
            this.panHotfix.Location = new System.Drawing.Point(0, 0);
            this.panHotfix.Name = "panHotfix";
            this.panHotfix.Size = new System.Drawing.Size(568, 325);
            this.panHotfix.TabIndex = 1;
            // 
            // lblHotfix
            // 
            this.lblHotfix.AutoSize = true;
            this.lblHotfix.BackColor = System.Drawing.Color.Transparent;
            this.lblHotfix.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHotfix.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblHotfix.Location = new System.Drawing.Point(12, 12);
            this.lblHotfix.Name = "lblHotfix";
            this.lblHotfix.Size = new System.Drawing.Size(150, 14);
            this.lblHotfix.TabIndex = 0;
            this.lblHotfix.Text = "Microsoft Hotfix";
            // 
            // dgHotfix
            // 
            this.dgHotfix.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgHotfix.Location = new System.Drawing.Point(12, 35);
            this.dgHotfix.Name = "dgHotfix";
            this.dgHotfix.Size = new System.Drawing.Size(542, 278);
            this.dgHotfix.TabIndex = 1;
            this.dgHotfix.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgHotfix_InitializeLayout);
            this.dgHotfix.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgHotfix_CellButtonClick);
            // 
            // panProductKey
            // 
            this.panProductKey.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panProductKey.AutoScroll = true;
            this.panProductKey.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panProductKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panProductKey.Controls.Add(this.lblProductkey);
            this.panProductKey.Controls.Add(this.dgProductkey);
            this.panProductKey.Location = new System.Drawing.Point(0, 0);
            this.panProductKey.Name = "panProductKey";
            this.panProductKey.Size = new System.Drawing.Size(568, 325);
            this.panProductKey.TabIndex = 1;
            // 
            // lblProductkey
            // 
            this.lblProductkey.AutoSize = true;
            this.lblProductkey.BackColor = System.Drawing.Color.Transparent;
            this.lblProductkey.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductkey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblProductkey.Location = new System.Drawing.Point(12, 12);
            this.lblProductkey.Name = "lblProductkey";
            this.lblProductkey.Size = new System.Drawing.Size(150, 14);
            this.lblProductkey.TabIndex = 0;
            this.lblProductkey.Text = "Product Keys";
            // 
            // dgProductkey
            // 
            this.dgProductkey.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgProductkey.Location = new System.Drawing.Point(12, 35);
            this.dgProductkey.Name = "dgProductkey";
            this.dgProductkey.Size = new System.Drawing.Size(542, 278);
            this.dgProductkey.TabIndex = 1;
            this.dgProductkey.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgProductkey_InitializeLayout);
            // 
            // panScreenSaver
            // 
            this.panScreenSaver.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panScreenSaver.AutoScroll = true;
            this.panScreenSaver.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panScreenSaver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panScreenSaver.Controls.Add(this.lblScreenSaver);
            this.panScreenSaver.Controls.Add(this.dgScreenSaver);
            this.panScreenSaver.Location = new System.Drawing.Point(0, 0);
            this.panScreenSaver.Name = "panScreenSaver";
            this.panScreenSaver.Size = new System.Drawing.Size(568, 325);
            this.panScreenSaver.TabIndex = 1;
            // 
            // lblScreenSaver
            // 
            this.lblScreenSaver.AutoSize = true;
            this.lblScreenSaver.BackColor = System.Drawing.Color.Transparent;
            this.lblScreenSaver.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenSaver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblScreenSaver.Location = new System.Drawing.Point(12, 12);
            this.lblScreenSaver.Name = "lblScreenSaver";
            this.lblScreenSaver.Size = new System.Drawing.Size(150, 14);
            this.lblScreenSaver.TabIndex = 0;
            this.lblScreenSaver.Text = "Screen Savers";
            // 
            // dgScreenSaver
            // 
            this.dgScreenSaver.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgScreenSaver.Location = new System.Drawing.Point(12, 35);
            this.dgScreenSaver.Name = "dgScreenSaver";
            this.dgScreenSaver.Size = new System.Drawing.Size(542, 278);
            this.dgScreenSaver.TabIndex = 1;
            this.dgScreenSaver.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgScreenSaver_InitializeLayout);
            // 
            // panSystemAccount
            // 
            this.panSystemAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panSystemAccount.AutoScroll = true;
            this.panSystemAccount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panSystemAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSystemAccount.Controls.Add(this.lblSystemAccount);
            this.panSystemAccount.Controls.Add(this.dgSystemAccount);
            this.panSystemAccount.Location = new System.Drawing.Point(0, 0);
            this.panSystemAccount.Name = "panSystemAccount";
            this.panSystemAccount.Size = new System.Drawing.Size(568, 325);
            this.panSystemAccount.TabIndex = 1;
            // 
            // lblSystemAccount
            // 
            this.lblSystemAccount.AutoSize = true;
            this.lblSystemAccount.BackColor = System.Drawing.Color.Transparent;
            this.lblSystemAccount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSystemAccount.Location = new System.Drawing.Point(12, 12);
            this.lblSystemAccount.Name = "lblSystemAccount";
            this.lblSystemAccount.Size = new System.Drawing.Size(150, 14);
            this.lblSystemAccount.TabIndex = 0;
            this.lblSystemAccount.Text = "System Accounts";
            // 
            // dgSystemAccount
            // 
            this.dgSystemAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgSystemAccount.Location = new System.Drawing.Point(12, 35);
            this.dgSystemAccount.Name = "dgSystemAccount";
            this.dgSystemAccount.Size = new System.Drawing.Size(542, 278);
            this.dgSystemAccount.TabIndex = 1;
            this.dgSystemAccount.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgSystemAccount_InitializeLayout);
            // 
            // panUserAccount
            // 
            this.panUserAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panUserAccount.AutoScroll = true;
            this.panUserAccount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panUserAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panUserAccount.Controls.Add(this.lblUserAccount);
            this.panUserAccount.Controls.Add(this.dgUserAccount);
            this.panUserAccount.Location = new System.Drawing.Point(0, 0);
            this.panUserAccount.Name = "panUserAccount";
            this.panUserAccount.Size = new System.Drawing.Size(568, 325);
            this.panUserAccount.TabIndex = 1;
            // 
            // lblUserAccount
            // 
            this.lblUserAccount.AutoSize = true;
            this.lblUserAccount.BackColor = System.Drawing.Color.Transparent;
            this.lblUserAccount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblUserAccount.Location = new System.Drawing.Point(12, 12);
            this.lblUserAccount.Name = "lblUserAccount";
            this.lblUserAccount.Size = new System.Drawing.Size(150, 14);
            this.lblUserAccount.TabIndex = 0;
            this.lblUserAccount.Text = "User Accounts";
            // 
            // dgUserAccount
            // 
            this.dgUserAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgUserAccount.Location = new System.Drawing.Point(12, 35);
            this.dgUserAccount.Name = "dgUserAccount";
            this.dgUserAccount.Size = new System.Drawing.Size(542, 278);
            this.dgUserAccount.TabIndex = 1;
            this.dgUserAccount.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgUserAccount_InitializeLayout);
            // 
            // panDomainLogon
            // 
            this.panDomainLogon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panDomainLogon.AutoScroll = true;
            this.panDomainLogon.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panDomainLogon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panDomainLogon.Controls.Add(this.lblDomainLogon);
            this.panDomainLogon.Controls.Add(this.dgDomainLogon);
            this.panDomainLogon.Location = new System.Drawing.Point(0, 0);
            this.panDomainLogon.Name = "panDomainLogon";
            this.panDomainLogon.Size = new System.Drawing.Size(568, 325);
            this.panDomainLogon.TabIndex = 1;
            // 
            // lblDomainLogon
            // 
            this.lblDomainLogon.AutoSize = true;
            this.lblDomainLogon.BackColor = System.Drawing.Color.Transparent;
            this.lblDomainLogon.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDomainLogon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblDomainLogon.Location = new System.Drawing.Point(12, 12);
            this.lblDomainLogon.Name = "lblDomainLogon";
            this.lblDomainLogon.Size = new System.Drawing.Size(150, 14);
            this.lblDomainLogon.TabIndex = 0;
            this.lblDomainLogon.Text = "Domain Logon";
            // 
            // dgDomainLogon
            // 
            this.dgDomainLogon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDomainLogon.Location = new System.Drawing.Point(12, 35);
            this.dgDomainLogon.Name = "dgDomainLogon";
            this.dgDomainLogon.Size = new System.Drawing.Size(542, 278);
            this.dgDomainLogon.TabIndex = 1;
            this.dgDomainLogon.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgDomainLogon_InitializeLayout);
            // 
            // tabFileDetails
            // 
            this.tabFileDetails.Controls.Add(this.panFileDetails);
            this.tabFileDetails.Location = new System.Drawing.Point(-10000, -10000);
            this.tabFileDetails.Name = "tabFileDetails";
            this.tabFileDetails.Size = new System.Drawing.Size(794, 345);
            // 
            // panFileDetails
            // 
            this.panFileDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panFileDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.panFileDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panFileDetails.Controls.Add(this.dgFileDetail);
            this.panFileDetails.Controls.Add(this.panFileSearch);
            this.panFileDetails.Location = new System.Drawing.Point(3, 5);
            this.panFileDetails.Name = "panFileDetails";
            this.panFileDetails.Size = new System.Drawing.Size(786, 337);
            this.panFileDetails.TabIndex = 1;
            // 
            // dgFileDetail
            // 
            this.dgFileDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgFileDetail.Location = new System.Drawing.Point(3, 50);
            this.dgFileDetail.Name = "dgFileDetail";
            this.dgFileDetail.Size = new System.Drawing.Size(776, 280);
            this.dgFileDetail.TabIndex = 1;
            this.dgFileDetail.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgFileDetail_InitializeLayout);
            // 
            // panFileSearch
            // 
            this.panFileSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panFileSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panFileSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFileSearch.Controls.Add(this.lblFileSearch);
            this.panFileSearch.Controls.Add(this.lblFileName);
            this.panFileSearch.Controls.Add(this.txtFileName);
            this.panFileSearch.Controls.Add(this.btnFileSearch);
            this.panFileSearch.Controls.Add(this.btnFileReset);
            this.panFileSearch.Location = new System.Drawing.Point(3, 3);
            this.panFileSearch.Name = "panFileSearch";
            this.panFileSearch.Size = new System.Drawing.Size(776, 42);
            this.panFileSearch.TabIndex = 0;
            // 
            // lblFileSearch
            // 
            this.lblFileSearch.AutoSize = true;
            this.lblFileSearch.BackColor = System.Drawing.Color.Transparent;
            this.lblFileSearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblFileSearch.Location = new System.Drawing.Point(6, 4);
            this.lblFileSearch.Name = "lblFileSearch";
            this.lblFileSearch.Size = new System.Drawing.Size(80, 14);
            this.lblFileSearch.TabIndex = 0;
            this.lblFileSearch.Text = "File Search";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.BackColor = System.Drawing.Color.Transparent;
            this.lblFileName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblFileName.Location = new System.Drawing.Point(6, 22);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(70, 14);
            this.lblFileName.TabIndex = 1;
            this.lblFileName.Text = "File Name";
            // 
            // txtFileName
            // 
            this.txtFileName.BackColor = System.Drawing.Color.White;
            this.txtFileName.Location = new System.Drawing.Point(82, 18);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(300, 20);
            this.txtFileName.TabIndex = 2;
            this.txtFileName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFileName_KeyUp);
            // 
            // btnFileSearch
            // 
            this.btnFileSearch.Location = new System.Drawing.Point(390, 17);
            this.btnFileSearch.Name = "btnFileSearch";
            this.btnFileSearch.Size = new System.Drawing.Size(75, 20);
            this.btnFileSearch.TabIndex = 3;
            this.btnFileSearch.Text = "Search";
            this.btnFileSearch.Click += new System.EventHandler(this.btnFileSearch_Click);
            // 
            // btnFileReset
            // 
            this.btnFileReset.Location = new System.Drawing.Point(471, 17);
            this.btnFileReset.Name = "btnFileReset";
            this.btnFileReset.Size = new System.Drawing.Size(75, 20);
            this.btnFileReset.TabIndex = 4;
            this.btnFileReset.Text = "Reset";
            this.btnFileReset.Click += new System.EventHandler(this.btnFileReset_Click);
            // 
            // tabSystemInformation
            // 
            this.tabSystemInformation.Controls.Add(this.panSystemInformation);
            this.tabSystemInformation.Location = new System.Drawing.Point(-10000, -10000);
            this.tabSystemInformation.Name = "tabSystemInformation";
            this.tabSystemInformation.Size = new System.Drawing.Size(794, 345);
            // 
            // panSystemInformation
            // 
            this.panSystemInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panSystemInformation.AutoScroll = true;
            this.panSystemInformation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.panSystemInformation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panSystemInformation.Controls.Add(this.spltContSystemInformation);
            this.panSystemInformation.Location = new System.Drawing.Point(3, 5);
            this.panSystemInformation.Name = "panSystemInformation";
            this.panSystemInformation.Size = new System.Drawing.Size(786, 337);
            this.panSystemInformation.TabIndex = 1;
            // 
            // spltContSystemInformation
            // 
            this.spltContSystemInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.spltContSystemInformation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.spltContSystemInformation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spltContSystemInformation.Location = new System.Drawing.Point(0, 0);
            this.spltContSystemInformation.Name = "spltContSystemInformation";
            this.spltContSystemInformation.Panel1.Controls.Add(this.tvSystemInfo);
            this.spltContSystemInformation.Panel2.Controls.Add(this.panSystemInfo);
            this.spltContSystemInformation.Panel2.Controls.Add(this.lblSysInfoNavigateTree);
            this.spltContSystemInformation.Size = new System.Drawing.Size(782, 333);
            this.spltContSystemInformation.SplitterDistance = 205;
            this.spltContSystemInformation.TabIndex = 1;
            // 
            // tvSystemInfo
            // 
            this.tvSystemInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tvSystemInfo.Location = new System.Drawing.Point(-2, -2);
            this.tvSystemInfo.Name = "tvSystemInfo";
            this.tvSystemInfo.Size = new System.Drawing.Size(203, 330);
            this.tvSystemInfo.TabIndex = 21;
            this.tvSystemInfo.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvSystemInfo_AfterSelect);
            this.tvSystemInfo.AfterExpand += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tvSystemInfo_AfterExpand);
            this.tvSystemInfo.AfterCollapse += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tvSystemInfo_AfterCollapse);
            // 
            // panSystemInfo
            // 
            this.panSystemInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panSystemInfo.AutoScroll = true;
            this.panSystemInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panSystemInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSystemInfo.Controls.Add(this.lblSystemInfo);
            this.panSystemInfo.Controls.Add(this.txtSystemInfo);
            this.panSystemInfo.Location = new System.Drawing.Point(0, 0);
            this.panSystemInfo.Name = "panSystemInfo";
            this.panSystemInfo.Size = new System.Drawing.Size(568, 325);
            this.panSystemInfo.TabIndex = 1;
            this.panSystemInfo.Visible = false;
            // 
            // lblSystemInfo
            // 
            this.lblSystemInfo.AutoSize = true;
            this.lblSystemInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblSystemInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSystemInfo.Location = new System.Drawing.Point(12, 12);
            this.lblSystemInfo.Name = "lblSystemInfo";
            this.lblSystemInfo.Size = new System.Drawing.Size(80, 14);
            this.lblSystemInfo.TabIndex = 0;
            this.lblSystemInfo.Text = "Value";
            // 
            // txtSystemInfo
            // 
            this.txtSystemInfo.BackColor = System.Drawing.Color.White;
            this.txtSystemInfo.Location = new System.Drawing.Point(12, 35);
            this.txtSystemInfo.Multiline = true;
            this.txtSystemInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSystemInfo.Name = "txtSystemInfo";
            this.txtSystemInfo.ReadOnly = true;
            this.txtSystemInfo.Size = new System.Drawing.Size(542, 278);
            this.txtSystemInfo.TabIndex = 1;
            this.txtSystemInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        }
    }
}
