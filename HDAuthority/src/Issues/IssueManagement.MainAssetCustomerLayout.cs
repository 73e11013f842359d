using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinSchedule;

using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDesk.BusCommon.Layouts;

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// Provides a class which represents a user interface object for managing
	/// all of the issue functionality provided in the application.
	/// This class inherits from CustomizableLayout to enable layout customization.
	/// </summary>
	public partial class IssueManagement : CustomizableLayout
	{
        /// <summary>
        /// Initializes the layout fields and properties of the main, asset
        /// and customer controls.
        /// </summary>
        private void InitializeComponentPart2()
        {
			FieldData fieldDependent = new FieldData();
			FieldData fieldAssignedGroup = new FieldData();
			FieldData fieldSubStatus = new FieldData();
			FieldData fieldCategory = new FieldData();
			FieldData fieldIssueType = new FieldData();
			FieldData fieldPriority = new FieldData();
			FieldData fieldReceived = new FieldData();
			FieldData fieldAssetCustomer = new FieldData();
			FieldData fieldAssetPartNumber = new FieldData();
			FieldData fieldAssetSerialNumber = new FieldData();
			FieldData fieldAssetVendor = new FieldData();
			FieldData fieldAssetPrice = new FieldData();
			FieldData fieldAssetLocation = new FieldData();
			FieldData fieldAssetDatePurchased = new FieldData();
			FieldData fieldAssetComments = new FieldData();
			FieldData fieldCustomerCountry = new FieldData();
			FieldData fieldCustomerZip = new FieldData();
			FieldData fieldCustomerState = new FieldData();
			FieldData fieldCustomerComments = new FieldData();
			FieldData fieldCustomerCode = new FieldData();
			FieldData fieldCustomerCity = new FieldData();
			FieldData fieldCustomerAddress2 = new FieldData();

			fieldDependent.Category = LayoutCategory.Main;
			fieldDependent.ControlOrder = new Control[] { chkDependent };
			fieldDependent.Text = "Dependent";
			SetControlField(chkDependent, fieldDependent);
			chkDependent.Enabled = false;
			chkDependent.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			chkDependent.ForeColor = Color.FromArgb(82, 107, 165);
			chkDependent.Location = new Point(312, 166);
			chkDependent.Name = "chkDependent";
			SetPropertyConstraints(chkDependent, 
                PropertyConstraints.Required);
			chkDependent.Size = new Size(184, 15);
			chkDependent.TabIndex = 37;
			chkDependent.Text = "Dependent";
			chkDependent.UseVisualStyleBackColor = false;

			lblAssignedGroup.BackColor = Color.FromArgb(252, 253, 254);
			SetControlField(lblAssignedGroup, fieldAssignedGroup);
			lblAssignedGroup.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblAssignedGroup.ForeColor = Color.FromArgb(82, 107, 165);
			lblAssignedGroup.Location = new Point(249, 20);
			lblAssignedGroup.Name = "lblAssignedGroup";
			SetPropertyConstraints(lblAssignedGroup, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblAssignedGroup.Size = new Size(95, 15);
			lblAssignedGroup.TabIndex = 29;
			lblAssignedGroup.Text = "AGroup";
			lblAssignedGroup.TextAlign = ContentAlignment.MiddleRight;

			cboGroup.BackColor = Color.White;
			fieldAssignedGroup.Category = LayoutCategory.Main;
			fieldAssignedGroup.ControlOrder = new Control[] { lblAssignedGroup, cboGroup };
			fieldAssignedGroup.Text = "Assigned Group";
			SetControlField(cboGroup, fieldAssignedGroup);
			cboGroup.DropDownStyle = ComboBoxStyle.DropDownList;
			cboGroup.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			cboGroup.Location = new Point(350, 17);
			cboGroup.Name = "cboGroup";
			SetPropertyConstraints(cboGroup, 
                (PropertyConstraints.Border | 
                 PropertyConstraints.Height | 
                 PropertyConstraints.HorizontalTextAlignment | 
                 PropertyConstraints.VerticalTextAlignment));
			cboGroup.Size = new Size(148, 22);
			cboGroup.TabIndex = 30;

			lblSubStatus.BackColor = Color.FromArgb(252, 253, 254);
			SetControlField(lblSubStatus, fieldSubStatus);
			lblSubStatus.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblSubStatus.ForeColor = Color.FromArgb(82, 107, 165);
			lblSubStatus.Location = new Point(10, 103);
			lblSubStatus.Name = "lblSubStatus";
			SetPropertyConstraints(lblSubStatus, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblSubStatus.Size = new Size(77, 15);
			lblSubStatus.TabIndex = 21;
			lblSubStatus.Text = "Sb-Status";
			lblSubStatus.TextAlign = ContentAlignment.MiddleRight;

			cboSubstatus.BackColor = Color.White;
			fieldSubStatus.Category = LayoutCategory.Main;
			fieldSubStatus.ControlOrder = new Control[] { lblSubStatus, cboSubstatus };
			fieldSubStatus.Text = "SubStatus";
			SetControlField(cboSubstatus, fieldSubStatus);
			cboSubstatus.DropDownStyle = ComboBoxStyle.DropDownList;
			cboSubstatus.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			cboSubstatus.Location = new Point(95, 100);
			cboSubstatus.Name = "cboSubstatus";
			SetPropertyConstraints(cboSubstatus, 
                (PropertyConstraints.Border | 
                 PropertyConstraints.Height | 
                 PropertyConstraints.HorizontalTextAlignment | 
                 PropertyConstraints.VerticalTextAlignment));
			cboSubstatus.Size = new Size(148, 22);
			cboSubstatus.TabIndex = 22;

			lnkCategories.BackColor = Color.FromArgb(252, 253, 254);
			SetControlField(lnkCategories, fieldCategory);
			lnkCategories.ForeColor = Color.Blue;
			lnkCategories.LinkColor = Color.Blue;
			lnkCategories.Location = new Point(10, 187);
			lnkCategories.Name = "lnkCategories";
			SetPropertyConstraints(lnkCategories, 
                PropertyConstraints.Required);
			lnkCategories.Size = new Size(77, 16);
			lnkCategories.TabIndex = 27;
			lnkCategories.TabStop = true;
			lnkCategories.Text = "Cat";
			lnkCategories.TextAlign = ContentAlignment.MiddleRight;

			cboCategories.BackColor = Color.White;
			fieldCategory.Category = LayoutCategory.Main;
			fieldCategory.ControlOrder = new Control[] { lnkCategories, cboCategories };
			fieldCategory.Text = "Category";
			SetControlField(cboCategories, fieldCategory);
			cboCategories.DropDownStyle = ComboBoxStyle.DropDownList;
			cboCategories.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			cboCategories.Location = new Point(95, 184);
			cboCategories.Name = "cboCategories";
			SetPropertyConstraints(cboCategories, 
                (PropertyConstraints.Border | 
                 PropertyConstraints.Height | 
                 PropertyConstraints.HorizontalTextAlignment | 
                 PropertyConstraints.VerticalTextAlignment));
			cboCategories.Size = new Size(148, 22);
			cboCategories.TabIndex = 28;

			lblIssueType.BackColor = Color.FromArgb(252, 253, 254);
			fieldIssueType.Category = LayoutCategory.Main;
			fieldIssueType.ControlOrder = new Control[] { lblIssueType, cboIssueType };
			fieldIssueType.Text = "Type";
			SetControlField(lblIssueType, fieldIssueType);
			lblIssueType.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblIssueType.ForeColor = Color.FromArgb(82, 107, 165);
			lblIssueType.Location = new Point(10, 159);
			lblIssueType.Name = "lblIssueType";
			SetPropertyConstraints(lblIssueType, 
				(PropertyConstraints.ReadOnly | 
				PropertyConstraints.Required));
			lblIssueType.Size = new Size(77, 15);
			lblIssueType.TabIndex = 25;
			lblIssueType.Text = "I Type";
			lblIssueType.TextAlign = ContentAlignment.MiddleRight;

			cboIssueType.BackColor = Color.White;
			SetControlField(cboIssueType, fieldIssueType);
			cboIssueType.DropDownStyle = ComboBoxStyle.DropDownList;
			cboIssueType.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			cboIssueType.Location = new Point(95, 156);
			cboIssueType.Name = "cboIssueType";
			SetPropertyConstraints(cboIssueType, 
				(PropertyConstraints.Border | 
				PropertyConstraints.Height | 
				PropertyConstraints.HorizontalTextAlignment | 
				PropertyConstraints.VerticalTextAlignment));
			cboIssueType.Size = new Size(148, 22);
			cboIssueType.TabIndex = 26;

			lblPriority.BackColor = Color.FromArgb(252, 253, 254);
			fieldPriority.Category = LayoutCategory.Main;
			fieldPriority.ControlOrder = new Control[] { lblPriority, cboPriority };
			fieldPriority.Text = "Priority";
			SetControlField(lblPriority, fieldPriority);
			lblPriority.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblPriority.ForeColor = Color.FromArgb(82, 107, 165);
			lblPriority.Location = new Point(10, 131);
			lblPriority.Name = "lblPriority";
			SetPropertyConstraints(lblPriority, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblPriority.Size = new Size(77, 15);
			lblPriority.TabIndex = 23;
			lblPriority.Text = "Prity";
			lblPriority.TextAlign = ContentAlignment.MiddleRight;

			cboPriority.BackColor = Color.White;
			SetControlField(cboPriority, fieldPriority);
			cboPriority.DropDownStyle = ComboBoxStyle.DropDownList;
			cboPriority.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			cboPriority.Location = new Point(95, 128);
			cboPriority.Name = "cboPriority";
			SetPropertyConstraints(cboPriority, 
                (PropertyConstraints.Border | 
                 PropertyConstraints.Height | 
                 PropertyConstraints.HorizontalTextAlignment | 
                 PropertyConstraints.VerticalTextAlignment));
			cboPriority.Size = new Size(148, 22);
			cboPriority.TabIndex = 24;

			lblReceived.BackColor = Color.FromArgb(252, 253, 254);
			fieldReceived.Category = LayoutCategory.Main;
			fieldReceived.ControlOrder = new Control[] { lblReceived, calReceived };
			fieldReceived.Text = "Date Received";
			SetControlField(lblReceived, fieldReceived);
			lblReceived.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblReceived.ForeColor = Color.FromArgb(82, 107, 165);
			lblReceived.Location = new Point(10, 47);
			lblReceived.Name = "lblReceived";
			SetPropertyConstraints(lblReceived, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblReceived.Size = new Size(77, 15);
			lblReceived.TabIndex = 17;
			lblReceived.Text = "Recd On";
			lblReceived.TextAlign = ContentAlignment.MiddleRight;

			calReceived.AllowDragScroll = true;
			calReceived.AllowMonthSelection = true;
			calReceived.AllowNull = false;
			calReceived.BackColor = SystemColors.Window;
			SetControlField(calReceived, fieldReceived);
			calReceived.DateButtonAreaVisible = false;
			calReceived.DropDownAlignRight = false;
			calReceived.Format = "";
			calReceived.Location = new Point(95, 45);
			calReceived.Name = "calReceived";
			calReceived.NonAutoSizeHeight = 23;
			calReceived.NullDateLabel = "";
			calReceived.PlaceHoldersVisible = true;
			SetPropertyConstraints(calReceived, 
                (PropertyConstraints.Border | 
                 PropertyConstraints.Height | 
                 PropertyConstraints.HorizontalTextAlignment | 
                 PropertyConstraints.VerticalTextAlignment));
			calReceived.Size = new Size(148, 21);
			calReceived.TabIndex = 18;
			calReceived.TrailingDaysVisible = false;
			calReceived.UseFlatMode = DefaultableBoolean.True;
			calReceived.Value = new DateTime(2005, 3, 14, 0, 0, 0, 0);


			/* Asset Info ****************************************/

			lblAssetCustomer.BackColor = Color.Transparent;
			SetControlField(lblAssetCustomer, fieldAssetCustomer);
			lblAssetCustomer.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblAssetCustomer.ForeColor = Color.FromArgb(82, 107, 165);
			lblAssetCustomer.Location = new Point(414, 37);
			lblAssetCustomer.Name = "lblAssetCustomer";
			SetPropertyConstraints(lblAssetCustomer, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblAssetCustomer.Size = new Size(88, 15);
			lblAssetCustomer.TabIndex = 91;
			lblAssetCustomer.Text = "Customer";
			lblAssetCustomer.TextAlign = ContentAlignment.MiddleRight;

			txtAssetCustomer.BackColor = Color.Gainsboro;
			fieldAssetCustomer.ControlOrder = new Control[] { lblAssetCustomer, txtAssetCustomer };
			fieldAssetCustomer.IsDefault = false;
			fieldAssetCustomer.Text = "Customer";
			SetControlField(txtAssetCustomer, fieldAssetCustomer);
			txtAssetCustomer.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			txtAssetCustomer.Location = new Point(510, 34);
			txtAssetCustomer.Name = "txtAssetCustomer";
			SetPropertyConstraints(txtAssetCustomer, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required | 
                 PropertyConstraints.VerticalTextAlignment));
			txtAssetCustomer.ReadOnly = true;
			txtAssetCustomer.Size = new Size(286, 20);
			txtAssetCustomer.TabIndex = 100;

			lblAssetPartNumber.BackColor = Color.Transparent;
			SetControlField(lblAssetPartNumber, fieldAssetPartNumber);
			lblAssetPartNumber.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblAssetPartNumber.ForeColor = Color.FromArgb(82, 107, 165);
			lblAssetPartNumber.Location = new Point(414, 91);
			lblAssetPartNumber.Name = "lblAssetPartNumber";
			SetPropertyConstraints(lblAssetPartNumber, 
                (PropertyConstraints.ReadOnly |
                 PropertyConstraints.Required));
			lblAssetPartNumber.Size = new Size(88, 15);
			lblAssetPartNumber.TabIndex = 93;
			lblAssetPartNumber.Text = "Part #";
			lblAssetPartNumber.TextAlign = ContentAlignment.MiddleRight;

			txtAssetPartNumber.BackColor = Color.Gainsboro;
			fieldAssetPartNumber.ControlOrder = new Control[] { lblAssetPartNumber, txtAssetPartNumber };
			fieldAssetPartNumber.IsDefault = false;
			fieldAssetPartNumber.Text = "Part #";
			SetControlField(txtAssetPartNumber, fieldAssetPartNumber);
			txtAssetPartNumber.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			txtAssetPartNumber.Location = new Point(510, 88);
			txtAssetPartNumber.Name = "txtAssetPartNumber";
			SetPropertyConstraints(txtAssetPartNumber, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required | 
                 PropertyConstraints.VerticalTextAlignment));
			txtAssetPartNumber.ReadOnly = true;
			txtAssetPartNumber.Size = new Size(286, 20);
			txtAssetPartNumber.TabIndex = 98;

			lblAssetSerialNumber.BackColor = Color.Transparent;
			SetControlField(lblAssetSerialNumber, fieldAssetSerialNumber);
			lblAssetSerialNumber.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblAssetSerialNumber.ForeColor = Color.FromArgb(82, 107, 165);
			lblAssetSerialNumber.Location = new Point(414, 118);
			lblAssetSerialNumber.Name = "lblAssetSerialNumber";
			SetPropertyConstraints(lblAssetSerialNumber, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblAssetSerialNumber.Size = new Size(88, 15);
			lblAssetSerialNumber.TabIndex = 94;
			lblAssetSerialNumber.Text = "Serial #";
			lblAssetSerialNumber.TextAlign = ContentAlignment.MiddleRight;

			txtAssetSerialNumber.BackColor = Color.Gainsboro;
			fieldAssetSerialNumber.ControlOrder = new Control[] { lblAssetSerialNumber, txtAssetSerialNumber };
			fieldAssetSerialNumber.IsDefault = false;
			fieldAssetSerialNumber.Text = "Serial #";
			SetControlField(txtAssetSerialNumber, fieldAssetSerialNumber);
			txtAssetSerialNumber.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			txtAssetSerialNumber.Location = new Point(510, 115);
			txtAssetSerialNumber.Name = "txtAssetSerialNumber";
			SetPropertyConstraints(txtAssetSerialNumber, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required | 
                 PropertyConstraints.VerticalTextAlignment));
			txtAssetSerialNumber.ReadOnly = true;
			txtAssetSerialNumber.Size = new Size(286, 20);
			txtAssetSerialNumber.TabIndex = 97;

			lblAssetVendor.BackColor = Color.Transparent;
			SetControlField(lblAssetVendor, fieldAssetVendor);
			lblAssetVendor.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblAssetVendor.ForeColor = Color.FromArgb(82, 107, 165);
			lblAssetVendor.Location = new Point(414, 145);
			lblAssetVendor.Name = "lblAssetVendor";
			SetPropertyConstraints(lblAssetVendor, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblAssetVendor.Size = new Size(88, 15);
			lblAssetVendor.TabIndex = 95;
			lblAssetVendor.Text = "Vendor";
			lblAssetVendor.TextAlign = ContentAlignment.MiddleRight;

			txtAssetVendor.BackColor = Color.Gainsboro;
			fieldAssetVendor.ControlOrder = new Control[] { lblAssetVendor, txtAssetVendor };
			fieldAssetVendor.IsDefault = false;
			fieldAssetVendor.Text = "Vendor";
			SetControlField(txtAssetVendor, fieldAssetVendor);
			txtAssetVendor.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			txtAssetVendor.Location = new Point(510, 142);
			txtAssetVendor.Name = "txtAssetVendor";
			SetPropertyConstraints(txtAssetVendor, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required | 
                 PropertyConstraints.VerticalTextAlignment));
			txtAssetVendor.ReadOnly = true;
			txtAssetVendor.Size = new Size(286, 20);
			txtAssetVendor.TabIndex = 96;

			lblAssetPrice.BackColor = Color.Transparent;
			SetControlField(lblAssetPrice, fieldAssetPrice);
			lblAssetPrice.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblAssetPrice.ForeColor = Color.FromArgb(82, 107, 165);
			lblAssetPrice.Location = new Point(0, 171);
			lblAssetPrice.Name = "lblAssetPrice";
			SetPropertyConstraints(lblAssetPrice, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblAssetPrice.Size = new Size(88, 15);
			lblAssetPrice.TabIndex = 101;
			lblAssetPrice.Text = "Price";
			lblAssetPrice.TextAlign = ContentAlignment.MiddleRight;

			txtAssetPrice.BackColor = Color.Gainsboro;
			fieldAssetPrice.ControlOrder = new Control[] { lblAssetPrice, txtAssetPrice };
			fieldAssetPrice.IsDefault = false;
			fieldAssetPrice.Text = "Price";
			SetControlField(txtAssetPrice, fieldAssetPrice);
			txtAssetPrice.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			txtAssetPrice.Location = new Point(96, 168);
			txtAssetPrice.Name = "txtAssetPrice";
			SetPropertyConstraints(txtAssetPrice, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required | 
                 PropertyConstraints.VerticalTextAlignment));
			txtAssetPrice.ReadOnly = true;
			txtAssetPrice.Size = new Size(286, 20);
			txtAssetPrice.TabIndex = 110;

			lblAssetLocation.BackColor = Color.Transparent;
			SetControlField(lblAssetLocation, fieldAssetLocation);
			lblAssetLocation.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblAssetLocation.ForeColor = Color.FromArgb(82, 107, 165);
			lblAssetLocation.Location = new Point(0, 197);
			lblAssetLocation.Name = "lblAssetLocation";
			SetPropertyConstraints(lblAssetLocation, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblAssetLocation.Size = new Size(88, 15);
			lblAssetLocation.TabIndex = 102;
			lblAssetLocation.Text = "Location";
			lblAssetLocation.TextAlign = ContentAlignment.MiddleRight;

			txtAssetLocation.BackColor = Color.Gainsboro;
			fieldAssetLocation.ControlOrder = new Control[] { lblAssetLocation, txtAssetLocation };
			fieldAssetLocation.IsDefault = false;
			fieldAssetLocation.Text = "Location";
			SetControlField(txtAssetLocation, fieldAssetLocation);
			txtAssetLocation.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			txtAssetLocation.Location = new Point(96, 194);
			txtAssetLocation.Name = "txtAssetLocation";
			SetPropertyConstraints(txtAssetLocation, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required | 
                 PropertyConstraints.VerticalTextAlignment));
			txtAssetLocation.ReadOnly = true;
			txtAssetLocation.Size = new Size(286, 20);
			txtAssetLocation.TabIndex = 109;

			lblAssetDatePurchased.BackColor = Color.Transparent;
			SetControlField(lblAssetDatePurchased, fieldAssetDatePurchased);
			lblAssetDatePurchased.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblAssetDatePurchased.ForeColor = Color.FromArgb(82, 107, 165);
			lblAssetDatePurchased.Location = new Point(398, 168);
			lblAssetDatePurchased.Name = "lblAssetDatePurchased";
			SetPropertyConstraints(lblAssetDatePurchased, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblAssetDatePurchased.Size = new Size(104, 15);
			lblAssetDatePurchased.TabIndex = 103;
			lblAssetDatePurchased.Text = "Date Purchased";
			lblAssetDatePurchased.TextAlign = ContentAlignment.MiddleRight;

			txtAssetDatePurchased.BackColor = Color.Gainsboro;
			fieldAssetDatePurchased.ControlOrder = new Control[] { lblAssetDatePurchased, txtAssetDatePurchased };
			fieldAssetDatePurchased.IsDefault = false;
			fieldAssetDatePurchased.Text = "Date Purchased";
			SetControlField(txtAssetDatePurchased, fieldAssetDatePurchased);
			txtAssetDatePurchased.Enabled = false;
			txtAssetDatePurchased.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			txtAssetDatePurchased.Location = new Point(510, 168);
			txtAssetDatePurchased.Name = "txtAssetDatePurchased";
			SetPropertyConstraints(txtAssetDatePurchased, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required | 
                 PropertyConstraints.VerticalTextAlignment));
			txtAssetDatePurchased.ReadOnly = true;
			txtAssetDatePurchased.Size = new Size(286, 20);
			txtAssetDatePurchased.TabIndex = 39;

			lblAssetComments.BackColor = Color.Transparent;
			SetControlField(lblAssetComments, fieldAssetComments);
			lblAssetComments.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblAssetComments.ForeColor = Color.FromArgb(82, 107, 165);
			lblAssetComments.Location = new Point(0, 223);
			lblAssetComments.Name = "lblAssetComments";
			SetPropertyConstraints(lblAssetComments, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblAssetComments.Size = new Size(88, 15);
			lblAssetComments.TabIndex = 105;
			lblAssetComments.Text = "Comments";
			lblAssetComments.TextAlign = ContentAlignment.MiddleRight;

			txtAssetComments.BackColor = Color.Gainsboro;
			fieldAssetComments.ControlOrder = new Control[] { lblAssetComments, txtAssetComments };
			fieldAssetComments.IsDefault = false;
			fieldAssetComments.Text = "Comments";
			SetControlField(txtAssetComments, fieldAssetComments);
			txtAssetComments.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			txtAssetComments.Location = new Point(96, 220);
			txtAssetComments.Multiline = true;
			txtAssetComments.Name = "txtAssetComments";
			SetPropertyConstraints(txtAssetComments, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required | 
                 PropertyConstraints.VerticalTextAlignment));
			txtAssetComments.ReadOnly = true;
			txtAssetComments.ScrollBars = ScrollBars.Vertical;
			txtAssetComments.Size = new Size(700, 75);
			txtAssetComments.TabIndex = 106;


			/* Customer Info **************************************/
			lblCustomerCountry.BackColor = Color.Transparent;
			SetControlField(lblCustomerCountry, fieldCustomerCountry);
			lblCustomerCountry.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblCustomerCountry.ForeColor = Color.FromArgb(82, 107, 165);
			lblCustomerCountry.Location = new Point(418, 139);
			lblCustomerCountry.Name = "lblCustomerCountry";
			SetPropertyConstraints(lblCustomerCountry, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblCustomerCountry.Size = new Size(88, 15);
			lblCustomerCountry.TabIndex = 127;
			lblCustomerCountry.Text = "Country";
			lblCustomerCountry.TextAlign = ContentAlignment.MiddleRight;

			txtCustomerCountry.BackColor = Color.Gainsboro;
			fieldCustomerCountry.Category = LayoutCategory.Organization;
			fieldCustomerCountry.ControlOrder = new Control[] { lblCustomerCountry, txtCustomerCountry };
			fieldCustomerCountry.Text = "Country";
			SetControlField(txtCustomerCountry, fieldCustomerCountry);
			txtCustomerCountry.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			txtCustomerCountry.Location = new Point(511, 136);
			txtCustomerCountry.Name = "txtCustomerCountry";
			SetPropertyConstraints(txtCustomerCountry, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required | 
                 PropertyConstraints.VerticalTextAlignment));
			txtCustomerCountry.ReadOnly = true;
			txtCustomerCountry.Size = new Size(286, 20);
			txtCustomerCountry.TabIndex = 128;

			lblCustomerZip.BackColor = Color.Transparent;
			SetControlField(lblCustomerZip, fieldCustomerZip);
			lblCustomerZip.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblCustomerZip.ForeColor = Color.FromArgb(82, 107, 165);
			lblCustomerZip.Location = new Point(634, 113);
			lblCustomerZip.Name = "lblCustomerZip";
			SetPropertyConstraints(lblCustomerZip, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblCustomerZip.Size = new Size(57, 15);
			lblCustomerZip.TabIndex = 125;
			lblCustomerZip.Text = "Zip";
			lblCustomerZip.TextAlign = ContentAlignment.MiddleRight;

			txtCustomerZip.BackColor = Color.Gainsboro;
			fieldCustomerZip.Category = LayoutCategory.Organization;
			fieldCustomerZip.ControlOrder = new Control[] { lblCustomerZip, txtCustomerZip };
			fieldCustomerZip.Text = "Zip";
			SetControlField(txtCustomerZip, fieldCustomerZip);
			txtCustomerZip.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			txtCustomerZip.Location = new Point(697, 110);
			txtCustomerZip.Name = "txtCustomerZip";
			SetPropertyConstraints(txtCustomerZip, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required | 
                 PropertyConstraints.VerticalTextAlignment));
			txtCustomerZip.ReadOnly = true;
			txtCustomerZip.Size = new Size(100, 20);
			txtCustomerZip.TabIndex = 126;

			lblCustomerState.BackColor = Color.Transparent;
			SetControlField(lblCustomerState, fieldCustomerState);
			lblCustomerState.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblCustomerState.ForeColor = Color.FromArgb(82, 107, 165);
			lblCustomerState.Location = new Point(451, 113);
			lblCustomerState.Name = "lblCustomerState";
			SetPropertyConstraints(lblCustomerState, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblCustomerState.Size = new Size(55, 15);
			lblCustomerState.TabIndex = 123;
			lblCustomerState.Text = "State";
			lblCustomerState.TextAlign = ContentAlignment.MiddleRight;

			txtCustomerState.BackColor = Color.Gainsboro;
			fieldCustomerState.Category = LayoutCategory.Organization;
			fieldCustomerState.ControlOrder = new Control[] { lblCustomerState, txtCustomerState };
			fieldCustomerState.Text = "State";
			SetControlField(txtCustomerState, fieldCustomerState);
			txtCustomerState.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			txtCustomerState.Location = new Point(511, 110);
			txtCustomerState.Name = "txtCustomerState";
			SetPropertyConstraints(txtCustomerState, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required | 
                 PropertyConstraints.VerticalTextAlignment));
			txtCustomerState.ReadOnly = true;
			txtCustomerState.Size = new Size(100, 20);
			txtCustomerState.TabIndex = 124;

			lblCustomerComments.BackColor = Color.Transparent;
			fieldCustomerComments.Category = LayoutCategory.Organization;
			fieldCustomerComments.ControlOrder = new Control[] { lblCustomerComments, txtCustomerComments };
			fieldCustomerComments.Text = "Comments";
			SetControlField(lblCustomerComments, fieldCustomerComments);
			lblCustomerComments.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblCustomerComments.ForeColor = Color.FromArgb(82, 107, 165);
			lblCustomerComments.Location = new Point(1, 165);
			lblCustomerComments.Name = "lblCustomerComments";
			SetPropertyConstraints(lblCustomerComments, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblCustomerComments.Size = new Size(88, 15);
			lblCustomerComments.TabIndex = 113;
			lblCustomerComments.Text = "Comments";
			lblCustomerComments.TextAlign = ContentAlignment.MiddleRight;

			txtCustomerComments.BackColor = Color.Gainsboro;
			SetControlField(txtCustomerComments, fieldCustomerComments);
			txtCustomerComments.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			txtCustomerComments.Location = new Point(97, 162);
			txtCustomerComments.Multiline = true;
			txtCustomerComments.Name = "txtCustomerComments";
			SetPropertyConstraints(txtCustomerComments, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required | 
                 PropertyConstraints.VerticalTextAlignment));
			txtCustomerComments.ReadOnly = true;
			txtCustomerComments.ScrollBars = ScrollBars.Vertical;
			txtCustomerComments.Size = new Size(700, 75);
			txtCustomerComments.TabIndex = 114;

			lblCustomerCode.BackColor = Color.Transparent;
			SetControlField(lblCustomerCode, fieldCustomerCode);
			lblCustomerCode.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblCustomerCode.ForeColor = Color.FromArgb(82, 107, 165);
			lblCustomerCode.Location = new Point(1, 9);
			lblCustomerCode.Name = "lblCustomerCode";
			SetPropertyConstraints(lblCustomerCode, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblCustomerCode.Size = new Size(88, 15);
			lblCustomerCode.TabIndex = 101;
			lblCustomerCode.Text = "Code";
			lblCustomerCode.TextAlign = ContentAlignment.MiddleRight;

			txtCustomerCode.BackColor = Color.Gainsboro;
			fieldCustomerCode.Category = LayoutCategory.Organization;
			fieldCustomerCode.ControlOrder = new Control[] { lblCustomerCode, txtCustomerCode };
			fieldCustomerCode.Text = "Code";
			SetControlField(txtCustomerCode, fieldCustomerCode);
			txtCustomerCode.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			txtCustomerCode.Location = new Point(97, 6);
			txtCustomerCode.Name = "txtCustomerCode";
			SetPropertyConstraints(txtCustomerCode, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required | 
                 PropertyConstraints.VerticalTextAlignment));
			txtCustomerCode.ReadOnly = true;
			txtCustomerCode.Size = new Size(286, 20);
			txtCustomerCode.TabIndex = 102;

			lblCustomerCity.BackColor = Color.Transparent;
			SetControlField(lblCustomerCity, fieldCustomerCity);
			lblCustomerCity.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblCustomerCity.ForeColor = Color.FromArgb(82, 107, 165);
			lblCustomerCity.Location = new Point(417, 87);
			lblCustomerCity.Name = "lblCustomerCity";
			SetPropertyConstraints(lblCustomerCity, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblCustomerCity.Size = new Size(88, 15);
			lblCustomerCity.TabIndex = 121;
			lblCustomerCity.Text = "City";
			lblCustomerCity.TextAlign = ContentAlignment.MiddleRight;

			txtCustomerCity.BackColor = Color.Gainsboro;
			fieldCustomerCity.Category = LayoutCategory.Organization;
			fieldCustomerCity.ControlOrder = new Control[] { lblCustomerCity, txtCustomerCity };
			fieldCustomerCity.Text = "City";
			SetControlField(txtCustomerCity, fieldCustomerCity);
			txtCustomerCity.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			txtCustomerCity.Location = new Point(511, 84);
			txtCustomerCity.Name = "txtCustomerCity";
			SetPropertyConstraints(txtCustomerCity, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required | 
                 PropertyConstraints.VerticalTextAlignment));
			txtCustomerCity.ReadOnly = true;
			txtCustomerCity.Size = new Size(286, 20);
			txtCustomerCity.TabIndex = 122;

			lblCustomerAddress2.BackColor = Color.Transparent;
			SetControlField(lblCustomerAddress2, fieldCustomerAddress2);
			lblCustomerAddress2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			lblCustomerAddress2.ForeColor = Color.FromArgb(82, 107, 165);
			lblCustomerAddress2.Location = new Point(417, 61);
			lblCustomerAddress2.Name = "lblCustomerAddress2";
			SetPropertyConstraints(lblCustomerAddress2, 
                (PropertyConstraints.ReadOnly | 
                 PropertyConstraints.Required));
			lblCustomerAddress2.Size = new Size(88, 15);
			lblCustomerAddress2.TabIndex = 119;
			lblCustomerAddress2.Text = "Address 2";
			lblCustomerAddress2.TextAlign = ContentAlignment.MiddleRight;

			txtCustomerAddress2.BackColor = Color.Gainsboro;
			fieldCustomerAddress2.Category = LayoutCategory.Organization;
			fieldCustomerAddress2.ControlOrder = new Control[] { lblCustomerAddress2, txtCustomerAddress2 };
			fieldCustomerAddress2.Text = "Address 2";
			SetControlField(txtCustomerAddress2, fieldCustomerAddress2);
			txtCustomerAddress2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			txtCustomerAddress2.Location = new Point(511, 58);
			txtCustomerAddress2.Name = "txtCustomerAddress2";
        }
    }
}
