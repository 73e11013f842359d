/*
 * Holds one company's import values as ready-made SQL literals and inserts the company into
 * COMPANIES once, assigning it a new ID on the first Persist. Fields are spliced into the
 * statement as they stand, so callers pass values that are already quoted, as GetColumnValue
 * produces them. Persist must run before the company's locations, departments and customers are
 * written, because they read CompanyID, which stays 0 until then. The Locations and Departments
 * maps are only held here; Persist does not write them.
 */
using System;
using System.Collections.Generic;
using Garrario.Common.NativeData;

namespace Garrario.HelpDesk.Utilities.Import
{
    /// <summary>
    /// Summary description for Company.
    /// </summary>
    public class Company
    {
        /// <summary>
        /// 0 means the company is not yet stored; Persist treats any other value as an existing row
        /// and skips the insert.
        /// </summary>
        private int companyID;
        private string companyName;
        private string mainPhone;
        private string mainFax;
        private string emailDomain;
        private string comments;
        private string companyCode;
        /// <summary>
        /// Semicolon-separated column names; Persist turns each semicolon into a comma and appends
        /// them after the fixed columns.
        /// </summary>
        private string strExtraFields;
        /// <summary>
        /// Semicolon-separated SQL literals that pair one for one, in the same order, with
        /// strExtraFields; if the counts differ the INSERT is rejected.
        /// </summary>
        private string strExtraFieldValues;

        private Dictionary<string, Location> locations;
        private Dictionary<string, Department> departments;

        /// <summary>
        /// Company class used to create a new Company object
        /// </summary>
        /// <param name="ID">Company ID</param>
        /// <param name="Name">Company Name</param>
        public Company(int ID, string Name) :
            this(Name,
            "''", "''", "''", "''", "''")
        {
            // Set after the chained constructor has reset the ID to 0, so a non-zero ID marks the
            // company as already stored and Persist will not insert it.
            companyID = ID;
        }

        /// <summary>
        /// Company class used to create a new Company object
        /// </summary>
        /// <param name="Name">Company Name</param>
        /// <param name="Phone">Company Phone</param>
        /// <param name="Fax">Company Fax</param>
        /// <param name="Domain">Company Domain</param>
        /// <param name="Comment">Company Comment</param>
        /// <param name="Code">Company Code</param>
        public Company(string Name, string Phone, string Fax, string Domain, string Comment, string Code)
        {
            // Starting at 0 makes Persist insert this company and fetch an ID for it.
            companyID = 0;
            companyName = Name;
            mainPhone = Phone;
            mainFax = Fax;
            emailDomain = Domain;
            comments = Comment;
            companyCode = Code;

            // Both maps start empty, so callers can add to them without a null check.
            locations = new Dictionary<string, Location>();
            departments = new Dictionary<string, Department>();
        }

        /// <summary>
        /// Company ID
        /// </summary>
        public int CompanyID
        {
            get { return companyID; }
            set { companyID = value; }
        }

        /// <summary>
        /// Company Name
        /// </summary>
        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }

        /// <summary>
        /// Company Main Phone
        /// </summary>
        public string MainPhone
        {
            get { return mainPhone; }
            set { mainPhone = value; }
        }

        /// <summary>
        /// Company Main Fax
        /// </summary>
        public string MainFax
        {
            get { return mainFax; }
            set { mainFax = value; }
        }

        /// <summary>
        /// Company Email Domain
        /// </summary>
        public string EmailDomain
        {
            get { return emailDomain; }
            set { emailDomain = value; }
        }

        /// <summary>
        /// Company Comments
        /// </summary>
        public string Comments
        {
            get { return comments; }
            set { comments = value; }
        }

        /// <summary>
        /// Company Code
        /// </summary>
        public string CompanyCode
        {
            get { return companyCode; }
            set { companyCode = value; }
        }

        /// <summary>
        /// Company Locations
        /// </summary>
        public Dictionary<string, Location> Locations
        {
            get { return locations; }
            set { locations = value; }
        }

        /// <summary>
        /// Company Departments
        /// </summary>
        public Dictionary<string, Department> Departments
        {
            get { return departments; }
            set { departments = value; }
        }

        /// <summary>
        /// Company ExtraFields
        /// </summary>
        public string ExtraFields
        {
            set { strExtraFields = value; }
        }

        /// <summary>
        /// Company ExtraFieldValues
        /// </summary>
        public string ExtraFieldValues
        {
            set { strExtraFieldValues = value; }
        }

        /// <summary>
        /// Persist the company data to the DB
        /// </summary>
        public void Persist(DbClient Client)
        {
            // Only new companies are inserted; after the first call companyID is set, so later
            // calls do nothing.
            if (companyID == 0)
            {
                // The ID is stored on the object before the SQL is built, so customers read it
                // later; see GetNextID for how it is derived.
                companyID = Utilities.GetNextID(Client, "COMPANIES", "CO_COMPANY_ID");

                string sql = "INSERT INTO " +
                    "\tCOMPANIES ( ";

                sql += "CO_COMPANY_ID,CO_COMPANY_NAME,CO_INACTIVE,CO_MAIN_PHONE,CO_MAIN_FAX,CO_COMMENTS,CO_COMPANY_CODE,CO_EMAIL_DOMAIN ";

                if (!string.IsNullOrEmpty(strExtraFields))
                {
                    // Example: "CO_A;CO_B" becomes ",CO_A,CO_B" after the eight fixed columns.
                    sql += "," + strExtraFields.Replace(";", ",");
                }

                sql += " ) VALUES (";


                sql += companyID;
                sql += ", " + companyName;
                // A literal 0 fills CO_INACTIVE, keeping the values in the same order as the
                // column list above.
                sql += ",0 ";
                sql += ", " + mainPhone;
                sql += ", " + mainFax;
                sql += ", " + comments;
                sql += ", " + companyCode;
                sql += ", " + emailDomain;

                if (!string.IsNullOrEmpty(strExtraFieldValues))
                {
                    // The values go in the same position as the extra columns, so both lists must
                    // be set together or not at all.
                    sql += "," + strExtraFieldValues.Replace(";", ",");
                }

                sql += ")";

                Client.ExecuteSql(sql);
            }
        }
    }
}
