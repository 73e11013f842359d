/*
 * Reads and writes issue templates, their text lines and their recurrence schedules, and turns a
 * set of template rows into new issues. Read methods run SQL strings through one shared BusCommon
 * and return DataTables or readers, while UpdateIssueTemplate and the recurrence updaters build
 * arrays of INSERT, UPDATE and DELETE statements and hand each array to ExecuteMultipleSql as one
 * batch. Recurrence settings travel as a Hashtable with string keys: GetRecurrences fills it from
 * a stored row, GetRecurringDates expands it into a list of dates, and
 * UpdateIssueTemplateRecurrence stores both the settings and the dates. GetRecurringDates puts the
 * start date, end date and occurrence limit in fields that its private date helpers read. Updates
 * that fail without throwing leave a message key in ErrorKey.
 */
namespace Garrario.HelpDeskBus.Issues
{
	using System;
	using System.Data;
    using System.Collections;
	using Garrario.Common.DateEngine;
	using Garrario.HelpDeskBus.BusCommon;

	
	/// <summary>
	/// Summary description for IssueTemplate.
	/// </summary>
    public class IssueTemplate
    {		
        /// <summary>
        /// Shared helper used by the read queries and by GenerateIssue; UpdateIssueTemplate builds
        /// and runs its statements through a second BusCommon, and the recurrence updaters each
        /// create their own local one.
        /// </summary>
        BusCommon objBusCommon = new BusCommon();
		public IssueTemplate()
		{
			// Here the default constructor goes...
		}
		
		#region Data Members
		/// <summary>
		/// Message key left by a failed update, such as MSG_DUPLICATE, MSG_TEMPLATENOTEXIST,
		/// MSG_DEPENDENCY or ERROR; nothing in this class clears it on success, so it keeps the
		/// last failure until overwritten.
		/// </summary>
		private string strError;
		/// <summary>
		/// Template id chosen by the ADD and INSERT paths of UpdateIssueTemplate when no id was
		/// supplied; in the empty-table case it is also copied into the first text row.
		/// </summary>
		private int intTemplateID;
        /// <summary>
        /// Range and occurrence limit for the date helpers; GetRecurringDates sets all three before
        /// calling any helper, so the helpers share them instead of taking them as arguments.
        /// </summary>
        private DateTime dtmStartDate;
        private DateTime dtmEndDate;
        private int intOccurrences;
		#endregion 

		#region Properties
			/// <summary>
			/// Exposes the message key held in strError; callers read it after a method returns
			/// false to learn why.
			/// </summary>
			public string ErrorKey{set{this.strError = value;} get{return this.strError;}}	
		#endregion 

		#region Methods

