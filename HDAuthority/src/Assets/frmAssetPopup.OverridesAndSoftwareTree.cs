#region using directives
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDesk.BusCommon.Layouts;
using Garrario.HelpDesk.IssueFolders;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDesk.Setup.Customization;
using Garrario.HelpDeskBus.Assets;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Security;
using Garrario.HelpDeskBus.Software;
using Application = System.Windows.Forms.Application;
using MessageBox = System.Windows.Forms.MessageBox;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
#endregion

namespace Garrario.HelpDesk.Assets
{
	public partial class frmAssetPopup : CustomizableLayout
	{
		#region Overriden Methods

		protected override void LoadTextFromResourceFile()
		{
			// calls the base class which will check all controls 
			// that are on the current form. any control that is
			// a static text (data definition static text) will be
			// looked up in the ResourceFile and the text will
			// be updated.
			base.LoadTextFromResourceFile();

			// update all database static text
			if(blnAssetTemplate)
			{
				this.Text = GetDBLabelText("ASSET_TEMPLATE") + " - ";
			}
			else
			{
				this.Text = GetStaticLabelText("FORM_CAPTION") + " - ";
			}

			// An asset ID of 0 means a new asset, so the caption reads Add; any other ID reads
			// Edit.
			if(0 == lngAssetID)
			{
				this.Text += GetDBLabelText("BTN_ADD");
			}
			else
			{
				this.Text += GetDBLabelText("BTN_EDIT");
			}

			btnCancel.Text = this.GetDBLabelText("BTN_CANCEL");
			btnOk.Text = this.GetDBLabelText("BTN_OK");
			btnGo.Text = this.GetDBLabelText("BTN_GO");			
			cboLocation.Text = this.GetStaticLabelText("LOCATION");
			chkEnableDA.Text = this.GetStaticLabelText("ENABLE_DA_REMOTE");
			chkInactive.Text = this.GetDBLabelText("GLOBAL_INACTIVE");
			dtDatePurchase.NullDateLabel = this.GetStaticLabelText("PURCHASE");
			lblAssetName.Text = this.GetDBLabelText("AT_ASSET_DESC");
			lblAssetTag.Text = this.GetDBLabelText("AT_ASSET_TAG");
			lblAssetType.Text = this.GetDBLabelText("ATTY_ASSET_TYPE_NAME");
			lblAssignTo.Text = this.GetDBLabelText("GLOBAL_ASSET_OWNER");
			lblComments.Text = this.GetDBLabelText("AT_COMMENTS");
			lblDatePurchased.Text = this.GetDBLabelText("AT_DATE_PURCHASED");
			lblIssueHistory.Text = this.GetStaticLabelText("ISSUE_HISTORY");
			lblLocation.Text = this.GetDBLabelText("LC_LOCATION_NAME");
			lblManufacturer.Text = this.GetDBLabelText("AMF_MANUF_NAME");
			lblModel.Text = this.GetDBLabelText("AML_MODEL_NAME");
			lblPartNumber.Text = this.GetDBLabelText("AT_PART_NO");
			lblPrice.Text = this.GetDBLabelText("AT_PRICE");
			lblPurchaseOrderNumber.Text = this.GetDBLabelText("AT_PO_NO");
			lblSerialNumber.Text = this.GetDBLabelText("AT_SERIAL_NUMBER");
			lblVendor.Text = this.GetDBLabelText("AV_VENDOR_NAME");
			lnkCompany.Text = this.GetDBLabelText("CO_COMPANY_NAME");
			lnkCustomer.Text = base.GetStaticLabelText("CUSTOMER");
			lnkLaunchDARemote.Text = this.GetStaticLabelText("LAUNCH_DA_REMOTE");
			grpAsset.Text = this.GetStaticLabelText("ASSET");
			grpAssetType.Text = this.GetStaticLabelText("ASSET_TYPE");
			tabAttachment.Tab.Text = this.GetStaticLabelText("ATTACHMENT");
			tabCustomFields.Tab.Text = this.GetStaticLabelText("CUSTOM_FIELDS");
			tabGeneral.Tab.Text = this.GetStaticLabelText("GENERAL");			

			#region Application Static Text
			btnFileSearch.Text = this.GetDBLabelText("FRMASSETPOPUP.BTNFILESEARCH");
			btnFileSearchReset.Text = this.GetDBLabelText("FRMASSETPOPUP.BTNFILESEARCHRESET");
			btnSummaryReport.Text = this.GetDBLabelText("FRMASSETPOPUP.BTNSUMMARYREPORT");
			grpLeaseDetails.Text = this.GetDBLabelText("FRMASSETPOPUP.GRPLEASEDETAILS");
			lblAuditDetails.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLAUDITDETAILS");
			lblBIOSMajorVersion.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLBIOSMAJORVERSION");
			lblBIOSMinorVersion.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLBIOSMINORVERSION");
			lblBIOSName.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLBIOSNAME");
			lblBIOSReleaseDate.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLBIOSRELEASEDATE");
			lblBIOSVersion.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLBIOSVERSION");
			lblDepartment.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLDEPARTMENT");
			lblDriveFileSystem.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLDRIVEFILESYSTEM");
			lblDriveLetter.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLDRIVELETTER");
			lblDriveSerialNumber.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLDRIVESERIALNUMBER");
			lblDriveTotalFiles.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLDRIVETOTALFILES");
			lblDriveTotalFolders.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLDRIVETOTALFOLDERS");
			lblHardwareBaseModel.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLHARDWAREBASEMODEL");
			lblHardwareCapacity.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLHARDWARECAPACITY");
			lblHardwareComputerSpecificInfo.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLHARDWARECOMPUTERSPECIFICINFO");
			lblHardwareManufacturer.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLHARDWAREMANUFACTURER");
			lblHardwareMasterInfo.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLHARDWAREMASTERINFO");
			lblHardwareModel.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLHARDWAREMODEL");
			lblHardwarePrompt.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLHARDWAREPROMPT");
			lblHardwareRevision.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLHARDWAREREVISION");
			lblHardwareType.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLHARDWARETYPE");
			lblLastAudited.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLLASTAUDITED");
			lblLastBooted.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLLASTBOOTED");
			lblLastLoggedOnUser.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLLASTLOGGEDONUSER");
			lblLeaseEndDate.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLLEASEENDDATE");
			lblLeasePaymentAmount.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLLEASEPAYMENTAMOUNT");
			lblLeaseStartDate.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLLEASESTARTDATE");
			lblLeasingCompany.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLLEASINGCOMPANY");
			lblOperatingSystem.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLOPERATINGSYSTEM");
			lblOSBuild.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLOSBUILD");
			lblOSVersion.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLOSVERSION");
			lblPageFileHeading.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLPAGEFILEHEADING");
			lblPaymentFrequency.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLPAYMENTFREQUENCY");
			lblRAMHeading.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLRAMHEADING");
			lblRegisteredCompany.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLREGISTEREDCOMPANY");
			lblRegisteredOwner.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLREGISTEREDOWNER");
			lblSearchNote.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLSEARCHNOTE");
			lblSoftwareDetails.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLSOFTWAREDETAILS");
			lblSoftwareManufacturer.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLSOFTWAREMANUFACTURER");
			lblSoftwareName.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLSOFTWARENAME");
			lblSoftwarePrompt.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLSOFTWAREPROMPT");
			lblSoftwareVersion.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLSOFTWAREVERSION");
			lblSystemInfoPrompt.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLSYSTEMINFOPROMPT");
			lblSystemInformation.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLSYSTEMINFORMATION");
			lblTimeZone.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLTIMEZONE");
			lblTotalSlots.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLTOTALSLOTS");
			lblUsedSlots.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLUSEDSLOTS");
			lblVirtualMemoryHeading.Text = this.GetDBLabelText("FRMASSETPOPUP.LBLVIRTUALMEMORYHEADING");
			#endregion


			// hook up the grid layout events
			this.dgDomainLogons.InitializeLayout += new InitializeLayoutEventHandler(dgDomainLogons_InitializeLayout);
			this.dgFileDetails.InitializeLayout += new InitializeLayoutEventHandler(dgFileDetails_InitializeLayout);
			this.dgHotfixes.InitializeLayout += new InitializeLayoutEventHandler(dgHotfixes_InitializeLayout);
			this.dgProductKeys.InitializeLayout += new InitializeLayoutEventHandler(dgProductkeys_InitializeLayout);
			this.dgScreenSavers.InitializeLayout += new InitializeLayoutEventHandler(dgScreenSavers_InitializeLayout);
			this.dgSystemAccounts.InitializeLayout += new InitializeLayoutEventHandler(dgSystemAccounts_InitializeLayout);
			this.dgUserAccounts.InitializeLayout += new InitializeLayoutEventHandler(dgUserAccounts_InitializeLayout);

		}

