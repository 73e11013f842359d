using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace Garrario.HelpDesk.Setup.Options
{
    partial class SystemOptions : MdiDialogBoxChildTemplate
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemOptions));
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab16 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab17 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            appearance64.BackColor = System.Drawing.Color.White;
            appearance64.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance64.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance64.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnRowDown.HotTrackAppearance = appearance64;
            btnRowDown.ImageSize = new System.Drawing.Size(24, 24);
            btnRowDown.Location = new System.Drawing.Point(3,71);
            btnRowDown.Name = "btnRowDown";
            appearance59.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance59.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance59.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance59.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnRowDown.PressedAppearance = appearance59;
            btnRowDown.ShowOutline = false;

            btnRowDown.Size = new System.Drawing.Size(26, 26);
            btnRowDown.TabIndex = 132;
            btnRowDown.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            appearance60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance60.ForeColor = System.Drawing.Color.Black;
            appearance60.Image = ((object)(resources.GetObject("appearance64.Image")));
            appearance60.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance60.ImageVAlign = Infragistics.Win.VAlign.Middle;
            btnRowUp.Appearance = appearance60;
            btnRowUp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaToolbarButton;
            btnRowUp.Enabled = false;
            btnRowUp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance62.BackColor = System.Drawing.Color.White;
            appearance62.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance62.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance62.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnRowUp.HotTrackAppearance = appearance62;
            btnRowUp.ImageSize = new System.Drawing.Size(24, 24);
            btnRowUp.Location = new System.Drawing.Point(3,39);
            btnRowUp.Name = "btnRowUp";
            appearance61.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance61.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance61.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance61.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnRowUp.PressedAppearance = appearance61;
            btnRowUp.ShowOutline = false;

            btnRowUp.Size = new System.Drawing.Size(26, 26);
            btnRowUp.TabIndex = 131;
            btnRowUp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            pnlEditIssueTicket.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            pnlEditIssueTicket.Controls.Add(btnCancelIssueTicket);
            pnlEditIssueTicket.Controls.Add(btnSaveIssueTicket);
            pnlEditIssueTicket.Controls.Add(ksLabel7);
            pnlEditIssueTicket.Controls.Add(lblIssueTicketName);
            pnlEditIssueTicket.Controls.Add(txtIssueTicketFileName);
            pnlEditIssueTicket.Controls.Add(txtIssueTicketName);
            pnlEditIssueTicket.Location = new System.Drawing.Point(33,202);
            pnlEditIssueTicket.Name = "pnlEditIssueTicket";
            pnlEditIssueTicket.Size = new System.Drawing.Size(349,113);
            pnlEditIssueTicket.TabIndex = 5;
            btnCancelIssueTicket.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                 ((System.Windows.Forms.AnchorStyles.Bottom |
                   System.Windows.Forms.AnchorStyles.Right)));
            appearance68.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246))))
                                                                   , ((int)(((byte)(246))))
                                                                   , ((int)(((byte)(243))))
                                                                   );
            appearance68.ForeColor = System.Drawing.Color.Black;
            btnCancelIssueTicket.Appearance = appearance68;
            btnCancelIssueTicket.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            btnCancelIssueTicket.Enabled = false;
            btnCancelIssueTicket.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance75.BackColor = System.Drawing.Color.White;
            appearance75.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance75.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance75.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnCancelIssueTicket.HotTrackAppearance = appearance75;
            btnCancelIssueTicket.Location = new System.Drawing.Point(247,75);
            btnCancelIssueTicket.Name = "btnCancelIssueTicket";
            appearance73.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance73.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance73.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance73.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnCancelIssueTicket.PressedAppearance = appearance73;
            btnCancelIssueTicket.ShowOutline = false;

            btnCancelIssueTicket.Size = new System.Drawing.Size(75,23);
            btnCancelIssueTicket.TabIndex = 8;
            btnCancelIssueTicket.Text = "Cancel";
            btnCancelIssueTicket.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            btnSaveIssueTicket.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                 ((System.Windows.Forms.AnchorStyles.Bottom |
                   System.Windows.Forms.AnchorStyles.Right)));
            appearance66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246))))
                                                                   , ((int)(((byte)(246))))
                                                                   , ((int)(((byte)(243))))
                                                                   );
            appearance66.ForeColor = System.Drawing.Color.Black;
            btnSaveIssueTicket.Appearance = appearance66;
            btnSaveIssueTicket.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            btnSaveIssueTicket.Enabled = false;
            btnSaveIssueTicket.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance69.BackColor = System.Drawing.Color.White;
            appearance69.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance69.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance69.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnSaveIssueTicket.HotTrackAppearance = appearance69;
            btnSaveIssueTicket.Location = new System.Drawing.Point(166,75);
            btnSaveIssueTicket.Name = "btnSaveIssueTicket";
            appearance103.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance103.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                     , ((int)(((byte)(255))))
                                                                     , ((int)(((byte)(192))))
                                                                     );
            appearance103.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance103.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnSaveIssueTicket.PressedAppearance = appearance103;
            btnSaveIssueTicket.ShowOutline = false;
            btnSaveIssueTicket.Size = new System.Drawing.Size(75,23);
            btnSaveIssueTicket.TabIndex = 7;
            btnSaveIssueTicket.Text = "Save";
            btnSaveIssueTicket.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            ksLabel7.BackColor = System.Drawing.Color.Transparent;
            ksLabel7.Font = new System.Drawing.Font("Arial",8.25F
                                                    , System.Drawing.FontStyle.Bold
                                                    , System.Drawing.GraphicsUnit.Point
                                                    , ((byte)(0))
                                                    );
            ksLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82))))
                                                               , ((int)(((byte)(107))))
                                                               , ((int)(((byte)(165))))
                                                               );
            ksLabel7.Location = new System.Drawing.Point(13,43);
            ksLabel7.Name = "ksLabel7";
            ksLabel7.Size = new System.Drawing.Size(63,16);
            ksLabel7.TabIndex = 6;
            ksLabel7.Text = "File Name:";
            ksLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblIssueTicketName.BackColor = System.Drawing.Color.Transparent;
            lblIssueTicketName.Font = new System.Drawing.Font("Arial",8.25F
                                                              , System.Drawing.FontStyle.Bold
                                                              , System.Drawing.GraphicsUnit.Point
                                                              , ((byte)(0))
                                                              );
            lblIssueTicketName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82))))
                                                                         , ((int)(((byte)(107))))
                                                                         ,
                                                                         ((int)(((byte)(165))))
                                                                         );
            lblIssueTicketName.Location = new System.Drawing.Point(34,17);
            lblIssueTicketName.Name = "lblIssueTicketName";
            lblIssueTicketName.Size = new System.Drawing.Size(42,16);
            lblIssueTicketName.TabIndex = 5;
            lblIssueTicketName.Text = "Name:";
            lblIssueTicketName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            txtIssueTicketFileName.BackColor = System.Drawing.Color.White;
            txtIssueTicketFileName.Enabled = false;
            txtIssueTicketFileName.Font = new System.Drawing.Font("Arial",8.25F
                                                                 , System.Drawing.FontStyle.Regular
                                                                 , System.Drawing.GraphicsUnit.Point
                                                                 , ((byte)(0))
                                                                 );
            txtIssueTicketFileName.Location = new System.Drawing.Point(82,41);
            txtIssueTicketFileName.Name = "txtIssueTicketFileName";
            txtIssueTicketFileName.Size = new System.Drawing.Size(213,20);
            txtIssueTicketFileName.TabIndex = 4;
            txtIssueTicketName.BackColor = System.Drawing.Color.White;
            txtIssueTicketName.Enabled = false;
            txtIssueTicketName.Font = new System.Drawing.Font("Arial",8.25F
                                                              , System.Drawing.FontStyle.Regular
                                                              , System.Drawing.GraphicsUnit.Point
                                                              , ((byte)(0))
                                                              );
            txtIssueTicketName.Location = new System.Drawing.Point(82,17);
            txtIssueTicketName.Name = "txtIssueTicketName";
            txtIssueTicketName.Size = new System.Drawing.Size(213,20);
            txtIssueTicketName.TabIndex = 3;
            btnDeleteIssueTicket.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                 ((System.Windows.Forms.AnchorStyles.Bottom |
                   System.Windows.Forms.AnchorStyles.Right)));
            appearance101.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246))))
                                                                    , ((int)(((byte)(246))))
                                                                    , ((int)(((byte)(243))))
                                                                    );
            appearance101.ForeColor = System.Drawing.Color.Black;
            btnDeleteIssueTicket.Appearance = appearance101;
            btnDeleteIssueTicket.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            btnDeleteIssueTicket.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance48.BackColor = System.Drawing.Color.White;
            appearance48.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance48.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnDeleteIssueTicket.HotTrackAppearance = appearance48;
            btnDeleteIssueTicket.Location = new System.Drawing.Point(548,114);
            btnDeleteIssueTicket.Name = "btnDeleteIssueTicket";
            appearance102.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance102.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                     , ((int)(((byte)(255))))
                                                                     , ((int)(((byte)(192))))
                                                                     );
            appearance102.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance102.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnDeleteIssueTicket.PressedAppearance = appearance102;
            btnDeleteIssueTicket.ShowOutline = false;
            btnDeleteIssueTicket.Size = new System.Drawing.Size(75,22);
            btnDeleteIssueTicket.TabIndex = 4;
            btnDeleteIssueTicket.Text = "Delete";
            btnDeleteIssueTicket.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            btnAddIssueTicket.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                 ((System.Windows.Forms.AnchorStyles.Bottom |
                   System.Windows.Forms.AnchorStyles.Right)));
            appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246))))
                                                                   , ((int)(((byte)(246))))
                                                                   , ((int)(((byte)(243))))
                                                                   );
            appearance46.ForeColor = System.Drawing.Color.Black;
            btnAddIssueTicket.Appearance = appearance46;
            btnAddIssueTicket.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            btnAddIssueTicket.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance45.BackColor = System.Drawing.Color.White;
            appearance45.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance45.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnAddIssueTicket.HotTrackAppearance = appearance45;
            btnAddIssueTicket.Location = new System.Drawing.Point(548,85);
            btnAddIssueTicket.Name = "btnAddIssueTicket";
            appearance47.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance47.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnAddIssueTicket.PressedAppearance = appearance47;
            btnAddIssueTicket.ShowOutline = false;
            btnAddIssueTicket.Size = new System.Drawing.Size(75,22);
            btnAddIssueTicket.TabIndex = 2;
            btnAddIssueTicket.Text = "Add";
            btnAddIssueTicket.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            cblIssueTicket.FormattingEnabled = true;
            cblIssueTicket.Location = new System.Drawing.Point(33,37);
            cblIssueTicket.Name = "cblIssueTicket";
            cblIssueTicket.Size = new System.Drawing.Size(349,139);
            cblIssueTicket.TabIndex = 0;
            ultraTabPageControl4.Controls.Add(btnAuditCacheFolderAsUNC);
            ultraTabPageControl4.Controls.Add(btnAuditCacheFolder);
            ultraTabPageControl4.Controls.Add(txtAuditCacheFolder);
            ultraTabPageControl4.Controls.Add(lblAuditCacheFolder);
            ultraTabPageControl4.Controls.Add(btnAuditInboxFolderAsUNC);
            ultraTabPageControl4.Controls.Add(btnAuditInboxFolder);
            ultraTabPageControl4.Controls.Add(txtAuditInboxFolder);
            ultraTabPageControl4.Controls.Add(lblAuditInboxFolder);
            ultraTabPageControl4.Controls.Add(lblCISetCustomerNote);
            ultraTabPageControl4.Controls.Add(ksGroupBox1);
            ultraTabPageControl4.Controls.Add(chkCISetCustomer);
            ultraTabPageControl4.Location = new System.Drawing.Point(-10000,
                                                                     -10000
                                                                     );
            ultraTabPageControl4.Name = "ultraTabPageControl4";
            ultraTabPageControl4.Size = new System.Drawing.Size(872,471);
            btnAuditCacheFolderAsUNC.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((
                                                          System.Windows.Forms.
                                                              AnchorStyles.Top |
                                                          System.Windows.Forms.
                                                              AnchorStyles.Right)
                                                      ));
            appearance74.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246))))
                                                                   , ((int)(((byte)(246))))
                                                                   , ((int)(((byte)(243))))
                                                                   );
            appearance74.ForeColor = System.Drawing.Color.Black;
            btnAuditCacheFolderAsUNC.Appearance = appearance74;
            btnAuditCacheFolderAsUNC.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            btnAuditCacheFolderAsUNC.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance63.BackColor = System.Drawing.Color.White;
            appearance63.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance63.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance63.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnAuditCacheFolderAsUNC.HotTrackAppearance = appearance63;
            btnAuditCacheFolderAsUNC.Location = new System.Drawing.Point(590,
                                                                         314
                                                                         );
            btnAuditCacheFolderAsUNC.Name = "btnAuditCacheFolderAsUNC";
            appearance67.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance67.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance67.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance67.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnAuditCacheFolderAsUNC.PressedAppearance = appearance67;
            btnAuditCacheFolderAsUNC.ShowOutline = false;
            btnAuditCacheFolderAsUNC.Size = new System.Drawing.Size(75,20);
            btnAuditCacheFolderAsUNC.TabIndex = 15;
            btnAuditCacheFolderAsUNC.Text = "UNC Path";
            btnAuditCacheFolderAsUNC.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            btnAuditCacheFolder.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((
                                                          System.Windows.Forms.
                                                              AnchorStyles.Top |
                                                          System.Windows.Forms.
                                                              AnchorStyles.Right)
                                                      ));
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246))))
                                                                   , ((int)(((byte)(246))))
                                                                   , ((int)(((byte)(243))))
                                                                   );
            appearance40.FontData.BoldAsString = "True";
            appearance40.ForeColor = System.Drawing.Color.Black;
            appearance40.TextVAlignAsString = "Middle";
            btnAuditCacheFolder.Appearance = appearance40;
            btnAuditCacheFolder.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            btnAuditCacheFolder.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance105.BackColor = System.Drawing.Color.White;
            appearance105.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                     , ((int)(((byte)(255))))
                                                                     , ((int)(((byte)(192))))
                                                                     );
            appearance105.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance105.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnAuditCacheFolder.HotTrackAppearance = appearance105;
            btnAuditCacheFolder.Location = new System.Drawing.Point(554,314);
            btnAuditCacheFolder.Name = "btnAuditCacheFolder";
            appearance70.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance70.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance70.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance70.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnAuditCacheFolder.PressedAppearance = appearance70;
            btnAuditCacheFolder.ShowOutline = false;
            btnAuditCacheFolder.Size = new System.Drawing.Size(30,20);
            btnAuditCacheFolder.TabIndex = 14;
            btnAuditCacheFolder.Text = "...";
            btnAuditCacheFolder.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            txtAuditCacheFolder.BackColor = System.Drawing.Color.White;
            txtAuditCacheFolder.Font = new System.Drawing.Font("Arial",8.25F
                                                               , System.Drawing.FontStyle.Regular
                                                               , System.Drawing.GraphicsUnit.Point
                                                               , ((byte)(0))
                                                               );
            txtAuditCacheFolder.Location = new System.Drawing.Point(46,315);
            txtAuditCacheFolder.Margin = new System.Windows.Forms.Padding(3,
                                                                          0,
                                                                          3,
                                                                          3
                                                                          );
            txtAuditCacheFolder.Name = "txtAuditCacheFolder";
            txtAuditCacheFolder.Size = new System.Drawing.Size(502,20);
            txtAuditCacheFolder.TabIndex = 13;
            lblAuditCacheFolder.AutoSize = true;
            lblAuditCacheFolder.BackColor = System.Drawing.Color.Transparent;
            lblAuditCacheFolder.Font = new System.Drawing.Font("Arial",8.25F
                                                               , System.Drawing.FontStyle.Bold
                                                               , System.Drawing.GraphicsUnit.Point
                                                               , ((byte)(0))
                                                               );
            lblAuditCacheFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82))))
                                                                          , ((int)(((byte)(107))))
                                                                          ,
                                                                          ((int)(((byte)(165))))
                                                                          );
            lblAuditCacheFolder.Location = new System.Drawing.Point(3,301);
            lblAuditCacheFolder.Margin = new System.Windows.Forms.Padding(3,
                                                                          6,
                                                                          3,
                                                                          0
                                                                          );
            lblAuditCacheFolder.Name = "lblAuditCacheFolder";
            lblAuditCacheFolder.Size = new System.Drawing.Size(286,14);
            lblAuditCacheFolder.TabIndex = 12;
            lblAuditCacheFolder.Text = "Move successful imports into the following folder:";
            btnAuditInboxFolderAsUNC.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((
                                                          System.Windows.Forms.
                                                              AnchorStyles.Top |
                                                          System.Windows.Forms.
                                                              AnchorStyles.Right)
                                                      ));
            appearance72.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246))))
                                                                   , ((int)(((byte)(246))))
                                                                   , ((int)(((byte)(243))))
                                                                   );
            appearance72.ForeColor = System.Drawing.Color.Black;
            btnAuditInboxFolderAsUNC.Appearance = appearance72;
            btnAuditInboxFolderAsUNC.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            btnAuditInboxFolderAsUNC.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance65.BackColor = System.Drawing.Color.White;
            appearance65.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance65.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance65.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnAuditInboxFolderAsUNC.HotTrackAppearance = appearance65;
            btnAuditInboxFolderAsUNC.Location = new System.Drawing.Point(590,
                                                                         271
                                                                         );
            btnAuditInboxFolderAsUNC.Name = "btnAuditInboxFolderAsUNC";
            appearance71.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance71.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance71.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance71.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnAuditInboxFolderAsUNC.PressedAppearance = appearance71;
            btnAuditInboxFolderAsUNC.ShowOutline = false;
            btnAuditInboxFolderAsUNC.Size = new System.Drawing.Size(75,20);
            btnAuditInboxFolderAsUNC.TabIndex = 9;
            btnAuditInboxFolderAsUNC.Text = "UNC Path";
            btnAuditInboxFolderAsUNC.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            btnAuditInboxFolder.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((
                                                          System.Windows.Forms.
                                                              AnchorStyles.Top |
                                                          System.Windows.Forms.
                                                              AnchorStyles.Right)
                                                      ));
            appearance44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246))))
                                                                   , ((int)(((byte)(246))))
                                                                   , ((int)(((byte)(243))))
                                                                   );
            appearance44.FontData.BoldAsString = "True";
            appearance44.ForeColor = System.Drawing.Color.Black;
            appearance44.TextVAlignAsString = "Middle";
            btnAuditInboxFolder.Appearance = appearance44;
            btnAuditInboxFolder.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            btnAuditInboxFolder.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance104.BackColor = System.Drawing.Color.White;
            appearance104.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                     , ((int)(((byte)(255))))
                                                                     , ((int)(((byte)(192))))
                                                                     );
            appearance104.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance104.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnAuditInboxFolder.HotTrackAppearance = appearance104;
            btnAuditInboxFolder.Location = new System.Drawing.Point(554,271);
            btnAuditInboxFolder.Name = "btnAuditInboxFolder";
            appearance107.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance107.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                     , ((int)(((byte)(255))))
                                                                     , ((int)(((byte)(192))))
                                                                     );
            appearance107.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance107.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnAuditInboxFolder.PressedAppearance = appearance107;
            btnAuditInboxFolder.ShowOutline = false;
            btnAuditInboxFolder.Size = new System.Drawing.Size(30,20);
            btnAuditInboxFolder.TabIndex = 8;
            btnAuditInboxFolder.Text = "...";
            btnAuditInboxFolder.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            txtAuditInboxFolder.BackColor = System.Drawing.Color.White;
            txtAuditInboxFolder.Font = new System.Drawing.Font("Arial",8.25F
                                                               , System.Drawing.FontStyle.Regular
                                                               , System.Drawing.GraphicsUnit.Point
                                                               , ((byte)(0))
                                                               );
            txtAuditInboxFolder.Location = new System.Drawing.Point(46,272);
            txtAuditInboxFolder.Margin = new System.Windows.Forms.Padding(3,
                                                                          0,
                                                                          3,
                                                                          3
                                                                          );
            txtAuditInboxFolder.Name = "txtAuditInboxFolder";
            txtAuditInboxFolder.Size = new System.Drawing.Size(502,20);
            txtAuditInboxFolder.TabIndex = 6;
            lblAuditInboxFolder.AutoSize = true;
            lblAuditInboxFolder.BackColor = System.Drawing.Color.Transparent;
            lblAuditInboxFolder.Font = new System.Drawing.Font("Arial",8.25F
                                                               , System.Drawing.FontStyle.Bold
                                                               , System.Drawing.GraphicsUnit.Point
                                                               , ((byte)(0))
                                                               );
            lblAuditInboxFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82))))
                                                                          , ((int)(((byte)(107))))
                                                                          ,
                                                                          ((int)(((byte)(165))))
                                                                          );
            lblAuditInboxFolder.Location = new System.Drawing.Point(3,258);
            lblAuditInboxFolder.Margin = new System.Windows.Forms.Padding(3,
                                                                          6,
                                                                          3,
                                                                          0
                                                                          );
            lblAuditInboxFolder.Name = "lblAuditInboxFolder";
            lblAuditInboxFolder.Size = new System.Drawing.Size(336,14);
            lblAuditInboxFolder.TabIndex = 5;
            lblAuditInboxFolder.Text =
                "Place audit files into the following folder (before importing):";
            lblCISetCustomerNote.BackColor = System.Drawing.Color.Transparent;
            lblCISetCustomerNote.Font = new System.Drawing.Font("Arial",8.25F
                                                                , System.Drawing.FontStyle.Bold
                                                                , System.Drawing.GraphicsUnit.Point
                                                                , ((byte)(0))
                                                                );
            lblCISetCustomerNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82))))
                                                                           , ((int)(((byte)(107))))
                                                                           ,
                                                                           ((int)(((byte)(165))))
                                                                           );
            lblCISetCustomerNote.Location = new System.Drawing.Point(43,234);
            lblCISetCustomerNote.Name = "lblCISetCustomerNote";
            lblCISetCustomerNote.Size = new System.Drawing.Size(500,15);
            lblCISetCustomerNote.TabIndex = 4;
            lblCISetCustomerNote.Text =
                "Note: This functionality will only work if HDSync is present";
            ksGroupBox1.AutoSize = true;
            ksGroupBox1.BackColor = System.Drawing.Color.Transparent;
            ksGroupBox1.Controls.Add(networkScanCredentials1);
            ksGroupBox1.Font = new System.Drawing.Font("Arial",8.25F
                                                       , System.Drawing.FontStyle.Bold);
            ksGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82))))
                                                                  , ((int)(((byte)(107))))
                                                                  , ((int)(((byte)(165))))
                                                                  );
            ksGroupBox1.Location = new System.Drawing.Point(3,3);
            ksGroupBox1.Name = "ksGroupBox1";
            ksGroupBox1.Size = new System.Drawing.Size(866,206);
            ksGroupBox1.TabIndex = 3;
            ksGroupBox1.TabStop = false;
            ksGroupBox1.Text = "Credentials";
            networkScanCredentials1.BackColor = System.Drawing.Color.Transparent;
            networkScanCredentials1.Dock = System.Windows.Forms.DockStyle.Fill;
            networkScanCredentials1.ForeColor =
                System.Drawing.Color.Black;
            networkScanCredentials1.Location = new System.Drawing.Point(3,16);
            networkScanCredentials1.MinimumSize = new System.Drawing.Size(570,
                                                                          168
                                                                          );
            networkScanCredentials1.Name = "networkScanCredentials1";
            networkScanCredentials1.Size = new System.Drawing.Size(860,187);
            networkScanCredentials1.TabIndex = 1;
            networkScanCredentials1.UseApplicationCredentialsLabelText =
                "Audit computers as the logged in user";
            networkScanCredentials1.UseSpecificAccountLabelText =
                "Audit computers using  these credentials";
            chkCISetCustomer.AutoSize = true;
            chkCISetCustomer.BackColor = System.Drawing.Color.Transparent;
            chkCISetCustomer.Font = new System.Drawing.Font("Arial",8.25F
                                                            , System.Drawing.FontStyle.Bold
                                                            , System.Drawing.GraphicsUnit.Point
                                                            , ((byte)(0))
                                                            );
            chkCISetCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82))))
                                                                      , ((int)(((byte)(107))))
                                                                      ,
                                                                      ((int)(((byte)(165))))
                                                                      );
            chkCISetCustomer.Location = new System.Drawing.Point(6,215);
            chkCISetCustomer.Name = "chkCISetCustomer";
            chkCISetCustomer.Size = new System.Drawing.Size(445,18);
            chkCISetCustomer.TabIndex = 2;
            chkCISetCustomer.Text =
                "When importing a computer, assign the last logged-in user as the customer";
            chkCISetCustomer.UseVisualStyleBackColor = true;
            appearance76.BackColor = System.Drawing.Color.RoyalBlue;
            appearance76.BackColor2 = System.Drawing.Color.White;
            appearance76.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance76.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            tabcontrolOptions.ActiveTabAppearance = appearance76;
            tabcontrolOptions.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                 ((((System.Windows.Forms.AnchorStyles.Top
                     | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                   | System.Windows.Forms.AnchorStyles.Right)));
            appearance77.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance77.BackColor2 = System.Drawing.Color.White;
            appearance77.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance77.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            tabcontrolOptions.Appearance = appearance77;
            appearance78.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236))))
                                                                   , ((int)(((byte)(239))))
                                                                   , ((int)(((byte)(242))))
                                                                   );
            tabcontrolOptions.ClientAreaAppearance = appearance78;
            tabcontrolOptions.Controls.Add(ultraTabSharedControlsPage1);
            tabcontrolOptions.Controls.Add(tabpageGeneral);
            tabcontrolOptions.Controls.Add(tabpageLicense);
            tabcontrolOptions.Controls.Add(tabpageDirectories);
            tabcontrolOptions.Controls.Add(tabpageEmailSettings);
            tabcontrolOptions.Controls.Add(tabpageWebSettings);
            tabcontrolOptions.Controls.Add(tabpageActiveDirectory);
            tabcontrolOptions.Controls.Add(tabpageMisc);
            tabcontrolOptions.Controls.Add(ultraTabPageControl1);
            tabcontrolOptions.Controls.Add(ultraTabPageControl2);
            tabcontrolOptions.Controls.Add(ultraTabPageControl3);
            tabcontrolOptions.Controls.Add(ultraTabPageControl4);
            tabcontrolOptions.Location = new System.Drawing.Point(8,40);
            tabcontrolOptions.Name = "tabcontrolOptions";
            tabcontrolOptions.SharedControlsPage = ultraTabSharedControlsPage1;
            tabcontrolOptions.Size = new System.Drawing.Size(876,494);
            tabcontrolOptions.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
            appearance106.BackColor = System.Drawing.Color.Transparent;
            tabcontrolOptions.TabHeaderAreaAppearance = appearance106;
            tabcontrolOptions.TabIndex = 0;
            ultraTab1.Key = "General";
            ultraTab1.TabPage = tabpageGeneral;
            ultraTab1.Text = "General";
            ultraTab2.Key = "License";
            ultraTab2.TabPage = tabpageLicense;
            ultraTab2.Text = "License";
            ultraTab3.Key = "Directories";
            ultraTab3.TabPage = tabpageDirectories;
            ultraTab3.Text = "Directories";
            ultraTab4.Key = cnstMODULE_NAME;
            ultraTab4.TabPage = tabpageEmailSettings;
            ultraTab4.Text = cnstMODULE_NAME;
            ultraTab5.Key = "Web Settings";
            ultraTab5.TabPage = tabpageWebSettings;
            ultraTab5.Text = "Web Settings";
            ultraTab6.Key = "Active Directory";
            ultraTab6.TabPage = tabpageActiveDirectory;
            ultraTab6.Text = "Active Directory";
            ultraTab6.Visible = false;
            ultraTab7.Key = "Misc";
            ultraTab7.TabPage = tabpageMisc;
            ultraTab7.Text = "KB Prefixes";
            ultraTab15.Key = "System Activities";
            ultraTab15.TabPage = ultraTabPageControl1;
            ultraTab15.Text = "Field Tracking";
            ultraTab16.Key = "KB Keywords";
            ultraTab16.TabPage = ultraTabPageControl2;
            ultraTab16.Text = "KB Keywords";
            ultraTab11.Key = "issue ticket";
            ultraTab11.TabPage = ultraTabPageControl3;
            ultraTab11.Text = "Issue Ticket";
            ultraTab17.Key = "HDAsset";
            ultraTab17.TabPage = ultraTabPageControl4;
            ultraTab17.Text = "HDAsset";
            tabcontrolOptions.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {ultraTab1,
                                                                                               ultraTab2,
                                                                                               ultraTab3,
                                                                                               ultraTab4,
                                                                                               ultraTab5,
                                                                                               ultraTab6,
                                                                                               ultraTab7,
                                                                                               ultraTab15,
                                                                                               ultraTab16,
                                                                                               ultraTab11,
                                                                                               ultraTab17});
            tabcontrolOptions.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000,
                                                                            -10000
                                                                            );
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(872,471);
            btnOK.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                 ((System.Windows.Forms.AnchorStyles.Bottom |
                   System.Windows.Forms.AnchorStyles.Right)));
            appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246))))
                                                                   , ((int)(((byte)(246))))
                                                                   , ((int)(((byte)(243))))
                                                                   );
            appearance42.ForeColor = System.Drawing.Color.Black;
            btnOK.Appearance = appearance42;
            btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnOK.HotTrackAppearance = appearance43;
            btnOK.Location = new System.Drawing.Point(720,540);
            btnOK.Name = "btnOK";
            appearance41.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance41.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnOK.PressedAppearance = appearance41;
            btnOK.ShowOutline = false;

            btnOK.Size = new System.Drawing.Size(75,23);
            btnOK.TabIndex = 12;
            btnOK.Text = "OK";
            btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            btnCancel.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                 ((System.Windows.Forms.AnchorStyles.Bottom |
                   System.Windows.Forms.AnchorStyles.Right)));
            appearance49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246))))
                                                                   , ((int)(((byte)(246))))
                                                                   , ((int)(((byte)(243))))
                                                                   );
            appearance49.ForeColor = System.Drawing.Color.Black;
            btnCancel.Appearance = appearance49;
            btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance39.BackColor = System.Drawing.Color.White;
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                                                                    , ((int)(((byte)(255))))
                                                                    , ((int)(((byte)(192))))
                                                                    );
            appearance39.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance39.BackGradientStyle =
                Infragistics.Win.GradientStyle.Vertical;
            btnCancel.HotTrackAppearance = appearance39;
        }
    }
}
