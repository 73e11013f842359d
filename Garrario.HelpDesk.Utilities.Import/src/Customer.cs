/*
 * Carries one customer's import values and inserts a CUSTOMERS row each time Persist runs. Text
 * fields go into the statement verbatim, so each must already be a SQL literal such as
 * GetColumnValue returns. The linked company, location and department supply their IDs only at
 * Persist time, so those objects must be persisted first; otherwise their IDs are written as 0.
 * Optional extra columns and values, given as semicolon-separated text, are appended after the
 * fixed ones.
 */
using System;
using System.Text;
using Garrario.Common.NativeData;

namespace Garrario.HelpDesk.Utilities.Import
{
    /// <summary>
    /// Summary description for Customer.
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// All text fields hold SQL-ready literals, and Persist appends them untouched.
        /// </summary>
        private string customerName;
        private string title;
        private string address1;
        private string address2;
        private string city;
        private string state;
        private string postalCode;
        private string country;
        private string customerCode;
        private string primaryPhone;
        private string secondaryPhone;
        private string mobilePhone;
        private string fax;
        private string email;
        private string comments;

        /// <summary>
        /// These are references rather than IDs: Persist reads CompanyID and ID from them when it
        /// builds the row, so later changes to them are picked up.
        /// </summary>
        private Company company;
        private Location location;
        private Department department;

        /// <summary>
        /// Semicolon-separated column names, added after CM_CUSTOMER_CODE.
        /// </summary>
        private string strExtraFields;
        /// <summary>
        /// Semicolon-separated SQL literals for strExtraFields, in the same count and order.
        /// </summary>
        private string strExtraFieldValues;

        /// <summary>
        /// Customer class used to initialize a new Customer object
        /// </summary>
        /// <param name="CustName">Customer Name</param>
        /// <param name="CustTitle">Customer Title</param>
        /// <param name="CustCompany">Customer Company</param>
        /// <param name="CustLocation">Customer Location</param>
        /// <param name="CustDepartment">Customer Department</param>
        /// <param name="CustAddress1">Customer Address 1</param>
        /// <param name="CustAddress2">Customer Address 2</param>
        /// <param name="CustCity">Customer City</param>
        /// <param name="CustState">Customer State</param>
        /// <param name="CustPostalCode">Customer Postal Code</param>
        /// <param name="CustCountry">Customer Country</param>
        /// <param name="CustCustomerCode">Customer Code</param>
        /// <param name="CustPrimaryPhone">Customer Primary Phone</param>
        /// <param name="CustSecondaryPhone">Customer Second Phone</param>
        /// <param name="CustMobilePhone">Customer Mobile Phone</param>
        /// <param name="CustFax">Customer Fax</param>
        /// <param name="CustEmail">Customer Email</param>
        /// <param name="CustComments">Customer Comments</param>
        public Customer(string CustName, string CustTitle, Company CustCompany, Location CustLocation, Department CustDepartment,
            string CustAddress1, string CustAddress2, string CustCity, string CustState, string CustPostalCode, string CustCountry, string CustCustomerCode,
            string CustPrimaryPhone, string CustSecondaryPhone, string CustMobilePhone, string CustFax, string CustEmail, string CustComments)
        {
            // Stores every argument as given; nothing is quoted, trimmed or checked. A null
            // company, location or department is allowed and is later written as ID 0.
            customerName = CustName;
            title = CustTitle;
            company = CustCompany;
            location = CustLocation;
            department = CustDepartment;
            address1 = CustAddress1;
            address2 = CustAddress2;
            city = CustCity;
            state = CustState;
            postalCode = CustPostalCode;
            country = CustCountry;
            customerCode = CustCustomerCode;
            primaryPhone = CustPrimaryPhone;
            secondaryPhone = CustSecondaryPhone;
            mobilePhone = CustMobilePhone;
            fax = CustFax;
            email = CustEmail;
            comments = CustComments;
        }

