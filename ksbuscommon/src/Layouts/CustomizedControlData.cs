/*
 * Holds the display settings of one control in a saved layout and tracks whether they differ from
 * what was last loaded or saved. Instances come from the static Get and go back through Save, and
 * both use one data adapter chosen on first use by database type. Every setter takes objSyncLock,
 * changes its field only when the new value differs, and calls OnModified, which clears bSaved and
 * raises Modified. Save sets bSaved again under the same lock. CategoryNotSupportedException,
 * which carries a LayoutCategory, is declared alongside.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.BusCommon.Layouts.DataAdapters;

namespace Garrario.HelpDesk.BusCommon.Layouts
{
	/// <summary>
	/// Data regarding how a control should be displayed within a layout.
	/// </summary>
	public class CustomizedControlData : ICloneable
	{
		#region Data Adapter

		/// <summary>
		/// Shared by all instances and created lazily by DataAdapter.
		/// </summary>
		private static ICustomizedControlDataAdapter ccdaAdapter;

		private static ICustomizedControlDataAdapter DataAdapter
		{
			get
			{
				// Chosen on first use and reused for the rest of the process, so a later change of
				// database type is not picked up.
				if (CustomizedControlData.ccdaAdapter == null)
				{
					// Dbtype is only lower-cased here, not trimmed, so it must equal "microsoft
					// sql server" exactly; any other value, including one with surrounding spaces,
					// selects the OLE DB adapter.
					Garrario.Common.NativeData.DbClient dbHelper = new Garrario.Common.NativeData.DbClient();
					// Set the DataAdapter based on the current connection type.
					if (dbHelper.Dbtype.ToLower() == "microsoft sql server")
						CustomizedControlData.ccdaAdapter = new Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.SqlAdapters.CustomizedControlSqlDataAdapter();
					else
						CustomizedControlData.ccdaAdapter = new Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.OleDBAdapters.CustomizedControlOleDBDataAdapter();
				}
				return CustomizedControlData.ccdaAdapter;
			}
		}
		#endregion

		#region Static Methods

		public static System.Collections.Generic.List<CustomizedControlData> Get(int layoutID, int containerID)
		{
			// Returns whatever list the chosen adapter builds for this layout and container.
			return CustomizedControlData.DataAdapter.Get(layoutID, containerID);
		}

		#endregion

		#region Public Methods
		/// <summary>
		/// Occurs when the value of the Modified property changes.
		/// </summary>
		public event EventHandler Modified;
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the control's border style.
		/// </summary>
		public BorderStyle BorderStyle
		{
			get { return bsBorderStyle; }
			set
			{
				// An equal value returns without raising Modified, so setting the same value again
				// leaves IsModified unchanged; the same pattern holds for every setter below.
				lock (this.objSyncLock)
					if (value != this.bsBorderStyle)
					{
						this.bsBorderStyle = value;
						this.OnModified(new EventArgs());
					}
			}
		}

		/// <summary>
		/// Gets or sets the control's background color.
		/// </summary>
		public Color BackColor
		{
			get { return colorBackground; }
			set
			{
				// Color.Equals also compares how the color was made, so Color.Red and an ARGB
				// color with the same channels count as different and raise Modified.
				lock (this.objSyncLock)
					if (!value.Equals(this.colorBackground))
					{
						this.colorBackground = value;
						this.OnModified(new EventArgs());
					}
			}
		}

		/// <summary>
		/// Gets or sets the control's cursor.
		/// </summary>
		public Cursor Cursor
		{
			get { return csrCursor; }
			set
			{
				// value.Equals is called on the new value, so assigning null throws
				// NullReferenceException and changes nothing.
				lock (this.objSyncLock)
					if (!value.Equals(this.csrCursor))
					{
						this.csrCursor = value;
						this.OnModified(new EventArgs());
					}
			}
		}

		/// <summary>
		/// Gets or sets the control's foreground color.
		/// </summary>
		public Color ForeColor
		{
			get { return colorForeground; }
			set
			{
				lock (this.objSyncLock)
					if (!value.Equals(this.colorForeground))
					{
						this.colorForeground = value;
						this.OnModified(new EventArgs());
					}
			}
		}

		/// <summary>
		/// Gets or sets the font of the text displayed by the control.
		/// </summary>
		public Font Font
		{
			get { return fntFont; }
			set
			{
				// As with Cursor, assigning a null Font throws before the field is changed.
				lock (this.objSyncLock)
					if (!value.Equals(this.fntFont))
					{
						this.fntFont = value;
						this.OnModified(new EventArgs());
					}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the information has changed
		/// since it was last loaded or saved.
		/// </summary>
		public bool IsModified
		{
			// True for an object built with modified set to true, which is what the shorter
			// constructor passes, until Save; it becomes true again after any setter changes a
			// value.
			get { return !this.bSaved; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the control is read only.
		/// </summary>
		public bool IsReadOnly
		{
			get { return bReadOnly; }
			set
			{
				lock (this.objSyncLock)
					if (value != this.bReadOnly)
					{
						this.bReadOnly = value;
						this.OnModified(new EventArgs());
					}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the control is required.
		/// </summary>
		public bool IsRequired
		{
			get { return bRequired; }
			set
			{
				lock (this.objSyncLock)
					if (value != this.bRequired)
					{
						this.bRequired = value;
						this.OnModified(new EventArgs());
					}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the control is visible.
		/// </summary>
		public bool IsVisible
		{
			get { return bVisible; }
			set
			{
				lock (this.objSyncLock)
					if (value != this.bVisible)
					{
						this.bVisible = value;
						this.OnModified(new EventArgs());
					}
			}
		}

		/// <summary>
		/// Gets or sets the coordinates of the upper-left corner of the control
		/// relative to the upper-left corner of its container.
		/// </summary>
		public Point Location
		{
			get { return ptLocation; }
			set
			{
				lock (this.objSyncLock)
					if (!value.Equals(this.ptLocation))
					{
						this.ptLocation = value;
						this.OnModified(new EventArgs());
					}
			}
		}

		/// <summary>
		/// Gets the Name of the control.
		/// </summary>
		public string Name
		{
			// Read-only; only the constructor sets the name.
			get { return strName; }
		}

		/// <summary>
		/// Gets or sets the height and width of the control.
		/// </summary>
		public Size Size
		{
			get { return szSize; }
			set
			{
				lock (this.objSyncLock)
					if (!value.Equals(this.szSize))
					{
						this.szSize = value;
						this.OnModified(new EventArgs());
					}
			}
		}

		/// <summary>
		/// Gets or sets the tab order of the control within its container.
		/// </summary>
		public int TabIndex
		{
			get { return intTabIndex; }
			set
			{
				lock (this.objSyncLock)
					if (value != this.intTabIndex)
					{
						this.intTabIndex = value;
						this.OnModified(new EventArgs());
					}
			}
		}

		/// <summary>
		/// Gets or sets the horizontal and vertical alignment of the contained text.
		/// </summary>
		public ContentAlignment TextAlignment
		{
			get { return caTextAlignment; }
			set
			{
				lock (this.objSyncLock)
					if (value != this.caTextAlignment)
					{
						this.caTextAlignment = value;
						this.OnModified(new EventArgs());
					}
			}
		}

		/// <summary>
		/// Gets or sets the z-order of the control within its container.
		/// </summary>
		public int ZOrder
		{
			get { return intZOrder; }
			set
			{
				lock (this.objSyncLock)
					if (value != this.intZOrder)
					{
						this.intZOrder = value;
						this.OnModified(new EventArgs());
					}
			}
		}
		#endregion

		#region Fields
		private bool bModified;
		/// <summary>
		/// Inverse of IsModified: the constructor sets it from its modified argument, Save sets it,
		/// and OnModified clears it.
		/// </summary>
		private bool bSaved;
		private bool bReadOnly;
		private bool bRequired;
		private BorderStyle bsBorderStyle;
		private bool bVisible;
		private Color colorBackground;
		private Color colorForeground;
		private Cursor csrCursor;
		private Font fntFont;
		private ContentAlignment caTextAlignment;
		private int intTabIndex;
		private int intZOrder;
		/// <summary>
		/// Guards setters and Save; the constructor creates it before anything else because every
		/// setter locks on it.
		/// </summary>
		private object objSyncLock;
		private Point ptLocation;
		private string strName;
		private Size szSize;
		#endregion

		#region Constructors and Cloning
		/// <summary>
		/// Forwards with modified set to true, so an object built this way reports IsModified until
		/// it is saved.
		/// </summary>
		public CustomizedControlData(string name, Point location
			, Size size
			, BorderStyle borderStyle
			, Color backColor
			, Color foreColor
			, Font font
			, ContentAlignment textAlignment
			, Cursor cursor
			, int tabIndex
			, int zOrder
			, bool readOnly
			, bool required
			, bool visible)
			: this(name, location, size, borderStyle, backColor, foreColor, font
			, textAlignment, cursor, tabIndex, zOrder, readOnly, required, visible, true)
		{

		}
		public CustomizedControlData(string name, Point location
			, Size size
			, BorderStyle borderStyle
			, Color backColor
			, Color foreColor
			, Font font
			, ContentAlignment textAlignment
			, Cursor cursor
			, int tabIndex
			, int zOrder
			, bool readOnly
			, bool required
			, bool visible
			, bool modified)
		{
			// Fields are assigned directly rather than through the properties, so construction
			// never raises Modified.
			this.objSyncLock = new object();
			this.strName = name;
			this.ptLocation = location;
			this.szSize = size;
			this.bsBorderStyle = borderStyle;
			this.colorBackground = backColor;
			this.colorForeground = foreColor;
			this.fntFont = font;
			this.caTextAlignment = textAlignment;
			this.csrCursor = cursor;
			this.intTabIndex = tabIndex;
			this.intZOrder = zOrder;
			this.bReadOnly = readOnly;
			this.bRequired = required;
			this.bVisible = visible;
			this.bSaved = !modified;
		}

		/// <summary>
		/// Returns a deep copy of the current instance.
		/// </summary>
		/// <returns>A deep copy of the current instance.</returns>
		public CustomizedControlData Clone()
		{
			// Values are read through the public getters, so the copy receives the same Font and
			// Cursor objects; Modified handlers are not carried over.
			CustomizedControlData copy = new CustomizedControlData(this.Name, this.Location, this.Size, this.BorderStyle, this.BackColor, this.ForeColor
				, this.Font, this.TextAlignment, this.Cursor, this.TabIndex, this.ZOrder, this.IsReadOnly, this.IsRequired, this.IsVisible);
			// Needed because the shorter constructor always marks the copy as modified; this
			// restores the source's saved state.
			copy.bSaved = this.bSaved;
			return copy;
		}

		/// <summary>
		/// Returns a copy of the current instance.
		/// </summary>
		/// <returns>A copy of the current instance.</returns>
		object ICloneable.Clone()
		{
			return this.Clone();
		}
		#endregion

		#region Overrides
		/// <summary>
		/// Determines whether two data objects have the same attributes.
		/// </summary>
		/// <param name="ccd">The data object to compare against.</param>
		/// <remarks>This does not force synchronization.</remarks>
		public bool Equals(CustomizedControlData ccd)
		{
			// Compares every field including bSaved, so two objects with the same display settings
			// are unequal when only one has been saved. ccd must not be null; Equals(object)
			// checks for null before calling this.
			return this.bModified == ccd.bModified
				&& this.bReadOnly == ccd.bReadOnly
				&& this.bRequired == ccd.bRequired
				&& this.bSaved == ccd.bSaved
				&& this.bsBorderStyle == ccd.bsBorderStyle
				&& this.bVisible == ccd.bVisible
				&& this.caTextAlignment == ccd.caTextAlignment
				&& this.colorBackground == ccd.colorBackground
				&& this.colorForeground == ccd.colorForeground
				&& this.csrCursor == ccd.csrCursor
				&& this.fntFont == ccd.fntFont
				&& this.intTabIndex == ccd.intTabIndex
				&& this.intZOrder == ccd.intZOrder
				&& this.ptLocation == ccd.ptLocation
				&& this.strName == ccd.strName
				&& this.szSize == ccd.szSize;
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The Object to compare with the current Object.</param>
		public override bool Equals(object obj)
		{
			// Field comparison applies only when both objects have the same runtime type; anything
			// else falls back to object reference equality.
			if (obj != null && obj.GetType() == this.GetType())
				return this.Equals((CustomizedControlData)obj);
			return base.Equals(obj);
		}
		#endregion

		#region Implementations
		/// <summary>
		/// Saves the current display information.
		/// </summary>
		/// <param name="layoutID">The ID corresponding to the display layout instance being saved.</param>
		/// <param name="containerID">The ID of the container within the layout being saved.</param>
		public void Save(int layoutID, int containerID)
		{
			lock (this.objSyncLock)
			{
				// Sends every current value to the adapter while holding the lock, so no setter
				// can change a value between the write and the marking as saved.
				CustomizedControlData.DataAdapter.Save(layoutID, containerID, this.Name, this.BackColor, this.ForeColor
					, this.BorderStyle, this.Location, this.Size, this.Font, this.TextAlignment, this.Cursor, this.TabIndex
					, this.ZOrder, this.IsReadOnly, this.IsRequired, this.IsVisible);
				// Reached only when the adapter call returns without throwing, so a failed save
				// leaves IsModified true.
				this.bSaved = true;
			}
		}

		/// <summary>
		/// Raises a Modified event.
		/// </summary>
		/// <param name="e">An EventArgs instance.</param>
		protected void OnModified(EventArgs e)
		{
			// Cleared before the event is raised, so handlers already see IsModified as true;
			// setters call this inside their lock, so handlers run while the lock is held.
			this.bSaved = false;
			if (this.Modified != null)
				this.Modified(this, e);
		}
		#endregion
	}

	/// <summary>
	/// Carries the LayoutCategory that could not be handled; each constructor stores it along with
	/// the usual message and inner exception.
	/// </summary>
	public class CategoryNotSupportedException : Exception
	{
		private LayoutCategory lcCategory;

		public LayoutCategory Category
		{
			get
			{
				return this.lcCategory;
			}
		}

		/// <summary>
		/// Uses Exception's default message.
		/// </summary>
		public CategoryNotSupportedException(LayoutCategory category)
		{
			this.lcCategory = category;
		}

		public CategoryNotSupportedException(LayoutCategory category, string message) : base(message)
		{
			this.lcCategory = category;
		}

		public CategoryNotSupportedException(LayoutCategory category, string message, Exception innerException) : base(message, innerException)
		{
			this.lcCategory = category;
		}
	}
}
