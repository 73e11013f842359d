using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon.Layouts.DataAdapters;
using Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.OleDBAdapters;
using Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.SqlAdapters;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.BusCommon.Layouts
{
    /// <summary>
    /// Holds one named layout for one screen category, with its containers and tabs keyed by name.
    /// Any change to a child, or to the layout itself, raises Modified and marks the layout unsaved
    /// until Save succeeds.
    /// </summary>
    public class CustomizedLayoutData
    {
        // Private Fields and Methods ////////////////////////////////////////

        private object objSyncLock;
        /// <summary>
        /// Shared by every instance and created lazily on first use, so the database type is read
        /// only once per process.
        /// </summary>
        private static ICustomizedLayoutDataAdapter cldaAdapter;
        /// <summary>
        /// Keyed by tab name, so two tabs with the same name cannot be held; adding a second one
        /// throws.
        /// </summary>
        private Dictionary<string, CustomizedTabData> dictCustomizedTabData;
        private Dictionary<string, CustomizedContainerData> dictCustomizedContainerData;

        // Should never be touched, it is just here so that getting default layouts for categories never creates a new object when an old one already exists
        private static Dictionary<LayoutCategory, CustomizedLayoutData> dictDefaultLayouts;

        /// <summary>
        /// One delegate instance is kept so the same handler can be detached from a child later; a
        /// new delegate built from the same method would also detach, but this keeps add and remove
        /// symmetric.
        /// </summary>
        private EventHandler handlerRelayModified;
        private event EventHandler eventModified;

        /// <summary>
        /// Gets the <see cref="ICustomizedLayoutDataAdapter"/> used to access the database
        /// </summary>
        private static ICustomizedLayoutDataAdapter DataAdapter
        {
            get
            {
                if (cldaAdapter == null)
                {
                    DbClient objClient = new DbClient();

                    // Any database type other than SQL Server falls through to the OLE DB adapter,
                    // so an unrecognised type is treated as OLE DB rather than rejected.
                    if (objClient.Dbtype.ToLower() == "microsoft sql server")
                        cldaAdapter = new CustomizedLayoutSqlDataAdapter();
                    else
                        cldaAdapter = new CustomizedLayoutOleDBDataAdapter();
                }

                return cldaAdapter;
            }
        }

        /// <summary>
        /// The name of the layout
        /// </summary>
		private string strName;

        /// <summary>
        /// The unique identifier of the layout
        /// </summary>
		private int intID;

        /// <summary>
        /// The window or form to which this applies
        /// </summary>
		private LayoutCategory lcCategory;

        // Various flags
		private bool bSaved;

        /// <summary>
        /// Relays modifications of child containers and tabs; called on modified
        /// </summary>
        private void RelayModified(object sender, EventArgs e)
        {
            OnModified(e);
        }

        // Construstor methods
        static CustomizedLayoutData()
        {
            CustomizedLayoutData.dictDefaultLayouts = new Dictionary<LayoutCategory, CustomizedLayoutData>();
        }

        /// <summary>
        /// Constructor used to add a layout
        /// </summary>
        /// <param name="name">The name of the layout</param>
        /// <param name="category">The category of the layout</param>
        public CustomizedLayoutData(string name, LayoutCategory category)
            : this(name, category, null, null)
        {
        } // CustomizedLayoutData (ctor - name, category)

        /// <summary>
        /// Constructor used to save an undefined layout
        /// </summary>
        /// <param name="name">The name of the layout</param>
        /// <param name="category">The category of the layout</param>
        /// <param name="childContainerData">Any containers that may be present</param>
        /// <param name="childTabData">Any tap pages that may be present</param>
        public CustomizedLayoutData(string name, LayoutCategory category, IEnumerable<CustomizedContainerData> childContainerData, IEnumerable<CustomizedTabData> childTabData)
        {
            objSyncLock = new object();
            // int.MinValue marks a layout never written to the database; Save passes it through so
            // the adapter takes the insert path.
            intID = int.MinValue;
            this.bSaved = false;
            this.strName = name;
            this.lcCategory = category;
            dictCustomizedContainerData = new Dictionary<string, CustomizedContainerData>();
            dictCustomizedTabData = new Dictionary<string, CustomizedTabData>();
            // Created before the children are added below, because AddContainerData and AddTabData
            // subscribe this handler.
            this.handlerRelayModified = new EventHandler(RelayModified);

            // Adding each child raises Modified, so a new layout starts out as modified; the
            // loading constructor resets that afterwards.
            if (childContainerData != null)
                foreach (CustomizedContainerData ccd in childContainerData)
                    AddContainerData(ccd);

            if (childTabData != null)
                foreach (CustomizedTabData ctd in childTabData)
                    AddTabData(ctd);
        }

        /// <summary>
        /// Used to construct an existing layout
        /// </summary>
        /// <param name="layoutID">The unique identifier for the layout</param>
        /// <param name="name">The name of the layout</param>
        /// <param name="category">The category of the layout</param>
        /// <param name="childContainerData">Any containers not part of any tabs that are present in the layout.</param>
        /// <param name="childTabData">Any tab pages that are present in the layout</param>
        public CustomizedLayoutData(int layoutID, string name, LayoutCategory category,
            IEnumerable<CustomizedContainerData> childContainerData, IEnumerable<CustomizedTabData> childTabData)
            : this(name, category, childContainerData, childTabData)
        {
            this.intID = layoutID;
            // Set after the chained constructor has added the children, because each add clears
            // the saved flag; a freshly loaded layout therefore reports IsModified as false.
            bSaved = true;
        } // CustomizedLayoutData (ctor - layoutID, name, category, childContainerData, childTabData)

        // Public Methods and Properties /////////////////////////////////////

        // Static method wrapper methods
        public static long Delete(int layoutID)
        {
            return DataAdapter.Delete(layoutID);
        } // Delete

        public static List<CustomizedLayoutData> Get()
        {
            return DataAdapter.Get();
        } // Get (scalar)

        public static List<CustomizedLayoutData> Get(Boolean shallow)
        {
            return DataAdapter.Get(shallow);
        } // Get (scalar, Boolean)

        public static List<CustomizedLayoutData> Get(LayoutCategory category, Boolean shallow)
        {
            return DataAdapter.Get(category, shallow);
        } // Get (LayoutCategory, bool)

        public static CustomizedLayoutData Get(int layoutID)
        {
            return DataAdapter.Get(layoutID);
        } // Get (layoutID)

        public static CustomizedLayoutData Get(int layoutID, Boolean shallow)
        {
            return DataAdapter.Get(layoutID, shallow);
        }

        public static CustomizedLayoutData Get(string name)
        {
            return DataAdapter.Get(name);
        }

        public static CustomizedLayoutData Get(string name, Boolean shallow)
        {
            return DataAdapter.Get(name, shallow);
        }

        public static int GetLayoutGroupCount(int layoutID)
        {
            return DataAdapter.GetLayoutGroupCount(layoutID);
        }

        public static Dictionary<LayoutCategory, CustomizedLayoutData> GetGroupLayouts(int groupID, Boolean shallow)
        {
            return DataAdapter.GetGroupLayouts(groupID, shallow);
        }


        public static CustomizedLayoutData GetGroupLayout(int groupID, LayoutCategory category, Boolean shallow)
        {
            return DataAdapter.GetGroupLayout(groupID, category, shallow);
        }

        /// <summary>
        /// Never reads the database. The default layout has ID 0, is named "&lt;Default&gt;" and
        /// has no containers or tabs. The dictionary is not locked, so concurrent first calls for
        /// the same category can race on Add.
        /// </summary>
        public static CustomizedLayoutData GetDefaultLayout(LayoutCategory category)
        {
            CustomizedLayoutData clData = null;

            if (dictDefaultLayouts.ContainsKey(category))
            {
                clData = dictDefaultLayouts[category];
            }
            else
            {
                // ID 0 together with the loading constructor makes the default count as saved even
                // though no row exists for it.
                clData = new CustomizedLayoutData(0, "<Default>", category, null, null);
                dictDefaultLayouts.Add(category, clData);
            }

            return clData;
        }

        /// <summary>
        /// Falls back to the shared default when the user has no stored layout, so this overload
        /// never returns null unless the adapter throws. The overload that takes shallow has no
        /// such fallback.
        /// </summary>
        public static CustomizedLayoutData GetUserLayout(int userID, LayoutCategory category)
        {
            CustomizedLayoutData clData = DataAdapter.GetUserLayout(userID, category);
            
            if (clData == null)
            {
                clData = GetDefaultLayout(category);
            }

            return clData;
        }

        public static CustomizedLayoutData GetUserLayout(int userID, LayoutCategory category, Boolean shallow)
        {
            return DataAdapter.GetUserLayout(userID, category, shallow);
        }

        // Public instance methods
        public void AddContainerData(CustomizedContainerData ccd)
        {
            lock (objSyncLock)
            {
                // Subscribes before adding to the dictionary. A duplicate name makes Add throw,
                // but the handler is already attached, so that child will still relay its changes
                // to this layout.
                ccd.Modified += this.handlerRelayModified;
                dictCustomizedContainerData.Add(ccd.Name, ccd);
                OnModified(new EventArgs());
            }
        } // AddContainerData

        public void AddTabData(CustomizedTabData ctd)
        {
            lock (objSyncLock)
            {
                ctd.Modified += this.handlerRelayModified;
                dictCustomizedTabData.Add(ctd.Name, ctd);
                OnModified(new EventArgs());
            }
        } // AddTabData

        public void ClearContainers()
        {
            lock (objSyncLock)
            {
                // Detaches from every child before clearing, so a removed child can no longer mark
                // this layout modified.
                foreach (CustomizedContainerData ccd in dictCustomizedContainerData.Values)
                    ccd.Modified -= this.handlerRelayModified;

                dictCustomizedContainerData.Clear();
                OnModified(new EventArgs());
            }
        }

        public void ClearTabs()
        {
            lock (objSyncLock)
            {
                foreach (CustomizedTabData ctd in dictCustomizedTabData.Values)
                    ctd.Modified -= this.handlerRelayModified;

                dictCustomizedTabData.Clear();
                OnModified(new EventArgs());
            }
        }

        /// <summary>
        /// Not locked, unlike the add and remove methods, so reads can overlap a concurrent change.
        /// A null name makes ContainsKey throw.
        /// </summary>
        public CustomizedContainerData FindContainer(string name)
        {
            if (dictCustomizedContainerData.ContainsKey(name))
                return dictCustomizedContainerData[name];

            return null;
        }

        public CustomizedTabData FindTab(string name)
        {
            if (dictCustomizedTabData.ContainsKey(name))
                return dictCustomizedTabData[name];

            return null;
        }

        /// <summary>
        /// Remove the container from the layout
        /// </summary>
        /// <param name="ccd">The container data to remove</param>
        /// <returns>False if the specified container data does not exist</returns>
        public Boolean RemoveContainerData(CustomizedContainerData ccd)
        {
            bool retVal = false;

            lock (objSyncLock)
            {
                // Matching by value makes sure that the object passed in is the one actually
                // stored. Another object with the same name will not remove the stored one.
                if (dictCustomizedContainerData.ContainsValue(ccd))
                    retVal = RemoveContainerData(ccd.Name);
            }

            return retVal;
        }

        /// <summary>
        /// Remove the container from the layout
        /// </summary>
        /// <param name="name">The name of the container data to remove</param>
        /// <returns>False if the specified container data does not exist</returns>
        public Boolean RemoveContainerData(string name)
        {
            bool retVal = false;

            lock (objSyncLock)
            {
                CustomizedContainerData ccd = null;
                // The child is fetched before removal so its handler can still be detached
                // afterwards.
                dictCustomizedContainerData.TryGetValue(name, out ccd);

                if (dictCustomizedContainerData.Remove(name))
                {
                    if (ccd != null)
                        ccd.Modified -= this.handlerRelayModified;

                    OnModified(new EventArgs());
                    retVal = true;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Remove the tab from the layout
        /// </summary>
        /// <param name="ctd">The tab data to remove</param>
        /// <returns>False if the specified tab data does not exist</returns>
        public Boolean RemoveTabData(CustomizedTabData ctd)
        {
            bool retVal = false;

            lock (objSyncLock)
            {
                if (dictCustomizedTabData.ContainsValue(ctd))
                    retVal = RemoveTabData(ctd.Name);
            }

            return retVal;
        }

        /// <summary>
        /// Remove the tab from the layout
        /// </summary>
        /// <param name="name">The name of the tab data to remove</param>
        /// <returns>False if the specified tab data does not exist</returns>
        public Boolean RemoveTabData(string name)
        {
            bool retVal = false;

            lock (objSyncLock)
            {
                CustomizedTabData ctd = null;
                dictCustomizedTabData.TryGetValue(name, out ctd);

                if (dictCustomizedTabData.Remove(name))
                {
                    if (ctd != null)
                        ctd.Modified -= this.handlerRelayModified;

                    OnModified(new EventArgs());
                    retVal = true;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Save the layout to the underlying data source
        /// </summary>
        public void Save()
        {
            lock (objSyncLock)
            {
                // Returns the stored row ID: a new identity when inserting, or the same ID when
                // updating. Child rows are written only when the ID is at least 0, so the parent
                // row always exists before its tabs and containers are saved.
                intID = DataAdapter.Save(this.ID, this.Category, this.Name);

                // When the adapter returns a negative ID, the ID field still takes that value, and
                // the layout stays marked unsaved.
                if (-1 < intID)
                {
                    foreach (CustomizedTabData ctd in dictCustomizedTabData.Values)
                        ctd.Save(intID);

                    foreach (CustomizedContainerData ccd in dictCustomizedContainerData.Values)
                        ccd.Save(intID);

                    // Set last, so an exception from any child save leaves the layout marked
                    // modified.
                    this.bSaved = true;
                }
            }
        }

        public void SaveGroupUsage(int groupID)
        {
            lock (objSyncLock)
            {
                // Uses the current ID, which is int.MinValue if the layout has never been saved.
                DataAdapter.SaveGroupUsage(groupID, this.Category, this.ID);
            }
        }

        /// <summary>
        /// Gets the layout <see cref="Category"/> attribute
        /// </summary>
        public LayoutCategory Category
        {
            get { return lcCategory; }
        } // Category

        /// <summary>
        /// Gets all <see cref="CustomizedContainerData">child containers</see>
        /// </summary>
        public System.Collections.ICollection Containers
        {
            // Returns the live value collection rather than a copy, so enumerating it while
            // children are being added or removed will throw.
            get
            {
                return dictCustomizedContainerData.Values;
            }
        }

        /// <summary>
        /// Gets the layout <see cref="ID"/> attribute
        /// </summary>
        public int ID
        {
            get { return intID; }
        } // ID

        public Boolean IsModified
        {
            get { return !bSaved; }
        }

        public event EventHandler Modified
        {
            // Synchronized add and remove lock on the instance itself, which is a different lock
            // from objSyncLock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { eventModified += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { eventModified -= value; }
        }

        /// <summary>
        /// Set or retrieve the layout <see cref="Name"/> attribute
        /// </summary>
        public string Name
        {
            get { return strName; }
            set
            {
                lock (objSyncLock)
                {
                    // The uniqueness check reads the database on every assignment, even when the
                    // value is unchanged, and it excludes this layout's own ID. A taken name
                    // throws before anything is changed.
                    if (!CustomizedLayoutData.NameTaken(value, ID))
                    {
                        if (value != strName)
                        {
                            strName = value;
                            OnModified(new EventArgs());
                        }
                    }
                    else
                    {
                        throw new LayoutDataException("The name " + value + " is already used by another layout", int.MinValue);
                    }
                }
            }
        } // Name

        public static Boolean NameTaken(string name)
        {
            return CustomizedLayoutData.DataAdapter.NameTaken(name);
        }

        public static Boolean NameTaken(string name, int id)
        {
            return CustomizedLayoutData.DataAdapter.NameTaken(name, id);
        }

        /// <summary>
        /// Gets all <see cref="CustomizedTabData">child tabs</see>
        /// </summary>
        public System.Collections.ICollection Tabs
        {
            get
            {
                return dictCustomizedTabData.Values;
            }
        }

        /// <summary>
        /// Clears the saved flag before notifying, so handlers already see IsModified as true.
        /// </summary>
        protected void OnModified(EventArgs e)
        {
            bSaved = false;
            
            if (eventModified != null)
                eventModified(this, e);
        }

    } // CustomizedLayoutData
} // Garrario.HelpDesk.BusCommon.Layouts namespace
