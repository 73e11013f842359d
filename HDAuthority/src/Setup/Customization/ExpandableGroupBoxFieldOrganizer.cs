// System
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Garrario.HelpDesk.BusCommon.Layouts;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace Garrario.HelpDesk.Setup.Customization
{
	/// <summary>
	/// Stacks one collapsible group box per LayoutCategory plus a "Required Fields" box. Each added
	/// field goes to its category box and also to the required box while any of its controls is
	/// required. Drag starts from any inner box are re-raised by this control.
	/// </summary>
	public class ExpandableGroupBoxFieldOrganizer : UserControl, IFieldOrganizer
	{
		/// <summary>
		/// Holds one box for every defined LayoutCategory value, all created in the constructor.
		/// </summary>
		private Dictionary<LayoutCategory, ExpandableGroupBoxSimpleFieldOrganizer> dictionaryCategoryOrganizers;
		/// <summary>
		/// Tracks every added field so that Clear can unsubscribe from each one.
		/// </summary>
		private List<FieldData> listAllFields;
		
		/// <summary>
		/// Shows the fields that have at least one required control; a field can appear both here
		/// and in its category box.
		/// </summary>
		private ExpandableGroupBoxSimpleFieldOrganizer requiredFieldOrganizer;

		#region constructor

		public ExpandableGroupBoxFieldOrganizer()
		{
			this.BackColor = Color.WhiteSmoke;

			dictionaryCategoryOrganizers = new Dictionary<LayoutCategory, ExpandableGroupBoxSimpleFieldOrganizer>();

			listAllFields = new List<FieldData>();

			requiredFieldOrganizer = CreateFieldOrganizer("Required Fields");
			Controls.Add(requiredFieldOrganizer);
			// Each new box is moved to index 0. WinForms docks Top controls from the highest index
			// down, so the Required Fields box stays first and the category boxes follow below it
			// in sorted order.
			Controls.SetChildIndex(requiredFieldOrganizer, 0);
			requiredFieldOrganizer.FieldDragStart += OrganizerFieldDragStart;
			// Every box starts hidden and is shown only when a field is added to it.
			requiredFieldOrganizer.Visible = false;

			ArrayList arrayLayoutCategory = new ArrayList(Enum.GetValues(typeof(LayoutCategory)));
			// The categories are sorted by their enum values, which sets the display order.
			arrayLayoutCategory.Sort();

			ExpandableGroupBoxSimpleFieldOrganizer fieldOrganizer;
			foreach (LayoutCategory category in arrayLayoutCategory)
			{
				fieldOrganizer = CreateFieldOrganizer(category.ToString());
				dictionaryCategoryOrganizers.Add(category, fieldOrganizer);
				Controls.Add(fieldOrganizer);
				Controls.SetChildIndex(fieldOrganizer, 0);
				fieldOrganizer.FieldDragStart += OrganizerFieldDragStart;
				fieldOrganizer.Visible = false;
			}

			AutoScroll = true;
		}
		#endregion constructor

		#region AddFieldEntry
		/// <summary>
		/// Throws if the field's category is not a defined LayoutCategory value, because the
		/// dictionary holds only those values.
		/// </summary>
		public IFieldEntry AddFieldEntry(FieldData field)
		{
			// Add Categorized Fields
			ExpandableGroupBoxSimpleFieldOrganizer categoryOrganigzer = dictionaryCategoryOrganizers[field.Category];
			IFieldEntry fieldEntry = categoryOrganigzer.AddFieldEntry(field);
			listAllFields.Add(field);
			field.ControlIsRequiredChanged += ControlIsRequiredChanged;
			categoryOrganigzer.Visible = true;

			// All Required Fields
			foreach (Control control in field.Controls)
			{
				// Break stops the loop, so a field with several required controls is added to the
				// required box only once.
				if (field.GetControlIsRequired(control))
				{
					requiredFieldOrganizer.AddFieldEntry(field);
					requiredFieldOrganizer.Visible = true;
					break;
				}
			}

			return fieldEntry;
		}

		private void ControlIsRequiredChanged(object sender, ControlEventArgs e)
		{
			FieldData field = (FieldData)sender;
			// One control turning required adds the field; one turning not required removes the
			// field only when none of its other controls is still required.
			if (field.GetControlIsRequired(e.Control))
			{
				requiredFieldOrganizer.AddFieldEntry(field);
				requiredFieldOrganizer.Visible = true;
			}
			else
			{
				foreach (Control control in field.Controls)
				{
					if (field.GetControlIsRequired(control))
					{
						return;
					}
				}
				requiredFieldOrganizer.RemoveFieldEntry(field);
			}
		}

		#endregion

		#region Clear
		/// <summary>
		/// Unsubscribes from every tracked field so that cleared fields no longer change the
		/// required box, then empties and hides all boxes.
		/// </summary>
		public void Clear()
		{
			foreach (FieldData field in listAllFields)
			{
				field.ControlIsRequiredChanged -= ControlIsRequiredChanged;
			}
			listAllFields.Clear();

			requiredFieldOrganizer.Clear();
			requiredFieldOrganizer.Visible = false;

			foreach (ExpandableGroupBoxSimpleFieldOrganizer fieldOrganizer in dictionaryCategoryOrganizers.Values)
			{
				fieldOrganizer.Clear();
				fieldOrganizer.Visible = false;
			}
		}
		#endregion Clear

		#region ExpandAll
		public void ExpandAll()
		{
			requiredFieldOrganizer.ExpandAll();

			foreach (ExpandableGroupBoxSimpleFieldOrganizer fieldOrganizer in dictionaryCategoryOrganizers.Values)
			{
				fieldOrganizer.ExpandAll();
			}
		}
		#endregion

		#region SetControlAvailable / SetControlUnavailable
		/// <summary>
		/// Passes the control on to the required box and to every category box, because the same
		/// control may appear in more than one box.
		/// </summary>
		public void SetControlAvailable(Control control)
		{
			requiredFieldOrganizer.SetControlAvailable(control);

			foreach (IFieldOrganizer fieldOrganizer in dictionaryCategoryOrganizers.Values)
			{
				fieldOrganizer.SetControlAvailable(control);
			}
		}

		public void SetControlUnavailable(Control control)
		{
			requiredFieldOrganizer.SetControlUnavailable(control);

			foreach (IFieldOrganizer fieldOrganizer in dictionaryCategoryOrganizers.Values)
			{
				fieldOrganizer.SetControlUnavailable(control);
			}
		}
		#endregion

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			// The base control is disposed first, and then the inner boxes are disposed
			// explicitly.
			base.Dispose(disposing);

			// Ensure the disposable field organizers are also disposed
			if (disposing)
			{
				requiredFieldOrganizer.Dispose();

				foreach (ExpandableGroupBoxSimpleFieldOrganizer fieldOrganizer in dictionaryCategoryOrganizers.Values)
				{
					fieldOrganizer.Dispose();
				}
			}
		}
		#endregion

		#region Private

		/// <summary>
		/// Every box is docked to the top and starts expanded, with a bold Arial caption set from
		/// text.
		/// </summary>
		private ExpandableGroupBoxSimpleFieldOrganizer CreateFieldOrganizer(string text)
		{
			return new ExpandableGroupBoxSimpleFieldOrganizer()
			             	{
			             		Dock = DockStyle.Top,
			             		Expanded = true,
			             		ForeColor = Color.Black,
			             		HeaderAppearance = {ForeColor = Color.Black, FontData = {Bold = DefaultableBoolean.True, Name = "Arial"}},
			             		ContentAreaAppearance = {BackColor = Color.Transparent},
			             		CaptionAlignment = GroupBoxCaptionAlignment.Near,
			             		Text = text
			             	};
		}

		#region FieldDragStart
		/// <summary>
		/// Adding and removing handlers takes a private lock so that subscribers on other threads
		/// do not overwrite each other's changes.
		/// </summary>
		public event EventHandler<FieldDataEventArgs> FieldDragStart
		{
			add
			{
				lock (objFieldDragStartLock)
				{
					eventFieldDragStart += value;
				}
			}
			remove
			{
				lock (objFieldDragStartLock)
				{
					eventFieldDragStart -= value;
				}
			}
		}

		private event EventHandler<FieldDataEventArgs> eventFieldDragStart; // keep this private - add/remove controlled by above code
		private object objFieldDragStartLock = new object();

		private void OnFieldDragStart(FieldDataEventArgs e)
		{
			// The delegate is copied to a local first, so a handler removed between the null check
			// and the call cannot cause a null invocation.
			EventHandler<FieldDataEventArgs> handler = eventFieldDragStart;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		private void OrganizerFieldDragStart(object sender, FieldDataEventArgs e)
		{
			// The inner box's sender is dropped, so subscribers always receive this control as the
			// sender, with the same event arguments.
			OnFieldDragStart(e);
		}
		#endregion

		#endregion

		#region IFieldOrganizer Members

		/// <summary>
		/// The explicit interface member maps directly to Control.Enabled.
		/// </summary>
		bool IFieldOrganizer.Enabled
		{
			get { return Enabled; }
			set { Enabled = value; }
		}
		#endregion
	}
}
