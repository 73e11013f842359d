/*
 * Drives the asset business classes directly against the database: inserting, reading and
 * assigning assets, the duplicate rules for names, and remote control cascading from an asset type
 * to its assets. Rows are built in typed AssetDS data sets with id 0 and passed to the insert
 * methods. Those return the new id, or -2 when the name is already taken.
 */
using System.Collections.Generic;
using System.Data;
using Garrario.HelpDeskBus.Assets;
using Garrario.HelpDeskBus.Customers;
using Xunit;

namespace HelpDesk.Tests.Assets
{
	[Collection("Database")]
	public class AssetTests
	{
		/// <summary>
		/// A customer row with id 0 and only a full name; InsertCustomer returns the id it stored.
		/// </summary>
		static long NewCustomer(string name)
		{
			AssetDS ds = new AssetDS();
			AssetDS.CUSTOMERSRow row = ds.CUSTOMERS.NewCUSTOMERSRow();
			row.CM_CUSTOMER_ID = 0;
			row.CM_FULL_NAME = name;
			ds.CUSTOMERS.Rows.Add(row);
			return new Customer().InsertCustomer(ds);
		}

		/// <summary>
		/// template "0" makes an ordinary asset and "1" a template. The tag and the remote control
		/// name are built from the description, so they can be checked.
		/// </summary>
		static AssetDS NewAsset(string description, string template)
		{
			AssetDS ds = new AssetDS();
			AssetDS.ASSETSRow row = ds.ASSETS.NewASSETSRow();
			row.AT_ASSET_ID = 0;
			row.AT_ASSET_DESC = description;
			row.AT_ASSET_TAG = "T-" + description;
			row.AT_ASSET_TYPE_ID = 0;
			row.AT_INACTIVE = 0;
			row.AT_TEMPLATE = template;
			row.AT_REMOTE_CONTROL_ENABLED = true;
			row.AT_REMOTE_CONTROL_NAME = "pc-" + description;
			ds.ASSETS.Rows.Add(row);
			return ds;
		}

		static List<long> Ids(IDataReader reader)
		{
			List<long> ids = new List<long>();
			// The using block disposes the reader even when Read throws.
			using (reader)
			{
				while (reader.Read())
				{
					ids.Add(System.Convert.ToInt64(reader["AT_ASSET_ID"]));
				}
			}
			return ids;
		}

		[Fact]
		public void AssetIsAddedFoundAndAssignedToACustomer()
		{
			Asset asset = new Asset();
			long customerID = NewCustomer("Asset Owner");
			long assetID = asset.InsertAsset(NewAsset("Laptop 17", "0"));

			Assert.Equal("Laptop 17", asset.GetAsset(assetID)["AT_ASSET_DESC"].ToString());
			Assert.True(asset.IsRemoteControlEnabled(assetID));
			Assert.Equal("pc-Laptop 17", asset.GetRemoteControlName(assetID));

			// Assigning to the customer makes the asset appear in that customer's list; assigning
			// to id 0 removes it again.
			asset.AssignAssetToObject(assetID, customerID, "Customer");
			Assert.Contains(assetID, Ids(asset.GetAllCustomerAssets(customerID)));
			asset.AssignAssetToObject(assetID, 0, "Customer");
			Assert.DoesNotContain(assetID, Ids(asset.GetAllCustomerAssets(customerID)));
		}

		[Fact]
		public void DescriptionsAreUniqueAmongAssetsAndAmongTemplates()
		{
			Asset asset = new Asset();
			long first = asset.InsertAsset(NewAsset("Desk Printer", "0"));
			// A second ordinary asset with the same description is refused with -2.
			Assert.Equal(-2, asset.InsertAsset(NewAsset("Desk Printer", "0")));

			// A template may share an ordinary asset's description; its id is newer and therefore
			// larger.
			long template = asset.InsertAsset(NewAsset("Desk Printer", "1"));
			Assert.True(template > first);

			AssetDS other = NewAsset("Desk Printer", "0");
			other.ASSETS[0].AT_ASSET_ID = asset.InsertAsset(NewAsset("Wall Printer", "0"));
			// An update that renames an asset to another asset's description is refused with -2.
			Assert.Equal(-2, asset.UpdateAsset(other));

			// The return value is 0 for an ordinary asset, which is left as it is, and 1 when a
			// template is deleted; a deleted template then reads back as null.
			Assert.Equal(0, asset.DeleteAssetTemplate(first));
			Assert.Equal(1, asset.DeleteAssetTemplate(template));
			Assert.Null(asset.GetAsset(template));
		}

