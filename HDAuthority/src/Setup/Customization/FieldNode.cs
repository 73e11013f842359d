namespace Garrario.HelpDesk.Setup.Customization
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Collections.Generic;

	using Infragistics.Win;
	using Infragistics.Win.UltraWinTree;
	using Infragistics.Shared;

	public class FieldNode : UltraTreeNode, IFieldEntry
	{
		/// <summary>
		/// Shared by every node, so required-mark checks compare against this one instance.
		/// </summary>
		private static Image imgRequired = DefaultImages.RequiredIcon.ToBitmap();

		private bool bRequiredFieldEntry;
		/// <summary>
		/// One image per control of the field, made once so LeftImages membership can be tested by
		/// reference.
		/// </summary>
		private Dictionary<Control, Image> dictionaryControlImages;

		public FieldNode (FieldData field)
			: this (field, field.Text, field.Text)
		{
		}

		public FieldNode (FieldData field, string strKey, string strDisplayName)
		:	base (strKey, strDisplayName)
		{
			if (field == null)
			{
				throw new ArgumentNullException("field", "FieldNode constructor requires an instance of FieldData");
			}

			// initialize it to false first so we dont get the setenabled method getting called (giving it null field error)
			bEnabled = false;

			this.field = field;

			this.bRequiredFieldEntry = false;
			field.ControlIsRequiredChanged += new ControlEventHandler(ControlIsRequiredChanged);

			this.dictionaryControlImages = new Dictionary<Control, Image>();
			foreach (Control control in this.field.Controls)
			{
				// Every control starts available, so its image is shown unless a later call hides
				// it.
				Image img = CustomizationManagerBase.GetImage(control);
				this.dictionaryControlImages.Add(control, img);
				this.LeftImages.Add(img);
			}

			// Must run before SetEnabled, which counts the required image only when
			// bRequiredFieldEntry is set.
			this.ScanForRequiredControls();
			this.SetEnabled();
		}

		public FieldData Field
		{
			get
			{
				return this.field;
			}
		}

		public void SetControlAvailable(Control control)
		{
			if (this.dictionaryControlImages.ContainsKey(control))
			{
				Image img = this.dictionaryControlImages[control];
				if (!this.LeftImages.Contains(img))
				{
					// Counts the shown images of controls that come before this one in field
					// order, so icons keep that order whatever order controls come back in.
					int index = 0;
					foreach (Control c in this.field.Controls)
					{
						if (c == control)
						{
							break;
						}

						if (this.LeftImages.Contains(this.dictionaryControlImages[c]))
						{
							++index;
						}
					}

					// The required image is added at the end, so it stays after the control icons.
					this.InsertLeftImageAt(img, index);
					this.SetEnabled();
				}
			}
		}

		public void SetControlUnavailable(Control control)
		{
			if (this.dictionaryControlImages.ContainsKey(control))
			{
				Image img = this.dictionaryControlImages[control];
				if (this.LeftImages.Contains(img))
				{
					this.LeftImages.Remove(img);
					this.SetEnabled();
				}
			}
		}

		protected override void OnDispose()
		{
			// Unhooks from the field so it no longer keeps this disposed node alive or calls into
			// it.
			field.ControlIsRequiredChanged -= this.ControlIsRequiredChanged;

			this.field = null;
			base.OnDispose ();
		}

		private void ControlIsRequiredChanged(object sender, ControlEventArgs e)
		{
			this.ScanForRequiredControls();
		}

		private void ScanForRequiredControls()
		{
			// Rescans from scratch, so a field stays marked required while any of its controls is
			// still required.
			this.bRequiredFieldEntry = false;
			foreach (Control control in this.field.Controls)
			{
				if (this.field.GetControlIsRequired(control))
				{
					this.bRequiredFieldEntry = true;
					break;
				}
			}

			// now make sure we have the required image if this is a required field entry and don't if its not
			if (this.bRequiredFieldEntry != this.LeftImages.Contains(imgRequired))
			{
				if (this.bRequiredFieldEntry)
				{
					this.LeftImages.Add(imgRequired);
				}
				else
				{
					this.LeftImages.Remove(imgRequired);
				}
			}
		}

		private void SetEnabled()
		{
			// a node is enabled if it has more than one left image,
			// because the node will always have one image (required image)
			// and then we add these other images as the controls become available
			this.bEnabled = this.LeftImages.Count > (this.bRequiredFieldEntry ? 1 : 0);

			base.Enabled = this.bEnabled;
			if (base.Enabled)
			{
				// An enabled node is always left unselected.
				base.Selected = false;
			}
		}

		private void InsertLeftImageAt(Image img, int index)
		{
			// Rebuilds the whole list because only Add, Remove and Clear are used here; index must
			// be between 0 and the current count.
			Image[] images = new Image[this.LeftImages.Count];
			this.LeftImages.CopyTo(images, 0);

			this.LeftImages.Clear();

			for (int i = 0; i < index; ++i)
			{
				this.LeftImages.Add(images[i]);
			}

			this.LeftImages.Add(img);

			for (int i = index; i < images.Length; ++i)
			{
				this.LeftImages.Add(images[i]);
			}
		}

		private FieldData field;
		private bool bEnabled;

		public override bool Enabled
		{
			get
			{
				return this.bEnabled;
			}
			set
			{
				// Don't allow base code to change our Enabled state.
				// We do this ourselves, so just re-set our state.
				this.SetEnabled ();
			}
		}
	}
}
