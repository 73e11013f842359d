using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinStatusBar;
using Garrario.HelpDesk.Setup.Customization;
using Infragistics.Win.Misc;

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// Issue Dialog
	/// </summary>
	public partial class IssueManagement : CustomizableLayout
	{
		private void InitializeComponentPart5()
		{
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
			//
			// gboxContracts
			// 
			this.gboxContracts.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.gboxContracts.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.gboxContracts.Location = new System.Drawing.Point(384, 0);
			this.gboxContracts.Name = "gboxContracts";
			this.gboxContracts.Size = new System.Drawing.Size(433, 128);
			this.gboxContracts.TabIndex = 44;
			this.gboxContracts.TabStop = false;
			this.gboxContracts.Text = "Contract";
			// 
			// lblClearContracts
			// 
			this.lblClearContracts.BackColor = System.Drawing.Color.Transparent;
			this.lblClearContracts.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblClearContracts.Enabled = false;
			this.lblClearContracts.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClearContracts.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblClearContracts.Image = DefaultImages.Clear;
			this.lblClearContracts.Location = new System.Drawing.Point(317, 19);
			this.lblClearContracts.Name = "lblClearContracts";
			this.lblClearContracts.Size = new System.Drawing.Size(16, 16);
			this.lblClearContracts.TabIndex = 88;
			// 
			// txtContractTypeData
			// 
			this.txtContractTypeData.BackColor = System.Drawing.Color.Gainsboro;
			this.txtContractTypeData.Enabled = false;
			this.txtContractTypeData.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtContractTypeData.Location = new System.Drawing.Point(160, 65);
			this.txtContractTypeData.Name = "txtContractTypeData";
			this.txtContractTypeData.ReadOnly = true;
			this.txtContractTypeData.Size = new System.Drawing.Size(148, 20);
			this.txtContractTypeData.TabIndex = 87;
			// 
			// txtContractRefNoData
			// 
			this.txtContractRefNoData.BackColor = System.Drawing.Color.Gainsboro;
			this.txtContractRefNoData.Enabled = false;
			this.txtContractRefNoData.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtContractRefNoData.Location = new System.Drawing.Point(160, 41);
			this.txtContractRefNoData.Name = "txtContractRefNoData";
			this.txtContractRefNoData.ReadOnly = true;
			this.txtContractRefNoData.Size = new System.Drawing.Size(148, 20);
			this.txtContractRefNoData.TabIndex = 86;
			// 
			// txtContractDescData
			// 
			this.txtContractDescData.BackColor = System.Drawing.Color.Gainsboro;
			this.txtContractDescData.Enabled = false;
			this.txtContractDescData.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtContractDescData.Location = new System.Drawing.Point(160, 17);
			this.txtContractDescData.Name = "txtContractDescData";
			this.txtContractDescData.ReadOnly = true;
			this.txtContractDescData.Size = new System.Drawing.Size(148, 20);
			this.txtContractDescData.TabIndex = 85;
			// 
			// lnkContracts
			// 
			this.lnkContracts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkContracts.Location = new System.Drawing.Point(48, 18);
			this.lnkContracts.Name = "lnkContracts";
			this.lnkContracts.Size = new System.Drawing.Size(88, 15);
			this.lnkContracts.TabIndex = 84;
			this.lnkContracts.TabStop = true;
			this.lnkContracts.Text = "Contr.";
			this.lnkContracts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblContractType
			// 
			this.lblContractType.BackColor = System.Drawing.Color.Transparent;
			this.lblContractType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContractType.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblContractType.Location = new System.Drawing.Point(16, 68);
			this.lblContractType.Name = "lblContractType";
			this.lblContractType.Size = new System.Drawing.Size(120, 15);
			this.lblContractType.TabIndex = 82;
			this.lblContractType.Text = "Cont Type";
			this.lblContractType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblContractDesc
			// 
			this.lblContractDesc.BackColor = System.Drawing.Color.Transparent;
			this.lblContractDesc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContractDesc.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblContractDesc.Location = new System.Drawing.Point(16, 20);
			this.lblContractDesc.Name = "lblContractDesc";
			this.lblContractDesc.Size = new System.Drawing.Size(120, 15);
			this.lblContractDesc.TabIndex = 80;
			this.lblContractDesc.Text = "Cont Desc";
			this.lblContractDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblContractDesc.Visible = false;
			// 
			// lblContractRefNo
			// 
			this.lblContractRefNo.BackColor = System.Drawing.Color.Transparent;
			this.lblContractRefNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContractRefNo.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblContractRefNo.Location = new System.Drawing.Point(16, 44);
			this.lblContractRefNo.Name = "lblContractRefNo";
			this.lblContractRefNo.Size = new System.Drawing.Size(120, 15);
			this.lblContractRefNo.TabIndex = 78;
			this.lblContractRefNo.Text = "Ref No.";
			this.lblContractRefNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtProductNote
			// 
			this.txtProductNote.AcceptsReturn = true;
			this.txtProductNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtProductNote.BackColor = System.Drawing.SystemColors.Window;
			this.txtProductNote.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtProductNote.Location = new System.Drawing.Point(72, 136);
			this.txtProductNote.MaxLength = 255;
			this.txtProductNote.Multiline = true;
			this.txtProductNote.Name = "txtProductNote";
			this.txtProductNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtProductNote.Size = new System.Drawing.Size(745, 34);
			this.txtProductNote.TabIndex = 47;
			// 
			// lblNote
			// 
			this.lblNote.BackColor = System.Drawing.Color.Transparent;
			this.lblNote.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNote.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblNote.Location = new System.Drawing.Point(32, 136);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(32, 15);
			this.lblNote.TabIndex = 0;
			this.lblNote.Text = "Nte";
			this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gboxProducts
			// 
			this.gboxProducts.Controls.Add(this.txtPoNo);
			this.gboxProducts.Controls.Add(this.lblPoNo);
			this.gboxProducts.Controls.Add(this.lblClearProducts);
			this.gboxProducts.Controls.Add(this.txtProdRefNoData);
			this.gboxProducts.Controls.Add(this.txtProductNameData);
			this.gboxProducts.Controls.Add(this.lnkProducts);
			this.gboxProducts.Controls.Add(this.lblProdRefNo);
			this.gboxProducts.Controls.Add(this.lblProductName);
			this.gboxProducts.Controls.Add(this.txtBuild);
			this.gboxProducts.Controls.Add(this.lblBuild);
			this.gboxProducts.Controls.Add(this.lblVersion);
			this.gboxProducts.Controls.Add(this.txtVersion);
			this.gboxProducts.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.gboxProducts.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.gboxProducts.Location = new System.Drawing.Point(8, 0);
			this.gboxProducts.Name = "gboxProducts";
			this.gboxProducts.Size = new System.Drawing.Size(368, 128);
			this.gboxProducts.TabIndex = 39;
			this.gboxProducts.TabStop = false;
			this.gboxProducts.Text = "Product";
			// 
			// txtPoNo
			// 
			this.txtPoNo.BackColor = System.Drawing.Color.Gainsboro;
			this.txtPoNo.Enabled = false;
			this.txtPoNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPoNo.Location = new System.Drawing.Point(128, 65);
			this.txtPoNo.Name = "txtPoNo";
			this.txtPoNo.ReadOnly = true;
			this.txtPoNo.Size = new System.Drawing.Size(148, 20);
			this.txtPoNo.TabIndex = 83;
			// 
			// lblPoNo
			// 
			this.lblPoNo.BackColor = System.Drawing.Color.Transparent;
			this.lblPoNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPoNo.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblPoNo.Location = new System.Drawing.Point(8, 65);
			this.lblPoNo.Name = "lblPoNo";
			this.lblPoNo.Size = new System.Drawing.Size(88, 15);
			this.lblPoNo.TabIndex = 82;
			this.lblPoNo.Text = "PO No.";
			this.lblPoNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblClearProducts
			// 
			this.lblClearProducts.BackColor = System.Drawing.Color.Transparent;
			this.lblClearProducts.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblClearProducts.Enabled = false;
			this.lblClearProducts.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClearProducts.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblClearProducts.Image = DefaultImages.Clear;
			this.lblClearProducts.Location = new System.Drawing.Point(285, 19);
			this.lblClearProducts.Name = "lblClearProducts";
			this.lblClearProducts.Size = new System.Drawing.Size(16, 16);
			this.lblClearProducts.TabIndex = 81;
			// 
			// txtProdRefNoData
			// 
			this.txtProdRefNoData.BackColor = System.Drawing.Color.Gainsboro;
			this.txtProdRefNoData.Enabled = false;
			this.txtProdRefNoData.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtProdRefNoData.Location = new System.Drawing.Point(128, 41);
			this.txtProdRefNoData.Name = "txtProdRefNoData";
			this.txtProdRefNoData.ReadOnly = true;
			this.txtProdRefNoData.Size = new System.Drawing.Size(148, 20);
			this.txtProdRefNoData.TabIndex = 80;
			// 
			// txtProductNameData
			// 
			this.txtProductNameData.BackColor = System.Drawing.Color.Gainsboro;
			this.txtProductNameData.Enabled = false;
			this.txtProductNameData.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtProductNameData.Location = new System.Drawing.Point(128, 17);
			this.txtProductNameData.Name = "txtProductNameData";
			this.txtProductNameData.ReadOnly = true;
			this.txtProductNameData.Size = new System.Drawing.Size(148, 20);
			this.txtProductNameData.TabIndex = 79;
			// 
			// lnkProducts
			// 
			this.lnkProducts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkProducts.Location = new System.Drawing.Point(6, 20);
			this.lnkProducts.Name = "lnkProducts";
			this.lnkProducts.Size = new System.Drawing.Size(88, 15);
			this.lnkProducts.TabIndex = 78;
			this.lnkProducts.TabStop = true;
			this.lnkProducts.Text = "Prod";
			this.lnkProducts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblProdRefNo
			// 
			this.lblProdRefNo.BackColor = System.Drawing.Color.Transparent;
			this.lblProdRefNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProdRefNo.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblProdRefNo.Location = new System.Drawing.Point(8, 41);
			this.lblProdRefNo.Name = "lblProdRefNo";
			this.lblProdRefNo.Size = new System.Drawing.Size(88, 15);
			this.lblProdRefNo.TabIndex = 76;
			this.lblProdRefNo.Text = "Ref No.";
			this.lblProdRefNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblProductName
			// 
			this.lblProductName.BackColor = System.Drawing.Color.Transparent;
			this.lblProductName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProductName.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblProductName.Location = new System.Drawing.Point(8, 17);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new System.Drawing.Size(88, 15);
			this.lblProductName.TabIndex = 74;
			this.lblProductName.Text = "Prod Name";
			this.lblProductName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblProductName.Visible = false;
			// 
			// txtBuild
			// 
			this.txtBuild.BackColor = System.Drawing.Color.White;
			this.txtBuild.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtBuild.Location = new System.Drawing.Point(184, 96);
			this.txtBuild.MaxLength = 32;
			this.txtBuild.Name = "txtBuild";
			this.txtBuild.Size = new System.Drawing.Size(72, 20);
			this.txtBuild.TabIndex = 42;
			// 
			// lblBuild
			// 
			this.lblBuild.BackColor = System.Drawing.Color.Transparent;
			this.lblBuild.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBuild.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblBuild.Location = new System.Drawing.Point(136, 96);
			this.lblBuild.Name = "lblBuild";
			this.lblBuild.Size = new System.Drawing.Size(40, 15);
			this.lblBuild.TabIndex = 0;
			this.lblBuild.Text = "Bld";
			this.lblBuild.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblVersion
			// 
			this.lblVersion.BackColor = System.Drawing.Color.Transparent;
			this.lblVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblVersion.Location = new System.Drawing.Point(8, 96);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(48, 15);
			this.lblVersion.TabIndex = 0;
			this.lblVersion.Text = "Ver";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtVersion
			// 
			this.txtVersion.BackColor = System.Drawing.Color.White;
			this.txtVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtVersion.Location = new System.Drawing.Point(64, 95);
			this.txtVersion.MaxLength = 32;
			this.txtVersion.Name = "txtVersion";
			this.txtVersion.Size = new System.Drawing.Size(72, 20);
			this.txtVersion.TabIndex = 41;
			// 
			// tabCustomer
			// 
			this.tabCustomer.AutoScroll = true;
			this.tabCustomer.Controls.Add(this.ucCustomerCustomFields);
			this.tabCustomer.Controls.Add(this.lblCustomerComments);
			this.tabCustomer.Controls.Add(this.txtCustomerCountry);
			this.tabCustomer.Controls.Add(this.lblCustomerCountry);
			this.tabCustomer.Controls.Add(this.txtCustomerZip);
			this.tabCustomer.Controls.Add(this.lblCustomerZip);
			this.tabCustomer.Controls.Add(this.txtCustomerState);
			this.tabCustomer.Controls.Add(this.lblCustomerState);
			this.tabCustomer.Controls.Add(this.txtCustomerComments);
			this.tabCustomer.Controls.Add(this.txtCustomerCode);
			this.tabCustomer.Controls.Add(this.lblCustomerCode);
			this.tabCustomer.Controls.Add(this.txtCustomerCity);
			this.tabCustomer.Controls.Add(this.lblCustomerCity);
			this.tabCustomer.Controls.Add(this.txtCustomerAddress2);
			this.tabCustomer.Controls.Add(this.lblCustomerAddress2);
			this.tabCustomer.Controls.Add(this.txtCustomerAddress1);
			this.tabCustomer.Controls.Add(this.lblCustomerAddress1);
			this.tabCustomer.Controls.Add(this.txtCustomerLogon);
			this.tabCustomer.Controls.Add(this.lblCustomerLogon);
			this.tabCustomer.Controls.Add(this.txtCustomerPrimaryPhone);
			this.tabCustomer.Controls.Add(this.lblCustomerPrimaryPhone);
			this.tabCustomer.Controls.Add(this.txtCustomerDepartment);
			this.tabCustomer.Controls.Add(this.lblCustomerDepartment);
			this.tabCustomer.Controls.Add(this.txtCustomerLocation);
			this.tabCustomer.Controls.Add(this.lblCustomerLocation);
			this.tabCustomer.Controls.Add(this.txtCustomerTitle);
			this.tabCustomer.Controls.Add(this.lblCustomerTitle);

			this.SetIsCustomizableFieldContainer(this.tabCustomer, CustomizableLayout.CustomizableContainerType.FieldContainer);
			this.tabCustomer.Location = new System.Drawing.Point(-10000, -10000);
			this.tabCustomer.Margin = new System.Windows.Forms.Padding(0);
			this.tabCustomer.Name = "tabCustomer";
			this.tabCustomer.Size = new System.Drawing.Size(821, 171);
			// 
			// ucCustomerCustomFields
			// 
			this.ucCustomerCustomFields.AssetTypeID = 0;
			this.ucCustomerCustomFields.AutoScroll = true;
			this.ucCustomerCustomFields.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ucCustomerCustomFields.Caption = "";
			this.ucCustomerCustomFields.FieldsAvailableByDefault = false;
			this.ucCustomerCustomFields.ID = 0;
			this.SetIsCustomizableFieldContainer(this.ucCustomerCustomFields, CustomizableLayout.CustomizableContainerType.FieldContainer);
			this.ucCustomerCustomFields.Location = new System.Drawing.Point(6, 240);
			this.ucCustomerCustomFields.Margin = new System.Windows.Forms.Padding(0);
			this.ucCustomerCustomFields.Message = "";
			this.ucCustomerCustomFields.Name = "ucCustomerCustomFields";
			this.ucCustomerCustomFields.ReadOnly = true;
            this.ucCustomerCustomFields.RequiredText = null;
			this.ucCustomerCustomFields.RowID = 0;
			this.ucCustomerCustomFields.Size = new System.Drawing.Size(791, 160);
			this.ucCustomerCustomFields.TabIndex = 129;
			this.ucCustomerCustomFields.TableName = "CUSTOMERS";
			this.ucCustomerCustomFields.Visible = false;
			// 
			// tabCompany
			// 
			this.tabCompany.AutoScroll = true;
			this.tabCompany.Controls.Add(this.ucCompanyCustomFields);
			this.tabCompany.Controls.Add(this.txtCompanyComments);
			this.tabCompany.Controls.Add(this.lblCompanyComments);
			this.tabCompany.Controls.Add(this.txtCompanyEmail);
			this.tabCompany.Controls.Add(this.lblCompanyEmailDomain);
			this.tabCompany.Controls.Add(this.txtCompanyFax);
			this.tabCompany.Controls.Add(this.lblCompanyFax);
			this.tabCompany.Controls.Add(this.txtCompanyPhone);
			this.tabCompany.Controls.Add(this.lblCompanyPhone);
			this.tabCompany.Controls.Add(this.txtCompanyCode);
			this.tabCompany.Controls.Add(this.lblCompanyCode);

			this.SetIsCustomizableFieldContainer(this.tabCompany, CustomizableLayout.CustomizableContainerType.FieldContainer);
			this.tabCompany.Location = new System.Drawing.Point(-10000, -10000);
			this.tabCompany.Margin = new System.Windows.Forms.Padding(0);
			this.tabCompany.Name = "tabCompany";
			this.tabCompany.Size = new System.Drawing.Size(821, 171);
			// 
			// ucCompanyCustomFields
			// 
			this.ucCompanyCustomFields.AssetTypeID = 0;
			this.ucCompanyCustomFields.AutoScroll = true;
			this.ucCompanyCustomFields.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ucCompanyCustomFields.Caption = "";
			this.ucCompanyCustomFields.FieldsAvailableByDefault = false;
			this.ucCompanyCustomFields.ID = 0;
			this.SetIsCustomizableFieldContainer(this.ucCompanyCustomFields, CustomizableLayout.CustomizableContainerType.FieldContainer);
			this.ucCompanyCustomFields.Location = new System.Drawing.Point(8, 129);
			this.ucCompanyCustomFields.Margin = new System.Windows.Forms.Padding(0);
			this.ucCompanyCustomFields.Message = "";
			this.ucCompanyCustomFields.Name = "ucCompanyCustomFields";
			this.ucCompanyCustomFields.ReadOnly = true;
            this.ucCompanyCustomFields.RequiredText = null;
			this.ucCompanyCustomFields.RowID = 0;
			this.ucCompanyCustomFields.Size = new System.Drawing.Size(791, 160);
			this.ucCompanyCustomFields.TabIndex = 130;
			this.ucCompanyCustomFields.TableName = "COMPANIES";
			this.ucCompanyCustomFields.Visible = false;
			// 
			// pnlIssueTopLeft
			// 
			this.pnlIssueTopLeft.AutoScroll = true;
			this.pnlIssueTopLeft.Controls.Add(this.lblEmailCustomer);
			this.pnlIssueTopLeft.Controls.Add(this.btnGo);
			this.pnlIssueTopLeft.Controls.Add(this.cboCustomerHistory);
			this.pnlIssueTopLeft.Controls.Add(this.lblCustomerIssueHistory);
			this.pnlIssueTopLeft.Controls.Add(this.csbCustomer);
			this.pnlIssueTopLeft.Controls.Add(this.lnkCustomer);
			this.pnlIssueTopLeft.Controls.Add(this.csbCompany);
			this.pnlIssueTopLeft.Controls.Add(this.lblLocation);
			this.pnlIssueTopLeft.Controls.Add(this.lblDepartment);
			this.pnlIssueTopLeft.Controls.Add(this.lblEmail);
			this.pnlIssueTopLeft.Controls.Add(this.lblClearCompany);
			this.pnlIssueTopLeft.Controls.Add(this.lblPhone);
			this.pnlIssueTopLeft.Controls.Add(this.lblViewCompany);
			this.pnlIssueTopLeft.Controls.Add(this.txtPhone);
			this.pnlIssueTopLeft.Controls.Add(this.lnkCompany);
			this.pnlIssueTopLeft.Controls.Add(this.cboDepartment);
			this.pnlIssueTopLeft.Controls.Add(this.cboLocation);
			this.pnlIssueTopLeft.Controls.Add(this.lnkEmail);
			this.pnlIssueTopLeft.Controls.Add(this.lblClear);
			this.pnlIssueTopLeft.Controls.Add(this.lblView);
			this.pnlIssueTopLeft.Dock = System.Windows.Forms.DockStyle.Left;

			this.SetIsCustomizableFieldContainer(this.pnlIssueTopLeft, CustomizableLayout.CustomizableContainerType.FieldContainer);
			this.pnlIssueTopLeft.Location = new System.Drawing.Point(0, 0);
			this.pnlIssueTopLeft.Margin = new System.Windows.Forms.Padding(0);
			this.pnlIssueTopLeft.Name = "pnlIssueTopLeft";
			this.pnlIssueTopLeft.Size = new System.Drawing.Size(307, 212);
			this.pnlIssueTopLeft.TabIndex = 140;
			// 
			// pnlIssueTop
			// 
			this.pnlIssueTop.AutoScroll = true;
			this.pnlIssueTop.Controls.Add(this.splIssueVertical);
			this.pnlIssueTop.Controls.Add(this.pnlIssueTopRight);
			this.pnlIssueTop.Controls.Add(this.pnlIssueTopLeft);
			this.pnlIssueTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlIssueTop.Location = new System.Drawing.Point(0, 0);
			this.pnlIssueTop.Margin = new System.Windows.Forms.Padding(0);
			this.pnlIssueTop.Name = "pnlIssueTop";
			this.pnlIssueTop.Size = new System.Drawing.Size(809, 212);
			this.pnlIssueTop.TabIndex = 141;
			// 
			// splIssueVertical
			// 
			this.splIssueVertical.BackColor = System.Drawing.Color.LightGray;
			this.splIssueVertical.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splIssueVertical.Location = new System.Drawing.Point(307, 0);
			this.splIssueVertical.Name = "splIssueVertical";
			this.splIssueVertical.Size = new System.Drawing.Size(4, 212);
			this.splIssueVertical.TabIndex = 141;
			this.splIssueVertical.TabStop = false;
			// 
			// pnlIssueTopRight
			// 
			this.pnlIssueTopRight.AutoScroll = true;
			this.pnlIssueTopRight.Controls.Add(this.lblCompleteIssue);
			this.pnlIssueTopRight.Controls.Add(this.lblAge);
			this.pnlIssueTopRight.Controls.Add(this.txtAge);
			this.pnlIssueTopRight.Controls.Add(this.lblIssue);
			this.pnlIssueTopRight.Controls.Add(this.txtIssueNumber);
			this.pnlIssueTopRight.Controls.Add(this.lnkSubscribe);
			this.pnlIssueTopRight.Controls.Add(this.chkDependent);
			this.pnlIssueTopRight.Controls.Add(this.lblReceived);
			this.pnlIssueTopRight.Controls.Add(this.lnkRelatedIssues);
			this.pnlIssueTopRight.Controls.Add(this.lblPriority);
			this.pnlIssueTopRight.Controls.Add(this.lblStatus);
			this.pnlIssueTopRight.Controls.Add(this.cboStatus);
			this.pnlIssueTopRight.Controls.Add(this.lblDateDue);
			this.pnlIssueTopRight.Controls.Add(this.cboGroup);
			this.pnlIssueTopRight.Controls.Add(this.lblIssueType);
			this.pnlIssueTopRight.Controls.Add(this.cboSubstatus);
			this.pnlIssueTopRight.Controls.Add(this.lnkAssignedTo);
			this.pnlIssueTopRight.Controls.Add(this.lblSubStatus);
			this.pnlIssueTopRight.Controls.Add(this.calReceived);
			this.pnlIssueTopRight.Controls.Add(this.calDateDue);
			this.pnlIssueTopRight.Controls.Add(this.lblAssignedGroup);
			this.pnlIssueTopRight.Controls.Add(this.cboPriority);
			this.pnlIssueTopRight.Controls.Add(this.cboCategories);
			this.pnlIssueTopRight.Controls.Add(this.cboAssignedTo);
			this.pnlIssueTopRight.Controls.Add(this.cboIssueType);
			this.pnlIssueTopRight.Controls.Add(this.lnkCategories);
			this.pnlIssueTopRight.Dock = System.Windows.Forms.DockStyle.Fill;

			this.SetIsCustomizableFieldContainer(this.pnlIssueTopRight, CustomizableLayout.CustomizableContainerType.FieldContainer);
			this.pnlIssueTopRight.Location = new System.Drawing.Point(307, 0);
			this.pnlIssueTopRight.Margin = new System.Windows.Forms.Padding(0);
			this.pnlIssueTopRight.Name = "pnlIssueTopRight";
			this.pnlIssueTopRight.Size = new System.Drawing.Size(502, 212);
			this.pnlIssueTopRight.TabIndex = 143;
			// 
			// pnlIssueBottom
			// 
			this.pnlIssueBottom.AutoScroll = true;
			this.pnlIssueBottom.Controls.Add(this.lblSummary);
			this.pnlIssueBottom.Controls.Add(this.txtSummary);
			this.pnlIssueBottom.Dock = System.Windows.Forms.DockStyle.Fill;

			this.SetIsCustomizableFieldContainer(this.pnlIssueBottom, CustomizableLayout.CustomizableContainerType.FieldContainer);
			this.pnlIssueBottom.Location = new System.Drawing.Point(0, 216);
			this.pnlIssueBottom.Margin = new System.Windows.Forms.Padding(0);
			this.pnlIssueBottom.Name = "pnlIssueBottom";
			this.pnlIssueBottom.Size = new System.Drawing.Size(809, 53);
			this.pnlIssueBottom.TabIndex = 142;
			// 
			// pnlFormButtons
			// 
			this.pnlFormButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlFormButtons.Controls.Add(this.btnOK);
			this.pnlFormButtons.Controls.Add(this.btnCancel);
			this.pnlFormButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlFormButtons.Location = new System.Drawing.Point(0, 508);
			this.pnlFormButtons.Name = "pnlFormButtons";
			this.pnlFormButtons.Size = new System.Drawing.Size(825, 35);
			this.pnlFormButtons.TabIndex = 46;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance32.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance32.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Appearance = appearance32;
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance33.BackColor = System.Drawing.Color.White;
			appearance33.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.HotTrackAppearance = appearance33;
			this.btnOK.Location = new System.Drawing.Point(657, 6);
			this.btnOK.Name = "btnOK";
			appearance38.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance38.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.PressedAppearance = appearance38;
			this.btnOK.ShowOutline = false;
			this.btnOK.Size = new System.Drawing.Size(75, 20);
			this.btnOK.TabIndex = 48;
			this.btnOK.Text = "OK";
			this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance39.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance39.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance39;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance40.BackColor = System.Drawing.Color.White;
			appearance40.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance40;
			this.btnCancel.Location = new System.Drawing.Point(738, 6);
			this.btnCancel.Name = "btnCancel";
			appearance41.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance41.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = appearance41;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 20);
			this.btnCancel.TabIndex = 49;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			// 
			// pbxTimer
			// 
			this.pbxTimer.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pbxTimer.BackgroundImage = DefaultImages.IssueStartTimer;
			this.pbxTimer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pbxTimer.Dock = System.Windows.Forms.DockStyle.Left;
			this.pbxTimer.Location = new System.Drawing.Point(301, 2);
			this.pbxTimer.Name = "pbxTimer";
			this.pbxTimer.Size = new System.Drawing.Size(22, 20);
			this.pbxTimer.TabIndex = 65;
			this.pbxTimer.TabStop = false;
			this.pbxTimer.Tag = "off";
			// 
			// txtTSSeconds
			// 
			this.txtTSSeconds.BackColor = System.Drawing.Color.Gainsboro;
			this.txtTSSeconds.Dock = System.Windows.Forms.DockStyle.Left;
			this.txtTSSeconds.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTSSeconds.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtTSSeconds.Location = new System.Drawing.Point(281, 2);
			this.txtTSSeconds.Name = "txtTSSeconds";
			this.txtTSSeconds.ReadOnly = true;
			this.txtTSSeconds.Size = new System.Drawing.Size(20, 20);
			this.txtTSSeconds.TabIndex = 127;
			this.txtTSSeconds.Text = "0";
			this.txtTSSeconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTimeSpentTotal
			// 
			this.txtTimeSpentTotal.BackColor = System.Drawing.Color.Gainsboro;
			this.txtTimeSpentTotal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtTimeSpentTotal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTimeSpentTotal.Location = new System.Drawing.Point(432, 2);
			this.txtTimeSpentTotal.Name = "txtTimeSpentTotal";
			this.txtTimeSpentTotal.ReadOnly = true;
			this.txtTimeSpentTotal.Size = new System.Drawing.Size(167, 20);
			this.txtTimeSpentTotal.TabIndex = 57;
			this.txtTimeSpentTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblOverallTime
			// 
			this.lblOverallTime.BackColor = System.Drawing.Color.Transparent;
			this.lblOverallTime.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblOverallTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOverallTime.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblOverallTime.Location = new System.Drawing.Point(323, 2);
			this.lblOverallTime.Name = "lblOverallTime";
			this.lblOverallTime.Size = new System.Drawing.Size(109, 20);
			this.lblOverallTime.TabIndex = 54;
			this.lblOverallTime.Text = "(Issue+Activity) Time";
			this.lblOverallTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblIssueTime
			// 
			this.lblIssueTime.BackColor = System.Drawing.Color.Transparent;
			this.lblIssueTime.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblIssueTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIssueTime.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblIssueTime.Location = new System.Drawing.Point(0, 2);
			this.lblIssueTime.Name = "lblIssueTime";
			this.lblIssueTime.Size = new System.Drawing.Size(67, 20);
			this.lblIssueTime.TabIndex = 52;
			this.lblIssueTime.Text = "Issue Time";
			this.lblIssueTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.tabctrlIssue);
			this.pnlMain.Controls.Add(this.splMainHorizontal);
			this.pnlMain.Controls.Add(this.pnlTop);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 24);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(825, 484);
			this.pnlMain.TabIndex = 0;
			// 
			// tabctrlIssue
			// 
			appearance81.BackColor = System.Drawing.Color.RoyalBlue;
			appearance81.BackColor2 = System.Drawing.Color.White;
			appearance81.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance81.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.tabctrlIssue.ActiveTabAppearance = appearance81;
			appearance82.BackColor = System.Drawing.Color.LightSteelBlue;
			appearance82.BackColor2 = System.Drawing.Color.White;
			appearance82.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance82.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance82.ForeColor = System.Drawing.Color.Black;
			this.tabctrlIssue.Appearance = appearance82;
			appearance83.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
			appearance83.ForeColor = System.Drawing.Color.Black;
			this.tabctrlIssue.ClientAreaAppearance = appearance83;

			this.tabctrlIssue.Controls.Add(this.tabCompany);
			this.tabctrlIssue.Controls.Add(this.tabCustomer);
			this.tabctrlIssue.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabctrlIssue.Controls.Add(this.tabDescription);
			this.tabctrlIssue.Controls.Add(this.tabResolution);
			this.tabctrlIssue.Controls.Add(this.tabCustomFields);
			this.tabctrlIssue.Controls.Add(this.tabAttachments);
			this.tabctrlIssue.Controls.Add(this.tabHistory);
			this.tabctrlIssue.Controls.Add(this.tabAsset);
			this.tabctrlIssue.Controls.Add(this.tabProductContract);
			this.tabctrlIssue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabctrlIssue.Location = new System.Drawing.Point(0, 290);
			this.tabctrlIssue.Name = "tabctrlIssue";
			this.tabctrlIssue.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabctrlIssue.Size = new System.Drawing.Size(825, 194);
			this.tabctrlIssue.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
			appearance84.BackColor = System.Drawing.Color.Transparent;
			this.tabctrlIssue.TabHeaderAreaAppearance = appearance84;
			this.tabctrlIssue.TabIndex = 23;
		}
	}
}
