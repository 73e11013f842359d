/*
 * Holds a customer account: the user-account fields of UserPrincipal plus a title, company,
 * location and department IDs, a postal address, a customer code and five permission flags
 * covering self-service, password change and viewing company, department or location issues. Each
 * constructor passes the account fields to the UserPrincipal constructor first, then
 * InitializeValues copies the customer-only values straight into fields. Afterwards the properties
 * are the way to change data: each setter compares with the stored value and, only on a
 * difference, sets the base IsModified flag before storing.
 */
namespace Garrario.HelpDeskBus.DataObjects
{
    public class Customer : UserPrincipal
    {
        /// <summary>
        /// The three IDs are stored as given with no range check, so 0 or a negative ID is
        /// accepted.
        /// </summary>
        private int companyID;
        private int departmentID;
        private int locationID;
        private string address1;
        private string address2;
        private string city;
        private string country;
        private string customerCode;
        private string postalCode;
        private string state;
        private string title;
        /// <summary>
        /// The five flags are independent booleans; no setter changes one flag as a result of
        /// another.
        /// </summary>
        private bool canAccessSelfService;
        private bool cannotChangePassword;
        private bool canViewCompanyIssues;
        private bool canViewDepartmentIssues;
        private bool canViewLocationIssues;

        /// <summary>
        /// Arguments are positional and mostly strings, so two adjacent values swapped at a call
        /// site still compile. The base constructor receives the phone, email, comment and account
        /// values; the rest go to InitializeValues in a different order than they appear here.
        /// </summary>
        public Customer(string CustUsername, string CustFullName, string CustTitle, int CustCompanyID, int CustLocationID, int CustDepartmentID, string CustAddress1, string CustAddress2, string CustCity, string CustState, string CustPostalCode, string CustCountry, string CustCustomerCode, string CustPrimaryPhone, string CustSecondaryPhone, string CustMobilePhone, string CustFax, string CustEmail, string CustComments, bool CustCanAccessSelfService, bool CustCannotChangePassword, bool CustCanViewCompanyIssues, bool CustCanViewDepartmentIssues, bool CustCanViewLocationIssues, bool CustIsADUser, string CustADGroupName, bool CustMustChangePassword, bool CustSingleSignOnDisabled, long CustPassword, int CustContainerID, bool CustInactive) : base(CustUsername, CustFullName, CustPrimaryPhone, CustSecondaryPhone, CustMobilePhone, CustFax, CustEmail, CustComments, CustIsADUser, CustADGroupName, CustMustChangePassword, CustSingleSignOnDisabled, CustPassword, CustContainerID, CustInactive)
        {
            // The base constructor has already run at this point, so base fields are set before
            // customer fields. Names match one to one but positions differ from the parameter
            // list: LocationID comes before DepartmentID here but after it in InitializeValues.
            this.InitializeValues(CustAddress1, CustAddress2, CustCity, CustCountry, CustCustomerCode, CustPostalCode, CustState, CustTitle, CustCanAccessSelfService, CustCannotChangePassword, CustCanViewCompanyIssues, CustCanViewDepartmentIssues, CustCanViewLocationIssues, CustCompanyID, CustDepartmentID, CustLocationID);
        }

        /// <summary>
        /// Same as the other overload, except that CustID is forwarded to the UserPrincipal
        /// constructor.
        /// </summary>
        public Customer(int CustID, string CustUsername, string CustFullName, string CustTitle, int CustCompanyID, int CustLocationID, int CustDepartmentID, string CustAddress1, string CustAddress2, string CustCity, string CustState, string CustPostalCode, string CustCountry, string CustCustomerCode, string CustPrimaryPhone, string CustSecondaryPhone, string CustMobilePhone, string CustFax, string CustEmail, string CustComments, bool CustCanAccessSelfService, bool CustCannotChangePassword, bool CustCanViewCompanyIssues, bool CustCanViewDepartmentIssues, bool CustCanViewLocationIssues, bool CustIsADUser, string CustADGroupName, bool CustMustChangePassword, bool CustSingleSignOnDisabled, long CustPassword, int CustContainerID, bool CustInactive) : base(CustID, CustUsername, CustFullName, CustPrimaryPhone, CustSecondaryPhone, CustMobilePhone, CustFax, CustEmail, CustComments, CustIsADUser, CustADGroupName, CustMustChangePassword, CustSingleSignOnDisabled, CustPassword, CustContainerID, CustInactive)
        {
            this.InitializeValues(CustAddress1, CustAddress2, CustCity, CustCountry, CustCustomerCode, CustPostalCode, CustState, CustTitle, CustCanAccessSelfService, CustCannotChangePassword, CustCanViewCompanyIssues, CustCanViewDepartmentIssues, CustCanViewLocationIssues, CustCompanyID, CustDepartmentID, CustLocationID);
        }

        public string Address1
        {
            get
            {
                return this.address1;
            }
            set
            {
                // Example: address1 holds "Main St" and the setter receives another string
                // instance with the text "Main St"; string != compares text, so the flag and the
                // field stay as they are.
                if (value != this.address1)
                {
                    base.IsModified = true;
                    this.address1 = value;
                }
            }
        }

        public string Address2
        {
            get
            {
                return this.address2;
            }
            set
            {
                if (value != this.address2)
                {
                    base.IsModified = true;
                    this.address2 = value;
                }
            }
        }

