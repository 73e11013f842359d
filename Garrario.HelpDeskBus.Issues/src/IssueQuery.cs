/*
 * Holds the description of an issue query: an id, a title, and either an ad-hoc filter table with
 * a sort order or a reference to a saved query. Each constructor sets the kind. The four-argument
 * form marks the query AdHoc, and the shorter forms mark it Saved. The class is marked
 * serializable, so instances can be stored or passed in serialized state.
 */
namespace Garrario.HelpDeskBus.Issues
{
    using System;
    using System.Data;

    [Serializable]
    public class IssueQuery
    {
        private DataTable _dtQuery;
        private string _queryType;
        private string _strQueryTitle;
        private string _strSortOrder;
        private string _strQueryId;

        /// <summary>
        /// The table and sort order are kept as passed, including null.
        /// </summary>
        public IssueQuery(string strQueryId, string strQueryTitle, DataTable dtQuery, string strSortOrder)
        {
            this._dtQuery = dtQuery;
            this._queryType = "AdHoc";
            this._strQueryTitle = strQueryTitle;
            this._strSortOrder = strSortOrder;
            this._strQueryId = strQueryId;
        }

        /// <summary>
        /// Saved queries carry no table or sort order, so both stay null until set through the
        /// properties.
        /// </summary>
        public IssueQuery(string strQueryId, string strQueryTitle)
        {
            this._strQueryId = strQueryId;
            this._strQueryTitle = strQueryTitle;
            this._queryType = "Saved";
        }

        /// <summary>
        /// Only the id is set here, so the title also stays null.
        /// </summary>
        public IssueQuery(string strKeyNode)
        {
            this._strQueryId = strKeyNode;
            this._queryType = "Saved";
        }

        public string QueryId
        {
            get
            {
                return this._strQueryId;
            }
            set
            {
                this._strQueryId = value;
            }
        }

        public string QueryTitle
        {
            get
            {
                return this._strQueryTitle;
            }
            set
            {
                this._strQueryTitle = value;
            }
        }

        public DataTable QueryDataTable
        {
            get
            {
                return this._dtQuery;
            }
            set
            {
                this._dtQuery = value;
            }
        }

        public string SortOrder
        {
            get
            {
                return this._strSortOrder;
            }
            set
            {
                this._strSortOrder = value;
            }
        }

        /// <summary>
        /// The getter normalizes the kind: any stored value other than exactly "AdHoc" or "Saved",
        /// such as "adhoc" or null, reads back as an empty string. The setter accepts any string.
        /// </summary>
        public string Type
        {
            get
            {
                string strValue = "";
                if (_queryType != null)
                {
                    switch (_queryType)
                    {
                        case "AdHoc":
                            strValue = "AdHoc";
                            break;

                        case "Saved":
                            strValue = "Saved";
                            break;
                    }
                }
                return strValue;
            }
            set
            {
                this._queryType = value;
            }
        }
    }

    /// <summary>
    /// These string constants equal the literals the constructors and Type use.
    /// </summary>
    public class QueryType
    {
        public const string AdHocQuery = "AdHoc";
        public const string SavedQuery = "Saved";
    }
}
