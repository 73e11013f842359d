/*
 * Lists asset vendors through RecordListForm, which calls the overrides below. GetRecords fills
 * the list. AddRecord and ModifyRecord both lead to EditVendor. EditVendor builds one editable row
 * in a new AssetDS and passes two callbacks to EditRecord: one lays out the fields, the other
 * checks and saves the row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Garrario.HelpDeskBus.Assets;

namespace Garrario.HelpDesk.Assets
{
	/// <summary>
	/// The asset vendors (Setup, Asset Management, Asset Vendors): a vendor's name, address and
	/// contacts and whether it is inactive; Delete removes a vendor no asset names, and makes a
	/// used one inactive.
	/// </summary>
	public class frmAssetVendor : RecordListForm
	{
		public frmAssetVendor()
		{
			this.Name = "frmAssetVendor";
		}

		protected override string IDColumn
		{
			get { return "AV_VENDOR_ID"; }
		}

		protected override string NameColumn
		{
			get { return "AV_VENDOR_NAME"; }
		}

		protected override string InactiveColumn
		{
			get { return "AV_INACTIVE"; }
		}

		protected override DataTable GetRecords(string strFind, bool blnInactive)
		{
			// All vendors are loaded with false, then Filter applies the find text and the
			// inactive flag.
			return Filter(new Vendor().GetAllVendors(false), strFind, blnInactive);
		}

		protected override void AddRecord()
		{
			EditVendor(0);
		}

		protected override void ModifyRecord(long lngID)
		{
			EditVendor(lngID);
		}

		private void EditVendor(long lngID)
		{
			AssetDS dsAsset = new AssetDS();
			Vendor objVendor = new Vendor();
			DataTable dtVendor = lngID == 0 ? null : objVendor.GetVendor(lngID);
			// An ID of 0 marks a new vendor, so no stored row is read and NewRecord starts from
			// null.
			DataRow drVendor = NewRecord(dsAsset.ASSET_VENDORS, (dtVendor != null && dtVendor.Rows.Count > 0) ? dtVendor.Rows[0] : null);
			EditRecord(drVendor, delegate(RecordEditor frmEditor)
			{
				foreach (DataColumn dc in dsAsset.ASSET_VENDORS.Columns)
				{
					if (dc.DataType == typeof(string))
						frmEditor.AddText(dc.ColumnName, dc.ColumnName == "AV_COMMENTS" ? 0 : 128);
				}
				frmEditor.AddCheck("AV_INACTIVE");
			}, delegate(DataRow drSave)
			{
				if (drSave["AV_VENDOR_NAME"].ToString() == "")
					return "MSG_REQUIRED_NAME";
				// The row is added to ASSET_VENDORS before saving, because InsertVendor and
				// UpdateVendor both take the whole dataset.
				if (drSave.RowState == DataRowState.Detached)
					dsAsset.ASSET_VENDORS.Rows.Add(drSave);
				long lngResult = lngID == 0 ? objVendor.InsertVendor(dsAsset) : objVendor.UpdateVendor(dsAsset);
				// Only -2 maps to a message; any other result counts as saved.
				return lngResult == -2 ? "MSG_DUPLICATE" : null;
			});
		}

		protected override void DeleteRecord(long lngID, string strName)
		{
			Vendor objVendor = new Vendor();
			// The second argument is true only when no asset uses the vendor.
			objVendor.DeleteVendor(lngID, objVendor.GetVendorUseInAssets(lngID) == 0);
		}
	}
}