        public bool CanAccessSelfService
        {
            get
            {
                return this.canAccessSelfService;
            }
            set
            {
                // Example: false to true sets IsModified and stores true, and writing true again
                // does nothing. IsModified is only ever set to true here, so toggling back to
                // false still leaves the object marked.
                if (value != this.canAccessSelfService)
                {
                    base.IsModified = true;
                    this.canAccessSelfService = value;
                }
            }
        }

        public bool CannotChangePassword
        {
            get
            {
                return this.cannotChangePassword;
            }
            set
            {
                // CannotChangePassword is stored here in Customer, while MustChangePassword lives
                // in UserPrincipal; they are separate fields and neither setter reads the other.
                if (value != this.cannotChangePassword)
                {
                    base.IsModified = true;
                    this.cannotChangePassword = value;
                }
            }
        }

        public bool CanViewCompanyIssues
        {
            get
            {
                return this.canViewCompanyIssues;
            }
            set
            {
                if (value != this.canViewCompanyIssues)
                {
                    // In every setter of this class IsModified is raised before the assignment,
                    // and it is the same base flag the UserPrincipal setters raise, so it reflects
                    // changes on either level.
                    base.IsModified = true;
                    this.canViewCompanyIssues = value;
                }
            }
        }

        public bool CanViewDepartmentIssues
        {
            get
            {
                return this.canViewDepartmentIssues;
            }
            set
            {
                if (value != this.canViewDepartmentIssues)
                {
                    base.IsModified = true;
                    this.canViewDepartmentIssues = value;
                }
            }
        }

        public bool CanViewLocationIssues
        {
            get
            {
                return this.canViewLocationIssues;
            }
            set
            {
                if (value != this.canViewLocationIssues)
                {
                    base.IsModified = true;
                    this.canViewLocationIssues = value;
                }
            }
        }

        public string City
        {
            get
            {
                return this.city;
            }
            set
            {
                // Equality is ordinal and case-sensitive, so changing City from "north" to "North"
                // marks the object modified.
                if (value != this.city)
                {
                    base.IsModified = true;
                    this.city = value;
                }
            }
        }

        public int CompanyID
        {
            get
            {
                return this.companyID;
            }
            set
            {
                // Each ID is tracked on its own: changing CompanyID leaves LocationID and
                // DepartmentID as they were.
                if (value != this.companyID)
                {
                    base.IsModified = true;
                    this.companyID = value;
                }
            }
        }

        public string Country
        {
            get
            {
                return this.country;
            }
            set
            {
                if (value != this.country)
                {
                    base.IsModified = true;
                    this.country = value;
                }
            }
        }

        public string CustomerCode
        {
            get
            {
                return this.customerCode;
            }
            set
            {
                // Replacing a null code with any string counts as a change, since null and a
                // string are never equal under !=.
                if (value != this.customerCode)
                {
                    base.IsModified = true;
                    this.customerCode = value;
                }
            }
        }

        public int DepartmentID
        {
            get
            {
                return this.departmentID;
            }
            set
            {
                if (value != this.departmentID)
                {
                    base.IsModified = true;
                    this.departmentID = value;
                }
            }
        }

        public int LocationID
        {
            get
            {
                return this.locationID;
            }
            set
            {
                // Like the other ID setters, this compares integers, so reassigning the current
                // LocationID does nothing.
                if (value != this.locationID)
                {
                    base.IsModified = true;
                    this.locationID = value;
                }
            }
        }

        public string PostalCode
        {
            get
            {
                return this.postalCode;
            }
            set
            {
                if (value != this.postalCode)
                {
                    base.IsModified = true;
                    this.postalCode = value;
                }
            }
        }

        public string State
        {
            get
            {
                return this.state;
            }
            set
            {
                if (value != this.state)
                {
                    base.IsModified = true;
                    this.state = value;
                }
            }
        }

        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                // Title belongs to Customer only; it is not passed to the UserPrincipal
                // constructor.
                if (value != this.title)
                {
                    base.IsModified = true;
                    this.title = value;
                }
            }
        }

        /// <summary>
        /// Writes fields, not properties, so the values given at construction do not raise
        /// IsModified from this class. Calling the setters instead would flag most new customers,
        /// since any non-null string differs from the null field default.
        /// </summary>
        private void InitializeValues(string CustAddress1, string CustAddress2, string CustCity, string CustCountry, string CustCustomerCode, string CustPostalCode, string CustState, string CustTitle, bool CustCanAccessSelfService, bool CustCannotChangePassword, bool CustCanViewCompanyIssues, bool CustCanViewDepartmentIssues, bool CustCanViewLocationIssues, int CustCompanyID, int CustDepartmentID, int CustLocationID)
        {
            this.address1 = CustAddress1;
            this.address2 = CustAddress2;
            this.city = CustCity;
            this.country = CustCountry;
            this.customerCode = CustCustomerCode;
            this.postalCode = CustPostalCode;
            this.state = CustState;
            this.title = CustTitle;
            this.canAccessSelfService = CustCanAccessSelfService;
            this.cannotChangePassword = CustCannotChangePassword;
            this.canViewCompanyIssues = CustCanViewCompanyIssues;
            this.canViewDepartmentIssues = CustCanViewDepartmentIssues;
            this.canViewLocationIssues = CustCanViewLocationIssues;
            this.companyID = CustCompanyID;
            this.departmentID = CustDepartmentID;
            this.locationID = CustLocationID;
        }
    }
}
