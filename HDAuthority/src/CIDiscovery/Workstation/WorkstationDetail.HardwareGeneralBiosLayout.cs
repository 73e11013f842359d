/*
 * Lays out the hardware tab: a tree beside stacked hardware detail panels.
 */
namespace Garrario.HelpDesk.CIDiscovery.Workstation {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	using Infragistics.Win;
	using Infragistics.Win.UltraWinTree;




public partial class WorkstationDetail : MdiDialogBoxChildTemplate
	{
		/// <summary>
		/// Also hooks the tree's select, expand and collapse handlers.
		/// </summary>
		private void InitializeComponentPart2() { 
		        Infragistics.Win.UltraWinTree.UltraTreeColumnSet currentColumnSet = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            this.panHardware.Controls.Add(this.spltContHardware);
            this.panHardware.Location = new System.Drawing.Point(3, 5);
            this.panHardware.Name = "panHardware";
            this.panHardware.Size = new System.Drawing.Size(786, 337);
            this.panHardware.TabIndex = 1;
            // 
            // spltContHardware
            // 
            this.spltContHardware.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
                                           | AnchorStyles.Left) 
                                           | AnchorStyles.Right;
            this.spltContHardware.BackColor = Color.FromArgb(((System.Byte)(236)), ((System.Byte)(239)), ((System.Byte)(242)));
            this.spltContHardware.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spltContHardware.Cursor = Cursors.Default;
            this.spltContHardware.Location = new System.Drawing.Point(0, 0);
            this.spltContHardware.Name = "spltContHardware";
            // 
            // spltContHardware.Panel1
            // 
            this.spltContHardware.Panel1.Controls.Add(this.tvHardware);
            // 
            // spltContHardware.Panel2
            // 
            this.spltContHardware.Panel2.Controls.Add(this.panHardGeneral);
            this.spltContHardware.Panel2.Controls.Add(this.panHardBIOS);
            this.spltContHardware.Panel2.Controls.Add(this.panHardPrinter);
            this.spltContHardware.Panel2.Controls.Add(this.panHardKeyboard);
            this.spltContHardware.Panel2.Controls.Add(this.panHardCPU);
            this.spltContHardware.Panel2.Controls.Add(this.panHardDrive);
            this.spltContHardware.Panel2.Controls.Add(this.panHardOther);
            this.spltContHardware.Panel2.Controls.Add(this.panHardCommon);
            this.spltContHardware.Panel2.Controls.Add(this.panUserEnteredInfo);
            this.spltContHardware.Panel2.Controls.Add(this.panSystemMemory);
            this.spltContHardware.Panel2.Controls.Add(this.lblHardNavigateTree);
            this.spltContHardware.Size = new System.Drawing.Size(782, 333);
            this.spltContHardware.SplitterDistance = 205;
            this.spltContHardware.TabIndex = 1;
            // 
            // tvHardware
            // 
            this.tvHardware.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.tvHardware.ColumnSettings.RootColumnSet = currentColumnSet;
            this.tvHardware.Location = new System.Drawing.Point(-2, -2);
            this.tvHardware.Name = "tvHardware";
            this.tvHardware.Size = new System.Drawing.Size(203, 330);
            this.tvHardware.TabIndex = 21;
            this.tvHardware.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvHardware_AfterSelect);
            this.tvHardware.AfterCollapse += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tvHardware_AfterCollapse);
            this.tvHardware.AfterExpand += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tvHardware_AfterExpand);
            // 
            // panHardGeneral
            // 
            this.panHardGeneral.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.panHardGeneral.AutoScroll = true;
            this.panHardGeneral.BackColor = Color.WhiteSmoke;
            this.panHardGeneral.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panHardGeneral.Controls.Add(this.txtTimeZone);
            this.panHardGeneral.Controls.Add(this.lblSerialNo);
            this.panHardGeneral.Controls.Add(this.txtSerialNo);
            this.panHardGeneral.Controls.Add(this.lblUserID);
            this.panHardGeneral.Controls.Add(this.txtUserID);
            this.panHardGeneral.Controls.Add(this.lblOSRegdOwner);
            this.panHardGeneral.Controls.Add(this.txtOSRegdOwner);
            this.panHardGeneral.Controls.Add(this.lblOSRegdCompany);
            this.panHardGeneral.Controls.Add(this.txtOSRegdCompany);
            this.panHardGeneral.Controls.Add(this.lblModel);
            this.panHardGeneral.Controls.Add(this.txtModel);
            this.panHardGeneral.Controls.Add(this.lblManufacturer);
            this.panHardGeneral.Controls.Add(this.txtManufacturer);
            this.panHardGeneral.Controls.Add(this.lblOSVersion);
            this.panHardGeneral.Controls.Add(this.txtOSVersion);
            this.panHardGeneral.Controls.Add(this.lblOSBuild);
            this.panHardGeneral.Controls.Add(this.txtOSBuild);
            this.panHardGeneral.Controls.Add(this.txtOpSys);
            this.panHardGeneral.Controls.Add(this.lblLastBooted);
            this.panHardGeneral.Controls.Add(this.txtLastBooted);
            this.panHardGeneral.Controls.Add(this.lblLastAudited);
            this.panHardGeneral.Controls.Add(this.txtLastAudited);
            this.panHardGeneral.Controls.Add(this.txtComputerName);
            this.panHardGeneral.Controls.Add(this.lblOpSys);
            this.panHardGeneral.Controls.Add(this.lblComputerName);
            this.panHardGeneral.Controls.Add(this.lblTimeZone);
            this.panHardGeneral.Location = new System.Drawing.Point(0, 2);
            this.panHardGeneral.Name = "panHardGeneral";
            this.panHardGeneral.Size = new System.Drawing.Size(569, 325);
            this.panHardGeneral.TabIndex = 1;
            // 
            // txtTimeZone
            // 
            this.txtTimeZone.BackColor = Color.Gainsboro;
            this.txtTimeZone.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtTimeZone.Location = new System.Drawing.Point(145, 280);
            this.txtTimeZone.MaxLength = 128;
            this.txtTimeZone.Name = "txtTimeZone";
            this.txtTimeZone.ReadOnly = true;
            this.txtTimeZone.Size = new System.Drawing.Size(404, 20);
            this.txtTimeZone.TabIndex = 13;
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.BackColor = Color.Transparent;
            this.lblSerialNo.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblSerialNo.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblSerialNo.Location = new System.Drawing.Point(-10, 255);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(150, 17);
            this.lblSerialNo.TabIndex = 12;
            this.lblSerialNo.Text = "Serial Number";
            this.lblSerialNo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.BackColor = Color.Gainsboro;
            this.txtSerialNo.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtSerialNo.Location = new System.Drawing.Point(145, 253);
            this.txtSerialNo.MaxLength = 128;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.ReadOnly = true;
            this.txtSerialNo.Size = new System.Drawing.Size(404, 20);
            this.txtSerialNo.TabIndex = 12;
            // 
            // lblUserID
            // 
            this.lblUserID.BackColor = Color.Transparent;
            this.lblUserID.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblUserID.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblUserID.Location = new System.Drawing.Point(-10, 228);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(150, 17);
            this.lblUserID.TabIndex = 11;
            this.lblUserID.Text = "User ID";
            this.lblUserID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtUserID
            // 
            this.txtUserID.BackColor = Color.Gainsboro;
            this.txtUserID.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtUserID.Location = new System.Drawing.Point(145, 226);
            this.txtUserID.MaxLength = 128;
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.ReadOnly = true;
            this.txtUserID.Size = new System.Drawing.Size(404, 20);
            this.txtUserID.TabIndex = 11;
            // 
            // lblOSRegdOwner
            // 
            this.lblOSRegdOwner.BackColor = Color.Transparent;
            this.lblOSRegdOwner.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblOSRegdOwner.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblOSRegdOwner.Location = new System.Drawing.Point(-10, 199);
            this.lblOSRegdOwner.Name = "lblOSRegdOwner";
            this.lblOSRegdOwner.Size = new System.Drawing.Size(150, 27);
            this.lblOSRegdOwner.TabIndex = 10;
            this.lblOSRegdOwner.Text = "O/S Registered\r\nOwner";
            this.lblOSRegdOwner.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtOSRegdOwner
            // 
            this.txtOSRegdOwner.BackColor = Color.Gainsboro;
            this.txtOSRegdOwner.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtOSRegdOwner.Location = new System.Drawing.Point(145, 199);
            this.txtOSRegdOwner.MaxLength = 128;
            this.txtOSRegdOwner.Name = "txtOSRegdOwner";
            this.txtOSRegdOwner.ReadOnly = true;
            this.txtOSRegdOwner.Size = new System.Drawing.Size(404, 20);
            this.txtOSRegdOwner.TabIndex = 10;
            // 
            // lblOSRegdCompany
            // 
            this.lblOSRegdCompany.BackColor = Color.Transparent;
            this.lblOSRegdCompany.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblOSRegdCompany.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblOSRegdCompany.Location = new System.Drawing.Point(-10, 172);
            this.lblOSRegdCompany.Name = "lblOSRegdCompany";
            this.lblOSRegdCompany.Size = new System.Drawing.Size(150, 28);
            this.lblOSRegdCompany.TabIndex = 9;
            this.lblOSRegdCompany.Text = "O/S Registered \r\nCompany";
            this.lblOSRegdCompany.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtOSRegdCompany
            // 
            this.txtOSRegdCompany.BackColor = Color.Gainsboro;
            this.txtOSRegdCompany.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtOSRegdCompany.Location = new System.Drawing.Point(145, 174);
            this.txtOSRegdCompany.MaxLength = 128;
            this.txtOSRegdCompany.Name = "txtOSRegdCompany";
            this.txtOSRegdCompany.ReadOnly = true;
            this.txtOSRegdCompany.Size = new System.Drawing.Size(404, 20);
            this.txtOSRegdCompany.TabIndex = 9;
            // 
            // lblModel
            // 
            this.lblModel.BackColor = Color.Transparent;
            this.lblModel.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblModel.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblModel.Location = new System.Drawing.Point(-10, 147);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(150, 17);
            this.lblModel.TabIndex = 8;
            this.lblModel.Text = "Model";
            this.lblModel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtModel
            // 
            this.txtModel.BackColor = Color.Gainsboro;
            this.txtModel.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtModel.Location = new System.Drawing.Point(145, 145);
            this.txtModel.MaxLength = 128;
            this.txtModel.Name = "txtModel";
            this.txtModel.ReadOnly = true;
            this.txtModel.Size = new System.Drawing.Size(404, 20);
            this.txtModel.TabIndex = 8;
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.BackColor = Color.Transparent;
            this.lblManufacturer.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblManufacturer.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblManufacturer.Location = new System.Drawing.Point(-10, 120);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(150, 17);
            this.lblManufacturer.TabIndex = 7;
            this.lblManufacturer.Text = "Manufacturer";
            this.lblManufacturer.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.BackColor = Color.Gainsboro;
            this.txtManufacturer.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtManufacturer.Location = new System.Drawing.Point(145, 118);
            this.txtManufacturer.MaxLength = 128;
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.ReadOnly = true;
            this.txtManufacturer.Size = new System.Drawing.Size(404, 20);
            this.txtManufacturer.TabIndex = 7;
            // 
            // lblOSVersion
            // 
            this.lblOSVersion.BackColor = Color.Transparent;
            this.lblOSVersion.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblOSVersion.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblOSVersion.Location = new System.Drawing.Point(303, 94);
            this.lblOSVersion.Name = "lblOSVersion";
            this.lblOSVersion.Size = new System.Drawing.Size(82, 17);
            this.lblOSVersion.TabIndex = 6;
            this.lblOSVersion.Text = "O/S Version";
            this.lblOSVersion.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtOSVersion
            // 
            this.txtOSVersion.BackColor = Color.Gainsboro;
            this.txtOSVersion.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtOSVersion.Location = new System.Drawing.Point(391, 92);
            this.txtOSVersion.MaxLength = 128;
            this.txtOSVersion.Name = "txtOSVersion";
            this.txtOSVersion.ReadOnly = true;
            this.txtOSVersion.Size = new System.Drawing.Size(156, 20);
            this.txtOSVersion.TabIndex = 6;
            // 
            // lblOSBuild
            // 
            this.lblOSBuild.BackColor = Color.Transparent;
            this.lblOSBuild.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblOSBuild.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblOSBuild.Location = new System.Drawing.Point(-10, 94);
            this.lblOSBuild.Name = "lblOSBuild";
            this.lblOSBuild.Size = new System.Drawing.Size(150, 17);
            this.lblOSBuild.TabIndex = 5;
            this.lblOSBuild.Text = "O/S Build";
            this.lblOSBuild.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtOSBuild
            // 
            this.txtOSBuild.BackColor = Color.Gainsboro;
            this.txtOSBuild.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtOSBuild.Location = new System.Drawing.Point(145, 92);
            this.txtOSBuild.MaxLength = 128;
            this.txtOSBuild.Name = "txtOSBuild";
            this.txtOSBuild.ReadOnly = true;
            this.txtOSBuild.Size = new System.Drawing.Size(149, 20);
            this.txtOSBuild.TabIndex = 5;
            // 
            // txtOpSys
            // 
            this.txtOpSys.BackColor = Color.Gainsboro;
            this.txtOpSys.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtOpSys.Location = new System.Drawing.Point(145, 64);
            this.txtOpSys.MaxLength = 128;
            this.txtOpSys.Name = "txtOpSys";
            this.txtOpSys.ReadOnly = true;
            this.txtOpSys.Size = new System.Drawing.Size(404, 20);
            this.txtOpSys.TabIndex = 4;
            // 
            // lblLastBooted
            // 
            this.lblLastBooted.BackColor = Color.Transparent;
            this.lblLastBooted.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblLastBooted.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblLastBooted.Location = new System.Drawing.Point(304, 39);
            this.lblLastBooted.Name = "lblLastBooted";
            this.lblLastBooted.Size = new System.Drawing.Size(82, 17);
            this.lblLastBooted.TabIndex = 3;
            this.lblLastBooted.Text = "Last Booted";
            this.lblLastBooted.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtLastBooted
            // 
            this.txtLastBooted.BackColor = Color.Gainsboro;
            this.txtLastBooted.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtLastBooted.Location = new System.Drawing.Point(392, 37);
            this.txtLastBooted.MaxLength = 128;
            this.txtLastBooted.Name = "txtLastBooted";
            this.txtLastBooted.ReadOnly = true;
            this.txtLastBooted.Size = new System.Drawing.Size(156, 20);
            this.txtLastBooted.TabIndex = 3;
            // 
            // lblLastAudited
            // 
            this.lblLastAudited.BackColor = Color.Transparent;
            this.lblLastAudited.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblLastAudited.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblLastAudited.Location = new System.Drawing.Point(-10, 39);
            this.lblLastAudited.Name = "lblLastAudited";
            this.lblLastAudited.Size = new System.Drawing.Size(150, 17);
            this.lblLastAudited.TabIndex = 2;
            this.lblLastAudited.Text = "Last Audited";
            this.lblLastAudited.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtLastAudited
            // 
            this.txtLastAudited.BackColor = Color.Gainsboro;
            this.txtLastAudited.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtLastAudited.Location = new System.Drawing.Point(145, 37);
            this.txtLastAudited.MaxLength = 128;
            this.txtLastAudited.Name = "txtLastAudited";
            this.txtLastAudited.ReadOnly = true;
            this.txtLastAudited.Size = new System.Drawing.Size(149, 20);
            this.txtLastAudited.TabIndex = 2;
            // 
            // txtComputerName
            // 
            this.txtComputerName.BackColor = Color.Gainsboro;
            this.txtComputerName.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtComputerName.Location = new System.Drawing.Point(145, 10);
            this.txtComputerName.MaxLength = 128;
            this.txtComputerName.Name = "txtComputerName";
            this.txtComputerName.ReadOnly = true;
            this.txtComputerName.Size = new System.Drawing.Size(404, 20);
            this.txtComputerName.TabIndex = 1;
            // 
            // lblOpSys
            // 
            this.lblOpSys.BackColor = Color.Transparent;
            this.lblOpSys.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblOpSys.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblOpSys.Location = new System.Drawing.Point(20, 60);
            this.lblOpSys.Name = "lblOpSys";
            this.lblOpSys.Size = new System.Drawing.Size(120, 28);
            this.lblOpSys.TabIndex = 4;
            this.lblOpSys.Text = "Operating System \r\n(O/S)";
            this.lblOpSys.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblComputerName
            // 
            this.lblComputerName.BackColor = Color.Transparent;
            this.lblComputerName.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblComputerName.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblComputerName.Location = new System.Drawing.Point(-10, 12);
            this.lblComputerName.Name = "lblComputerName";
            this.lblComputerName.Size = new System.Drawing.Size(150, 17);
            this.lblComputerName.TabIndex = 1;
            this.lblComputerName.Text = "Computer Name";
            this.lblComputerName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTimeZone
            // 
            this.lblTimeZone.BackColor = Color.Transparent;
            this.lblTimeZone.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTimeZone.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblTimeZone.Location = new System.Drawing.Point(-10, 282);
            this.lblTimeZone.Name = "lblTimeZone";
            this.lblTimeZone.Size = new System.Drawing.Size(150, 17);
            this.lblTimeZone.TabIndex = 13;
            this.lblTimeZone.Text = "Time Zone";
            this.lblTimeZone.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panHardBIOS
            // 
            this.panHardBIOS.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.panHardBIOS.AutoScroll = true;
            this.panHardBIOS.BackColor = Color.WhiteSmoke;
            this.panHardBIOS.Controls.Add(this.lblBiosWksSpecificInfo);
            this.panHardBIOS.Controls.Add(this.txtBiosWksSpecificInfo);
            this.panHardBIOS.Controls.Add(this.lblBiosWksSpecificUserNote);
            this.panHardBIOS.Controls.Add(this.txtBiosWksSpecificUserNote);
            this.panHardBIOS.Controls.Add(this.lblBiosHdwMstrInfo);
            this.panHardBIOS.Controls.Add(this.txtBiosHdwMstrInfo);
            this.panHardBIOS.Controls.Add(this.lblBiosHdwMstrUserNote);
            this.panHardBIOS.Controls.Add(this.txtBiosHdwMstrUserNote);
            this.panHardBIOS.Controls.Add(this.lblBiosReleaseDate);
            this.panHardBIOS.Controls.Add(this.txtBiosReleaseDate);
            this.panHardBIOS.Controls.Add(this.lblBiosMinVersion);
            this.panHardBIOS.Controls.Add(this.txtBiosMinVersion);
            this.panHardBIOS.Controls.Add(this.lblBiosMajVersion);
            this.panHardBIOS.Controls.Add(this.txtBiosMajVersion);
            this.panHardBIOS.Controls.Add(this.lblBiosName);
            this.panHardBIOS.Controls.Add(this.txtBiosName);
            this.panHardBIOS.Controls.Add(this.lblBiosVersion);
            this.panHardBIOS.Controls.Add(this.txtBiosVersion);
            this.panHardBIOS.Location = new System.Drawing.Point(4, 7);
            this.panHardBIOS.Name = "panHardBIOS";
            this.panHardBIOS.Size = new System.Drawing.Size(560, 315);
            this.panHardBIOS.TabIndex = 1;
            // 
            // lblBiosWksSpecificInfo
            // 
            this.lblBiosWksSpecificInfo.BackColor = Color.Transparent;
            this.lblBiosWksSpecificInfo.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblBiosWksSpecificInfo.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblBiosWksSpecificInfo.Location = new System.Drawing.Point(323, 224);
            this.lblBiosWksSpecificInfo.Name = "lblBiosWksSpecificInfo";
            this.lblBiosWksSpecificInfo.Size = new System.Drawing.Size(191, 18);
            this.lblBiosWksSpecificInfo.TabIndex = 9;
            this.lblBiosWksSpecificInfo.Text = "Workstation Specific Bios Info";
            this.lblBiosWksSpecificInfo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBiosWksSpecificInfo
            // 
            this.txtBiosWksSpecificInfo.AcceptsReturn = true;
            this.txtBiosWksSpecificInfo.BackColor = Color.White;
            this.txtBiosWksSpecificInfo.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtBiosWksSpecificInfo.Location = new System.Drawing.Point(297, 244);
            this.txtBiosWksSpecificInfo.MaxLength = 0;
            this.txtBiosWksSpecificInfo.Multiline = true;
            this.txtBiosWksSpecificInfo.Name = "txtBiosWksSpecificInfo";
            this.txtBiosWksSpecificInfo.ScrollBars = ScrollBars.Both;
            this.txtBiosWksSpecificInfo.Size = new System.Drawing.Size(254, 54);
            this.txtBiosWksSpecificInfo.TabIndex = 9;
            // 
            // lblBiosWksSpecificUserNote
            // 
            this.lblBiosWksSpecificUserNote.BackColor = Color.Transparent;
            this.lblBiosWksSpecificUserNote.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblBiosWksSpecificUserNote.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblBiosWksSpecificUserNote.Location = new System.Drawing.Point(0, 223);
            this.lblBiosWksSpecificUserNote.Name = "lblBiosWksSpecificUserNote";
            this.lblBiosWksSpecificUserNote.Size = new System.Drawing.Size(254, 20);
            this.lblBiosWksSpecificUserNote.TabIndex = 8;
            this.lblBiosWksSpecificUserNote.Text = "Bios Workstation Specific User Note";
            this.lblBiosWksSpecificUserNote.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBiosWksSpecificUserNote
            // 
            this.txtBiosWksSpecificUserNote.AcceptsReturn = true;
            this.txtBiosWksSpecificUserNote.BackColor = Color.White;
            this.txtBiosWksSpecificUserNote.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtBiosWksSpecificUserNote.Location = new System.Drawing.Point(23, 244);
            this.txtBiosWksSpecificUserNote.MaxLength = 0;
            this.txtBiosWksSpecificUserNote.Multiline = true;
            this.txtBiosWksSpecificUserNote.Name = "txtBiosWksSpecificUserNote";
            this.txtBiosWksSpecificUserNote.ScrollBars = ScrollBars.Both;
            this.txtBiosWksSpecificUserNote.Size = new System.Drawing.Size(254, 54);
            this.txtBiosWksSpecificUserNote.TabIndex = 8;
            // 
            // lblBiosHdwMstrInfo
            // 
            this.lblBiosHdwMstrInfo.BackColor = Color.Transparent;
            this.lblBiosHdwMstrInfo.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblBiosHdwMstrInfo.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblBiosHdwMstrInfo.Location = new System.Drawing.Point(294, 143);
            this.lblBiosHdwMstrInfo.Name = "lblBiosHdwMstrInfo";
            this.lblBiosHdwMstrInfo.Size = new System.Drawing.Size(208, 23);
            this.lblBiosHdwMstrInfo.TabIndex = 7;
            this.lblBiosHdwMstrInfo.Text = "Hardware Master Bios info";
            this.lblBiosHdwMstrInfo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBiosHdwMstrInfo
            // 
            this.txtBiosHdwMstrInfo.BackColor = Color.Gainsboro;
            this.txtBiosHdwMstrInfo.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtBiosHdwMstrInfo.Location = new System.Drawing.Point(297, 166);
            this.txtBiosHdwMstrInfo.MaxLength = 128;
            this.txtBiosHdwMstrInfo.Multiline = true;
            this.txtBiosHdwMstrInfo.Name = "txtBiosHdwMstrInfo";
            this.txtBiosHdwMstrInfo.ReadOnly = true;
            this.txtBiosHdwMstrInfo.ScrollBars = ScrollBars.Both;
            this.txtBiosHdwMstrInfo.Size = new System.Drawing.Size(254, 54);
            this.txtBiosHdwMstrInfo.TabIndex = 7;
            // 
            // lblBiosHdwMstrUserNote
            // 
            this.lblBiosHdwMstrUserNote.BackColor = Color.Transparent;
            this.lblBiosHdwMstrUserNote.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblBiosHdwMstrUserNote.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblBiosHdwMstrUserNote.Location = new System.Drawing.Point(43, 145);
            this.lblBiosHdwMstrUserNote.Name = "lblBiosHdwMstrUserNote";
            this.lblBiosHdwMstrUserNote.Size = new System.Drawing.Size(184, 19);
            this.lblBiosHdwMstrUserNote.TabIndex = 6;
            this.lblBiosHdwMstrUserNote.Text = "Hardware Master User Note";
            this.lblBiosHdwMstrUserNote.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBiosHdwMstrUserNote
            // 
            this.txtBiosHdwMstrUserNote.BackColor = Color.Gainsboro;
            this.txtBiosHdwMstrUserNote.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtBiosHdwMstrUserNote.Location = new System.Drawing.Point(23, 166);
            this.txtBiosHdwMstrUserNote.MaxLength = 128;
            this.txtBiosHdwMstrUserNote.Multiline = true;
            this.txtBiosHdwMstrUserNote.Name = "txtBiosHdwMstrUserNote";
            this.txtBiosHdwMstrUserNote.ReadOnly = true;
            this.txtBiosHdwMstrUserNote.ScrollBars = ScrollBars.Both;
            this.txtBiosHdwMstrUserNote.Size = new System.Drawing.Size(254, 54);
            this.txtBiosHdwMstrUserNote.TabIndex = 6;
            // 
            // lblBiosReleaseDate
            // 
            this.lblBiosReleaseDate.BackColor = Color.Transparent;
            this.lblBiosReleaseDate.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblBiosReleaseDate.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblBiosReleaseDate.Location = new System.Drawing.Point(275, 63);
            this.lblBiosReleaseDate.Name = "lblBiosReleaseDate";
            this.lblBiosReleaseDate.Size = new System.Drawing.Size(120, 18);
            this.lblBiosReleaseDate.TabIndex = 3;
            this.lblBiosReleaseDate.Text = "Release Date";
            this.lblBiosReleaseDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBiosReleaseDate
            // 
            this.txtBiosReleaseDate.BackColor = Color.Gainsboro;
            this.txtBiosReleaseDate.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtBiosReleaseDate.Location = new System.Drawing.Point(398, 62);
            this.txtBiosReleaseDate.MaxLength = 128;
            this.txtBiosReleaseDate.Name = "txtBiosReleaseDate";
            this.txtBiosReleaseDate.ReadOnly = true;
            this.txtBiosReleaseDate.Size = new System.Drawing.Size(145, 20);
            this.txtBiosReleaseDate.TabIndex = 3;
            // 
            // lblBiosMinVersion
            // 
            this.lblBiosMinVersion.BackColor = Color.Transparent;
            this.lblBiosMinVersion.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblBiosMinVersion.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblBiosMinVersion.Location = new System.Drawing.Point(274, 107);
            this.lblBiosMinVersion.Name = "lblBiosMinVersion";
            this.lblBiosMinVersion.Size = new System.Drawing.Size(120, 18);
            this.lblBiosMinVersion.TabIndex = 5;
            this.lblBiosMinVersion.Text = "Minor Version";
            this.lblBiosMinVersion.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBiosMinVersion
            // 
            this.txtBiosMinVersion.BackColor = Color.Gainsboro;
            this.txtBiosMinVersion.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtBiosMinVersion.Location = new System.Drawing.Point(397, 106);
            this.txtBiosMinVersion.MaxLength = 128;
            this.txtBiosMinVersion.Name = "txtBiosMinVersion";
            this.txtBiosMinVersion.ReadOnly = true;
            this.txtBiosMinVersion.Size = new System.Drawing.Size(145, 20);
            this.txtBiosMinVersion.TabIndex = 5;
            // 
            // lblBiosMajVersion
            // 
            this.lblBiosMajVersion.BackColor = Color.Transparent;
            this.lblBiosMajVersion.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblBiosMajVersion.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblBiosMajVersion.Location = new System.Drawing.Point(2, 107);
            this.lblBiosMajVersion.Name = "lblBiosMajVersion";
            this.lblBiosMajVersion.Size = new System.Drawing.Size(120, 18);
            this.lblBiosMajVersion.TabIndex = 4;
            this.lblBiosMajVersion.Text = "Major Version";
            this.lblBiosMajVersion.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBiosMajVersion
            // 
            this.txtBiosMajVersion.BackColor = Color.Gainsboro;
            this.txtBiosMajVersion.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtBiosMajVersion.Location = new System.Drawing.Point(127, 106);
            this.txtBiosMajVersion.MaxLength = 128;
            this.txtBiosMajVersion.Name = "txtBiosMajVersion";
            this.txtBiosMajVersion.ReadOnly = true;
            this.txtBiosMajVersion.Size = new System.Drawing.Size(145, 20);
            this.txtBiosMajVersion.TabIndex = 4;
            // 
            // lblBiosName
            // 
            this.lblBiosName.BackColor = Color.Transparent;
            this.lblBiosName.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblBiosName.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblBiosName.Location = new System.Drawing.Point(-27, 22);
            this.lblBiosName.Name = "lblBiosName";
            this.lblBiosName.Size = new System.Drawing.Size(150, 17);
            this.lblBiosName.TabIndex = 1;
            this.lblBiosName.Text = "Bios Name";
            this.lblBiosName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBiosName
            // 
            this.txtBiosName.BackColor = Color.Gainsboro;
            this.txtBiosName.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtBiosName.Location = new System.Drawing.Point(127, 20);
            this.txtBiosName.MaxLength = 128;
            this.txtBiosName.Name = "txtBiosName";
            this.txtBiosName.ReadOnly = true;
            this.txtBiosName.Size = new System.Drawing.Size(416, 20);
            this.txtBiosName.TabIndex = 1;
            // 
            // lblBiosVersion
            // 
            this.lblBiosVersion.BackColor = Color.Transparent;
            this.lblBiosVersion.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblBiosVersion.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblBiosVersion.Location = new System.Drawing.Point(-27, 65);
            this.lblBiosVersion.Name = "lblBiosVersion";
            this.lblBiosVersion.Size = new System.Drawing.Size(150, 17);
            this.lblBiosVersion.TabIndex = 2;
            this.lblBiosVersion.Text = "Version";
            this.lblBiosVersion.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBiosVersion
            // 
            this.txtBiosVersion.BackColor = Color.Gainsboro;
            this.txtBiosVersion.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtBiosVersion.Location = new System.Drawing.Point(127, 63);
            this.txtBiosVersion.MaxLength = 128;
            this.txtBiosVersion.Name = "txtBiosVersion";
            this.txtBiosVersion.ReadOnly = true;
            this.txtBiosVersion.Size = new System.Drawing.Size(145, 20);
            this.txtBiosVersion.TabIndex = 2;
            // 
            // panHardPrinter
            // 
            this.panHardPrinter.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.panHardPrinter.AutoScroll = true;
            this.panHardPrinter.BackColor = Color.WhiteSmoke;
            this.panHardPrinter.Controls.Add(this.lblPrinterWksSpecificInfo);
            this.panHardPrinter.Controls.Add(this.txtPrinterWksSpecificInfo);
            this.panHardPrinter.Controls.Add(this.lblPrinterWksSpecificUserNote);
            this.panHardPrinter.Controls.Add(this.txtPrinterWksSpecificUserNote);
            this.panHardPrinter.Controls.Add(this.lblPrinterHdwMstrInfo);
            this.panHardPrinter.Controls.Add(this.txtPrinterHdwMstrInfo);
            this.panHardPrinter.Controls.Add(this.lblPrinterHdwMstrUserNote);
            this.panHardPrinter.Controls.Add(this.txtPrinterHdwMstrUserNote);
            this.panHardPrinter.Controls.Add(this.lblPrinterSerial);
            this.panHardPrinter.Controls.Add(this.txtPrinterSerial);
            this.panHardPrinter.Controls.Add(this.lblPrinterRevision);
            this.panHardPrinter.Controls.Add(this.txtPrinterRevision);
            this.panHardPrinter.Controls.Add(this.txtPrinterType);
            this.panHardPrinter.Controls.Add(this.lblPrinterModel);
            this.panHardPrinter.Controls.Add(this.txtPrinterModel);
            this.panHardPrinter.Controls.Add(this.lblPrinterType);
            this.panHardPrinter.Location = new System.Drawing.Point(5, 8);
            this.panHardPrinter.Name = "panHardPrinter";
            this.panHardPrinter.Size = new System.Drawing.Size(560, 315);
            this.panHardPrinter.TabIndex = 1;
            // 
            // lblPrinterWksSpecificInfo
            // 
            this.lblPrinterWksSpecificInfo.BackColor = Color.Transparent;
            this.lblPrinterWksSpecificInfo.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPrinterWksSpecificInfo.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblPrinterWksSpecificInfo.Location = new System.Drawing.Point(324, 219);
            this.lblPrinterWksSpecificInfo.Name = "lblPrinterWksSpecificInfo";
            this.lblPrinterWksSpecificInfo.Size = new System.Drawing.Size(191, 18);
            this.lblPrinterWksSpecificInfo.TabIndex = 8;
            this.lblPrinterWksSpecificInfo.Text = "Workstation Specific Printer Info";
            this.lblPrinterWksSpecificInfo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPrinterWksSpecificInfo
            // 
            this.txtPrinterWksSpecificInfo.AcceptsReturn = true;
            this.txtPrinterWksSpecificInfo.BackColor = Color.White;
            this.txtPrinterWksSpecificInfo.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPrinterWksSpecificInfo.Location = new System.Drawing.Point(298, 239);
            this.txtPrinterWksSpecificInfo.MaxLength = 0;
            this.txtPrinterWksSpecificInfo.Multiline = true;
            this.txtPrinterWksSpecificInfo.Name = "txtPrinterWksSpecificInfo";
            this.txtPrinterWksSpecificInfo.ScrollBars = ScrollBars.Both;
            this.txtPrinterWksSpecificInfo.Size = new System.Drawing.Size(254, 54);
            this.txtPrinterWksSpecificInfo.TabIndex = 8;
            // 
            // lblPrinterWksSpecificUserNote
            // 
            this.lblPrinterWksSpecificUserNote.BackColor = Color.Transparent;
            this.lblPrinterWksSpecificUserNote.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPrinterWksSpecificUserNote.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblPrinterWksSpecificUserNote.Location = new System.Drawing.Point(1, 218);
            this.lblPrinterWksSpecificUserNote.Name = "lblPrinterWksSpecificUserNote";
            this.lblPrinterWksSpecificUserNote.Size = new System.Drawing.Size(254, 20);
            this.lblPrinterWksSpecificUserNote.TabIndex = 7;
            this.lblPrinterWksSpecificUserNote.Text = "Bios Workstation Specific User Note";
            this.lblPrinterWksSpecificUserNote.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPrinterWksSpecificUserNote
            // 
            this.txtPrinterWksSpecificUserNote.AcceptsReturn = true;
            this.txtPrinterWksSpecificUserNote.BackColor = Color.White;
            this.txtPrinterWksSpecificUserNote.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPrinterWksSpecificUserNote.Location = new System.Drawing.Point(24, 239);
            this.txtPrinterWksSpecificUserNote.MaxLength = 0;
            this.txtPrinterWksSpecificUserNote.Multiline = true;
            this.txtPrinterWksSpecificUserNote.Name = "txtPrinterWksSpecificUserNote";
            this.txtPrinterWksSpecificUserNote.ScrollBars = ScrollBars.Both;
            this.txtPrinterWksSpecificUserNote.Size = new System.Drawing.Size(254, 54);
            this.txtPrinterWksSpecificUserNote.TabIndex = 7;
            // 
            // lblPrinterHdwMstrInfo
            // 
            this.lblPrinterHdwMstrInfo.BackColor = Color.Transparent;
            this.lblPrinterHdwMstrInfo.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPrinterHdwMstrInfo.ForeColor = Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
            this.lblPrinterHdwMstrInfo.Location = new System.Drawing.Point(295, 138);
            this.lblPrinterHdwMstrInfo.Name = "lblPrinterHdwMstrInfo";
            this.lblPrinterHdwMstrInfo.Size = new System.Drawing.Size(208, 23);
            this.lblPrinterHdwMstrInfo.TabIndex = 6;
            this.lblPrinterHdwMstrInfo.Text = "Hardware Master Printer info";
            this.lblPrinterHdwMstrInfo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPrinterHdwMstrInfo
            // 
            this.txtPrinterHdwMstrInfo.BackColor = Color.Gainsboro;
            this.txtPrinterHdwMstrInfo.Font = new System.Drawing.Font("Arial", ((System.Single)(8.25F)), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPrinterHdwMstrInfo.Location = new System.Drawing.Point(298, 161);
		}
	}
}
