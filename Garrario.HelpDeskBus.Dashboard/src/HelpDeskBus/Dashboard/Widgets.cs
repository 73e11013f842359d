/*
 * Holds the settings of one dashboard widget, either a gauge or a graph, and copies them between
 * this instance's fields and SQL text run on a single DbClient. The rows live in the shared
 * WIDGETS table plus a WIDGET_GAUGES or WIDGET_GRAPHS detail table. The loader methods fill the
 * fields from a widget id, and the insert and update methods read those same fields back into
 * statements, so callers set or load properties before saving. The delete methods take the id from
 * the WidgetID field rather than from a parameter. CheckAlertWidgets finds gauges on a user's
 * layout whose issue counts exceed their alert level, and SendEmail mails prepared alert messages,
 * recording the outcome in HasEmail and IsOptionsSet. The remaining methods read or write per-user
 * sound and alert options and build the list of issue columns offered as graph axes.
 */
using System;
using System.Data;
using System.Collections;
using Garrario.Common.NativeData;
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.SendMail;

namespace Garrario.HelpDeskBus.Dashboard
{
    /// <summary>
    /// An instance carries mutable state from one call to the next, so it describes one widget at a
    /// time. Loading another widget overwrites only the fields its query covers; for example, the
    /// gauge loader leaves the axis fields from any earlier graph load in place.
    /// </summary>
    public class Widgets
    {
        /// <summary>
        /// Written to WG_WIDGET_TYPE by both inserts and by UpdateGauge, but neither loader reads
        /// it back, so it holds only what the caller assigned, or 0.
        /// </summary>
        private int intWidgetType;
        /// <summary>
        /// Set by GetWidgetID during each insert and read by both delete methods. The loaders and
        /// update methods take the id as a parameter and leave this field unchanged.
        /// </summary>
        private long lngWidgetID;
        private long lngCategoryID;
        private string strWidgetTitle;
        private string strXAxis;
        private string strYAxis;
        private string strZAxis;
        private string strQueryTItle;
        /// <summary>
        /// Stored unchanged in WGR_ISSUE_FROM_DATE and WGR_ISSUE_TO_DATE; nothing in this class
        /// converts these numbers to or from dates.
        /// </summary>
        private long lngFromDate;
        private long lngToDate;
        private string strGraphType;
        private long lngQueryID;
        private int intQueryType;
        /// <summary>
        /// The alert flags are plain ints. In CheckAlertWidgets a gauge qualifies only when the
        /// desktop or email flag column equals 1.
        /// </summary>
        private int intDesktopNotificationAlert;
        private int intEmailAlert;
        private string strSpecificEmailAddress;
        private int intSoundAlert;
        /// <summary>
        /// CheckAlertWidgets ignores gauges whose level is 0 or below, and reports a gauge only
        /// when its issue count is strictly greater than this level.
        /// </summary>
        private int intAlertLevel;
        private int intGaugeType;
        private string strLinearGaugeType;
        private int intGreenZone;
        private int intYellowZone;
        private string strSetRange;
        private long lngFilterIssuesWithInDays;
        /// <summary>
        /// Changed only by SendEmail. It starts false, and after a send it is false only when the
        /// user's own primary email turned out empty.
        /// </summary>
        private bool bHasEmail;
        /// <summary>
        /// Set by SendEmail from IsEmailPreferenceExists before any mail goes out; false means
        /// nothing was sent on that call.
        /// </summary>
        private bool bIsOptionsSet;
        private bool bIs3DGraph;
        private int intNeedAxisRotation;
        
        /// <summary>
        /// The current time as a number from DateParser. Each insert and update refreshes it first
        /// and then writes it into the create and update datetime columns.
        /// </summary>
        private long lngDateTime;

        /// <summary>
        /// One client serves every query and statement issued by this instance.
        /// </summary>
        private DbClient objDbClient;
        private DateParser objDateParser;
        

        public int WidgetType
        {
            get { return intWidgetType; }
            set { intWidgetType = value; }
        }

        public long WidgetID
        {
            get { return lngWidgetID; }
            set { lngWidgetID = value; }
        }

        public long CategoryID
        {
            get { return lngCategoryID; }
            set { lngCategoryID = value; }
        }

        public string WidgetTitle
        {
            get { return strWidgetTitle; }
            set { strWidgetTitle = value; }
        }

        public long QueryID
        {
            get{return lngQueryID;}
            set{lngQueryID=value;}
        }
        
        public string XAxis
        {
            get { return strXAxis; }
            set { strXAxis = value; }
        }

        public string YAxis
        {
            get { return strYAxis; }
            set { strYAxis = value; }
        }

        public string ZAxis
        {
            get { return strZAxis; }
            set { strZAxis = value; }
        }

        public long FromDate
        {
            get { return lngFromDate; }
            set { lngFromDate = value; }
        }

        public long ToDate
        {
            get { return lngToDate; }
            set { lngToDate = value; }
        }

        public string GraphType
        {
            get { return strGraphType; }
            set { strGraphType = value; }
        }

        public bool Is3DGraph
        {
            get { return bIs3DGraph; }
            set { bIs3DGraph = value; }
        }

        public int NeedAxisRotation
        {
            get { return intNeedAxisRotation; }
            set { intNeedAxisRotation = value; }
        }

        public int QueryType
        {
            get { return intQueryType; }
            set { intQueryType = value; }
        }

        public int DesktopNotificationAlert
        {
            get { return intDesktopNotificationAlert; }
            set { intDesktopNotificationAlert = value; }
        }