		protected override void OnLoad(EventArgs e)
		{
			// if in layout mode, don't load custom field info
			if(!IsInLayoutMode)
			{
				// The user layout is loaded before base.OnLoad runs, so the base class sees it.
				// Layout mode skips it along with all of the data loading.
				LoadUserLayout();
			}

			// "talk to" base for loading
			base.OnLoad (e);

			try
			{
				// if in layout mode, skip lots of things
				if(!IsInLayoutMode)
				{
					// load into appropriate space
					if((0 < lngCustomerID))
					{
						txtCustomerName.Text = strCustomerName;
						lnkCustomer.Enabled = false;
					}

					// load into appropriate space
					if((0 < lngCompanyID))
					{
						txtCompanyName.Text = strCompanyName;
						lnkCompany.Enabled = false;
					}

					// The purchase date starts empty and shows no label when it holds no date.
					dtDatePurchase.Text = "";
					dtDatePurchase.NullDateLabel = "";

					// setup tooltips
					ToolTip tip = new ToolTip (components);
					tip.SetToolTip(lblViewCustomer, this.GetStaticLabelText("VIEW_CUSTOMER"));
					tip.SetToolTip(lblClearCustomer, this.GetStaticLabelText("CLEAR"));
					tip.SetToolTip(lblViewCompany, this.GetStaticLabelText("VIEW_COMPANY"));
					tip.SetToolTip(lblClearCompany, this.GetStaticLabelText("CLEAR"));

					// load all asset types, manufacturers, models
					// and vendors, each list starting with a blank entry
					AssetType objType = new AssetType();
					DataTable dt = objType.GetAllAssetTypes(true);
					// Each list gets a leading row with ID 0 and an empty name, so "nothing
					// selected" maps to 0.
					DataRow row = dt.NewRow();
					row["ATTY_ASSET_TYPE_ID"] = 0;
					row["ATTY_ASSET_TYPE_NAME"] = "";
					dt.Rows.InsertAt(row, 0); 
					cboAssetType.DisplayMember = "ATTY_ASSET_TYPE_NAME";
					cboAssetType.ValueMember = "ATTY_ASSET_TYPE_ID";
					cboAssetType.DataSource = dt;

					Manufacturer objMan = new Manufacturer();
					dt = objMan.GetAllManufacturers(true);
					row = dt.NewRow();
					row["AMF_MANUF_ID"] = 0;
					row["AMF_MANUF_NAME"] = "";
					dt.Rows.InsertAt(row, 0); 
					cboManufacturerName.DisplayMember = "AMF_MANUF_NAME";
					cboManufacturerName.ValueMember = "AMF_MANUF_ID";
					cboManufacturerName.DataSource = dt;

					Model objMod = new Model();
					// Models are filtered by whichever manufacturer is selected at this moment.
					// That is the first row once the data source is bound, which is the blank row
					// with ID 0 when GetAllManufacturers returns its rows in order.
					dt = objMod.GetAllModels(Convert.ToInt64(cboManufacturerName.SelectedValue), true);
					row = dt.NewRow();
					row["AML_MODEL_ID"] = 0;
					row["AML_MODEL_NAME"] = "";
					dt.Rows.InsertAt(row, 0); 
					cboModelName.DisplayMember = "AML_MODEL_NAME";
					cboModelName.ValueMember = "AML_MODEL_ID";
					cboModelName.DataSource = dt;

					Vendor objVend = new Vendor();
					dt = objVend.GetAllVendors(true);
					row = dt.NewRow();
					row["AV_VENDOR_ID"] = 0;
					row["AV_VENDOR_NAME"] = "";
					dt.Rows.InsertAt(row, 0); 
					cboVendorName.DisplayMember = "AV_VENDOR_NAME";
					cboVendorName.ValueMember = "AV_VENDOR_ID";
					cboVendorName.DataSource = dt;
				
					// load all the form data
					LoadForm();
					// This is read after LoadForm, so it holds the type loaded for the asset, not
					// the blank entry. CheckAssetTypeDA and the custom field control both depend
					// on this value, so it must be set before they run.
					lngAssetTypeID = Convert.ToInt64(cboAssetType.SelectedValue);
				
					// set fields to gray if necessary
					if(blnAssetTemplate)
					{
						lblAssetTag.Enabled = false;
						lblAssignTo.Enabled = true;
						lblIssueHistory.Enabled = false;
						lblLocation.Enabled = false;
						lblDatePurchased.Enabled = false;
						lblPurchaseOrderNumber.Enabled = false;
						lblSerialNumber.Enabled = false;
						dtDatePurchase.Enabled = false;
						cboAssignTo.Enabled = true;
						cboIssue.Enabled = false;
						btnGo.Enabled = false;
						txtSerialNumber.Enabled = false;
						txtAssetTag.Enabled = false;
						txtPurchaseOrderNumber.Enabled = false;
						chkInactive.Enabled = false;
						tabAttachment.Enabled = false;
				
					}
				
					// when generating a new asset, clear the asset id
					if(blnGenerateAsset)
					{
						// This runs after LoadForm and CheckAssetTypeDA, so the source asset's
						// data and remote settings are already loaded. The custom fields further
						// down then see row ID 0.
						AssetID = 0;
					}
				
					CheckAssetTypeDA();
					
					// update the security for all the data on the form
					PerformSecurityPrivChecks();

					// we need to set and load the asset attribute custom fields
					ucAssetCustomFields.RowID = lngAssetID;
					ucAssetCustomFields.RefreshCustomFields();

					// we need to set and load the asset type attribute custom fields
					ucAssetTypeCustomFields.RowID = lngAssetID;
					// Type-specific custom fields need the type ID before LoadCustomFields runs.
					ucAssetTypeCustomFields.AssetTypeID = lngAssetTypeID;
					ucAssetTypeCustomFields.LoadCustomFields();
					ucAssetTypeCustomFields.RefreshCustomFields();

					// only load the screens for a windows asset
					if(-1 != lngAssetTypeID)
					{					
						// if n/a, don't need the following screens
						btnSummaryReport.Visible = false;
				
						// these are unknown assets, just go away
						tabctrlAsset.Tabs["Audit"].Visible = false;
						tabctrlAsset.Tabs["System"].Visible = false;
						tabctrlAsset.Tabs["Hardware"].Visible = false;
						tabctrlAsset.Tabs["Software"].Visible = false;
						tabctrlAsset.Tabs["Files"].Visible = false;
						tabctrlAsset.Tabs["Lease"].Visible = false;
					
						// make sure asset type is not saved!
						// The chosen type is chosen again after the removal (Mono's combo loses
						// its selection when a row before it goes).
						object objChosenType = cboAssetType.SelectedValue;
						foreach(DataRow rowAssetType in ((DataTable)(cboAssetType.DataSource)).Select("ATTY_ASSET_TYPE_ID = -1"))
						{
							((DataTable)(cboAssetType.DataSource)).Rows.Remove(rowAssetType);
						}
						if (objChosenType != null)
							cboAssetType.SelectedValue = objChosenType;
					}
					else
					{
						// if asset has a value for CI data, load it
						LoadCIAuditDetails();
						LoadHardwareTree();
						LoadSoftwareTree();
						LoadSystemInfoTree();
						LoadMemoryInfo();

						LoadDomainLogonList(lngAssetID);
						LoadFileDetailList(lngAssetID);
						LoadHotfixList(lngAssetID);
						LoadScreenSaverList(lngAssetID);
						LoadSystemAccountList(lngAssetID);
						LoadUserAccountList(lngAssetID);

					}

				}
				
				// set caption for custom fields tabs
				ucAssetTypeCustomFields.Caption = this.Text;
				ucAssetCustomFields.Caption = this.Text;

				// load the tab images
				LoadTabImages();

				// call to add events required by the form
				FormEvents();
			}
			catch(Exception Ex)
			{
				// Load errors are logged and not rethrown, so the form still opens, possibly
				// partly filled.
				LogError(Ex, "frmAssetPopup_Load");
			}
		}


