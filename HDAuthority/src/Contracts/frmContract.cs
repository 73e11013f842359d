/*
 * Lists support contracts through RecordListForm and edits one in a RecordEditor built from a
 * string-typed row. The row is validated and parsed in the save delegate and written as an insert
 * when the ID is 0, otherwise as an update.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Garrario.HelpDeskBus.Contracts;

namespace Garrario.HelpDesk.Contracts
{
	/// <summary>
	/// The support contracts (Setup, Support Contracts, CONTRACT_MASTER) customers and companies
	/// are given: a contract's description, type (a number of issues, a duration or service
	/// minutes) and its limit, cost, warning percentage, warranty, comments and whether it is
	/// inactive; Delete removes a contract nobody has, and makes a used one inactive. Opened with a
	/// calling window it picks a contract (ContractID).
	/// </summary>
	public class frmContract : RecordListForm
	{
		public frmContract() : this(null)
		{
		}

		public frmContract(Form objCaller) : base(objCaller)
		{
			this.Name = "frmContract";
		}

		/// <summary>The contract picked (0 when none was).</summary>
		public int ContractID
		{
			// SelectedID is narrowed to int.
			get { return (int)SelectedID; }
		}

		protected override string IDColumn
		{
			get { return "CTR_CONTRACT_ID"; }
		}

		protected override string NameColumn
		{
			get { return "CTR_CONTRACT_DESC"; }
		}

		protected override string InactiveColumn
		{
			get { return "CTR_INACTIVE"; }
		}

		protected override DataTable GetRecords(string strFind, bool blnInactive)
		{
			DataTable dtContracts = new DataTable("CONTRACT_MASTER");
			// Every contract is read; the search text and the inactive choice are applied
			// afterwards by Filter.
			IDataReader drContracts = new Contract().GetAllContracts(null, false);
			dtContracts.Load(drContracts);
			drContracts.Close();
			DataTable dtList = Filter(dtContracts, strFind, blnInactive);
			// Comments are removed from the list only; the edit window still loads them.
			dtList.Columns.Remove("CTR_COMMENTS");
			return dtList;
		}

		protected override void AddRecord()
		{
			EditContract(0);
		}

		protected override void ModifyRecord(long lngID)
		{
			EditContract(lngID);
		}

		/// <summary>
		/// The same routine adds a contract (ID 0, with no stored row) and edits one. The save
		/// delegate returns a message key to show, or null when the save succeeded.
		/// </summary>
		private void EditContract(long lngID)
		{
			Contract objContract = new Contract();
			objContract.ContractID = lngID;
			DataTable dtContract = objContract.GetContract();
			DataTable dtEdit = new DataTable("CONTRACT_MASTER");
			// The numeric fields are held as strings so the editor keeps the raw text, and the
			// save delegate parses them.
			foreach (string strColumn in new string[] { "CTR_CONTRACT_DESC", "CTR_CONTRACT_TYPE", "CTR_CONTRACT_ISSUES", "CTR_DURATION_MINUTES", "CTR_SRV_MINUTES", "CTR_STANDARD_COST", "CTR_WARNING_PERCENTAGE", "CTR_COMMENTS" })
				dtEdit.Columns.Add(strColumn, typeof(string));
			// The checkbox columns are int so that Convert.ToInt64 can read them on save.
			dtEdit.Columns.Add("CTR_IS_WARRANTY", typeof(int));
			dtEdit.Columns.Add("CTR_INACTIVE", typeof(int));
			// A stored row fills the new record; null gives a blank one for an added contract.
			DataRow drContract = NewRecord(dtEdit, dtContract.Rows.Count > 0 ? dtContract.Rows[0] : null);

			// The contract's kind: 1 a number of issues, 2 a duration, 3 service minutes.
			DataTable dtTypes = new DataTable();
			dtTypes.Columns.Add("TYPE_ID", typeof(string));
			dtTypes.Columns.Add("TYPE_NAME", typeof(string));
			dtTypes.Rows.Add("1", GetDBLabelText("CTR_TYPE_ISSUES"));
			dtTypes.Rows.Add("2", GetDBLabelText("CTR_TYPE_DURATION"));
			dtTypes.Rows.Add("3", GetDBLabelText("CTR_TYPE_SERVICE"));
			// A new contract with no type starts as type 1.
			if (drContract["CTR_CONTRACT_TYPE"].ToString() == "")
				drContract["CTR_CONTRACT_TYPE"] = "1";

			EditRecord(drContract, delegate(RecordEditor frmEditor)
			{
				frmEditor.AddText("CTR_CONTRACT_DESC", 128);
				frmEditor.AddChoice("CTR_CONTRACT_TYPE", dtTypes, "TYPE_ID", "TYPE_NAME");
				frmEditor.AddText("CTR_CONTRACT_ISSUES", 9);
				frmEditor.AddText("CTR_DURATION_MINUTES", 9);
				frmEditor.AddText("CTR_SRV_MINUTES", 9);
				frmEditor.AddText("CTR_STANDARD_COST", 12);
				frmEditor.AddText("CTR_WARNING_PERCENTAGE", 3);
				frmEditor.AddCheck("CTR_IS_WARRANTY");
				frmEditor.AddText("CTR_COMMENTS", 0);
				frmEditor.AddCheck("CTR_INACTIVE");
			}, delegate(DataRow drSave)
			{
				if (drSave["CTR_CONTRACT_DESC"].ToString() == "")
					return "MSG_REQUIRED_NAME";
				long lngIssues, lngDuration, lngService, lngWarning;
				double dblCost;
				// Blank numbers count as 0 through Zero, but any text that is not a number rejects
				// the save. For example, "" becomes 0, while "12a" gives MSG_NUMBER_REQUIRED.
				if (!long.TryParse(Zero(drSave["CTR_CONTRACT_ISSUES"]), out lngIssues) || !long.TryParse(Zero(drSave["CTR_DURATION_MINUTES"]), out lngDuration)
					|| !long.TryParse(Zero(drSave["CTR_SRV_MINUTES"]), out lngService) || !long.TryParse(Zero(drSave["CTR_WARNING_PERCENTAGE"]), out lngWarning)
					|| !double.TryParse(Zero(drSave["CTR_STANDARD_COST"]), out dblCost))
					return "MSG_NUMBER_REQUIRED";
				objContract.ContractID = lngID;
				objContract.ContractDescription = drSave["CTR_CONTRACT_DESC"].ToString();
				objContract.ContractType = Convert.ToInt64(drSave["CTR_CONTRACT_TYPE"]);
				objContract.ContractIssues = lngIssues;
				objContract.DurationMinutes = lngDuration;
				objContract.ServiceMinutes = lngService;
				objContract.Cost = dblCost;
				objContract.WarningPercentage = lngWarning;
				objContract.IsWarranty = Convert.ToInt64(drSave["CTR_IS_WARRANTY"]);
				objContract.Comments = drSave["CTR_COMMENTS"].ToString();
				objContract.Inactive = Convert.ToInt64(drSave["CTR_INACTIVE"]);
				long lngResult = lngID == 0 ? objContract.InsertContract() : objContract.UpdateContract();
				// A -2 result is reported as a duplicate; any other result counts as saved.
				return lngResult == -2 ? "MSG_DUPLICATE" : null;
			});
		}

		private static string Zero(object objValue)
		{
			// Empty text becomes "0", so an optional numeric field that was left blank still
			// parses.
			return objValue.ToString() == "" ? "0" : objValue.ToString();
		}

		protected override void DeleteRecord(long lngID, string strName)
		{
			Contract objContract = new Contract();
			// The flag passed is true only when GetContractUse returns 0 for the contract.
			objContract.DeleteContract(lngID, objContract.GetContractUse(lngID) == 0);
		}
	}
}
