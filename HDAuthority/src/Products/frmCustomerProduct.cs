using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.Products;

namespace Garrario.HelpDesk.Products
{
	/// <summary>
	/// Gives a product to the company of the open company window named by the caller: a product
	/// with its reference and order numbers. The company window's product list is read again
	/// after the product is stored.
	/// </summary>
	public class frmCustomerProduct : RecordEditor
	{
		private readonly string strCallingForm;

		public frmCustomerProduct(string strCallingForm) : base("", NewProductRow())
		{
			this.strCallingForm = strCallingForm;
			this.Name = "frmCustomerProduct";
			AddChoice("CP_PRODUCT_ID", new Product().GetAllProductsDataTable(), "PM_PRODUCT_ID", "PM_PRODUCT_NAME");
			AddText("CP_REF_NO", 64);
			AddText("CP_PO_NO", 128);
			Save = SaveProduct;
			Load += delegate { this.Text = GetStaticLabelText("FORM_CAPTION"); };
		}

		private static DataRow NewProductRow()
		{
			DataTable dtProduct = new DataTable("CUSTOMER_PRODUCTS");
			dtProduct.Columns.Add("CP_PRODUCT_ID", typeof(long));
			dtProduct.Columns.Add("CP_REF_NO", typeof(string));
			dtProduct.Columns.Add("CP_PO_NO", typeof(string));
			return dtProduct.Rows.Add(0L, "", "");
		}

		/// <summary>
		/// Adds the product to the company's products, through the company window's list.
		/// </summary>
		private string SaveProduct(DataRow drProduct)
		{
			Companies.frmCompanyPopup frmCompany = Application.OpenForms[strCallingForm] as Companies.frmCompanyPopup;
			if (frmCompany == null || frmCompany.CompanyID <= 0 || Convert.ToInt64(drProduct["CP_PRODUCT_ID"]) == 0)
				return "MSG_NOT_UPDATE";
			Product objProduct = new Product();
			DataTable dtProducts = new DataTable("CUSTOMER_PRODUCTS");
			IDataReader drRead = objProduct.GetCompanyProducts(frmCompany.CompanyID);
			dtProducts.Load(drRead);
			drRead.Close();
			DataRow drNew = dtProducts.NewRow();
			foreach (DataColumn dc in dtProducts.Columns)
				drNew[dc] = dc.DataType == typeof(string) ? (object)"" : (dc.DataType.IsValueType ? Activator.CreateInstance(dc.DataType) : DBNull.Value);
			drNew["CP_PRODUCT_INSTANCE_ID"] = 0;
			drNew["CP_PRODUCT_ID"] = drProduct["CP_PRODUCT_ID"];
			drNew["CP_REF_NO"] = drProduct["CP_REF_NO"];
			drNew["CP_PO_NO"] = drProduct["CP_PO_NO"];
			drNew["CP_COMPANY_ID"] = frmCompany.CompanyID;
			dtProducts.Rows.Add(drNew);
			objProduct.CompanyID = frmCompany.CompanyID;
			objProduct.InsertCustomerProducts(dtProducts, Modules.COMPANY);
			frmCompany.RefreshProductsGrid();
			return null;
		}
	}
}