		#endregion

		#region Methods

		
		#region CI Audit Methods
		/// <summary>
		/// Builds the software tree with a "Software" root holding "All Software", the flat list of
		/// the asset's applications, followed by the top-level categories (parent 0). Each category
		/// is filled recursively. Folders and license groups that end up with no applications get
		/// half-opacity icons.
		/// </summary>
		private void BuildSoftwareTree()
		{
			// setup the images that we'll be using in the asset software tree.
			bmpSoftware = DefaultImages.Software16x16;
			bmpFolder = DefaultImages.Folder16x16;
			bmpApplication = DefaultImages.products;
			bmpLicenseGroup = DefaultImages.security_groups_32;
			// The faded icons are made once per build and reused for every empty node.
			bmpEmptyFolder = SetImgOpacity(bmpFolder, .5F);
			bmpEmptyLicenseGroup = SetImgOpacity(bmpLicenseGroup, .5F);

			// determine if there are any items inside the current category.  default to false
			bool blnItemsFound = false;

			// create the initial items in the tree. set the default icon and load all but software license groups.
			// SOFTWARE ROOT FOLDER
			UltraTreeNode nodeRoot = this.tvSoftware.Nodes.Add("keyRoot", "Software");
			nodeRoot.LeftImages.Add(bmpSoftware);

			// ALL SOFTWARE FOLDER
			UltraTreeNode nodeAllSoftware = new UltraTreeNode("keyAllSoftware", "All Software");
			nodeAllSoftware.LeftImages.Add(bmpFolder);
			nodeRoot.Nodes.Add(nodeAllSoftware);

			try
			{ 
				// list all applications belonging directly to the workstation
				DataTable dt = objWksManager.SearchApplicationsByWorkStation(lngAssetID);
				foreach(DataRow row in dt.Rows)
				{
					// Columns are read by position: 0 is the application edition ID, 2 the product
					// name and 3 the version. Column 1 isn't used here.
					int AppEdID = Convert.ToInt32(row[0]);
					string productCode = Convert.ToString(row[2]).Trim();
                    string productVersion = Convert.ToString(row[3]).Trim();
                    string nodeText = productCode;
			
					// if version is unknown, don't display it
					if("Unknown" != productVersion)
					{
						nodeText = productCode + " v" + productVersion;
					}	
					
					// create a tree item for application
					UltraTreeNode nodeItem = new UltraTreeNode();
					// The application node's Tag holds the edition ID. Category and license group
					// nodes are identified by their keys instead.
					nodeItem.Tag = AppEdID;
					nodeItem.Text = nodeText;
					nodeItem.LeftImages.Add(bmpApplication);
					nodeAllSoftware.Nodes.Add(nodeItem);
				}

				// then list the categories at the top level, i.e, where ParentID = 0
				DataTable dtCategories = objWksManager.RetrieveAllCategoriesByCategory(0);
				foreach(DataRow rowChild in dtCategories.Rows)
				{
					int CategoryIDInner = Convert.ToInt32(rowChild[0]);
					string CategoryName = Convert.ToString(rowChild[1]);

					// create the new node with the tag set to software category
					UltraTreeNode nodeCategory = new UltraTreeNode("keyCategory" + CategoryIDInner.ToString(), CategoryName);		
		
					// walk the child nodes to fill them in
					blnItemsFound = BuildSoftwareCategoryTree(nodeCategory);

					// add an image to the current node based on if it has child items or not.
					if(true == blnItemsFound)
					{
						nodeCategory.LeftImages.Add(bmpFolder);
					}
					else
					{
						nodeCategory.LeftImages.Add(bmpEmptyFolder);
					}
		
					nodeRoot.Nodes.Add(nodeCategory);
				}
			}
			catch(Exception Ex)
			{
				ErrorLogger.LogError(Ex.ToString(), "HDAsset", "BuildSoftwareTree");
				this.KSMessageBox("MSG_BUILD_SOFTWARE_TREE", this.Text, MessageBoxButtons.OK);
			}

			// finally set node selection to root
			nodeRoot.Selected = true;
			// Once the root is selected, the tree is put into edit mode without prompting.
			tvSoftware.PerformAction(UltraTreeAction.EnterEditMode, false, false);
		}

