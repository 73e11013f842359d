/*
 * Builds a Windows Forms dialog for a system template with two tabs and OK and Cancel buttons. The
 * General tab holds a name box, RAM and free disk space amounts each with an MB/GB radio pair, and
 * two list views in groups headed Operating Systems and Processors. The Applications tab holds a
 * third list view. InitializeComponent fills each list view with four fixed items keyed "1" to
 * "4". Only Cancel reacts to a click, calling CancelForm from the base dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.CIDiscovery.SystemTemplates
{
    /// <summary>
    /// Dialog for a system template's name, memory, disk space, operating systems, processors and
    /// applications.
    /// </summary>
    public class TemplateDetails : MdiDialogBoxChildTemplate
    {
        #region fields
        /// <summary>
        /// Disposed in Dispose only when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraTabControl tabcontrolSysTemplate;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl tabpageGeneral;
        private UltraTabPageControl tabPageApplications;
        private KSPanel panelApplications;
        private KSPanel panelGeneral;
        private KSButton btnOK;
        private KSButton btnCancel;
        private KSPanel panelFreeDiskSpace;
        private KSPanel panelRAM;
        /// <summary>
        /// RAM amount, with its unit given by rdoMB or rdoGB.
        /// </summary>
        private KSTextBox ksTextBox2;
        private KSLabel lblRAM;
        /// <summary>
        /// Template name.
        /// </summary>
        private KSTextBox ksTextBox1;
        private KSLabel lblTemplateName;
        /// <summary>
        /// Sits in the free disk space panel and shows "GB"; rdoMHz beside it shows "MB".
        /// </summary>
        private KSRadioButton rdoGHz;
        private KSRadioButton rdoMHz;
        /// <summary>
        /// Free disk space amount.
        /// </summary>
        private KSTextBox ksTextBox3;
        private KSLabel lblFreeDiskSpace;
        private KSRadioButton rdoGB;
        private KSRadioButton rdoMB;
        private KSGroupBox grpProcessors;
        private KSGroupBox grpOS;
        /// <summary>
        /// ultraListView1 is in the Operating Systems group, ultraListView2 in the Processors group
        /// and ultraListView3 on the Applications tab.
        /// </summary>
        private Infragistics.Win.UltraWinListView.UltraListView ultraListView1;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListView2;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListView3;
        /// <summary>
        /// Each of these 20x20 labels shows only an image from resources; two sit to the right of
        /// each list view.
        /// </summary>
        private KSLabel ksLabel2;
        private KSLabel ksLabel1;
        private KSLabel ksLabel3;
        private KSLabel ksLabel4;
        private KSLabel ksLabel5;
        private KSLabel ksLabel6;

        #endregion

        #region Clean up resources
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Contained components are disposed only on an explicit Dispose call, not from a
            // finalizer, where managed objects may already be gone.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true, so the base dialog always releases its own
            // resources after this class's.
            base.Dispose( disposing );
        }
        #endregion

        /// <summary>
        /// Layout is suspended for every container before properties are set and resumed at the end
        /// in the same nesting, so controls are not laid out repeatedly during setup.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateDetails));
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem1 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Microsoft Windows 2000", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem2 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Microsoft Windows XP Professional", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem3 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Microsoft Windows Vista", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem4 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Windows 2003 Server", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem5 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Microsoft Windows 2000", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem6 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Microsoft Windows XP Professional", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem7 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Microsoft Windows Vista", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem8 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Windows 2003 Server", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem9 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Microsoft Visual Studio 6.0", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem10 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Microsoft.Net Visual Studio 2003", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem11 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Microsoft.Net Visual Studio 2005", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem12 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Microsoft SQL Server", null, null);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.tabpageGeneral = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelGeneral = new Garrario.HelpDesk.UIControls.KSPanel();
            this.grpProcessors = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.ksLabel3 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksLabel4 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ultraListView2 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.grpOS = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.ksLabel2 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksLabel1 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ultraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.panelFreeDiskSpace = new Garrario.HelpDesk.UIControls.KSPanel();
            this.rdoGHz = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.rdoMHz = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.ksTextBox3 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblFreeDiskSpace = new Garrario.HelpDesk.UIControls.KSLabel();
            this.panelRAM = new Garrario.HelpDesk.UIControls.KSPanel();
            this.rdoGB = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.rdoMB = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.ksTextBox2 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblRAM = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksTextBox1 = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblTemplateName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.tabPageApplications = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelApplications = new Garrario.HelpDesk.UIControls.KSPanel();
            this.ksLabel5 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksLabel6 = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ultraListView3 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.tabcontrolSysTemplate = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.tabpageGeneral.SuspendLayout();
            this.panelGeneral.SuspendLayout();
            this.grpProcessors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView2)).BeginInit();
            this.grpOS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).BeginInit();
            this.panelFreeDiskSpace.SuspendLayout();
            this.panelRAM.SuspendLayout();
            this.tabPageApplications.SuspendLayout();
            this.panelApplications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabcontrolSysTemplate)).BeginInit();
            this.tabcontrolSysTemplate.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabpageGeneral
            // 
            this.tabpageGeneral.Controls.Add(this.panelGeneral);
            this.tabpageGeneral.Location = new System.Drawing.Point(2, 21);
            this.tabpageGeneral.Name = "tabpageGeneral";
            this.tabpageGeneral.Size = new System.Drawing.Size(751, 417);
            // 
            // panelGeneral
            // 
            this.panelGeneral.Controls.Add(this.grpProcessors);
            this.panelGeneral.Controls.Add(this.grpOS);
            this.panelGeneral.Controls.Add(this.panelFreeDiskSpace);
            this.panelGeneral.Controls.Add(this.panelRAM);
            this.panelGeneral.Controls.Add(this.ksTextBox1);
            this.panelGeneral.Controls.Add(this.lblTemplateName);
            this.panelGeneral.Location = new System.Drawing.Point(3, 16);
            this.panelGeneral.Name = "panelGeneral";
            this.panelGeneral.Size = new System.Drawing.Size(745, 406);
            this.panelGeneral.TabIndex = 0;
            // 
            // grpProcessors
            // 
            this.grpProcessors.Controls.Add(this.ksLabel3);
            this.grpProcessors.Controls.Add(this.ksLabel4);
            this.grpProcessors.Controls.Add(this.ultraListView2);
            this.grpProcessors.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpProcessors.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpProcessors.Location = new System.Drawing.Point(374, 128);
            this.grpProcessors.Name = "grpProcessors";
            this.grpProcessors.Size = new System.Drawing.Size(359, 250);
            this.grpProcessors.TabIndex = 5;
            this.grpProcessors.TabStop = false;
            this.grpProcessors.Text = "Processors";
            // 
            // ksLabel3
            // 
            this.ksLabel3.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.ksLabel3.Image = ((System.Drawing.Image)(resources.GetObject("ksLabel3.Image")));
            this.ksLabel3.Location = new System.Drawing.Point(334, 104);
            this.ksLabel3.Name = "ksLabel3";
            this.ksLabel3.Size = new System.Drawing.Size(20, 20);
            this.ksLabel3.TabIndex = 4;
            // 
            // ksLabel4
            // 
            this.ksLabel4.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.ksLabel4.Image = ((System.Drawing.Image)(resources.GetObject("ksLabel4.Image")));
            this.ksLabel4.Location = new System.Drawing.Point(333, 73);
            this.ksLabel4.Name = "ksLabel4";
            this.ksLabel4.Size = new System.Drawing.Size(20, 20);
            this.ksLabel4.TabIndex = 3;
            // 
            // ultraListView2
            // 
            ultraListViewItem1.Key = "1";
            ultraListViewItem2.Key = "2";
            ultraListViewItem3.Key = "3";
            ultraListViewItem4.Key = "4";
            this.ultraListView2.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem1,
            ultraListViewItem2,
            ultraListViewItem3,
            ultraListViewItem4});
            this.ultraListView2.ItemSettings.DefaultImage = ((System.Drawing.Image)(resources.GetObject("ultraListView2.ItemSettings.DefaultImage")));
            this.ultraListView2.Location = new System.Drawing.Point(17, 19);
            this.ultraListView2.Name = "ultraListView2";
            this.ultraListView2.Size = new System.Drawing.Size(315, 225);
            this.ultraListView2.TabIndex = 1;
            this.ultraListView2.Text = "ultraListView2";
            this.ultraListView2.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ultraListView2.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            // 
            // grpOS
            // 
            this.grpOS.Controls.Add(this.ksLabel2);
            this.grpOS.Controls.Add(this.ksLabel1);
            this.grpOS.Controls.Add(this.ultraListView1);
            this.grpOS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpOS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.grpOS.Location = new System.Drawing.Point(9, 128);
            this.grpOS.Name = "grpOS";
            this.grpOS.Size = new System.Drawing.Size(359, 250);
            this.grpOS.TabIndex = 4;
            this.grpOS.TabStop = false;
            this.grpOS.Text = "Operating Systems";
            // 
            // ksLabel2
            // 
            this.ksLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.ksLabel2.Image = ((System.Drawing.Image)(resources.GetObject("ksLabel2.Image")));
            this.ksLabel2.Location = new System.Drawing.Point(332, 104);
            this.ksLabel2.Name = "ksLabel2";
            this.ksLabel2.Size = new System.Drawing.Size(20, 20);
            this.ksLabel2.TabIndex = 2;
            // 
            // ksLabel1
            // 
            this.ksLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.ksLabel1.Image = ((System.Drawing.Image)(resources.GetObject("ksLabel1.Image")));
            this.ksLabel1.Location = new System.Drawing.Point(331, 73);
            this.ksLabel1.Name = "ksLabel1";
            this.ksLabel1.Size = new System.Drawing.Size(20, 20);
            this.ksLabel1.TabIndex = 1;
            // 
            // ultraListView1
            // 
            ultraListViewItem5.Key = "1";
            ultraListViewItem6.Key = "2";
            ultraListViewItem7.Key = "3";
            ultraListViewItem8.Key = "4";
            this.ultraListView1.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem5,
            ultraListViewItem6,
            ultraListViewItem7,
            ultraListViewItem8});
            this.ultraListView1.ItemSettings.DefaultImage = ((System.Drawing.Image)(resources.GetObject("ultraListView1.ItemSettings.DefaultImage")));
            this.ultraListView1.Location = new System.Drawing.Point(14, 19);
            this.ultraListView1.Name = "ultraListView1";
            this.ultraListView1.Size = new System.Drawing.Size(315, 225);
            this.ultraListView1.TabIndex = 0;
            this.ultraListView1.Text = "ultraListView1";
            this.ultraListView1.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ultraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            // 
            // panelFreeDiskSpace
            // 
            this.panelFreeDiskSpace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFreeDiskSpace.Controls.Add(this.rdoGHz);
            this.panelFreeDiskSpace.Controls.Add(this.rdoMHz);
            this.panelFreeDiskSpace.Controls.Add(this.ksTextBox3);
            this.panelFreeDiskSpace.Controls.Add(this.lblFreeDiskSpace);
            this.panelFreeDiskSpace.Location = new System.Drawing.Point(374, 64);
            this.panelFreeDiskSpace.Name = "panelFreeDiskSpace";
            this.panelFreeDiskSpace.Size = new System.Drawing.Size(348, 46);
            this.panelFreeDiskSpace.TabIndex = 3;
            // 
            // rdoGHz
            // 
            this.rdoGHz.BackColor = System.Drawing.Color.Transparent;
            this.rdoGHz.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGHz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoGHz.Location = new System.Drawing.Point(268, 11);
            this.rdoGHz.Name = "rdoGHz";
            this.rdoGHz.Size = new System.Drawing.Size(53, 24);
            this.rdoGHz.TabIndex = 7;
            this.rdoGHz.TabStop = true;
            this.rdoGHz.Text = "GB";
            this.rdoGHz.UseVisualStyleBackColor = true;
            // 
            // rdoMHz
            // 
            this.rdoMHz.BackColor = System.Drawing.Color.Transparent;
            this.rdoMHz.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoMHz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoMHz.Location = new System.Drawing.Point(191, 11);
            this.rdoMHz.Name = "rdoMHz";
            this.rdoMHz.Size = new System.Drawing.Size(53, 24);
            this.rdoMHz.TabIndex = 6;
            this.rdoMHz.TabStop = true;
            this.rdoMHz.Text = "MB";
            this.rdoMHz.UseVisualStyleBackColor = true;
            // 
            // ksTextBox3
            // 
            this.ksTextBox3.BackColor = System.Drawing.Color.White;
            this.ksTextBox3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksTextBox3.Location = new System.Drawing.Point(110, 13);
            this.ksTextBox3.Name = "ksTextBox3";
            this.ksTextBox3.Size = new System.Drawing.Size(57, 20);
            this.ksTextBox3.TabIndex = 5;
            // 
            // lblFreeDiskSpace
            // 
            this.lblFreeDiskSpace.BackColor = System.Drawing.Color.Transparent;
            this.lblFreeDiskSpace.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreeDiskSpace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblFreeDiskSpace.Location = new System.Drawing.Point(3, 16);
            this.lblFreeDiskSpace.Name = "lblFreeDiskSpace";
            this.lblFreeDiskSpace.Size = new System.Drawing.Size(101, 14);
            this.lblFreeDiskSpace.TabIndex = 4;
            this.lblFreeDiskSpace.Text = "Free Disk Space";
            // 
            // panelRAM
            // 
            this.panelRAM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRAM.Controls.Add(this.rdoGB);
            this.panelRAM.Controls.Add(this.rdoMB);
            this.panelRAM.Controls.Add(this.ksTextBox2);
            this.panelRAM.Controls.Add(this.lblRAM);
            this.panelRAM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.panelRAM.Location = new System.Drawing.Point(9, 64);
            this.panelRAM.Name = "panelRAM";
            this.panelRAM.Size = new System.Drawing.Size(348, 46);
            this.panelRAM.TabIndex = 2;
            // 
            // rdoGB
            // 
            this.rdoGB.BackColor = System.Drawing.Color.Transparent;
            this.rdoGB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoGB.Location = new System.Drawing.Point(251, 11);
            this.rdoGB.Name = "rdoGB";
            this.rdoGB.Size = new System.Drawing.Size(53, 24);
            this.rdoGB.TabIndex = 3;
            this.rdoGB.TabStop = true;
            this.rdoGB.Text = "GB";
            this.rdoGB.UseVisualStyleBackColor = true;
            // 
            // rdoMB
            // 
            this.rdoMB.BackColor = System.Drawing.Color.Transparent;
            this.rdoMB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoMB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoMB.Location = new System.Drawing.Point(174, 11);
            this.rdoMB.Name = "rdoMB";
            this.rdoMB.Size = new System.Drawing.Size(53, 24);
            this.rdoMB.TabIndex = 2;
            this.rdoMB.TabStop = true;
            this.rdoMB.Text = "MB";
            this.rdoMB.UseVisualStyleBackColor = true;
            // 
            // ksTextBox2
            // 
            this.ksTextBox2.BackColor = System.Drawing.Color.White;
            this.ksTextBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksTextBox2.Location = new System.Drawing.Point(93, 13);
            this.ksTextBox2.Name = "ksTextBox2";
            this.ksTextBox2.Size = new System.Drawing.Size(57, 20);
            this.ksTextBox2.TabIndex = 1;
            // 
            // lblRAM
            // 
            this.lblRAM.BackColor = System.Drawing.Color.Transparent;
            this.lblRAM.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRAM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblRAM.Location = new System.Drawing.Point(11, 16);
            this.lblRAM.Name = "lblRAM";
            this.lblRAM.Size = new System.Drawing.Size(57, 14);
            this.lblRAM.TabIndex = 0;
            this.lblRAM.Text = "RAM";
            // 
            // ksTextBox1
            // 
            this.ksTextBox1.BackColor = System.Drawing.Color.White;
            this.ksTextBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksTextBox1.Location = new System.Drawing.Point(142, 25);
            this.ksTextBox1.Name = "ksTextBox1";
            this.ksTextBox1.Size = new System.Drawing.Size(346, 20);
            this.ksTextBox1.TabIndex = 1;
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.BackColor = System.Drawing.Color.Transparent;
            this.lblTemplateName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplateName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblTemplateName.Location = new System.Drawing.Point(20, 25);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Size = new System.Drawing.Size(106, 14);
            this.lblTemplateName.TabIndex = 0;
            this.lblTemplateName.Text = "Template Name";
            this.lblTemplateName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageApplications
            // 
            this.tabPageApplications.Controls.Add(this.panelApplications);
            this.tabPageApplications.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageApplications.Name = "tabPageApplications";
            this.tabPageApplications.Size = new System.Drawing.Size(751, 417);
            // 
            // panelApplications
            // 
            this.panelApplications.Controls.Add(this.ksLabel5);
            this.panelApplications.Controls.Add(this.ksLabel6);
            this.panelApplications.Controls.Add(this.ultraListView3);
            this.panelApplications.Location = new System.Drawing.Point(8, 8);
            this.panelApplications.Name = "panelApplications";
            this.panelApplications.Size = new System.Drawing.Size(731, 400);
            this.panelApplications.TabIndex = 0;
            // 
            // ksLabel5
            // 
            this.ksLabel5.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.ksLabel5.Image = ((System.Drawing.Image)(resources.GetObject("ksLabel5.Image")));
            this.ksLabel5.Location = new System.Drawing.Point(654, 152);
            this.ksLabel5.Name = "ksLabel5";
            this.ksLabel5.Size = new System.Drawing.Size(20, 20);
            this.ksLabel5.TabIndex = 6;
            // 
            // ksLabel6
            // 
            this.ksLabel6.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.ksLabel6.Image = ((System.Drawing.Image)(resources.GetObject("ksLabel6.Image")));
            this.ksLabel6.Location = new System.Drawing.Point(654, 103);
            this.ksLabel6.Name = "ksLabel6";
            this.ksLabel6.Size = new System.Drawing.Size(20, 20);
            this.ksLabel6.TabIndex = 5;
            // 
            // ultraListView3
            // 
            ultraListViewItem9.Key = "1";
            ultraListViewItem10.Key = "2";
            ultraListViewItem11.Key = "3";
            ultraListViewItem12.Key = "4";
            this.ultraListView3.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem9,
            ultraListViewItem10,
            ultraListViewItem11,
            ultraListViewItem12});
            this.ultraListView3.ItemSettings.DefaultImage = ((System.Drawing.Image)(resources.GetObject("ultraListView3.ItemSettings.DefaultImage")));
            this.ultraListView3.Location = new System.Drawing.Point(3, 12);
            this.ultraListView3.Name = "ultraListView3";
            this.ultraListView3.Size = new System.Drawing.Size(645, 312);
            this.ultraListView3.TabIndex = 2;
            this.ultraListView3.Text = "ultraListView3";
            this.ultraListView3.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ultraListView3.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            // 
            // tabcontrolSysTemplate
            // 
            appearance4.BackColor = System.Drawing.Color.RoyalBlue;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.tabcontrolSysTemplate.ActiveTabAppearance = appearance4;
            this.tabcontrolSysTemplate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance3.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.tabcontrolSysTemplate.Appearance = appearance3;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.tabcontrolSysTemplate.ClientAreaAppearance = appearance2;
            this.tabcontrolSysTemplate.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabcontrolSysTemplate.Controls.Add(this.tabpageGeneral);
            this.tabcontrolSysTemplate.Controls.Add(this.tabPageApplications);
            this.tabcontrolSysTemplate.Location = new System.Drawing.Point(7, 29);
            this.tabcontrolSysTemplate.Name = "tabcontrolSysTemplate";
            this.tabcontrolSysTemplate.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabcontrolSysTemplate.Size = new System.Drawing.Size(755, 440);
            this.tabcontrolSysTemplate.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.tabcontrolSysTemplate.TabIndex = 1;
            ultraTab1.TabPage = this.tabpageGeneral;
            ultraTab1.Text = "General";
            ultraTab2.TabPage = this.tabPageApplications;
            ultraTab2.Text = "Applications";
            this.tabcontrolSysTemplate.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabcontrolSysTemplate.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(751, 417);
            // 
            // btnOK
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance1;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ButtonBase;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.HotTrackAppearance = appearance5;
            this.btnOK.Location = new System.Drawing.Point(542, 482);
            this.btnOK.Name = "btnOK";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOK.PressedAppearance = appearance6;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnCancel
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance7;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ButtonBase;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance8;
            this.btnCancel.Location = new System.Drawing.Point(643, 482);
            this.btnCancel.Name = "btnCancel";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance9;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TemplateDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 517);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabcontrolSysTemplate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TemplateDetails";
            this.Text = "TemplateDetails";
            this.Load += new System.EventHandler(this.TemplateDetails_Load);
            this.tabpageGeneral.ResumeLayout(false);
            this.panelGeneral.ResumeLayout(false);
            this.panelGeneral.PerformLayout();
            this.grpProcessors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView2)).EndInit();
            this.grpOS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).EndInit();
            this.panelFreeDiskSpace.ResumeLayout(false);
            this.panelFreeDiskSpace.PerformLayout();
            this.panelRAM.ResumeLayout(false);
            this.panelRAM.PerformLayout();
            this.tabPageApplications.ResumeLayout(false);
            this.panelApplications.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabcontrolSysTemplate)).EndInit();
            this.tabcontrolSysTemplate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The constructor.
        /// </summary>
        public TemplateDetails()
        {
            // Must run before any control field is touched; every control field is null until
            // then.
            InitializeComponent();
        }

        #region Methods

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel is the only button with a Click handler; OK has none attached here.
            this.CancelForm();
        }

        #endregion

        /// <summary>
        /// Attached to Load in InitializeComponent; with an empty body, loading adds nothing beyond
        /// the base dialog.
        /// </summary>
        private void TemplateDetails_Load(object sender, EventArgs e)
        {

        }

    }
}
