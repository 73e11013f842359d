/*
 * A modal picker for one product row. On load, and after each search, ShowProducts loads a reader
 * into dtProducts and binds it to the grid. All columns except four are hidden. OK, or a
 * double-click, copies the active row into the read-only properties and sets DialogResult to OK.
 * The caller sets CustomerID, CompanyID and FilterReferenceNumberSearches before showing the
 * dialog and reads the results afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Products;

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// Picks the product of an issue: one of the products of the issue's customer or company, or
	/// one found by its reference number. With FilterReferenceNumberSearches the search keeps to
	/// the customer's and company's products; without it, a product of another customer or
	/// company can be picked, and CustomerID or CompanyID then tell whose it is.
	/// </summary>
	public class IssueCustProducts : MdiDialogBoxChildTemplate
	{
		private System.ComponentModel.IContainer components = null;
		private KSLabel lblReferenceNo;
		private KSTextBox txtReferenceNo;
		private KSButton btnSearch;
		private KSDataGrid grdProducts;
		private KSButton btnOK;
		private KSButton btnCancel;

		/// <summary>
		/// An ID of 0 or below means none. The search filter only compares IDs above 0.
		/// </summary>
		private int intCustomerID;
		private int intCompanyID;
		/// <summary>
		/// Filtering is on unless the caller turns it off.
		/// </summary>
		private bool blnFilterReferenceNumberSearches = true;
		private long lngProductInstanceID;
		private long lngProductID;
		private string strProductName = "";
		private string strProductRefNo = "";
		private string strProductPoNo = "";
		/// <summary>
		/// Replaced on every ShowProducts call. btnOK reads from it by grid row index.
		/// </summary>
		private DataTable dtProducts;

		public int CustomerID
		{
			get { return intCustomerID; }
			set { intCustomerID = value; }
		}

		public int CompanyID
		{
			get { return intCompanyID; }
			set { intCompanyID = value; }
		}

		public bool FilterReferenceNumberSearches
		{
			get { return blnFilterReferenceNumberSearches; }
			set { blnFilterReferenceNumberSearches = value; }
		}

		/// <summary>
		/// The product picked (CUSTOMER_PRODUCTS), 0 when none was.
		/// </summary>
		public long ProductInstanceID
		{
			get { return lngProductInstanceID; }
		}

		public long ProductID
		{
			get { return lngProductID; }
		}

		public string ProductName
		{
			get { return strProductName; }
		}

		public string ProductRefNo
		{
			get { return strProductRefNo; }
		}

		public string ProductPoNo
		{
			get { return strProductPoNo; }
		}

		public IssueCustProducts()
		{
			InitializeComponent();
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
			this.lblReferenceNo = new KSLabel();
			this.txtReferenceNo = new KSTextBox();
			this.btnSearch = new KSButton();
			this.grdProducts = new KSDataGrid();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			((System.ComponentModel.ISupportInitialize)(this.grdProducts)).BeginInit();
			this.SuspendLayout();
			// 
			// lblReferenceNo
			// 
			this.lblReferenceNo.Location = new Point(8, 12);
			this.lblReferenceNo.Name = "lblReferenceNo";
			this.lblReferenceNo.Size = new Size(100, 16);
			this.lblReferenceNo.TabIndex = 0;
			this.lblReferenceNo.Text = "Reference No.";
			// 
			// txtReferenceNo
			// 
			this.txtReferenceNo.Location = new Point(112, 8);
			this.txtReferenceNo.Name = "txtReferenceNo";
			this.txtReferenceNo.Size = new Size(200, 20);
			this.txtReferenceNo.TabIndex = 1;
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new Point(316, 6);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new Size(80, 24);
			this.btnSearch.TabIndex = 2;
			this.btnSearch.Text = "Search";
			this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
			// 
			// grdProducts
			// 
			this.grdProducts.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.grdProducts.Location = new Point(8, 36);
			this.grdProducts.Name = "grdProducts";
			this.grdProducts.Size = new Size(520, 240);
			this.grdProducts.TabIndex = 3;
			this.grdProducts.DoubleClick += new EventHandler(this.btnOK_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnOK.Location = new Point(364, 284);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 24);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(448, 284);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			// 
			// IssueCustProducts
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(536, 316);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.grdProducts);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.txtReferenceNo);
			this.Controls.Add(this.lblReferenceNo);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "IssueCustProducts";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.IssueCustProducts_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdProducts)).EndInit();
			this.ResumeLayout(false);
		}

		private void IssueCustProducts_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("Caption");
			this.lblReferenceNo.Text = GetDBLabelText("CP_REF_NO");
			this.btnSearch.Text = GetDBLabelText("BTN_SEARCH");
			this.btnOK.Text = GetDBLabelText("BTN_OK");
			this.btnCancel.Text = GetDBLabelText("BTN_CANCEL");
			// Uses the IDs the caller set before showing the dialog.
			ShowProducts(new Product().GetCustomerCompanyProducts(intCustomerID, intCompanyID));
		}

		private void ShowProducts(IDataReader drProducts)
		{
			try
			{
				// Each call builds a new table. The reader is closed once its rows are loaded.
				dtProducts = new DataTable();
				dtProducts.Load(drProducts);
				drProducts.Close();
				grdProducts.DataSource = dtProducts;
				grdProducts.DataBind();
				foreach (DataColumn dc in dtProducts.Columns)
				{
					// Only these four columns are visible. The ID columns stay in the table for
					// the search filter and for OK.
					bool blnShown = "PM_PRODUCT_NAME" == dc.ColumnName || "CP_REF_NO" == dc.ColumnName || "CP_PO_NO" == dc.ColumnName || "OWNER_NAME" == dc.ColumnName;
					grdProducts.DisplayLayout.Bands[0].Columns[dc.ColumnName].Hidden = !blnShown;
					grdProducts.DisplayLayout.Bands[0].Columns[dc.ColumnName].Header.Caption = GetDBLabelText(dc.ColumnName);
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "IssueCustProducts", "ShowProducts");
			}
		}

		/// <summary>
		/// Lists the products whose reference number holds the text typed, kept to the issue's
		/// customer and company when the searches are filtered.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			// Blank or whitespace-only text reloads the customer and company products instead of
			// searching.
			if ("" == txtReferenceNo.Text.Trim())
			{
				ShowProducts(new Product().GetCustomerCompanyProducts(intCustomerID, intCompanyID));
				return;
			}
			ShowProducts(new Product().GetProductsByReferenceNumber(txtReferenceNo.Text.Trim()));
			if (blnFilterReferenceNumberSearches)
			{
				// Select() returns a snapshot array, so rows can be deleted while looping over it.
				foreach (DataRow dr in dtProducts.Select())
				{
					// IDs are compared as text. A row is kept when it matches the customer or the
					// company. For example, with customer 12 and company 0, only rows whose
					// CP_CUSTOMER_ID is "12" stay. If both IDs are 0, every row is removed.
					bool blnCustomer = 0 < intCustomerID && dr["CP_CUSTOMER_ID"].ToString() == intCustomerID.ToString();
					bool blnCompany = 0 < intCompanyID && dr["CP_COMPANY_ID"].ToString() == intCompanyID.ToString();
					if (!blnCustomer && !blnCompany)
					{
						dr.Delete();
					}
				}
				// Removes the deleted rows from the table, so table indexes line up with grid rows
				// again for btnOK.
				dtProducts.AcceptChanges();
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// With no active row the dialog stays open and the results are unchanged.
			if (null == grdProducts.ActiveRow)
			{
				return;
			}
			DataRow dr = dtProducts.Rows[grdProducts.ActiveRow.Index];
			lngProductInstanceID = Convert.ToInt64(dr["CP_PRODUCT_INSTANCE_ID"]);
			lngProductID = Convert.ToInt64(dr["CP_PRODUCT_ID"]);
			strProductName = dr["PM_PRODUCT_NAME"].ToString();
			strProductRefNo = dr["CP_REF_NO"].ToString();
			strProductPoNo = dr["CP_PO_NO"].ToString();
			// The customer takes priority over the company, and only one of the two is
			// overwritten. For example, a row with customer 0 and company 7 sets CompanyID to 7
			// and leaves CustomerID as the caller set it.
			if (DBNull.Value != dr["CP_CUSTOMER_ID"] && 0 < Convert.ToInt32(dr["CP_CUSTOMER_ID"]))
			{
				intCustomerID = Convert.ToInt32(dr["CP_CUSTOMER_ID"]);
			}
			else if (DBNull.Value != dr["CP_COMPANY_ID"] && 0 < Convert.ToInt32(dr["CP_COMPANY_ID"]))
			{
				intCompanyID = Convert.ToInt32(dr["CP_COMPANY_ID"]);
			}
			// Setting DialogResult on a modal dialog closes it.
			this.DialogResult = DialogResult.OK;
		}
	}
}
