/*
 * A group box holds a borderless tree that lists fields as nodes. It maps each control of a field
 * to that field's node, so that availability changes on a control reach the right node. Adding or
 * removing entries resizes the tree and the box so every row shows without scrolling. A left click
 * on an enabled field node raises FieldDragStart with that node's field. Clear disposes the nodes
 * and empties the map.
 */
namespace Garrario.HelpDesk.Setup.Customization
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;

	using Infragistics.Win;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinTree;
	using Infragistics.Shared;

	public class ExpandableGroupBoxSimpleFieldOrganizer : UltraExpandableGroupBox, IFieldOrganizer
	{
		/// <summary>
		/// Several controls can share one node. A control may belong to only one node, because
		/// AddFieldEntry throws on a control that is already registered under another field.
		/// </summary>
		private Dictionary<Control, FieldNode> dictFieldNodeEntriesByControl;

		private UltraTree tree;
		#region FieldDragStart Event Definition

		public event EventHandler<FieldDataEventArgs> FieldDragStart
		{
			add
			{
				lock (this.objFieldDragStartLock) { this.eventFieldDragStart += value; }
			}
			remove
			{
				lock (this.objFieldDragStartLock) { this.eventFieldDragStart -= value; }
			}
		}

		private event EventHandler<FieldDataEventArgs> eventFieldDragStart;
		private object objFieldDragStartLock;

		#endregion // FieldDragStart Event Definition

		public ExpandableGroupBoxSimpleFieldOrganizer ()
		{
			this.dictFieldNodeEntriesByControl = new Dictionary<Control, FieldNode>();
			this.objFieldDragStartLock = new object();

			// get rid of the little expand icon in the corner
			this.ViewStyle = GroupBoxViewStyle.Office2003;

			this.BorderStyle = GroupBoxBorderStyle.ControlAustin;
			this.ForeColor = Color.Black;
			this.ContentAreaAppearance.BackGradientStyle = GradientStyle.None;
			this.ContentAreaAppearance.BackColor = Color.WhiteSmoke;
			// This collapses the box to its header until SetHeight grows it once nodes exist.
			this.Height = this.Panel.Top;

			this.HeaderAppearance.BackColor = Color.FromArgb (255, 150, 179, 221);
			this.HeaderAppearance.BackColor2 = Color.WhiteSmoke;
			this.HeaderBorderStyle = UIElementBorderStyle.None;
			this.HeaderPosition = GroupBoxHeaderPosition.TopOutsideBorder;
			this.HeaderAppearance.BackGradientStyle = GradientStyle.Vertical;
			this.HeaderAppearance.BackGradientAlignment = GradientAlignment.Element;

			this.ContentPadding.Bottom = 0;
			this.ContentPadding.Left = 0;
			this.ContentPadding.Right = 0;
			this.ContentPadding.Top = 0;

			this.Panel.AutoScroll = true;

			this.tree = new UltraTree();
			this.tree.BorderStyle = UIElementBorderStyle.None;
			this.tree.Appearance.BackColor = Color.Transparent;
			this.tree.ShowLines = false;
			this.tree.ShowRootLines = false;
			this.tree.Dock = DockStyle.None;
			this.tree.Location = new Point(0, 0);
			this.tree.Width = this.Panel.ClientSize.Width;
			this.tree.Dock = DockStyle.Top;
			this.tree.MouseDown += new MouseEventHandler(this.TreeMouseDown);
			this.tree.Scrollable = Scrollbar.Hide;
			this.tree.Override.Sort = SortType.None;
			this.Panel.Controls.Add(this.tree);
		}

		public IFieldEntry AddFieldEntry (FieldData field)
		{
			if (field == null)
			{
				throw new ArgumentException("field cannot be null", "field");
			}

			// Only the first control decides whether the field is already present, and in that
			// case the method returns null. Any other control that is already mapped makes the
			// loop below throw.
			if (!this.dictFieldNodeEntriesByControl.ContainsKey(field.Controls[0]))
			{
				StringBuilder keyBuilder = new StringBuilder (field.Text);

				foreach (Control control in field.Controls)
				{
					if (this.dictFieldNodeEntriesByControl.ContainsKey(control))
					{
						throw new ArgumentException ("Control '" + control.Name + "' in field '" + field.Text + "' was already added under another field.", "field");
					}

					keyBuilder.Append("~");
					keyBuilder.Append(control.Name);
				}

				// For example, field "Name" with controls txtFirst and txtLast gives the key
				// "Name~txtFirst~txtLast".
				string uniqueKey = keyBuilder.ToString();
				FieldNode node = new FieldNode (field, uniqueKey, field.Text);
				node.AllowCellEdit = AllowCellEdit.Disabled;
				this.tree.Nodes.Add(node);
				// Invoke runs SetHeight on the control's UI thread, after the node is added, so
				// the new node count is counted.
				this.Invoke(new MethodInvoker (this.SetHeight));

				// The map is filled only after the validation loop passes, so a throw leaves no
				// partial entries behind.
				foreach (Control control in field.Controls)
				{
					this.dictFieldNodeEntriesByControl.Add(control, node);
				}

				return node;
			}

			return null;
		}

		public void Clear()
		{
			// need to dump the nodes first to get rid of images
			List<UltraTreeNode> nodes = new List<UltraTreeNode> ();
			// The nodes are copied out first so they can still be disposed after the tree's
			// collection is emptied.
			foreach (UltraTreeNode node in this.tree.Nodes)
			{
				nodes.Add(node);
			}

			this.tree.Nodes.Clear();

			// now dispose all the nodes
			foreach(UltraTreeNode node in nodes)
			{
				if (!node.Disposed)
				{
					node.Dispose();
				}
			}

			this.dictFieldNodeEntriesByControl.Clear();
		}

		public void ExpandAll()
		{
			this.Expanded = true;
			this.tree.ExpandAll();
			this.Invoke(new MethodInvoker (this.SetHeight));
		}

		public void RemoveFieldEntry (FieldData field)
		{
			foreach (Control control in field.Controls)
			{
				// The indexer throws KeyNotFoundException for a control that was never added. The
				// Contains check is needed because controls of one field share a node, so later
				// controls find the node already removed.
				FieldNode node = this.dictFieldNodeEntriesByControl[control];
				if (this.tree.Nodes.Contains(node))
				{
					this.tree.Nodes.Remove(node);
				}

				this.dictFieldNodeEntriesByControl.Remove(control);
			}

			// When no nodes remain, SetHeight does nothing, and the tree and box keep their
			// previous heights.
			this.SetHeight();
		}

		public void SetControlAvailable(Control control)
		{
			if (this.dictFieldNodeEntriesByControl.ContainsKey(control))
			{
				this.dictFieldNodeEntriesByControl[control].SetControlAvailable(control);
			}
		}

		public void SetControlUnavailable(Control control)
		{
			if (this.dictFieldNodeEntriesByControl.ContainsKey(control))
			{
				this.dictFieldNodeEntriesByControl[control].SetControlUnavailable(control);
			}
		}

		protected void OnFieldDragStart (FieldDataEventArgs e)
		{
			EventHandler<FieldDataEventArgs> eh = this.eventFieldDragStart;
			if (eh != null)
			{
				eh(this, e);
			}
		}

		private void SetHeight ()
		{
			//adjust the height of our tree so all the nodes show
			if (this.tree.Nodes.Count > 0)
			{
				if (this.tree.Nodes[0].UIElement != null)
				{
					// Row height times node count: for example, 4 rows of 20 px give a tree of 80
					// and a box of Panel.Top + 81. Before layout there is no UI element, so the
					// left-image height stands in as the row height.
					this.tree.Height = this.tree.Nodes.Count * this.tree.Nodes[0].UIElement.Rect.Height;
					this.Height = this.Panel.Top + this.tree.Height + 1;
				}
				else
				{
					this.tree.Height = this.tree.Nodes.Count * this.tree.LeftImagesSize.Height;
					this.Height = this.Panel.Top + this.tree.Height + 1;
				}
			}
		}

		private void TreeMouseDown (object sender, MouseEventArgs e)
		{
			if (MouseButtons.Left == e.Button)
			{
				UltraTreeNode node = this.tree.GetNodeFromPoint(e.Location);
				// FieldNode disables itself when none of its control images are shown, so such
				// fields can't start a drag.
				if (node != null && node.GetType().GetInterface(typeof(IFieldEntry).FullName) != null && node.Enabled)
				{
					this.OnFieldDragStart (new FieldDataEventArgs (((IFieldEntry)node).Field));
				}
			}
		}

		/// <summary>
		/// This explicit implementation forwards to Control.Enabled on the group box.
		/// </summary>
		bool IFieldOrganizer.Enabled
		{
			get
			{
				return this.Enabled;
			}
			set
			{
				this.Enabled = value;
			}
		}
	}
}