        public int EmailAlert
        {
            get { return intEmailAlert; }
            set { intEmailAlert = value; }
        }

        public string SpecificEmailAddress
        {
            get { return strSpecificEmailAddress; }
            set { strSpecificEmailAddress = value; }
        }

        public int SoundAlert
        {
            get { return intSoundAlert; }
            set { intSoundAlert = value; }
        }

        public int AlertLevel
        {
            get { return intAlertLevel; }
            set { intAlertLevel = value; }
        }

        public int GaugeType
        {
            get { return intGaugeType; }
            set { intGaugeType = value; }
        }

        public string LinearGaugeType
        {
            get { return strLinearGaugeType; }
            set { strLinearGaugeType = value; }
        }

        public int GreenZone
        {
            get { return intGreenZone; }
            set { intGreenZone = value; }
        }

        public int YellowZone
        {
            get { return intYellowZone; }
            set { intYellowZone = value; }
        }

        public long FilterIssuesWithinDays
        {
            get { return lngFilterIssuesWithInDays; }
            set { lngFilterIssuesWithInDays = value; }
        }

        public string SetRange
        {
            get { return strSetRange; }
            set { strSetRange = value; }
        }

        public string QueryTitle        
        {
            get{return strQueryTItle;}
            set{strQueryTItle=value;}
        }

        /// <summary>
        /// Read-only; SendEmail is the only writer, so the value reflects the most recent SendEmail
        /// call on this instance.
        /// </summary>
        public bool HasEmail
        {
            get { return bHasEmail; }
        }

        /// <summary>
        /// Read-only outcome of the preference check done at the start of the latest SendEmail
        /// call.
        /// </summary>
        public bool IsOptionsSet
        {
            get { return bIsOptionsSet; }
        }

        public Widgets()
        {
            objDbClient = new DbClient();
            objDateParser = new DateParser();

            // The freshly created client is passed to HelpDeskCommon.SetConnectionDetails and
            // replaced with whatever it returns, so every later query uses that returned client.
            objDbClient = HelpDeskCommon.SetConnectionDetails(objDbClient);
        }       



        /// <summary>
        /// This function is used to get  gauge widget details based on WidgetID
        /// </summary>
        public void GetGaugeWidgetByWidgetID(long WidgetID)
        {
            // Joins WIDGETS to WIDGET_GAUGES on the widget id and copies the first row into the
            // fields. At least one row must match; with none, Rows[0] throws before any field is
            // assigned.
            DataTable objDT;
            string strWidgetsSql = @"
SELECT
    DW.WG_WIDGET_TITLE
    ,DW.WG_CATEGORY_ID
    ,DWP.WGA_QUERY_TYPE
    ,DWP.WGA_QUERY_ID
    ,DWP.WGA_ALERT_LEVEL
    ,DWP.WGA_GAUGE_TYPE
    ,DWP.WGA_LINEAR_GAUGE_TYPE
    ,DWP.WGA_GREEN_ZONE
    ,DWP.WGA_YELLOW_ZONE
    ,DWP.WGA_SET_RANGE
    ,DWP.WGA_FILTER_DAYS
    ,DWP.WGA_NEED_DESKTOPNOTIFICATION_ALERT
    ,DWP.WGA_NEED_EMAIL_ALERT
    ,DWP.WGA_SPECIFIC_EMAIL_ADDRESS
    ,DWP.WGA_NEED_SOUND_ALERT
FROM
    WIDGET_GAUGES DWP
    ,WIDGETS DW
WHERE
    DW.WG_WIDGET_ID=DWP.WGA_WIDGET_ID
    AND DWP.WGA_WIDGET_ID=" + WidgetID;

            objDT = objDbClient.GetDataTable(strWidgetsSql);

            this.strWidgetTitle = objDT.Rows[0]["WG_WIDGET_TITLE"].ToString();
            // The category goes through Convert.ToInt32 before being widened to long, so a stored
            // value outside int range throws here.
            this.lngCategoryID = Convert.ToInt32(objDT.Rows[0]["WG_CATEGORY_ID"]);
            this.intQueryType = Convert.ToInt32(objDT.Rows[0]["WGA_QUERY_TYPE"]);
            this.lngQueryID = Convert.ToInt64(objDT.Rows[0]["WGA_QUERY_ID"]);
            this.intAlertLevel = Convert.ToInt32(objDT.Rows[0]["WGA_ALERT_LEVEL"]);            
            this.intGaugeType = Convert.ToInt32(objDT.Rows[0]["WGA_GAUGE_TYPE"]);            
            // String columns use ToString, so a DBNull becomes an empty string. Numeric columns go
            // through Convert, which throws on DBNull.
            this.strLinearGaugeType = objDT.Rows[0]["WGA_LINEAR_GAUGE_TYPE"].ToString();            
            this.intGreenZone = Convert.ToInt32(objDT.Rows[0]["WGA_GREEN_ZONE"]);
            this.intYellowZone = Convert.ToInt32(objDT.Rows[0]["WGA_YELLOW_ZONE"]);
            this.strSetRange = objDT.Rows[0]["WGA_SET_RANGE"].ToString();
            this.lngFilterIssuesWithInDays = Convert.ToInt64(objDT.Rows[0]["WGA_FILTER_DAYS"]);
            this.intDesktopNotificationAlert = Convert.ToInt32(objDT.Rows[0]["WGA_NEED_DESKTOPNOTIFICATION_ALERT"]);
            this.intEmailAlert = Convert.ToInt32(objDT.Rows[0]["WGA_NEED_EMAIL_ALERT"]);
            this.strSpecificEmailAddress = objDT.Rows[0]["WGA_SPECIFIC_EMAIL_ADDRESS"].ToString();
            this.intSoundAlert = Convert.ToInt32(objDT.Rows[0]["WGA_NEED_SOUND_ALERT"]);

        }



