/*
 * Holds a department's ID and name and inserts it into DEPARTMENTS under a given company the first
 * time Persist runs while its ID is 0. The name is spliced in as written, so it must already be a
 * quoted SQL literal.
 */
using System.Text;
using Garrario.Common.NativeData;

namespace Garrario.HelpDesk.Utilities.Import
{
    /// <summary>
    /// Summary description for Department.
    /// </summary>
    public class Department
    {
        private int id;
        private string name;

        /// <summary>
        /// Department class to create new Department object
        /// </summary>
        /// <param name="DeptID">Department ID</param>
        /// <param name="DeptName">Department Name</param>
        public Department(int DeptID, string DeptName) : this(DeptName)
        {
            // Set after the chained constructor has zeroed it; a non-zero ID means Persist skips
            // the insert.
            id = DeptID;
        }

        /// <summary>
        /// Department class to create new Department object
        /// </summary>
        /// <param name="DeptName">Department Name</param>
        public Department(string DeptName)
        {
            id = 0;
            name = DeptName;
        }

        /// <summary>
        /// Department ID
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Department Name
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Persist department to system DB
        /// </summary>
        public void Persist(DbClient Client, int CompanyID)
        {
            // CompanyID comes from the caller, so the owning company should be persisted first;
            // otherwise 0 is stored.
            if (id == 0)
            {
                // Assigned before the insert, so customers that refer to this department read the
                // new ID.
                id = Utilities.GetNextID(Client, "DEPARTMENTS", "DP_DEPARTMENT_ID");

                StringBuilder sb = new StringBuilder(@"
INSERT INTO 
	DEPARTMENTS (
					DP_DEPARTMENT_ID
					,DP_COMPANY_ID
					,DP_DEPARTMENT_NAME
					,DP_INACTIVE
				)
	VALUES (
				");
                sb.Append(id);
                sb.Append(", ");
                sb.Append(CompanyID);
                sb.Append(", ");
                sb.Append(name);
                // The trailing 0 fills DP_INACTIVE.
                sb.Append(", 0)");

                Client.ExecuteSql(sb.ToString());
            }
        }
    }
}
