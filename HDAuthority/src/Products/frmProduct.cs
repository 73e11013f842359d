/*
 * Supplies the RecordListForm base with the product table's id, name and inactive column names,
 * and with the records, editor and save and delete steps for products. Every product is read and
 * then narrowed by the base's Filter. Adding and modifying both go through EditProduct, which
 * fills a row from the stored product and gives the base a field layout and a save callback. Both
 * callbacks share one Product object, so the save writes back into the object that was loaded.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Garrario.HelpDeskBus.Products;

namespace Garrario.HelpDesk.Products
{
	/// <summary>
	/// The products (Setup, Products, PRODUCT_MASTER) customers and companies are given: a
	/// product's name, information, manufacturer, knowledge-base location, comments and whether it
	/// is inactive; Delete removes a product no customer or company has, and makes a used one
	/// inactive. Opened with a calling window it picks a product (ProductID).
	/// </summary>
	public class frmProduct : RecordListForm
	{
		public frmProduct() : this(null)
		{
		}

		public frmProduct(Form objCaller) : base(objCaller)
		{
			this.Name = "frmProduct";
		}

		/// <summary>The product picked (0 when none was).</summary>
		public int ProductID
		{
			get { return (int)SelectedID; }
		}

		protected override string IDColumn
		{
			get { return "PM_PRODUCT_ID"; }
		}

		protected override string NameColumn
		{
			get { return "PM_PRODUCT_NAME"; }
		}

		protected override string InactiveColumn
		{
			get { return "PM_INACTIVE"; }
		}

		/// <summary>
		/// Loads every product unfiltered into a table named PRODUCT_MASTER; the find text and the
		/// inactive choice are applied afterwards by Filter, not by the read.
		/// </summary>
		protected override DataTable GetRecords(string strFind, bool blnInactive)
		{
			DataTable dtProducts = new DataTable("PRODUCT_MASTER");
			IDataReader drProducts = new Product().GetAllProducts(null, false);
			dtProducts.Load(drProducts);
			drProducts.Close();
			return Filter(dtProducts, strFind, blnInactive);
		}

		protected override void AddRecord()
		{
			EditProduct(0);
		}

		protected override void ModifyRecord(long lngID)
		{
			EditProduct(lngID);
		}

		private void EditProduct(long lngID)
		{
			// Clone copies only the grid's columns, with no rows, and that is what allows
			// PM_INACTIVE's DataType to be changed on the next line; ADO.NET refuses that change
			// once a table holds data.
			DataTable dtProducts = ((DataTable)grdList.DataSource).Clone();
			dtProducts.Columns["PM_INACTIVE"].DataType = typeof(int);
			DataRow drProduct = NewRecord(dtProducts, null);
			Product objProduct = new Product();
			// An id of 0 means a new product, so the row keeps its blank values; otherwise every
			// field is read from the stored product.
			if (lngID != 0)
			{
				objProduct.ProductID = lngID;
				objProduct.GetProduct();
				drProduct["PM_PRODUCT_NAME"] = objProduct.ProductName;
				drProduct["PM_PRODUCT_INFO"] = objProduct.ProductInfo;
				drProduct["PM_PRODUCT_MANUFACTURER"] = objProduct.ProductManufacturerName;
				drProduct["PM_PRODUCT_MANUFACTURER_INFO"] = objProduct.ProductManufacturerInfo;
				drProduct["PM_KB_LOCATION"] = objProduct.KBLocation;
				drProduct["PM_COMMENTS"] = objProduct.Comments;
				drProduct["PM_INACTIVE"] = objProduct.Inactive;
			}
			EditRecord(drProduct, delegate(RecordEditor frmEditor)
			{
				frmEditor.AddText("PM_PRODUCT_NAME", 128);
				frmEditor.AddText("PM_PRODUCT_INFO", 255);
				frmEditor.AddText("PM_PRODUCT_MANUFACTURER", 128);
				frmEditor.AddText("PM_PRODUCT_MANUFACTURER_INFO", 255);
				frmEditor.AddText("PM_KB_LOCATION", 255);
				frmEditor.AddText("PM_COMMENTS", 0);
				frmEditor.AddCheck("PM_INACTIVE");
			}, delegate(DataRow drSave)
			{
				// The save callback returns a message key to show, or null on success; an empty
				// name is rejected before anything is written.
				if (drSave["PM_PRODUCT_NAME"].ToString() == "")
					return "MSG_REQUIRED_NAME";
				objProduct.ProductID = lngID;
				objProduct.ProductName = drSave["PM_PRODUCT_NAME"].ToString();
				objProduct.ProductInfo = drSave["PM_PRODUCT_INFO"].ToString();
				objProduct.ProductManufacturerName = drSave["PM_PRODUCT_MANUFACTURER"].ToString();
				objProduct.ProductManufacturerInfo = drSave["PM_PRODUCT_MANUFACTURER_INFO"].ToString();
				objProduct.KBLocation = drSave["PM_KB_LOCATION"].ToString();
				objProduct.Comments = drSave["PM_COMMENTS"].ToString();
				objProduct.Inactive = Convert.ToInt64(drSave["PM_INACTIVE"]);
				// ProductID is lngID, so 0 inserts and any other id updates; a result of -2 from
				// either is reported as a duplicate, and every other result counts as saved.
				long lngResult = lngID == 0 ? objProduct.InsertProduct() : objProduct.UpdateProduct();
				return lngResult == -2 ? "MSG_DUPLICATE" : null;
			});
		}

		protected override void DeleteRecord(long lngID, string strName)
		{
			Product objProduct = new Product();
			// The second argument is true only when GetProductUse counts zero uses.
			objProduct.DeleteProduct(lngID, objProduct.GetProductUse(lngID) == 0);
		}
	}
}