        /// <summary>
        /// This function is used to get graph widget details based on WidgetID
        /// </summary>
        public void GetGraphWidgetByWidgetID(long WidgetID)
        {
            // Same pattern as the gauge loader, but joined to WIDGET_GRAPHS. The first matching
            // row fills the axis, date, type and query fields, and a missing row throws at
            // Rows[0].
            DataTable objDT;
            string strWidgetsSql = @"
SELECT
    DW.WG_WIDGET_TITLE
    ,DW.WG_CATEGORY_ID
    ,WGR.WGR_X_AXIS
    ,WGR.WGR_Y_AXIS
    ,WGR.WGR_Z_AXIS
    ,WGR.WGR_ISSUE_FROM_DATE
    ,WGR.WGR_ISSUE_TO_DATE
    ,WGR.WGR_GRAPH_TYPE
    ,WGR.WGR_IS_3D
    ,WGR.WGR_QUERY_ID
    ,WGR.WGR_NEED_AXIS_ROTATION
FROM
    WIDGETS DW
    ,WIDGET_GRAPHS WGR
WHERE
    WGR.WGR_WIDGET_ID=DW.WG_WIDGET_ID
    AND WG_WIDGET_ID=" + WidgetID;

            objDT = objDbClient.GetDataTable(strWidgetsSql);

            this.strWidgetTitle = objDT.Rows[0]["WG_WIDGET_TITLE"].ToString();
            this.lngCategoryID = Convert.ToInt32(objDT.Rows[0]["WG_CATEGORY_ID"]);
            this.strXAxis = objDT.Rows[0]["WGR_X_AXIS"].ToString();
            this.strYAxis = objDT.Rows[0]["WGR_Y_AXIS"].ToString();
            this.strZAxis = objDT.Rows[0]["WGR_Z_AXIS"].ToString();
            this.lngFromDate = Convert.ToInt64(objDT.Rows[0]["WGR_ISSUE_FROM_DATE"]);
            this.lngToDate = Convert.ToInt64(objDT.Rows[0]["WGR_ISSUE_TO_DATE"]);
            this.strGraphType = objDT.Rows[0]["WGR_GRAPH_TYPE"].ToString();
            // Any nonzero WGR_IS_3D reads as true; InsertGraph and UpdateGraph write it back as
            // exactly 1 or 0 via Convert.ToInt32(bool).
            this.bIs3DGraph = Convert.ToInt32(objDT.Rows[0]["WGR_IS_3D"]) != 0;
            // Read through Convert.ToInt32 and then widened, whereas the gauge loader reads its
            // query id with ToInt64.
            this.lngQueryID = Convert.ToInt32(objDT.Rows[0]["WGR_QUERY_ID"]);
            this.intNeedAxisRotation = Convert.ToInt32(objDT.Rows[0]["WGR_NEED_AXIS_ROTATION"]);
        }



        /// <summary>
        /// This function is used to get widgets based on CategoryID
        /// </summary>
        public DataTable GetWidgetsByCategoryID(long CategoryID)
        {
            DataTable objDT;
            // The result has one row per widget in the category, with title, id and type columns,
            // and is returned to the caller as the client produced it.
            string strWidgetsSql = "SELECT WG_WIDGET_TITLE, WG_WIDGET_ID, WG_WIDGET_TYPE FROM WIDGETS WHERE WG_CATEGORY_ID=" + CategoryID;

            objDT = objDbClient.GetDataTable(strWidgetsSql);
            return objDT;            
        }



        /// <summary>
        /// This function is used to add graph widget details
        /// </summary>
        public long InsertGraph()
        {
            string[] strSql = new string[2];
            // The time is taken once, so WGR_CREATE_DATETIME and WGR_UPDATE_DATETIME get the
            // identical value for a new graph.
            lngDateTime = objDateParser.GetNumberFromDate(DateTime.Now.ToString());

            // GetWidgetID must run before the statements are built because both INSERTs embed
            // lngWidgetID. It also leaves the new id readable through WidgetID after return, since
            // the return value carries no id.
            GetWidgetID();

            // Text values pass through EscapeSqlText, so a title like O'Brien lands in the literal
            // as 'O''Brien'. Numeric fields are concatenated directly.
            strSql[0] = "INSERT INTO WIDGETS(WG_WIDGET_ID,WG_CATEGORY_ID,WG_WIDGET_TITLE,WG_WIDGET_TYPE)" +
                        "VALUES(" + this.lngWidgetID + "," + this.lngCategoryID + ",'" + EscapeSqlText(this.strWidgetTitle) + "'," + this.intWidgetType + ")";

            // Convert.ToInt32 turns the 3D flag into 1 or 0. Both datetime columns take the same
            // lngDateTime captured above.
            strSql[1] = "INSERT INTO WIDGET_GRAPHS(WGR_WIDGET_ID,WGR_X_AXIS,WGR_Y_AXIS,WGR_Z_AXIS,WGR_ISSUE_FROM_DATE,WGR_ISSUE_TO_DATE,WGR_GRAPH_TYPE,WGR_IS_3D,WGR_QUERY_ID,WGR_CREATE_DATETIME,WGR_UPDATE_DATETIME,WGR_NEED_AXIS_ROTATION)" +
                        "VALUES(" + this.lngWidgetID + ",'" + EscapeSqlText(this.strXAxis) + "','" + EscapeSqlText(this.strYAxis) + "','" + EscapeSqlText(this.strZAxis) + "'," + this.lngFromDate + "," + this.lngToDate + ",'" + EscapeSqlText(this.strGraphType) + "'," + Convert.ToInt32(this.bIs3DGraph) + "," + this.lngQueryID + "," + this.lngDateTime + "," + this.lngDateTime + "," + this.intNeedAxisRotation + ")";


            // Both statements are handed over together and in order: the parent WIDGETS row first,
            // then the detail row that shares its id.
            objDbClient.ExecuteSqlWithTransaction(strSql);

            // Every return from this method yields the constant 1; the new widget's id is in
            // WidgetID.
            return 1;
        }



