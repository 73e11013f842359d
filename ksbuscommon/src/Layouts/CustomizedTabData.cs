/*
 * Holds one layout tab's name, position index and visibility, and tracks whether it differs from
 * what was last saved. Changing Index or Visible to a new value clears the saved flag and raises
 * Modified; Save writes the current values through a data adapter shared by all instances and
 * marks the tab saved.
 */
namespace Garrario.HelpDesk.BusCommon.Layouts {
	using System;
	using System.Collections.Generic;
	using Garrario.HelpDesk.BusCommon.Layouts.DataAdapters;

	public class CustomizedTabData {

		private static ICustomizedTabDataAdapter ctdaAdapter;
		private bool bOriginalVisible;
		private bool bSaved;
		private bool bVisible;
		private int intIndex;
		private int intOriginalIndex;
		private object objSyncLock;
		private string strName;
		private EventHandler evtModified;

		// DataAdapter (get accessor)
		private static ICustomizedTabDataAdapter DataAdapter {
			get {
				// The adapter is chosen once, on first use: "microsoft sql server" gets the SQL
				// adapter, anything else the OleDB adapter.
				if (ctdaAdapter == null) {
					Garrario.Common.NativeData.DbClient hdc = new Garrario.Common.NativeData.DbClient();
					if (hdc.Dbtype.ToLower() == "microsoft sql server")
						ctdaAdapter = new Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.SqlAdapters.CustomizedTabSqlDataAdapter();
					else ctdaAdapter = new Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.OleDBAdapters.CustomizedTabOleDBDataAdapter();
					}
				return (ctdaAdapter);
				}
			}
		
		// Methods
		public static List<CustomizedTabData> Get( int layoutID ) { return( DataAdapter.Get(layoutID)); }

		// Events
		public event EventHandler Modified {
			add { evtModified += value; }
			remove { evtModified -= value; }
			} 

		// Properties

		public int Index {
			get { return( this.intIndex ); }
			set {
				lock (this.objSyncLock) {
					if (value != this.intIndex) {
						this.intIndex = value;
						this.OnModified(new EventArgs());
						}
					}
				}
			}

		public bool IsModified { get { return( !this.bSaved ); } }
		public string Name { get { return(this.strName); } }

		public bool Visible {
			get { return( this.bVisible ); }
			set {
				lock (this.objSyncLock) {
					if (value != this.bVisible) {
						this.bVisible = value;
						this.OnModified(new EventArgs());
						}
					}
				}
			}

		// Constructors
		public CustomizedTabData( string name, int index, bool visible ) : this( name, index, visible, true ) { }
		/// <summary>
		/// The three-argument constructor passes true, so a tab built that way starts with
		/// IsModified true; pass false for data just loaded.
		/// </summary>
		public CustomizedTabData( string name, int index, bool visible, bool modified ) {
			this.objSyncLock = new object();
			this.strName = name;
			this.intIndex = index;
			this.bVisible = visible;
			this.bSaved = !modified;
			return;
			}

		// Member Methods
		public void Save( int layoutID ) {
			lock (this.objSyncLock) {
				// The adapter's result is not checked, so the tab is marked saved whenever Save
				// returns without an exception.
				DataAdapter.Save(layoutID, this.Name, this.Index, this.Visible);
				this.bSaved = true;
				}
			return;
			}

		// Event Raising Methods
		protected void OnModified( EventArgs e ) {
			// Clearing bSaved before the handlers run lets them see IsModified as true.
			this.bSaved = false;
			EventHandler handler = this.evtModified;
			if (handler != null) handler(this, e);
			return;
			}

		}

	}
