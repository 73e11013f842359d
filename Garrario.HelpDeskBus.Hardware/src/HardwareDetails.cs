/*
 * Reads hardware master records, per-model workstation counts, the class and manufacturer tree and
 * the workstations that hold a given item, and saves the user note on one record. Each method
 * builds SQL text, creates its own DbClient and returns the reader or runs the statement, so no
 * state is shared between calls. Values enter the SQL in three ways: ids go through FormatId as
 * plain integers, free text has its single quotes doubled, and ORDER BY text must pass
 * CheckSortOrder. The capacity column is rewritten for each hardware class and for each backend,
 * Access or SQL Server.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDeskBus.Hardware
{
	/// <summary>
	/// Summary description for HardwareDetails.
	/// </summary>
	public class HardwareDetails
    {
		#region Methods

        #region GetHardwareDetails

		/// <summary>
		/// Returns the single master row for one id. FormatId parses the id to a whole number, so
		/// "17" gives the clause "[HDW_ID] = 17", and a non-numeric id throws before any query
		/// runs.
		/// </summary>
		public IDataReader GetHardwareDetails( string strAD_HDW_ID )
		{
			DbClient drsTemp = new DbClient();

			string strSQL = 
				new StringBuilder
				(
                    @"
SELECT
	[HDW_ID]
	,[HDW_CLASS]
	,[HDW_MFG]
	,[HDW_MODEL]
	,[HDW_CAPACITY]
	,[HDW_REVISION]
	,[HDW_USER_NOTE]
	,[HDW_INFO]
FROM
	[CI_HDW_MSTR]
WHERE
	[HDW_ID]	=	"
                )
				.Append( FormatId( strAD_HDW_ID ) )
				.ToString();

			return drsTemp.GetDataReader( strSQL );
		}

        /// <summary>
        /// Lists every model of one class and manufacturer, with a count of the workstations using
        /// it. strAD_HDW_CLASS must not be null, since it is lowered before use. A null
        /// manufacturer appends nothing, so it matches only an empty [HDW_MFG].
        /// </summary>
        public IDataReader GetHardwareDetails(
            string strAD_HDW_CLASS
            , string strAD_HDW_MFG
            , string strSortOrder
            )
        {
            DbClient drsTemp = new DbClient();
            StringBuilder sbSQL = new StringBuilder
                (
                    @"
SELECT
	[HDW_ID]
	,[HDW_CLASS]
	,[HDW_MFG]
	,[HDW_MODEL]
	,[HDW_CAPACITY]"
                );

            // ToLower uses the current culture. The class decides how [CAPACITY] is derived, so
            // that it can sort as a number where the backend allows.
            if ("cpu" == strAD_HDW_CLASS.ToLower())
            {
                if (HelpDeskGlobal.IsMSAccess())
                {
                    sbSQL.Append(
                        @"
	,CLNG(LEFT([HDW_CAPACITY], LEN([HDW_CAPACITY])-4))	AS	[CAPACITY]"
                        ); //Remove the ' mhz' at the end and convert to Integer.
                }
                else
                {
                    // SQL Server cuts four characters, as the Access branch does. For "2400 mhz"
                    // the result is "2400".
                    sbSQL.Append(
                        @"
	,CAST(LEFT([HDW_CAPACITY], LEN([HDW_CAPACITY])-4)	AS	FLOAT)	AS	[CAPACITY]"
                        ); //Remove the ' mhz' at the end and convert to Float.
                }
            }
            else if ("disk drives" == strAD_HDW_CLASS.ToLower()
                     || "disk drive" == strAD_HDW_CLASS.ToLower()
                     || "diskdrive" == strAD_HDW_CLASS.ToLower()
                     || "diskdrives" == strAD_HDW_CLASS.ToLower()
                     || "memory (ram)" == strAD_HDW_CLASS.ToLower()
                     )
            {
                // Access drops the last three characters and converts the rest, so "512 mb"
                // becomes 512. A value without that suffix loses real digits, so the code assumes
                // the suffix is there.
                if (HelpDeskGlobal.IsMSAccess())
                {
                    sbSQL.Append(
                        @"
	,CLNG(LEFT([HDW_CAPACITY], LEN([HDW_CAPACITY])-3))	AS	[CAPACITY]"
                        ); //Remove the ' mb' at the end.
                }
                else
                {
                    // SQL Server SUBSTRING starting at position 0 returns one character fewer than
                    // the length given. Passing the 1-based CHARINDEX therefore yields exactly the
                    // text before the match: "512.5 MB" gives "512" and "256 MB" gives "256". With
                    // neither a dot nor " MB", CHARINDEX is 0 and the result is empty. Unlike the
                    // Access branch, this result stays text.
                    sbSQL.Append(
                        @"
	,CASE
		WHEN	CHARINDEX('.', [HDW_CAPACITY])	>	0	THEN	SUBSTRING([HDW_CAPACITY], 0, CHARINDEX('.', [HDW_CAPACITY]))
		ELSE	SUBSTRING([HDW_CAPACITY], 0, CHARINDEX(' MB', [HDW_CAPACITY]))
	END	AS	[CAPACITY]"
                        ); //Round to integer and remove the ' mb' at the end.
                }
            }
            else
            {
                sbSQL.Append(
                    @"
	,[HDW_CAPACITY]										AS	[CAPACITY]"
                    );
            }

            // The derived table keeps one row per hardware and workstation pair. COUNT(*) in each
            // group is therefore the number of distinct workstations, even when a workstation
            // lists the same item twice. Grouping on every selected master column keeps one row
            // per [HDW_ID].
            sbSQL.Append(
                @"
	,[HDW_REVISION]
	,COUNT(*)											AS	[CNT]
FROM
	[CI_HDW_MSTR]
	,(
		SELECT
			DISTINCT	[WHW_HDW_ID]
			,[WHW_WKS_ID]
		FROM
			[CI_WKS_HDW]
	)	AS	[tblCI_WKS_HDW]
WHERE
		[HDW_ID]	=	[WHW_HDW_ID]
	AND	[HDW_CLASS]	=	'"
                )
                .Append(strAD_HDW_CLASS.Replace("'", "''"))
                .Append(
                @"'
	AND	[HDW_MFG]	=	'"
                )
                .Append(strAD_HDW_MFG == null ? null : strAD_HDW_MFG.Replace("'", "''"))
                .Append(
                @"'
GROUP BY
	[HDW_ID]
	,[HDW_CLASS]
	,[HDW_MFG]
	,[HDW_MODEL]
	,[HDW_CAPACITY]
	,[HDW_REVISION]
ORDER BY
	"
                )
                .Append(CheckSortOrder(strSortOrder));
            return drsTemp.GetDataReader(sbSQL.ToString());
        }

        /// <summary>
        /// Runs the same query as the overload above but without the manufacturer filter, so it
        /// spans all manufacturers of the class. Its capacity expressions repeat those above, and a
        /// change to one should be made to both to keep the two lists alike.
        /// </summary>
        public IDataReader GetHardwareDetailsByClass(
            string strAD_HDW_CLASS
            , string strSortOrder
            )
        {
            DbClient drsTemp = new DbClient();
            StringBuilder sbSQL = new StringBuilder
                (
                    @"
SELECT
	[HDW_ID]
	,[HDW_CLASS]
	,[HDW_MFG]
	,[HDW_MODEL]
	,[HDW_CAPACITY]"
                );

            if ("cpu" == strAD_HDW_CLASS.ToLower())
            {
                if (HelpDeskGlobal.IsMSAccess())
                {
                    sbSQL.Append(
                        @"
	,CLNG(LEFT([HDW_CAPACITY], LEN([HDW_CAPACITY])-4))	AS	[CAPACITY]"
                        ); //Remove the ' mhz' at the end and convert to Integer.
                }
                else
                {
                    sbSQL.Append(
                        @"
	,CAST(LEFT([HDW_CAPACITY], LEN([HDW_CAPACITY])-4)	AS	FLOAT)	AS	[CAPACITY]"
                        ); //Remove the ' mhz' at the end and convert to Float.
                }
            }
            else if ("disk drives" == strAD_HDW_CLASS.ToLower()
                     || "disk drive" == strAD_HDW_CLASS.ToLower()
                     || "diskdrive" == strAD_HDW_CLASS.ToLower()
                     || "diskdrives" == strAD_HDW_CLASS.ToLower()
                     || "memory (ram)" == strAD_HDW_CLASS.ToLower()
                     )
            {
                if (HelpDeskGlobal.IsMSAccess())
                {
                    sbSQL.Append(
                        @"
	,CLNG(LEFT([HDW_CAPACITY], LEN([HDW_CAPACITY])-3))	AS	[CAPACITY]"
                        ); //Remove the ' mb' at the end.
                }
                else
                {
                    sbSQL.Append(
                        @"
	,CASE
		WHEN	CHARINDEX('.', [HDW_CAPACITY])	>	0	THEN	SUBSTRING([HDW_CAPACITY], 0, CHARINDEX('.', [HDW_CAPACITY]))
		ELSE	SUBSTRING([HDW_CAPACITY], 0, CHARINDEX(' MB', [HDW_CAPACITY]))
	END	AS	[CAPACITY]"
                        ); //Round to integer and remove the ' mb' at the end.
                }
            }
            else
            {
                sbSQL.Append(
                    @"
	,[HDW_CAPACITY]										AS	[CAPACITY]"
                    );
            }

            sbSQL.Append(
                @"
	,[HDW_REVISION]
	,COUNT(*)											AS	[CNT]
FROM
	[CI_HDW_MSTR]
	,(
		SELECT
			DISTINCT	[WHW_HDW_ID]
			,[WHW_WKS_ID]
		FROM
			[CI_WKS_HDW]
	)	AS	[tblCI_WKS_HDW]
WHERE
		[HDW_ID]	=	[WHW_HDW_ID]
	AND	[HDW_CLASS]	=	'"
                )
                .Append(strAD_HDW_CLASS.Replace("'", "''"))
                .Append(
                @"'	
GROUP BY
	[HDW_ID]
	,[HDW_CLASS]
	,[HDW_MFG]
	,[HDW_MODEL]
	,[HDW_CAPACITY]
	,[HDW_REVISION]
ORDER BY
	"
                )
                .Append(CheckSortOrder(strSortOrder));
            return drsTemp.GetDataReader(sbSQL.ToString());
        }

        /// <summary>
        /// Returns each distinct class and manufacturer pair once, ordered by class and then by
        /// manufacturer through the ordinals 1 and 2.
        /// </summary>
        public IDataReader GetHardwareTree()
        {
            DbClient drsTemp = new DbClient();

            string strSQL = 
                @"
SELECT
	DISTINCT	[HDW_CLASS]
	,[HDW_MFG]
FROM
	[CI_HDW_MSTR]
ORDER BY
	1
	,2";

            return drsTemp.GetDataReader( strSQL );
        }

        /// <summary>
        /// Lists the workstations linked to the given hardware id, with their owner and audit data,
        /// ordered by computer name. Nested parentheses around each join are the form Access needs
        /// for more than one join. Companies and customers are outer-joined, so an asset without
        /// them still appears with null names. The inner joins drop assets that have no audit row
        /// or no hardware link. The subquery keeps only each asset's latest audit, so each asset
        /// gives one row unless two audits share that latest date.
        /// </summary>
        public IDataReader GetWorkstationList( string HardwareId, string strSortOrder )
        {
            DbClient drsTemp = new DbClient();

            //Call to get a List of all the workstations.
            string strSQL = 
                @"
SELECT
	DISTINCT	[AT_ASSET_ID]
	,[AT_ASSET_DESC]
	,[AT_ASSET_TAG]
	,[AT_SERIAL_NUMBER]
	,[AT_CUSTOMER_ID]
	,[AT_COMPANY_ID]
	,[AT_LAST_AUDIT]
	,[AT_FIRST_AUDIT]
	,[AT_DOMAIN_NAME]
	,[CO_COMPANY_NAME]
	,[CM_FULL_NAME]
	,[WHW_HDW_ID]
	,[WAD_COMPUTER_NAME]
	,[WAD_OWNER]
	,[WAD_OS]
	,[WAD_USER_ID]
FROM
	(
		(
			(
							[ASSETS]
				INNER JOIN	[CI_WKS_HDW]	ON	[CI_WKS_HDW].[WHW_WKS_ID]	=	[ASSETS].[AT_ASSET_ID]
			)
			INNER JOIN	[CI_WKS_AUDIT]	ON	[CI_WKS_AUDIT].[WAD_WKS_ID]	=	[ASSETS].[AT_ASSET_ID]
		)
		LEFT OUTER JOIN	[COMPANIES]	ON	[COMPANIES].[CO_COMPANY_ID]	=	[ASSETS].[AT_COMPANY_ID]
	)
	LEFT OUTER JOIN	[CUSTOMERS]	ON	[CUSTOMERS].[CM_CUSTOMER_ID]	=	[ASSETS].[AT_CUSTOMER_ID]
WHERE
		[WHW_HDW_ID]		=	"
                + FormatId(HardwareId)
                +
                @"
	AND	[WAD_AUDIT_DATE]	=	(
									SELECT
										MAX([WAD_AUDIT_DATE])
									FROM
										[CI_WKS_AUDIT]
									WHERE
										[WAD_WKS_ID]	=	[AT_ASSET_ID]
								)
ORDER BY
	[WAD_COMPUTER_NAME]";

            return drsTemp.GetDataReader( strSQL );
        }

        #endregion

        /// <summary>
        /// Saves only the user note, and only from the first row of dtHardware; other rows and
        /// columns are ignored. An empty table throws on Rows[0]. A DBNull note is stored as an
        /// empty string, since DBNull.ToString returns "". Quotes are doubled, so a note such as
        /// it's old is stored intact.
        /// </summary>
        public void SaveHardwareDetails( DataTable dtHardware )
        {
            DbClient drsTemp = new DbClient();

            string strSQL  = new StringBuilder
                (
                    @"
UPDATE
	[CI_HDW_MSTR]
SET
	[HDW_USER_NOTE]	=	'"
                )
                .Append(dtHardware.Rows[0]["HDW_USER_NOTE"].ToString().Replace("'", "''"))
                .Append(
                    @"'
WHERE
	[HDW_ID]	=	"
                )
                .Append(FormatId(dtHardware.Rows[0]["HDW_ID"]))
                .ToString();

            drsTemp.ExecuteSql(strSQL);
        }

        #endregion

        /// <summary>
        /// Accepts one or more comma-separated sort keys. Each key is a bare or bracketed word,
        /// optionally qualified once by a dot, and may be followed by ASC or DESC in any case.
        /// "[HDW_MODEL] DESC, HDW_REVISION" matches, while text with semicolons, quotes,
        /// parentheses or spaces inside a name does not. Since \w includes digits, an ordinal such
        /// as "2" also passes.
        /// </summary>
        private static readonly Regex SortOrderPattern = new Regex(
            @"^\s*(?:(?:\[\w+\]|\w+)(?:\.(?:\[\w+\]|\w+))?(?:\s+(?:ASC|DESC))?)(?:\s*,\s*(?:(?:\[\w+\]|\w+)(?:\.(?:\[\w+\]|\w+))?(?:\s+(?:ASC|DESC))?))*\s*$",
            RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        /// <summary>
        /// Convert.ToInt64 accepts numbers and numeric strings read with the invariant culture, and
        /// the result is written back the same way, so "0042" becomes "42". A null gives 0 and
        /// DBNull throws InvalidCastException. Non-numeric text throws FormatException, and a value
        /// beyond the Int64 range throws OverflowException.
        /// </summary>
        private static string FormatId(object value)
        {
            return Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns the sort text unchanged when it matches SortOrderPattern. A null or non-matching
        /// value throws ArgumentException, so the calling method stops before its query runs.
        /// </summary>
        private static string CheckSortOrder(string strSortOrder)
        {
            if (strSortOrder == null || !SortOrderPattern.IsMatch(strSortOrder))
            {
                throw new ArgumentException("Invalid sort order.", "strSortOrder");
            }
            return strSortOrder;
        }

    }
}