        /// <summary>
        /// This function is used to update graph widget details
        /// </summary>
        public long UpdateGraph(long WidgetID)
        {
            string[] strSql = new string[2];
            // Used only for WGR_UPDATE_DATETIME; the create datetime written at insert time is
            // left alone.
            lngDateTime = objDateParser.GetNumberFromDate(DateTime.Now.ToString());

            // Only the title changes in WIDGETS here, so category and type keep their stored
            // values. UpdateGauge, by contrast, also rewrites WG_WIDGET_TYPE.
            strSql[0] = "UPDATE WIDGETS SET WG_WIDGET_TITLE='" + EscapeSqlText(this.strWidgetTitle) + "' WHERE WG_WIDGET_ID=" + WidgetID;

            // Every graph column is overwritten from the current fields. Load the widget with
            // GetGraphWidgetByWidgetID, or set every property, before calling, or default values
            // are stored. The WHERE clause uses the parameter, not lngWidgetID.
            strSql[1] = "UPDATE WIDGET_GRAPHS SET WGR_X_AXIS='" + EscapeSqlText(this.strXAxis) + "',WGR_Y_AXIS='" + EscapeSqlText(this.strYAxis) + "',WGR_Z_AXIS='" + EscapeSqlText(this.strZAxis) + "'," +
                        "WGR_ISSUE_FROM_DATE=" + this.lngFromDate + ",WGR_ISSUE_TO_DATE=" + this.lngToDate + ",WGR_GRAPH_TYPE='" + EscapeSqlText(this.strGraphType) + "',WGR_IS_3D=" + Convert.ToInt32(this.bIs3DGraph) + ",WGR_QUERY_ID=" + this.lngQueryID + ",WGR_UPDATE_DATETIME=" + lngDateTime + ",WGR_NEED_AXIS_ROTATION=" + this.intNeedAxisRotation +
                        " WHERE WGR_WIDGET_ID=" + WidgetID;


            // Both UPDATEs go over in a single call, widget title first and then the graph
            // details.
            objDbClient.ExecuteSqlWithTransaction(strSql);

            return 1;
        }



        /// <summary>
        /// This function is used to delete gauge widget
        /// </summary>
        public long DeleteGaugeWidget()
        {
            // The target id comes from the WidgetID field. A caller must set it first; left at its
            // default, the statements target id 0.
            string[] strSql = new string[3];


            //delete widget
            strSql[0] = "DELETE FROM WIDGETS WHERE WG_WIDGET_ID = " + this.lngWidgetID;
            //delete widget gauges
            strSql[1] = "DELETE FROM WIDGET_GAUGES WHERE WGA_WIDGET_ID = " + this.lngWidgetID;
            //delete widgets from layout
            strSql[2] = "DELETE FROM WIDGET_LAYOUTS WHERE WGL_WIDGET_ID=" + this.lngWidgetID;


            // Removes the widget row, its gauge details and every WIDGET_LAYOUTS row for the id.
            // The last statement has no user filter, so the widget leaves all users' layouts.
            objDbClient.ExecuteSqlWithTransaction(strSql);            
            return 1;
        }



        /// <summary>
        /// This function is used to delete graph widget
        /// </summary>
        public long DeleteGraphWidget()
        {
            // Mirrors DeleteGaugeWidget, but the detail row is removed from WIDGET_GRAPHS.
            // WidgetID must likewise be set beforehand.
            string[] strSql = new string[3];

            //delete widget
            strSql[0] = "DELETE FROM WIDGETS WHERE WG_WIDGET_ID=" + this.lngWidgetID;
            //delete widget graphs
            strSql[1] = "DELETE FROM WIDGET_GRAPHS WHERE WGR_WIDGET_ID=" + this.lngWidgetID;
            //delete widgets from layout
            strSql[2] = "DELETE FROM WIDGET_LAYOUTS WHERE WGL_WIDGET_ID=" + this.lngWidgetID;

            // All three deletes are passed in one call, in the order built above, and the method
            // then returns 1.
            objDbClient.ExecuteSqlWithTransaction(strSql);            
            return 1;
        }



