/*
 * Holds a location's name and address and inserts it into LOCATIONS for a given company the first
 * time Persist runs while its ID is 0. Every text field is appended raw, so each must already be a
 * quoted SQL literal. Customers read the ID assigned here, so a location must be persisted before
 * any customer that points to it.
 */
using System;
using System.Text;
using Garrario.Common.NativeData;

namespace Garrario.HelpDesk.Utilities.Import
{
    /// <summary>
    /// Summary description for Location.
    /// </summary>
    public class Location
    {
        private int id;
        private string locationName;
        private string address1;
        private string address2;
        private string city;
        private string state;
        private string postalCode;
        private string country;

        /// <summary>
        /// Location class to create new Location Object
        /// </summary>
        /// <param name="LocID">Location ID</param>
        /// <param name="LocName">Location Name</param>
        public Location(int LocID, string LocName)
            : this(LocName, "''", "''", "''", "''", "''", "''")
        {
            // The six address fields default to "''", the same text GetColumnValue makes from an
            // empty cell, so the insert still has a literal for each column; the ID is set
            // afterwards and marks the location as stored.
            id = LocID;
        }

        /// <summary>
        /// Takes every address value verbatim and starts with ID 0, so Persist will insert the
        /// location.
        /// </summary>
        public Location(string LocName, string LocAddress1, string LocAddress2, string LocCity, string LocState, string LocPostalCode, string LocCountry)
        {
            id = 0;
            locationName = LocName;
            address1 = LocAddress1;
            address2 = LocAddress2;
            city = LocCity;
            state = LocState;
            postalCode = LocPostalCode;
            country = LocCountry;
        }

        /// <summary>
        /// Location ID
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Location Name
        /// </summary>
        public string Name
        {
            get { return locationName; }
            set { locationName = value; }
        }

        /// <summary>
        /// Location Addres 1
        /// </summary>
        public string Address1
        {
            get { return address1; }
            set { address1 = value; }
        }

        /// <summary>
        /// Location Address 2
        /// </summary>
        public string Address2
        {
            get { return address2; }
            set { address2 = value; }
        }

        /// <summary>
        /// Location city
        /// </summary>
        public string City
        {
            get { return city; }
            set { city = value; }
        }

        /// <summary>
        /// Location state
        /// </summary>
        public string State
        {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// Location postalCode
        /// </summary>
        public string PostalCode
        {
            get { return postalCode; }
            set { postalCode = value; }
        }

        /// <summary>
        /// Location country
        /// </summary>
        public string Country
        {
            get { return country; }
            set { country = value; }
        }

        /// <summary>
        /// Persist Location to DB
        /// </summary>
        public void Persist(DbClient Client, int CompanyID)
        {
            // Only unsaved locations (ID 0) are inserted, so repeat calls add no rows, and a
            // location built with a known ID is never written.
            if (id == 0)
            {
                // Stored on the object before the insert, so customers linked to the location pick
                // up the new value.
                id = Utilities.GetNextID(Client, "LOCATIONS", "LC_LOCATION_ID");

                StringBuilder sb = new StringBuilder(@"
INSERT INTO 
	LOCATIONS (
				LC_LOCATION_ID
				,LC_COMPANY_ID
				,LC_INACTIVE
				,LC_LOCATION_NAME
				,LC_ADDRESS_1
				,LC_ADDRESS_2
				,LC_CITY
				,LC_STATE
				,LC_POSTAL_CODE
				,LC_COUNTRY
			)
	VALUES (
				");
                sb.Append(id);
                sb.Append(", ");
                // CompanyID is the caller's value; passing a company's ID before that company is
                // persisted stores 0.
                sb.Append(CompanyID.ToString());
                // 0 fills LC_INACTIVE and sits before the name to follow the column order.
                sb.Append(", 0");
                sb.Append(", ");
                sb.Append(locationName);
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
                // Country closes the list; unlike Company and Customer, no extra columns are
                // supported.
                sb.Append(country);
                sb.Append(")");

                Client.ExecuteSql(sb.ToString());
            }
        }
    }
}
