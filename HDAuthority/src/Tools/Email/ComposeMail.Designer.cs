using System.ComponentModel;
using Infragistics.Win.UltraWinToolbars;

using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Tools.Email
{
    partial class ComposeMail
    {
        #region "       Windows Form Designer generated code        "

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnToIssueAssignedUser");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnToIssueCustomer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnToCustomerSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnToUserSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnToAddressBook");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("kypopmnuEmailTo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnToAddressBook");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnToIssueAssignedUser");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnToIssueCustomer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnToCustomerSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kypopbtnToUserSearch");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComposeMail));
            this.ksPanel1 = new KSPanel();
            this.lblAttachments = new KSLabel();
            this.lstAttachments = new KSListView();
            this.imglistAttachments = new System.Windows.Forms.ImageList(this.components);
            this.btnOutlook = new KSButton();
            this.ksLabel2 = new KSLabel();
            this.ksLabel1 = new KSLabel();
            this.lblMandatory = new KSLabel();
            this.btnCc = new KSButton();
            this.btnTo = new KSButton();
            this.lblMessage = new KSLabel();
            this.cboEmailTemplates = new KSComboBox();
            this.lblEmailTemplate = new KSLabel();
            this.txtBody = new KSTextBox();
            this.txtSubject = new KSTextBox();
            this.txtCC = new KSTextBox();
            this.txtTo = new KSTextBox();
            this.lblSubject = new KSLabel();
            this.btnSend = new KSButton();
            this.btnCancel = new KSButton();
            this.ulttoolmanContextMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._GarrarioMain_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GarrarioMain_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GarrarioMain_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GarrarioMain_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ksPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulttoolmanContextMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ksPanel1
            // 
            this.ksPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ksPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ksPanel1.Controls.Add(this.lblAttachments);
            this.ksPanel1.Controls.Add(this.lstAttachments);
            this.ksPanel1.Controls.Add(this.btnOutlook);
            this.ksPanel1.Controls.Add(this.ksLabel2);
            this.ksPanel1.Controls.Add(this.ksLabel1);
            this.ksPanel1.Controls.Add(this.lblMandatory);
            this.ksPanel1.Controls.Add(this.btnCc);
            this.ksPanel1.Controls.Add(this.btnTo);
            this.ksPanel1.Controls.Add(this.lblMessage);
            this.ksPanel1.Controls.Add(this.cboEmailTemplates);
            this.ksPanel1.Controls.Add(this.lblEmailTemplate);
            this.ksPanel1.Controls.Add(this.txtBody);
            this.ksPanel1.Controls.Add(this.txtSubject);
            this.ksPanel1.Controls.Add(this.txtCC);
            this.ksPanel1.Controls.Add(this.txtTo);
            this.ksPanel1.Controls.Add(this.lblSubject);
            this.ksPanel1.Location = new System.Drawing.Point(8, 8);
            this.ksPanel1.Name = "ksPanel1";
            this.ksPanel1.Size = new System.Drawing.Size(618, 376);
            this.ksPanel1.TabIndex = 16;
            // 
            // lblAttachments
            // 
            this.lblAttachments.BackColor = System.Drawing.Color.Transparent;
            this.lblAttachments.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttachments.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblAttachments.Location = new System.Drawing.Point(16, 176);
            this.lblAttachments.Name = "lblAttachments";
            this.lblAttachments.Size = new System.Drawing.Size(136, 15);
            this.lblAttachments.TabIndex = 29;
            this.lblAttachments.Text = "Attachments:";
            this.lblAttachments.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstAttachments
            // 
            this.lstAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstAttachments.BackColor = System.Drawing.Color.Gainsboro;
            this.lstAttachments.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstAttachments.LargeImageList = this.imglistAttachments;
            this.lstAttachments.Location = new System.Drawing.Point(160, 176);
            this.lstAttachments.MultiSelect = false;
            this.lstAttachments.Name = "lstAttachments";
            this.lstAttachments.Size = new System.Drawing.Size(440, 40);
            this.lstAttachments.TabIndex = 28;
            this.lstAttachments.UseCompatibleStateImageBehavior = false;
            // 
            // imglistAttachments
            // 
            this.imglistAttachments.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglistAttachments.ImageSize = new System.Drawing.Size(16, 16);
            this.imglistAttachments.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnOutlook
            // 
            this.btnOutlook.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnOutlook.Appearance = appearance10;
            this.btnOutlook.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnOutlook.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOutlook.HotTrackAppearance = appearance11;
            this.btnOutlook.Location = new System.Drawing.Point(8, 348);
            this.btnOutlook.Name = "btnOutlook";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOutlook.PressedAppearance = appearance12;
            this.btnOutlook.ShowOutline = false;
            this.btnOutlook.Size = new System.Drawing.Size(88, 20);
            this.btnOutlook.TabIndex = 27;
            this.btnOutlook.Text = "Use Outlook";
            this.btnOutlook.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ksLabel2
            // 
            this.ksLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ksLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksLabel2.ForeColor = System.Drawing.Color.Red;
            this.ksLabel2.Location = new System.Drawing.Point(600, 184);
            this.ksLabel2.Name = "ksLabel2";
            this.ksLabel2.Size = new System.Drawing.Size(8, 18);
            this.ksLabel2.TabIndex = 26;
            this.ksLabel2.Text = "*";
            this.ksLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ksLabel1
            // 
            this.ksLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ksLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ksLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ksLabel1.ForeColor = System.Drawing.Color.Red;
            this.ksLabel1.Location = new System.Drawing.Point(600, 152);
            this.ksLabel1.Name = "ksLabel1";
            this.ksLabel1.Size = new System.Drawing.Size(8, 18);
            this.ksLabel1.TabIndex = 25;
            this.ksLabel1.Text = "*";
            this.ksLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMandatory
            // 
            this.lblMandatory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMandatory.BackColor = System.Drawing.Color.Transparent;
            this.lblMandatory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandatory.ForeColor = System.Drawing.Color.Red;
            this.lblMandatory.Location = new System.Drawing.Point(600, 8);
            this.lblMandatory.Name = "lblMandatory";
            this.lblMandatory.Size = new System.Drawing.Size(8, 18);
            this.lblMandatory.TabIndex = 24;
            this.lblMandatory.Text = "*";
            this.lblMandatory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCc
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.btnCc.Appearance = appearance13;
            this.btnCc.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnCc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCc.HotTrackAppearance = appearance14;
            this.btnCc.Location = new System.Drawing.Point(80, 56);
            this.btnCc.Name = "btnCc";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCc.PressedAppearance = appearance15;
            this.btnCc.ShowOutline = false;
            this.btnCc.Size = new System.Drawing.Size(75, 20);
            this.btnCc.TabIndex = 2;
            this.btnCc.Text = "Cc...";
            this.btnCc.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnTo
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.btnTo.Appearance = appearance16;
            this.btnTo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnTo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnTo.HotTrackAppearance = appearance17;
            this.btnTo.Location = new System.Drawing.Point(80, 8);
            this.btnTo.Name = "btnTo";
            appearance25.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnTo.PressedAppearance = appearance25;
            this.btnTo.ShowOutline = false;
            this.btnTo.Size = new System.Drawing.Size(75, 20);
            this.btnTo.TabIndex = 0;
            this.btnTo.Text = "To...";
            this.btnTo.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblMessage.Location = new System.Drawing.Point(18, 232);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(136, 24);
            this.lblMessage.TabIndex = 23;
            this.lblMessage.Text = "Message";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboEmailTemplates
            // 
            this.cboEmailTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEmailTemplates.BackColor = System.Drawing.Color.White;
            this.cboEmailTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmailTemplates.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEmailTemplates.Items.AddRange(new object[] {
            "A",
            "B"});
            this.cboEmailTemplates.Location = new System.Drawing.Point(160, 112);
            this.cboEmailTemplates.Name = "cboEmailTemplates";
            this.cboEmailTemplates.Size = new System.Drawing.Size(439, 22);
            this.cboEmailTemplates.TabIndex = 5;
            // 
            // lblEmailTemplate
            // 
            this.lblEmailTemplate.BackColor = System.Drawing.Color.Transparent;
            this.lblEmailTemplate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmailTemplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblEmailTemplate.Location = new System.Drawing.Point(18, 112);
            this.lblEmailTemplate.Name = "lblEmailTemplate";
            this.lblEmailTemplate.Size = new System.Drawing.Size(136, 24);
            this.lblEmailTemplate.TabIndex = 22;
            this.lblEmailTemplate.Text = "Email Template";
            this.lblEmailTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBody
            // 
            this.txtBody.AcceptsReturn = true;
            this.txtBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBody.BackColor = System.Drawing.Color.White;
            this.txtBody.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBody.Location = new System.Drawing.Point(161, 232);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBody.Size = new System.Drawing.Size(439, 136);
            this.txtBody.TabIndex = 6;
            // 
            // txtSubject
            // 
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject.BackColor = System.Drawing.Color.White;
            this.txtSubject.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubject.Location = new System.Drawing.Point(160, 144);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(439, 20);
            this.txtSubject.TabIndex = 4;
            // 
            // txtCC
            // 
            this.txtCC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCC.BackColor = System.Drawing.Color.White;
            this.txtCC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCC.Location = new System.Drawing.Point(161, 56);
            this.txtCC.Multiline = true;
            this.txtCC.Name = "txtCC";
            this.txtCC.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCC.Size = new System.Drawing.Size(439, 40);
            this.txtCC.TabIndex = 3;
            // 
            // txtTo
            // 
            this.txtTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTo.BackColor = System.Drawing.Color.White;
            this.txtTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTo.Location = new System.Drawing.Point(161, 8);
            this.txtTo.Multiline = true;
            this.txtTo.Name = "txtTo";
            this.txtTo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTo.Size = new System.Drawing.Size(439, 40);
            this.txtTo.TabIndex = 1;
            // 
            // lblSubject
            // 
            this.lblSubject.BackColor = System.Drawing.Color.Transparent;
            this.lblSubject.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSubject.Location = new System.Drawing.Point(18, 144);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(136, 24);
            this.lblSubject.TabIndex = 20;
            this.lblSubject.Text = "Subject";
            this.lblSubject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance18.ForeColor = System.Drawing.Color.Black;
            this.btnSend.Appearance = appearance18;
            this.btnSend.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnSend.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSend.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSend.HotTrackAppearance = appearance19;
            this.btnSend.Location = new System.Drawing.Point(460, 392);
            this.btnSend.Name = "btnSend";
            appearance20.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnSend.PressedAppearance = appearance20;
            this.btnSend.ShowOutline = false;
            this.btnSend.Size = new System.Drawing.Size(75, 20);
            this.btnSend.TabIndex = 7;
            this.btnSend.Text = "Send";
            this.btnSend.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance21.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance21;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.HotTrackAppearance = appearance22;
            this.btnCancel.Location = new System.Drawing.Point(548, 392);
            this.btnCancel.Name = "btnCancel";
            appearance26.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCancel.PressedAppearance = appearance26;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 20);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ulttoolmanContextMenu
            // 
            this.ulttoolmanContextMenu.DesignerFlags = 0;
            this.ulttoolmanContextMenu.DockWithinContainer = this;
            this.ulttoolmanContextMenu.DockWithinContainerBaseType = typeof(MdiDialogBoxChildTemplate);
            this.ulttoolmanContextMenu.HideToolbars = true;
            this.ulttoolmanContextMenu.MenuSettings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Menu;
            this.ulttoolmanContextMenu.ShowFullMenusDelay = 500;
            buttonTool1.SharedProps.Caption = "Assigned User";
            buttonTool2.SharedProps.Caption = "Customer";
            buttonTool3.SharedProps.Caption = "Customer Search";
            buttonTool4.SharedProps.Caption = "User Search";
            buttonTool5.SharedProps.Caption = "Address Book";
            popupMenuTool1.SharedProps.Caption = "Send Email To...";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10});
            this.ulttoolmanContextMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            popupMenuTool1});
            // 
            // _GarrarioMain_Toolbars_Dock_Area_Top
            // 
            this._GarrarioMain_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GarrarioMain_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
            this._GarrarioMain_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._GarrarioMain_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GarrarioMain_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._GarrarioMain_Toolbars_Dock_Area_Top.Name = "_GarrarioMain_Toolbars_Dock_Area_Top";
            this._GarrarioMain_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(632, 0);
            this._GarrarioMain_Toolbars_Dock_Area_Top.ToolbarsManager = this.ulttoolmanContextMenu;
            // 
            // _GarrarioMain_Toolbars_Dock_Area_Bottom
            // 
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 429);
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.Name = "_GarrarioMain_Toolbars_Dock_Area_Bottom";
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(632, 0);
            this._GarrarioMain_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ulttoolmanContextMenu;
            // 
            // _GarrarioMain_Toolbars_Dock_Area_Left
            // 
            this._GarrarioMain_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GarrarioMain_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
            this._GarrarioMain_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._GarrarioMain_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GarrarioMain_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._GarrarioMain_Toolbars_Dock_Area_Left.Name = "_GarrarioMain_Toolbars_Dock_Area_Left";
            this._GarrarioMain_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 429);
            this._GarrarioMain_Toolbars_Dock_Area_Left.ToolbarsManager = this.ulttoolmanContextMenu;
            // 
            // _GarrarioMain_Toolbars_Dock_Area_Right
            // 
            this._GarrarioMain_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GarrarioMain_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
            this._GarrarioMain_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._GarrarioMain_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GarrarioMain_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(632, 0);
            this._GarrarioMain_Toolbars_Dock_Area_Right.Name = "_GarrarioMain_Toolbars_Dock_Area_Right";
            this._GarrarioMain_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 429);
            this._GarrarioMain_Toolbars_Dock_Area_Right.ToolbarsManager = this.ulttoolmanContextMenu;
            // 
            // ComposeMail
            // 
            this.AcceptButton = this.btnSend;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(632, 429);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.ksPanel1);
            this.Controls.Add(this._GarrarioMain_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._GarrarioMain_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._GarrarioMain_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._GarrarioMain_Toolbars_Dock_Area_Bottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 456);
            this.Name = "ComposeMail";
            this.Tag = "450*454";
            this.Text = "Compose Mail";
            this.ksPanel1.ResumeLayout(false);
            this.ksPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulttoolmanContextMenu)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