        /// <summary>
        /// This function is used to add gauge widget details
        /// </summary>
        public long InsertGauge()
        {
            string[] strSql = new string[2];
            // As in InsertGraph, a single timestamp feeds both WGA_CREATE_DATETIME and
            // WGA_UPDATE_DATETIME.
            lngDateTime = objDateParser.GetNumberFromDate(DateTime.Now.ToString());
            
            // Must precede the statement building so the WIDGETS row and the WIDGET_GAUGES row
            // share the newly computed id.
            GetWidgetID();

            strSql[0] = "INSERT INTO WIDGETS(WG_WIDGET_ID,WG_CATEGORY_ID,WG_WIDGET_TITLE,WG_WIDGET_TYPE)" +
                        "VALUES(" + this.lngWidgetID + "," + this.lngCategoryID + ",'" + EscapeSqlText(this.strWidgetTitle) + "'," + this.intWidgetType + ")";

            // The linear gauge type, range and specific email address are escaped text literals.
            // All other gauge settings, including the zones and alert flags, are concatenated as
            // numbers.
            strSql[1] = "INSERT INTO WIDGET_GAUGES(WGA_WIDGET_ID,WGA_QUERY_TYPE,WGA_QUERY_ID,WGA_ALERT_LEVEL,WGA_GAUGE_TYPE,WGA_LINEAR_GAUGE_TYPE,WGA_CREATE_DATETIME,WGA_UPDATE_DATETIME,WGA_GREEN_ZONE,WGA_YELLOW_ZONE,WGA_SET_RANGE,WGA_FILTER_DAYS,WGA_NEED_DESKTOPNOTIFICATION_ALERT,WGA_NEED_EMAIL_ALERT,WGA_SPECIFIC_EMAIL_ADDRESS,WGA_NEED_SOUND_ALERT)" +
                        "VALUES(" + this.lngWidgetID + "," + this.intQueryType + "," + this.lngQueryID + "," + this.intAlertLevel + "," + this.intGaugeType + ",'" + EscapeSqlText(this.strLinearGaugeType) + "'," + this.lngDateTime + "," + this.lngDateTime + "," + this.GreenZone + "," + this.YellowZone + ",'" + EscapeSqlText(this.strSetRange) + "'," + this.lngFilterIssuesWithInDays + "," + this.intDesktopNotificationAlert + "," + this.intEmailAlert + ",'" + EscapeSqlText(this.strSpecificEmailAddress) + "'," + this.intSoundAlert + ")";

            
            // Parent row first, then the gauge detail row, in one call; the new id stays in
            // WidgetID for the caller.
            objDbClient.ExecuteSqlWithTransaction(strSql);

            return 1;
        }


  

        /// <summary>
        /// This fucntion is used to update gauge widget details
        /// </summary>
        public long UpdateGauge(long WidgetID)
        {
            string[] strSql = new string[2];
            // Feeds only WGA_UPDATE_DATETIME; WGA_CREATE_DATETIME is not part of this UPDATE.
            lngDateTime = objDateParser.GetNumberFromDate(DateTime.Now.ToString());            

            // WG_WIDGET_TYPE is taken from intWidgetType, which neither loader fills. Set
            // WidgetType before calling, or 0 is stored.
            strSql[0] = "UPDATE WIDGETS SET WG_WIDGET_TITLE='" + EscapeSqlText(this.strWidgetTitle) + "',WG_WIDGET_TYPE=" + this.intWidgetType + " WHERE WG_WIDGET_ID=" + WidgetID;

            // Every gauge column is replaced from the fields, so a partially filled instance
            // overwrites stored settings with defaults. The row is chosen by the WidgetID
            // parameter.
            strSql[1] = "UPDATE WIDGET_GAUGES SET WGA_QUERY_TYPE=" + this.intQueryType + ",WGA_QUERY_ID=" + this.lngQueryID +
                        ",WGA_ALERT_LEVEL=" + this.intAlertLevel + ",WGA_GAUGE_TYPE=" + this.intGaugeType + ",WGA_LINEAR_GAUGE_TYPE='" + EscapeSqlText(this.strLinearGaugeType) + "'" +
                        ",WGA_UPDATE_DATETIME=" + this.lngDateTime + ",WGA_GREEN_ZONE=" + this.intGreenZone + ",WGA_YELLOW_ZONE=" + this.intYellowZone + ",WGA_SET_RANGE='" + EscapeSqlText(this.strSetRange) + "'" +
                        ",WGA_FILTER_DAYS=" + this.lngFilterIssuesWithInDays + ",WGA_NEED_DESKTOPNOTIFICATION_ALERT=" + this.intDesktopNotificationAlert + ",WGA_NEED_EMAIL_ALERT=" + this.intEmailAlert + ",WGA_SPECIFIC_EMAIL_ADDRESS='" + EscapeSqlText(this.strSpecificEmailAddress) + "'" +
                        ",WGA_NEED_SOUND_ALERT=" + this.intSoundAlert +
                        " WHERE WGA_WIDGET_ID=" + WidgetID;



            // The WIDGETS update and the WIDGET_GAUGES update are submitted together; the method
            // then returns 1.
            objDbClient.ExecuteSqlWithTransaction(strSql);


            return 1;
        }



