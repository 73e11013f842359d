/*
 * Loads one computer's name, operating system, manufacturer, model and most recent logged-on user
 * from a reporting database through the given DbClient into public fields. All the work happens in
 * the constructor, which runs two queries in turn, and QuoteName brackets the caller-supplied
 * database name before it is spliced into both SQL strings.
 */
using System.Windows.Forms; 
using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.Assets
{
	public class DAAsset
	{
        public string strComputerName; 
        public string strOperatingSystem; 		
        public string strManufacturer;	
        public string strModel; 
        public string strLastLogonUser; 
        public DbClient objDbClient;
        public int intComputerID;
        public DAAsset(DbClient DBClient, int DAComputerID, string DADatabase)
        {
            intComputerID = DAComputerID;
            objDbClient = DBClient;
            // The database name goes through QuoteName, while the ID is an int, so only digits are
            // appended to the WHERE clause.
            string strSQL = "SELECT ComputerName, OperatingSystem, Manufacturer, Model " 
                            + "FROM DAReporting." + QuoteName(DADatabase) + ".dbo.HardwareInventory "
                            + "WHERE ComputerIdentificationID = " + DAComputerID.ToString();
           
            System.Data.DataTable tableOut = objDbClient.GetDataTable(strSQL);
            
            // If no row matches the ID, Rows[0] throws and construction fails; a NULL column
            // becomes an empty string because DBNull.ToString returns empty.
            strComputerName = tableOut.Rows[0][0].ToString().Trim();
            strOperatingSystem = tableOut.Rows[0][1].ToString().Trim();
            strManufacturer = tableOut.Rows[0][2].ToString().Trim();
            strModel = tableOut.Rows[0][3].ToString().Trim();
            System.Data.DataTable LastLogonUser;

            //Next, we need to see who last logged in on the system.
            strSQL = "SELECT TOP (1) UserID "
                            + " FROM DAReporting."
                            + QuoteName(DADatabase)
                            + ".dbo.UserSession "
                            + " WHERE (ComputerIdentificationID = "
                            + DAComputerID.ToString()
                            + ") "
                            + " ORDER BY SessionStartTimeLocal DESC ";

            LastLogonUser = objDbClient.GetDataTable(strSQL);
            // TOP (1) with descending SessionStartTimeLocal yields the newest session; no sessions
            // or a NULL UserID both leave the field empty rather than null.
            if (LastLogonUser.Rows.Count > 0)
            {
                if (LastLogonUser.Rows[0][0] == System.DBNull.Value)
                {
                    strLastLogonUser = "";
                }
                else
                {
                    strLastLogonUser = LastLogonUser.Rows[0][0].ToString().Trim();
                }
            }
            else
            {
                //Empty dataset
                strLastLogonUser = "";
            }
            return;
        }

        /// <summary>
        /// Wraps the name in square brackets and doubles any closing bracket, e.g. my]db becomes
        /// [my]]db]; null becomes [].
        /// </summary>
        private static string QuoteName(string name)
        {
            if (name == null)
            {
                name = "";
            }
            return "[" + name.Replace("]", "]]") + "]";
        }
	}
}