		/// <summary>
		/// Fills one category node with its subcategories (recursively), its license groups, and
		/// the asset's applications that sit directly in it. It returns true if anything below
		/// holds an application. The recursion stops only when a category has no child categories.
		/// </summary>
		private bool BuildSoftwareCategoryTree(UltraTreeNode nodeParent)
		{
			// determine if there are any items inside the category.  default to false
			bool blnItemsFound = false;
			bool blnMoreItems = false;
			bool blnSoftwareFound = false;
			bool blnLGroupsFound = false;

			// get the id of the category whose child nodes we're filling in
			int CategoryID = GetCategoryID(nodeParent);

			// first, get all of the categories one level in
			DataTable dt = objWksManager.RetrieveAllCategoriesByCategory(CategoryID);

			// create new grand parent nodes that will be filled in correct in recursion
			foreach(DataRow row in dt.Rows)
			{
				int CategoryIDInner = Convert.ToInt32(row[0]);
				string CategoryName = Convert.ToString(row[1]);

				// create the new node with the tag set to software category
				UltraTreeNode nodeInner = new UltraTreeNode("keyCategory" + CategoryIDInner.ToString(), CategoryName);		
		
				// walk the child nodes to fill them in
				blnMoreItems = BuildSoftwareCategoryTree(nodeInner);

				// add an image to the current node based on if it has child items or not.
				if(true == blnMoreItems)
				{
					blnItemsFound = true;
					nodeInner.LeftImages.Add(bmpFolder);
				}
				else
				{
					nodeInner.LeftImages.Add(bmpEmptyFolder);
				}
		
				nodeParent.Nodes.Add(nodeInner);
			}

			// next, get all of the license groups in the tree
			DataTable dtLGs = objWksManager.RetrieveLicenseGroupsByCategory(CategoryID);
			
			// walk all of them and create nodes to show them with
			//  the tag set to License Group
			foreach(DataRow row in dtLGs.Rows)
			{
				// parse out vars
				int LicenseGroupID = Convert.ToInt32(row[0]);
				string LicenseGroupName = Convert.ToString(row[1]);
				// Column 2 is the group's count, shown in brackets, as in "Office (5)". It comes
				// from the query, not from the number of this asset's applications under the
				// group.
				int LicenseGroupCount = Convert.ToInt32(row[2]);

				// create new nodes with license group tag and images
				UltraTreeNode nodeLicenseGroup = new UltraTreeNode("keyLicenseGroup" + LicenseGroupID.ToString(), LicenseGroupName + " (" + LicenseGroupCount.ToString() + ")");
				blnMoreItems = BuildSoftwareLicenseGroupTree(nodeLicenseGroup);

				if(true == blnMoreItems)
				{
					blnLGroupsFound = true;
					nodeLicenseGroup.LeftImages.Add(bmpLicenseGroup);
				}
				else
				{
					nodeLicenseGroup.LeftImages.Add(bmpEmptyLicenseGroup);
				}

				nodeParent.Nodes.Add(nodeLicenseGroup);
			}

			// lastly, get all of the applications that belong to workstation, category combination and add them
			DataTable dtApplications = objWksManager.SearchDirectChildApplicationsByWorkStationCategory(lngAssetID, CategoryID);

			// check to see if there are any apps, set flag if there are.  then loop thru list adding application nodes.
			if(0 < dtApplications.Rows.Count)
			{
				blnSoftwareFound = true;

				foreach(DataRow row in dtApplications.Rows)
				{
					int AppEdID = Convert.ToInt32(row[0]);
					string productCode = Convert.ToString(row[2]).Trim();
					string productVersion = Convert.ToString(row[3]).Trim();
					string nodeText = productCode;
			
					// if version is unknown, don't display it
					if("Unknown" != productVersion)
					{
						nodeText = productCode + " v" + productVersion;
					}	
					
					// create a tree item for application
					UltraTreeNode nodeItem = new UltraTreeNode();
					nodeItem.Text = nodeText;
					nodeItem.Tag = AppEdID;
					// These nodes take DefaultImages.products directly rather than bmpApplication,
					// which is set from the same image.
					nodeItem.LeftImages.Add(DefaultImages.products);

					nodeParent.Nodes.Add(nodeItem);
				}
			}

			// if any items found, set flag to true
			if(true == blnLGroupsFound || true == blnItemsFound || true == blnSoftwareFound)
			{
				blnItemsFound = true;
			}
			
			return blnItemsFound;
		}

