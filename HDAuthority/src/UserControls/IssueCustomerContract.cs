using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.UserControls
{
	/// <summary>
	/// The contracts an issue can be logged against, in the issue's contract window
	/// (IssueCustContracts): those of the issue's customer and of its company. Picking one shows
	/// it in the window as the issue's contract; the assign buttons start assigning a new
	/// contract to the customer or to the company there.
	/// </summary>
	public class IssueCustomerContract : CustomerContract
	{
		private KSButton btnAssignCompany;
		private bool blnEnableAssignToCust = true;
		private bool blnEnableAssignToCompany = true;

		public IssueCustomerContract()
		{
			this.btnAssignCompany = new KSButton();
			this.btnAssignCompany.Location = new Point(188, 4);
			this.btnAssignCompany.Name = "btnAssignCompany";
			this.btnAssignCompany.Size = new Size(180, 24);
			this.btnAssignCompany.TabIndex = 4;
			this.btnAssignCompany.Text = "Assign Contract to Company";
			this.btnAssignCompany.Click += new EventHandler(this.btnAssignCompany_Click);
			this.pnlButtons.Controls.Add(this.btnAssignCompany);
			this.btnAssign.Text = "Assign Contract to Customer";
			this.btnRemove.Visible = false;
		}

		/// <summary>
		/// The issue's company, whose contracts are listed with the customer's.
		/// </summary>
		public long CompanyID { get; set; }

		public bool EnableAssignNewContractToCust
		{
			get { return blnEnableAssignToCust; }
			set { blnEnableAssignToCust = value; }
		}

		public bool EnableAssignNewContractToCompany
		{
			get { return blnEnableAssignToCompany; }
			set { blnEnableAssignToCompany = value; }
		}

		private IssueCustContracts ContractWindow
		{
			get { return FindForm() as IssueCustContracts; }
		}

		public override void LoadContracts()
		{
			tblContracts = null;
			AddContracts(ID, Module);
			if (Modules.CUSTOMER == Module && 0 < CompanyID)
			{
				AddContracts(CompanyID, Modules.COMPANY);
			}
			ShowContracts();
			btnAssign.Enabled = blnEnableAssignToCust && Modules.CUSTOMER == Module && 0 < ID;
			btnAssignCompany.Enabled = blnEnableAssignToCompany && (0 < CompanyID || Modules.COMPANY == Module);
		}

		/// <summary>
		/// Shows the picked contract in the contract window.
		/// </summary>
		protected override void grdContracts_AfterRowActivate(object sender, EventArgs e)
		{
			DataRow dr = SelectedContract();
			IssueCustContracts frmContracts = ContractWindow;
			if (null == dr || null == frmContracts)
			{
				return;
			}
			frmContracts.ContractsTable = tblContracts;
			frmContracts.ProductsTable = ProductsTable;
			frmContracts.ContractID = Convert.ToInt64(dr["CC_CONTRACT_ID"]);
			frmContracts.ContractInstanceID = Convert.ToInt64(dr["CC_CONTRACT_INSTANCE_ID"]);
			frmContracts.DisplaySelectedContractInstance();
		}

		protected override void btnAssign_Click(object sender, EventArgs e)
		{
			StartAssign(true);
		}

		private void btnAssignCompany_Click(object sender, EventArgs e)
		{
			StartAssign(false);
		}

		private void StartAssign(bool blnToCustomer)
		{
			IssueCustContracts frmContracts = ContractWindow;
			if (null == frmContracts)
			{
				return;
			}
			frmContracts.ContractsTable = tblContracts;
			frmContracts.ProductsTable = ProductsTable;
			frmContracts.ContractID = 0;
			frmContracts.AssignContractToCustomer = blnToCustomer;
			frmContracts.AssignContractToCompany = !blnToCustomer;
			frmContracts.EnableGroupBox = true;
		}
	}
}
