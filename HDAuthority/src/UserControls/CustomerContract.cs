using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.Contracts;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.UserControls
{
	/// <summary>
	/// The contracts (CUSTOMER_CONTRACTS) assigned to a customer or a company (Module, ID), as
	/// ContractsTable: the stored columns with CC_INACTIVE shown as the yes/no label and
	/// BELONG_TO telling whose the contract is. Assign opens the contract window for the customer
	/// or company; Remove takes a contract off, and SaveCustomerContracts writes the set back.
	/// </summary>
	public class CustomerContract : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		protected KSDataGrid grdContracts;
		protected KSPanel pnlButtons;
		protected KSButton btnAssign;
		protected KSButton btnRemove;

		protected DataTable tblContracts;
		private readonly DateParser objDateParser = new DateParser();

		public CustomerContract()
		{
			InitializeComponent();
			CallingForm = "";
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
			this.grdContracts = new KSDataGrid();
			this.pnlButtons = new KSPanel();
			this.btnAssign = new KSButton();
			this.btnRemove = new KSButton();
			((System.ComponentModel.ISupportInitialize)(this.grdContracts)).BeginInit();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdContracts
			// 
			this.grdContracts.Dock = DockStyle.Fill;
			this.grdContracts.Name = "grdContracts";
			this.grdContracts.TabIndex = 0;
			this.grdContracts.AfterRowActivate += new EventHandler(this.grdContracts_AfterRowActivate);
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnRemove);
			this.pnlButtons.Controls.Add(this.btnAssign);
			this.pnlButtons.Dock = DockStyle.Bottom;
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new Size(560, 32);
			this.pnlButtons.TabIndex = 1;
			// 
			// btnAssign
			// 
			this.btnAssign.Location = new Point(4, 4);
			this.btnAssign.Name = "btnAssign";
			this.btnAssign.Size = new Size(180, 24);
			this.btnAssign.TabIndex = 2;
			this.btnAssign.Text = "Assign Contract";
			this.btnAssign.Click += new EventHandler(this.btnAssign_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Location = new Point(188, 4);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new Size(80, 24);
			this.btnRemove.TabIndex = 3;
			this.btnRemove.Text = "Remove";
			this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
			// 
			// CustomerContract
			// 
			this.Controls.Add(this.grdContracts);
			this.Controls.Add(this.pnlButtons);
			this.Name = "CustomerContract";
			this.Size = new Size(560, 168);
			((System.ComponentModel.ISupportInitialize)(this.grdContracts)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#region Properties
		public string CallingForm { get; set; }
		public string Caption { get; set; }
		public string FormName { get; set; }
		/// <summary>
		/// Modules.CUSTOMER or Modules.COMPANY: whose contracts ID names.
		/// </summary>
		public string Module { get; set; }
		public string ParentFormType { get; set; }
		public long ID { get; set; }

		/// <summary>
		/// The products the contracts cover (CustomerProduct.ProductTable).
		/// </summary>
		public DataTable ProductsTable { get; set; }

		public DataTable ContractsTable
		{
			get { return tblContracts; }
		}
		#endregion

		/// <summary>
		/// Reads the contracts of ID.
		/// </summary>
		public virtual void LoadContracts()
		{
			try
			{
				tblContracts = null;
				AddContracts(ID, Module);
				ShowContracts();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "CustomerContract", "LoadContracts");
			}
		}

		/// <summary>
		/// Adds the contracts of a customer or company to ContractsTable.
		/// </summary>
		protected void AddContracts(long lngID, string strModule)
		{
			DataTable dtRead = new DataTable("CUSTOMER_CONTRACTS");
			IDataReader drContracts = new Contract().GetAllContracts(lngID, strModule);
			dtRead.Load(drContracts);
			drContracts.Close();
			if (null == tblContracts)
			{
				tblContracts = dtRead.Clone();
				tblContracts.Columns["CC_INACTIVE"].DataType = typeof(string);
				tblContracts.Columns.Add("BELONG_TO", typeof(string));
				tblContracts.Columns.Add("CC_START_DATE_TEXT", typeof(string));
				tblContracts.Columns.Add("CC_END_DATE_TEXT", typeof(string));
			}
			foreach (DataRow drRead in dtRead.Rows)
			{
				DataRow dr = tblContracts.NewRow();
				foreach (DataColumn dc in dtRead.Columns)
				{
					dr[dc.ColumnName] = drRead[dc];
				}
				dr["CC_INACTIVE"] = 0 != Convert.ToInt32(drRead["CC_INACTIVE"]) ? Label("GLOBAL_YES") : Label("GLOBAL_NO");
				dr["BELONG_TO"] = strModule;
				dr["CC_START_DATE_TEXT"] = DateText(drRead["CC_START_DATE"]);
				dr["CC_END_DATE_TEXT"] = DateText(drRead["CC_END_DATE"]);
				tblContracts.Rows.Add(dr);
			}
		}

		private string DateText(object objDate)
		{
			long lngDate = DBNull.Value == objDate ? 0 : Convert.ToInt64(objDate);
			return 0 < lngDate ? objDateParser.GetDateFromNumber(lngDate) : "";
		}

		/// <summary>
		/// The text of a label key, from the window holding the control.
		/// </summary>
		protected string Label(string strKey)
		{
			ControlParser frmParent = FindForm() as ControlParser;
			return null == frmParent ? strKey : frmParent.GetDBLabelText(strKey);
		}

		protected void ShowContracts()
		{
			grdContracts.DataSource = tblContracts;
			grdContracts.DataBind();
			foreach (DataColumn dc in tblContracts.Columns)
			{
				bool blnShown = "CTR_CONTRACT_DESC" == dc.ColumnName || "CC_REF_NO" == dc.ColumnName || "CC_START_DATE_TEXT" == dc.ColumnName
					|| "CC_END_DATE_TEXT" == dc.ColumnName || "CC_INACTIVE" == dc.ColumnName;
				grdContracts.DisplayLayout.Bands[0].Columns[dc.ColumnName].Hidden = !blnShown;
				grdContracts.DisplayLayout.Bands[0].Columns[dc.ColumnName].Header.Caption = Label(dc.ColumnName.Replace("_TEXT", ""));
			}
		}

		/// <summary>
		/// The contract row of the active grid row, or null.
		/// </summary>
		protected DataRow SelectedContract()
		{
			return null == grdContracts.ActiveRow || null == tblContracts ? null : tblContracts.Rows[grdContracts.ActiveRow.Index];
		}

		protected virtual void grdContracts_AfterRowActivate(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens the contract window to assign a contract to the customer or company, then reads
		/// the contracts again.
		/// </summary>
		protected virtual void btnAssign_Click(object sender, EventArgs e)
		{
			if (0 >= ID)
			{
				return;
			}
			using (Garrario.HelpDesk.Issues.IssueCustContracts frmContracts = new Garrario.HelpDesk.Issues.IssueCustContracts())
			{
				if (Modules.COMPANY == Module)
				{
					frmContracts.CompanyID = (int)ID;
				}
				else
				{
					frmContracts.CustomerID = (int)ID;
				}
				frmContracts.ShowDialog(this);
			}
			LoadContracts();
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			DataRow dr = SelectedContract();
			if (null != dr)
			{
				dr.Delete();
				tblContracts.AcceptChanges();
				ShowContracts();
			}
		}

		/// <summary>
		/// Writes ContractsTable as the customer's or company's contracts.
		/// </summary>
		public void SaveCustomerContracts()
		{
			if (null == tblContracts || 0 >= ID)
			{
				return;
			}
			DataTable dtSave = tblContracts.Clone();
			dtSave.Columns["CC_INACTIVE"].DataType = typeof(long);
			foreach (DataRow dr in tblContracts.Select("BELONG_TO = '" + Module + "'"))
			{
				DataRow drSave = dtSave.NewRow();
				foreach (DataColumn dc in tblContracts.Columns)
				{
					drSave[dc.ColumnName] = "CC_INACTIVE" == dc.ColumnName ? (object)(dr[dc].ToString() == Label("GLOBAL_YES") ? 1L : 0L) : dr[dc];
				}
				dtSave.Rows.Add(drSave);
			}
			new Contract().InsertEntityContract(dtSave, ID, Module);
		}
	}
}
