/*
 * Carries the details of one product instance to event handlers: product, instance, owner, and
 * reference and PO numbers. All values are set once by the constructor and are read only through
 * getters.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Garrario.HelpDesk.UserControls
{
	public class ProductInstanceEventArgs : EventArgs
	{
		/// <summary>
		/// The only ownership state, so customer and company ownership can never both be true.
		/// </summary>
		private bool bOwnedByCustomer;
		private int intOwnerID;
		private int intProductID;
		private int intProductInstanceID;
		private string strOwnerName;
		private string strProductName;
		private string strProductPoNo;
		private string strProductRefNo;

		public bool IsOwnedByCustomer
		{
			get { return bOwnedByCustomer; }
		}

		/// <summary>
		/// Derived by negating the customer flag, so it is true whenever the customer flag is
		/// false.
		/// </summary>
		public bool IsOwnedByCompany
		{
			get { return !bOwnedByCustomer; }
		}

		public int OwnerID
		{
			get { return intOwnerID; }
		}

		public string OwnerName
		{
			get { return strOwnerName; }
		}

		public int ProductID
		{
			get { return intProductID; }
		}

		public int ProductInstanceID
		{
			get { return intProductInstanceID; }
		}

		public string ProductName
		{
			get { return strProductName; }
		}

		public string ProductPoNo
		{
			get { return strProductPoNo; }
		}

		public string ProductRefNo
		{
			get { return strProductRefNo; }
		}

		/// <summary>
		/// The parameter order differs from the field order, so callers must pass values by
		/// position.
		/// </summary>
		public ProductInstanceEventArgs(int productID,
			string productName,
			int productInstanceID,
			int ownerID,
			string ownerName,
			bool ownedByCustomer,
			string productRefNo,
			string productPoNo)
		{
			bOwnedByCustomer = ownedByCustomer;
			intOwnerID = ownerID;
			intProductID = productID;
			intProductInstanceID = productInstanceID;
			strOwnerName = ownerName;
			strProductName = productName;
			strProductPoNo = productPoNo;
			strProductRefNo = productRefNo;
		}
	}
}
