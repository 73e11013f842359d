/*
 * Reads one worksheet of a chosen Excel file through the Jet OLE DB provider and imports its rows
 * into the database as either companies (with their locations and departments) or customers,
 * depending on the selected radio button. The user browses for a file, which enables Import;
 * btnImport_Click then builds a DataTable with the required columns plus extra columns named in
 * app settings, checks that the sheet has them, fills it and hands it to ImportCompanies or
 * ImportCustomers. The extra-field fields and recordCount are set by btnImport_Click and read by
 * the import methods, so those methods depend on it running first. Both imports abort with a
 * message box when duplicates are found and otherwise persist through the shared DbClient.
 * Failures during persistence are collected and written to a log file beside the executable, which
 * is then opened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Configuration;
using System.ComponentModel;
using System.Text;
using System.Diagnostics;
using Garrario.Common.NativeData;

namespace Garrario.HelpDesk.Utilities.Import
{
    public partial class ImportMain : Form
    {
        /// <summary>
        /// Number of rows Fill loaded from the sheet on the latest import; ImportCustomers reports
        /// its success count against this total.
        /// </summary>
        private int recordCount;
        /// <summary>
        /// One client, created with the form and shared by every lookup query and every Persist
        /// call in both import paths.
        /// </summary>
        private DbClient objDbClient;
        /// <summary>
        /// Raw ExCompanyFields and ExCustomerFields setting text, reset on each Import click; an
        /// empty value means no extra fields, and a non-empty value is copied as-is into each new
        /// object's ExtraFields.
        /// </summary>
        private string strCompanyExtraFields = "";
        private string strCustomerExtraFields = "";
        /// <summary>
        /// The setting split on ';'. Each name becomes a DataTable column and is read per row in
        /// the same order, so the nth value in ExtraFieldValues lines up with the nth name in
        /// ExtraFields.
        /// </summary>
        private List<string> lstCompanyExtraFields;
        private List<string> lstCustomerExtraFields;
        
        public ImportMain()
        {
            InitializeComponent();
            // Created once per form instance, so all imports run from this window share the same
            // client.
            objDbClient = new DbClient();
        }

        /// <summary>
        /// Builds one Company per distinct CompanyName, with every location and department from the
        /// rows that carry that name. For a company already in COMPANIES it loads the stored
        /// locations and departments with their IDs first, so input names that match stored ones
        /// can be caught. Nothing is written unless no such collision was found; otherwise each
        /// company and its new children are persisted, and failing companies are logged.
        /// </summary>
        public void ImportCompanies(DataTable dtCompanies)
        {
            StringBuilder errorLog = new StringBuilder();

            int persistedCompanies = 0;
            int persistedDepartments = 0;
            int persistedLocations = 0;

            // Keyed by the CompanyName value. The first row for a name supplies the company-level
            // fields; later rows with the same name skip the whole block, because the Select
            // queries below already collected their locations and departments.
            Dictionary<string, Company> companiesToImport = new Dictionary<string, Company>();

            //used for building the error message
            Dictionary<string, List<string>> companyLocationListWithDup = new Dictionary<string, List<string>>();
            // Set when an input location or department name collides with one loaded from the
            // database for that company; the dictionaries hold the names per company for the abort
            // message.
            bool blnCompanyLocationDuplicates = false;
            Dictionary<string, List<string>> companyDepartmentListWithDup = new Dictionary<string, List<string>>();
            bool blnCompanyDepartmentDuplicates = false;
            // Reused for every new company and cleared before each build.
            string strCompanyExtraFieldValues = "";

            // iterate through the rows that spanned at least company information from the input file
            foreach(DataRow dr in dtCompanies.Rows)
            {
                // The returned text is used as the dictionary key and is also placed as-is into
                // the SQL below and into the DataTable.Select filters.
                string strCompanyName = Utilities.GetColumnValue(dr, "CompanyName");

                //if a company is not defined for this company - indicates a brand new company
                if (!companiesToImport.ContainsKey(strCompanyName))
                {
                    //add a new company to the dictionary of companies to import, populating all the fields for the company from the row
                    Company newCompany = new Company(
                        strCompanyName,
                        Utilities.GetColumnValue(dr, "MainPhone"),
                        Utilities.GetColumnValue(dr, "MainFax"),
                        Utilities.GetColumnValue(dr, "EmailDomain"),
                        Utilities.GetColumnValue(dr, "Comments"),
                        Utilities.GetColumnValue(dr, "CompanyCode")
                    );

                    // Only the first row of each company supplies its extra values.
                    if (!String.IsNullOrEmpty(strCompanyExtraFields))
                    {
                        newCompany.ExtraFields = strCompanyExtraFields;
                        strCompanyExtraFieldValues = "";
                        for (int i = 0; i < lstCompanyExtraFields.Count; i++)
                        {
                            // Example: ExCompanyFields "Region;Tier" and row values A and B build
                            // "A;B;", and the Remove below trims it to "A;B".
                            strCompanyExtraFieldValues += Utilities.GetColumnValue(dr, lstCompanyExtraFields[i]) + ";";
                        }
                        // A non-empty setting always produces at least one list entry, so at least
                        // one ';' was appended and Remove never gets a negative index.
                        newCompany.ExtraFieldValues = strCompanyExtraFieldValues.Remove(strCompanyExtraFieldValues.Length-1);
                    }

                    // Added before the database lookups, so the catch blocks below can reach this
                    // same object through companiesToImport[strCompanyName].
                    companiesToImport.Add(strCompanyName, newCompany);
                    
                    // we want to check if any existing information needs to be associated (needs this data for relationship key)
                    DataTable dtCompany = objDbClient.GetDataTable("SELECT CO_COMPANY_ID FROM COMPANIES WHERE CO_COMPANY_NAME = " + strCompanyName);
                    
                    // if we find a match for a company in the input file that's already in the database, update the company to point to the
                    // existing record in the database so we don't add all the locations/department again
                    if (0 < dtCompany.Rows.Count)
                    {
                        // Only the first matching row's ID is used. Once set, the locations and
                        // departments loaded next carry positive IDs, which is what marks them as
                        // stored in the duplicate checks and the persist loop.
                        newCompany.CompanyID = Convert.ToInt32(dtCompany.Rows[0]["CO_COMPANY_ID"]);

                        //retrieve all existing locations and departments for the company from the database
                        // need this so we don't have to make trips to the database for each location or department
                        // when building the objects for the companies in the input file
                        
                        DataTable dtLocations = objDbClient.GetDataTable("SELECT LC_LOCATION_ID, LC_LOCATION_NAME FROM LOCATIONS WHERE LC_COMPANY_ID = " + newCompany.CompanyID);
                        // Stored entries are keyed by name. Any exception from Add, including a
                        // repeated key, is swallowed, so the first row read for a name is the one
                        // kept.
                        foreach (DataRow locRow in dtLocations.Rows)
                        {
                            try
                            {
                                newCompany.Locations.Add(Utilities.GetColumnValue(locRow, "LC_LOCATION_NAME"), new Location(Convert.ToInt32(locRow["LC_LOCATION_ID"]), Utilities.GetColumnValue(locRow, "LC_LOCATION_NAME")));
                            }
                            catch
                            {
                                // keys of multiple locations with the same name may collide because of case-sensitivity - SQL is not case sensitive in its queries
                                // put in this silent try-catch to ignore dups for the newly added collection
                                // checking this for the companies in the input file will be done in the foreach loop fo the child elements
                            }
                        }

                        // Same approach for departments; the loop variable is named locRow but
                        // holds department rows.
                        DataTable dtDepartments = objDbClient.GetDataTable("SELECT DP_DEPARTMENT_ID, DP_DEPARTMENT_NAME FROM DEPARTMENTS WHERE DP_COMPANY_ID = " + newCompany.CompanyID);
                        foreach (DataRow locRow in dtDepartments.Rows)
                        {
                            try
                            {
                                newCompany.Departments.Add(Utilities.GetColumnValue(locRow, "DP_DEPARTMENT_NAME"), new Department(Convert.ToInt32(locRow["DP_DEPARTMENT_ID"]), Utilities.GetColumnValue(locRow, "DP_DEPARTMENT_NAME")));
                            }
                            catch
                            {
                                // keys of multiple departments with the same name may collide because of case-sensitivity
                                // put in this silent try-catch to ignore dups
                                // checking this for the companies in the input file will be done in the foreach loop fo the child elements
                            }
                        }
                    }

                    // add all locations for the company
                    foreach (DataRow row in dtCompanies.Select("CompanyName = " + strCompanyName + " AND LocationName NOT LIKE ''"))
                    {
                        // The filter returns every input row for this company that has a location
                        // name, so all of the company's locations are gathered the first time the
                        // company is seen. Add throws ArgumentException when the name is already a
                        // key, whether it was loaded from the database or added by an earlier
                        // input row.
                        string strLocationName = Utilities.GetColumnValue(row, "LocationName");
                        //add the locations
                        try
                        {
                            newCompany.Locations.Add(strLocationName, new Location(
                                strLocationName,
                                Utilities.GetColumnValue(row, "Address1"),
                                Utilities.GetColumnValue(row, "Address2"),
                                Utilities.GetColumnValue(row, "City"),
                                Utilities.GetColumnValue(row, "State"),
                                Utilities.GetColumnValue(row, "PostalCode"),
                                Utilities.GetColumnValue(row, "Country")
                            ));
                        }
                            //if we find a ArgumentException due to a dup key in the dictionary -> this is due to case-sensitive dups including existing locations as well as locations from the input file
                            //inline try-catch is used for performance enhancements
                        catch (ArgumentException)
                        {
                            //we want to do the checks for the ID only if this is an existing location and has an ID (pre-existing/ can't possibly dup with itself)
                            if (0 < companiesToImport[strCompanyName].Locations[strLocationName].ID)
                            {
                                // Each company gets one list, and each colliding name is listed
                                // only once even if several rows repeat it.
                                if (!companyLocationListWithDup.ContainsKey(strCompanyName))
                                {
                                    companyLocationListWithDup.Add(strCompanyName, new List<string>());
                                }

                                if (!companyLocationListWithDup[strCompanyName].Contains(strLocationName))
                                {
                                    companyLocationListWithDup[strCompanyName].Add(strLocationName);
                                }

                                blnCompanyLocationDuplicates = true;
                            }
                        }
                    }

                    // add all departments for the company
                    foreach (DataRow row in dtCompanies.Select("CompanyName = " + strCompanyName + " AND Department NOT LIKE ''"))
                    {
                        // The filter is on the Department column. Collisions are handled like
                        // locations: only a collision with a stored entry counts, and a repeat
                        // within the file keeps the first entry.
                        string strDepartmentName = Utilities.GetColumnValue(row, "Department");

                        try
                        {
                            newCompany.Departments.Add(strDepartmentName, new Department(strDepartmentName));
                        }
                        catch (ArgumentException)
                        {
                            //we want to do the checks for the ID only if this is an existing department and has an ID (pre-existing/ can't possibly dup with itself)
                            if (0 < companiesToImport[strCompanyName].Departments[strDepartmentName].ID) // avoid checking for ID=-1/ID=0;
                            {
                                if (!companyDepartmentListWithDup.ContainsKey(strCompanyName))
                                {
                                    companyDepartmentListWithDup.Add(strCompanyName, new List<string>());
                                }

                                if (!companyDepartmentListWithDup[strCompanyName].Contains(strDepartmentName))
                                {
                                    companyDepartmentListWithDup[strCompanyName].Add(strDepartmentName);
                                }
                                blnCompanyDepartmentDuplicates = true;
                            }
                        }
                    }
                }
            }

            // if we've identified any duplicates, we want to stop the import process
            // note: we can only have one type of duplicate - we identify duplicates for departments/locations for existing companies
            // only (data coming in w/ no ID, but matching the name of existing data where ID is > 0)
            // this means we'll never have both location Duplicates and department duplicates
            if (blnCompanyLocationDuplicates || blnCompanyDepartmentDuplicates)
            {
                //build the error message for all duplicates found for companies in the input file
                StringBuilder strBldDuplicateError = new StringBuilder("Aborting import... Duplicates detected");
                
                // In this branch nothing is persisted for any company; the message lists the
                // colliding names grouped by company.
                if(0 < companyLocationListWithDup.Count)
                {
                    strBldDuplicateError.Append(Environment.NewLine).Append(Environment.NewLine);

                    foreach (KeyValuePair<string, List<string>> kvPair in companyLocationListWithDup)
                    {
                        strBldDuplicateError.Append("The following locations already exist in BridgeTrak for company " + kvPair.Key).Append(Environment.NewLine);         
                        foreach (string strLocation in kvPair.Value)
                        {
                            strBldDuplicateError.Append(strLocation).Append(Environment.NewLine);
                        }
                    }
                }

                if (0 < companyDepartmentListWithDup.Count)
                {
                    strBldDuplicateError.Append(Environment.NewLine).Append(Environment.NewLine);

                    foreach (KeyValuePair<string, List<string>> kvPair in companyDepartmentListWithDup)
                    {
                        strBldDuplicateError.Append("The following departments already exist in BridgeTrak for company " + kvPair.Key).Append(Environment.NewLine);
                        foreach (string strDepartment in kvPair.Value)
                        {
                            strBldDuplicateError.Append(strDepartment).Append(Environment.NewLine);
                        }
                    }
                }

                // errorLog is still empty on this path, so no log file is written after an abort.
                MessageBox.Show(strBldDuplicateError.ToString());
            }
            //if there were no duplications, we can proceed with the persistence of the data - inserting items into the database
            else
            {
                // iterate through all the objects that are to be imported (the full object structure is built; we just want to persist the highest member of the object model)
                foreach (Company inputCompany in companiesToImport.Values)
                {
                    // The try wraps the company and its children together. A failure moves on to
                    // the next company, and counters already incremented stay, so the summary can
                    // include parts of a company that failed partway.
                    try
                    {
                        //persist the company
                        inputCompany.Persist(objDbClient);
                        persistedCompanies++;

                        //if there is anything in the department collection -> it's new - since we verified for duplicates so we persist all of the departments in the collection now
                        foreach (Department inputDepartment in inputCompany.Departments.Values)
                        {
                            // Only entries with ID exactly 0 are inserted, so departments loaded
                            // from the database are skipped. New ones are linked through the
                            // CompanyID the company holds after its Persist call above.
                            if (inputDepartment.ID == 0) // avoid checking for ID-1 or ID==0;
                            {
                                inputDepartment.Persist(objDbClient, inputCompany.CompanyID);
                                persistedDepartments++;
                            }
                        }

                        //if there is anything in the location collection -> it's new - since we verified for duplicates so we persist all of the locations in the collection now
                        foreach (Location inputLocation in inputCompany.Locations.Values)
                        {
                            // The same ID rule applies to locations, which are persisted after all
                            // of the company's departments.
                            if (inputLocation.ID == 0) // avoid checking for ID-1 or ID==0;
                            {
                                inputLocation.Persist(objDbClient, inputCompany.CompanyID);
                                persistedLocations++;
                            }
                        }
                    }
                    catch 
                    {
                        // Only the company name is recorded; the exception itself is discarded.
                        errorLog.Append("Import error: Persistence failed for company ").Append(inputCompany.CompanyName);
                    }
                }

                // Shown even when some companies failed; the counts cover only the Persist calls
                // that returned.
                MessageBox.Show(persistedCompanies + " companies, " + persistedDepartments + " departments, and " + persistedLocations + " locations were successfully imported");
            }

            // The log is written only when at least one company failed, and it goes to the
            // company-import log file.
            if (0 < errorLog.Length)
            {
                WriteErrorLog(errorLog.ToString(), true);
            }
        }

        /// <summary>
        /// Validates the whole sheet before any writes, in three gates: any row with a null
        /// CustomerName, any email repeated within the file, and any email already in CUSTOMERS
        /// each abort the import. When all three pass, each row is resolved to a company,
        /// department and location by name lookups and persisted as one customer. Rows with no
        /// matching company, and rows whose lookup or persist throws, are logged and skipped.
        /// </summary>
        public void ImportCustomers(DataTable dtCustomers)
        {
            int P_INT_SUCCESS_COUNT = 0;
            string strCustomExtraFieldValues = "";
            StringBuilder errorLog = new StringBuilder("");

            StringBuilder strBldError = new StringBuilder("Aborting import... Entries found with no value for required CustomerName field");
            // This filter tests the raw cell values in the DataTable, so an empty cell read as
            // null stops the import before any database work.
            if (0 < dtCustomers.Select("CustomerName IS NULL").Length)
            {
                MessageBox.Show(strBldError.ToString());
                return;
            }

            // existingOrDupEmails keeps each distinct email in first-seen order and also drives
            // the IN list; dupEmailsReported makes each repeated email appear once in the message.
            List<string> existingOrDupEmails = new List<string>();
            List<string> dupEmailsReported = new List<string>();
            StringBuilder errorMessage = new StringBuilder("Aborting import... The following emails appear multiple times in the input file").Append(Environment.NewLine).Append(Environment.NewLine);
            
            // Emails are appended exactly as GetColumnValue returns them, with no extra quoting.
            StringBuilder query = new StringBuilder("SELECT CM_EMAIL FROM CUSTOMERS WHERE CM_EMAIL IN (");

            // iterate through the rows that spanned at least company information from the input file
            foreach (DataRow row in dtCustomers.Rows)
            {
                string email = Utilities.GetColumnValue(row, "Email");

                if (!existingOrDupEmails.Contains(email))
                {
                    existingOrDupEmails.Add(email);

                    // Example: rows with emails a, b, a build "IN (a, b" here and report a as a
                    // duplicate.
                    if (1 == existingOrDupEmails.Count)
                    {
                        query.Append(email);
                    }
                    else
                    {
                        query.Append(", ").Append(email);
                    }
                }
                // if the value was not already existing in the
                else if (!dupEmailsReported.Contains(email) && !String.IsNullOrEmpty(email) && email != "''")
                {
                    // Repeats of an empty email are not reported, so several customers may share a
                    // blank email. The blank value still enters the IN list once.
                    dupEmailsReported.Add(email);
                    errorMessage.Append(email).Append(Environment.NewLine);
                }
            }

            query.Append(")");

            // With duplicates in the file, the database query is never run.
            if (0 < dupEmailsReported.Count)
            {
                MessageBox.Show(errorMessage.ToString());
            }
            else
            {
                // The message text is replaced. dupEmailsReported is still empty here because this
                // branch is only reached when it has no entries.
                errorMessage = new StringBuilder("Aborting import... The following emails from the input file already exist for customers in the database").Append(Environment.NewLine).Append(Environment.NewLine);
                
                DataTable existingCustomers = objDbClient.GetDataTable(query.ToString());

                foreach (DataRow row in existingCustomers.Rows)
                {
                    string email = Utilities.GetColumnValue(row, "CM_EMAIL");

                    // Blank stored emails are ignored, matching the rule used for the input file.
                    if (!dupEmailsReported.Contains(email) && !String.IsNullOrEmpty(email) && email != "''")
                    {
                        dupEmailsReported.Add(email);
                        errorMessage.Append(email).Append(Environment.NewLine);
                    }
                }

                if (0 < dupEmailsReported.Count)
                {
                    MessageBox.Show(errorMessage.ToString());
                }
                else
                {
                    // The lookups below search these lists by name before falling back to a
                    // database query.
                    List<Company> companies = new List<Company>();
                    List<Department> departments = new List<Department>();
                    List<Location> locations = new List<Location>();
                    // Counts only rows with a non-empty customer name, so the row number in the
                    // log can differ from the sheet row when such rows are skipped.
                    int rowCounter = 0;

                    // iterate through the customers in the input file
                    foreach (DataRow row in dtCustomers.Rows)
                    {
                        string custName = Utilities.GetColumnValue(row, "CustomerName");
                        // A row whose name comes back as the empty literal is skipped without
                        // being logged or counted.
                        if ("''" != custName)
                        {
                            try
                            {
                                rowCounter++;

                                // try to get the company for the customer from the DB based on the company name
                                string strCompanyName = Utilities.GetColumnValue(row, "CompanyName");
                                Company company = null;
                                // A row with no company name leaves company null and is logged
                                // below as not associated.
                                if ("''" != strCompanyName)
                                {
                                    foreach (Company comp in companies)
                                    {
                                        if (strCompanyName == comp.CompanyName)
                                        {
                                            company = comp;
                                            break;
                                        }
                                    }

                                    if (company == null)
                                    {
                                        // The match uses LIKE on the name. The first returned row
                                        // supplies both the ID and the stored spelling of the
                                        // name.
                                        DataTable dtCompany = objDbClient.GetDataTable("SELECT CO_COMPANY_ID, CO_COMPANY_NAME FROM COMPANIES WHERE CO_COMPANY_NAME LIKE " + strCompanyName);
                                        if (0 < dtCompany.Rows.Count)
                                        {
                                            company = new Company(Convert.ToInt32(dtCompany.Rows[0]["CO_COMPANY_ID"]), Utilities.GetColumnValue(dtCompany.Rows[0], "CO_COMPANY_NAME"));
                                        }
                                    }
                                }

                                // based on having a valid company, we want to look for an ID to associate for department and location
                                if (company != null)
                                {
                                    string strDepartmentName = Utilities.GetColumnValue(row, "Department");
                                    Department department = null;
                                    if ("''" != strDepartmentName)
                                    {
                                        foreach (Department dept in departments)
                                        {
                                            if (strDepartmentName == dept.Name)
                                            {
                                                department = dept;
                                                break;
                                            }
                                        }

                                        if (department == null)
                                        {
                                            // The first matching department supplies the ID. With
                                            // no match, department stays null and the customer is
                                            // still persisted without one.
                                            DataTable dtDepartment = objDbClient.GetDataTable("SELECT DP_DEPARTMENT_ID, DP_DEPARTMENT_NAME FROM DEPARTMENTS WHERE DP_COMPANY_ID = " + company.CompanyID + " AND DP_DEPARTMENT_NAME LIKE " + strDepartmentName);
                                            if (0 < dtDepartment.Rows.Count)
                                            {
                                                department = new Department(Convert.ToInt32(dtDepartment.Rows[0]["DP_DEPARTMENT_ID"]), Utilities.GetColumnValue(dtDepartment.Rows[0], "DP_DEPARTMENT_NAME"));
                                            }
                                        }
                                    }

                                    string strLocationName = Utilities.GetColumnValue(row, "LocationName");
                                    Location location = null;
                                    if ("''" != strLocationName)
                                    {
                                        foreach (Location loc in locations)
                                        {
                                            location = loc;
                                            break;
                                        }

                                        if (location == null)
                                        {
                                            // Same pattern for the location. With no match,
                                            // location stays null and does not block the import.
                                            DataTable dtLocation = objDbClient.GetDataTable("SELECT LC_LOCATION_ID, LC_LOCATION_NAME FROM LOCATIONS WHERE LC_COMPANY_ID = " + company.CompanyID + " AND LC_LOCATION_NAME LIKE " + strLocationName);
                                            if (0 < dtLocation.Rows.Count)
                                            {
                                                location = new Location(Convert.ToInt32(dtLocation.Rows[0]["LC_LOCATION_ID"]), Utilities.GetColumnValue(dtLocation.Rows[0], "LC_LOCATION_NAME"));
                                            }
                                        }
                                    }

                                    //create a new customer object using the data from the row checked for duplicates
                                    Customer newCustomer = new Customer(
                                        Utilities.GetColumnValue(row, "CustomerName"),
                                        Utilities.GetColumnValue(row, "Title"),
                                        company,
                                        location,
                                        department,
                                        Utilities.GetColumnValue(row, "Address1"),
                                        Utilities.GetColumnValue(row, "Address2"),
                                        Utilities.GetColumnValue(row, "City"),
                                        Utilities.GetColumnValue(row, "State"),
                                        Utilities.GetColumnValue(row, "PostalCode"),
                                        Utilities.GetColumnValue(row, "Country"),
                                        Utilities.GetColumnValue(row, "CustomerCode"),
                                        Utilities.GetColumnValue(row, "PrimaryPhone"),
                                        Utilities.GetColumnValue(row, "SecondaryPhone"),
                                        Utilities.GetColumnValue(row, "MobilePhone"),
                                        Utilities.GetColumnValue(row, "Fax"),
                                        Utilities.GetColumnValue(row, "Email"),
                                        Utilities.GetColumnValue(row, "Comments")
                                    );

                                    // Extra values are joined in the same order as the configured
                                    // names, with the trailing ';' trimmed, exactly as for
                                    // companies.
                                    if (!String.IsNullOrEmpty(strCustomerExtraFields))
                                    {
                                        newCustomer.ExtraFields = strCustomerExtraFields;
                                        strCustomExtraFieldValues = "";
                                        for (int i = 0; i < lstCustomerExtraFields.Count; i++)
                                        {
                                            strCustomExtraFieldValues += Utilities.GetColumnValue(row, lstCustomerExtraFields[i]) + ";";
                                        }
                                        newCustomer.ExtraFieldValues = strCustomExtraFieldValues.Remove(strCustomExtraFieldValues.Length-1);
                                    }

                                    // persist the customer to DB
                                    newCustomer.Persist(objDbClient);
                                    // Incremented only after Persist returns; if Persist throws,
                                    // the catch logs the row instead.
                                    P_INT_SUCCESS_COUNT++;
                                }
                                else
                                {
                                    // The row is skipped because no company was found, either
                                    // because its name is blank or because nothing matched.
                                    errorLog.Append(GetErrorMessage("Error During Import", row, rowCounter, "Customer is not associated with a Company"));
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception from a lookup, from building the customer or from
                                // Persist is logged with the full row, and the loop moves on to
                                // the next row.
                                errorLog.Append(GetErrorMessage("Error During Import", row, rowCounter, ex.Message));
                            }
                        }
                    } // end FOR
                }
            }

            // Runs on every path except the missing-name abort, so after a duplicate-email abort
            // it reports 0 of the full row count.
            MessageBox.Show(P_INT_SUCCESS_COUNT + " of " + recordCount + " customer(s) imported successfully.");
            if (0 < errorLog.Length)
            {
                WriteErrorLog(errorLog.ToString(), false);
            }
        }

        /// <summary>
        /// Formats one log entry as the heading, then "Row n | " followed by "Column: value | " for
        /// every column of the row, then the detail and a blank line. Example: "Error During
        /// Import", row 3 with CustomerName Ann gives "Row 3 | CustomerName: Ann | … | Customer is
        /// not associated with a Company". Counter comes from the caller.
        /// </summary>
        private string GetErrorMessage(string ErrorMessage, DataRow Row, int Counter, string ErrorDetail)
        {
            StringBuilder strBldError = new StringBuilder(ErrorMessage).Append(Environment.NewLine).Append("Row ").Append(Counter.ToString()).Append(" | ");

            // build the error message
            for (int i = 0; i < Row.ItemArray.Length; i++)
            {
                // Indexes columns by position, so sheet columns Fill added beyond the predefined
                // ones are included too.
                strBldError.Append(Row.Table.Columns[i].ColumnName).Append(": ").Append(Row[i, DataRowVersion.Current].ToString()).Append(" | ");
            }
            strBldError.Append(ErrorDetail).Append(Environment.NewLine).Append(Environment.NewLine);

            // return the error message
            return strBldError.ToString();
        }

        /// <summary>
        /// Writes the collected text under a header line with the current time, then opens the file
        /// with the program the shell associates with it.
        /// </summary>
        private void WriteErrorLog(string strContents, bool bolIsCompany)
        {
            string logFile = Path.GetDirectoryName(Application.ExecutablePath);
            string name = string.Empty;

            if (bolIsCompany)
            {
                name = "BT Company Import Error Log.txt";
            }
            else
            {
                name = "BT Customer Import Error Log.txt";
            }

            // The file sits in the executable's folder, with one fixed name per import type.
            logFile = logFile + "\\" + name;

            FileInfo fi = new FileInfo(logFile);
            // CreateText replaces any existing file, so each run overwrites the previous log of
            // the same type.
            StreamWriter sw = fi.CreateText();
            sw.WriteLine("BridgeTrak Import Log Created: " + DateTime.Now.ToString());
            sw.WriteLine();
            sw.Write(strContents);
            sw.Close();

            ProcessStartInfo pi = new ProcessStartInfo();
            // If the file cannot be opened, the system shows an error dialog owned by this form.
            pi.ErrorDialog = true;
            pi.ErrorDialogParentHandle = this.Handle;
            pi.FileName = logFile;
            Process.Start(pi);
        }

        /// <summary>
        /// Builds the import table from the chosen file and dispatches to the selected import. Any
        /// exception, including those raised inside the import methods, is shown in a message box,
        /// and the cursor is restored afterwards.
        /// </summary>
        private void btnImport_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // With no file chosen, or a file that no longer exists, the click does nothing.
                if (!String.IsNullOrEmpty(ofd.FileName) && File.Exists(ofd.FileName))
                {
                    //Get the data out of the spreadsheet and into a data table. 
                    OleDbDataAdapter dataAdapter = new OleDbDataAdapter();
                    // This placeholder command text is replaced once the real sheet name is found
                    // below.
                    dataAdapter.SelectCommand = new OleDbCommand("SELECT * FROM [Sheet1$]");
                    // HDR=Yes takes the first row as column names, and IMEX=1 makes Jet read
                    // mixed-type columns as text.
                    dataAdapter.SelectCommand.Connection = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ofd.FileName + ";Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\"");
                    // The connection is opened only to read the table list. FillSchema and Fill
                    // open and close a closed connection themselves.
                    dataAdapter.SelectCommand.Connection.Open();
                    DataTable dtWorksheets = dataAdapter.SelectCommand.Connection.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);
                    dataAdapter.SelectCommand.Connection.Close();

                    if (dtWorksheets == null || dtWorksheets.Rows.Count == 0)
                    {
                        MessageBox.Show("The excel file you have selected does not appear to have any worksheets." + Environment.NewLine +
                            "At least one worksheet is required to import data", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    // Picks the first table name ending in "$" or "$'", which marks worksheets. If
                    // none match, the last name listed is used.
                    String SHEET = dtWorksheets.Rows[0]["TABLE_NAME"].ToString();
                    foreach (DataRow dr in dtWorksheets.Rows)
                    {
                        SHEET = dr["TABLE_NAME"].ToString();
                        if (SHEET.EndsWith("$") || SHEET.EndsWith("$'"))
                        { //not all excel documents hold their data in Sheet1. If you know the name, otherwise, find it by iterating
                            //through dtWorksheets
                            break;
                        }
                    }
                    
                    dataAdapter.SelectCommand.CommandText = "SELECT * FROM [" + SHEET + "]";

                    DataTable dtImporting = new DataTable(); // the table for all of the data from the file
                    List<string> requiredFields = new List<string>();

                    // Reset on every click so that extra fields from an earlier run never carry
                    // over.
                    strCompanyExtraFields = "";
                    lstCompanyExtraFields = new List<string>();
                    strCustomerExtraFields = "";
                    lstCustomerExtraFields = new List<string>();
                    if (!String.IsNullOrEmpty(ConfigurationSettings.AppSettings["ExCompanyFields"]))
                    {
                        strCompanyExtraFields = ConfigurationSettings.AppSettings["ExCompanyFields"];

                        // A value like "Region;Tier" splits into Region and Tier. A value starting
                        // with ';' fails the > 0 test and is kept as a single name.
                        if (strCompanyExtraFields.IndexOf(';') > 0)
                        {
                            for (int i = 0; i < (strCompanyExtraFields.Split(';')).Length; i++)
                            {
                                lstCompanyExtraFields.Add(strCompanyExtraFields.Split(';')[i]);
                            }
                        }
                        else
                        {
                            lstCompanyExtraFields.Add(strCompanyExtraFields);
                        }
                    }
                    if (!String.IsNullOrEmpty(ConfigurationSettings.AppSettings["ExCustomerFields"]))
                    {
                        strCustomerExtraFields = ConfigurationSettings.AppSettings["ExCustomerFields"];

                        if (strCustomerExtraFields.IndexOf(';') > 0)
                        {
                            for (int i = 0; i < (strCustomerExtraFields.Split(';')).Length; i++)
                            {
                                lstCustomerExtraFields.Add(strCustomerExtraFields.Split(';')[i]);
                            }
                        }
                        else
                        {
                            lstCustomerExtraFields.Add(strCustomerExtraFields);
                        }
                    }

                    //we build the fields list based on company or customer
                    if (rdoCompanies.Checked)
                    {
                        dtImporting.Columns.Add("CompanyName");
                        dtImporting.Columns.Add("MainPhone");
                        dtImporting.Columns.Add("MainFax");
                        dtImporting.Columns.Add("EmailDomain");
                        dtImporting.Columns.Add("Comments");
                        dtImporting.Columns.Add("CompanyCode");
                        dtImporting.Columns.Add("LocationName");
                        dtImporting.Columns.Add("Address1");
                        dtImporting.Columns.Add("Address2");
                        dtImporting.Columns.Add("City");
                        dtImporting.Columns.Add("State");
                        dtImporting.Columns.Add("PostalCode");
                        dtImporting.Columns.Add("Country");
                        dtImporting.Columns.Add("Department");

                        for (int i = 0; i < lstCompanyExtraFields.Count; i++)
                        {
                            dtImporting.Columns.Add(lstCompanyExtraFields[i]);
                        }
                    }
                    else
                    {
                        dtImporting.Columns.Add("CustomerName");
                        dtImporting.Columns.Add("Title");
                        dtImporting.Columns.Add("CompanyName");
                        dtImporting.Columns.Add("LocationName");
                        dtImporting.Columns.Add("Department");
                        dtImporting.Columns.Add("Address1");
                        dtImporting.Columns.Add("Address2");
                        dtImporting.Columns.Add("City");
                        dtImporting.Columns.Add("State");
                        dtImporting.Columns.Add("PostalCode");
                        dtImporting.Columns.Add("Country");
                        dtImporting.Columns.Add("CustomerCode");
                        dtImporting.Columns.Add("PrimaryPhone");
                        dtImporting.Columns.Add("SecondaryPhone");
                        dtImporting.Columns.Add("MobilePhone");
                        dtImporting.Columns.Add("Fax");
                        dtImporting.Columns.Add("Email");
                        dtImporting.Columns.Add("Comments");

                        for (int i = 0; i < lstCustomerExtraFields.Count; i++)
                        {
                            dtImporting.Columns.Add(lstCustomerExtraFields[i]);
                        }
                    }

                    // determine the schema for the excel file to import
                    DataTable dtSpreadsheet = dataAdapter.FillSchema(new DataTable(), SchemaType.Source);

                    foreach (DataColumn column in dtImporting.Columns)
                    {
                        if (!dtSpreadsheet.Columns.Contains(column.ColumnName))
                        {
                            requiredFields.Add(column.ColumnName);
                        }
                    }

                    // Lists every missing column in one message, and no rows are read.
                    if(0 < requiredFields.Count)
                    {
                        StringBuilder strBldError = new StringBuilder("Source file is missing the following columns").Append(Environment.NewLine).Append(Environment.NewLine);
                        foreach(string missingField in requiredFields)
                        {
                            strBldError.Append(missingField).Append(Environment.NewLine);
                        }
                        MessageBox.Show(strBldError.ToString(), "Invalid data source", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    // The rows are read only now, after validation. Sheet columns that are not
                    // predefined are also added to the table, and the row count becomes
                    // recordCount for the customer summary.
                    recordCount = dataAdapter.Fill(dtImporting);

                    //call the import logic for the appropriate type (Companies or Customers)
                    if (rdoCompanies.Checked)
                    {
                        ImportCompanies(dtImporting);
                    }
                    else
                    {
                        ImportCustomers(dtImporting);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "BridgeTrak Data Import Utility");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The text box is set even if the dialog is cancelled, in which case FileName keeps its
        /// previous value.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            using(ofd)
            {
                ofd.ShowDialog();
            }
            txtExcelFile.Text = ofd.FileName;
        }

        /// <summary>
        /// Raised only when the user confirms a file, so Import stays disabled until a real file
        /// has been picked.
        /// </summary>
        private void ofd_FileOk(object sender, CancelEventArgs e)
        {
            if (File.Exists(ofd.FileName))
            {
                btnImport.Enabled = true;
            }
        }

        /// <summary>
        /// The box is read-only, so its text only changes through Browse; an empty value turns
        /// Import off again.
        /// </summary>
        private void txtExcelFile_TextChanged(object sender, EventArgs e)
        {
            if ("" == txtExcelFile.Text)
            {
                btnImport.Enabled = false;
            }
        }
    }
}