        /// <summary>
        /// This function is used to get axis values
        /// </summary>
        public DataTable GetAxisValues()
        {
            Hashtable htTable;
            DataTable objDT;
            DataRow objDR;

            // Two string columns: DISPLAY_TEXT holds the label shown to users, and VALUE_TEXT
            // holds the underlying column name.
            DataTable dtAxisDetails = new DataTable();
            dtAxisDetails.Columns.Add("DISPLAY_TEXT", typeof(System.String));
            dtAxisDetails.Columns.Add("VALUE_TEXT", typeof(System.String));


            // Built-in issue columns come first, as pairs of column name key and label value.
            htTable = GetIssueFields();

            // Hashtable enumeration does not follow insertion order, so the built-in fields appear
            // in no fixed sequence among themselves, though all precede the custom fields.
            foreach (DictionaryEntry objItem in htTable)
            {
                objDR = dtAxisDetails.NewRow();
                objDR["DISPLAY_TEXT"] = objItem.Value;
                objDR["VALUE_TEXT"] = objItem.Key;
                dtAxisDetails.Rows.Add(objDR);
            }

            // Custom issue fields are appended after the built-in ones, taking their label and
            // column name from CUSTOM_FIELDS.
            objDT = GetIssueCustomFields();

            foreach (DataRow Item in objDT.Rows)
            {
                objDR = dtAxisDetails.NewRow();
                objDR["DISPLAY_TEXT"] = Item["CF_COLUMN_LABEL"];
                objDR["VALUE_TEXT"] = Item["CF_COLUMN_NAME"];
                dtAxisDetails.Rows.Add(objDR);
            }

            return dtAxisDetails;
        }



        /// <summary>
        /// This function is used to check alert widgets
        /// </summary>
        public DataRow[] CheckAlertWidgets(int UserID)
        {
            Int64 lngWidgetID=0;
            int intCount=0;
            int intAlertLevel = 0;
            string strID = string.Empty;
            string strWidgetIDs = string.Empty;
            string strWidgetIdSql = string.Empty;
            DataTable objDT;
            DataTable objDTWidgetID;
            DataTable objDTAlert;
            Dashboard objDashboard;
            DataRow[] objDRArray = null;

            // Gathers the widget ids placed on this user's layout whose layout rows carry
            // WGL_WIDGET_TYPE 2.
            strWidgetIdSql = "SELECT WGL_WIDGET_ID FROM WIDGET_LAYOUTS WHERE WGL_USER_ID = " + UserID + " AND WGL_WIDGET_TYPE = 2";

            objDT = objDbClient.GetDataTable(strWidgetIdSql);


            // With no layout rows the method skips everything below and returns null.
            if (objDT.Rows.Count > 0)
            {
                foreach (DataRow objDR in objDT.Rows)
                {
                    strWidgetIDs = strWidgetIDs + objDR["WGL_WIDGET_ID"].ToString() + ",";
                }

                // The ids are joined with commas and the trailing comma is dropped: layout ids 4,
                // 9 and 12 become "4,9,12" for the IN list.
                strWidgetIDs = strWidgetIDs.Remove(strWidgetIDs.Length - 1);

                strWidgetIdSql = "SELECT WG_WIDGET_TITLE, WGA_WIDGET_ID, WGA_ALERT_LEVEL, WGA_NEED_DESKTOPNOTIFICATION_ALERT, WGA_NEED_EMAIL_ALERT, WGA_SPECIFIC_EMAIL_ADDRESS, WGA_NEED_SOUND_ALERT FROM WIDGET_GAUGES,WIDGETS ";

                // Narrows the list to gauges with a positive alert level and with desktop or email
                // alerts enabled; gauges set for sound only are not returned.
                strWidgetIdSql += "WHERE WIDGETS.WG_WIDGET_ID=WIDGET_GAUGES.WGA_WIDGET_ID AND WGA_WIDGET_ID IN (" + strWidgetIDs + ") AND WGA_ALERT_LEVEL > 0 AND (WGA_NEED_DESKTOPNOTIFICATION_ALERT = 1 OR WGA_NEED_EMAIL_ALERT = 1)";

                objDTAlert = objDbClient.GetDataTable(strWidgetIdSql);

                if (objDTAlert.Rows.Count > 0)
                {
                    // One Dashboard instance is reused for the issue lookup of every candidate
                    // gauge.
                    objDashboard = new Dashboard();

                    foreach (DataRow objDR1 in objDTAlert.Rows)
                    {
                        // Resets the count for each gauge so a previous gauge's issue count cannot
                        // carry over when this one returns no rows.
                        intCount = 0;

                        intAlertLevel = Convert.ToInt32(objDR1["WGA_ALERT_LEVEL"]);

                        lngWidgetID = Convert.ToInt64(objDR1["WGA_WIDGET_ID"]);

                        objDTWidgetID = objDashboard.GetIssuesByGaugeWidgetID(lngWidgetID);

                        if (objDTWidgetID.Rows.Count > 0)
                        {
                            intCount = objDTWidgetID.Rows.Count;
                        }

                        // The comparison is strict: with alert level 5, six matching issues report
                        // the gauge and exactly five do not.
                        if (intCount > intAlertLevel)
                        {
                            strID = strID + objDR1["WGA_WIDGET_ID"].ToString() + ",";
                        }
                    }

                    if (strID.Length > 0)
                    {
                        strID = strID.Remove(strID.Length - 1);

                        // Re-filters the alert table already in memory instead of querying again,
                        // so the returned rows carry the title, id, level and alert-flag columns
                        // of the second query.
                        objDRArray = objDTAlert.Select("WGA_WIDGET_ID IN ("+strID+")");
                    }
                }
            }

            // Returns null, not an empty array, whenever there are no layouts, no alert-enabled
            // gauges, or no gauge over its level.
            return objDRArray;
        }