        /// <summary>
        /// Customer Name
        /// </summary>
        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }

        /// <summary>
        /// Customer Title
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// Customer Company
        /// </summary>
        public Company Company
        {
            get { return company; }
            set { company = value; }
        }

        /// <summary>
        /// Customer Location
        /// </summary>
        public Location Location
        {
            get { return location; }
            set { location = value; }
        }

        /// <summary>
        /// Customer Department
        /// </summary>
        public Department Department
        {
            get { return department; }
            set { department = value; }
        }

        /// <summary>
        /// Customer Address 1
        /// </summary>
        public string Address1
        {
            get { return address1; }
            set { address1 = value; }
        }

        /// <summary>
        /// Customer Address 2
        /// </summary>
        public string Address2
        {
            get { return address2; }
            set { address2 = value; }
        }

        /// <summary>
        /// Customer City
        /// </summary>
        public string City
        {
            get { return city; }
            set { city = value; }
        }

        /// <summary>
        /// Customer State
        /// </summary>
        public string State
        {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// Customer Postal Code
        /// </summary>
        public string PostalCode
        {
            get { return postalCode; }
            set { postalCode = value; }
        }

        /// <summary>
        /// Customer Country
        /// </summary>
        public string Country
        {
            get { return country; }
            set { country = value; }
        }

        /// <summary>
        /// Customer Code
        /// </summary>
        public string CustomerCode
        {
            get { return customerCode; }
            set { customerCode = value; }
        }

        /// <summary>
        /// Customer Primary Phone
        /// </summary>
        public string PrimaryPhone
        {
            get { return primaryPhone; }
            set { primaryPhone = value; }
        }

        /// <summary>
        /// Customer Secondary Phone
        /// </summary>
        public string SecondaryPhone
        {
            get { return secondaryPhone; }
            set { secondaryPhone = value; }
        }

        /// <summary>
        /// Customer Mobile Phone
        /// </summary>
        public string MobilePhone
        {
            get { return mobilePhone; }
            set { mobilePhone = value; }
        }

        /// <summary>
        /// Customer Fax
        /// </summary>
        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }

        /// <summary>
        /// Customer Email
        /// </summary>
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        /// <summary>
        /// Customer Comments
        /// </summary>
        public string Comments
        {
            get { return comments; }
            set { comments = value; }
        }

        /// <summary>
        /// Customer ExtraFields
        /// </summary>
        public string ExtraFields
        {
            // Write-only; Persist is the only reader of the stored text.
            set { strExtraFields = value; }
        }

        /// <summary>
        /// Customer ExtraFieldValues
        /// </summary>
        public string ExtraFieldValues
        {
            set { strExtraFieldValues = value; }
        }

        /// <summary>
        /// Persist the customer to the help desk tool system DB
        /// </summary>
        public void Persist(DbClient Client)
        {
            // Unlike Company, Location and Department, there is no stored-ID check here: every
            // call inserts a new row with a fresh ID, so calling Persist twice adds the customer
            // twice.
            StringBuilder sb = new StringBuilder(@"
INSERT INTO 
	CUSTOMERS (
				CM_CUSTOMER_ID
				,CM_FULL_NAME
				,CM_COMPANY_ID
				,CM_INACTIVE
				,CM_LOCATION_ID
				,CM_DEPARTMENT_ID
				,CM_TITLE
				,CM_PRIMARY_PHONE
				,CM_SECONDARY_PHONE
				,CM_FAX_NUMBER
				,CM_MOBILE_NUMBER
				,CM_EMAIL
				,CM_ADDRESS_1
				,CM_ADDRESS_2
				,CM_CITY
				,CM_STATE
				,CM_POSTAL_CODE
				,CM_COUNTRY
				,CM_COMMENTS
				,CM_CUSTOMER_CODE");

            // Extra columns follow the fixed list; "CM_X;CM_Y" becomes ",CM_X,CM_Y".
            if (!string.IsNullOrEmpty(strExtraFields))
            {
                sb.Append("," + strExtraFields.Replace(";", ","));
            }

            // The tab is only whitespace. The VALUES list must follow the same column order as the
            // list above, including any extra columns.
            sb.Append(")\tVALUES (");
            // The new ID is fetched while the statement is built and is not kept on the object, so
            // nothing here can refer back to the inserted row.
            sb.Append(Utilities.GetNextID(Client, "CUSTOMERS", "CM_CUSTOMER_ID"));
            sb.Append(", ");
            // Appended with no quoting, so customerName must already carry its SQL quotes; the
            // same holds for every text field below.
            sb.Append(customerName);
            sb.Append(", ");
            // A customer with no company is written with company ID 0; a company that has not been
            // persisted also yields 0, because its CompanyID is still 0.
            sb.Append(company != null ? company.CompanyID : 0);
            // A fixed 0 fills CM_INACTIVE, matching its place in the column list.
            sb.Append(", 0");
            sb.Append(", ");
            // Location and department follow the same rule: null gives 0, and an object that has
            // not been persisted also gives its ID of 0.
            sb.Append(this.Location != null ? location.ID : 0);
            sb.Append(", ");
            sb.Append(this.Department != null ? department.ID : 0);
            sb.Append(", ");
            // Title comes first among the text values, after the three IDs and the inactive flag,
            // matching CM_TITLE.
            sb.Append(title);
            sb.Append(", ");
            sb.Append(primaryPhone);
            sb.Append(", ");
            sb.Append(secondaryPhone);
            sb.Append(", ");
            // Order matters: fax comes before mobile here to match CM_FAX_NUMBER before
            // CM_MOBILE_NUMBER in the column list, the reverse of the field order.
            sb.Append(fax);
            sb.Append(", ");
            sb.Append(mobilePhone);
            sb.Append(", ");
            sb.Append(email);
            sb.Append(", ");
            sb.Append(address1);
            sb.Append(", ");
            sb.Append(address2);
            sb.Append(", ");
            sb.Append(city);
            sb.Append(", ");
            sb.Append(state);
            sb.Append(", ");
            sb.Append(postalCode);
            sb.Append(", ");
            sb.Append(country);
            sb.Append(", ");
            sb.Append(comments);
            sb.Append(", ");
            // This is the last fixed value and pairs with CM_CUSTOMER_CODE; any extra values after
            // it line up with the extra columns.
            sb.Append(customerCode);

            if (!string.IsNullOrEmpty(strExtraFieldValues))
            {
                // Example: "'a';'b'" becomes ",'a','b'"; the count must match strExtraFields or
                // the INSERT is rejected.
                sb.Append("," + strExtraFieldValues.Replace(";", ","));
            }
            sb.Append(")");
            // If the insert fails, no row is added, and the next call computes the same ID again,
            // because GetNextID reads the current maximum.
            Client.ExecuteSql(sb.ToString());
        }
    }
}
