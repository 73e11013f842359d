/*
 * Reads and writes help desk product records: the PRODUCT_MASTER catalogue and the
 * CUSTOMER_PRODUCTS rows that assign a product instance to a customer or a company. Each method
 * builds a SQL string, doubling single quotes inside text literals, and runs it through the
 * objDbClient field, returning readers, tables, counts or ids. The instance fields act as a record
 * buffer. Callers set properties, or call GetProduct to load them from lngProductID, and then call
 * InsertProduct, UpdateProduct, InsertEntityProduct or UpdateEntityProduct, which read those
 * fields. The bulk inserts write 0 into whichever owner column is not used, and the usage counts
 * filter on that 0. The bulk insert that takes a module name also moves ISSUES references from old
 * instance ids to newly issued ones.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Text.RegularExpressions;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDeskBus.Products
{
	#region Class Product
	
	public class Product
	{
		//local variables
		long	lngCustomerID	= 0;
		/// <summary>
		/// Both owner ids default to 0. In the bulk inserts a nonzero lngCustomerID makes every row
		/// customer-owned and lngCompanyID is then not written, while InsertEntityProduct writes
		/// both values as they stand.
		/// </summary>
		long	lngCompanyID	= 0;
		/// <summary>
		/// Key of the PRODUCT_MASTER row that GetProduct loads and UpdateProduct rewrites;
		/// InsertEntityProduct writes it as CP_PRODUCT_ID. InsertProduct does not set it.
		/// </summary>
		long	lngProductID;
		/// <summary>
		/// Set by InsertEntityProduct to the id it reads back, and used by UpdateEntityProduct as
		/// the row to change.
		/// </summary>
		long	lngProductInstanceID;

		/// <summary>
		/// The searching GetAllProducts overload also overwrites these two fields with its
		/// criteria, so an object used for a search carries those values into a later InsertProduct
		/// or UpdateProduct.
		/// </summary>
		string	strProductName = "";
		string	strProductManufacturerName = "";
		
		/// <summary>
		/// Info, manufacturer info and KB location go only to PRODUCT_MASTER; strComments goes to
		/// PRODUCT_MASTER or to CUSTOMER_PRODUCTS depending on which method runs.
		/// </summary>
		string	strProductInfo = "";
		string	strProductManufacturerInfo = "";
		string	strKBLocation	= "";
		string	strComments		= "";
		string	strReferenceNo	= "";
		string	strPoNo			= "";

		/// <summary>
		/// Written as a number to PM_INACTIVE or CP_INACTIVE; the queries here treat 0 as active,
		/// and the soft deletes set 1.
		/// </summary>
		long	lngInactive = 0;

		/// <summary>
		/// Every query in the class runs through this one client.
		/// </summary>
		DbClient objDbClient;
		

		//constructors
		public Product()
		{
			// This object creates its own client.
			objDbClient = new DbClient();
		}

		public Product(DbClient Client)
		{
			// Shares the caller's client, so statements from this object and the caller go through
			// the same DbClient instance.
			objDbClient = Client;
		}

		#region Properties
		//properties
		public long ProductInstanceID
		{
			get
			{
				return lngProductInstanceID;
			}
			set
			{
				lngProductInstanceID = value;
			}
		}
		public long ProductID
		{
			get
			{
				return lngProductID;
			}
			set
			{
				lngProductID = value;
			}
		}
		public string ProductName
		{
			get
			{
				return strProductName;
			}
			set
			{
				strProductName = value;
			}
		}
		public string ProductInfo
		{
			get
			{
				return strProductInfo;
			}
			set
			{
				strProductInfo = value;
			}
		}
		public string ProductManufacturerInfo
		{
			get
			{
				return strProductManufacturerInfo;
			}
			set
			{
				strProductManufacturerInfo = value;
			}
		}
		public string ProductManufacturerName
		{
			get
			{
				return strProductManufacturerName;
			}
			set
			{
				strProductManufacturerName = value;
			}
		}
		public string KBLocation
		{
			get
			{
				return strKBLocation;
			}
			set
			{
				strKBLocation = value;
			}
		}
		public string Comments
		{
			get
			{
				return strComments;
			}
			set
			{
				strComments = value;
			}
		}
		public string ReferenceNo
		{
			get
			{
				return strReferenceNo;
			}
			set
			{
				strReferenceNo = value;
			}
		}
		public string PoNo
		{
			get
			{
				return strPoNo;
			}
			set
			{
				strPoNo = value;
			}
		}
		public long Inactive
		{
			get
			{
				return lngInactive;
			}
			set
			{
				lngInactive = value;
			}
		}
		/// <summary>
		/// A nonzero value here makes both InsertCustomerProducts overloads write rows as
		/// customer-owned, whatever CompanyID holds.
		/// </summary>
		public long CustomerID
		{
			get
			{
				return lngCustomerID;
			}
			set
			{
				lngCustomerID = value;
			}
		}
		public long CompanyID
		{
			get
			{
				return lngCompanyID;
			}
			set
			{
				lngCompanyID = value;
			}

		}

		#endregion properties
		/// <summary>
		/// Acts only on rows whose CP_CUSTOMER_ID matches, so company-owned instances are
		/// untouched; returns whatever ExecuteSql reports.
		/// </summary>
		public long DeleteAllCustomerProducts(long lngDeleteCustomerID, bool blnDelete)
		{
			string strSQL;

			if(blnDelete)
			{
				// Hard delete removes the rows outright.
				strSQL = "DELETE FROM CUSTOMER_PRODUCTS WHERE  CP_CUSTOMER_ID = " + lngDeleteCustomerID;
			}
			else
			{
				// Soft delete keeps the rows and marks them inactive; queries that filter on
				// CP_INACTIVE then skip them.
				strSQL = "UPDATE CUSTOMER_PRODUCTS SET CP_INACTIVE = 1 WHERE  CP_CUSTOMER_ID = " + lngDeleteCustomerID;
			}

			return this.objDbClient.ExecuteSql(strSQL);
		}

		/// <summary>
		/// Changes only the catalogue row; CUSTOMER_PRODUCTS rows pointing at this product stay.
		/// GetProductUse can count them before calling this.
		/// </summary>
		public long DeleteProduct(long lngDeleteProductID, bool blnDelete)
		{
			string strSQL;
			
			if(blnDelete)
			{
				// After this the join queries drop any instance of this product, because they use
				// INNER JOIN on PRODUCT_MASTER.
				strSQL = "DELETE FROM PRODUCT_MASTER WHERE  PM_PRODUCT_ID = " + lngDeleteProductID;
			}
			else
			{
                strSQL = "UPDATE PRODUCT_MASTER SET PM_INACTIVE = 1 WHERE PM_PRODUCT_ID = " + lngDeleteProductID;
			}

			return this.objDbClient.ExecuteSql(strSQL);
		}

		//Get All Customer_Product instances of a Product
		public IDataReader GetAllCustomerProducts(long lngProductID)
		{
			string strSQL;

			// No CP_INACTIVE filter, so inactive instances are included; only the instance ids are
			// returned.
			strSQL = "SELECT CP_PRODUCT_INSTANCE_ID FROM CUSTOMER_PRODUCTS WHERE CP_PRODUCT_ID = " + lngProductID;
	
			return this.objDbClient.GetDataReader(strSQL);
		}

		/// <summary>
		/// Active products only, with no ORDER BY, unlike GetAllProductsDataTable, which sorts by
		/// name.
		/// </summary>
		public IDataReader GetAllProducts()
		{
			string strSQL;
			
			strSQL = "SELECT * FROM PRODUCT_MASTER WHERE PM_INACTIVE = 0";
	
			return this.objDbClient.GetDataReader(strSQL);
		}

		/// <summary>
		/// With null criteria and blnActiveOnly false, no WHERE is added and every product is
		/// returned, sorted by name.
		/// </summary>
		public IDataReader GetAllProducts(Hashtable htSearchCriteria, bool blnActiveOnly)
		{
			StringBuilder strSQL = new StringBuilder();
			StringBuilder strWhere = new StringBuilder();

			strSQL.Append("SELECT * FROM PRODUCT_MASTER ");
			
			if(htSearchCriteria != null)
			{
				// Both keys must be present; a missing Hashtable key yields null, and ToString on
				// it throws. The values are also kept in the instance fields.
				strProductName = htSearchCriteria["PM_PRODUCT_NAME"].ToString();
				strProductManufacturerName = htSearchCriteria["PM_PRODUCT_MANUFACTURER"].ToString();

				if(strProductName.Trim() != "")
				{
					// Substring match; doubling quotes keeps a name such as O'Neil inside the
					// literal, but LIKE wildcards in the input are not bracketed here.
					strWhere.Append(" PM_PRODUCT_NAME LIKE '%" + strProductName.Replace("'","''") + "%'");
				}

				if(strProductManufacturerName.Trim() != "")
				{
					// AND is added only when a previous condition exists, so the clause never
					// starts with AND.
					if(strWhere.Length > 0)
					{
						strWhere.Append(" AND ");
					}
					strWhere.Append(" PM_PRODUCT_MANUFACTURER LIKE '%" + strProductManufacturerName.Replace("'","''") + "%'");
				}
			}				
			
			if(blnActiveOnly)
			{
				if(strWhere.Length > 0)
				{
					strWhere.Append(" AND ");
				}
				strWhere.Append(" PM_INACTIVE = 0");
			}
			
			// Example: name "ab", empty manufacturer, active only gives " WHERE  PM_PRODUCT_NAME
			// LIKE '%ab%' AND  PM_INACTIVE = 0", then the ORDER BY.
			if(strWhere.Length > 0)
			{
				strSQL.Append(" WHERE "+ strWhere);
			}

			strSQL.Append(" ORDER BY PM_PRODUCT_NAME");

			return this.objDbClient.GetDataReader(strSQL.ToString());
		}

		/// <summary>
		/// Same filter as GetAllProducts() but sorted by name and returned as a filled DataTable
		/// rather than an open reader.
		/// </summary>
		public DataTable GetAllProductsDataTable()
		{
			string strSQL;
			strSQL = "SELECT * FROM PRODUCT_MASTER WHERE PM_INACTIVE = 0"
						+ " ORDER BY PM_PRODUCT_NAME";

			return this.objDbClient.GetDataTable(strSQL);
		}

		/// <summary>
		/// Instances owned by one company joined to their catalogue rows, including inactive
		/// instances, sorted by product name; an instance whose product has no PRODUCT_MASTER row
		/// is left out by the INNER JOIN.
		/// </summary>
		public IDataReader GetCompanyProducts(long lngCompanyID)
		{
			string strSQL = "\r\nSELECT\r\n"
				+ "\t[CUSTOMER_PRODUCTS].[CP_PRODUCT_INSTANCE_ID]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_CUSTOMER_ID]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_COMPANY_ID]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_PRODUCT_ID]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_CONTRACT_INSTANCE_ID]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_REF_NO]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_COMMENTS]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_INACTIVE]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_INACTIVE]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_PO_NO]\r\n"
				+ "\t,[PRODUCT_MASTER].[PM_PRODUCT_NAME]\r\n"
				+ "\t,[PRODUCT_MASTER].[PM_PRODUCT_INFO]\r\n"
				+ "\t,[PRODUCT_MASTER].[PM_PRODUCT_MANUFACTURER]\r\n"
				+ "\t,[PRODUCT_MASTER].[PM_PRODUCT_MANUFACTURER_INFO]\r\n"
				+ "FROM\r\n"
				+ "\t\t\t\t[CUSTOMER_PRODUCTS]\r\n"
				+ "\tINNER JOIN\t[PRODUCT_MASTER]\tON\t[CUSTOMER_PRODUCTS].[CP_PRODUCT_ID]\t=\t[PRODUCT_MASTER].[PM_PRODUCT_ID]\r\n"
				+ "WHERE\r\n"
				+ "\t[CUSTOMER_PRODUCTS].[CP_COMPANY_ID]\t=\t" + lngCompanyID + "\r\n"
				+ "ORDER BY\r\n"
				+ "\t[PRODUCT_MASTER].[PM_PRODUCT_NAME]";
	
			return this.objDbClient.GetDataReader(strSQL);
		}

		//Get Customer Company Products
		public IDataReader GetCustomerCompanyProducts(long lngCustomerID,long lngCompanyId)
		{
			// The OR returns instances of the customer and of the company together, unsorted;
			// passing 0 for one id also matches every row that stores 0 in that column.
			string strSQL = "SELECT CUSTOMER_PRODUCTS.CP_PRODUCT_INSTANCE_ID,CUSTOMER_PRODUCTS.CP_CUSTOMER_ID,CUSTOMER_PRODUCTS.CP_COMPANY_ID, CUSTOMER_PRODUCTS.CP_PRODUCT_ID, CUSTOMER_PRODUCTS.CP_CONTRACT_INSTANCE_ID, CUSTOMER_PRODUCTS.CP_REF_NO, CUSTOMER_PRODUCTS.CP_COMMENTS, CUSTOMER_PRODUCTS.CP_INACTIVE, CUSTOMER_PRODUCTS.CP_INACTIVE, CUSTOMER_PRODUCTS.CP_PO_NO, PRODUCT_MASTER.PM_PRODUCT_NAME, PRODUCT_MASTER.PM_PRODUCT_INFO, PRODUCT_MASTER.PM_PRODUCT_MANUFACTURER, PRODUCT_MASTER.PM_PRODUCT_MANUFACTURER_INFO FROM CUSTOMER_PRODUCTS INNER JOIN PRODUCT_MASTER ON CUSTOMER_PRODUCTS.CP_PRODUCT_ID = PRODUCT_MASTER.PM_PRODUCT_ID WHERE CUSTOMER_PRODUCTS.CP_CUSTOMER_ID = " + lngCustomerID + " OR CUSTOMER_PRODUCTS.CP_COMPANY_ID=" + lngCompanyId;
			return this.objDbClient.GetDataReader(strSQL);
		}

		//Get Customer Product instance Max ID
		public long GetCustomerProductMaxID()
		{
			// Delegates to the shared helper for the highest instance id currently in
			// CUSTOMER_PRODUCTS.
			return HelpDeskCommon.GetMaxID("CP_PRODUCT_INSTANCE_ID", TableNames.CUSTOMER_PRODUCTS, this.objDbClient);
		}

		/// <summary>
		/// Same columns and joins as GetCompanyProducts, keyed on the customer instead of the
		/// company.
		/// </summary>
		public IDataReader GetCustomerProducts(long lngCustomerID)
		{
            string strSQL = "\r\nSELECT \r\n"
				+ "\t[CUSTOMER_PRODUCTS].[CP_PRODUCT_INSTANCE_ID]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_CUSTOMER_ID]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_COMPANY_ID]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_PRODUCT_ID]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_CONTRACT_INSTANCE_ID]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_REF_NO]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_COMMENTS]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_INACTIVE]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_INACTIVE]\r\n"
				+ "\t,[CUSTOMER_PRODUCTS].[CP_PO_NO]\r\n"
				+ "\t,[PRODUCT_MASTER].[PM_PRODUCT_NAME]\r\n"
				+ "\t,[PRODUCT_MASTER].[PM_PRODUCT_INFO]\r\n"
				+ "\t,[PRODUCT_MASTER].[PM_PRODUCT_MANUFACTURER]\r\n"
				+ "\t,[PRODUCT_MASTER].[PM_PRODUCT_MANUFACTURER_INFO]\r\n"
				+ "FROM\r\n"
				+ "\t\t\t\t[CUSTOMER_PRODUCTS]\r\n"
				+ "\tINNER JOIN\t[PRODUCT_MASTER]\tON\t[CUSTOMER_PRODUCTS].[CP_PRODUCT_ID]\t=\t[PRODUCT_MASTER].[PM_PRODUCT_ID]\r\n"
				+ "WHERE\r\n"
				+ "\t[CUSTOMER_PRODUCTS].[CP_CUSTOMER_ID]\t=\t" + lngCustomerID + "\r\n"
				+ "ORDER BY\r\n"
				+ "\t[PRODUCT_MASTER].[PM_PRODUCT_NAME]";

			return this.objDbClient.GetDataReader(strSQL);
		}
		
		/// <summary>
		/// Loads the row for the current lngProductID into the fields; CustomerID, CompanyID and
		/// the instance fields are not touched.
		/// </summary>
		public void GetProduct()
		{
			string strSQL;
			strSQL = "SELECT * FROM PRODUCT_MASTER WHERE PM_PRODUCT_ID = " + lngProductID;

			DataTable resultTable = this.objDbClient.GetDataTable(strSQL);

			// No matching row leaves every field as it was, and nothing signals the miss to the
			// caller.
			if(resultTable.Rows.Count > 0)
			{
				DataRow dr		= resultTable.Rows[0];
				strProductName = dr["PM_PRODUCT_NAME"].ToString();
				strProductInfo = dr["PM_PRODUCT_INFO"].ToString();
				strProductManufacturerName = dr["PM_PRODUCT_MANUFACTURER"].ToString();
				strProductManufacturerInfo = dr["PM_PRODUCT_MANUFACTURER_INFO"].ToString();
				strKBLocation	= dr["PM_KB_LOCATION"].ToString();
				strComments		= dr["PM_COMMENTS"].ToString();
				// A DBNull in PM_INACTIVE makes Convert.ToInt64 throw, so the column must hold a
				// number.
				lngInactive		= Convert.ToInt64(dr["PM_INACTIVE"]);
			}
		}

		/// <summary>
		/// Searches instance reference numbers by substring and returns each match with its owner's
		/// name and product details, sorted by product name.
		/// </summary>
		public IDataReader GetProductsByReferenceNumber(string referenceNumber)
		{
			//Escape LIKE wildcard characters
			Regex regEx = new Regex(@"([\[\]#"
						+ this.objDbClient.QueryWildCardCharacters.AnyOne
						+ this.objDbClient.QueryWildCardCharacters.AnyZeroOrMore
						+ "])");

			// Each [, ], # or client wildcard character becomes a one-character bracket set so
			// LIKE matches it literally; for example "AB#1" becomes "AB[#]1".
			referenceNumber = regEx.Replace(referenceNumber, @"[$1]");
			// Quote doubling runs after bracketing; the quote is not in the regex class, so the
			// two steps do not interfere.
			referenceNumber = referenceNumber.Replace("'", "''");

			// CP1 unions customer-owned matches, named from CUSTOMERS with a NULL company id, and
			// company-owned matches, named from COMPANIES with a NULL customer id. The rows are
			// joined back to CUSTOMER_PRODUCTS as CP2 for the remaining columns, then to
			// PRODUCT_MASTER. An owner id with no row in its owner table drops the match.
			StringBuilder strSQL = new StringBuilder("\r\nSELECT\r\n"
				+ "\t[CP1].[CP_PRODUCT_INSTANCE_ID]\r\n"
				+ "\t,[CP1].[CP_CUSTOMER_ID]\r\n"
				+ "\t,[CP1].[CP_COMPANY_ID]\r\n"
				+ "\t,[CP1].[OWNER_NAME]\r\n"
				+ "\t,[CP2].[CP_PRODUCT_ID]\r\n"
				+ "\t,[CP2].[CP_CONTRACT_INSTANCE_ID]\r\n"
				+ "\t,[CP2].[CP_REF_NO]\r\n"
				+ "\t,[CP2].[CP_COMMENTS]\r\n"
				+ "\t,[CP2].[CP_INACTIVE]\r\n"
				+ "\t,[CP2].[CP_PO_NO]\r\n"
				+ "\t,[PRODUCT_MASTER].[PM_PRODUCT_NAME]\r\n"
				+ "\t,[PRODUCT_MASTER].[PM_PRODUCT_INFO]\r\n"
				+ "\t,[PRODUCT_MASTER].[PM_PRODUCT_MANUFACTURER]\r\n"
				+ "\t,[PRODUCT_MASTER].[PM_PRODUCT_MANUFACTURER_INFO]\r\n"
				+ "FROM\r\n"
				+ "\t(\r\n"
				+ "\t\t(\r\n"
				+ "\t\t\t(\r\n"
				+ "\t\t\t\tSELECT\r\n"
				+ "\t\t\t\t\t[CUSTOMER_PRODUCTS].[CP_PRODUCT_INSTANCE_ID]\r\n"
				+ "\t\t\t\t\t,[CUSTOMER_PRODUCTS].[CP_CUSTOMER_ID]\r\n"
				+ "\t\t\t\t\t,NULL AS CP_COMPANY_ID\r\n"
				+ "\t\t\t\t\t,[CUSTOMERS].[CM_FULL_NAME] AS OWNER_NAME\r\n"
				+ "\t\t\t\tFROM [CUSTOMER_PRODUCTS]\r\n"
				+ "\t\t\t\tINNER JOIN [CUSTOMERS]\r\n"
				+ "\t\t\t\t\tON [CUSTOMER_PRODUCTS].[CP_CUSTOMER_ID] = [CUSTOMERS].[CM_CUSTOMER_ID]\r\n"
				+ "\t\t\t\tWHERE\r\n"
				+ "\t\t\t\t\t[CUSTOMER_PRODUCTS].[CP_REF_NO] LIKE '%" + referenceNumber + "%'\r\n"
				+ "\t\t\t\tUNION\r\n"
				+ "\t\t\t\tSELECT\r\n"
				+ "\t\t\t\t\t[CUSTOMER_PRODUCTS].[CP_PRODUCT_INSTANCE_ID]\r\n"
				+ "\t\t\t\t\t,NULL AS CP_CUSTOMER_ID\r\n"
				+ "\t\t\t\t\t,[CUSTOMER_PRODUCTS].[CP_COMPANY_ID]\r\n"
				+ "\t\t\t\t\t,[COMPANIES].[CO_COMPANY_NAME] AS OWNER_NAME\r\n"
				+ "\t\t\t\tFROM [CUSTOMER_PRODUCTS]\r\n"
				+ "\t\t\t\tINNER JOIN [COMPANIES]\r\n"
				+ "\t\t\t\t\tON [CUSTOMER_PRODUCTS].[CP_COMPANY_ID] = [COMPANIES].[CO_COMPANY_ID]\r\n"
				+ "\t\t\t\tWHERE\r\n"
				+ "\t\t\t\t\t[CUSTOMER_PRODUCTS].[CP_REF_NO] LIKE '%" + referenceNumber + "%'\r\n"
				+ "\t\t\t)CP1\r\n"
				+ "\t\t\tINNER JOIN [CUSTOMER_PRODUCTS] CP2\r\n"
				+ "\t\t\t\tON [CP1].[CP_PRODUCT_INSTANCE_ID] = [CP2].[CP_PRODUCT_INSTANCE_ID]\r\n"
				+ "\t\t)\r\n"
				+ "\t\tINNER JOIN\t[PRODUCT_MASTER]\r\n"
				+ "\t\tON\t[CP2].[CP_PRODUCT_ID]\t=\t[PRODUCT_MASTER].[PM_PRODUCT_ID]\r\n"
				+ "\t)\r\n"
				+ "ORDER BY\r\n"
				+ "\t[PRODUCT_MASTER].[PM_PRODUCT_NAME]");

			string sql = strSQL.ToString();
			return objDbClient.GetDataReader(sql);
		}

		/// <summary>
		/// Counts every instance of the product, active or not, whoever owns it.
		/// </summary>
		public long GetProductUse(long lngProductIDInUse)
		{
			string strSQL;
			strSQL = "SELECT COUNT(*) FROM CUSTOMER_PRODUCTS WHERE CP_PRODUCT_ID = " + lngProductIDInUse;

			object objReturn = this.objDbClient.ExecuteScalar(strSQL);
			
			// The DBNull check covers an empty scalar; a missing result turns into 0 rather than
			// an exception.
			if(objReturn != System.DBNull.Value)
			{
				return System.Convert.ToInt64(objReturn);
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Counts only company-owned instances, relying on customer-owned rows storing 0 in
		/// CP_COMPANY_ID.
		/// </summary>
		public long GetProductUseInCompanies(long lngProductIDInUse)
		{
			string strSQL;
			strSQL = "SELECT COUNT(*) FROM CUSTOMER_PRODUCTS WHERE CP_PRODUCT_ID = " + lngProductIDInUse
						+ " AND CP_COMPANY_ID <> 0";

			object objReturn = this.objDbClient.ExecuteScalar(strSQL);
			
			if(objReturn != System.DBNull.Value)
			{
				return System.Convert.ToInt64(objReturn);
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Mirror of the company count: counts rows whose CP_CUSTOMER_ID is nonzero.
		/// </summary>
		public long GetProductUseInCustomers(long lngProductIDInUse)
		{
			string strSQL;
			strSQL = "SELECT COUNT(*) FROM CUSTOMER_PRODUCTS WHERE CP_PRODUCT_ID = " + lngProductIDInUse
						+ " AND CP_CUSTOMER_ID <> 0";

			object objReturn = this.objDbClient.ExecuteScalar(strSQL);
			
			if(objReturn != System.DBNull.Value)
			{
				return System.Convert.ToInt64(objReturn);
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Turns a cell into a SQL numeric literal: null or DBNull gives NULL, and 42 gives "42" in
		/// invariant culture, so no group separators appear. A non-numeric string throws from
		/// Convert.ToInt64.
		/// </summary>
		private static string FormatIdValue(object value)
		{
			if(value == null || value == System.DBNull.Value)
			{
				return "NULL";
			}
			return System.Convert.ToInt64(value).ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Appends one CUSTOMER_PRODUCTS row per table row for the current owner without deleting
		/// existing ones. CP_PO_NO and each row's own instance id are not used, and the result is
		/// always 0.
		/// </summary>
		public long InsertCustomerProducts(DataTable dtCustomerProducts)
		{
			string strSQL;

			System.Text.StringBuilder strInsertFieldsClause		= new System.Text.StringBuilder();
			System.Text.StringBuilder strInsertValuesClause		= new System.Text.StringBuilder();

			long	lngNewId = 0;

			for(int i=0; i<dtCustomerProducts.Rows.Count; i++)
			{
				strInsertFieldsClause.Length = 0;
				strInsertValuesClause.Length = 0;

				if(i == 0)
				{
					// Only the first row asks the helper for an id; later rows count up from it,
					// so if GetNewID returns 100, three rows get 100, 101 and 102. An empty table
					// inserts nothing.
					lngNewId = HelpDeskCommon.GetNewID("CP_PRODUCT_INSTANCE_ID", TableNames.CUSTOMER_PRODUCTS, this.objDbClient);
				}
				else
				{
					lngNewId = lngNewId + 1;
				}

				strInsertFieldsClause.Append("CP_PRODUCT_INSTANCE_ID ");
				strInsertValuesClause.Append(lngNewId);

				//When adding products to a customer, CP_COMPANY_ID has to remain as 0.
				if(this.lngCustomerID == 0)
				{
					strInsertFieldsClause.Append(",CP_CUSTOMER_ID");
					strInsertValuesClause.Append(",0");

					strInsertFieldsClause.Append(",CP_COMPANY_ID");
					strInsertValuesClause.Append("," + lngCompanyID.ToString());
				}
				else
				{
					strInsertFieldsClause.Append(",CP_CUSTOMER_ID");
					strInsertValuesClause.Append("," + lngCustomerID);

					strInsertFieldsClause.Append(",CP_COMPANY_ID");
					strInsertValuesClause.Append(",0");
				}			

				strInsertFieldsClause.Append(",CP_CONTRACT_INSTANCE_ID");
				// Contract and product ids may be DBNull and are then written as SQL NULL.
				strInsertValuesClause.Append("," + FormatIdValue(dtCustomerProducts.Rows[i]["CP_CONTRACT_INSTANCE_ID"]));

				strInsertFieldsClause.Append(",CP_PRODUCT_ID");
				strInsertValuesClause.Append("," + FormatIdValue(dtCustomerProducts.Rows[i]["CP_PRODUCT_ID"]));
			
				strInsertFieldsClause.Append(",CP_REF_NO");
				strInsertValuesClause.Append(",'" + dtCustomerProducts.Rows[i]["CP_REF_NO"].ToString().Replace("'","''") + "'");

				strInsertFieldsClause.Append(",CP_COMMENTS");
				strInsertValuesClause.Append(",'" + dtCustomerProducts.Rows[i]["CP_COMMENTS"].ToString().Replace("'","''") + "'");

				strInsertFieldsClause.Append(",CP_INACTIVE");
				// CP_INACTIVE must be numeric; DBNull makes Convert.ToInt64 throw partway through
				// the loop, after earlier rows were already inserted.
				strInsertValuesClause.Append("," + System.Convert.ToInt64(dtCustomerProducts.Rows[i]["CP_INACTIVE"]));
			

				strSQL = "INSERT INTO CUSTOMER_PRODUCTS(" 
					+ strInsertFieldsClause.ToString() + ") VALUES ("
					+ strInsertValuesClause.ToString() + ")";
			
				this.objDbClient.ExecuteSql(strSQL);

				strInsertValuesClause.Length = 0;
			}
			
			// Callers get 0 whatever was inserted.
			return 0;
		}

		/// <summary>
		/// Replaces the entity's whole product list with the table's rows and re-points ISSUES from
		/// each row's old instance id to its new one; returns 0.
		/// </summary>
		public long InsertCustomerProducts(DataTable dtCustomerProducts, string strModule)
		{
			string strSQL;

			System.Text.StringBuilder strInsertFieldsClause		= new System.Text.StringBuilder();
			System.Text.StringBuilder strInsertValuesClause		= new System.Text.StringBuilder();

			long	lngNewId = 0;
			long	lngFirstNewId = 0;

			//FIRST DELETE ALL THE PRODUCTS OF THAT ENTITY(CUSTOMER OR COMPANY)
			if(strModule == Modules.COMPANY)
			{
				// The module name only chooses which rows are deleted; a value matching neither
				// constant deletes nothing before the inserts.
				strSQL = "DELETE  FROM CUSTOMER_PRODUCTS WHERE CP_COMPANY_ID = " + this.lngCompanyID ;
				this.objDbClient.ExecuteSql(strSQL);
			}

			if(strModule == Modules.CUSTOMER)
			{
				strSQL = "DELETE  FROM CUSTOMER_PRODUCTS WHERE CP_CUSTOMER_ID = " + this.lngCustomerID ;
				this.objDbClient.ExecuteSql(strSQL);
			}
			//THEN INSERT THE PRODUCTS
			for(int i=0; i<dtCustomerProducts.Rows.Count; i++)
			{
				strInsertFieldsClause.Length = 0;
				strInsertValuesClause.Length = 0;

				if(i == 0)
				{
					// lngFirstNewId is kept for the ISSUES guard and the final restore, which need
					// both ends of the issued range.
					lngNewId = HelpDeskCommon.GetNewID("CP_PRODUCT_INSTANCE_ID", TableNames.CUSTOMER_PRODUCTS, this.objDbClient);
					lngFirstNewId = lngNewId;
				}
				else
				{
					lngNewId = lngNewId + 1;
				}

				strInsertFieldsClause.Append("CP_PRODUCT_INSTANCE_ID ");
				strInsertValuesClause.Append(lngNewId);

				// Ownership follows lngCustomerID alone, as in the other overload, independent of
				// strModule.
				if(this.lngCustomerID == 0)
				{
					strInsertFieldsClause.Append(",CP_CUSTOMER_ID");
					strInsertValuesClause.Append(",0");

					strInsertFieldsClause.Append(",CP_COMPANY_ID");
					strInsertValuesClause.Append("," + lngCompanyID.ToString());
				}
				else
				{
					strInsertFieldsClause.Append(",CP_CUSTOMER_ID");
					strInsertValuesClause.Append("," + lngCustomerID);

					strInsertFieldsClause.Append(",CP_COMPANY_ID");
					strInsertValuesClause.Append(",0");
				}			

				strInsertFieldsClause.Append(",CP_CONTRACT_INSTANCE_ID");
				strInsertValuesClause.Append("," + FormatIdValue(dtCustomerProducts.Rows[i]["CP_CONTRACT_INSTANCE_ID"]));

				strInsertFieldsClause.Append(",CP_PRODUCT_ID");
				strInsertValuesClause.Append("," + FormatIdValue(dtCustomerProducts.Rows[i]["CP_PRODUCT_ID"]));
			
				strInsertFieldsClause.Append(",CP_REF_NO");
				strInsertValuesClause.Append(",'" + dtCustomerProducts.Rows[i]["CP_REF_NO"].ToString().Replace("'","''") + "'");
	
				// Unlike the other overload, this one also stores the PO number.
				strInsertFieldsClause.Append(",CP_PO_NO");
				strInsertValuesClause.Append(",'" + dtCustomerProducts.Rows[i]["CP_PO_NO"].ToString().Replace("'","''") + "'");
				
				strInsertFieldsClause.Append(",CP_COMMENTS");
				strInsertValuesClause.Append(",'" + dtCustomerProducts.Rows[i]["CP_COMMENTS"].ToString().Replace("'","''") + "'");

				strInsertFieldsClause.Append(",CP_INACTIVE");
				strInsertValuesClause.Append("," + System.Convert.ToInt64(dtCustomerProducts.Rows[i]["CP_INACTIVE"]));
			

				strSQL = "INSERT INTO CUSTOMER_PRODUCTS(" 
					+ strInsertFieldsClause.ToString() + ") VALUES ("
					+ strInsertValuesClause.ToString() + ")";
			
				this.objDbClient.ExecuteSql(strSQL);

				// The old table's instances were deleted above and new ids are issued here. Issues
				// that pointed at an instance's previous CP_PRODUCT_INSTANCE_ID are re-pointed to
				// the new id. This relies on each input row still carrying its old id. If that id
				// is DBNull, the condition becomes "= NULL", which matches no rows.
				// The new id is stored negated until the loop ends, and values already negated are
				// left out, so later rows cannot match it, even one new in the screen whose old id
				// is negative.
				strSQL = "UPDATE ISSUES SET IS_PRODUCT_INSTANCE_ID"
                            + " = "	+ (-lngNewId)
							+ " WHERE " 
							+ "IS_PRODUCT_INSTANCE_ID = " + FormatIdValue(dtCustomerProducts.Rows[i]["CP_PRODUCT_INSTANCE_ID"])
							+ " AND IS_PRODUCT_INSTANCE_ID > " + (-lngFirstNewId);
				// Example: first new id 100, rows with old ids 5 and 7. Issues on 5 become -100
				// and issues on 7 become -101, and the guard "> -100" keeps both out of later row
				// updates.
				this.objDbClient.ExecuteSql(strSQL);

				strInsertValuesClause.Length = 0;
			}

			// Skipped for an empty table, where lngNewId and lngFirstNewId are still 0 and no
			// issue was negated.
			if(dtCustomerProducts.Rows.Count > 0)
			{
				strSQL = "UPDATE ISSUES SET IS_PRODUCT_INSTANCE_ID = -IS_PRODUCT_INSTANCE_ID"
							+ " WHERE IS_PRODUCT_INSTANCE_ID BETWEEN @p0 AND @p1";
				// Bounds are given lowest first, as BETWEEN requires. For new ids 100 to 102 the
				// range is -102 to -100, and negating turns those issue values back into 100 to
				// 102.
				this.objDbClient.ExecuteSql(strSQL, -lngNewId, -lngFirstNewId);
			}
			
			return 0;
		}

		/// <summary>
		/// Inserts one instance from the fields and returns its id. Both owner ids are written as
		/// set, and the contract id and PO number are not written.
		/// </summary>
		public long InsertEntityProduct()
		{
			string	strSQL;
			System.Text.StringBuilder strInsertFieldsClause = new System.Text.StringBuilder();
			System.Text.StringBuilder strInsertValuesClause = new System.Text.StringBuilder();

			strInsertFieldsClause.Append("CP_PRODUCT_INSTANCE_ID ");
			// The id from GetNewID goes straight into the statement and is not kept.
			strInsertValuesClause.Append(HelpDeskCommon.GetNewID("CP_PRODUCT_INSTANCE_ID", TableNames.CUSTOMER_PRODUCTS, this.objDbClient));

			strInsertFieldsClause.Append(",CP_CUSTOMER_ID ");
			strInsertValuesClause.Append("," + this.lngCustomerID);

			strInsertFieldsClause.Append(",CP_COMPANY_ID ");
			strInsertValuesClause.Append("," + this.lngCompanyID);

			strInsertFieldsClause.Append(",CP_PRODUCT_ID");
			strInsertValuesClause.Append("," + this.lngProductID);
			
			strInsertFieldsClause.Append(",CP_REF_NO");
			strInsertValuesClause.Append(",'" + this.strReferenceNo.Replace("'","''") + "'");

			strInsertFieldsClause.Append(",CP_COMMENTS");
            strInsertValuesClause.Append(",'" + this.strComments.Replace("'", "''") + "'");
			
			strInsertFieldsClause.Append(",CP_INACTIVE");
			strInsertValuesClause.Append("," + this.lngInactive);

			strSQL = "INSERT INTO CUSTOMER_PRODUCTS (" 
					+ strInsertFieldsClause + ") VALUES ("
					+ strInsertValuesClause + ")";

			this.objDbClient.ExecuteSql(strSQL);
			// The returned id is the column's maximum read after the insert, and it is kept so
			// UpdateEntityProduct targets that row.
			lngProductInstanceID = HelpDeskCommon.GetMaxID("CP_PRODUCT_INSTANCE_ID", TableNames.CUSTOMER_PRODUCTS, this.objDbClient);
			return lngProductInstanceID;
		}

		/// <summary>
		/// Inserts a catalogue row from the fields unless the name is taken. Returns the highest
		/// PM_PRODUCT_ID after the insert, or -2 for a duplicate name.
		/// </summary>
		public long InsertProduct()
		{
			string strSQL;
			
			//Check if a product with the same name exists before inserting
			if(!HelpDeskCommon.CheckValueExist("PRODUCT_MASTER", "PM_PRODUCT_NAME", strProductName.Replace("'","''"), this.objDbClient))
			{
				System.Text.StringBuilder strInsertFieldsClause = new System.Text.StringBuilder();
				System.Text.StringBuilder strInsertValuesClause = new System.Text.StringBuilder();

				strInsertFieldsClause.Append("PM_PRODUCT_ID ");
				strInsertValuesClause.Append(HelpDeskCommon.GetNewID("PM_PRODUCT_ID", "PRODUCT_MASTER", this.objDbClient));

				strInsertFieldsClause.Append(",PM_PRODUCT_NAME");
				strInsertValuesClause.Append(",'" + strProductName.Replace("'","''") + "'");

				strInsertFieldsClause.Append(",PM_PRODUCT_INFO");
				strInsertValuesClause.Append(",'" + strProductInfo.Replace("'","''") + "'");

				strInsertFieldsClause.Append(",PM_PRODUCT_MANUFACTURER");
				strInsertValuesClause.Append(",'" + strProductManufacturerName.Replace("'","''") + "'");

				strInsertFieldsClause.Append(",PM_PRODUCT_MANUFACTURER_INFO");
				strInsertValuesClause.Append(",'" + strProductManufacturerInfo.Replace("'","''") + "'");

				strInsertFieldsClause.Append(",PM_KB_LOCATION");
				strInsertValuesClause.Append(",'" + strKBLocation.Replace("'","''") + "'");

				strInsertFieldsClause.Append(",PM_COMMENTS");
				strInsertValuesClause.Append(",'" + strComments.Replace("'","''") + "'");

				strInsertFieldsClause.Append(",PM_INACTIVE");
				strInsertValuesClause.Append("," + lngInactive);

				strSQL = "INSERT INTO PRODUCT_MASTER (" 
					+ strInsertFieldsClause + ") VALUES ("
					+ strInsertValuesClause + ")";

				this.objDbClient.ExecuteSql(strSQL);

				// Read back as the maximum id after the insert, the same way InsertEntityProduct
				// does it.
				return HelpDeskCommon.GetMaxID("PM_PRODUCT_ID", "PRODUCT_MASTER", this.objDbClient);
			}
			else
			{
				// -2 tells the caller the name already exists; nothing is written.
				return -2;
			}

		}

		/// <summary>
		/// Changes only reference number, comments and inactive flag of instance
		/// lngProductInstanceID; owner, product, contract and PO stay. Returns that id whether or
		/// not a row matched.
		/// </summary>
		public long UpdateEntityProduct()
		{
			string	strSQL, strWhere;
			System.Text.StringBuilder strUpdateFieldsClause = new System.Text.StringBuilder();

			strUpdateFieldsClause.Append("CP_REF_NO = " 
				+ "'" + this.strReferenceNo.Replace("'","''") + "'");

			strUpdateFieldsClause.Append(",CP_COMMENTS = " 
				+ "'" + this.strComments.Replace("'","''") + "'");

			strUpdateFieldsClause.Append(",CP_INACTIVE = " + this.lngInactive);

			strWhere = "WHERE CP_PRODUCT_INSTANCE_ID"
				+ " = " + this.lngProductInstanceID;
			
			strSQL = "UPDATE CUSTOMER_PRODUCTS" 
					+ " SET " + strUpdateFieldsClause.ToString() 
					+ " " + strWhere;

			this.objDbClient.ExecuteSql(strSQL);

			return this.lngProductInstanceID;
		}

		/// <summary>
		/// Rewrites every catalogue column of lngProductID from the fields. Returns ExecuteSql's
		/// result, or -2 if another product already uses the name; the extra condition keeps the
		/// product's own row from counting as a duplicate.
		/// </summary>
		public long UpdateProduct()
		{
			string strSQL;
			
			//Check if another product with the same name exists before updating
			if(!HelpDeskCommon.CheckValueExist("PRODUCT_MASTER", "PM_PRODUCT_NAME", strProductName.Replace("'","''"), "PM_PRODUCT_ID <> " + this.lngProductID.ToString(), this.objDbClient))
			{
				System.Text.StringBuilder strUpdateFieldsClause = new System.Text.StringBuilder();

				strUpdateFieldsClause.Append("PM_PRODUCT_NAME = " 
					+ "'" + strProductName.Replace("'","''") + "'");

				// Each check is true at this point because an assignment was just appended, so a
				// comma always separates the assignments.
				if(strUpdateFieldsClause.Length > 0)
				{
					strUpdateFieldsClause.Append(",");
				}
				strUpdateFieldsClause.Append("PM_PRODUCT_INFO = " 
					+ "'" + strProductInfo.Replace("'","''") + "'");
	
				if(strUpdateFieldsClause.Length > 0)
				{
					strUpdateFieldsClause.Append(",");
				}
				strUpdateFieldsClause.Append("PM_PRODUCT_MANUFACTURER = " 
					+ "'" + strProductManufacturerName.Replace("'","''") + "'");

				if(strUpdateFieldsClause.Length > 0)
				{
					strUpdateFieldsClause.Append(",");
				}
				strUpdateFieldsClause.Append("PM_PRODUCT_MANUFACTURER_INFO = " 
					+ "'" + strProductManufacturerInfo.Replace("'","''") + "'");

				if(strUpdateFieldsClause.Length > 0)
				{
					strUpdateFieldsClause.Append(",");
				}
				strUpdateFieldsClause.Append("PM_KB_LOCATION = " 
					+ "'" + strKBLocation.Replace("'","''") + "'");

				if(strUpdateFieldsClause.Length > 0)
				{
					strUpdateFieldsClause.Append(",");
				}
				strUpdateFieldsClause.Append("PM_COMMENTS =" 
					+ "'" + strComments.Replace("'","''") + "'");
	
				if(strUpdateFieldsClause.Length > 0)
				{
					strUpdateFieldsClause.Append(",");
				}
				strUpdateFieldsClause.Append("PM_INACTIVE = " + lngInactive);

				strSQL = "UPDATE PRODUCT_MASTER SET " 
						+ strUpdateFieldsClause.ToString() 
						+ " WHERE PM_PRODUCT_ID = " 
						+ this.lngProductID;

				// GetProduct is not called first, so any field the caller did not set is written
				// with its default, an empty string or 0.
				return this.objDbClient.ExecuteSql(strSQL);
			}
			else
			{
				return -2;
			}

		}
	}
	#endregion class Product
}