		[Fact]
		public void LookupNamesAreUniqueAndRemoteControlCascadesToAssets()
		{
			AssetType types = new AssetType();
			AssetDS ds = new AssetDS();
			AssetDS.ASSET_TYPERow type = ds.ASSET_TYPE.NewASSET_TYPERow();
			type.ATTY_ASSET_TYPE_ID = 0;
			type.ATTY_ASSET_TYPE_NAME = "Scanner";
			type.ATTY_INACTIVE = 0;
			type.ATTY_REMOTE_CONTROL_CAPABLE = false;
			ds.ASSET_TYPE.Rows.Add(type);
			long typeID = types.InsertAssetType(ds);
			Assert.True(typeID > 0);
			// Inserting the same data set again is a duplicate type name, so the result is -2.
			Assert.Equal(-2, types.InsertAssetType(ds));

			AssetDS scanner = NewAsset("Scanner 1", "0");
			scanner.ASSETS[0].AT_ASSET_TYPE_ID = typeID;
			scanner.ASSETS[0].AT_REMOTE_CONTROL_ENABLED = false;
			long assetID = new Asset().InsertAsset(scanner);
			// Marks the type remote-control capable with the cascade flag set, which turns on
			// remote control for the scanner asset that was inserted with it off.
			types.SetRemoteControlCapable(typeID, true, true);
			Assert.True(types.IsRemoteControlCapable(typeID));
			Assert.True(new Asset().IsRemoteControlEnabled(assetID));

			AssetDS.ASSET_MANUFRow manufacturer = ds.ASSET_MANUF.NewASSET_MANUFRow();
			manufacturer.AMF_MANUF_ID = 0;
			manufacturer.AMF_MANUF_NAME = "Acme";
			manufacturer.AMF_INACTIVE = 0;
			ds.ASSET_MANUF.Rows.Add(manufacturer);
			Assert.True(new Manufacturer().InsertManufacturer(ds) > 0);
			Assert.Equal(-2, new Manufacturer().InsertManufacturer(ds));

			AssetDS.ASSET_VENDORSRow vendor = ds.ASSET_VENDORS.NewASSET_VENDORSRow();
			vendor.AV_VENDOR_ID = 0;
			vendor.AV_VENDOR_NAME = "Parts Ltd";
			vendor.AV_INACTIVE = 0;
			ds.ASSET_VENDORS.Rows.Add(vendor);
			Assert.True(new Vendor().InsertVendor(ds) > 0);
			Assert.Equal(-2, new Vendor().InsertVendor(ds));

			// A rename that leaves the inactive flag unset is saved.
			long vendorID = System.Convert.ToInt64(new Vendor().GetAllVendors(false).Select("AV_VENDOR_NAME = 'Parts Ltd'")[0]["AV_VENDOR_ID"]);
			AssetDS edit = new AssetDS();
			AssetDS.ASSET_VENDORSRow renamed = edit.ASSET_VENDORS.NewASSET_VENDORSRow();
			// Only the id and the new name are set; the inactive column stays unset in this row.
			renamed.AV_VENDOR_ID = vendorID;
			renamed.AV_VENDOR_NAME = "Parts Ltd North";
			edit.ASSET_VENDORS.Rows.Add(renamed);
			Assert.Equal(1, new Vendor().UpdateVendor(edit));
			Assert.Equal("Parts Ltd North", new Vendor().GetVendor(vendorID).Rows[0]["AV_VENDOR_NAME"].ToString());
		}
	}
}
