/*
 * Shows the saved layouts as a two-level tree: each root node is a window category whose Tag holds
 * its LayoutCategory, and each child is a layout whose Tag holds its CustomizedLayoutData. The
 * button handlers read the selected node's Tag to decide what to do. Open and New do not edit
 * anything here; they only raise OpenLayout. Delete removes the layout and then rebuilds the tree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.BusCommon.Layouts;

namespace Garrario.HelpDesk.Setup.Customization
{
	/// <summary>
	/// The list of saved window layouts of the customization manager, grouped by the window they
	/// belong to. Open raises OpenLayout with the chosen layout; New raises it with the chosen
	/// window and no layout ID (a new layout); Delete removes the chosen layout.
	/// </summary>
	public class frmCustomizationList : Form
	{
		/// <summary>
		/// The windows whose layouts can be customized, in the order they are listed.
		/// </summary>
		private static readonly LayoutCategory[] arrCategories = { LayoutCategory.Issue, LayoutCategory.Company, LayoutCategory.Customer, LayoutCategory.Asset };

		private TreeView tvLayouts;
		private Button btnOpen;
		private Button btnNew;
		private Button btnDelete;
		private Panel pnlButtons;

		public event EventHandler<OpenLayoutEventArgs> OpenLayout;

		public frmCustomizationList()
		{
			InitializeComponent();
			// RefreshList uses the tree built by InitializeComponent, so it must run after that
			// call.
			RefreshList();
		}

		private void InitializeComponent()
		{
			this.tvLayouts = new TreeView();
			this.pnlButtons = new Panel();
			this.btnOpen = new Button();
			this.btnNew = new Button();
			this.btnDelete = new Button();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tvLayouts
			// 
			this.tvLayouts.Dock = DockStyle.Fill;
			this.tvLayouts.HideSelection = false;
			this.tvLayouts.Name = "tvLayouts";
			this.tvLayouts.TabIndex = 0;
			this.tvLayouts.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tvLayouts_NodeMouseDoubleClick);
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnOpen);
			this.pnlButtons.Controls.Add(this.btnNew);
			this.pnlButtons.Controls.Add(this.btnDelete);
			this.pnlButtons.Dock = DockStyle.Bottom;
			this.pnlButtons.Height = 34;
			this.pnlButtons.Name = "pnlButtons";
			// 
			// btnOpen
			// 
			this.btnOpen.Location = new Point(6, 6);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new Size(75, 23);
			this.btnOpen.TabIndex = 1;
			this.btnOpen.Text = "Open";
			this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
			// 
			// btnNew
			// 
			this.btnNew.Location = new Point(87, 6);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new Size(75, 23);
			this.btnNew.TabIndex = 2;
			this.btnNew.Text = "New";
			this.btnNew.Click += new EventHandler(this.btnNew_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new Point(168, 6);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size(75, 23);
			this.btnDelete.TabIndex = 3;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			// 
			// frmCustomizationList
			// 
			this.ClientSize = new Size(260, 320);
			this.Controls.Add(this.tvLayouts);
			this.Controls.Add(this.pnlButtons);
			this.Name = "frmCustomizationList";
			this.ShowInTaskbar = false;
			this.Text = "Layouts";
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Reloads the saved layouts of every window from the database.
		/// </summary>
		public void RefreshList()
		{
			// Clearing first keeps a rebuild after Delete from duplicating nodes, and BeginUpdate
			// holds off repaints until EndUpdate.
			tvLayouts.BeginUpdate();
			tvLayouts.Nodes.Clear();
			foreach (LayoutCategory category in arrCategories)
			{
				TreeNode nodeCategory = tvLayouts.Nodes.Add(category.ToString());
				nodeCategory.Tag = category;
				foreach (CustomizedLayoutData layout in CustomizedLayoutData.Get(category, true))
				{
					TreeNode nodeLayout = nodeCategory.Nodes.Add(layout.Name);
					nodeLayout.Tag = layout;
				}
			}
			tvLayouts.ExpandAll();
			tvLayouts.EndUpdate();
		}

		private void OnOpenLayout(OpenLayoutEventArgs e)
		{
			// The local copy keeps a handler removed between the check and the call from causing a
			// null call.
			EventHandler<OpenLayoutEventArgs> handler = OpenLayout;
			if (handler != null)
				handler(this, e);
		}

		private void btnOpen_Click(object sender, EventArgs e)
		{
			// The as-cast gives null for category nodes, so Open does nothing unless a layout is
			// selected.
			CustomizedLayoutData layout = (tvLayouts.SelectedNode == null) ? null : tvLayouts.SelectedNode.Tag as CustomizedLayoutData;
			if (layout != null)
				OnOpenLayout(new OpenLayoutEventArgs(layout.Category, layout.ID, layout.Name));
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			TreeNode node = tvLayouts.SelectedNode;
			// A selected layout is replaced by its category node, so New uses that window; a
			// layout under Issue gives Issue.
			if (node != null && node.Parent != null)
				node = node.Parent;
			if (node != null)
				OnOpenLayout(new OpenLayoutEventArgs((LayoutCategory)node.Tag, 0, ""));
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			CustomizedLayoutData layout = (tvLayouts.SelectedNode == null) ? null : tvLayouts.SelectedNode.Tag as CustomizedLayoutData;
			// Button2 (No) is the default, so pressing Enter does not delete.
			if (layout != null && DialogResult.Yes == MessageBox.Show(this, "Delete the layout '" + layout.Name + "'?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
			{
				CustomizedLayoutData.Delete(layout.ID);
				RefreshList();
			}
		}

		private void tvLayouts_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// Selecting the clicked node first makes btnOpen_Click act on it rather than on the
			// earlier selection.
			tvLayouts.SelectedNode = e.Node;
			btnOpen_Click(sender, e);
		}
	}
}