        /// <summary>
        /// This function is used to send email to the user to notification about the "Dashboard widget graph value alert level crossed"
        /// </summary>
        public void SendEmail(string StartingText, DataTable SpecificEmails, int UserID)
        {
            // SpecificEmails must have SPECIFIC_EMAIL and MESSAGE columns, each row being one
            // alert message. StartingText is not read here.
            string[] strTemp;
            string strSql;
            string strUserEmail;
            string strSubject;
            string strBody;
            string strMessages;
            string strLastMessage;
            
            DataTable dtUser = null;
            Hashtable htSpecificEmails;
            DataRow[] objDR;

            strMessages = string.Empty;
            // Without a user or system mail preference nothing is sent. IsOptionsSet becomes false
            // and HasEmail keeps its value from any earlier call.
            if (!IsEmailPreferenceExists(UserID))
            {
                bIsOptionsSet = false;
                return;
            }
            else
            {
                bIsOptionsSet = true;
            }

            // HasEmail starts true here, and only the branch that mails the user's own address can
            // clear it.
            bHasEmail = true;
            strSubject = @"The Issue count exceeds the maximum level.";
            strLastMessage = "\nThanks,\nHelp Desk Authority";

            // Rows with an empty SPECIFIC_EMAIL are addressed to the user, and all their messages
            // are combined into a single mail.
            objDR = SpecificEmails.Select("SPECIFIC_EMAIL=''");
            if (objDR.Length > 0)
            {
                strSql = "SELECT US_FULL_NAME, US_PRIMARY_EMAIL FROM USERS WHERE US_USER_ID = " + UserID;
                // The user must exist: an empty result makes Rows[0] throw before any mail is
                // sent.
                dtUser = objDbClient.GetDataTable(strSql);
                if (dtUser.Rows[0]["US_PRIMARY_EMAIL"].ToString() == string.Empty)
                {
                    bHasEmail = false;
                }
                else
                {
                    bHasEmail = true;

                    strUserEmail = dtUser.Rows[0]["US_PRIMARY_EMAIL"].ToString();
                    strMessages = "Hi " + dtUser.Rows[0]["US_FULL_NAME"].ToString() + ",\n\n";

                    // Each message goes on its own line after the greeting with the user's full
                    // name, followed by the closing text.
                    foreach (DataRow objRow in objDR)
                    {
                        strMessages = strMessages + objRow["MESSAGE"].ToString() + "\n";
                    }

                    strBody = strMessages + strLastMessage;

                    Mail.SendSmtpMail(strUserEmail, string.Empty, strSubject, strBody, null, UserID);
                }
            }

            // Rows that name addresses are grouped by address so each recipient gets one mail,
            // however many rows mention them.
            objDR = SpecificEmails.Select("SPECIFIC_EMAIL<>''");

            if (objDR.Length > 0)
            {
                htSpecificEmails = new Hashtable();

                foreach (DataRow objRow in objDR)
                {
                    // SPECIFIC_EMAIL may list several addresses separated by ';'. For example,
                    // "a@x; b@x" yields two recipients after trimming.
                    strTemp = objRow["SPECIFIC_EMAIL"].ToString().Split(';');

                    foreach (string strTempUserEmail in strTemp)
                    {
                        // The trimmed address is the key for both lookup and insert. With row one
                        // "a@x; b@x" carrying M1 and row two "b@x" carrying M2, a@x gets M1 and
                        // b@x gets M1 then M2.
                        if (htSpecificEmails.Contains(strTempUserEmail.Trim()))
                        {
                            htSpecificEmails[strTempUserEmail.Trim()] = htSpecificEmails[strTempUserEmail.Trim()] + objRow["MESSAGE"].ToString() + "\n";
                        }
                        else
                        {
                            htSpecificEmails.Add(strTempUserEmail.Trim(), objRow["MESSAGE"].ToString() + "\n");
                        }

                    }
                }

                // Sends one mail per distinct address, in Hashtable order. The greeting is a plain
                // "Hi," because no name is known for these recipients.
                foreach (DictionaryEntry objDE in htSpecificEmails)
                {
                    strUserEmail = objDE.Key.ToString();
                    strBody = "Hi,\n\n" + objDE.Value.ToString() + strLastMessage;
                    Mail.SendSmtpMail(strUserEmail, string.Empty, strSubject, strBody, null, UserID);
                }
            }
        }



        /// <summary>
        /// This function is used to check email preference exist or not
        /// </summary>
        private bool IsEmailPreferenceExists(int UserID)
        {
            bool bIsUserPreference = true;
            bool bIsSystemPreference = true;

            string[] strMailTemp;
            string[] strMailPreferences;

            // Only the first element of the returned preference array is examined; null and empty
            // both count as not set.
            strMailPreferences = Mail.GetUserMailPreference(UserID);

            if (strMailPreferences[0] != null && strMailPreferences[0].ToString() != "")
            {
                bIsUserPreference = true;
                bIsSystemPreference = false;
            }
            else
            {
                bIsUserPreference = false;

                // The system preference is fetched only when the user's own first entry is null or
                // empty.
                strMailTemp = Mail.GetSystemMailPreference();

                if (strMailTemp[0] != null && strMailTemp[0].ToString() != "")
                {
                    bIsSystemPreference = true;
                }
                else
                {
                    bIsSystemPreference = false;
                }
            }

            // The net result is true when the user's first entry is non-empty; otherwise it is
            // whether the system's first entry is non-empty.
            if (!bIsUserPreference)
            {
                return bIsSystemPreference;
            }
            else
            {
                return true;
            }
        }



