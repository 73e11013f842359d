/*
 * Lays out the asset popup's general, custom-field, attachment and audit tabs, pairing each
 * general-tab label with its input through shared FieldData.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Infragistics.Win.UltraWinTree;
using System.Reflection;

using Garrario.HelpDesk.Setup.Customization;

namespace Garrario.HelpDesk.Assets
{
	public partial class frmAssetPopup : CustomizableLayout

	{
		/// <summary>
		/// The custom-field, attachment and audit tab pages start at -10000,-10000, off-screen.
		/// </summary>
		private void InitializeComponentPart2()
		{
			Garrario.HelpDesk.Setup.Customization.FieldData fieldData1 = new Garrario.HelpDesk.Setup.Customization.FieldData();
			Garrario.HelpDesk.Setup.Customization.FieldData fieldData2 = new Garrario.HelpDesk.Setup.Customization.FieldData();
			Garrario.HelpDesk.Setup.Customization.FieldData fieldData3 = new Garrario.HelpDesk.Setup.Customization.FieldData();
			Garrario.HelpDesk.Setup.Customization.FieldData fieldData4 = new Garrario.HelpDesk.Setup.Customization.FieldData();
			Garrario.HelpDesk.Setup.Customization.FieldData fieldData5 = new Garrario.HelpDesk.Setup.Customization.FieldData();
			Garrario.HelpDesk.Setup.Customization.FieldData fieldData6 = new Garrario.HelpDesk.Setup.Customization.FieldData();
			Garrario.HelpDesk.Setup.Customization.FieldData fieldData7 = new Garrario.HelpDesk.Setup.Customization.FieldData();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Garrario.HelpDesk.Setup.Customization.FieldData fieldData8 = new Garrario.HelpDesk.Setup.Customization.FieldData();
			Garrario.HelpDesk.Setup.Customization.FieldData fieldData9 = new Garrario.HelpDesk.Setup.Customization.FieldData();
			this.txtRemoteControlName.MaxLength = 255;
			this.txtRemoteControlName.Name = "txtRemoteControlName";
			this.SetPropertyConstraints(this.txtRemoteControlName, PropertyConstraints.VerticalTextAlignment);
			this.txtRemoteControlName.Size = new System.Drawing.Size(168, 20);
			this.txtRemoteControlName.TabIndex = 5;
			// 
			// lblComments
			// 
			this.lblComments.BackColor = System.Drawing.Color.Transparent;
			this.SetControlField(this.lblComments, fieldData1);
			this.lblComments.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblComments.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblComments.Location = new System.Drawing.Point(38, 164);
			this.lblComments.Margin = new System.Windows.Forms.Padding(8);
			this.lblComments.Name = "lblComments";
			this.SetPropertyConstraints(this.lblComments, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
			this.lblComments.Size = new System.Drawing.Size(100, 16);
			this.lblComments.TabIndex = 0;
			this.lblComments.Text = "Comments:";
			this.lblComments.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtComments
			// 
			this.txtComments.AcceptsReturn = true;
			this.txtComments.BackColor = System.Drawing.Color.White;
			fieldData1.ControlOrder = new System.Windows.Forms.Control[] {
																			 this.lblComments,
																			 this.txtComments};
			fieldData1.Text = "Comments";
			this.SetControlField(this.txtComments, fieldData1);
			this.txtComments.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtComments.Location = new System.Drawing.Point(150, 161);
			this.txtComments.Margin = new System.Windows.Forms.Padding(4);
			this.txtComments.MaxLength = 0;
			this.txtComments.Multiline = true;
			this.txtComments.Name = "txtComments";
			this.SetPropertyConstraints(this.txtComments, PropertyConstraints.VerticalTextAlignment);
			this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtComments.Size = new System.Drawing.Size(480, 62);
			this.txtComments.TabIndex = 11;
			// 
			// lblPurchaseOrderNumber
			// 
			this.lblPurchaseOrderNumber.BackColor = System.Drawing.Color.Transparent;
			this.SetControlField(this.lblPurchaseOrderNumber, fieldData2);
			this.lblPurchaseOrderNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPurchaseOrderNumber.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblPurchaseOrderNumber.Location = new System.Drawing.Point(350, 110);
			this.lblPurchaseOrderNumber.Margin = new System.Windows.Forms.Padding(8);
			this.lblPurchaseOrderNumber.Name = "lblPurchaseOrderNumber";
			this.SetPropertyConstraints(this.lblPurchaseOrderNumber, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
			this.lblPurchaseOrderNumber.Size = new System.Drawing.Size(100, 16);
			this.lblPurchaseOrderNumber.TabIndex = 4;
			this.lblPurchaseOrderNumber.Text = "P.O. Number:";
			this.lblPurchaseOrderNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtPurchaseOrderNumber
			// 
			this.txtPurchaseOrderNumber.BackColor = System.Drawing.Color.White;
			fieldData2.ControlOrder = new System.Windows.Forms.Control[] {
																			 this.lblPurchaseOrderNumber,
																			 this.txtPurchaseOrderNumber};
			fieldData2.Text = "PO #";
			this.SetControlField(this.txtPurchaseOrderNumber, fieldData2);
			this.txtPurchaseOrderNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPurchaseOrderNumber.Location = new System.Drawing.Point(462, 107);
			this.txtPurchaseOrderNumber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.txtPurchaseOrderNumber.MaxLength = 32;
			this.txtPurchaseOrderNumber.Name = "txtPurchaseOrderNumber";
			this.SetPropertyConstraints(this.txtPurchaseOrderNumber, PropertyConstraints.VerticalTextAlignment);
			this.txtPurchaseOrderNumber.Size = new System.Drawing.Size(168, 20);
			this.txtPurchaseOrderNumber.TabIndex = 9;
			// 
			// lblVendor
			// 
			this.lblVendor.BackColor = System.Drawing.Color.Transparent;
			fieldData3.ControlOrder = new System.Windows.Forms.Control[] {
																			 this.lblVendor,
																			 this.cboVendorName};
			fieldData3.Text = "Vendor";
			this.SetControlField(this.lblVendor, fieldData3);
			this.lblVendor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVendor.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblVendor.Location = new System.Drawing.Point(350, 19);
			this.lblVendor.Margin = new System.Windows.Forms.Padding(8);
			this.lblVendor.Name = "lblVendor";
			this.SetPropertyConstraints(this.lblVendor, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
			this.lblVendor.Size = new System.Drawing.Size(100, 16);
			this.lblVendor.TabIndex = 4;
			this.lblVendor.Text = "Vendor:";
			this.lblVendor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboVendorName
			// 
			this.cboVendorName.BackColor = System.Drawing.Color.White;
			this.SetControlField(this.cboVendorName, fieldData3);
			this.cboVendorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboVendorName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboVendorName.Location = new System.Drawing.Point(462, 16);
			this.cboVendorName.Margin = new System.Windows.Forms.Padding(4);
			this.cboVendorName.Name = "cboVendorName";
			this.SetPropertyConstraints(this.cboVendorName, PropertyConstraints.Border | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.VerticalTextAlignment);
			this.cboVendorName.Size = new System.Drawing.Size(168, 22);
			this.cboVendorName.TabIndex = 6;
			// 
			// lblModel
			// 
			this.lblModel.BackColor = System.Drawing.Color.Transparent;
			fieldData4.ControlOrder = new System.Windows.Forms.Control[] {
																			 this.lblModel,
																			 this.cboModelName};
			fieldData4.Text = "Model";
			this.SetControlField(this.lblModel, fieldData4);
			this.lblModel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblModel.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblModel.Location = new System.Drawing.Point(38, 48);
			this.lblModel.Margin = new System.Windows.Forms.Padding(8);
			this.lblModel.Name = "lblModel";
			this.SetPropertyConstraints(this.lblModel, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
			this.lblModel.Size = new System.Drawing.Size(100, 16);
			this.lblModel.TabIndex = 2;
			this.lblModel.Text = "Model:";
			this.lblModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboModelName
			// 
			this.cboModelName.BackColor = System.Drawing.Color.White;
			this.SetControlField(this.cboModelName, fieldData4);
			this.cboModelName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboModelName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboModelName.Location = new System.Drawing.Point(150, 45);
			this.cboModelName.Margin = new System.Windows.Forms.Padding(4);
			this.cboModelName.Name = "cboModelName";
			this.SetPropertyConstraints(this.cboModelName, PropertyConstraints.Border | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.VerticalTextAlignment);
			this.cboModelName.Size = new System.Drawing.Size(168, 22);
			this.cboModelName.TabIndex = 1;
			// 
			// lblPrice
			// 
			this.lblPrice.BackColor = System.Drawing.Color.Transparent;
			this.SetControlField(this.lblPrice, fieldData5);
			this.lblPrice.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrice.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblPrice.Location = new System.Drawing.Point(350, 79);
			this.lblPrice.Margin = new System.Windows.Forms.Padding(8);
			this.lblPrice.Name = "lblPrice";
			this.SetPropertyConstraints(this.lblPrice, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
			this.lblPrice.Size = new System.Drawing.Size(100, 16);
			this.lblPrice.TabIndex = 2;
			this.lblPrice.Text = "Price:";
			this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtPrice
			// 
			this.txtPrice.BackColor = System.Drawing.Color.White;
			fieldData5.ControlOrder = new System.Windows.Forms.Control[] {
																			 this.lblPrice,
																			 this.txtPrice};
			fieldData5.Text = "Price";
			this.SetControlField(this.txtPrice, fieldData5);
			this.txtPrice.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPrice.Location = new System.Drawing.Point(462, 76);
			this.txtPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.txtPrice.MaxLength = 13;
			this.txtPrice.Name = "txtPrice";
			this.SetPropertyConstraints(this.txtPrice, PropertyConstraints.VerticalTextAlignment);
			this.txtPrice.Size = new System.Drawing.Size(168, 20);
			this.txtPrice.TabIndex = 8;
			// 
			// lblManufacturer
			// 
			this.lblManufacturer.BackColor = System.Drawing.Color.Transparent;
			fieldData6.ControlOrder = new System.Windows.Forms.Control[] {
																			 this.lblManufacturer,
																			 this.cboManufacturerName};
			fieldData6.Text = "Manufacturer";
			this.SetControlField(this.lblManufacturer, fieldData6);
			this.lblManufacturer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblManufacturer.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblManufacturer.Location = new System.Drawing.Point(22, 18);
			this.lblManufacturer.Margin = new System.Windows.Forms.Padding(8);
			this.lblManufacturer.Name = "lblManufacturer";
			this.SetPropertyConstraints(this.lblManufacturer, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
			this.lblManufacturer.Size = new System.Drawing.Size(116, 16);
			this.lblManufacturer.TabIndex = 0;
			this.lblManufacturer.Text = "Manufacturer:";
			this.lblManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboManufacturerName
			// 
			this.cboManufacturerName.BackColor = System.Drawing.Color.White;
			this.SetControlField(this.cboManufacturerName, fieldData6);
			this.cboManufacturerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboManufacturerName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboManufacturerName.Location = new System.Drawing.Point(150, 15);
			this.cboManufacturerName.Margin = new System.Windows.Forms.Padding(4);
			this.cboManufacturerName.Name = "cboManufacturerName";
			this.SetPropertyConstraints(this.cboManufacturerName, PropertyConstraints.Border | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.VerticalTextAlignment);
			this.cboManufacturerName.Size = new System.Drawing.Size(168, 22);
			this.cboManufacturerName.TabIndex = 0;
			// 
			// lblDatePurchased
			// 
			this.lblDatePurchased.BackColor = System.Drawing.Color.Transparent;
			fieldData7.ControlOrder = new System.Windows.Forms.Control[] {
																			 this.lblDatePurchased,
																			 this.dtDatePurchase};
			fieldData7.Text = "Purchase Date";
			this.SetControlField(this.lblDatePurchased, fieldData7);
			this.lblDatePurchased.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDatePurchased.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblDatePurchased.Location = new System.Drawing.Point(339, 49);
			this.lblDatePurchased.Margin = new System.Windows.Forms.Padding(8);
			this.lblDatePurchased.Name = "lblDatePurchased";
			this.SetPropertyConstraints(this.lblDatePurchased, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
			this.lblDatePurchased.Size = new System.Drawing.Size(111, 16);
			this.lblDatePurchased.TabIndex = 0;
			this.lblDatePurchased.Text = "Date of Purchase:";
			this.lblDatePurchased.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dtDatePurchase
			// 
			this.dtDatePurchase.AllowDragScroll = true;
			this.dtDatePurchase.AllowMonthSelection = true;
			appearance1.BackColor = System.Drawing.Color.White;
			this.dtDatePurchase.Appearance = appearance1;
			this.dtDatePurchase.BackColor = System.Drawing.SystemColors.Window;
			this.SetControlField(this.dtDatePurchase, fieldData7);
			this.dtDatePurchase.DateButtons.Add(dateButton1);
			this.dtDatePurchase.DropDownAlignRight = false;
			this.dtDatePurchase.Location = new System.Drawing.Point(462, 46);
			this.dtDatePurchase.Margin = new System.Windows.Forms.Padding(4);
			this.dtDatePurchase.Name = "dtDatePurchase";
			this.dtDatePurchase.NonAutoSizeHeight = 21;
			this.dtDatePurchase.NullDateLabel = "";
			this.SetPropertyConstraints(this.dtDatePurchase, PropertyConstraints.Border | PropertyConstraints.Height | PropertyConstraints.HorizontalTextAlignment | PropertyConstraints.VerticalTextAlignment);
			this.dtDatePurchase.Size = new System.Drawing.Size(168, 21);
			this.dtDatePurchase.TabIndex = 7;
			this.dtDatePurchase.TrailingDaysVisible = false;
			this.dtDatePurchase.Value = new System.DateTime(2005, 4, 6, 0, 0, 0, 0);
			// 
			// lblSerialNumber
			// 
			this.lblSerialNumber.BackColor = System.Drawing.Color.Transparent;
			fieldData8.ControlOrder = new System.Windows.Forms.Control[] {
																			 this.lblSerialNumber,
																			 this.txtSerialNumber};
			fieldData8.Text = "Serial #";
			this.SetControlField(this.lblSerialNumber, fieldData8);
			this.lblSerialNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSerialNumber.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblSerialNumber.Location = new System.Drawing.Point(38, 78);
			this.lblSerialNumber.Margin = new System.Windows.Forms.Padding(8);
			this.lblSerialNumber.Name = "lblSerialNumber";
			this.SetPropertyConstraints(this.lblSerialNumber, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
			this.lblSerialNumber.Size = new System.Drawing.Size(100, 16);
			this.lblSerialNumber.TabIndex = 6;
			this.lblSerialNumber.Text = "Serial Number:";
			this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSerialNumber
			// 
			this.txtSerialNumber.BackColor = System.Drawing.Color.White;
			this.SetControlField(this.txtSerialNumber, fieldData8);
			this.txtSerialNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSerialNumber.Location = new System.Drawing.Point(150, 76);
			this.txtSerialNumber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.txtSerialNumber.MaxLength = 96;
			this.txtSerialNumber.Name = "txtSerialNumber";
			this.SetPropertyConstraints(this.txtSerialNumber, PropertyConstraints.VerticalTextAlignment);
			this.txtSerialNumber.Size = new System.Drawing.Size(168, 20);
			this.txtSerialNumber.TabIndex = 2;
			// 
			// lblPartNumber
			// 
			this.lblPartNumber.BackColor = System.Drawing.Color.Transparent;
			fieldData9.ControlOrder = new System.Windows.Forms.Control[] {
																			 this.lblPartNumber,
																			 this.txtPartNumber};
			fieldData9.Text = "Part #";
			this.SetControlField(this.lblPartNumber, fieldData9);
			this.lblPartNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPartNumber.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblPartNumber.Location = new System.Drawing.Point(38, 109);
			this.lblPartNumber.Margin = new System.Windows.Forms.Padding(8);
			this.lblPartNumber.Name = "lblPartNumber";
			this.SetPropertyConstraints(this.lblPartNumber, PropertyConstraints.ReadOnly | PropertyConstraints.Required);
			this.lblPartNumber.Size = new System.Drawing.Size(100, 16);
			this.lblPartNumber.TabIndex = 8;
			this.lblPartNumber.Text = "Part Number:";
			this.lblPartNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtPartNumber
			// 
			this.txtPartNumber.BackColor = System.Drawing.Color.White;
			this.SetControlField(this.txtPartNumber, fieldData9);
			this.txtPartNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPartNumber.Location = new System.Drawing.Point(150, 106);
			this.txtPartNumber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.txtPartNumber.MaxLength = 64;
			this.txtPartNumber.Name = "txtPartNumber";
			this.SetPropertyConstraints(this.txtPartNumber, PropertyConstraints.VerticalTextAlignment);
			this.txtPartNumber.Size = new System.Drawing.Size(168, 20);
			this.txtPartNumber.TabIndex = 3;
			// 
			// tabGeneral
			// 
			this.tabGeneral.Controls.Add(this.panGeneral);
			this.tabGeneral.Location = new System.Drawing.Point(2, 21);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Size = new System.Drawing.Size(676, 273);
			// 
			// panGeneral
			// 
			this.panGeneral.AutoScroll = true;
			this.panGeneral.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
			this.panGeneral.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panGeneral.Controls.Add(this.grpAsset1);
			this.panGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panGeneral.Location = new System.Drawing.Point(0, 0);
			this.panGeneral.Name = "panGeneral";
			this.panGeneral.Padding = new System.Windows.Forms.Padding(4);
			this.panGeneral.Size = new System.Drawing.Size(676, 273);
			this.panGeneral.TabIndex = 0;
			// 
			// grpAsset1
			// 
			this.grpAsset1.BackColor = System.Drawing.Color.Transparent;
			this.grpAsset1.Controls.Add(this.pnlGeneralFields);
			this.grpAsset1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpAsset1.Font = new System.Drawing.Font("Arial", 1F, System.Drawing.FontStyle.Bold);
			this.grpAsset1.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.grpAsset1.Location = new System.Drawing.Point(4, 4);
			this.grpAsset1.Margin = new System.Windows.Forms.Padding(0);
			this.grpAsset1.Name = "grpAsset1";
			this.grpAsset1.Padding = new System.Windows.Forms.Padding(2);
			this.grpAsset1.Size = new System.Drawing.Size(664, 261);
			this.grpAsset1.TabIndex = 0;
			this.grpAsset1.TabStop = false;
			// 
			// pnlGeneralFields
			// 
			this.pnlGeneralFields.AutoScroll = true;
			this.pnlGeneralFields.Controls.Add(this.txtRemoteControlName);
			this.pnlGeneralFields.Controls.Add(this.chkEnableDA);
			this.pnlGeneralFields.Controls.Add(this.txtComments);
			this.pnlGeneralFields.Controls.Add(this.lblComments);
			this.pnlGeneralFields.Controls.Add(this.txtPurchaseOrderNumber);
			this.pnlGeneralFields.Controls.Add(this.lblVendor);
			this.pnlGeneralFields.Controls.Add(this.lblPurchaseOrderNumber);
			this.pnlGeneralFields.Controls.Add(this.lblModel);
			this.pnlGeneralFields.Controls.Add(this.txtPrice);
			this.pnlGeneralFields.Controls.Add(this.lblManufacturer);
			this.pnlGeneralFields.Controls.Add(this.lblPrice);
			this.pnlGeneralFields.Controls.Add(this.cboManufacturerName);
			this.pnlGeneralFields.Controls.Add(this.lblDatePurchased);
			this.pnlGeneralFields.Controls.Add(this.cboVendorName);
			this.pnlGeneralFields.Controls.Add(this.dtDatePurchase);
			this.pnlGeneralFields.Controls.Add(this.cboModelName);
			this.pnlGeneralFields.Controls.Add(this.lblSerialNumber);
			this.pnlGeneralFields.Controls.Add(this.lblPartNumber);
			this.pnlGeneralFields.Controls.Add(this.txtSerialNumber);
			this.pnlGeneralFields.Controls.Add(this.txtPartNumber);
			this.pnlGeneralFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGeneralFields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.SetIsCustomizableFieldContainer(this.pnlGeneralFields, CustomizableLayout.CustomizableContainerType.FieldContainer);
			this.pnlGeneralFields.Location = new System.Drawing.Point(2, 4);
			this.pnlGeneralFields.Margin = new System.Windows.Forms.Padding(0);
			this.pnlGeneralFields.Name = "pnlGeneralFields";
			this.pnlGeneralFields.Size = new System.Drawing.Size(660, 255);
			this.pnlGeneralFields.TabIndex = 9;
			// 
			// tabCustomFields
			// 
			this.tabCustomFields.Controls.Add(this.panCustomFields);
			this.tabCustomFields.Location = new System.Drawing.Point(-10000, -10000);
			this.tabCustomFields.Name = "tabCustomFields";
			this.tabCustomFields.Size = new System.Drawing.Size(676, 273);
			// 
			// panCustomFields
			// 
			this.panCustomFields.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.panCustomFields.AutoScroll = true;
			this.panCustomFields.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
			this.panCustomFields.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panCustomFields.Controls.Add(this.grpAssetType);
			this.panCustomFields.Controls.Add(this.grpAsset);
			this.panCustomFields.Location = new System.Drawing.Point(5, 11);
			this.panCustomFields.Name = "panCustomFields";
			this.panCustomFields.Size = new System.Drawing.Size(664, 256);
			this.panCustomFields.TabIndex = 0;
			// 
			// grpAssetType
			// 
			this.grpAssetType.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.grpAssetType.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
			this.grpAssetType.Controls.Add(this.ucAssetTypeCustomFields);
			this.grpAssetType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpAssetType.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.grpAssetType.Location = new System.Drawing.Point(4, 125);
			this.grpAssetType.Name = "grpAssetType";
			this.grpAssetType.Size = new System.Drawing.Size(648, 120);
			this.grpAssetType.TabIndex = 1;
			this.grpAssetType.TabStop = false;
			this.grpAssetType.Text = "Asset Type";
			// 
			// ucAssetTypeCustomFields
			// 
			this.ucAssetTypeCustomFields.AssetTypeID = 0;
			this.ucAssetTypeCustomFields.AutoScroll = true;
			this.ucAssetTypeCustomFields.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ucAssetTypeCustomFields.Caption = "";
			this.ucAssetTypeCustomFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucAssetTypeCustomFields.FieldsAvailableByDefault = true;
			this.ucAssetTypeCustomFields.ID = 0;
			this.ucAssetTypeCustomFields.Location = new System.Drawing.Point(3, 16);
			this.ucAssetTypeCustomFields.Margin = new System.Windows.Forms.Padding(0);
			this.ucAssetTypeCustomFields.Message = "";
			this.ucAssetTypeCustomFields.Name = "ucAssetTypeCustomFields";
			this.ucAssetTypeCustomFields.RequiredText = null;
			this.ucAssetTypeCustomFields.RowID = 0;
			this.ucAssetTypeCustomFields.Size = new System.Drawing.Size(642, 101);
			this.ucAssetTypeCustomFields.TabIndex = 0;
			this.ucAssetTypeCustomFields.TableName = "ASSET_TYPE";
			// 
			// grpAsset
			// 
			this.grpAsset.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.grpAsset.BackColor = System.Drawing.Color.FromArgb(236, 239, 242);
			this.grpAsset.Controls.Add(this.ucAssetCustomFields);
			this.grpAsset.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpAsset.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.grpAsset.Location = new System.Drawing.Point(4, 2);
			this.grpAsset.Name = "grpAsset";
			this.grpAsset.Size = new System.Drawing.Size(648, 117);
			this.grpAsset.TabIndex = 0;
			this.grpAsset.TabStop = false;
			this.grpAsset.Text = "Asset";
			// 
			// ucAssetCustomFields
			// 
			this.ucAssetCustomFields.AssetTypeID = 0;
			this.ucAssetCustomFields.AutoScroll = true;
			this.ucAssetCustomFields.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ucAssetCustomFields.Caption = "";
			this.ucAssetCustomFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucAssetCustomFields.FieldsAvailableByDefault = true;
			this.ucAssetCustomFields.ID = 0;
			this.SetIsCustomizableFieldContainer(this.ucAssetCustomFields, CustomizableLayout.CustomizableContainerType.FieldContainer);
			this.ucAssetCustomFields.Location = new System.Drawing.Point(3, 16);
			this.ucAssetCustomFields.Margin = new System.Windows.Forms.Padding(0);
			this.ucAssetCustomFields.Message = "";
			this.ucAssetCustomFields.Name = "ucAssetCustomFields";
			this.ucAssetCustomFields.RequiredText = null;
			this.ucAssetCustomFields.RowID = 0;
			this.ucAssetCustomFields.Size = new System.Drawing.Size(642, 98);
			this.ucAssetCustomFields.TabIndex = 2;
			this.ucAssetCustomFields.TableName = "ASSETS";
			// 
			// tabAttachment
			// 
			this.tabAttachment.AutoScroll = true;
			this.tabAttachment.Controls.Add(this.ucAttachments);
			this.tabAttachment.Location = new System.Drawing.Point(-10000, -10000);
			this.tabAttachment.Name = "tabAttachment";
			this.tabAttachment.Size = new System.Drawing.Size(676, 273);
			// 
			// ucAttachments
			// 
			this.ucAttachments.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.ucAttachments.CallingForm = null;
			this.ucAttachments.ID = 0;
			this.ucAttachments.Location = new System.Drawing.Point(0, 0);
			this.ucAttachments.Module = "";
			this.ucAttachments.Name = "ucAttachments";
			this.ucAttachments.Size = new System.Drawing.Size(680, 272);
			this.ucAttachments.TabIndex = 0;
			// 
			// tabAudit
			// 
			this.tabAudit.Controls.Add(this.pnlAudit);
			this.tabAudit.Location = new System.Drawing.Point(-10000, -10000);
			this.tabAudit.Name = "tabAudit";
			this.tabAudit.Size = new System.Drawing.Size(676, 273);
			// 
			// pnlAudit
			// 
			this.pnlAudit.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.pnlAudit.AutoScroll = true;
			this.pnlAudit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlAudit.Controls.Add(this.lblAuditDetails);
			this.pnlAudit.Controls.Add(this.lblOSVersion);
			this.pnlAudit.Controls.Add(this.lnkTrackChanges);
			this.pnlAudit.Controls.Add(this.lblOperatingSystem);
			this.pnlAudit.Controls.Add(this.txtLastBooted);
			this.pnlAudit.Controls.Add(this.lblRegisteredOwner);
			this.pnlAudit.Controls.Add(this.txtOSVersion);
			this.pnlAudit.Controls.Add(this.lblLastLoggedOnUser);
			this.pnlAudit.Controls.Add(this.txtLastLoggedOnUser);
			this.pnlAudit.Controls.Add(this.lblRegisteredCompany);
			this.pnlAudit.Controls.Add(this.txtOperatingSystem);
			this.pnlAudit.Controls.Add(this.lblLastBooted);
			this.pnlAudit.Controls.Add(this.txtOSBuild);
			this.pnlAudit.Controls.Add(this.lblTimeZone);
			this.pnlAudit.Controls.Add(this.txtRegisteredCompany);
			this.pnlAudit.Controls.Add(this.lblLastAudited);
			this.pnlAudit.Controls.Add(this.txtRegisteredOwner);
			this.pnlAudit.Controls.Add(this.lblOSBuild);
			this.pnlAudit.Controls.Add(this.txtTimeZone);
			this.pnlAudit.Controls.Add(this.txtLastAudited);
			this.pnlAudit.Location = new System.Drawing.Point(0, 0);
			this.pnlAudit.Name = "pnlAudit";
			this.pnlAudit.Size = new System.Drawing.Size(676, 273);
			this.pnlAudit.TabIndex = 33;
			// 
			// lblAuditDetails
			// 
			this.lblAuditDetails.BackColor = System.Drawing.Color.Transparent;
			this.lblAuditDetails.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAuditDetails.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblAuditDetails.Location = new System.Drawing.Point(289, 10);
			this.lblAuditDetails.Name = "lblAuditDetails";
			this.lblAuditDetails.Size = new System.Drawing.Size(140, 15);
			this.lblAuditDetails.TabIndex = 32;
			this.lblAuditDetails.Text = "Audit Details";
			this.lblAuditDetails.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblOSVersion
			// 
			this.lblOSVersion.BackColor = System.Drawing.Color.Transparent;
			this.lblOSVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOSVersion.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblOSVersion.Location = new System.Drawing.Point(32, 149);
			this.lblOSVersion.Name = "lblOSVersion";
			this.lblOSVersion.Size = new System.Drawing.Size(140, 15);
			this.lblOSVersion.TabIndex = 14;
			this.lblOSVersion.Text = "OS Version:";
			this.lblOSVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lnkTrackChanges
			// 
			this.lnkTrackChanges.Location = new System.Drawing.Point(178, 51);
			this.lnkTrackChanges.Name = "lnkTrackChanges";
			this.lnkTrackChanges.Size = new System.Drawing.Size(409, 17);
			this.lnkTrackChanges.TabIndex = 1;
			this.lnkTrackChanges.TabStop = true;
			this.lnkTrackChanges.Text = "View Last X Audits and Track Changes";
			this.lnkTrackChanges.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblOperatingSystem
			// 
			this.lblOperatingSystem.BackColor = System.Drawing.Color.Transparent;
			this.lblOperatingSystem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOperatingSystem.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblOperatingSystem.Location = new System.Drawing.Point(32, 125);
			this.lblOperatingSystem.Name = "lblOperatingSystem";
			this.lblOperatingSystem.Size = new System.Drawing.Size(140, 15);
			this.lblOperatingSystem.TabIndex = 15;
			this.lblOperatingSystem.Text = "Operating System (OS):";
			this.lblOperatingSystem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtLastBooted
			// 
			this.txtLastBooted.BackColor = System.Drawing.Color.Gainsboro;
			this.txtLastBooted.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLastBooted.ForeColor = System.Drawing.Color.Black;
			this.txtLastBooted.Location = new System.Drawing.Point(178, 74);
			this.txtLastBooted.Name = "txtLastBooted";
			this.txtLastBooted.ReadOnly = true;
			this.txtLastBooted.Size = new System.Drawing.Size(409, 20);
			this.txtLastBooted.TabIndex = 30;
			this.txtLastBooted.TabStop = false;
			// 
			// lblRegisteredOwner
			// 
			this.lblRegisteredOwner.BackColor = System.Drawing.Color.Transparent;
			this.lblRegisteredOwner.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRegisteredOwner.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblRegisteredOwner.Location = new System.Drawing.Point(32, 197);
			this.lblRegisteredOwner.Name = "lblRegisteredOwner";
			this.lblRegisteredOwner.Size = new System.Drawing.Size(140, 15);
			this.lblRegisteredOwner.TabIndex = 16;
			this.lblRegisteredOwner.Text = "Registered Owner:";
			this.lblRegisteredOwner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtOSVersion
			// 
			this.txtOSVersion.BackColor = System.Drawing.Color.Gainsboro;
			this.txtOSVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtOSVersion.ForeColor = System.Drawing.Color.Black;
			this.txtOSVersion.Location = new System.Drawing.Point(178, 146);
			this.txtOSVersion.Name = "txtOSVersion";
			this.txtOSVersion.ReadOnly = true;
			this.txtOSVersion.Size = new System.Drawing.Size(170, 20);
			this.txtOSVersion.TabIndex = 29;
			this.txtOSVersion.TabStop = false;
			// 
			// lblLastLoggedOnUser
			// 
			this.lblLastLoggedOnUser.BackColor = System.Drawing.Color.Transparent;
			this.lblLastLoggedOnUser.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLastLoggedOnUser.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblLastLoggedOnUser.Location = new System.Drawing.Point(32, 101);
			this.lblLastLoggedOnUser.Name = "lblLastLoggedOnUser";
			this.lblLastLoggedOnUser.Size = new System.Drawing.Size(140, 15);
			this.lblLastLoggedOnUser.TabIndex = 17;
			this.lblLastLoggedOnUser.Text = "Last Logged-on User:";
			this.lblLastLoggedOnUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtLastLoggedOnUser
			// 
			this.txtLastLoggedOnUser.BackColor = System.Drawing.Color.Gainsboro;
			this.txtLastLoggedOnUser.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLastLoggedOnUser.ForeColor = System.Drawing.Color.Black;
			this.txtLastLoggedOnUser.Location = new System.Drawing.Point(178, 98);
			this.txtLastLoggedOnUser.Name = "txtLastLoggedOnUser";
			this.txtLastLoggedOnUser.ReadOnly = true;
			this.txtLastLoggedOnUser.Size = new System.Drawing.Size(409, 20);
			this.txtLastLoggedOnUser.TabIndex = 28;
			this.txtLastLoggedOnUser.TabStop = false;
			// 
			// lblRegisteredCompany
			// 
			this.lblRegisteredCompany.BackColor = System.Drawing.Color.Transparent;
			this.lblRegisteredCompany.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRegisteredCompany.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblRegisteredCompany.Location = new System.Drawing.Point(32, 173);
			this.lblRegisteredCompany.Name = "lblRegisteredCompany";
			this.lblRegisteredCompany.Size = new System.Drawing.Size(140, 15);
			this.lblRegisteredCompany.TabIndex = 18;
			this.lblRegisteredCompany.Text = "Registered Company:";
			this.lblRegisteredCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtOperatingSystem
			// 
			this.txtOperatingSystem.BackColor = System.Drawing.Color.Gainsboro;
			this.txtOperatingSystem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtOperatingSystem.ForeColor = System.Drawing.Color.Black;
			this.txtOperatingSystem.Location = new System.Drawing.Point(178, 122);
			this.txtOperatingSystem.Name = "txtOperatingSystem";
			this.txtOperatingSystem.ReadOnly = true;
			this.txtOperatingSystem.Size = new System.Drawing.Size(409, 20);
			this.txtOperatingSystem.TabIndex = 27;
			this.txtOperatingSystem.TabStop = false;
			// 
			// lblLastBooted
			// 
			this.lblLastBooted.BackColor = System.Drawing.Color.Transparent;
			this.lblLastBooted.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLastBooted.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblLastBooted.Location = new System.Drawing.Point(32, 77);
			this.lblLastBooted.Name = "lblLastBooted";
			this.lblLastBooted.Size = new System.Drawing.Size(140, 15);
			this.lblLastBooted.TabIndex = 19;
			this.lblLastBooted.Text = "Last Booted:";
			this.lblLastBooted.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtOSBuild
			// 
			this.txtOSBuild.BackColor = System.Drawing.Color.Gainsboro;
			this.txtOSBuild.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtOSBuild.ForeColor = System.Drawing.Color.Black;
			this.txtOSBuild.Location = new System.Drawing.Point(417, 146);
			this.txtOSBuild.Name = "txtOSBuild";
			this.txtOSBuild.ReadOnly = true;
			this.txtOSBuild.Size = new System.Drawing.Size(170, 20);
			this.txtOSBuild.TabIndex = 26;
			this.txtOSBuild.TabStop = false;
			// 
			// lblTimeZone
			// 
			this.lblTimeZone.BackColor = System.Drawing.Color.Transparent;
			this.lblTimeZone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTimeZone.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblTimeZone.Location = new System.Drawing.Point(32, 221);
			this.lblTimeZone.Name = "lblTimeZone";
			this.lblTimeZone.Size = new System.Drawing.Size(140, 15);
			this.lblTimeZone.TabIndex = 20;
			this.lblTimeZone.Text = "Time Zone:";
			this.lblTimeZone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtRegisteredCompany
			// 
			this.txtRegisteredCompany.BackColor = System.Drawing.Color.Gainsboro;
			this.txtRegisteredCompany.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtRegisteredCompany.ForeColor = System.Drawing.Color.Black;
			this.txtRegisteredCompany.Location = new System.Drawing.Point(178, 170);
			this.txtRegisteredCompany.Name = "txtRegisteredCompany";
			this.txtRegisteredCompany.ReadOnly = true;
			this.txtRegisteredCompany.Size = new System.Drawing.Size(409, 20);
			this.txtRegisteredCompany.TabIndex = 25;
			this.txtRegisteredCompany.TabStop = false;
			// 
			// lblLastAudited
			// 
			this.lblLastAudited.BackColor = System.Drawing.Color.Transparent;
			this.lblLastAudited.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLastAudited.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblLastAudited.Location = new System.Drawing.Point(32, 31);
			this.lblLastAudited.Name = "lblLastAudited";
			this.lblLastAudited.Size = new System.Drawing.Size(140, 15);
			this.lblLastAudited.TabIndex = 21;
			this.lblLastAudited.Text = "Last Audited:";
			this.lblLastAudited.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtRegisteredOwner
			// 
			this.txtRegisteredOwner.BackColor = System.Drawing.Color.Gainsboro;
			this.txtRegisteredOwner.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtRegisteredOwner.ForeColor = System.Drawing.Color.Black;
			this.txtRegisteredOwner.Location = new System.Drawing.Point(178, 194);
			this.txtRegisteredOwner.Name = "txtRegisteredOwner";
			this.txtRegisteredOwner.ReadOnly = true;
			this.txtRegisteredOwner.Size = new System.Drawing.Size(409, 20);
			this.txtRegisteredOwner.TabIndex = 24;
			this.txtRegisteredOwner.TabStop = false;
			// 
			// lblOSBuild
			// 
			this.lblOSBuild.BackColor = System.Drawing.Color.Transparent;
			this.lblOSBuild.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOSBuild.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblOSBuild.Location = new System.Drawing.Point(354, 149);
			this.lblOSBuild.Name = "lblOSBuild";
			this.lblOSBuild.Size = new System.Drawing.Size(57, 15);
			this.lblOSBuild.TabIndex = 13;
			this.lblOSBuild.Text = "OS Build:";
			this.lblOSBuild.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtTimeZone
			// 
			this.txtTimeZone.BackColor = System.Drawing.Color.Gainsboro;
			this.txtTimeZone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		}

	}
}
