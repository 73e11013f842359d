/*
 * Sets the position, size, font, colour and nesting of the read-only drive, BIOS, hardware and
 * software detail controls, and styles the product-key and hotfix grids.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.IO;

#region Media Libraries
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
#endregion

#region Garrario Libraries
using Garrario.HelpDesk.Setup.Customization;
#endregion

namespace Garrario.HelpDesk.Assets
{
    public partial class frmAssetPopup : CustomizableLayout
    {
        /// <summary>
        /// Starts partway through configuring txtDriveTotalFolders and sets properties on every
        /// control it touches, so those controls must already exist when this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();

            this.txtDriveTotalFolders.Size = new System.Drawing.Size(81, 20);
            this.txtDriveTotalFolders.TabIndex = 6;
            this.txtDriveTotalFolders.TabStop = false;
            // 
            // txtDriveLetter
            // 
            this.txtDriveLetter.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDriveLetter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDriveLetter.ForeColor = System.Drawing.Color.Black;
            this.txtDriveLetter.Location = new System.Drawing.Point(95, 4);
            this.txtDriveLetter.Name = "txtDriveLetter";
            this.txtDriveLetter.ReadOnly = true;
            this.txtDriveLetter.Size = new System.Drawing.Size(81, 20);
            this.txtDriveLetter.TabIndex = 5;
            this.txtDriveLetter.TabStop = false;
            // 
            // lblDriveSerialNumber
            // 
            this.lblDriveSerialNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblDriveSerialNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriveSerialNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblDriveSerialNumber.Location = new System.Drawing.Point(7, 32);
            this.lblDriveSerialNumber.Name = "lblDriveSerialNumber";
            this.lblDriveSerialNumber.Size = new System.Drawing.Size(82, 15);
            this.lblDriveSerialNumber.TabIndex = 4;
            this.lblDriveSerialNumber.Text = "Serial No.:";
            this.lblDriveSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveTotalFolders
            // 
            this.lblDriveTotalFolders.BackColor = System.Drawing.Color.Transparent;
            this.lblDriveTotalFolders.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriveTotalFolders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblDriveTotalFolders.Location = new System.Drawing.Point(7, 56);
            this.lblDriveTotalFolders.Name = "lblDriveTotalFolders";
            this.lblDriveTotalFolders.Size = new System.Drawing.Size(82, 15);
            this.lblDriveTotalFolders.TabIndex = 3;
            this.lblDriveTotalFolders.Text = "Total Folders:";
            this.lblDriveTotalFolders.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveTotalFiles
            // 
            this.lblDriveTotalFiles.BackColor = System.Drawing.Color.Transparent;
            this.lblDriveTotalFiles.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriveTotalFiles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblDriveTotalFiles.Location = new System.Drawing.Point(7, 80);
            this.lblDriveTotalFiles.Name = "lblDriveTotalFiles";
            this.lblDriveTotalFiles.Size = new System.Drawing.Size(82, 15);
            this.lblDriveTotalFiles.TabIndex = 2;
            this.lblDriveTotalFiles.Text = "Total Files:";
            this.lblDriveTotalFiles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveFileSystem
            // 
            this.lblDriveFileSystem.BackColor = System.Drawing.Color.Transparent;
            this.lblDriveFileSystem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriveFileSystem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblDriveFileSystem.Location = new System.Drawing.Point(7, 104);
            this.lblDriveFileSystem.Name = "lblDriveFileSystem";
            this.lblDriveFileSystem.Size = new System.Drawing.Size(82, 15);
            this.lblDriveFileSystem.TabIndex = 1;
            this.lblDriveFileSystem.Text = "File System:";
            this.lblDriveFileSystem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveLetter
            // 
            this.lblDriveLetter.BackColor = System.Drawing.Color.Transparent;
            this.lblDriveLetter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriveLetter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblDriveLetter.Location = new System.Drawing.Point(7, 7);
            this.lblDriveLetter.Name = "lblDriveLetter";
            this.lblDriveLetter.Size = new System.Drawing.Size(82, 15);
            this.lblDriveLetter.TabIndex = 0;
            this.lblDriveLetter.Text = "Drive Letter:";
            this.lblDriveLetter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlHardwareBIOS
            // 
            this.pnlHardwareBIOS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHardwareBIOS.Controls.Add(this.txtBIOSReleaseDate);
            this.pnlHardwareBIOS.Controls.Add(this.txtBIOSMinorVersion);
            this.pnlHardwareBIOS.Controls.Add(this.txtBIOSMajorVersion);
            this.pnlHardwareBIOS.Controls.Add(this.txtBIOSVersion);
            this.pnlHardwareBIOS.Controls.Add(this.txtBIOSName);
            this.pnlHardwareBIOS.Controls.Add(this.lblBIOSName);
            this.pnlHardwareBIOS.Controls.Add(this.lblBIOSMinorVersion);
            this.pnlHardwareBIOS.Controls.Add(this.lblBIOSVersion);
            this.pnlHardwareBIOS.Controls.Add(this.lblBIOSReleaseDate);
            this.pnlHardwareBIOS.Controls.Add(this.lblBIOSMajorVersion);
            this.pnlHardwareBIOS.Location = new System.Drawing.Point(3, 33);
            this.pnlHardwareBIOS.Name = "pnlHardwareBIOS";
            this.pnlHardwareBIOS.Size = new System.Drawing.Size(446, 92);
            this.pnlHardwareBIOS.TabIndex = 20;
            // 
            // txtBIOSReleaseDate
            // 
            this.txtBIOSReleaseDate.BackColor = System.Drawing.Color.Gainsboro;
            this.txtBIOSReleaseDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIOSReleaseDate.ForeColor = System.Drawing.Color.Black;
            this.txtBIOSReleaseDate.Location = new System.Drawing.Point(318, 33);
            this.txtBIOSReleaseDate.Name = "txtBIOSReleaseDate";
            this.txtBIOSReleaseDate.ReadOnly = true;
            this.txtBIOSReleaseDate.Size = new System.Drawing.Size(112, 20);
            this.txtBIOSReleaseDate.TabIndex = 31;
            this.txtBIOSReleaseDate.TabStop = false;
            // 
            // txtBIOSMinorVersion
            // 
            this.txtBIOSMinorVersion.BackColor = System.Drawing.Color.Gainsboro;
            this.txtBIOSMinorVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIOSMinorVersion.ForeColor = System.Drawing.Color.Black;
            this.txtBIOSMinorVersion.Location = new System.Drawing.Point(318, 60);
            this.txtBIOSMinorVersion.Name = "txtBIOSMinorVersion";
            this.txtBIOSMinorVersion.ReadOnly = true;
            this.txtBIOSMinorVersion.Size = new System.Drawing.Size(112, 20);
            this.txtBIOSMinorVersion.TabIndex = 30;
            this.txtBIOSMinorVersion.TabStop = false;
            // 
            // txtBIOSMajorVersion
            // 
            this.txtBIOSMajorVersion.BackColor = System.Drawing.Color.Gainsboro;
            this.txtBIOSMajorVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIOSMajorVersion.ForeColor = System.Drawing.Color.Black;
            this.txtBIOSMajorVersion.Location = new System.Drawing.Point(102, 60);
            this.txtBIOSMajorVersion.Name = "txtBIOSMajorVersion";
            this.txtBIOSMajorVersion.ReadOnly = true;
            this.txtBIOSMajorVersion.Size = new System.Drawing.Size(113, 20);
            this.txtBIOSMajorVersion.TabIndex = 29;
            this.txtBIOSMajorVersion.TabStop = false;
            // 
            // txtBIOSVersion
            // 
            this.txtBIOSVersion.BackColor = System.Drawing.Color.Gainsboro;
            this.txtBIOSVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIOSVersion.ForeColor = System.Drawing.Color.Black;
            this.txtBIOSVersion.Location = new System.Drawing.Point(102, 33);
            this.txtBIOSVersion.Name = "txtBIOSVersion";
            this.txtBIOSVersion.ReadOnly = true;
            this.txtBIOSVersion.Size = new System.Drawing.Size(113, 20);
            this.txtBIOSVersion.TabIndex = 28;
            this.txtBIOSVersion.TabStop = false;
            // 
            // txtBIOSName
            // 
            this.txtBIOSName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtBIOSName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIOSName.ForeColor = System.Drawing.Color.Black;
            this.txtBIOSName.Location = new System.Drawing.Point(102, 6);
            this.txtBIOSName.Name = "txtBIOSName";
            this.txtBIOSName.ReadOnly = true;
            this.txtBIOSName.Size = new System.Drawing.Size(328, 20);
            this.txtBIOSName.TabIndex = 27;
            this.txtBIOSName.TabStop = false;
            // 
            // lblBIOSName
            // 
            this.lblBIOSName.BackColor = System.Drawing.Color.Transparent;
            this.lblBIOSName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIOSName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblBIOSName.Location = new System.Drawing.Point(3, 9);
            this.lblBIOSName.Name = "lblBIOSName";
            this.lblBIOSName.Size = new System.Drawing.Size(93, 15);
            this.lblBIOSName.TabIndex = 22;
            this.lblBIOSName.Text = "BIOS Name:";
            this.lblBIOSName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBIOSMinorVersion
            // 
            this.lblBIOSMinorVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblBIOSMinorVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIOSMinorVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblBIOSMinorVersion.Location = new System.Drawing.Point(221, 63);
            this.lblBIOSMinorVersion.Name = "lblBIOSMinorVersion";
            this.lblBIOSMinorVersion.Size = new System.Drawing.Size(91, 14);
            this.lblBIOSMinorVersion.TabIndex = 26;
            this.lblBIOSMinorVersion.Text = "Minor Version:";
            this.lblBIOSMinorVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBIOSVersion
            // 
            this.lblBIOSVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblBIOSVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIOSVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblBIOSVersion.Location = new System.Drawing.Point(3, 36);
            this.lblBIOSVersion.Name = "lblBIOSVersion";
            this.lblBIOSVersion.Size = new System.Drawing.Size(93, 14);
            this.lblBIOSVersion.TabIndex = 23;
            this.lblBIOSVersion.Text = "Version:";
            this.lblBIOSVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBIOSReleaseDate
            // 
            this.lblBIOSReleaseDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBIOSReleaseDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIOSReleaseDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblBIOSReleaseDate.Location = new System.Drawing.Point(221, 36);
            this.lblBIOSReleaseDate.Name = "lblBIOSReleaseDate";
            this.lblBIOSReleaseDate.Size = new System.Drawing.Size(91, 14);
            this.lblBIOSReleaseDate.TabIndex = 24;
            this.lblBIOSReleaseDate.Text = "Release Date:";
            this.lblBIOSReleaseDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBIOSMajorVersion
            // 
            this.lblBIOSMajorVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblBIOSMajorVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIOSMajorVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblBIOSMajorVersion.Location = new System.Drawing.Point(3, 63);
            this.lblBIOSMajorVersion.Name = "lblBIOSMajorVersion";
            this.lblBIOSMajorVersion.Size = new System.Drawing.Size(93, 14);
            this.lblBIOSMajorVersion.TabIndex = 25;
            this.lblBIOSMajorVersion.Text = "Major Version:";
            this.lblBIOSMajorVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlHardware
            // 
            this.pnlHardware.Controls.Add(this.txtHardwareModel);
            this.pnlHardware.Controls.Add(this.txtHardwareType);
            this.pnlHardware.Controls.Add(this.txtHardwareRevision);
            this.pnlHardware.Controls.Add(this.txtHardwareManufacturer);
            this.pnlHardware.Controls.Add(this.txtHardwareCapacity);
            this.pnlHardware.Controls.Add(this.txtHardwareBaseModel);
            this.pnlHardware.Controls.Add(this.txtHardwareComputerSpecificInfo);
            this.pnlHardware.Controls.Add(this.txtHardwareMasterInfo);
            this.pnlHardware.Controls.Add(this.lblHardwareType);
            this.pnlHardware.Controls.Add(this.lblHardwareComputerSpecificInfo);
            this.pnlHardware.Controls.Add(this.lblHardwareModel);
            this.pnlHardware.Controls.Add(this.lblHardwareBaseModel);
            this.pnlHardware.Controls.Add(this.lblHardwareMasterInfo);
            this.pnlHardware.Controls.Add(this.lblHardwareRevision);
            this.pnlHardware.Controls.Add(this.lblHardwareManufacturer);
            this.pnlHardware.Controls.Add(this.lblHardwareCapacity);
            this.pnlHardware.Location = new System.Drawing.Point(3, 3);
            this.pnlHardware.Name = "pnlHardware";
            this.pnlHardware.Size = new System.Drawing.Size(445, 261);
            this.pnlHardware.TabIndex = 10;
            // 
            // txtHardwareModel
            // 
            this.txtHardwareModel.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHardwareModel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHardwareModel.ForeColor = System.Drawing.Color.Black;
            this.txtHardwareModel.Location = new System.Drawing.Point(303, 38);
            this.txtHardwareModel.Name = "txtHardwareModel";
            this.txtHardwareModel.ReadOnly = true;
            this.txtHardwareModel.Size = new System.Drawing.Size(127, 20);
            this.txtHardwareModel.TabIndex = 19;
            this.txtHardwareModel.TabStop = false;
            // 
            // txtHardwareType
            // 
            this.txtHardwareType.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHardwareType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHardwareType.ForeColor = System.Drawing.Color.Black;
            this.txtHardwareType.Location = new System.Drawing.Point(102, 10);
            this.txtHardwareType.Name = "txtHardwareType";
            this.txtHardwareType.ReadOnly = true;
            this.txtHardwareType.Size = new System.Drawing.Size(328, 20);
            this.txtHardwareType.TabIndex = 18;
            this.txtHardwareType.TabStop = false;
            // 
            // txtHardwareRevision
            // 
            this.txtHardwareRevision.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHardwareRevision.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHardwareRevision.ForeColor = System.Drawing.Color.Black;
            this.txtHardwareRevision.Location = new System.Drawing.Point(303, 66);
            this.txtHardwareRevision.Name = "txtHardwareRevision";
            this.txtHardwareRevision.ReadOnly = true;
            this.txtHardwareRevision.Size = new System.Drawing.Size(127, 20);
            this.txtHardwareRevision.TabIndex = 17;
            this.txtHardwareRevision.TabStop = false;
            // 
            // txtHardwareManufacturer
            // 
            this.txtHardwareManufacturer.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHardwareManufacturer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHardwareManufacturer.ForeColor = System.Drawing.Color.Black;
            this.txtHardwareManufacturer.Location = new System.Drawing.Point(102, 38);
            this.txtHardwareManufacturer.Name = "txtHardwareManufacturer";
            this.txtHardwareManufacturer.ReadOnly = true;
            this.txtHardwareManufacturer.Size = new System.Drawing.Size(128, 20);
            this.txtHardwareManufacturer.TabIndex = 16;
            this.txtHardwareManufacturer.TabStop = false;
            // 
            // txtHardwareCapacity
            // 
            this.txtHardwareCapacity.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHardwareCapacity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHardwareCapacity.ForeColor = System.Drawing.Color.Black;
            this.txtHardwareCapacity.Location = new System.Drawing.Point(102, 93);
            this.txtHardwareCapacity.Name = "txtHardwareCapacity";
            this.txtHardwareCapacity.ReadOnly = true;
            this.txtHardwareCapacity.Size = new System.Drawing.Size(127, 20);
            this.txtHardwareCapacity.TabIndex = 15;
            this.txtHardwareCapacity.TabStop = false;
            // 
            // txtHardwareBaseModel
            // 
            this.txtHardwareBaseModel.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHardwareBaseModel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHardwareBaseModel.ForeColor = System.Drawing.Color.Black;
            this.txtHardwareBaseModel.Location = new System.Drawing.Point(102, 66);
            this.txtHardwareBaseModel.Name = "txtHardwareBaseModel";
            this.txtHardwareBaseModel.ReadOnly = true;
            this.txtHardwareBaseModel.Size = new System.Drawing.Size(128, 20);
            this.txtHardwareBaseModel.TabIndex = 14;
            this.txtHardwareBaseModel.TabStop = false;
            // 
            // txtHardwareComputerSpecificInfo
            // 
            this.txtHardwareComputerSpecificInfo.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHardwareComputerSpecificInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHardwareComputerSpecificInfo.ForeColor = System.Drawing.Color.Black;
            this.txtHardwareComputerSpecificInfo.Location = new System.Drawing.Point(222, 141);
            this.txtHardwareComputerSpecificInfo.Multiline = true;
            this.txtHardwareComputerSpecificInfo.Name = "txtHardwareComputerSpecificInfo";
            this.txtHardwareComputerSpecificInfo.ReadOnly = true;
            this.txtHardwareComputerSpecificInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHardwareComputerSpecificInfo.Size = new System.Drawing.Size(192, 70);
            this.txtHardwareComputerSpecificInfo.TabIndex = 2;
            // 
            // txtHardwareMasterInfo
            // 
            this.txtHardwareMasterInfo.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHardwareMasterInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHardwareMasterInfo.ForeColor = System.Drawing.Color.Black;
            this.txtHardwareMasterInfo.Location = new System.Drawing.Point(10, 141);
            this.txtHardwareMasterInfo.Multiline = true;
            this.txtHardwareMasterInfo.Name = "txtHardwareMasterInfo";
            this.txtHardwareMasterInfo.ReadOnly = true;
            this.txtHardwareMasterInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHardwareMasterInfo.Size = new System.Drawing.Size(192, 70);
            this.txtHardwareMasterInfo.TabIndex = 11;
            this.txtHardwareMasterInfo.TabStop = false;
            // 
            // lblHardwareType
            // 
            this.lblHardwareType.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblHardwareType.Location = new System.Drawing.Point(3, 13);
            this.lblHardwareType.Name = "lblHardwareType";
            this.lblHardwareType.Size = new System.Drawing.Size(93, 14);
            this.lblHardwareType.TabIndex = 0;
            this.lblHardwareType.Text = "Hardware Type:";
            this.lblHardwareType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHardwareComputerSpecificInfo
            // 
            this.lblHardwareComputerSpecificInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareComputerSpecificInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareComputerSpecificInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblHardwareComputerSpecificInfo.Location = new System.Drawing.Point(240, 124);
            this.lblHardwareComputerSpecificInfo.Name = "lblHardwareComputerSpecificInfo";
            this.lblHardwareComputerSpecificInfo.Size = new System.Drawing.Size(139, 14);
            this.lblHardwareComputerSpecificInfo.TabIndex = 9;
            this.lblHardwareComputerSpecificInfo.Text = "Computer-specific Info";
            this.lblHardwareComputerSpecificInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHardwareModel
            // 
            this.lblHardwareModel.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareModel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblHardwareModel.Location = new System.Drawing.Point(252, 41);
            this.lblHardwareModel.Name = "lblHardwareModel";
            this.lblHardwareModel.Size = new System.Drawing.Size(45, 14);
            this.lblHardwareModel.TabIndex = 4;
            this.lblHardwareModel.Text = "Model:";
            this.lblHardwareModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHardwareBaseModel
            // 
            this.lblHardwareBaseModel.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareBaseModel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareBaseModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblHardwareBaseModel.Location = new System.Drawing.Point(20, 69);
            this.lblHardwareBaseModel.Name = "lblHardwareBaseModel";
            this.lblHardwareBaseModel.Size = new System.Drawing.Size(76, 14);
            this.lblHardwareBaseModel.TabIndex = 8;
            this.lblHardwareBaseModel.Text = "Base Model:";
            this.lblHardwareBaseModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHardwareMasterInfo
            // 
            this.lblHardwareMasterInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareMasterInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareMasterInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblHardwareMasterInfo.Location = new System.Drawing.Point(36, 124);
            this.lblHardwareMasterInfo.Name = "lblHardwareMasterInfo";
            this.lblHardwareMasterInfo.Size = new System.Drawing.Size(136, 14);
            this.lblHardwareMasterInfo.TabIndex = 6;
            this.lblHardwareMasterInfo.Text = "Hardware Master Info";
            this.lblHardwareMasterInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHardwareRevision
            // 
            this.lblHardwareRevision.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareRevision.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareRevision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblHardwareRevision.Location = new System.Drawing.Point(240, 69);
            this.lblHardwareRevision.Name = "lblHardwareRevision";
            this.lblHardwareRevision.Size = new System.Drawing.Size(57, 14);
            this.lblHardwareRevision.TabIndex = 3;
            this.lblHardwareRevision.Text = "Revision:";
            this.lblHardwareRevision.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHardwareManufacturer
            // 
            this.lblHardwareManufacturer.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareManufacturer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareManufacturer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblHardwareManufacturer.Location = new System.Drawing.Point(11, 41);
            this.lblHardwareManufacturer.Name = "lblHardwareManufacturer";
            this.lblHardwareManufacturer.Size = new System.Drawing.Size(85, 14);
            this.lblHardwareManufacturer.TabIndex = 1;
            this.lblHardwareManufacturer.Text = "Manufacturer:";
            this.lblHardwareManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHardwareCapacity
            // 
            this.lblHardwareCapacity.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareCapacity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblHardwareCapacity.Location = new System.Drawing.Point(36, 96);
            this.lblHardwareCapacity.Name = "lblHardwareCapacity";
            this.lblHardwareCapacity.Size = new System.Drawing.Size(60, 14);
            this.lblHardwareCapacity.TabIndex = 2;
            this.lblHardwareCapacity.Text = "Capacity:";
            this.lblHardwareCapacity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabSoftware
            // 
            this.tabSoftware.Controls.Add(this.scSoftware);
            this.tabSoftware.Location = new System.Drawing.Point(-10000, -10000);
            this.tabSoftware.Name = "tabSoftware";
            this.tabSoftware.Size = new System.Drawing.Size(676, 273);
            // 
            // scSoftware
            // 
            this.scSoftware.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scSoftware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scSoftware.Location = new System.Drawing.Point(0, 0);
            this.scSoftware.Name = "scSoftware";
            // 
            // scSoftware.Panel1
            // 
            this.scSoftware.Panel1.Controls.Add(this.tvSoftware);
            // 
            // scSoftware.Panel2
            // 
            this.scSoftware.Panel2.Controls.Add(this.lblSoftwarePrompt);
            this.scSoftware.Panel2.Controls.Add(this.pnlSoftware);
            this.scSoftware.Size = new System.Drawing.Size(676, 273);
            this.scSoftware.SplitterDistance = 216;
            this.scSoftware.TabIndex = 1;
            // 
            // tvSoftware
            // 
            this.tvSoftware.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvSoftware.Location = new System.Drawing.Point(3, 3);
            this.tvSoftware.Name = "tvSoftware";
            this.tvSoftware.Size = new System.Drawing.Size(206, 265);
            this.tvSoftware.TabIndex = 1;
            // 
            // lblSoftwarePrompt
            // 
            this.lblSoftwarePrompt.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftwarePrompt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSoftwarePrompt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftwarePrompt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSoftwarePrompt.Location = new System.Drawing.Point(0, 0);
            this.lblSoftwarePrompt.Name = "lblSoftwarePrompt";
            this.lblSoftwarePrompt.Size = new System.Drawing.Size(452, 269);
            this.lblSoftwarePrompt.TabIndex = 11;
            this.lblSoftwarePrompt.Text = "Select an item from the tree to view details";
            this.lblSoftwarePrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSoftware
            // 
            this.pnlSoftware.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSoftware.AutoScroll = true;
            this.pnlSoftware.Controls.Add(this.dgProductKeys);
            this.pnlSoftware.Controls.Add(this.chkLicenseAwareness);
            this.pnlSoftware.Controls.Add(this.txtSoftwareName);
            this.pnlSoftware.Controls.Add(this.txtSoftwareVersion);
            this.pnlSoftware.Controls.Add(this.txtSoftwareManufacturer);
            this.pnlSoftware.Controls.Add(this.lblSoftwareVersion);
            this.pnlSoftware.Controls.Add(this.lblSoftwareName);
            this.pnlSoftware.Controls.Add(this.lblSoftwareManufacturer);
            this.pnlSoftware.Controls.Add(this.lblSoftwareDetails);
            this.pnlSoftware.Controls.Add(this.dgHotfixes);
            this.pnlSoftware.Location = new System.Drawing.Point(3, 3);
            this.pnlSoftware.Name = "pnlSoftware";
            this.pnlSoftware.Size = new System.Drawing.Size(438, 265);
            this.pnlSoftware.TabIndex = 1;
            // 
            // dgProductKeys
            // 
            this.dgProductKeys.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgProductKeys.DisplayLayout.Appearance = appearance17;
            this.dgProductKeys.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgProductKeys.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.dgProductKeys.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgProductKeys.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.dgProductKeys.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance20.BackColor2 = System.Drawing.SystemColors.Control;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgProductKeys.DisplayLayout.GroupByBox.PromptAppearance = appearance20;
            this.dgProductKeys.DisplayLayout.MaxColScrollRegions = 1;
            this.dgProductKeys.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgProductKeys.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgProductKeys.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.dgProductKeys.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgProductKeys.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.dgProductKeys.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgProductKeys.DisplayLayout.Override.CellAppearance = appearance24;
            this.dgProductKeys.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgProductKeys.DisplayLayout.Override.CellPadding = 0;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.dgProductKeys.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance26.TextHAlignAsString = "Left";
            this.dgProductKeys.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.dgProductKeys.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgProductKeys.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.dgProductKeys.DisplayLayout.Override.RowAppearance = appearance27;
            this.dgProductKeys.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgProductKeys.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.dgProductKeys.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgProductKeys.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgProductKeys.GridLayoutName = "";
            this.dgProductKeys.Location = new System.Drawing.Point(3, 3);
            this.dgProductKeys.Name = "dgProductKeys";
            this.dgProductKeys.Size = new System.Drawing.Size(432, 259);
            this.dgProductKeys.strLayoutName = "";
            this.dgProductKeys.TabIndex = 10;
            // 
            // chkLicenseAwareness
            // 
            this.chkLicenseAwareness.BackColor = System.Drawing.Color.Gainsboro;
            this.chkLicenseAwareness.Enabled = false;
            this.chkLicenseAwareness.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLicenseAwareness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkLicenseAwareness.Location = new System.Drawing.Point(109, 156);
            this.chkLicenseAwareness.Margin = new System.Windows.Forms.Padding(4);
            this.chkLicenseAwareness.Name = "chkLicenseAwareness";
            this.chkLicenseAwareness.Size = new System.Drawing.Size(167, 16);
            this.chkLicenseAwareness.TabIndex = 17;
            this.chkLicenseAwareness.Text = "License Aware";
            this.chkLicenseAwareness.UseVisualStyleBackColor = false;
            // 
            // txtSoftwareName
            // 
            this.txtSoftwareName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSoftwareName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoftwareName.ForeColor = System.Drawing.Color.Black;
            this.txtSoftwareName.Location = new System.Drawing.Point(109, 83);
            this.txtSoftwareName.Name = "txtSoftwareName";
            this.txtSoftwareName.ReadOnly = true;
            this.txtSoftwareName.Size = new System.Drawing.Size(312, 20);
            this.txtSoftwareName.TabIndex = 8;
            this.txtSoftwareName.TabStop = false;
            // 
            // txtSoftwareVersion
            // 
            this.txtSoftwareVersion.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSoftwareVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoftwareVersion.ForeColor = System.Drawing.Color.Black;
            this.txtSoftwareVersion.Location = new System.Drawing.Point(109, 120);
            this.txtSoftwareVersion.Name = "txtSoftwareVersion";
            this.txtSoftwareVersion.ReadOnly = true;
            this.txtSoftwareVersion.Size = new System.Drawing.Size(312, 20);
            this.txtSoftwareVersion.TabIndex = 6;
            this.txtSoftwareVersion.TabStop = false;
            // 
            // txtSoftwareManufacturer
            // 
            this.txtSoftwareManufacturer.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSoftwareManufacturer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoftwareManufacturer.ForeColor = System.Drawing.Color.Black;
            this.txtSoftwareManufacturer.Location = new System.Drawing.Point(109, 47);
            this.txtSoftwareManufacturer.Name = "txtSoftwareManufacturer";
            this.txtSoftwareManufacturer.ReadOnly = true;
            this.txtSoftwareManufacturer.Size = new System.Drawing.Size(312, 20);
            this.txtSoftwareManufacturer.TabIndex = 5;
            this.txtSoftwareManufacturer.TabStop = false;
            // 
            // lblSoftwareVersion
            // 
            this.lblSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftwareVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftwareVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSoftwareVersion.Location = new System.Drawing.Point(6, 123);
            this.lblSoftwareVersion.Name = "lblSoftwareVersion";
            this.lblSoftwareVersion.Size = new System.Drawing.Size(96, 15);
            this.lblSoftwareVersion.TabIndex = 3;
            this.lblSoftwareVersion.Text = "Version:";
            this.lblSoftwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSoftwareName
            // 
            this.lblSoftwareName.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftwareName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftwareName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSoftwareName.Location = new System.Drawing.Point(6, 86);
            this.lblSoftwareName.Name = "lblSoftwareName";
            this.lblSoftwareName.Size = new System.Drawing.Size(96, 15);
            this.lblSoftwareName.TabIndex = 2;
            this.lblSoftwareName.Text = "Name:";
            this.lblSoftwareName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSoftwareManufacturer
            // 
            this.lblSoftwareManufacturer.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftwareManufacturer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftwareManufacturer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSoftwareManufacturer.Location = new System.Drawing.Point(3, 50);
            this.lblSoftwareManufacturer.Name = "lblSoftwareManufacturer";
            this.lblSoftwareManufacturer.Size = new System.Drawing.Size(99, 15);
            this.lblSoftwareManufacturer.TabIndex = 1;
            this.lblSoftwareManufacturer.Text = "Manufacturer:";
            this.lblSoftwareManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSoftwareDetails
            // 
            this.lblSoftwareDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSoftwareDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftwareDetails.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftwareDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSoftwareDetails.Location = new System.Drawing.Point(158, 11);
            this.lblSoftwareDetails.Name = "lblSoftwareDetails";
            this.lblSoftwareDetails.Size = new System.Drawing.Size(109, 15);
            this.lblSoftwareDetails.TabIndex = 0;
            this.lblSoftwareDetails.Text = "Software Details";
            this.lblSoftwareDetails.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgHotfixes
            // 
            this.dgHotfixes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgHotfixes.DisplayLayout.Appearance = appearance29;
            this.dgHotfixes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgHotfixes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.dgHotfixes.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgHotfixes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.dgHotfixes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        }
    }
}