        /// <summary>
        /// This function is used to check sound file
        /// </summary>
        public string CheckUserSoundFile(int UserID)
        {
            string strFileName;
            UserOptions objUserOption = new UserOptions();

            // Returns whatever GetUserOption yields for the "SoundFileName" key for this user,
            // unchanged.
            strFileName = objUserOption.GetUserOption("SoundFileName", UserID);
            return strFileName;
        }



        /// <summary>
        /// This function is used to save in user options
        /// </summary>
        public bool SaveInUserOptions(string strFileName, int UserID)
        {
            bool bFound = false;

            UserOptions objUserOption = new UserOptions();

            // The existing option is removed first, and the new value is saved only if the delete
            // reports success. The return value tells the caller whether the save was attempted.
            if (objUserOption.DeleteUserOptions("SoundFileName", UserID))
            {
                objUserOption.SaveUserOption("SoundFileName", 1, strFileName, UserID);
                bFound = true;
            }

            return bFound;
        }



        /// <summary>
        /// This function is used to get alert duration
        /// </summary>
        public int GetAlertDuration(int UserID)
        {
            int intTime = 0;
            string strTime;
            UserOptions objUserOption = new UserOptions();
            // Uses the GetUserOption overload that takes an extra argument, unlike
            // CheckUserSoundFile.
            strTime = objUserOption.GetUserOption("Alert_Duration", 1, UserID);
            // A null or empty option yields 0. Text that is not a whole number makes
            // Convert.ToInt32 throw.
            if (strTime != null && strTime != "")
            {
                intTime = Convert.ToInt32(strTime);
            }
            return intTime;
        }



        /// <summary>
        /// This function is used to check whether the widget used or not widgets
        /// </summary>
        public int CheckWidgetUseInDashboardLayouts(long WidgetID)
        {
            DataTable objDT;

            // Selects every layout row that references the widget, across all users.
            string strSql = @"SELECT WGL_WIDGET_ID FROM WIDGET_LAYOUTS WHERE WGL_WIDGET_ID=" + WidgetID;

            objDT = objDbClient.GetDataTable(strSql);

            // 0 means no layout uses the widget; a widget placed on several layouts returns that
            // many rows.
            return objDT.Rows.Count;
        }


        /// <summary>
        /// This function is used to get widget id
        /// </summary>
        private void GetWidgetID()
        {
            // The next id is the highest existing id plus one: a maximum of 41 gives 42.
            string strSql = "SELECT MAX(WG_WIDGET_ID) FROM WIDGETS";

            object objWidgetID = objDbClient.ExecuteScalar(strSql);
            // When the scalar comes back as DBNull, as MAX does over an empty table, numbering
            // starts at 1.
            if (objWidgetID == System.DBNull.Value)
            {
                lngWidgetID = 1;
            }
            else
            {
                lngWidgetID = Convert.ToInt64(objWidgetID) + 1;
            }

        }

        /// <summary>
        /// This function is used to get issue field
        /// </summary>
        private Hashtable GetIssueFields()
        {
            // Keys are issue column names and values are their display labels. Hashtable.Add
            // throws on a repeated key, so each column can be listed only once.
            Hashtable htIssueFieldTable = new Hashtable();

            htIssueFieldTable.Add("IS_ISSUE_NO", "Issue");
            htIssueFieldTable.Add("IS_RESOLVED_BY_USER_ID", "Resolved By User");
            htIssueFieldTable.Add("IS_ASSIGNED_USER_ID", "Assigned User");
            htIssueFieldTable.Add("IS_CREATE_USER_ID", "Created User");
            htIssueFieldTable.Add("IS_UPDATE_USER_ID", "Updated User");
            htIssueFieldTable.Add("IS_ASSIGNED_GROUP_ID", "Assigned Group");
            htIssueFieldTable.Add("IS_STATUS", "Status");
            htIssueFieldTable.Add("IS_SUBSTATUS_ID", "Sub-Status");
            htIssueFieldTable.Add("IS_PRIORITY_ID", "Priority");
            htIssueFieldTable.Add("IS_CATEGORY", "Category");
            htIssueFieldTable.Add("IS_ISSUE_TYPE_ID", "Issue Type");
            htIssueFieldTable.Add("IS_ORIGIN", "Origin");
            htIssueFieldTable.Add("IS_LOCATION_ID", "Location");
            htIssueFieldTable.Add("IS_DEPARTMENT_ID", "Department");
            return htIssueFieldTable;
        }



        /// <summary>
        /// This function is used to get issue custom fields
        /// </summary>
        private DataTable GetIssueCustomFields()
        {
            // Keeps only custom fields defined on the ISSUES table whose CF_SELECTION_TABLE is
            // neither null nor empty.
            string strCustomFieldSql = "SELECT CF_COLUMN_NAME, CF_COLUMN_LABEL FROM CUSTOM_FIELDS WHERE CF_TABLE_NAME='ISSUES' AND NOT (CF_SELECTION_TABLE IS  NULL OR CF_SELECTION_TABLE='')";

            DataTable objDT;

            objDT = objDbClient.GetDataTable(strCustomFieldSql);

            return objDT;
        }



        /// <summary>
        /// This function is used to escape single quotes in a SQL text literal
        /// </summary>
        private static string EscapeSqlText(string Value)
        {
            // Doubles each single quote, so "it's" becomes "it''s". Null stays null, and string
            // concatenation renders it as nothing, so the quoted literal becomes ''.
            return Value == null ? null : Value.Replace("'", "''");
        }

    }
}
