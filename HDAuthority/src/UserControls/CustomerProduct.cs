/*
 * Reads the products of a customer or company into tblProducts and shows them in the grid through
 * a DataView, which hides inactive rows unless Show Inactive is ticked. Add and Remove change only
 * tblProducts, and each change rebinds the grid through ShowProducts. SaveProducts then hands the
 * whole table to InsertCustomerProducts. LoadProducts must run first, because until then
 * tblProducts is null and Add, Save and the checkbox do nothing. The Show Inactive state is read
 * on load under ParentFormType and the key Name.chkInactive, and WriteInactiveValue stores it back
 * under the same key.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.CommonTools;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Products;

namespace Garrario.HelpDesk.UserControls
{
	/// <summary>
	/// The products (CUSTOMER_PRODUCTS) of a customer or a company (Module, ID); with
	/// IsCustomerBelongsToCompany, those of the customer CP_CUSTOMER_ID and of its company
	/// CP_COMPANY_ID together. Products are added (a product with its reference and PO number)
	/// and removed in ProductTable, which SaveProducts writes back as the customer's or company's
	/// whole set. The contract controls link contracts to the products of ProductTable.
	/// </summary>
	public class CustomerProduct : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private KSDataGrid grdProducts;
		private KSPanel pnlAdd;
		private KSComboBox cboProduct;
		private KSTextBox txtRefNo;
		private KSTextBox txtPoNo;
		private KSButton btnAdd;
		private KSButton btnRemove;
		private KSCheckBox chkInactive;

		private DataTable tblProducts;

		public CustomerProduct()
		{
			InitializeComponent();
			CallingForm = "";
			Caption = "";
			FormName = "";
			Module = "";
			ParentFormType = "";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.grdProducts = new KSDataGrid();
			this.pnlAdd = new KSPanel();
			this.cboProduct = new KSComboBox();
			this.txtRefNo = new KSTextBox();
			this.txtPoNo = new KSTextBox();
			this.btnAdd = new KSButton();
			this.btnRemove = new KSButton();
			this.chkInactive = new KSCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.grdProducts)).BeginInit();
			this.pnlAdd.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdProducts
			// 
			this.grdProducts.Dock = DockStyle.Fill;
			this.grdProducts.Name = "grdProducts";
			this.grdProducts.TabIndex = 0;
			// 
			// pnlAdd
			// 
			this.pnlAdd.Controls.Add(this.chkInactive);
			this.pnlAdd.Controls.Add(this.btnRemove);
			this.pnlAdd.Controls.Add(this.btnAdd);
			this.pnlAdd.Controls.Add(this.txtPoNo);
			this.pnlAdd.Controls.Add(this.txtRefNo);
			this.pnlAdd.Controls.Add(this.cboProduct);
			this.pnlAdd.Dock = DockStyle.Bottom;
			this.pnlAdd.Name = "pnlAdd";
			this.pnlAdd.Size = new Size(560, 56);
			this.pnlAdd.TabIndex = 1;
			// 
			// cboProduct
			// 
			this.cboProduct.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboProduct.Location = new Point(4, 4);
			this.cboProduct.Name = "cboProduct";
			this.cboProduct.Size = new Size(180, 22);
			this.cboProduct.TabIndex = 2;
			// 
			// txtRefNo
			// 
			this.txtRefNo.Location = new Point(188, 4);
			this.txtRefNo.Name = "txtRefNo";
			this.txtRefNo.Size = new Size(120, 20);
			this.txtRefNo.TabIndex = 3;
			// 
			// txtPoNo
			// 
			this.txtPoNo.Location = new Point(312, 4);
			this.txtPoNo.Name = "txtPoNo";
			this.txtPoNo.Size = new Size(100, 20);
			this.txtPoNo.TabIndex = 4;
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new Point(416, 2);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(64, 24);
			this.btnAdd.TabIndex = 5;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Location = new Point(484, 2);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new Size(64, 24);
			this.btnRemove.TabIndex = 6;
			this.btnRemove.Text = "Remove";
			this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
			// 
			// chkInactive
			// 
			this.chkInactive.Location = new Point(4, 32);
			this.chkInactive.Name = "chkInactive";
			this.chkInactive.Size = new Size(200, 18);
			this.chkInactive.TabIndex = 7;
			this.chkInactive.Text = "Show Inactive";
			this.chkInactive.CheckedChanged += new EventHandler(this.chkInactive_CheckedChanged);
			// 
			// CustomerProduct
			// 
			this.Controls.Add(this.grdProducts);
			this.Controls.Add(this.pnlAdd);
			this.Name = "CustomerProduct";
			this.Size = new Size(560, 240);
			((System.ComponentModel.ISupportInitialize)(this.grdProducts)).EndInit();
			this.pnlAdd.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#region Properties
		public string CallingForm { get; set; }
		public string Caption { get; set; }
		public string FormName { get; set; }
		/// <summary>
		/// Modules.CUSTOMER or Modules.COMPANY: whose products ID names.
		/// </summary>
		public string Module { get; set; }
		/// <summary>
		/// The type of the window holding the control (its Show Inactive setting is kept under it).
		/// </summary>
		public string ParentFormType { get; set; }
		public long ID { get; set; }
		public long CP_CUSTOMER_ID { get; set; }
		public long CP_COMPANY_ID { get; set; }
		public bool IsCustomerBelongsToCompany { get; set; }

		/// <summary>
		/// The products, as edited (CP_INACTIVE 1 for an inactive one).
		/// </summary>
		public DataTable ProductTable
		{
			get { return tblProducts; }
			set { tblProducts = value; }
		}
		#endregion

		/// <summary>
		/// Reads the products and the product list to add from.
		/// </summary>
		public void LoadProducts()
		{
			try
			{
				// Setting Checked can raise CheckedChanged. On a reload, that redraws the old
				// table before the new one is read; on the first load, the handler skips because
				// tblProducts is still null.
				chkInactive.Checked = Garrario.HelpDesk.Common.CommonUtils.ReadInactiveValue(ParentFormType, Name + "." + chkInactive.Name);
				Product objProduct = new Product();
				IDataReader drProducts;
				// IsCustomerBelongsToCompany takes precedence over Module, and in that case
				// CP_CUSTOMER_ID and CP_COMPANY_ID are used instead of ID.
				if (IsCustomerBelongsToCompany)
				{
					drProducts = objProduct.GetCustomerCompanyProducts(CP_CUSTOMER_ID, CP_COMPANY_ID);
				}
				else if (Modules.COMPANY == Module)
				{
					drProducts = objProduct.GetCompanyProducts(ID);
				}
				else
				{
					drProducts = objProduct.GetCustomerProducts(ID);
				}
				// A new table replaces the old one, so any adds or removes not yet saved are
				// dropped.
				tblProducts = new DataTable("CUSTOMER_PRODUCTS");
				tblProducts.Load(drProducts);
				drProducts.Close();

				DataTable dtAll = objProduct.GetAllProductsDataTable();
				cboProduct.DisplayMember = "PM_PRODUCT_NAME";
				cboProduct.ValueMember = "PM_PRODUCT_ID";
				cboProduct.DataSource = dtAll;
				ShowProducts();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "CustomerProduct", "LoadProducts");
			}
		}

		private void ShowProducts()
		{
			DataView dvProducts = new DataView(tblProducts);
			if (!chkInactive.Checked)
			{
				dvProducts.RowFilter = "CP_INACTIVE = 0";
			}
			grdProducts.DataSource = dvProducts;
			grdProducts.DataBind();
			// Only the name, reference and PO number columns stay visible. This relies on the grid
			// band having one column for each table column.
			foreach (DataColumn dc in tblProducts.Columns)
			{
				bool blnShown = "PM_PRODUCT_NAME" == dc.ColumnName || "CP_REF_NO" == dc.ColumnName || "CP_PO_NO" == dc.ColumnName;
				grdProducts.DisplayLayout.Bands[0].Columns[dc.ColumnName].Hidden = !blnShown;
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (null == cboProduct.SelectedValue || null == tblProducts)
			{
				return;
			}
			DataRow dr = tblProducts.NewRow();
			// The new row gets a negative instance ID taken from the row count: with 3 rows it
			// gets -4.
			dr["CP_PRODUCT_INSTANCE_ID"] = -(tblProducts.Rows.Count + 1);
			dr["CP_PRODUCT_ID"] = cboProduct.SelectedValue;
			dr["PM_PRODUCT_NAME"] = cboProduct.Text;
			dr["CP_REF_NO"] = txtRefNo.Text.Trim();
			dr["CP_PO_NO"] = txtPoNo.Text.Trim();
			dr["CP_COMMENTS"] = "";
			dr["CP_CONTRACT_INSTANCE_ID"] = 0;
			dr["CP_INACTIVE"] = 0;
			// The product belongs to the company or to the customer, depending on Module, and the
			// other ID is set to 0.
			dr["CP_CUSTOMER_ID"] = Modules.COMPANY == Module ? 0 : ID;
			dr["CP_COMPANY_ID"] = Modules.COMPANY == Module ? ID : 0;
			tblProducts.Rows.Add(dr);
			txtRefNo.Text = "";
			txtPoNo.Text = "";
			ShowProducts();
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			if (null == grdProducts.ActiveRow)
			{
				return;
			}
			// The grid is bound to the filtered view, so ActiveRow.Index counts view rows and must
			// be resolved through the view rather than tblProducts.
			DataRowView drvProduct = ((DataView)grdProducts.DataSource)[grdProducts.ActiveRow.Index];
			drvProduct.Row.Delete();
			// AcceptChanges after Delete takes the row out of the table entirely. Because
			// SaveProducts writes the table as the whole set, the removed product is left out.
			tblProducts.AcceptChanges();
			ShowProducts();
		}

		private void chkInactive_CheckedChanged(object sender, EventArgs e)
		{
			if (null != tblProducts)
			{
				ShowProducts();
			}
		}

		/// <summary>
		/// Writes ProductTable as the customer's or company's products.
		/// </summary>
		public void SaveProducts()
		{
			if (null == tblProducts || 0 >= ID)
			{
				return;
			}
			Product objProduct = new Product();
			if (Modules.COMPANY == Module)
			{
				objProduct.CompanyID = ID;
			}
			else
			{
				objProduct.CustomerID = ID;
			}
			objProduct.InsertCustomerProducts(tblProducts, Module);
		}

		/// <summary>
		/// Keeps the Show Inactive setting for the next time.
		/// </summary>
		public void WriteInactiveValue()
		{
			// The value is written as "True" or "False" under the same section and key that
			// LoadProducts reads.
			new IniFile("WinSettings.ini").IniWriteValue(ParentFormType, Name + "." + chkInactive.Name, chkInactive.Checked.ToString());
		}
	}
}
