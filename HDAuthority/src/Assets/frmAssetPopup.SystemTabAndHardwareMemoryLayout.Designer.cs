namespace Garrario.HelpDesk.Assets
{
    public partial class frmAssetPopup : Garrario.HelpDesk.Setup.Customization.CustomizableLayout
    {
        private void InitializeComponentPart3()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            // 
            // txtTimeZone
            // 
            this.txtTimeZone.ForeColor = System.Drawing.Color.Black;
            this.txtTimeZone.Location = new System.Drawing.Point(178, 218);
            this.txtTimeZone.Name = "txtTimeZone";
            this.txtTimeZone.ReadOnly = true;
            this.txtTimeZone.Size = new System.Drawing.Size(409, 20);
            this.txtTimeZone.TabIndex = 23;
            this.txtTimeZone.TabStop = false;
            // 
            // txtLastAudited
            // 
            this.txtLastAudited.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLastAudited.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastAudited.ForeColor = System.Drawing.Color.Black;
            this.txtLastAudited.Location = new System.Drawing.Point(178, 28);
            this.txtLastAudited.Name = "txtLastAudited";
            this.txtLastAudited.ReadOnly = true;
            this.txtLastAudited.Size = new System.Drawing.Size(409, 20);
            this.txtLastAudited.TabIndex = 22;
            this.txtLastAudited.TabStop = false;
            // 
            // tabSystem
            // 
            this.tabSystem.Controls.Add(this.scSystem);
            this.tabSystem.Location = new System.Drawing.Point(-10000, -10000);
            this.tabSystem.Name = "tabSystem";
            this.tabSystem.Size = new System.Drawing.Size(676, 273);
            //            
            // scSystem
            //            
            this.scSystem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scSystem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scSystem.Location = new System.Drawing.Point(0, 0);
            this.scSystem.Name = "scSystem";
            //            
            // scSystem.Panel1
            //            
            this.scSystem.Panel1.Controls.Add(this.tvSystem);
            //            
            // scSystem.Panel2
            //            
            this.scSystem.Panel2.Controls.Add(this.pnlSystem);
            this.scSystem.Size = new System.Drawing.Size(676, 273);
            this.scSystem.SplitterDistance = 216;
            this.scSystem.TabIndex = 1;
            //            
            // tvSystem
            //            
            this.tvSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvSystem.Location = new System.Drawing.Point(3, 3);
            this.tvSystem.Name = "tvSystem";
            this.tvSystem.Size = new System.Drawing.Size(206, 265);
            this.tvSystem.TabIndex = 0;
            //            
            // pnlSystem
            //            
            this.pnlSystem.AutoScroll = true;
            this.pnlSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right))); 
            this.pnlSystem.Controls.Add(this.lblSystemInfoPrompt);
            this.pnlSystem.Controls.Add(this.dgScreenSavers);
            this.pnlSystem.Controls.Add(this.dgDomainLogons);
            this.pnlSystem.Controls.Add(this.txtSystemInformation);
            this.pnlSystem.Controls.Add(this.lblSystemInformation);
            this.pnlSystem.Controls.Add(this.dgUserAccounts);
            this.pnlSystem.Controls.Add(this.dgSystemAccounts);
            this.pnlSystem.Location = new System.Drawing.Point(3, 3);
            this.pnlSystem.Name = "pnlSystem";
            this.pnlSystem.Size = new System.Drawing.Size(450, 267);
            this.pnlSystem.TabIndex = 0;
            //            
            // lblSystemInfoPrompt
            //            
            this.lblSystemInfoPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lblSystemInfoPrompt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSystemInfoPrompt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemInfoPrompt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSystemInfoPrompt.Location = new System.Drawing.Point(0, 0);
            this.lblSystemInfoPrompt.Name = "lblSystemInfoPrompt";
            this.lblSystemInfoPrompt.Size = new System.Drawing.Size(450, 267);
            this.lblSystemInfoPrompt.TabIndex = 6;
            this.lblSystemInfoPrompt.Text = "Select an item from the tree to view details";
            this.lblSystemInfoPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //            
            // dgScreenSavers
            //            
            this.dgScreenSavers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgScreenSavers.DisplayLayout.Appearance = appearance1;
            this.dgScreenSavers.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.dgScreenSavers.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgScreenSavers.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgScreenSavers.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgScreenSavers.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgScreenSavers.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgScreenSavers.DisplayLayout.MaxColScrollRegions = 1;
            this.dgScreenSavers.DisplayLayout.MaxRowScrollRegions = 1;
            this.dgScreenSavers.DisplayLayout.Override.ActiveCellAppearance = appearance1;
            this.dgScreenSavers.DisplayLayout.Override.ActiveRowAppearance = appearance1;
            this.dgScreenSavers.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgScreenSavers.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.dgScreenSavers.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgScreenSavers.DisplayLayout.Override.CellAppearance = appearance6;
            this.dgScreenSavers.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgScreenSavers.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.dgScreenSavers.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            appearance8.TextHAlignAsString = "Left";
            this.dgScreenSavers.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.dgScreenSavers.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgScreenSavers.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.dgScreenSavers.DisplayLayout.Override.RowAppearance = appearance9;
            this.dgScreenSavers.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgScreenSavers.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.dgScreenSavers.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgScreenSavers.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgScreenSavers.GridLayoutName = "";
            this.dgScreenSavers.Location = new System.Drawing.Point(7, 34);
            this.dgScreenSavers.Name = "dgScreenSavers";
            this.dgScreenSavers.Size = new System.Drawing.Size(438, 229);
            this.dgScreenSavers.strLayoutName = "";
            this.dgScreenSavers.TabIndex = 3;
            //            
            // dgDomainLogons
            //            
            this.dgDomainLogons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgDomainLogons.DisplayLayout.Appearance = appearance11;
            this.dgDomainLogons.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.dgDomainLogons.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.dgDomainLogons.DisplayLayout.GroupByBox.Appearance = appearance12;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgDomainLogons.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.dgDomainLogons.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgDomainLogons.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
            this.dgDomainLogons.DisplayLayout.MaxColScrollRegions = 1;
            this.dgDomainLogons.DisplayLayout.MaxRowScrollRegions = 1;
            this.dgDomainLogons.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            this.dgDomainLogons.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.dgDomainLogons.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgDomainLogons.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.dgDomainLogons.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgDomainLogons.DisplayLayout.Override.CellAppearance = appearance16;
            this.dgDomainLogons.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgDomainLogons.DisplayLayout.Override.CellPadding = 0;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.dgDomainLogons.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            appearance18.TextHAlignAsString = "Left";
            this.dgDomainLogons.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.dgDomainLogons.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgDomainLogons.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.dgDomainLogons.DisplayLayout.Override.RowAppearance = appearance19;
            this.dgDomainLogons.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgDomainLogons.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.dgDomainLogons.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgDomainLogons.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgDomainLogons.GridLayoutName = "";
            this.dgDomainLogons.Location = new System.Drawing.Point(7, 34);
            this.dgDomainLogons.Name = "dgDomainLogons";
            this.dgDomainLogons.Size = new System.Drawing.Size(438, 230);
            this.dgDomainLogons.strLayoutName = "";
            this.dgDomainLogons.TabIndex = 2;
            //            
            // txtSystemInformation
            //            
            this.txtSystemInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSystemInformation.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSystemInformation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSystemInformation.ForeColor = System.Drawing.Color.Black;
            this.txtSystemInformation.Location = new System.Drawing.Point(7, 34);
            this.txtSystemInformation.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.txtSystemInformation.Multiline = true;
            this.txtSystemInformation.Name = "txtSystemInformation";
            this.txtSystemInformation.ReadOnly = true;
            this.txtSystemInformation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSystemInformation.Size = new System.Drawing.Size(439, 231);
            this.txtSystemInformation.TabIndex = 1;
            //            
            // lblSystemInformation
            //            
            this.lblSystemInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSystemInformation.BackColor = System.Drawing.Color.Transparent;
            this.lblSystemInformation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSystemInformation.Location = new System.Drawing.Point(153, 12);
            this.lblSystemInformation.Name = "lblSystemInformation";
            this.lblSystemInformation.Size = new System.Drawing.Size(134, 15);
            this.lblSystemInformation.TabIndex = 0;
            this.lblSystemInformation.Text = "System Information";
            this.lblSystemInformation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //            
            // dgUserAccounts
            //            
            this.dgUserAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgUserAccounts.DisplayLayout.Appearance = appearance21;
            this.dgUserAccounts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.dgUserAccounts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance22.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.dgUserAccounts.DisplayLayout.GroupByBox.Appearance = appearance22;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgUserAccounts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance23;
            this.dgUserAccounts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance24.BackColor2 = System.Drawing.SystemColors.Control;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgUserAccounts.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
            this.dgUserAccounts.DisplayLayout.MaxColScrollRegions = 1;
            this.dgUserAccounts.DisplayLayout.MaxRowScrollRegions = 1;
            this.dgUserAccounts.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            this.dgUserAccounts.DisplayLayout.Override.ActiveRowAppearance = appearance21;
            this.dgUserAccounts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgUserAccounts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.dgUserAccounts.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgUserAccounts.DisplayLayout.Override.CellAppearance = appearance26;
            this.dgUserAccounts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgUserAccounts.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.dgUserAccounts.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance28.TextHAlignAsString = "Left";
            this.dgUserAccounts.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.dgUserAccounts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgUserAccounts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.dgUserAccounts.DisplayLayout.Override.RowAppearance = appearance29;
            this.dgUserAccounts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgUserAccounts.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.dgUserAccounts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgUserAccounts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgUserAccounts.GridLayoutName = "";
            this.dgUserAccounts.Location = new System.Drawing.Point(7, 34);
            this.dgUserAccounts.Name = "dgUserAccounts";
            this.dgUserAccounts.Size = new System.Drawing.Size(435, 226);
            this.dgUserAccounts.strLayoutName = "";
            this.dgUserAccounts.TabIndex = 5;
            //            
            // dgSystemAccounts
            //            
            this.dgSystemAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgSystemAccounts.DisplayLayout.Appearance = appearance31;
            this.dgSystemAccounts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.dgSystemAccounts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.dgSystemAccounts.DisplayLayout.GroupByBox.Appearance = appearance32;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgSystemAccounts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance33;
            this.dgSystemAccounts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.dgSystemAccounts.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
            this.dgSystemAccounts.DisplayLayout.MaxColScrollRegions = 1;
            this.dgSystemAccounts.DisplayLayout.MaxRowScrollRegions = 1;
            this.dgSystemAccounts.DisplayLayout.Override.ActiveCellAppearance = appearance31;
            this.dgSystemAccounts.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.dgSystemAccounts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgSystemAccounts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            this.dgSystemAccounts.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgSystemAccounts.DisplayLayout.Override.CellAppearance = appearance35;
            this.dgSystemAccounts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgSystemAccounts.DisplayLayout.Override.CellPadding = 0;
            appearance36.BackColor = System.Drawing.SystemColors.Control;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.dgSystemAccounts.DisplayLayout.Override.GroupByRowAppearance = appearance36;
            appearance37.TextHAlignAsString = "Left";
            this.dgSystemAccounts.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.dgSystemAccounts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgSystemAccounts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.dgSystemAccounts.DisplayLayout.Override.RowAppearance = appearance38;
            this.dgSystemAccounts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgSystemAccounts.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
            this.dgSystemAccounts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgSystemAccounts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgSystemAccounts.GridLayoutName = "";
            this.dgSystemAccounts.Location = new System.Drawing.Point(7, 34);
            this.dgSystemAccounts.Name = "dgSystemAccounts";
            this.dgSystemAccounts.Size = new System.Drawing.Size(435, 226);
            this.dgSystemAccounts.strLayoutName = "";
            this.dgSystemAccounts.TabIndex = 4;
            //            
            // tabHardware
            //            
            this.tabHardware.AutoScroll = true;
            this.tabHardware.Controls.Add(this.scHardware);
            this.tabHardware.Location = new System.Drawing.Point(-10000, -10000);
            this.tabHardware.Name = "tabHardware";
            this.tabHardware.Size = new System.Drawing.Size(676, 273);
            //            
            // scHardware
            //            
            this.scHardware.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scHardware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scHardware.Location = new System.Drawing.Point(0, 0);
            this.scHardware.Name = "scHardware";
            //            
            // scHardware.Panel1
            //            
            this.scHardware.Panel1.BackColor = System.Drawing.Color.White;
            this.scHardware.Panel1.Controls.Add(this.tvHardware);
            //            
            // scHardware.Panel2
            //            
            this.scHardware.Panel2.Controls.Add(this.lblHardwarePrompt);
            this.scHardware.Panel2.Controls.Add(this.pnlHardwareMemory);
            this.scHardware.Panel2.Controls.Add(this.pnlHardwareDiskDrive);
            this.scHardware.Panel2.Controls.Add(this.pnlHardwareBIOS);
            this.scHardware.Panel2.Controls.Add(this.pnlHardware);
            this.scHardware.Size = new System.Drawing.Size(676, 273);
            this.scHardware.SplitterDistance = 216;
            this.scHardware.TabIndex = 1;
            //            
            // tvHardware
            //            
            this.tvHardware.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvHardware.Location = new System.Drawing.Point(3, 3);
            this.tvHardware.Name = "tvHardware";
            this.tvHardware.Size = new System.Drawing.Size(206, 265);
            this.tvHardware.TabIndex = 0;
            //            
            // lblHardwarePrompt
            //            
            this.lblHardwarePrompt.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwarePrompt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHardwarePrompt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwarePrompt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblHardwarePrompt.Location = new System.Drawing.Point(0, 0);
            this.lblHardwarePrompt.Name = "lblHardwarePrompt";
            this.lblHardwarePrompt.Size = new System.Drawing.Size(452, 269);
            this.lblHardwarePrompt.TabIndex = 20;
            this.lblHardwarePrompt.Text = "Select an item from the tree to view details";
            this.lblHardwarePrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //            
            // pnlHardwareMemory
            //            
            this.pnlHardwareMemory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHardwareMemory.Controls.Add(this.pnlPageFile);
            this.pnlHardwareMemory.Controls.Add(this.pnlVirtualMemory);
            this.pnlHardwareMemory.Controls.Add(this.pnlRAM);
            this.pnlHardwareMemory.Location = new System.Drawing.Point(0, 0);
            this.pnlHardwareMemory.Name = "pnlHardwareMemory";
            this.pnlHardwareMemory.Size = new System.Drawing.Size(446, 261);
            this.pnlHardwareMemory.TabIndex = 21;
            //            
            // pnlPageFile
            //            
            this.pnlPageFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPageFile.Controls.Add(this.lblPageFileHeading);
            this.pnlPageFile.Controls.Add(this.pbPageFile);
            this.pnlPageFile.Location = new System.Drawing.Point(0, 173);
            this.pnlPageFile.Name = "pnlPageFile";
            this.pnlPageFile.Size = new System.Drawing.Size(445, 85);
            this.pnlPageFile.TabIndex = 3;
            //            
            // lblPageFileHeading
            //            
            this.lblPageFileHeading.BackColor = System.Drawing.Color.Transparent;
            this.lblPageFileHeading.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageFileHeading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblPageFileHeading.Location = new System.Drawing.Point(20, -1);
            this.lblPageFileHeading.Name = "lblPageFileHeading";
            this.lblPageFileHeading.Size = new System.Drawing.Size(65, 13);
            this.lblPageFileHeading.TabIndex = 1;
            this.lblPageFileHeading.Text = "Page File";
            //            
            // pbPageFile
            //            
            this.pbPageFile.Location = new System.Drawing.Point(3, 13);
            this.pbPageFile.Name = "pbPageFile";
            this.pbPageFile.Size = new System.Drawing.Size(268, 68);
            this.pbPageFile.TabIndex = 0;
            this.pbPageFile.TabStop = false;
            //            
            // pnlVirtualMemory
            //            
            this.pnlVirtualMemory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVirtualMemory.Controls.Add(this.lblVirtualMemoryHeading);
            this.pnlVirtualMemory.Controls.Add(this.pbVirtualMemory);
            this.pnlVirtualMemory.Location = new System.Drawing.Point(0, 86);
            this.pnlVirtualMemory.Name = "pnlVirtualMemory";
            this.pnlVirtualMemory.Size = new System.Drawing.Size(445, 84);
            this.pnlVirtualMemory.TabIndex = 2;
            //            
            // lblVirtualMemoryHeading
            //            
            this.lblVirtualMemoryHeading.BackColor = System.Drawing.Color.Transparent;
            this.lblVirtualMemoryHeading.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVirtualMemoryHeading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblVirtualMemoryHeading.Location = new System.Drawing.Point(20, -1);
            this.lblVirtualMemoryHeading.Name = "lblVirtualMemoryHeading";
            this.lblVirtualMemoryHeading.Size = new System.Drawing.Size(96, 13);
            this.lblVirtualMemoryHeading.TabIndex = 1;
            this.lblVirtualMemoryHeading.Text = "Virtual Memory";
            //            
            // pbVirtualMemory
            //            
            this.pbVirtualMemory.Location = new System.Drawing.Point(3, 14);
            this.pbVirtualMemory.Name = "pbVirtualMemory";
            this.pbVirtualMemory.Size = new System.Drawing.Size(268, 68);
            this.pbVirtualMemory.TabIndex = 0;
            this.pbVirtualMemory.TabStop = false;
            //            
            // pnlRAM
            //            
            this.pnlRAM.AutoScroll = true;
            this.pnlRAM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRAM.Controls.Add(this.lblUsedSlotsValue);
            this.pnlRAM.Controls.Add(this.lblTotalSlotsValue);
            this.pnlRAM.Controls.Add(this.lblUsedSlots);
            this.pnlRAM.Controls.Add(this.lblTotalSlots);
            this.pnlRAM.Controls.Add(this.lblRAMHeading);
            this.pnlRAM.Controls.Add(this.pbPhysicalMemory);
            this.pnlRAM.Location = new System.Drawing.Point(0, 0);
            this.pnlRAM.Name = "pnlRAM";
            this.pnlRAM.Size = new System.Drawing.Size(445, 84);
            this.pnlRAM.TabIndex = 1;
            //            
            // lblUsedSlotsValue
            //            
            this.lblUsedSlotsValue.BackColor = System.Drawing.Color.Transparent;
            this.lblUsedSlotsValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsedSlotsValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblUsedSlotsValue.Location = new System.Drawing.Point(356, 28);
            this.lblUsedSlotsValue.Name = "lblUsedSlotsValue";
            this.lblUsedSlotsValue.Size = new System.Drawing.Size(63, 15);
            this.lblUsedSlotsValue.TabIndex = 5;
            this.lblUsedSlotsValue.Text = "0";
            this.lblUsedSlotsValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //            
            // lblTotalSlotsValue
            //            
            this.lblTotalSlotsValue.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalSlotsValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSlotsValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblTotalSlotsValue.Location = new System.Drawing.Point(356, 8);
            this.lblTotalSlotsValue.Name = "lblTotalSlotsValue";
            this.lblTotalSlotsValue.Size = new System.Drawing.Size(63, 15);
            this.lblTotalSlotsValue.TabIndex = 4;
            this.lblTotalSlotsValue.Text = "0";
            this.lblTotalSlotsValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //            
            // lblUsedSlots
            //            
            this.lblUsedSlots.BackColor = System.Drawing.Color.Transparent;
            this.lblUsedSlots.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsedSlots.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblUsedSlots.Location = new System.Drawing.Point(281, 28);
            this.lblUsedSlots.Name = "lblUsedSlots";
            this.lblUsedSlots.Size = new System.Drawing.Size(69, 15);
            this.lblUsedSlots.TabIndex = 3;
            this.lblUsedSlots.Text = "Used Slots:";
            this.lblUsedSlots.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //            
            // lblTotalSlots
            //            
            this.lblTotalSlots.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalSlots.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSlots.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblTotalSlots.Location = new System.Drawing.Point(281, 8);
            this.lblTotalSlots.Name = "lblTotalSlots";
            this.lblTotalSlots.Size = new System.Drawing.Size(69, 15);
            this.lblTotalSlots.TabIndex = 2;
            this.lblTotalSlots.Text = "Total Slots:";
            this.lblTotalSlots.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //            
            // lblRAMHeading
            //            
            this.lblRAMHeading.BackColor = System.Drawing.Color.Transparent;
            this.lblRAMHeading.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRAMHeading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblRAMHeading.Location = new System.Drawing.Point(20, -1);
            this.lblRAMHeading.Name = "lblRAMHeading";
            this.lblRAMHeading.Size = new System.Drawing.Size(32, 13);
            this.lblRAMHeading.TabIndex = 1;
            this.lblRAMHeading.Text = "RAM";
            //            
            // pbPhysicalMemory
            //            
            this.pbPhysicalMemory.Location = new System.Drawing.Point(6, 13);
            this.pbPhysicalMemory.Name = "pbPhysicalMemory";
            this.pbPhysicalMemory.Size = new System.Drawing.Size(268, 68);
            this.pbPhysicalMemory.TabIndex = 0;
            this.pbPhysicalMemory.TabStop = false;
            //            
            // pnlHardwareDiskDrive
            //            
            this.pnlHardwareDiskDrive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHardwareDiskDrive.Controls.Add(this.pbHardDrive);
            this.pnlHardwareDiskDrive.Controls.Add(this.txtDriveSerialNumber);
            this.pnlHardwareDiskDrive.Controls.Add(this.txtDriveTotalFiles);
            this.pnlHardwareDiskDrive.Controls.Add(this.txtDriveFileSystem);
            this.pnlHardwareDiskDrive.Controls.Add(this.txtDriveTotalFolders);
            this.pnlHardwareDiskDrive.Controls.Add(this.txtDriveLetter);
            this.pnlHardwareDiskDrive.Controls.Add(this.lblDriveSerialNumber);
            this.pnlHardwareDiskDrive.Controls.Add(this.lblDriveTotalFolders);
            this.pnlHardwareDiskDrive.Controls.Add(this.lblDriveTotalFiles);
            this.pnlHardwareDiskDrive.Controls.Add(this.lblDriveFileSystem);
            this.pnlHardwareDiskDrive.Controls.Add(this.lblDriveLetter);
            this.pnlHardwareDiskDrive.Location = new System.Drawing.Point(3, 3);
            this.pnlHardwareDiskDrive.Name = "pnlHardwareDiskDrive";
            this.pnlHardwareDiskDrive.Size = new System.Drawing.Size(446, 125);
            this.pnlHardwareDiskDrive.TabIndex = 20;
            //            
            // pbHardDrive
            //            
            this.pbHardDrive.Location = new System.Drawing.Point(182, 4);
            this.pbHardDrive.Name = "pbHardDrive";
            this.pbHardDrive.Size = new System.Drawing.Size(263, 83);
            this.pbHardDrive.TabIndex = 21;
            this.pbHardDrive.TabStop = false;
            //            
            // txtDriveSerialNumber
            //            
            this.txtDriveSerialNumber.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDriveSerialNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDriveSerialNumber.ForeColor = System.Drawing.Color.Black;
            this.txtDriveSerialNumber.Location = new System.Drawing.Point(95, 29);
            this.txtDriveSerialNumber.Name = "txtDriveSerialNumber";
            this.txtDriveSerialNumber.ReadOnly = true;
            this.txtDriveSerialNumber.Size = new System.Drawing.Size(81, 20);
            this.txtDriveSerialNumber.TabIndex = 9;
            this.txtDriveSerialNumber.TabStop = false;
            //            
            // txtDriveTotalFiles
            //            
            this.txtDriveTotalFiles.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDriveTotalFiles.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDriveTotalFiles.ForeColor = System.Drawing.Color.Black;
            this.txtDriveTotalFiles.Location = new System.Drawing.Point(95, 77);
            this.txtDriveTotalFiles.Name = "txtDriveTotalFiles";
            this.txtDriveTotalFiles.ReadOnly = true;
            this.txtDriveTotalFiles.Size = new System.Drawing.Size(81, 20);
            this.txtDriveTotalFiles.TabIndex = 8;
            this.txtDriveTotalFiles.TabStop = false;
            //
            // txtDriveFileSystem
            //
            this.txtDriveFileSystem.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDriveFileSystem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDriveFileSystem.ForeColor = System.Drawing.Color.Black;
            this.txtDriveFileSystem.Location = new System.Drawing.Point(95, 101);
            this.txtDriveFileSystem.Name = "txtDriveFileSystem";
            this.txtDriveFileSystem.ReadOnly = true;
            this.txtDriveFileSystem.Size = new System.Drawing.Size(81, 20);
            this.txtDriveFileSystem.TabIndex = 7;
            this.txtDriveFileSystem.TabStop = false;
            //
            // txtDriveTotalFolders
            //
            this.txtDriveTotalFolders.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDriveTotalFolders.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDriveTotalFolders.ForeColor = System.Drawing.Color.Black;
            this.txtDriveTotalFolders.Location = new System.Drawing.Point(95, 53);
            this.txtDriveTotalFolders.Name = "txtDriveTotalFolders";
            this.txtDriveTotalFolders.ReadOnly = true;
        }
    }
}
