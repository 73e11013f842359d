/*
 * Holds one named layout container's location, size and child control data, keyed by control name.
 * Setting a property, adding or removing a child, or a child raising its own Modified event all go
 * through OnModified, which clears the saved flag and raises this container's Modified event. Save
 * writes the container through a data adapter shared by all instances, then saves each child under
 * the container id the adapter returns.
 */
namespace Garrario.HelpDesk.BusCommon.Layouts { 
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing;
	using Garrario.HelpDesk.BusCommon.Layouts.DataAdapters;

	public class CustomizedContainerData {
	
		private static ICustomizedContainerDataAdapter ccdaAdapter;
		private EventHandler evtModified;
		private bool bSaved;
		private Dictionary<string,CustomizedControlData> dictCustomizedControlData;
		private EventHandler handlerRelayModified;
		private object objSyncLock;
		private Point ptLocation;
		private Size szSize;
		private string strName;

		// DataAdapter (get accessor)
		private static ICustomizedContainerDataAdapter DataAdapter {
			// The adapter is created on first use from DbClient.Dbtype: "microsoft sql server"
			// gets the SQL adapter, any other value the OleDB adapter, and that choice is kept for
			// the process.
			get {
				if (ccdaAdapter == null) {
					Garrario.Common.NativeData.DbClient hdc = new Garrario.Common.NativeData.DbClient();
					if (hdc.Dbtype.ToLower() == "microsoft sql server")
						ccdaAdapter = new Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.SqlAdapters.CustomizedContainerSqlDataAdapter();
					else ccdaAdapter = new Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.OleDBAdapters.CustomizedContainerOleDBDataAdapter();
					}
				return (ccdaAdapter);
				}
			}

		// Methods
		public static List<CustomizedContainerData> Get( int layoutID ) { return(DataAdapter.Get(layoutID)); }

		// Constructors
		public CustomizedContainerData( string name, Point location, Size size ) : this( name, location, size, null ) { }
		public CustomizedContainerData( string name, Point location, Size size, IEnumerable<CustomizedControlData> childControlData ) : this( name, location, size, childControlData, true ) { }
		/// <summary>
		/// bSaved is set only after the children are added, because each AddControlData call runs
		/// OnModified and clears it; setting it earlier would be overwritten.
		/// </summary>
		public CustomizedContainerData(string name, Point location, Size size, IEnumerable<CustomizedControlData> childControlData, bool modified) {
			objSyncLock = new object();
			this.strName = name;
			this.ptLocation = location;
			this.szSize = size;
			dictCustomizedControlData = new Dictionary<string,CustomizedControlData>();
			// One delegate is kept so that the same instance can later be unsubscribed with -=.
			handlerRelayModified = new EventHandler(RelayModified);
			if (childControlData != null) {
				foreach (CustomizedControlData ccd in childControlData) AddControlData(ccd);
				}
			this.bSaved = !modified;
			return;
			}

		// Events
		public event EventHandler Modified {
			add { evtModified += value; }
			remove { evtModified -= value; }
			}

		// Properties

		public System.Collections.ICollection Controls {
			get { return this.dictCustomizedControlData.Values; }
			}

		public bool IsModified {
			get { return ( !this.bSaved ); }
			}

		public Point Location {
			get { return( this.ptLocation ); }
			set {
				lock (this.objSyncLock) {
					if (!value.Equals(this.ptLocation)) {
						this.ptLocation = value;
						this.OnModified(new EventArgs());
						}
					}
				}
			}
	
		public string Name {
			get { return(this.strName); } 
			}

		public Size Size {
			get { return(this.szSize); }
			set {
				lock (this.objSyncLock) {
					if (!value.Equals(this.szSize)) {
						this.szSize = value;
						this.OnModified(new EventArgs());
						}
					}
				}
			}

		// Member Methods
		public void AddControlData( CustomizedControlData ccd ) {
			lock (this.objSyncLock) {
				ccd.Modified += this.handlerRelayModified;
				// Dictionary.Add throws ArgumentException when a child with the same Name is
				// already held.
				this.dictCustomizedControlData.Add(ccd.Name, ccd);
				this.OnModified(new EventArgs());
				}
			return;
			}

		public void ClearControls() {
			lock (this.objSyncLock) {
				// Unsubscribing stops removed children from marking this container modified.
				foreach (CustomizedControlData ccd in dictCustomizedControlData.Values)
					ccd.Modified -= this.handlerRelayModified;
				}
			this.dictCustomizedControlData.Clear();
			this.OnModified(new EventArgs());
			return;
			}

		public CustomizedControlData FindControl( string name ) { return( this.dictCustomizedControlData.ContainsKey(name) ? this.dictCustomizedControlData[name] : null ); }

		public bool RemoveControlData( CustomizedControlData ccd ) {
			bool flag = false;
			lock (this.objSyncLock) {
				// ContainsValue checks that this exact instance is held, not just one with the
				// same name; the nested lock in the name overload re-enters on the same thread.
				if (this.dictCustomizedControlData.ContainsValue(ccd))
					flag = this.RemoveControlData(ccd.Name);
				}
			return(flag);
			}

		public bool RemoveControlData( string name ) {
			bool flag = false;
			CustomizedControlData cc;
			lock (this.objSyncLock) {
				cc = null;
				// The instance is fetched before removal so its relay subscription can be dropped.
				dictCustomizedControlData.TryGetValue( name, out cc );
				if (this.dictCustomizedControlData.Remove(name)) {
					if (cc != null)
						cc.Modified -= this.handlerRelayModified;
					this.OnModified(new EventArgs());
					flag = true;
					}
				}
			return(flag);
			}

		public void Save( int layoutID ) {
			int containerID;
			lock (this.objSyncLock) {
				containerID = DataAdapter.Save(layoutID, this.Name, this.Location, this.Size);
				// Children are saved only when the adapter returns a positive id; with 0 nothing
				// else is written and IsModified stays true.
				if (0 < containerID) {
					foreach (CustomizedControlData ccd in dictCustomizedControlData.Values)
						ccd.Save(layoutID, containerID);
					this.bSaved = true;
					}
				}
			return;
			}

		// Event Raising Methods
		protected void OnModified( EventArgs e ) {
			EventHandler handler;
			// The flag is cleared before handlers run, so they see IsModified as true.
			this.bSaved = false;
			handler = this.evtModified;
			if (handler != null) handler(this, e);
			return;
			}

		// Event Handlers
		private void RelayModified( object sender, EventArgs e ) { this.OnModified(e); return; }

		}

	}
