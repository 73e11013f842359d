using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;

namespace Garrario.HelpDesk.Setup.Customization
{
	/// <summary>
	/// The user-editable properties of one field control in a layout (colours, border, font,
	/// pointer, read-only, required, position, size, tab order, text alignment). It is read from a
	/// control, edited in the properties dialog, and applied back to the control; each property
	/// raises its Changed event when its value changes.
	/// </summary>
	public class PropertyData
	{
		#region Members
		private Color colBackColor = SystemColors.Control;
		private BorderStyle bsBorderStyle = BorderStyle.None;
		private Cursor crsCursor = Cursors.Default;
		private Font fntFont = Control.DefaultFont;
		private Color colForeColor = SystemColors.ControlText;
		private bool bIsReadOnly;
		private bool bIsRequired;
		private Point ptLocation;
		private Size szSize;
		private int intTabIndex;
		private HAlign haTextHAlign = HAlign.Left;
		private VAlign vaTextVAlign = VAlign.Top;
		#endregion

		#region Events
		public event EventHandler BackColorChanged;
		public event EventHandler BorderStyleChanged;
		public event EventHandler CursorChanged;
		public event EventHandler FontChanged;
		public event EventHandler ForeColorChanged;
		public event EventHandler IsReadOnlyChanged;
		public event EventHandler IsRequiredChanged;
		public event EventHandler LocationChanged;
		public event EventHandler SizeChanged;
		public event EventHandler TabIndexChanged;
		public event EventHandler TextHAlignChanged;
		public event EventHandler TextVAlignChanged;
		#endregion