		/// <summary>
		/// Adds the asset's applications in one license group under the group node. It returns true
		/// only if there is at least one.
		/// </summary>
		private bool BuildSoftwareLicenseGroupTree(UltraTreeNode nodeParent)
		{
			// default return flag to false
			bool blnItemsFound = false;

			// first, get the license group tag from the parent node so we can filter correctly
			int LicenseGroupID = GetLicenseGroupID(nodeParent);

			// search for all applications able to be found by workstation and license group
			DataTable dt = objWksManager.SearchApplicationsByWorkstationLicenseGroup(lngAssetID, LicenseGroupID);

			// check to see if there are any apps, set flag if there are.  then loop thru list adding application nodes.
			if(0 < dt.Rows.Count)
			{
				blnItemsFound = true;
			}

			foreach(DataRow row in dt.Rows)
			{
				int AppEdID = Convert.ToInt32(row[0]);
				string productCode = Convert.ToString(row[2]).Trim();
				string productVersion = Convert.ToString(row[3]).Trim();
				string nodeText = productCode;
			
				// if version is unknown, don't display it
				if("Unknown" != productVersion)
				{
					nodeText = productCode + " v" + productVersion;
				}	
				
				// create a tree item for application
				UltraTreeNode nodeItem = new UltraTreeNode();
				nodeItem.Tag = AppEdID;
				nodeItem.Text = nodeText;
				nodeItem.LeftImages.Add(DefaultImages.products);

				nodeParent.Nodes.Add(nodeItem);
			}
			
			// The value is false when the query returns no rows; the node is then shown with the
			// faded group icon.
			return blnItemsFound;
		}

