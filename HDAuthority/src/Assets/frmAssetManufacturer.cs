/*
 * Provides the manufacturer list form and a model list form for one manufacturer, both built on
 * RecordListForm. Each supplies its column names, a record source and the add, modify and delete
 * actions. An edit builds a row in a fresh AssetDS, opens the editor with one text field and one
 * check field, and saves through Manufacturer or Model, mapping a -2 result to MSG_DUPLICATE. The
 * Models button opens the model form for the selected manufacturer as a modal dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.Assets;

namespace Garrario.HelpDesk.Assets
{
	/// <summary>
	/// The asset manufacturers (Setup, Asset Management, Asset Manufacturers): a manufacturer's
	/// name and whether it is inactive, and with Models the models it makes; Delete removes a
	/// manufacturer no asset names (with its models), and makes a used one inactive.
	/// </summary>
	public class frmAssetManufacturer : RecordListForm
	{
		private KSButton btnModels;

		public frmAssetManufacturer()
		{
			this.Name = "frmAssetManufacturer";
			btnModels = new KSButton();
			// The button sits at x 8, y 36 + 5 * 32 = 196 in the right panel.
			btnModels.Location = new Point(8, 36 + 5 * 32);
			btnModels.Name = "btnModels";
			btnModels.Size = new Size(80, 24);
			btnModels.Text = "Models";
			btnModels.Click += new EventHandler(this.btnModels_Click);
			pnlRight.Controls.Add(btnModels);
		}

		protected override string IDColumn
		{
			get { return "AMF_MANUF_ID"; }
		}

		protected override string NameColumn
		{
			get { return "AMF_MANUF_NAME"; }
		}

		protected override string InactiveColumn
		{
			get { return "AMF_INACTIVE"; }
		}

		protected override DataTable GetRecords(string strFind, bool blnInactive)
		{
			// Fetches all manufacturers on every call, then narrows them with Filter using the
			// find text and inactive flag.
			return Filter(new Manufacturer().GetAllManufacturers(false), strFind, blnInactive);
		}

		protected override void AddRecord()
		{
			EditManufacturer(0);
		}

		protected override void ModifyRecord(long lngID)
		{
			EditManufacturer(lngID);
		}

		private void EditManufacturer(long lngID)
		{
			AssetDS dsAsset = new AssetDS();
			Manufacturer objManufacturer = new Manufacturer();
			// An ID of 0 means a new manufacturer, so nothing is read; otherwise the stored row,
			// if found, seeds the edited row.
			DataTable dtManufacturer = lngID == 0 ? null : objManufacturer.GetManufacturer(lngID);
			DataRow drManufacturer = NewRecord(dsAsset.ASSET_MANUF, (dtManufacturer != null && dtManufacturer.Rows.Count > 0) ? dtManufacturer.Rows[0] : null);
			EditRecord(drManufacturer, delegate(RecordEditor frmEditor)
			{
				frmEditor.AddText("AMF_MANUF_NAME", 128);
				frmEditor.AddCheck("AMF_INACTIVE");
			}, delegate(DataRow drSave)
			{
				// The save delegate returns a message key on failure and null on success; an empty
				// name fails before anything is saved.
				if (drSave["AMF_MANUF_NAME"].ToString() == "")
					return "MSG_REQUIRED_NAME";
				// The row is added to the table only while still Detached, so a second save after
				// a refused one does not add it twice.
				if (drSave.RowState == DataRowState.Detached)
					dsAsset.ASSET_MANUF.Rows.Add(drSave);
				long lngResult = lngID == 0 ? objManufacturer.InsertManufacturer(dsAsset) : objManufacturer.UpdateManufacturer(dsAsset);
				// Any result other than -2 counts as success.
				return lngResult == -2 ? "MSG_DUPLICATE" : null;
			});
		}

		protected override void DeleteRecord(long lngID, string strName)
		{
			Manufacturer objManufacturer = new Manufacturer();
			// The second argument is true only when no asset uses the manufacturer.
			objManufacturer.DeleteManufacturer(lngID, objManufacturer.GetManufacturerUseInAssets(lngID) == 0);
		}

		private void btnModels_Click(object sender, EventArgs e)
		{
			// An ActiveID of 0 is treated as no selection, so the button does nothing.
			if (ActiveID == 0)
				return;
			// The using block disposes the dialog once it closes.
			using (frmAssetModel frmModels = new frmAssetModel(ActiveID, ActiveName))
			{
				frmModels.ShowDialog(this);
			}
		}
	}

	/// <summary>
	/// The models of one manufacturer: a model's name and whether it is inactive.
	/// </summary>
	public class frmAssetModel : RecordListForm
	{
		/// <summary>
		/// Every query, edit and delete in this form is limited to this manufacturer.
		/// </summary>
		private readonly long lngManufacturerID;

		public frmAssetModel(long lngManufacturerID, string strManufacturerName)
		{
			this.lngManufacturerID = lngManufacturerID;
			this.Name = "frmAssetModel";
			// The manufacturer's name is kept in Tag.
			this.Tag = strManufacturerName;
		}

		protected override string IDColumn
		{
			get { return "AML_MODEL_ID"; }
		}

		protected override string NameColumn
		{
			get { return "AML_MODEL_NAME"; }
		}

		protected override string InactiveColumn
		{
			get { return "AML_INACTIVE"; }
		}

		protected override DataTable GetRecords(string strFind, bool blnInactive)
		{
			return Filter(new Model().GetAllModels(lngManufacturerID, false), strFind, blnInactive);
		}

		protected override void AddRecord()
		{
			EditModel(0);
		}

		protected override void ModifyRecord(long lngID)
		{
			EditModel(lngID);
		}

		private void EditModel(long lngID)
		{
			AssetDS dsAsset = new AssetDS();
			Model objModel = new Model();
			DataTable dtModel = lngID == 0 ? null : objModel.GetManufacturerModel(lngManufacturerID, lngID);
			DataRow drModel = NewRecord(dsAsset.ASSET_MANUF_MODEL, (dtModel != null && dtModel.Rows.Count > 0) ? dtModel.Rows[0] : null);
			// The manufacturer ID is set even on an existing model, so the saved row always
			// belongs to this manufacturer.
			drModel["AML_MANUF_ID"] = lngManufacturerID;
			EditRecord(drModel, delegate(RecordEditor frmEditor)
			{
				frmEditor.AddText("AML_MODEL_NAME", 128);
				frmEditor.AddCheck("AML_INACTIVE");
			}, delegate(DataRow drSave)
			{
				if (drSave["AML_MODEL_NAME"].ToString() == "")
					return "MSG_REQUIRED_NAME";
				if (drSave.RowState == DataRowState.Detached)
					dsAsset.ASSET_MANUF_MODEL.Rows.Add(drSave);
				long lngResult = lngID == 0 ? objModel.InsertModel(dsAsset) : objModel.UpdateModel(dsAsset);
				return lngResult == -2 ? "MSG_DUPLICATE" : null;
			});
		}

		protected override void DeleteRecord(long lngID, string strName)
		{
			Model objModel = new Model();
			// Usage is counted for the model within this manufacturer, and the last argument is
			// true only when no asset uses it.
			objModel.DeleteModel(lngID, lngManufacturerID, objModel.GetModelUseInAssets(lngID, lngManufacturerID) == 0);
		}
	}
}