		#region Properties
		public Color BackColor
		{
			get { return colBackColor; }
			set { if (colBackColor != value) { colBackColor = value; Raise(BackColorChanged); } }
		}
		public BorderStyle BorderStyle
		{
			get { return bsBorderStyle; }
			set { if (bsBorderStyle != value) { bsBorderStyle = value; Raise(BorderStyleChanged); } }
		}
		public Cursor Cursor
		{
			get { return crsCursor; }
			set { if (crsCursor != value) { crsCursor = value; Raise(CursorChanged); } }
		}
		public Font Font
		{
			get { return fntFont; }
			set { if (!Equals(fntFont, value)) { fntFont = value; Raise(FontChanged); } }
		}
		public Color ForeColor
		{
			get { return colForeColor; }
			set { if (colForeColor != value) { colForeColor = value; Raise(ForeColorChanged); } }
		}
		public bool IsReadOnly
		{
			get { return bIsReadOnly; }
			set { if (bIsReadOnly != value) { bIsReadOnly = value; Raise(IsReadOnlyChanged); } }
		}
		public bool IsRequired
		{
			get { return bIsRequired; }
			set { if (bIsRequired != value) { bIsRequired = value; Raise(IsRequiredChanged); } }
		}
		public Point Location
		{
			get { return ptLocation; }
			set { if (ptLocation != value) { ptLocation = value; Raise(LocationChanged); } }
		}
		public Size Size
		{
			get { return szSize; }
			set { if (szSize != value) { szSize = value; Raise(SizeChanged); } }
		}
		public int TabIndex
		{
			get { return intTabIndex; }
			set { if (intTabIndex != value) { intTabIndex = value; Raise(TabIndexChanged); } }
		}
		public HAlign TextHAlign
		{
			get { return haTextHAlign; }
			set { if (haTextHAlign != value) { haTextHAlign = value; Raise(TextHAlignChanged); } }
		}
		public VAlign TextVAlign
		{
			get { return vaTextVAlign; }
			set { if (vaTextVAlign != value) { vaTextVAlign = value; Raise(TextVAlignChanged); } }
		}
		/// <summary>
		/// The horizontal and vertical alignment as one ContentAlignment (Default reads as Left or
		/// Top); setting it sets both parts.
		/// </summary>
		public ContentAlignment TextAlignment
		{
			get
			{
				int intRow = (vaTextVAlign == VAlign.Middle) ? 1 : (vaTextVAlign == VAlign.Bottom) ? 2 : 0;
				int intColumn = (haTextHAlign == HAlign.Center) ? 1 : (haTextHAlign == HAlign.Right) ? 2 : 0;
				return (ContentAlignment)(1 << (intRow * 4 + intColumn));
			}
			set
			{
				int intBit = 0;
				while (intBit < 11 && (1 << intBit) != (int)value)
					intBit++;
				int intColumn = intBit % 4;
				int intRow = intBit / 4;
				TextHAlign = (intColumn == 1) ? HAlign.Center : (intColumn == 2) ? HAlign.Right : HAlign.Left;
				TextVAlign = (intRow == 1) ? VAlign.Middle : (intRow == 2) ? VAlign.Bottom : VAlign.Top;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Reads the properties of a field control as it stands in the layout: the position is the
		/// designer control's, read-only is the control's ReadOnly property or, for controls without
		/// one, whether the preview is disabled, and required comes from the field.
		/// </summary>
		public static PropertyData FromFieldDataControl(FieldData fd, DesignerControl ctrl)
		{
			Control control = ctrl.RepresentedControl;
			PropertyData pdData = new PropertyData();
			pdData.colBackColor = control.BackColor;
			object objBorder = GetValue(control, "BorderStyle");
			if (objBorder is BorderStyle)
				pdData.bsBorderStyle = (BorderStyle)objBorder;
			pdData.crsCursor = control.Cursor;
			pdData.fntFont = control.Font;
			pdData.colForeColor = control.ForeColor;
			object objReadOnly = GetValue(control, "ReadOnly");
			pdData.bIsReadOnly = (objReadOnly is bool) ? (bool)objReadOnly : !ctrl.IsEnabledInLayout;
			pdData.bIsRequired = fd.GetControlIsRequired(control);
			pdData.ptLocation = ctrl.Location;
			pdData.szSize = control.Size;
			pdData.intTabIndex = control.TabIndex;
			object objAlign = GetValue(control, "TextAlign");
			if (objAlign is ContentAlignment)
				pdData.TextAlignment = (ContentAlignment)objAlign;
			else if (objAlign is HorizontalAlignment)
				pdData.haTextHAlign = ((HorizontalAlignment)objAlign == HorizontalAlignment.Center) ? HAlign.Center
					: ((HorizontalAlignment)objAlign == HorizontalAlignment.Right) ? HAlign.Right : HAlign.Left;
			return pdData;
		}

		/// <summary>
		/// Applies these properties to a field control; the field keeps the required flag.
		/// </summary>
		public void ApplyToFieldDataControl(FieldData fd, Control control)
		{
			control.BackColor = colBackColor;
			SetValue(control, "BorderStyle", bsBorderStyle);
			control.Cursor = crsCursor;
			if (fntFont != null)
				control.Font = fntFont;
			control.ForeColor = colForeColor;
			if (!SetValue(control, "ReadOnly", bIsReadOnly))
				control.Enabled = !bIsReadOnly;
			fd.SetControlIsRequired(control, bIsRequired);
			control.Size = szSize;
			control.Location = ptLocation;
			control.TabIndex = intTabIndex;
			PropertyInfo piAlign = FindProperty(control, "TextAlign");
			if (piAlign != null && piAlign.PropertyType == typeof(ContentAlignment))
				SetValue(control, "TextAlign", TextAlignment);
			else if (piAlign != null && piAlign.PropertyType == typeof(HorizontalAlignment))
				SetValue(control, "TextAlign", (haTextHAlign == HAlign.Center) ? HorizontalAlignment.Center
					: (haTextHAlign == HAlign.Right) ? HorizontalAlignment.Right : HorizontalAlignment.Left);
		}

		/// <summary>
		/// The most derived public instance property of that name (a control may hide a base
		/// property with one of another type).
		/// </summary>
		private static PropertyInfo FindProperty(Control control, string strProperty)
		{
			for (Type type = control.GetType(); type != null; type = type.BaseType)
			{
				PropertyInfo pi = type.GetProperty(strProperty, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (pi != null && pi.GetIndexParameters().Length == 0)
					return pi;
			}
			return null;
		}

		private static object GetValue(Control control, string strProperty)
		{
			PropertyInfo pi = FindProperty(control, strProperty);
			return (pi != null && pi.CanRead) ? pi.GetValue(control, null) : null;
		}

		private static bool SetValue(Control control, string strProperty, object value)
		{
			PropertyInfo pi = FindProperty(control, strProperty);
			if (pi == null || !pi.CanWrite || !pi.PropertyType.IsInstanceOfType(value))
				return false;
			pi.SetValue(control, value, null);
			return true;
		}

		private void Raise(EventHandler handler)
		{
			if (handler != null)
				handler(this, EventArgs.Empty);
		}
		#endregion
	}
}
