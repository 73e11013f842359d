using System;
using System.Data;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;

namespace Garrario.HelpDesk.Assets
{
	/// <summary>
	/// The assets (Setup, Asset Management, Assets), templates left out: Add and Modify open the
	/// asset window; Delete removes an asset no issue names, and makes a used one inactive.
	/// Opened with a calling window it picks an asset (AssetID), of the Company or Customer given
	/// by name when one is.
	/// </summary>
	public class frmAsset : RecordListForm
	{
		private string strCompany = "";
		private string strCustomer = "";

		public frmAsset() : this(null)
		{
		}

		public frmAsset(Form objCaller) : base(objCaller)
		{
			this.Name = "frmAsset";
		}

		/// <summary>The asset picked (0 when none was).</summary>
		public int AssetID
		{
			get { return (int)SelectedID; }
		}

		/// <summary>A company name the list is narrowed to ("" for all).</summary>
		public string Company
		{
			get { return strCompany; }
			set { strCompany = value ?? ""; }
		}

		/// <summary>A customer name the list is narrowed to ("" for all).</summary>
		public string Customer
		{
			get { return strCustomer; }
			set { strCustomer = value ?? ""; }
		}

		protected override string IDColumn
		{
			get { return "AT_ASSET_ID"; }
		}

		protected override string NameColumn
		{
			get { return "AT_ASSET_DESC"; }
		}

		protected override string InactiveColumn
		{
			get { return "AT_INACTIVE"; }
		}

		protected override DataTable GetRecords(string strFind, bool blnInactive)
		{
			DataTable dtAssets = new HelpDeskBus.Assets.Asset().GetAllAssets();
			foreach (DataRow dr in dtAssets.Select())
			{
				if ((strCompany != "" && dr["CO_COMPANY_NAME"].ToString() != strCompany)
					|| (strCustomer != "" && dr["CM_FULL_NAME"].ToString() != strCustomer))
					dtAssets.Rows.Remove(dr);
			}
			return Filter(dtAssets, strFind, blnInactive);
		}

		protected override void AddRecord()
		{
			ShowRecordWindow(new frmAssetPopup());
		}

		protected override void ModifyRecord(long lngID)
		{
			frmAssetPopup frmPopup = new frmAssetPopup();
			frmPopup.AssetID = lngID;
			ShowRecordWindow(frmPopup);
		}

		protected override void DeleteRecord(long lngID, string strName)
		{
			new HelpDeskBus.Assets.Asset().DeleteAsset(lngID);
		}
	}
}
