using System;
using System.Data;
using System.Windows.Forms;
using Garrario.HelpDeskBus.Assets;

namespace Garrario.HelpDesk.Assets
{
	/// <summary>
	/// The asset types (Setup, Asset Management, Asset Types): a type's name, whether it is
	/// inactive and whether its assets can be remote-controlled; Delete removes a type no asset
	/// has, and makes a used one inactive.
	/// </summary>
	public class frmAssetType : RecordListForm
	{
		public frmAssetType() : this(false)
		{
		}

		protected frmAssetType(bool blnPicker) : base(blnPicker)
		{
			this.Name = "frmAssetType";
		}

		protected override string IDColumn
		{
			get { return "ATTY_ASSET_TYPE_ID"; }
		}

		protected override string NameColumn
		{
			get { return "ATTY_ASSET_TYPE_NAME"; }
		}

		protected override string InactiveColumn
		{
			get { return "ATTY_INACTIVE"; }
		}

		protected override DataTable GetRecords(string strFind, bool blnInactive)
		{
			return Filter(new AssetType().GetAllAssetTypes(false), strFind, blnInactive);
		}

		protected override void AddRecord()
		{
			EditType(0);
		}

		protected override void ModifyRecord(long lngID)
		{
			EditType(lngID);
		}

		private void EditType(long lngID)
		{
			AssetDS dsAsset = new AssetDS();
			AssetType objType = new AssetType();
			DataTable dtType = lngID == 0 ? null : objType.GetAssetType(lngID);
			DataRow drType = NewRecord(dsAsset.ASSET_TYPE, (dtType != null && dtType.Rows.Count > 0) ? dtType.Rows[0] : null);
			EditRecord(drType, delegate(RecordEditor frmEditor)
			{
				frmEditor.AddText("ATTY_ASSET_TYPE_NAME", 128);
				frmEditor.AddCheck("ATTY_REMOTE_CONTROL_CAPABLE");
				frmEditor.AddCheck("ATTY_INACTIVE");
			}, delegate(DataRow drSave)
			{
				if (drSave["ATTY_ASSET_TYPE_NAME"].ToString() == "")
					return "MSG_REQUIRED_NAME";
				if (drSave.RowState == DataRowState.Detached)
					dsAsset.ASSET_TYPE.Rows.Add(drSave);
				long lngResult = lngID == 0 ? objType.InsertAssetType(dsAsset) : objType.UpdateAssetType(dsAsset);
				return lngResult == -2 ? "MSG_DUPLICATE" : null;
			});
		}

		protected override void DeleteRecord(long lngID, string strName)
		{
			AssetType objType = new AssetType();
			objType.DeleteAssetType(lngID, objType.GetAssetTypeUseInAssets(lngID) == 0);
		}
	}

	/// <summary>
	/// Picks an asset type for a new asset template (AssetTypeID, 0 when none was picked).
	/// </summary>
	public class frmAssetTypeList : frmAssetType
	{
		public frmAssetTypeList() : base(true)
		{
			this.Name = "frmAssetTypeList";
		}

		public long AssetTypeID
		{
			get { return SelectedID; }
		}
	}
}