		private void CheckAssetTypeDA()
		{
			// When the system doesn't use remote control, the controls are hidden rather than
			// disabled.
			if(sysUsingDA)
			{
				// check to see if the asset is capable of being remote controlled
				AssetType objAssetType = new AssetType();

				// set block level variable to reflect state
				typeDAEnabled = objAssetType.IsRemoteControlCapable(lngAssetTypeID);

				// if asset type is capable, enable the control
				if(typeDAEnabled)
				{
					// grab the remote access settings for this asset assuming asset is available
					Asset objAsset = new Asset();
					chkEnableDA.Checked = objAsset.IsRemoteControlEnabled(lngAssetID);
					txtRemoteControlName.Text = objAsset.GetRemoteControlName(lngAssetID);
					// The launch link follows the stored enabled flag, even when the checkbox
					// itself stays read-only.
					this.lnkLaunchDARemote.Enabled = chkEnableDA.Checked;

					// check customize settings for dumbed down problem
					CustomizedControlData currCusCtrl = this.GetControlSettings(this.chkEnableDA);
					// A missing customization entry counts as "not read-only". The checkbox is
					// only turned on here and never turned off, so the designer's default state
					// stands when the control is read-only.
					if(null == currCusCtrl || false == currCusCtrl.IsReadOnly)
					{
						chkEnableDA.Enabled = true;
						// The remote name is only editable while remote control is ticked.
						txtRemoteControlName.Enabled = chkEnableDA.Checked;
					}
				}
				else
				{
					this.lnkLaunchDARemote.Enabled = false;
					// Remote control is turned off and locked for asset types that can't support
					// it.
					chkEnableDA.Checked = false;
					chkEnableDA.Enabled = false;
					txtRemoteControlName.Enabled = false;
				}		
			}
			else
			{
				// DA access check to remote control checkbox.  we don't have access, nuke all items related to DA
				this.lnkLaunchDARemote.Visible = false;
				chkEnableDA.Visible = false;
				txtRemoteControlName.Visible = false;
			}	
		}

		#endregion

		#endregion
	}
}