        //----------------------------------------------------------------------------------
        public DataTable GetPriorities()
        {
            try
            {
                // The UNION adds a row with id 0, an empty name and zeroed due values. Because
                // UNION removes duplicates, that row appears once however many priorities exist,
                // and not at all when ISSUE_PRIORITIES is empty, since the constant SELECT reads
                // from the same table.
                string strsql = "SELECT IP_PRIORITY_ID,IP_PRIORITY_NAME, IP_DUE_DAYS, IP_DUE_HOURS, IP_DUE_MINUTES, IP_INACTIVE, IP_HOURS_OVERRIDE FROM ISSUE_PRIORITIES UNION SELECT 0 AS IP_PRIORITY_ID,'' AS IP_PRIORITY_NAME, 0 AS IP_DUE_DAYS, 0 AS IP_DUE_HOURS, 0 AS IP_DUE_MINUTES, 0 AS IP_INACTIVE, 0 AS IP_HOURS_OVERRIDE FROM ISSUE_PRIORITIES ORDER BY IP_PRIORITY_NAME";
                DataTable dt = objBusCommon.GetDataTable(strsql);
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        //----------------------------------------------------------------------------------
        public DataTable GetIssueTypes()
        {
            try
            {
                // Same pattern as GetPriorities: one extra row with id 0 and an empty name joins
                // the issue types, and only when ISSUE_TYPES has rows.
                string strsql = "SELECT ISTY_ISSUE_TYPE_ID,ISTY_ISSUE_TYPE_NAME,ISTY_INACTIVE FROM ISSUE_TYPES UNION SELECT 0 AS ISTY_ISSUE_TYPE_ID, '' AS ISTY_ISSUE_TYPE_NAME, 0 AS ISTY_INACTIVE FROM ISSUE_TYPES ORDER BY ISTY_ISSUE_TYPE_NAME";
                DataTable dt = objBusCommon.GetDataTable(strsql);
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //---------------------------------------------------------------------------------
        public DataTable GetCategories()
        {
            try
            {
                // Same pattern again: one row with id 0 and an empty name is added to the
                // categories, once, provided ISSUE_CATEGORIES is not empty.
                string strsql = "SELECT ICG_CATEGORY_ID, ICG_CATEGORY_NAME,ICG_INACTIVE FROM ISSUE_CATEGORIES UNION SELECT 0 AS ICG_CATEGORY_ID, '' AS ICG_CATEGORY_NAME, 0 AS ICG_INACTIVE FROM ISSUE_CATEGORIES ORDER BY ICG_CATEGORY_NAME";
                DataTable dt = objBusCommon.GetDataTable(strsql);
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //--------------------------------------------------------------------------------
        public DataTable GetGroups()
        {
            try
            {
                // Groups come from SEC_GROUPS with the same single row of id 0 and empty name
                // added by the UNION.
                string strsql = "SELECT SG_GROUP_ID, SG_GROUP_NAME,SG_INACTIVE FROM SEC_GROUPS UNION SELECT 0 AS SG_GROUP_ID, '' AS SG_GROUP_NAME, 0 AS SG_INACTIVE FROM SEC_GROUPS ORDER BY SG_GROUP_NAME";
                DataTable dt = objBusCommon.GetDataTable(strsql);
			
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        //---------------------------------------------------------------------------------
        public DataTable GetUsers()
        {
            try
            {
                // The LEFT JOIN yields one row per user and group membership: a user in two groups
                // appears twice, and a user in none appears once with a null SUG_GROUP_ID. The
                // UNION adds one row of zeros with an empty name, provided USERS has rows.
                string strsql = "SELECT US_USER_ID, US_FULL_NAME, US_INACTIVE, SUG_GROUP_ID FROM USERS LEFT JOIN SEC_USER_GROUP ON USERS.US_USER_ID = SEC_USER_GROUP.SUG_USER_ID UNION SELECT 0 AS US_USER_ID, '' AS US_FULL_NAME, 0 AS US_INACTIVE, 0 AS SUG_GROUP_ID FROM USERS ORDER BY US_FULL_NAME";
                DataTable dt = objBusCommon.GetDataTable(strsql);
			
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //---------------------------------------------------------------------------------
        public IDataReader GetIssueTemplate()
        {
            try
            {
                // The LEFT JOINs keep every template even when its category, user, priority or
                // type id matches nothing; those display columns then come back null. The assigned
                // user's full name is renamed IS_ASSIGNED_USER_ID_DISPLAY. The reader is handed to
                // the caller, which is left to read and close it.
                string strsql =
                    "SELECT IT_TEMPLATE_ID,IT_PARENT_TEMPLATE_NO,IT_DEPENDENT_ON_PARENT, IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE, ICG_CATEGORY_NAME, IP_PRIORITY_NAME, ISTY_ISSUE_TYPE_NAME, US_FULL_NAME as IS_ASSIGNED_USER_ID_DISPLAY, IT_SUMMARY FROM (((ISSUE_TEMPLATES LEFT JOIN ISSUE_CATEGORIES ON ISSUE_TEMPLATES.IT_CATEGORY = ISSUE_CATEGORIES.ICG_CATEGORY_ID) LEFT JOIN USERS ON ISSUE_TEMPLATES.IT_ASSIGNED_USER_ID = USERS.US_USER_ID) LEFT JOIN ISSUE_PRIORITIES ON ISSUE_TEMPLATES.IT_PRIORITY_ID = ISSUE_PRIORITIES.IP_PRIORITY_ID) LEFT JOIN ISSUE_TYPES ON ISSUE_TEMPLATES.IT_ISSUE_TYPE_ID = ISSUE_TYPES.ISTY_ISSUE_TYPE_ID";
                IDataReader dr = objBusCommon.GetReader(strsql);
                return dr;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Same joined columns as GetIssueTemplate minus the recurring flag, limited to templates
        /// whose IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE is not 1. Under SQL comparison rules a
        /// NULL flag fails the &lt;&gt; test too, so such templates are left out as well.
        /// </summary>
        public DataTable GetNonRecurringIssueTemplate()
        {
            try
            {
                string strsql =
                    "SELECT IT_TEMPLATE_ID,IT_PARENT_TEMPLATE_NO,IT_DEPENDENT_ON_PARENT, ICG_CATEGORY_NAME, IP_PRIORITY_NAME, ISTY_ISSUE_TYPE_NAME, US_FULL_NAME as IS_ASSIGNED_USER_ID_DISPLAY, IT_SUMMARY FROM (((ISSUE_TEMPLATES LEFT JOIN ISSUE_CATEGORIES ON ISSUE_TEMPLATES.IT_CATEGORY = ISSUE_CATEGORIES.ICG_CATEGORY_ID) LEFT JOIN USERS ON ISSUE_TEMPLATES.IT_ASSIGNED_USER_ID = USERS.US_USER_ID) LEFT JOIN ISSUE_PRIORITIES ON ISSUE_TEMPLATES.IT_PRIORITY_ID = ISSUE_PRIORITIES.IP_PRIORITY_ID) LEFT JOIN ISSUE_TYPES ON ISSUE_TEMPLATES.IT_ISSUE_TYPE_ID = ISSUE_TYPES.ISTY_ISSUE_TYPE_ID WHERE IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE <> 1";
                DataTable dt = objBusCommon.GetDataTable(strsql);
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //---------------------------------------------------------------------------------
        public IDataReader GetIssueTemplateWithImage()
        {
            try
            {

                // The two branches differ only in how the template id becomes text inside the
                // built column: CSTR on Access, CAST AS varchar elsewhere. Each query adds an
                // IT_IMAGE column holding an HTML link whose click calls CloneTemplate with that
                // row's template id.
                string strsql = "";
                if (Garrario.HelpDesk.BusCommon.HelpDeskGlobal.IsMSAccess())
                {
                    strsql =
                    "SELECT IT_TEMPLATE_ID,IT_PARENT_TEMPLATE_NO,IT_DEPENDENT_ON_PARENT, IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE, ICG_CATEGORY_NAME, IP_PRIORITY_NAME, ISTY_ISSUE_TYPE_NAME, US_FULL_NAME as IS_ASSIGNED_USER_ID_DISPLAY, IT_SUMMARY, '<a href=# onclick=javscript:CloneTemplate(' +  CSTR(IT_TEMPLATE_ID) +') ><Img src=../Graphics/Toolbar/new_issue.png border=0 class=\"png\" style=\"Width:16px;Height:16px;\" ></a>'  AS IT_IMAGE FROM (((ISSUE_TEMPLATES LEFT JOIN ISSUE_CATEGORIES ON ISSUE_TEMPLATES.IT_CATEGORY = ISSUE_CATEGORIES.ICG_CATEGORY_ID) LEFT JOIN USERS ON ISSUE_TEMPLATES.IT_ASSIGNED_USER_ID = USERS.US_USER_ID) LEFT JOIN ISSUE_PRIORITIES ON ISSUE_TEMPLATES.IT_PRIORITY_ID = ISSUE_PRIORITIES.IP_PRIORITY_ID) LEFT JOIN ISSUE_TYPES ON ISSUE_TEMPLATES.IT_ISSUE_TYPE_ID = ISSUE_TYPES.ISTY_ISSUE_TYPE_ID";
                }
                else
                {
                    strsql =
                    "SELECT IT_TEMPLATE_ID,IT_PARENT_TEMPLATE_NO,IT_DEPENDENT_ON_PARENT, IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE, ICG_CATEGORY_NAME, IP_PRIORITY_NAME, ISTY_ISSUE_TYPE_NAME, US_FULL_NAME as IS_ASSIGNED_USER_ID_DISPLAY, IT_SUMMARY, '<a href=# onclick=javscript:CloneTemplate(' +  CAST(IT_TEMPLATE_ID AS varchar) +') ><Img src=../Graphics/Toolbar/new_issue.png border=0  class=\"png\" style=\"Width:16px;Height:16px;\"  ></a>'  AS IT_IMAGE FROM (((ISSUE_TEMPLATES LEFT JOIN ISSUE_CATEGORIES ON ISSUE_TEMPLATES.IT_CATEGORY = ISSUE_CATEGORIES.ICG_CATEGORY_ID) LEFT JOIN USERS ON ISSUE_TEMPLATES.IT_ASSIGNED_USER_ID = USERS.US_USER_ID) LEFT JOIN ISSUE_PRIORITIES ON ISSUE_TEMPLATES.IT_PRIORITY_ID = ISSUE_PRIORITIES.IP_PRIORITY_ID) LEFT JOIN ISSUE_TYPES ON ISSUE_TEMPLATES.IT_ISSUE_TYPE_ID = ISSUE_TYPES.ISTY_ISSUE_TYPE_ID";
                }

                // The open reader goes straight back to the caller, which is left to read and
                // close it.
                return objBusCommon.GetReader(strsql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //---------------------------------------------------------------------------------
        public DataTable GetIssueTemplateDetail()
        {
            try
            {
                // Returns every template with its raw ids and audit columns rather than joined
                // display names.
                string strsql = "SELECT IT_TEMPLATE_ID, IT_PARENT_TEMPLATE_NO,IT_DEPENDENT_ON_PARENT, IT_ASSIGNED_GROUP_ID, IT_ASSIGNED_USER_ID, IT_PRIORITY_ID, IT_CATEGORY, IT_ISSUE_TYPE_ID, IT_SUMMARY, IT_CREATE_DATETIME, IT_CREATE_USER_ID, IT_UPDATE_DATETIME, IT_UPDATE_USER_ID, IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE, IT_CUSTOMER_ID, IT_COMPANY_ID FROM ISSUE_TEMPLATES";
                DataTable dt = objBusCommon.GetDataTable(strsql);
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //-----------------------------------------------------------------------------------
        public DataTable GetIssueTemplateText()
        {
            try
            {
                // Returns all text lines of all templates; ITT_TEMPLATE_NO ties each line to its
                // template, as the join in GetIssueTemplateEditDetail shows.
                string strsql = "SELECT * FROM ISSUE_TEMPLATE_TEXT";
                DataTable dt = objBusCommon.GetDataTable(strsql);
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //-----------------------------------------------------------------------------------
        public DataTable GetRelatedTemplateSchema()
        {
            // Lists id, parent number and summary for every template; the pairs of id and parent
            // number describe which template hangs under which.
            string strsql = "SELECT IT_TEMPLATE_ID, IT_PARENT_TEMPLATE_NO, IT_SUMMARY FROM ISSUE_TEMPLATES ";
            DataTable dt = objBusCommon.GetDataTable(strsql);
            return dt;
        }
        //---------------------------------------------------------------------------------
        public DataTable GetIssueTemplateEditDetail(int TemplateNo)
        {
            try
            {
                // The LEFT JOIN returns one row per text line of the template, repeating the
                // template columns on each; a template with no text lines still returns one row
                // whose ITT_ columns are null, and an unknown TemplateNo returns no rows.
                string strsql =
                    "SELECT IT_TEMPLATE_ID, IT_PARENT_TEMPLATE_NO, IT_DEPENDENT_ON_PARENT, IT_ASSIGNED_USER_ID, IT_PRIORITY_ID, IT_CATEGORY, IT_ISSUE_TYPE_ID, IT_CUSTOMER_ID, IT_COMPANY_ID,IT_ASSIGNED_GROUP_ID, IT_SUMMARY, IT_GENERATE_ISSUE_ON_RECURRING_SCHEDULE, ITT_TEMPLATE_NO, ITT_TEMPLATE_TEXT_TYPE, ITT_TEMPLATE_TEXT_SEQ, ITT_ISSUE_TEXT FROM ISSUE_TEMPLATES LEFT JOIN ISSUE_TEMPLATE_TEXT ON ISSUE_TEMPLATES.IT_TEMPLATE_ID = ISSUE_TEMPLATE_TEXT.ITT_TEMPLATE_NO WHERE IT_TEMPLATE_ID = " + TemplateNo;

                DataTable dt = objBusCommon.GetDataTable(strsql);
			
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //---------------------------------------------------------------------------------
        public DataTable GetTemplatesWithoutParent(int RootParent)
        {
            try
            {
                // Root templates are those whose parent number is 0 or NULL; RootParent itself is
                // left out, so the list holds every other root, ordered by id.
                string strsql =
                    "SELECT IT_TEMPLATE_ID, IT_PARENT_TEMPLATE_NO FROM ISSUE_TEMPLATES WHERE (IT_PARENT_TEMPLATE_NO = 0 OR IT_PARENT_TEMPLATE_NO IS NULL)  AND IT_TEMPLATE_ID <> " + RootParent + " ORDER BY IT_TEMPLATE_ID";

                DataTable dt = objBusCommon.GetDataTable(strsql);
			
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //---------------------------------------------------------------------------------
        public bool UpdateIssueTemplate(DataRow[] drDataRowIssueTemp, DataRow[] drDataRowIssueTempText, string Action)
        {
            // Statement text is built and run through this second BusCommon, while the existence
            // and MAX checks go through the shared field.
            BusCommon objSqlBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon();

            try
            {
                string[] Sqls;
                string strsql;

                // Action is matched case-insensitively; any value other than ADD, MODIFY, DELETE
                // or INSERT returns false without touching the database.
                switch (Action.ToUpper())
                {
                    case "ADD":
                        int i = 0;
                        // ADD needs one slot for the template insert plus one per text row; for
                        // example two text rows give three slots, 0 for ISSUE_TEMPLATES and 1 and
                        // 2 for ISSUE_TEMPLATE_TEXT.
                        Sqls = new String[(drDataRowIssueTempText != null ? drDataRowIssueTempText.Length : 0) + 1];

                        // A given template id must not exist yet; when it is free, the template
                        // is inserted with that id.
                        if (drDataRowIssueTemp[0]["IT_TEMPLATE_ID"].ToString() != "")
                        {
                            // The supplied id goes straight into the query; any existing row with
                            // it stops the add with MSG_DUPLICATE before anything is written.
                            strsql = "Select IT_TEMPLATE_ID from ISSUE_TEMPLATES where IT_TEMPLATE_ID = " + drDataRowIssueTemp[0]["IT_TEMPLATE_ID"];

                            DataTable dt = objBusCommon.GetDataTable(strsql);
                            if (dt.Rows.Count >= 1)
                            {
                                strError = "MSG_DUPLICATE";
                                return false;
                            }
                        }
                        else
                        {
                            // No id was supplied, so the next one is MAX plus one: with a highest
                            // id of 41 the new template gets 42. MAX over an empty table returns
                            // one row holding NULL, which the empty-string test below treats as
                            // the first template and numbers 1.
                            strsql = "Select MAX(IT_TEMPLATE_ID)as ID from ISSUE_TEMPLATES";
                            DataTable dt1 = objBusCommon.GetDataTable(strsql);
                            if (dt1.Rows.Count < 1)
                            {
                                // Only reached when the MAX query returns no row at all; the row
                                // gets id 1 but the method returns false and writes nothing.
                                drDataRowIssueTemp[0][0] = 1;
                                return false;

                            }
                            else
                            {
                                if (dt1.Rows[0][0].ToString() == "")
                                {
                                    drDataRowIssueTemp[0][0] = 1;
                                    intTemplateID = 1;
                                    if (drDataRowIssueTempText != null && drDataRowIssueTempText.Length > 0)
                                        drDataRowIssueTempText[0]["ITT_TEMPLATE_NO"] = intTemplateID;
                                }
                                else
                                {
                                    // The id is assigned by column index 0, while the text loop
                                    // below copies IT_TEMPLATE_ID by name, so the text rows
                                    // receive the new id only when column 0 of the template row is
                                    // IT_TEMPLATE_ID.
                                    drDataRowIssueTemp[0][0] = Convert.ToInt32(dt1.Rows[0][0]) + 1;
                                    intTemplateID = Convert.ToInt32(dt1.Rows[0][0]) + 1;

                                    drDataRowIssueTemp[0][0] = intTemplateID;
                                }
                            }

                        }  
                        //----------------------------------------------------------------------------

                        Sqls[0] = objSqlBusCommon.GenerateInsertExpression("ISSUE_TEMPLATES", drDataRowIssueTemp[0]);
                        // Every text row is stamped with the template's id before its insert is
                        // generated, so any ITT_TEMPLATE_NO the caller set is overwritten; slot i
                        // holds text row i - 1.
                        int arrlen = 0;
                        if (drDataRowIssueTempText != null)
                            arrlen = drDataRowIssueTempText.Length;
                        if (arrlen != 0)
                        {
                            for (i = 1; i < arrlen + 1; i++)
                            {
                                drDataRowIssueTempText[i - 1]["ITT_TEMPLATE_NO"] = drDataRowIssueTemp[0]["IT_TEMPLATE_ID"];
                                Sqls[i] = objSqlBusCommon.GenerateInsertExpression("ISSUE_TEMPLATE_TEXT", drDataRowIssueTempText[i - 1]);
                            }
                        }
                        break;
                    case "MODIFY":                           

                        int j = 0;
                        int m;

                        if (drDataRowIssueTempText != null)
                        {
                            // Statement slots: the template updates come first, the next slot holds
                            // the delete of old text, and the remaining slots hold the text inserts.
                            Sqls = new String[drDataRowIssueTempText.Length + drDataRowIssueTemp.Length + 1];
                        }
                        else
                        {
                            Sqls = new String[drDataRowIssueTemp.Length];
                        }

                        // The existence check and every statement below depend on the first
                        // template row carrying an id; an unknown id stops MODIFY with
                        // MSG_TEMPLATENOTEXIST before anything is written.
                        if (drDataRowIssueTemp[0]["IT_TEMPLATE_ID"].ToString() != "")
                        {

                            strsql = "Select * from ISSUE_TEMPLATES where IT_TEMPLATE_ID = " + drDataRowIssueTemp[0]["IT_TEMPLATE_ID"];
                            DataTable dt = objBusCommon.GetDataTable(strsql);
                            if (dt.Rows.Count == 0)
                            {
                                strError = "MSG_TEMPLATENOTEXIST";
                                
                                return false;
                            }

                            // Each template row is updated by its own IT_TEMPLATE_ID, so MODIFY
                            // can change several templates in one batch, while only the first
                            // row's id is checked for existence and used for the text lines.
                            for (j = 0; j < drDataRowIssueTemp.Length; j++)
                            {
                                Sqls[j] = objSqlBusCommon.GenerateUpdateExpression("ISSUE_TEMPLATES", drDataRowIssueTemp[j],
                                    "IT_TEMPLATE_ID = " + drDataRowIssueTemp[j]["IT_TEMPLATE_ID"]);

                            }
                            if (drDataRowIssueTempText != null)
                            {
                                // The text delete follows the template updates; old text is
                                // deleted and reinserted in full.
                                Sqls[drDataRowIssueTemp.Length] = objSqlBusCommon.GenerateDeleteExpression("ISSUE_TEMPLATE_TEXT", "ITT_TEMPLATE_NO = " + drDataRowIssueTemp[0]["IT_TEMPLATE_ID"]);
                                if (drDataRowIssueTempText.Length > 0)
                                {
                                    // With two template rows and three text rows the array has six
                                    // slots: updates in 0 and 1, the delete in 2, and inserts in 3
                                    // to 5, where slot m takes text row m - 2 - 1, that is rows 0
                                    // to 2.
                                    for (m = drDataRowIssueTemp.Length + 1; m < Sqls.Length; m++)
                                    {
                                        drDataRowIssueTempText[m - drDataRowIssueTemp.Length - 1]["ITT_TEMPLATE_NO"] = drDataRowIssueTemp[0]["IT_TEMPLATE_ID"];
                                        Sqls[m] = objSqlBusCommon.GenerateInsertExpression("ISSUE_TEMPLATE_TEXT", drDataRowIssueTempText[m - drDataRowIssueTemp.Length - 1]);
                                    }
                                }
                            }
                        }
                        break;

                    case "DELETE":
                        // A template that is the parent of another cannot be deleted: any child
                        // row sets MSG_DEPENDENCY and the method returns false.
                        string strsql1 = "SELECT IT_TEMPLATE_ID FROM ISSUE_TEMPLATES WHERE IT_PARENT_TEMPLATE_NO = " + drDataRowIssueTemp[0]["IT_TEMPLATE_ID"];
                        DataTable dtDel = objBusCommon.GetDataTable(strsql1);
                        if (dtDel.Rows.Count >= 1)
                        {
                            strError = "MSG_DEPENDENCY";
                        }
                        else
                        {
                            // The template row and its text lines are removed in one batch; the
                            // break is taken only when both statements were generated, otherwise
                            // control falls to the return false below.
                            Sqls = new String[2];                            
                            Sqls[0] = objBusCommon.GenerateDeleteExpression("ISSUE_TEMPLATES", "IT_TEMPLATE_ID = " + drDataRowIssueTemp[0]["IT_TEMPLATE_ID"]);
                            Sqls[1] = objBusCommon.GenerateDeleteExpression("ISSUE_TEMPLATE_TEXT", "ITT_TEMPLATE_NO = " + drDataRowIssueTemp[0]["IT_TEMPLATE_ID"]);
                            if (Sqls[0] != "" && Sqls[1] != "")
                                break;
                        }
                        return false;
                        
                    case "INSERT":
                        int k = 0;
                        int l;
                        // INSERT gives one slot per template row and per text row. Slot 0 inserts
                        // the first row as a new template, every further template row is an
                        // existing template made its child by an update, and the text inserts
                        // follow; three template rows and two text rows fill slots 0 to 4.
                        Sqls = new String[(drDataRowIssueTempText != null ? drDataRowIssueTempText.Length : 0) + drDataRowIssueTemp.Length];

                        if (drDataRowIssueTemp[0]["IT_TEMPLATE_ID"].ToString() != "")
                        {
                            // Same duplicate check as ADD: an id already present sets
                            // MSG_DUPLICATE and nothing is written.
                            strsql = "Select IT_TEMPLATE_ID from ISSUE_TEMPLATES where IT_TEMPLATE_ID = " + drDataRowIssueTemp[0]["IT_TEMPLATE_ID"];
                            DataTable dt = objBusCommon.GetDataTable(strsql);
                            if (dt.Rows.Count >= 1)
                            {
                                 
                                strError = "MSG_DUPLICATE";
                               
                                return false;
                            }
                        }
                        else
                        {
                            // Id numbering matches ADD: MAX plus one, or 1 when the table holds no
                            // id yet.
                            strsql = "Select MAX(IT_TEMPLATE_ID)as ID from ISSUE_TEMPLATES";
                            DataTable dt1 = objBusCommon.GetDataTable(strsql);
                            if (dt1.Rows.Count < 1)
                            {
                                drDataRowIssueTemp[0][0] = 1;
                                return false;
                                
                            }
                            else
                            {
                                if (dt1.Rows[0][0].ToString() == "")
                                {
                                    drDataRowIssueTemp[0][0] = 1;
                                    intTemplateID = 1;
                                    if (drDataRowIssueTempText != null && drDataRowIssueTempText.Length > 0)
                                        drDataRowIssueTempText[0]["ITT_TEMPLATE_NO"] = intTemplateID;
                                }
                                else
                                {
                                    drDataRowIssueTemp[0][0] = Convert.ToInt32(dt1.Rows[0][0]) + 1;
                                    intTemplateID = Convert.ToInt32(dt1.Rows[0][0]) + 1;

                                    drDataRowIssueTemp[0][0] = intTemplateID;

                                }
                            }

                        }
                        //----------------------------------------------------------------------------

                        Sqls[0] = objSqlBusCommon.GenerateInsertExpression("ISSUE_TEMPLATES", drDataRowIssueTemp[0]);
                        for (k = 1; k < drDataRowIssueTemp.Length; k++)
                        {
                            // The child's parent number is set to the new template's id before its
                            // update is generated, so the update statement carries the link.
                            drDataRowIssueTemp[k]["IT_PARENT_TEMPLATE_NO"] = drDataRowIssueTemp[0]["IT_TEMPLATE_ID"];
                            Sqls[k] = objSqlBusCommon.GenerateUpdateExpression("ISSUE_TEMPLATES", drDataRowIssueTemp[k],
                                   "IT_TEMPLATE_ID = " + drDataRowIssueTemp[k]["IT_TEMPLATE_ID"]);
                        }
                        int arrlen1 = 0;
                        if (drDataRowIssueTempText != null)
                            arrlen1 = drDataRowIssueTempText.Length;
                        if (arrlen1 != 0)
                        {
                            // Text inserts start after the template statements; slot l takes text
                            // row l minus the template row count, so with three template rows slot
                            // 3 takes text row 0.
                            for (l = drDataRowIssueTemp.Length; l < Sqls.Length; l++)
                            {
                                drDataRowIssueTempText[l - drDataRowIssueTemp.Length]["ITT_TEMPLATE_NO"] = drDataRowIssueTemp[0]["IT_TEMPLATE_ID"];
                                Sqls[l] = objSqlBusCommon.GenerateInsertExpression("ISSUE_TEMPLATE_TEXT", drDataRowIssueTempText[l - drDataRowIssueTemp.Length]);
                            }
                        }
                        break;

                    default :
                        return false;
                }

                // All statements of the action go to ExecuteMultipleSql together; a false result
                // is reported as MSG_TEMPLATENOTEXIST whatever the action was.
                bool flag = objSqlBusCommon.ExecuteMultipleSql(Sqls);

                if(flag == true)
                {
                    
                    return true;
                }
                else
                {
                    strError = "MSG_TEMPLATENOTEXIST";

                    
                    return false;
                }

                
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //---------------------------------------------------------------------------------
        public int GenerateIssue(System.Data.DataRow[] IssueDetails,System.Data.DataRow[] IssueText)
        {
            try
            {
                // Null IssueDetails returns 0 with nothing written. Otherwise the rows are
                // renumbered from the current highest IS_ISSUE_NO, their parent links and text
                // rows are rewritten to the new numbers, and everything is inserted in one batch;
                // the result is the root issue's new number, or 0 on failure.
                if (IssueDetails != null)
                {
                    int iIssueNo = 0, iParentIssueNo = 0;
                    string[] htDetailsText = null;

                    if (IssueText != null)
                    {
                        // One statement slot per issue row and per text row; the issue inserts
                        // come first, so each text insert follows the issue it names.
                        htDetailsText = new String[IssueDetails.Length + IssueText.Length];
                    }
                    else
                    {
                        htDetailsText = new String[IssueDetails.Length];
                    }
                    String strsql;
                    int i = 0;

                    Hashtable htParentNo = new Hashtable();
                    // Worked example: with a highest issue number of 41, iIssueNo becomes 42. An
                    // empty ISSUES table gives NULL, read as an empty string, and numbering starts
                    // at 1; if GetDataTable returns null, both counters stay 0.
                    strsql = "Select MAX(IS_ISSUE_NO)as ID from ISSUES";
                    DataTable dt = objBusCommon.GetDataTable(strsql);
                    if (dt != null)
                    {
                        if (dt.Rows.Count < 1)
                        {
                            iIssueNo = 1;
                            return 0;

                        }
                        else
                        {
                            if (dt.Rows[0][0].ToString() == "")
                            {
                                iIssueNo = 1;
                            }
                            else
                            {
                                iIssueNo = Convert.ToInt32(dt.Rows[0][0]) + 1;
                            }
                            iParentIssueNo = iIssueNo;
                        }
                    }

                    //Find the row with parent no = 0 and change the issueno of that row as the max issueno
                    for (i = 0; i < IssueDetails.Length; i++)
                    {
                        // Only the first row with parent 0 is taken as the root; iParentIssueNo
                        // then moves past its number so the other rows start one higher. If no row
                        // has parent 0, the other rows start at iIssueNo itself, and any later row
                        // with parent 0 keeps its old number.
                        if (Convert.ToInt32(IssueDetails[i]["IS_PARENT_ISSUE_NO"]) == 0)
                        {
                            //store the old issue no and corresponding new issue no in a hashtable
                            htParentNo.Add(IssueDetails[i]["IS_ISSUE_NO"], iIssueNo);
                            IssueDetails[i]["IS_ISSUE_NO"] = iIssueNo;
                            iParentIssueNo++;
                            break;
                        }
                    }

                    //Now change the issueNos of all the rows except the parent issue row
                    for (i = 0; i < IssueDetails.Length; i++)
                    {
                        // Continuing the example: children with old numbers 2 and 3 become 43 and
                        // 44 after a root renumbered from 1 to 42, and the map holds 1 to 42, 2 to
                        // 43 and 3 to 44. Hashtable.Add throws ArgumentException on a key already
                        // present, so two rows with the same old IS_ISSUE_NO stop the call.
                        if (Convert.ToInt32(IssueDetails[i]["IS_PARENT_ISSUE_NO"]) != 0)
                        {
                            //store the old issue no and corresponding new issue no in a hashtable
                            htParentNo.Add(IssueDetails[i]["IS_ISSUE_NO"], iParentIssueNo);
                            IssueDetails[i]["IS_ISSUE_NO"] = iParentIssueNo;
                            iParentIssueNo++;
                        }
                    }
                    //Now change the Parent Issue Nos of all the rows which are greater than Zero
                    for (i = 0; i < IssueDetails.Length; i++)
                    {
                        IDictionaryEnumerator myEnumerator = htParentNo.GetEnumerator();
                        while (myEnumerator.MoveNext())
                        {
                            // Both sides go through Convert.ToInt32, so the match holds even when
                            // the key and the column value are boxed as different numeric types; a
                            // parent number that matches no old number, such as the root's 0 when
                            // no row was numbered 0, is left unchanged.
                            if (Convert.ToInt32(myEnumerator.Key) == Convert.ToInt32(IssueDetails[i]["IS_PARENT_ISSUE_NO"]))
                            {
                                IssueDetails[i]["IS_PARENT_ISSUE_NO"] = Convert.ToInt32(myEnumerator.Value);

                                break;
                            }
                        }
                    }
                    //Populate IssueText with the corresponding Issue Nos based on the "ITX_ISSUE_NO" column
                    if (IssueText != null)
                    {
                        for (i = 0; i < IssueText.Length; i++)
                        {
                            IDictionaryEnumerator myEnumerator = htParentNo.GetEnumerator();
                            while (myEnumerator.MoveNext())
                            {
                                // Text rows whose ITX_ISSUE_NO is not an old issue number of one
                                // of the rows keep it unchanged.
                                if (Convert.ToInt32(myEnumerator.Key) == Convert.ToInt32(IssueText[i]["ITX_ISSUE_NO"]))
                                {
                                    IssueText[i]["ITX_ISSUE_NO"] = Convert.ToInt32(myEnumerator.Value);
                                    break;
                                }
                            }
                        }
                    }
                    //Now insert All the rows in the Database
                    for (i = 0; i < IssueDetails.Length; i++)
                    {
                        htDetailsText[i]=objBusCommon.GenerateInsertExpression("ISSUES",IssueDetails[i]);
                    }
                    if (IssueText != null)
                    {
                        for (i = IssueDetails.Length; i < htDetailsText.Length; i++)
                        {
                            htDetailsText[i] = objBusCommon.GenerateInsertExpression("ISSUE_TEXT",IssueText[i - IssueDetails.Length]);
                        }
                    }

                    // The root's number is returned only when the batch succeeds; 0 signals
                    // failure, as it also does for null input or a MAX query with no row.
                    bool flag = objBusCommon.ExecuteMultipleSql(htDetailsText);

                    if (flag == false)
                    {
                        return 0;
                    }
                    return iIssueNo;
                }

                return 0;
            }

            catch (Exception e)
            {
                throw e;
            }
        }

        #region Recurrence Related Methods
        #region IssueTemplate Recurrence
        //======================================================
        public Hashtable GetRecurrences(int intTemplateID)
		{
            // Returns null when the template has no recurrence row; when several exist only the
            // first is read.
            DateParser objDateEngine = null;
			DataRow drRecurrence;
            Hashtable htRecurringValues;
			int intRecType = 0;
			string strWeekDays = "0000000";

            try
            {
                objDateEngine = new DateParser();
                DataTable dtIssueTemplateRecurrence = GetRecurrenceTable(intTemplateID);
                if (dtIssueTemplateRecurrence.Rows.Count <= 0)
                    return null;

                drRecurrence = dtIssueTemplateRecurrence.Rows[0];
                // Every key a caller may read is seeded with 0 so lookups find an entry whatever
                // the pattern; RecurringType is added only for stored patterns 1 to 4, so any
                // other pattern leaves that key out.
                htRecurringValues = new Hashtable();
                htRecurringValues.Add("Occurrences", 0);
                htRecurringValues.Add("SubOption", 0);
                htRecurringValues.Add("Day", 0);
                htRecurringValues.Add("Month", 0);
                htRecurringValues.Add("cboWeekNo", 0);
                htRecurringValues.Add("cboWeek", 0);
                htRecurringValues.Add("cboMonth", 0);
                htRecurringValues.Add("HashDays", 0);
                htRecurringValues.Add("StartDate", 0);
                htRecurringValues.Add("EndDate", 0);
                htRecurringValues.Add("CreationType", 0);
                htRecurringValues.Add("AdvanceDaysToCreate", 0);
                // Dates are stored as numbers and turned back into dates by DateParser. A stored
                // end date means the range is bounded by date and Occurrences is null; otherwise
                // EndDate is null and Occurrences carries the stored count.
                htRecurringValues["StartDate"] = objDateEngine.GetDateFromNumber(Convert.ToInt64(drRecurrence["ITR_START_DATE"]));
                if (drRecurrence["ITR_END_DATE"] != DBNull.Value)
                {
                    htRecurringValues["EndDate"] = objDateEngine.GetDateFromNumber(Convert.ToInt64(drRecurrence["ITR_END_DATE"]));
                    htRecurringValues["Occurrences"] = null;
                }
                else
                {
                    htRecurringValues["EndDate"] = null;
                    htRecurringValues["Occurrences"] = drRecurrence["ITR_END_AFTER_OCCURRENCE"];
                }
                htRecurringValues["CreationType"] = drRecurrence["ITR_ISSUE_CREATION_TYPE"];
                htRecurringValues["AdvanceDaysToCreate"] = drRecurrence["ITR_ADVANCE_DAYS_TO_CREATE"];

                intRecType = Convert.ToInt32(drRecurrence["ITR_RECURRENCE_PATTERN"]);
                // ITR_WEEK_DAYS is a seven-character string, Sunday first, with '1' marking a
                // chosen day; all zeros marks the options that use a day number or interval
                // instead of weekdays.
                strWeekDays = drRecurrence["ITR_WEEK_DAYS"].ToString();
                switch (intRecType)
                {
                    case 1:
                        htRecurringValues["RecurringType"] = IssueTemplate.RecurringType.DAILY;
                        // Daily: all zeros means every Day days (SubOption 1); anything else, such
                        // as the Monday-to-Friday string the save path writes, means weekdays only
                        // (SubOption 2).
                        if (strWeekDays == "0000000")
                        {
                            htRecurringValues["SubOption"] = 1;
                            htRecurringValues["Day"] = drRecurrence["ITR_RECCURENCE_FREQUENCY"];
                        }
                        else
                            htRecurringValues["SubOption"] = 2;
                        break;
                    case 2:
                        htRecurringValues["RecurringType"] = IssueTemplate.RecurringType.WEEKLY;
                        htRecurringValues["Day"] = drRecurrence["ITR_RECCURENCE_FREQUENCY"];
                        htRecurringValues["HashDays"] = ConvertWeekDaysToHashTable(drRecurrence["ITR_WEEK_DAYS"].ToString());
                        break;
                    case 3:
                        htRecurringValues["RecurringType"] = IssueTemplate.RecurringType.MONTHLY;
                        // Monthly: SubOption 1 is day Day every Month months; SubOption 2 picks a
                        // weekday position, with cboWeek from the weekday string and cboWeekNo
                        // from ITR_DAY, so a stored ITR_DAY of -1 becomes cboWeekNo 4.
                        if (strWeekDays == "0000000")
                        {
                            htRecurringValues["SubOption"] = 1;
                            htRecurringValues["Month"] = drRecurrence["ITR_RECCURENCE_FREQUENCY"];
                            htRecurringValues["Day"] = drRecurrence["ITR_DAY"];
                        }
                        else
                        {
                            htRecurringValues["SubOption"] = 2;
                            htRecurringValues["Month"] = drRecurrence["ITR_RECCURENCE_FREQUENCY"];
                            htRecurringValues["cboWeek"] = ConvertWeekDayToNumber(drRecurrence["ITR_WEEK_DAYS"].ToString());
                            htRecurringValues["cboWeekNo"] = ConvertDBNumberToWeekNumber(Convert.ToInt32(drRecurrence["ITR_DAY"]));
                        }
                        break;
                    case 4:
                        htRecurringValues["RecurringType"] = IssueTemplate.RecurringType.YEARLY;
                        if (strWeekDays == "0000000")
                        {
                            htRecurringValues["SubOption"] = 1;
                            // Yearly keeps the month as 1 to 12 in ITR_RECCURENCE_FREQUENCY, while
                            // cboMonth is zero-based: a stored 3 becomes 2.
                            htRecurringValues["cboMonth"] = Convert.ToInt32(drRecurrence["ITR_RECCURENCE_FREQUENCY"]) - 1;
                            htRecurringValues["Day"] = drRecurrence["ITR_DAY"];
                        }
                        else
                        {
                            htRecurringValues["SubOption"] = 2;
                            htRecurringValues["cboMonth"] = Convert.ToInt32(drRecurrence["ITR_RECCURENCE_FREQUENCY"]) - 1;
                            htRecurringValues["cboWeek"] = ConvertWeekDayToNumber(drRecurrence["ITR_WEEK_DAYS"].ToString());
                            htRecurringValues["cboWeekNo"] = ConvertDBNumberToWeekNumber(Convert.ToInt32(drRecurrence["ITR_DAY"]));
                        }
                        break;
                }
                return htRecurringValues;
            }
            catch (Exception e)
            {
                throw e;
            }
		}
		
        //=====================================================================
		public void  UpdateIssueTemplateRecurrence(Hashtable htRecurringValues, ArrayList arlRecurringDates, int intIssueTemplateID, string Action)
        {
            // The details must be saved first: on ADD that call replaces intIssueTemplateID,
            // through ref, with the highest template id, which the instance rows then use. The
            // template itself therefore has to be inserted before ADD is called here.
            UpdateIssueTemplateRecurrenceDetails(htRecurringValues, ref intIssueTemplateID, Action);
			
            int intAdvanceDaysToCreate = 0; 
            // With null values the advance is 0, so each instance's open date equals its date.
            if (htRecurringValues != null)
                intAdvanceDaysToCreate = Convert.ToInt32(htRecurringValues["AdvanceDaysToCreate"]);

            // The bool results of both calls are not passed on; a failed batch shows up only in
            // ErrorKey as ERROR.
            UpdateRecurrenceInstances(arlRecurringDates, intAdvanceDaysToCreate, intIssueTemplateID, Action);
		}
		//-------------------------------------------------------
		
        //==========================Updating Template Recurrance===========================
		private bool UpdateIssueTemplateRecurrenceDetails(Hashtable htRecurringValues, ref int intIssueTemplateID,string Action)
        {
            // A local BusCommon is used here, not the shared field.
            BusCommon objBusCommon = null;
			DateParser objDateEngine = null;
			DataTable dtIssueTemplRecurrence = null;
			DataRow drIssueTemplRecurrence = null;
			string strRecurringType;
			int intSubOption;
			string[] Sqls = null;
			
			
			try
			{
                objBusCommon = new BusCommon();
				objDateEngine = new DateParser();

                if (htRecurringValues != null)
                {
                    // A schema-only table supplies a blank row with the recurrence columns, filled
                    // from the Hashtable and then turned into SQL. ADD and MODIFY use this row, so
                    // they need non-null values; DELETE does not.
                    dtIssueTemplRecurrence = GetIssueTemplateRecurrenceSchema();
                    drIssueTemplRecurrence = dtIssueTemplRecurrence.NewRow();

                    strRecurringType = htRecurringValues["RecurringType"].ToString();
                    intSubOption = Convert.ToInt32(htRecurringValues["SubOption"]);

                    // Dates are converted from their string form to DateParser numbers, the same
                    // encoding GetRecurrences decodes.
                    drIssueTemplRecurrence["ITR_START_DATE"] = objDateEngine.GetNumberFromDate(htRecurringValues["StartDate"].ToString());
                    
                    if (htRecurringValues["EndDate"] != null)
                        drIssueTemplRecurrence["ITR_END_DATE"] = objDateEngine.GetNumberFromDate(htRecurringValues["EndDate"].ToString());                    

                    // Convert.ToInt32 turns a null Occurrences into 0, so a date-bounded schedule
                    // stores 0 here.
                    drIssueTemplRecurrence["ITR_END_AFTER_OCCURRENCE"] = Convert.ToInt32(htRecurringValues["Occurrences"]);
                    drIssueTemplRecurrence["ITR_ISSUE_CREATION_TYPE"] = htRecurringValues["CreationType"];
                    drIssueTemplRecurrence["ITR_ADVANCE_DAYS_TO_CREATE"] = htRecurringValues["AdvanceDaysToCreate"];

                    // Each pattern writes the same three columns: ITR_RECCURENCE_FREQUENCY holds
                    // the day, week or month interval, or for yearly the month number;
                    // ITR_WEEK_DAYS the weekday choice; and ITR_DAY a day of month or a weekday
                    // position.
                    if (strRecurringType == IssueTemplate.RecurringType.DAILY)
                    {
                        drIssueTemplRecurrence["ITR_RECURRENCE_PATTERN"] = 1;
                        if (intSubOption == 1)
                        {
                            drIssueTemplRecurrence["ITR_RECCURENCE_FREQUENCY"] = htRecurringValues["Day"];
                            drIssueTemplRecurrence["ITR_WEEK_DAYS"] = "0000000";
                            drIssueTemplRecurrence["ITR_DAY"] = 0;
                        }
                        else
                        {
                            drIssueTemplRecurrence["ITR_RECCURENCE_FREQUENCY"] = 0;//empty int
                            // '0111110' marks Monday to Friday in the Sunday-first order, which
                            // GetRecurrences reads back as SubOption 2.
                            drIssueTemplRecurrence["ITR_WEEK_DAYS"] = "0111110";
                            drIssueTemplRecurrence["ITR_DAY"] = 0;
                        }
                    }
                    else if (strRecurringType == IssueTemplate.RecurringType.WEEKLY)
                    {
                        drIssueTemplRecurrence["ITR_RECURRENCE_PATTERN"] = 2;
                        drIssueTemplRecurrence["ITR_RECCURENCE_FREQUENCY"] = htRecurringValues["Day"];
                        drIssueTemplRecurrence["ITR_WEEK_DAYS"] = ConvertWeekDaysToString((Hashtable)htRecurringValues["HashDays"]);
                        drIssueTemplRecurrence["ITR_DAY"] = 0;
                    }
                    else if (strRecurringType == IssueTemplate.RecurringType.MONTHLY)
                    {
                        drIssueTemplRecurrence["ITR_RECURRENCE_PATTERN"] = 3;

                        if (intSubOption == 1)
                        {
                            drIssueTemplRecurrence["ITR_RECCURENCE_FREQUENCY"] = htRecurringValues["Month"];
                            drIssueTemplRecurrence["ITR_WEEK_DAYS"] = "0000000";
                            drIssueTemplRecurrence["ITR_DAY"] = htRecurringValues["Day"];
                        }
                        else
                        {
                            drIssueTemplRecurrence["ITR_RECCURENCE_FREQUENCY"] = htRecurringValues["Month"];
                            drIssueTemplRecurrence["ITR_WEEK_DAYS"] = ConvertWeekDayToString(Convert.ToInt32(htRecurringValues["cboWeek"]));
                            // The weekday becomes a one-hot string and the zero-based week
                            // position a stored number, so cboWeek 3 gives '0010000' and cboWeekNo
                            // 4 gives -1.
                            drIssueTemplRecurrence["ITR_DAY"] = ConvertWeekNumberToDBNumber(Convert.ToInt32(htRecurringValues["cboWeekNo"]));
                        }
                    }
                    else if (strRecurringType == IssueTemplate.RecurringType.YEARLY)
                    {
                        drIssueTemplRecurrence["ITR_RECURRENCE_PATTERN"] = 4;
                        if (intSubOption == 1)
                        {
                            // The zero-based cboMonth is stored as a month number 1 to 12, the
                            // reverse of the step in GetRecurrences.
                            drIssueTemplRecurrence["ITR_RECCURENCE_FREQUENCY"] = Convert.ToInt32(htRecurringValues["cboMonth"]) + 1;
                            drIssueTemplRecurrence["ITR_WEEK_DAYS"] = "0000000";
                            drIssueTemplRecurrence["ITR_DAY"] = htRecurringValues["Day"];
                        }
                        else
                        {
                            drIssueTemplRecurrence["ITR_RECCURENCE_FREQUENCY"] = Convert.ToInt32(htRecurringValues["cboMonth"]) + 1;
                            drIssueTemplRecurrence["ITR_WEEK_DAYS"] = ConvertWeekDayToString(Convert.ToInt32(htRecurringValues["cboWeek"]));
                            drIssueTemplRecurrence["ITR_DAY"] = ConvertWeekNumberToDBNumber(Convert.ToInt32(htRecurringValues["cboWeekNo"]));
                        }
                    }
                } 
				 
				

                switch (Action.ToUpper())
                {
                    case "ADD":
                        Sqls = new String[1];
                        // ADD takes the highest template id as this schedule's owner and passes it
                        // back through ref, so it relies on the template having just been
                        // inserted.
                        intIssueTemplateID = GetMaxIssueTemplateID();

                        drIssueTemplRecurrence["ITR_TEMPLATE_ID"] = intIssueTemplateID;
                        Sqls[0] = objBusCommon.GenerateInsertExpression("ISSUE_TEMPLATES_RECURRENCE", drIssueTemplRecurrence);
                        break;

                    case "MODIFY":
                        // MODIFY deletes the template's stored schedule and inserts the new one in
                        // the same batch, keeping one recurrence row per template.
                        Sqls = new String[2];
                        drIssueTemplRecurrence["ITR_TEMPLATE_ID"] = intIssueTemplateID;

                        Sqls[0] = objBusCommon.GenerateDeleteExpression("ISSUE_TEMPLATES_RECURRENCE", "ITR_TEMPLATE_ID = " + intIssueTemplateID);
                        Sqls[1] = objBusCommon.GenerateInsertExpression("ISSUE_TEMPLATES_RECURRENCE", drIssueTemplRecurrence);
                        break;

                    case "DELETE":
                        Sqls = new String[1];
                        Sqls[0] = objBusCommon.GenerateDeleteExpression("ISSUE_TEMPLATES_RECURRENCE", "ITR_TEMPLATE_ID = " + intIssueTemplateID);
                        break;
				}

				
                // A failed batch sets ErrorKey to ERROR and returns false.
                if (objBusCommon.ExecuteMultipleSql(Sqls))
                {
                    return true;
                }
                else
                {
                    strError = "ERROR";
                    return false;
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
        //===================================================
		private int ConvertDBNumberToWeekNumber(int WeekNo)
		{
			// Maps the stored position 1 to 4, or -1 for last, to a zero-based index 0 to 4: -1
			// gives 5 and then 4. Any other value leaves 0 and returns -1.
			int TempWeek = 0;
			
			switch (WeekNo)
			{
				case 1: TempWeek = 1; break;
				case 2: TempWeek = 2; break;
				case 3: TempWeek = 3; break;
				case 4: TempWeek = 4; break;
				case -1: TempWeek = 5; break;
			}
			TempWeek--;			
			return TempWeek;
		}
		//-------------------------------------------------------

        //==================================================================
		private int ConvertWeekNumberToDBNumber(int WeekNo)
		{
			// Inverse of ConvertDBNumberToWeekNumber: index 0 to 3 becomes 1 to 4 and index 4
			// becomes -1; an index outside 0 to 4 gives 0.
			WeekNo++;
			int TempWeek = 0;
			
			switch (WeekNo)
			{
				case 1: TempWeek = 1; break;
				case 2: TempWeek = 2; break;
				case 3: TempWeek = 3; break;
				case 4: TempWeek = 4; break;
				case 5: TempWeek = -1; break;
			}
			
			return TempWeek;
		}
		//-------------------------------------------------------

        //============================================================
		private long ConvertWeekDayToNumber(string strWeekDay)
		{
			// Returns the 1-based position of the first '1' in the seven-character weekday string,
			// 1 for Sunday up to 7 for Saturday, and 0 for '-1' or a string with no '1'; later
			// characters are not examined once a '1' is found.
			int TempWeek=0;

			if (strWeekDay == "-1")
				TempWeek = 0;
			else if (strWeekDay[0] == '1')
				TempWeek = 1;
			else if (strWeekDay[1] == '1')
				TempWeek = 2;
			else if (strWeekDay[2] == '1')
				TempWeek = 3;
			else if (strWeekDay[3] == '1')
				TempWeek = 4;
			else if (strWeekDay[4] == '1')
				TempWeek = 5;
			else if (strWeekDay[5] == '1')
				TempWeek = 6;
			else if (strWeekDay[6] == '1')
				TempWeek = 7;

			return TempWeek;
		}
		//------------------------------------------------------
		
        //======================================================
		private string ConvertWeekDayToString(int WeekDay)
		{
			string TempWeek="";
			// Builds the one-hot string that ConvertWeekDayToNumber reads: 5 gives '0000100'. A
			// WeekDay of 0 empties every part and sets the first to '-1', so the result is exactly
			// '-1'; a value outside 0 to 7 gives '0000000'.
			string[] WeekDays = {"0", "0", "0", "0", "0", "0", "0"};

			switch (WeekDay)
			{
				case 0:
					for (int i=0; i<WeekDays.Length; i++)
						WeekDays[i] = "";
					WeekDays[0] = "-1";
					break;
				case 1:
					WeekDays[0] = "1";
					break;
				case 2:
					WeekDays[1] = "1";
					break;
				case 3:
					WeekDays[2] = "1";
					break;
				case 4:
					WeekDays[3] = "1";
					break;
				case 5:
					WeekDays[4] = "1";
					break;
				case 6:
					WeekDays[5] = "1";
					break;
				case 7:
					WeekDays[6] = "1";
					break;
			}

			for (int i=0; i<WeekDays.Length; i++)
				TempWeek += WeekDays[i];

			return TempWeek;
		}
	    //-------------------------------------------------------

        //================================================================
		private Hashtable ConvertWeekDaysToHashTable(string strWeekDays)
		{
			// Expands the weekday string, Sunday first, into seven day names mapped to bools; the
			// string needs at least seven characters.
			Hashtable htHashDays = new Hashtable();
			
			htHashDays.Add("Sunday", false);
			htHashDays.Add("Monday", false);
			htHashDays.Add("Tuesday", false);
			htHashDays.Add("Wednesday", false);
			htHashDays.Add("Thursday", false);
			htHashDays.Add("Friday", false);
			htHashDays.Add("Saturday", false);

			if (strWeekDays[0] == '1')
				htHashDays["Sunday"] = true;

			if (strWeekDays[1] == '1')
				htHashDays["Monday"] = true;

			if (strWeekDays[2] == '1')
				htHashDays["Tuesday"] = true;

			if (strWeekDays[3] == '1')
				htHashDays["Wednesday"] = true;

			if (strWeekDays[4] == '1')
				htHashDays["Thursday"] = true;
				
			if (strWeekDays[5] == '1')
				htHashDays["Friday"] = true;

			if (strWeekDays[6] == '1')
				htHashDays["Saturday"] = true;

			return htHashDays;
		}
		//-----------------------------------------------------------------
		
        //==============================================================
		private string ConvertWeekDaysToString(Hashtable htHashDays)
		{
			// Reverse of ConvertWeekDaysToHashTable: a missing or null day entry converts to false
			// and gives '0'. For example Monday and Friday true give '0100010'.
			string strWeekDays = "";
			string[] strDays = {"0", "0", "0", "0", "0", "0", "0"};
				
			if (Convert.ToBoolean(htHashDays["Sunday"]))
				strDays[0] = "1";
			
			if (Convert.ToBoolean(htHashDays["Monday"]))
				strDays[1] = "1";
			
			if (Convert.ToBoolean(htHashDays["Tuesday"]))
				strDays[2] = "1";
			
			if (Convert.ToBoolean(htHashDays["Wednesday"]))
				strDays[3] = "1";
			
			if (Convert.ToBoolean(htHashDays["Thursday"]))
				strDays[4] = "1";
				
			if (Convert.ToBoolean(htHashDays["Friday"]))
				strDays[5] = "1";

			if (Convert.ToBoolean(htHashDays["Saturday"]))
				strDays[6] = "1";

			for (int i=0; i<strDays.Length; i++)
				strWeekDays += strDays[i];

			return strWeekDays;
		}        
		//-----------------------------------------------------------
		
        //=========================================================
		private int GetMaxIssueTemplateID()
		{
			try
			{
				// Returns the highest template id at the time of the call, which the ADD path of
				// the recurrence save takes as the template just inserted.
				string strsql = "SELECT MAX(IT_TEMPLATE_ID) FROM ISSUE_TEMPLATES";

				return objBusCommon.ExecuteScalar(strsql);

			}
			catch(Exception e)
			{
				throw e;
			}
		}
		//--------------------------------------------------------

        //=============================================================
		private DataTable GetIssueTemplateRecurrenceSchema()
		{
			try
			{
				string strsql = "SELECT ITR_TEMPLATE_ID, ITR_RECURRENCE_PATTERN, ITR_RECCURENCE_FREQUENCY, ITR_WEEK_DAYS, ITR_DAY, ITR_ISSUE_CREATION_TYPE, ITR_ADVANCE_DAYS_TO_CREATE, ITR_START_DATE, ITR_END_DATE, ITR_END_AFTER_OCCURRENCE " +
                    " FROM ISSUE_TEMPLATES_RECURRENCE";
				
				// An id of -1 is expected to match no row, so the query returns just the column
				// layout for NewRow.
				strsql = strsql + " WHERE ITR_TEMPLATE_ID = -1;";

				return objBusCommon.GetDataTable(strsql);
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		//_-----------------------------------------------------------

        //================================================================
		private DataTable GetRecurrenceTable(int intTemplateID)
		{
			try
			{
				string strsql = "SELECT ITR_TEMPLATE_ID,ITR_RECURRENCE_PATTERN, ITR_RECCURENCE_FREQUENCY, ITR_WEEK_DAYS, ITR_DAY, " +
                    "ITR_ISSUE_CREATION_TYPE, ITR_ADVANCE_DAYS_TO_CREATE, ITR_START_DATE, ITR_END_DATE, ITR_END_AFTER_OCCURRENCE " +
                    " FROM ISSUE_TEMPLATES_RECURRENCE";
				
				// The id is appended to the query text; GetRecurrences uses the first row
				// returned.
				strsql = strsql + " WHERE ITR_TEMPLATE_ID = " + intTemplateID;
								
				return objBusCommon.GetDataTable(strsql);
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		//======================================================
		#endregion

        //======================================================
        #region Issue Recurrence Instances

        public ArrayList GetRecurringDates(DateTime dtmPassedStartDate, DateTime dtmPassedEndDate, Hashtable htRecurringValues)
        {
            ArrayList arlRecurringDates = new ArrayList();

            // These fields are read by every date helper below, so the helpers only work when
            // reached through this method.
            dtmStartDate = dtmPassedStartDate;
            dtmEndDate = dtmPassedEndDate;
            // Occurrences -1 means no limit, and so does 0, which a null Occurrences converts to,
            // since each helper compares the limit only after counting a date, when its counter is
            // at least 1.
            intOccurrences = Convert.ToInt32(htRecurringValues["Occurrences"]);

            Hashtable htHashDays;
            string strRecurringType = htRecurringValues["RecurringType"].ToString();
            int intSubOption = Convert.ToInt32(htRecurringValues["SubOption"]);
            // Missing or null keys convert to 0, so a Hashtable from GetRecurrences, where every
            // key is seeded, can be passed straight in.
            int intDay = Convert.ToInt32(htRecurringValues["Day"]);
            int intMonth = Convert.ToInt32(htRecurringValues["Month"]);
            int intSelectedWeekNo = Convert.ToInt32(htRecurringValues["cboWeekNo"]);
            int intSelectedDay = Convert.ToInt32(htRecurringValues["cboWeek"]);
            int intSelectedMonth = Convert.ToInt32(htRecurringValues["cboMonth"]);

            if (strRecurringType == IssueTemplate.RecurringType.DAILY)
            {
                if (intSubOption == 1)
                    GetDailyRecurringDay(ref arlRecurringDates, intDay);
                else
                    GetDailyRecurringWeekDay(ref arlRecurringDates);
            }
            else if (strRecurringType == IssueTemplate.RecurringType.WEEKLY)
            {
                htHashDays = (Hashtable)htRecurringValues["HashDays"];
                GetWeeklyRecurring(ref arlRecurringDates, htHashDays, intDay);
            }
            else if (strRecurringType == IssueTemplate.RecurringType.MONTHLY)
            {
                if (intSubOption == 1)
                    GetMonthlyRecurringDay(ref arlRecurringDates, intDay, intMonth);
                else
                    GetMonthlyRecurringWeekDay(ref arlRecurringDates, intMonth, intSelectedDay, intSelectedWeekNo);

            }
            else if (strRecurringType == IssueTemplate.RecurringType.YEARLY)
            {
                if (intSubOption == 1)
                    GetYearlyRecurringDay(ref arlRecurringDates, intSelectedMonth, intDay);
                else
                    GetYearlyRecurringWeekDay(ref arlRecurringDates, intSelectedMonth, intSelectedDay, intSelectedWeekNo);

            }

            return arlRecurringDates;
        }
        
        //------------------------------------------------------------------------------
        #region Daily Recurring
        private void GetDailyRecurringDay(ref ArrayList arlRecurringDates, int intDay)
        {
            long lngCounter = 0;
            
            lngCounter = 0;
            // Steps intDay days at a time from the start through the end date inclusive; intDay
            // must be at least 1 for the loop to advance. Example: start on the 1st, end on the
            // 10th, intDay 3 gives the 1st, 4th, 7th and 10th.
            for (DateTime dt = dtmStartDate; dt <= dtmEndDate; dt = dt.AddDays(intDay))
            {
                lngCounter++;
                arlRecurringDates.Add(dt);
                if ((intOccurrences != -1) && (lngCounter == intOccurrences))
                    break;
            }
            
        }
        //-------------------------------------------------
        private void GetDailyRecurringWeekDay(ref ArrayList arlRecurringDates)
        {
            long lngCounter = 0;
            
            lngCounter = 0;
            // Walks every day and keeps Monday to Friday only, counting just the kept days toward
            // the occurrence limit.
            for (DateTime dt = dtmStartDate; dt <= dtmEndDate; dt = dt.AddDays(1))
            {                
                if (dt.DayOfWeek == DayOfWeek.Monday || dt.DayOfWeek == DayOfWeek.Tuesday || dt.DayOfWeek == DayOfWeek.Wednesday || dt.DayOfWeek == DayOfWeek.Thursday || dt.DayOfWeek == DayOfWeek.Friday)
                {
                    lngCounter++;
                    arlRecurringDates.Add(dt);
                    if ((intOccurrences != -1) && (lngCounter == intOccurrences))
                        break;
                }
            }
            
        }
        #endregion
        //------------------------------------------------
        #region Weekly Recurring
        private void GetWeeklyRecurring(ref ArrayList arlRecurringDates, Hashtable htDays, int intRecurrCount)
        {
            int intCounter = 0;
            long lngCounter = 0;
            
            lngCounter = 0;
            // Weeks are counted from the start date, not from Sunday: after every seven days
            // walked, dt jumps (intRecurrCount - 1) weeks ahead. With intRecurrCount 2 and a
            // Wednesday start, Wednesday to Tuesday are checked, seven days are skipped, and
            // checking resumes on the Wednesday two weeks after the start; a count of 1 skips
            // nothing.
            for (DateTime dt = dtmStartDate; dt <= dtmEndDate; dt = dt.AddDays(1))
            {
                intCounter++;
                if ((((int)dt.DayOfWeek == 0) && Convert.ToBoolean(htDays["Sunday"])) ||
                    (dt.DayOfWeek == DayOfWeek.Monday && Convert.ToBoolean(htDays["Monday"])) ||
                    (dt.DayOfWeek == DayOfWeek.Tuesday && Convert.ToBoolean(htDays["Tuesday"])) ||
                    (dt.DayOfWeek == DayOfWeek.Wednesday && Convert.ToBoolean(htDays["Wednesday"])) ||
                    (dt.DayOfWeek == DayOfWeek.Thursday && Convert.ToBoolean(htDays["Thursday"])) ||
                    (dt.DayOfWeek == DayOfWeek.Friday && Convert.ToBoolean(htDays["Friday"])) ||
                    (dt.DayOfWeek == DayOfWeek.Saturday && Convert.ToBoolean(htDays["Saturday"])))
                {
                    lngCounter++;
                    arlRecurringDates.Add(dt);
                    if ((intOccurrences != -1) && (lngCounter == intOccurrences))
                        break;
                }
                if (intCounter == 7)
                {
                    intCounter = 0;
                    dt = dt.AddDays((intRecurrCount - 1) * 7);
                }
            }
            
        }
        #endregion
        //--------------------------------------------------------
        #region Monthly Recurring
        private void GetMonthlyRecurringDay(ref ArrayList arlRecurringDates, int intDayOfMonth, int intRecurrMonth)
        {
            long lngCounter = 0;
            
            lngCounter = 0;
            // Steps intRecurrMonth months from the start date. AddMonths keeps the day where the
            // month has it and otherwise uses the month's last day, so a start on the 31st moves
            // to the 28th or 29th in February and later steps continue from that day.
            for (DateTime dt = dtmStartDate; dt <= dtmEndDate; dt = dt.AddMonths(intRecurrMonth))
            {
                // Months shorter than intDayOfMonth produce no date, so day 31 skips April.
                if (intDayOfMonth <= DateTime.DaysInMonth(dt.Year, dt.Month))
                {
                    DateTime dtDate = new DateTime(dt.Year, dt.Month, intDayOfMonth);
                    if (dtDate >= dt && dtDate <= dtmEndDate)
                    {
                        lngCounter++;
                        arlRecurringDates.Add(dtDate);
                        if ((intOccurrences != -1) && (lngCounter == intOccurrences))
                            break;
                    }
                    else
                    {
                        // When the chosen day lies before dt in dt's month, the same day of the
                        // next month is tried. Example: start on the 20th with day 15: the 15th of
                        // the start month is too early, so the 15th of the next month is taken;
                        // the next step's dt is the 20th of that month, whose fallback is the 15th
                        // of the month after.
                        DateTime dtDate1 = dtDate.AddMonths(1);
                        if (intDayOfMonth <= DateTime.DaysInMonth(dtDate1.Year, dtDate1.Month))
                        {
                            dtDate1 = new DateTime(dtDate1.Year, dtDate1.Month, intDayOfMonth);
                            if (dtDate1 >= dt && dtDate1 <= dtmEndDate)
                            {
                                lngCounter++;
                                arlRecurringDates.Add(dtDate1);
                                if ((intOccurrences != -1) && (lngCounter == intOccurrences))
                                    break;
                            }
                        }
                    }
                }
            }
            
        }
        //--------------------------------------------
        private void GetMonthlyRecurringWeekDay(ref ArrayList arlRecurringDates, int intRecurrMonth, int intSelectedDay, int intSelectedWeekNo)
        {
            int intDayOfMonth = 0;
            long lngCounter = 0;
            
            
            lngCounter = 0;
            for (DateTime dt = dtmStartDate; dt <= dtmEndDate; dt = dt.AddMonths(intRecurrMonth))
            {
                // GetDateOfMonth uses only the year and month of dt; dates before the start or
                // after the end are dropped.
                intDayOfMonth = GetDateOfMonth(dt, intSelectedWeekNo, intSelectedDay);
                DateTime dt1 = new DateTime(dt.Year, dt.Month, intDayOfMonth);
                if ((dtmStartDate <= dt1) && (dt1 <= dtmEndDate))
                {
                    lngCounter++;
                    arlRecurringDates.Add(dt1);
                    if ((intOccurrences != -1) && (lngCounter == intOccurrences))
                        break;
                }
                // Resetting dt to the first of its month at midnight makes later steps land on day
                // 1, so AddMonths never shortens the day and the time of day is dropped.
                dt = new DateTime(dt.Year, dt.Month, 1, 0, 0, 0, 0);
            }
            
        }
        //----------------------------------------------
        private void GetYearlyRecurringDay(ref ArrayList arlRecurringDates, int intMonth, int intDayOfMonth)
        {                                  // intSelectedMonth, intDay
            long lngCounter = 0;
            // intMonth arrives zero-based from cboMonth; the increment makes it 1 to 12 for the
            // DateTime constructor. A day the month lacks in that year, such as 29 in February of
            // a non-leap year, makes the constructor throw.
            intMonth++;
            lngCounter = 0;
            for (DateTime dt = dtmStartDate; dt <= dtmEndDate; dt = dt.AddYears(1))
            {
                DateTime dtDate = new DateTime(dt.Year, intMonth, intDayOfMonth);
                // Example: start on 15 June with month March, day 10: 10 March of the start year
                // is before dt, so 10 March of the next year is taken; the next loop starts from
                // 15 June of that year and takes the March date of the year after, so no date
                // repeats.
                if (dtDate >= dt && dtDate <= dtmEndDate)
                {
                    lngCounter++;
                    arlRecurringDates.Add(dtDate);
                    if ((intOccurrences != -1) && (lngCounter == intOccurrences))
                        break;
                }
                else
                {
                    DateTime dtTemp1 = dtDate.AddYears(1);
                    dtDate = new DateTime(dtTemp1.Year, intMonth, intDayOfMonth);
                    if (dtDate >= dt && dtDate <= dtmEndDate)
                    {
                        lngCounter++;
                        arlRecurringDates.Add(dtDate);
                        if ((intOccurrences != -1) && (lngCounter == intOccurrences))
                            break;
                    }
                }
            }
            
        }
        //---------------------------------
        private void GetYearlyRecurringWeekDay(ref ArrayList arlRecurringDates, int intMonth, int intSelectedDay, int intSelectedWeekNo)
        {
            int intDayOfMonth = 0;
            long lngCounter = 0;
            // Same scheme as GetYearlyRecurringDay, with the day of month found each year by
            // weekday position; the increment again turns the zero-based month into 1 to 12.
            intMonth++;
            lngCounter = 0;
            for (DateTime dt = dtmStartDate; dt <= dtmEndDate; dt = dt.AddYears(1))
            {
                // The weekday position is worked out for intMonth in dt's year.
                intDayOfMonth = GetDateOfMonth(new DateTime(dt.Year, intMonth, 1), intSelectedWeekNo, intSelectedDay);
                DateTime dtDate = new DateTime(dt.Year, intMonth, intDayOfMonth);
                if (dtDate >= dt && dtDate <= dtmEndDate)
                {
                    lngCounter++;
                    arlRecurringDates.Add(dtDate);
                    if ((intOccurrences != -1) && (lngCounter == intOccurrences))
                        break;
                }
                else
                {
                    DateTime dtTemp1 = dtDate.AddYears(1);
                    // dtTemp1 keeps intMonth, so the position is recomputed for the same month one
                    // year later, where the weekday falls on a different date.
                    intDayOfMonth = GetDateOfMonth(dtTemp1, intSelectedWeekNo, intSelectedDay);
                    dtDate = new DateTime(dtTemp1.Year, intMonth, intDayOfMonth);
                    if (dtDate >= dt && dtDate <= dtmEndDate)
                    {

                        lngCounter++;
                        arlRecurringDates.Add(dtDate);
                        if ((intOccurrences != -1) && (lngCounter == intOccurrences))
                            break;
                    }
                }
            }
            
        }
        //---------------------------------------
        private int GetDateOfMonth(DateTime dtmDate, int intSelectedWeekNo, int intSelectedDay)
        {
            int intRetDate = 0;
            int intDaysInMonth = 0;
            int intCounter = 0;
            
            // intSelectedDay 0 means a plain day position: index 0 to 3 gives the 1st to the 4th
            // of the month, and 4 gives the last day, such as 30 in April.
            intDaysInMonth = DateTime.DaysInMonth(dtmDate.Year, dtmDate.Month);
            if (intSelectedDay == 0)
            {
                if (intSelectedWeekNo == 4)
                    intRetDate = intDaysInMonth;
                else
                    intRetDate = intSelectedWeekNo + 1;
            }
            else
            {
                // intSelectedDay 1 to 7 is a weekday, Sunday being 1 as DayOfWeek plus one. The
                // loop finds the first match, then jumps a week at a time (6 here plus the loop's
                // own step), counting until the count reaches intSelectedWeekNo. Example: a month
                // starting on Wednesday, Friday (6), index 1: the first Friday is the 3rd, the
                // count moves to 1, and the 10th matches and is returned. Index 4 returns the
                // fifth match or, if the month has only four, the fourth.
                for (int intDate = 1; intDate <= intDaysInMonth; intDate++)
                {
                    DateTime dt = new DateTime(dtmDate.Year, dtmDate.Month, intDate);
                    if ((int)dt.DayOfWeek + 1 == intSelectedDay)
                    {
                        intRetDate = intDate;
                        if (intCounter == intSelectedWeekNo)
                            break;
                        intCounter++;
                        intDate = intDate + 6;
                    }
                }
            }
            return intRetDate;
        }
        #endregion
        //------------------------------------------------------------------------------
        private bool UpdateRecurrenceInstances(ArrayList arlRecurringDates, int intAdvanceDaysToCreate, int intIssueTemplateID, string strAction)
        {
            string[] Sqls = null;
            BusCommon objBusCommon = null;
            DateParser objDateEngine = null;
            DataTable dtRecorrenceIssueInstancesTable = null;
            DataRow drRecorrenceIssueInstancesRow = null;
            string PhysicalOpenDate;

            try
            {
                objBusCommon = new BusCommon();
                objDateEngine = new DateParser();

                // The blank row is created only when a list is given; ADD and MODIFY read
                // arlRecurringDates.Count, so they need a list, while DELETE works without one.
                if (arlRecurringDates != null)
                {
                    dtRecorrenceIssueInstancesTable = GetIssueRecurrenceInstancesSchema();
                    drRecorrenceIssueInstancesRow = dtRecorrenceIssueInstancesTable.NewRow();
                }



                switch (strAction.ToUpper())
                {
                    case "ADD":
                        Sqls = new String[arlRecurringDates.Count];
                        for (int i = 0; i < arlRecurringDates.Count; i++)
                        {

                            // One row object is refilled for each date, and its insert text is
                            // generated right after filling, so each statement carries that date's
                            // values.
                            drRecorrenceIssueInstancesRow["IRI_TEMPLATE_ID"] = intIssueTemplateID;
                            drRecorrenceIssueInstancesRow["IRI_RECEIVED_DATE"] = objDateEngine.GetNumberFromDate(arlRecurringDates[i].ToString());
                            // The physical open date is the date moved back by the advance days:
                            // an occurrence on the 20th with 3 advance days opens on the 17th.
                            // Both dates pass through their string form into DateParser numbers.
                            PhysicalOpenDate = Convert.ToString(Convert.ToDateTime(arlRecurringDates[i]).Subtract(new TimeSpan(intAdvanceDaysToCreate, 0, 0, 0)));
                            drRecorrenceIssueInstancesRow["IRI_PHYSICAL_OPEN_DATE"] = objDateEngine.GetNumberFromDate(PhysicalOpenDate);

                            Sqls[i] = objBusCommon.GenerateInsertExpression("ISSUE_RECURRENCE_INSTANCES", drRecorrenceIssueInstancesRow);

                        }
                        break;

                    case "MODIFY":
                        Sqls = new String[arlRecurringDates.Count + 1];
                        // MODIFY clears every stored instance of the template in slot 0 and
                        // inserts the new list after it, so the stored instances match the latest
                        // dates.
                        Sqls[0] = objBusCommon.GenerateDeleteExpression("ISSUE_RECURRENCE_INSTANCES", "IRI_TEMPLATE_ID =" + intIssueTemplateID);
                        for (int i = 0; i < arlRecurringDates.Count; i++)
                        {
                            drRecorrenceIssueInstancesRow["IRI_TEMPLATE_ID"] = intIssueTemplateID;
                            drRecorrenceIssueInstancesRow["IRI_RECEIVED_DATE"] = objDateEngine.GetNumberFromDate(arlRecurringDates[i].ToString());
                            PhysicalOpenDate = Convert.ToString(Convert.ToDateTime(arlRecurringDates[i]).Subtract(new TimeSpan(intAdvanceDaysToCreate, 0, 0, 0)));
                            drRecorrenceIssueInstancesRow["IRI_PHYSICAL_OPEN_DATE"] = objDateEngine.GetNumberFromDate(PhysicalOpenDate);

                            Sqls[i + 1] = objBusCommon.GenerateInsertExpression("ISSUE_RECURRENCE_INSTANCES", drRecorrenceIssueInstancesRow);
                        }
                        break;

                    case "DELETE":
                        Sqls = new String[1];
                        Sqls[0] = objBusCommon.GenerateDeleteExpression("ISSUE_RECURRENCE_INSTANCES", "IRI_TEMPLATE_ID =" + intIssueTemplateID);
                        break;
                }
                // A failed batch sets ErrorKey to ERROR and returns false.
                bool flag = objBusCommon.ExecuteMultipleSql(Sqls);
                if (flag == true)
                {
                    return true;
                }
                else
                {
                    strError = "ERROR";
                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //------------------------------------------
        private DataTable GetIssueRecurrenceInstancesSchema()
        {
            try
            {
                string strsql = "SELECT IRI_TEMPLATE_ID, IRI_PHYSICAL_OPEN_DATE, IRI_RECEIVED_DATE FROM ISSUE_RECURRENCE_INSTANCES";
                // An id of -1 is expected to match no row, so only the column layout comes back
                // for NewRow.
                strsql = strsql + " WHERE IRI_TEMPLATE_ID = -1;";

                return objBusCommon.GetDataTable(strsql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //----------------------------------------------------------

        #endregion
        #endregion
		//=================================================================
        public long GetRelatedChildTemplatesCount(int intIssueTemplateID)
        {
            long lngCount = 0;
            try
            {
                // Counts direct children only, those whose parent number is this id; grandchildren
                // are not included.
                string strsql = " SELECT COUNT(*) FROM ISSUE_TEMPLATES WHERE IT_PARENT_TEMPLATE_NO = " + intIssueTemplateID;
                lngCount = objBusCommon.ExecuteScalar(strsql);
                return lngCount;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public bool CheckRelatedChildTemplatesExists(int intIssueTemplateID)
        {
            try
            {
                // True when at least one template names this id as its parent, the same condition
                // that makes a DELETE in UpdateIssueTemplate fail with MSG_DEPENDENCY.
                if (GetRelatedChildTemplatesCount(intIssueTemplateID) > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		public void RemoveTemplatesDependencies(int intIssueTemplateID)
		{
            string[] Sqls = new String[2];

			try
			{
				// The first statement detaches every child by giving it parent 0, the root marker
				// that GetTemplatesWithoutParent looks for; the second makes the template itself a
				// root and clears its dependent flag.
				Sqls[0] = " UPDATE ISSUE_TEMPLATES SET IT_PARENT_TEMPLATE_NO = 0 WHERE IT_PARENT_TEMPLATE_NO = " + intIssueTemplateID;
                Sqls[1] = " UPDATE ISSUE_TEMPLATES SET IT_PARENT_TEMPLATE_NO = 0, IT_DEPENDENT_ON_PARENT = 0 WHERE IT_TEMPLATE_ID = " + intIssueTemplateID;
                objBusCommon.ExecuteMultipleSql(Sqls);
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		//=================================================================
		#endregion
		//-----------------------------------------------------------

        private struct RecurringType
        {
            /// <summary>
            /// The four pattern names are compared as strings with == against the RecurringType
            /// value in the recurrence Hashtable; GetRecurrences stores them there, and the save
            /// and date code read them back.
            /// </summary>
            public static string DAILY = "DAILY";
            public static string WEEKLY = "WEEKLY";
            public static string MONTHLY = "MONTHLY";
            public static string YEARLY = "YEARLY";
        }
	}	
}
