/*
 * Describes a location that belongs to a company by ID, with address parts and a default flag,
 * built on NonUserPrincipal, which holds its name and inactive state. The two constructors differ
 * only in whether an ID is forwarded to the base; both then call InitializeValues, which writes
 * the fields directly and so bypasses change tracking. After that, the setters are the only path
 * here that raises the base IsModified flag, and only when the assigned value differs from the
 * stored one.
 */
namespace Garrario.HelpDeskBus.DataObjects
{
    public class Location : NonUserPrincipal
    {
        private int companyID;
        private string address1;
        private string address2;
        private string city;
        private string country;
        private string postalCode;
        private string state;
        private bool isDefault;

        /// <summary>
        /// Arguments are positional and the six address values are all strings, so swapping two of
        /// them at a call site compiles silently; City, State, PostalCode, Country is the order
        /// both here and in InitializeValues.
        /// </summary>
        public Location(string LocName, int LocCompanyID, string LocAddress1, string LocAddress2, string LocCity, string LocState, string LocPostalCode, string LocCountry, bool LocIsDefault, bool LocInactive) : base(LocName, LocInactive)
        {
            this.InitializeValues(LocCompanyID, LocAddress1, LocAddress2, LocCity, LocState, LocPostalCode, LocCountry, LocIsDefault);
        }

        public Location(int LocID, string LocName, int LocCompanyID, string LocAddress1, string LocAddress2, string LocCity, string LocState, string LocPostalCode, string LocCountry, bool LocIsDefault, bool LocInactive) : base(LocID, LocName, LocInactive)
        {
            this.InitializeValues(LocCompanyID, LocAddress1, LocAddress2, LocCity, LocState, LocPostalCode, LocCountry, LocIsDefault);
        }

        public string Address1
        {
            get
            {
                return this.address1;
            }
            set
            {
                // This setter stores the value and sets IsModified only when it differs.
                // The same is true of Address2, City, Country, PostalCode and State.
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
                // Equal text in a different string instance is not a change, because string !=
                // compares contents rather than references.
                if (value != this.address2)
                {
                    base.IsModified = true;
                    this.address2 = value;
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
                // IsModified is set before the field, and these setters only ever set it to true,
                // so restoring an earlier value leaves the object marked modified.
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
                // CompanyID, IsDefault and the address fields take part in change tracking on this class.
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

        public bool IsDefault
        {
            get
            {
                return this.isDefault;
            }
            set
            {
                // Example: false then true marks the object modified, and a second true is
                // ignored, so repeated writes of the same flag change nothing.
                if (value != this.isDefault)
                {
                    base.IsModified = true;
                    this.isDefault = value;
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

        /// <summary>
        /// Assigns fields rather than properties, so constructor values do not by themselves raise
        /// IsModified. A setter here would, for example, see a non-null City differ from the null
        /// default and set the flag.
        /// </summary>
        private void InitializeValues(int LocCompanyID, string LocAddress1, string LocAddress2, string LocCity, string LocState, string LocPostalCode, string LocCountry, bool LocIsDefault)
        {
            this.companyID = LocCompanyID;
            this.address1 = LocAddress1;
            this.address2 = LocAddress2;
            this.city = LocCity;
            this.country = LocCountry;
            this.postalCode = LocPostalCode;
            this.state = LocState;
            this.isDefault = LocIsDefault;
        }
    }
}
