// A replacement written for this project: Infragistics.Win.UltraWinTree on the Windows Forms TreeView.
// Each UltraTreeNode keeps a TreeNode that the TreeView shows (hidden nodes are taken out of it);
// selection, expansion, label editing and dragging raise the UltraTree events the code handles, with
// the UltraTreeNodes. A node's picture is its first left image, else the image of its Override's node
// appearance (of the node, its collection or the tree).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// Each Override raises Changed when an appearance or sort setting changes, and its owner
	/// (tree, node collection or node) answers by re-sorting the nodes it holds and picking their
	/// pictures again down the tree. Settings are looked up on the node, then its collection, then
	/// the tree; NodeLevelOverrides is never consulted for them. Pictures go once each into one
	/// shared image list, and once any node has a picture, nodes without one get a blank entry so
	/// the TreeView draws no default image beside them.
	/// </summary>
	public enum AllowAutoDragExpand { Default, OnCollapsedNodes }
	public enum Scrollbar { Default, Show, ShowIfNeeded, Hide }
	public enum AllowCellEdit { Default, Disabled, NoEdit, Full }
	public enum NodeConnectorStyle { Default, None, Solid, Dotted }
	public enum NodeDoubleClickAction { Default, None, ToggleExpansion }
	public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
	public enum SelectType { Default, None, Single, Extended }
	public enum ShowExpansionIndicator { Default, Always, Never, CheckOnExpand, CheckOnDisplay }
	public enum SortType { Default, None, Ascending, Descending }
	public enum UltraTreeAction { EnterEditMode, ExitEditMode, ExpandAll }

	public class NodeEventArgs : EventArgs
	{
		public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
		public UltraTreeNode TreeNode { get; private set; }
	}

	public class CancelableNodeEventArgs : CancelEventArgs
	{
		public CancelableNodeEventArgs(UltraTreeNode node) { TreeNode = node; }
		public UltraTreeNode TreeNode { get; private set; }
	}

	public class SelectEventArgs : EventArgs
	{
		public SelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
		public SelectedNodesCollection NewSelections { get; private set; }
	}

	public class BeforeSelectEventArgs : CancelEventArgs
	{
		public BeforeSelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
		public SelectedNodesCollection NewSelections { get; private set; }
	}

	public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
	public delegate void BeforeNodeSelectEventHandler(object sender, BeforeSelectEventArgs e);
	public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
	public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);

	public class Override
	{
		Appearance nodeAppearance, expandedNodeAppearance, selectedNodeAppearance, activeNodeAppearance;
		SortType sort;
		IComparer sortComparer;

		// Raised when a setting that the tree shows changes (images, sorting).
		internal event EventHandler Changed;

		public Appearance NodeAppearance { get { return nodeAppearance ?? (NodeAppearance = new Appearance()); } set { Hook(ref nodeAppearance, value); } }
		public Appearance ExpandedNodeAppearance { get { return expandedNodeAppearance ?? (ExpandedNodeAppearance = new Appearance()); } set { Hook(ref expandedNodeAppearance, value); } }
		/// <summary>
		/// Selected and active node appearances are only stored in this stub and never drawn,
		/// whereas UltraTree paints selected and active nodes with them.
		/// </summary>
		public Appearance SelectedNodeAppearance { get { return selectedNodeAppearance ?? (selectedNodeAppearance = new Appearance()); } set { selectedNodeAppearance = value; } }
		public Appearance ActiveNodeAppearance { get { return activeNodeAppearance ?? (activeNodeAppearance = new Appearance()); } set { activeNodeAppearance = value; } }
		internal Appearance NodeAppearanceIfSet { get { return nodeAppearance; } }
		internal Appearance ExpandedNodeAppearanceIfSet { get { return expandedNodeAppearance; } }
		public AllowAutoDragExpand AllowAutoDragExpand { get; set; }
		public DefaultableBoolean AllowCopy { get; set; }
		public DefaultableBoolean AllowCut { get; set; }
		public DefaultableBoolean AllowDelete { get; set; }
		public DefaultableBoolean AllowPaste { get; set; }
		/// <summary>
		/// LabelEdit, NodeDoubleClickAction and ShowExpansionIndicator are only stored here and
		/// never read, unlike UltraTree, where they govern label editing, the double-click action
		/// and the expansion indicator.
		/// </summary>
		public DefaultableBoolean LabelEdit { get; set; }
		public NodeDoubleClickAction NodeDoubleClickAction { get; set; }
		/// <summary>
		/// Only None, and only on the tree's own Override, has an effect in this stub, and at most
		/// one node is ever selected; UltraTree also resolves the setting from nodes and
		/// collections and selects several nodes under Extended.
		/// </summary>
		public SelectType SelectionType { get; set; }
		public ShowExpansionIndicator ShowExpansionIndicator { get; set; }
		public SortType Sort { get { return sort; } set { sort = value; OnChanged(this, EventArgs.Empty); } }
		public IComparer SortComparer { get { return sortComparer; } set { sortComparer = value; OnChanged(this, EventArgs.Empty); } }

		void Hook(ref Appearance field, Appearance value)
		{
			if (field != null) field.Changed -= OnChanged;
			field = value;
			if (field != null) field.Changed += OnChanged;
			OnChanged(this, EventArgs.Empty);
		}

		void OnChanged(object sender, EventArgs e) { if (Changed != null) Changed(this, EventArgs.Empty); }
	}

	public class UltraTreeColumnSet : KeyedSubObjectBase
	{
	}

	public class ColumnSettings
	{
		public UltraTreeColumnSet RootColumnSet { get; set; }
	}

	public class SelectedNodesCollection : IEnumerable
	{
		readonly List<UltraTreeNode> list = new List<UltraTreeNode>();

		internal SelectedNodesCollection(UltraTreeNode node) { if (node != null) list.Add(node); }

		public int Count { get { return list.Count; } }
		public UltraTreeNode this[int index] { get { return list[index]; } }
		public object GetItem(int index) { return list[index]; }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	// The pictures at the left of a node (the tree shows the first).
	public class LeftImagesCollection : IEnumerable
	{
		readonly UltraTreeNode node;
		readonly ArrayList list = new ArrayList();

		internal LeftImagesCollection(UltraTreeNode node) { this.node = node; }

		public int Count { get { return list.Count; } }
		public object this[int index] { get { return list[index]; } }
		public int Add(object image) { int i = list.Add(image); node.UpdateImage(); return i; }
		public void Remove(object image) { list.Remove(image); node.UpdateImage(); }
		public void Clear() { list.Clear(); node.UpdateImage(); }
		public bool Contains(object image) { return list.Contains(image); }
		public void CopyTo(Array array, int index) { list.CopyTo(array, index); }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	public class TreeNodesCollection : IEnumerable<UltraTreeNode>
	{
		readonly UltraTree tree;
		readonly UltraTreeNode parent;
		internal readonly List<UltraTreeNode> list = new List<UltraTreeNode>();
		Override nodesOverride;

		internal TreeNodesCollection(UltraTree tree, UltraTreeNode parent)
		{
			this.tree = tree;
			this.parent = parent;
		}

		internal UltraTreeNode ParentNode { get { return parent; } }
		internal UltraTree Tree { get { return parent != null ? parent.Control : tree; } }
		internal Override OverrideIfSet { get { return nodesOverride; } }

		// The settings of the nodes of this collection.
		public Override Override
		{
			get { return nodesOverride ?? (Override = new Override()); }
			set
			{
				if (nodesOverride != null) nodesOverride.Changed -= OverrideChanged;
				nodesOverride = value;
				if (value != null) value.Changed += OverrideChanged;
				OverrideChanged(this, EventArgs.Empty);
			}
		}

		internal void OverrideChanged(object sender, EventArgs e)
		{
			Resort();
			foreach (UltraTreeNode node in list) node.UpdateImage();
		}

		// The sorting of these nodes: of the collection, else of its parent node, else of the tree.
		IComparer Comparer()
		{
			UltraTree t = Tree;
			Override[] overrides = { nodesOverride, parent == null ? null : parent.OverrideIfSet, t == null ? null : t.OverrideIfSet };
			foreach (Override o in overrides)
			{
				if (o == null) continue;
				if (o.SortComparer != null) return o.SortComparer;
				if (o.Sort == SortType.Ascending) return new TextComparer(1);
				if (o.Sort == SortType.Descending) return new TextComparer(-1);
				if (o.Sort == SortType.None) return null;
			}
			return null;
		}

		class TextComparer : IComparer
		{
			readonly int sign;
			public TextComparer(int sign) { this.sign = sign; }
			public int Compare(object x, object y) { return sign * string.Compare(((UltraTreeNode)x).Text, ((UltraTreeNode)y).Text, StringComparison.CurrentCultureIgnoreCase); }
		}

		// Puts the nodes in sorted order (a stable sort) and shows them so.
		internal void Resort()
		{
			IComparer comparer = Comparer();
			if (comparer == null || list.Count < 2) return;
			List<UltraTreeNode> sorted = new List<UltraTreeNode>();
			foreach (UltraTreeNode node in list)
			{
				int at = sorted.Count;
				while (at > 0 && comparer.Compare(sorted[at - 1], node) > 0) at--;
				sorted.Insert(at, node);
			}
			bool same = true;
			for (int i = 0; i < list.Count; i++) same &= sorted[i] == list[i];
			if (same) return;
			list.Clear();
			list.AddRange(sorted);
			foreach (UltraTreeNode node in list) ShowNode(node);
		}

		public int Count { get { return list.Count; } }
		public UltraTreeNode this[int index] { get { return list[index]; } }

		public UltraTreeNode this[string key]
		{
			get
			{
				UltraTreeNode node = Find(key);
				if (node == null) throw new ArgumentException("Key not found: " + key, "key");
				return node;
			}
		}

		internal UltraTreeNode Find(string key)
		{
			foreach (UltraTreeNode node in list)
				if (string.Equals(node.Key, key, StringComparison.Ordinal)) return node;
			return null;
		}

		public bool Exists(string key) { return Find(key) != null; }
		public bool Contains(UltraTreeNode node) { return list.Contains(node); }
		public int IndexOf(UltraTreeNode node) { return list.IndexOf(node); }

		public UltraTreeNode Add() { return Add(new UltraTreeNode()); }
		public UltraTreeNode Add(string key) { return Add(new UltraTreeNode(key)); }
		public UltraTreeNode Add(string key, string text) { return Add(new UltraTreeNode(key, text)); }

		public UltraTreeNode Add(UltraTreeNode node)
		{
			Insert(list.Count, node);
			return node;
		}

		public void AddRange(UltraTreeNode[] nodes) { foreach (UltraTreeNode node in nodes) Add(node); }

		public UltraTreeNode Insert(int index, string key, string text) { return Insert(index, new UltraTreeNode(key, text)); }

		/// <summary>
		/// Keys are not checked for uniqueness in this stub, so a repeated key is accepted and
		/// lookups return the first match, unlike UltraTree, which throws when a key already in the
		/// tree is added.
		/// </summary>
		public UltraTreeNode Insert(int index, UltraTreeNode node)
		{
			if (node.parentCollection != null) node.parentCollection.Remove(node);
			node.parentCollection = this;
			IComparer comparer = Comparer();
			if (comparer != null)
			{
				index = list.Count;
				while (index > 0 && comparer.Compare(list[index - 1], node) > 0) index--;
			}
			list.Insert(index, node);
			ShowNode(node);
			return node;
		}

		public void Remove(UltraTreeNode node)
		{
			if (!list.Remove(node)) return;
			node.treeNode.Remove();
			node.parentCollection = null;
		}

		public void RemoveAt(int index) { Remove(list[index]); }

		public void Clear()
		{
			foreach (UltraTreeNode node in list.ToArray()) Remove(node);
		}

		internal TreeNodeCollection NativeNodes
		{
			get { return parent != null ? parent.treeNode.Nodes : tree == null ? null : tree.NativeNodes; }
		}

		// Puts the node's TreeNode among the shown siblings (or takes it out when hidden).
		internal void ShowNode(UltraTreeNode node)
		{
			TreeNodeCollection native = NativeNodes;
			if (native == null) return;
			if (node.treeNode.TreeView != null || node.treeNode.Parent != null) node.treeNode.Remove();
			if (!node.Visible) return;
			int position = 0;
			foreach (UltraTreeNode sibling in list)
			{
				if (sibling == node) break;
				if (sibling.Visible) position++;
			}
			native.Insert(Math.Min(position, native.Count), node.treeNode);
			node.UpdateImageTree();
		}

		public IEnumerator<UltraTreeNode> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
	}

	public class UltraTreeNode : KeyedSubObjectBase
	{
		internal readonly TreeNode treeNode = new TreeNode();
		internal TreeNodesCollection parentCollection;
		readonly TreeNodesCollection nodes;
		LeftImagesCollection leftImages;
		Override nodeOverride;
		bool enabled = true, visible = true, disposed;

		public UltraTreeNode() : this(null, null) { }

		public UltraTreeNode(string key) : this(key, null) { }

		public UltraTreeNode(string key, string text)
		{
			Key = key;
			treeNode.Tag = this;
			treeNode.Text = text ?? string.Empty;
			nodes = new TreeNodesCollection(null, this);
		}

		public string Text { get { return treeNode.Text; } set { treeNode.Text = value ?? string.Empty; } }
		// A node reads as its text (the widget tree tells its top nodes apart by it).
		public override string ToString() { return Text; }
		public object DataKey { get; set; }
		public AllowCellEdit AllowCellEdit { get; set; }
		public TreeNodesCollection Nodes { get { return nodes; } }
		public bool HasNodes { get { return nodes.Count > 0; } }
		public UltraTreeNode Parent { get { return parentCollection == null ? null : parentCollection.ParentNode; } }
		public UltraTree Control { get { return parentCollection == null ? null : parentCollection.Tree; } }
		public int Index { get { return parentCollection == null ? -1 : parentCollection.IndexOf(this); } }
		public int Level { get { return Parent == null ? 0 : Parent.Level + 1; } }
		public bool IsRootLevelNode { get { return Parent == null; } }
		public UltraTreeNode RootNode { get { return Parent == null ? this : Parent.RootNode; } }
		public bool Disposed { get { return disposed; } }

		// The node's place on screen, or null while the tree has not laid it out.
		public UIElement UIElement
		{
			get
			{
				UltraTree tree = Control;
				if (tree == null || !tree.IsHandleCreated || treeNode.TreeView == null || treeNode.Bounds.Height == 0) return null;
				return new UIElement(null, treeNode.Bounds, this);
			}
		}
		public LeftImagesCollection LeftImages { get { return leftImages ?? (leftImages = new LeftImagesCollection(this)); } }
		public Override Override
		{
			get { return nodeOverride ?? (Override = new Override()); }
			set
			{
				if (nodeOverride != null) nodeOverride.Changed -= OverrideChanged;
				nodeOverride = value;
				if (value != null) value.Changed += OverrideChanged;
				OverrideChanged(this, EventArgs.Empty);
			}
		}

		internal Override OverrideIfSet { get { return nodeOverride; } }

		void OverrideChanged(object sender, EventArgs e)
		{
			UpdateImage();
			nodes.OverrideChanged(sender, e);
		}

		public bool Expanded
		{
			get { return treeNode.IsExpanded; }
			set { if (value) treeNode.Expand(); else treeNode.Collapse(); }
		}

		public void ExpandAll() { treeNode.ExpandAll(); }

		public virtual bool Enabled
		{
			get { return enabled; }
			set
			{
				enabled = value;
				treeNode.ForeColor = value ? Color.Empty : SystemColors.GrayText;
			}
		}

		public bool Visible
		{
			get { return visible; }
			set
			{
				if (visible == value) return;
				visible = value;
				if (parentCollection != null) parentCollection.ShowNode(this);
			}
		}

		public bool Selected
		{
			get { UltraTree tree = Control; return tree != null && tree.SelectedNode == treeNode; }
			set
			{
				UltraTree tree = Control;
				if (tree == null) return;
				if (value) tree.Select(this);
				else if (tree.SelectedNode == treeNode) tree.Select(null);
			}
		}

		public void ResetSelected() { Selected = false; }

		public void BringIntoView() { treeNode.EnsureVisible(); }

		public void BeginEdit()
		{
			UltraTree tree = Control;
			if (tree == null) return;
			tree.LabelEdit = true;
			treeNode.BeginEdit();
		}

		public void EndEdit(bool cancel) { treeNode.EndEdit(cancel); }

		public bool IsEditing { get { return treeNode.IsEditing; } }

		public void Remove() { if (parentCollection != null) parentCollection.Remove(this); }

		// A copy of the node and its child nodes, in no tree.
		public object Clone() { return CopyNode(); }

		UltraTreeNode CopyNode()
		{
			UltraTreeNode copy = new UltraTreeNode(Key, Text);
			copy.Tag = Tag;
			copy.DataKey = DataKey;
			if (nodeOverride != null) copy.Override = nodeOverride;
			copy.enabled = enabled;
			copy.visible = visible;
			copy.treeNode.ForeColor = treeNode.ForeColor;
			if (leftImages != null) foreach (object image in leftImages) copy.LeftImages.Add(image);
			foreach (UltraTreeNode child in nodes) copy.Nodes.Add(child.CopyNode());
			return copy;
		}

		public void Dispose()
		{
			if (disposed) return;
			OnDispose();
		}

		protected virtual void OnDispose()
		{
			disposed = true;
			foreach (UltraTreeNode child in nodes.list.ToArray()) child.Dispose();
			Remove();
		}

		// The picture the tree shows for the node: the first left image, else the node appearance's.
		internal Image GetImage()
		{
			if (leftImages != null && leftImages.Count > 0 && leftImages[0] is Image) return (Image)leftImages[0];
			UltraTree tree = Control;
			bool expanded = treeNode.IsExpanded;
			Override[] overrides = { nodeOverride, parentCollection == null ? null : parentCollection.OverrideIfSet, tree == null ? null : tree.OverrideIfSet };
			foreach (Override o in overrides)
			{
				if (o == null) continue;
				Appearance a = expanded && o.ExpandedNodeAppearanceIfSet != null && o.ExpandedNodeAppearanceIfSet.Image != null ? o.ExpandedNodeAppearanceIfSet : o.NodeAppearanceIfSet;
				Image image = a == null ? null : a.GetImage(tree == null ? null : tree.ImageList);
				if (image != null) return image;
			}
			return tree == null || tree.AppearanceIfSet == null ? null : tree.AppearanceIfSet.GetImage(null);
		}

		internal void UpdateImage()
		{
			UltraTree tree = Control;
			if (tree != null) tree.ShowImage(this);
		}

		internal void UpdateImageTree()
		{
			UpdateImage();
			foreach (UltraTreeNode child in nodes) child.UpdateImageTree();
		}
	}

	// The overrides of each node level; reading a level not set yet gives a new Override for it.
	public class NodeLevelOverridesCollection : List<Override>
	{
		public new Override this[int index]
		{
			get
			{
				while (Count <= index) Add(new Override());
				return base[index];
			}
			set
			{
				while (Count <= index) Add(new Override());
				base[index] = value;
			}
		}
	}

	public class UltraTree : TreeView, ISupportInitialize
	{
		readonly TreeNodesCollection nodes;
		readonly ImageList images = new ImageList();
		readonly List<Image> imageKeys = new List<Image>();
		Override treeOverride;
		Appearance appearance;
		ColumnSettings columnSettings;
		bool hasImages;

		public UltraTree()
		{
			nodes = new TreeNodesCollection(this, null);
			images.ColorDepth = ColorDepth.Depth32Bit;
			images.ImageSize = new Size(16, 16);
			HideSelection = false;
		}

		// Hide turns the tree's own scroll bars off; the other values leave them on.
		public new Scrollbar Scrollable { get { return base.Scrollable ? Scrollbar.Default : Scrollbar.Hide; } set { base.Scrollable = value != Scrollbar.Hide; } }

		public new event AfterNodeSelectEventHandler AfterSelect;
		public new event BeforeNodeSelectEventHandler BeforeSelect;
		public new event AfterNodeChangedEventHandler AfterExpand;
		public new event AfterNodeChangedEventHandler AfterCollapse;
		public new event AfterNodeChangedEventHandler AfterLabelEdit;
		public new event BeforeNodeChangedEventHandler BeforeLabelEdit;
		public event EventHandler SelectionDragStart;

		internal TreeNodeCollection NativeNodes { get { return base.Nodes; } }
		internal Override OverrideIfSet { get { return treeOverride; } }

		public new TreeNodesCollection Nodes { get { return nodes; } }
		public Override Override
		{
			get { return treeOverride ?? (Override = new Override()); }
			set
			{
				if (treeOverride != null) treeOverride.Changed -= OverrideChanged;
				treeOverride = value;
				if (value != null) value.Changed += OverrideChanged;
				OverrideChanged(this, EventArgs.Empty);
			}
		}

		void OverrideChanged(object sender, EventArgs e) { Refresh(nodes); }

		static void Refresh(TreeNodesCollection collection)
		{
			collection.OverrideChanged(null, EventArgs.Empty);
			foreach (UltraTreeNode node in collection) Refresh(node.Nodes);
		}
		// Its colours and font are the tree's; its image is the picture of nodes that have none.
		public Appearance Appearance
		{
			get { return appearance ?? (Appearance = new Appearance()); }
			set
			{
				if (appearance != null) appearance.Changed -= AppearanceChanged;
				appearance = value;
				if (value != null) value.Changed += AppearanceChanged;
				AppearanceChanged(this, EventArgs.Empty);
			}
		}

		internal Appearance AppearanceIfSet { get { return appearance; } }

		void AppearanceChanged(object sender, EventArgs e)
		{
			if (appearance != null) appearance.ApplyTo(this);
			Refresh(nodes);
		}
		/// <summary>
		/// BorderStyle, ImagePadding and UseFlatMode are only stored and change nothing drawn in
		/// this stub, whereas UltraTree draws with them.
		/// </summary>
		public new UIElementBorderStyle BorderStyle { get; set; }
		public int ImagePadding { get; set; }
		public DefaultableBoolean UseFlatMode { get; set; }
		// The overrides of each node level, kept as given (the node pictures come from the Override).
		public NodeLevelOverridesCollection NodeLevelOverrides { get { return nodeLevelOverrides; } }
		readonly NodeLevelOverridesCollection nodeLevelOverrides = new NodeLevelOverridesCollection();

		// Named appearances the code picks by key for its nodes.
		public AppearancesCollection Appearances { get { return appearances; } }
		readonly AppearancesCollection appearances = new AppearancesCollection();
		public ColumnSettings ColumnSettings { get { return columnSettings ?? (columnSettings = new ColumnSettings()); } }
		/// <summary>
		/// ImageTransparentColor, NodeConnectorColor, ScrollBounds, ScrollBarLook and UseOsThemes
		/// are only stored here and change nothing shown, unlike UltraTree, which uses them when
		/// drawing and scrolling.
		/// </summary>
		public Color ImageTransparentColor { get; set; }
		public Color NodeConnectorColor { get; set; }
		public NodeConnectorStyle NodeConnectorStyle { get { return ShowLines ? NodeConnectorStyle.Default : NodeConnectorStyle.None; } set { ShowLines = value != NodeConnectorStyle.None; } }
		public ScrollBounds ScrollBounds { get; set; }
		public Infragistics.Win.UltraWinScrollBar.ScrollBarLook ScrollBarLook { get; set; }
		// Dragging over a collapsed node or the tree's edge: the TreeView does neither, so these are only held.
		public int AutoDragExpandDelay { get; set; }
		public bool AllowAutoDragScrolling { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		// The TreeView's image list takes sizes of 1 to 256 only (Mono's cursor size can be 0): others are held.
		Size leftImagesSize;
		public Size LeftImagesSize
		{
			get { return leftImagesSize.IsEmpty ? images.ImageSize : leftImagesSize; }
			set
			{
				leftImagesSize = value;
				if (value.Width >= 1 && value.Width <= 256 && value.Height >= 1 && value.Height <= 256) images.ImageSize = value;
			}
		}

		public UltraTreeNode ActiveNode
		{
			get { return SelectedNode == null ? null : SelectedNode.Tag as UltraTreeNode; }
			set { Select(value); }
		}

		bool applyingSelection;

		// Selects the node (none for null) as a click does. Before the tree has a handle the
		// TreeView only keeps the node until then; the events are raised here, at once, as the
		// code expects, and not again when the handle is made.
		internal void Select(UltraTreeNode node)
		{
			if (IsHandleCreated || node == null)
			{
				SelectedNode = node == null ? null : node.treeNode;
				return;
			}
			if (!AllowSelect(node)) return;
			SelectedNode = node.treeNode;
			if (AfterSelect != null) AfterSelect(this, new SelectEventArgs(new SelectedNodesCollection(node)));
		}

		protected override void CreateHandle()
		{
			applyingSelection = true;
			try { base.CreateHandle(); }
			finally { applyingSelection = false; }
		}

		bool AllowSelect(UltraTreeNode node)
		{
			SelectType type = treeOverride == null ? SelectType.Default : treeOverride.SelectionType;
			if (node == null || !node.Enabled || type == SelectType.None) return false;
			if (BeforeSelect == null) return true;
			BeforeSelectEventArgs args = new BeforeSelectEventArgs(new SelectedNodesCollection(node));
			BeforeSelect(this, args);
			return !args.Cancel;
		}

		/// <summary>
		/// Holds at most the active node, so the active node and the selection are one here,
		/// whereas UltraTree keeps the active node and the selected nodes apart.
		/// </summary>
		public SelectedNodesCollection SelectedNodes { get { return new SelectedNodesCollection(ActiveNode); } }

		public UltraTreeNode GetNodeByKey(string key) { return Find(nodes, key); }

		static UltraTreeNode Find(TreeNodesCollection collection, string key)
		{
			foreach (UltraTreeNode node in collection)
			{
				if (string.Equals(node.Key, key, StringComparison.Ordinal)) return node;
				UltraTreeNode found = Find(node.Nodes, key);
				if (found != null) return found;
			}
			return null;
		}

		public UltraTreeNode GetNodeFromPoint(Point point) { return GetNodeFromPoint(point.X, point.Y); }

		public UltraTreeNode GetNodeFromPoint(int x, int y)
		{
			TreeNode node = GetNodeAt(x, y);
			return node == null ? null : node.Tag as UltraTreeNode;
		}

		public bool PerformAction(UltraTreeAction action, bool shift, bool control)
		{
			if (action == UltraTreeAction.ExpandAll) ExpandAll();
			else if (action == UltraTreeAction.EnterEditMode && ActiveNode != null) ActiveNode.BeginEdit();
			else if (action == UltraTreeAction.ExitEditMode && ActiveNode != null) ActiveNode.EndEdit(false);
			return true;
		}

		public void BeginInit() { BeginUpdate(); }
		public void EndInit() { EndUpdate(); }

		internal void ShowImage(UltraTreeNode node)
		{
			Image image = node.GetImage();
			if (image == null)
			{
				if (hasImages) node.treeNode.ImageIndex = node.treeNode.SelectedImageIndex = BlankIndex();
				return;
			}
			int index = imageKeys.IndexOf(image);
			if (index < 0)
			{
				if (!hasImages)
				{
					hasImages = true;
					ImageList = images;
				}
				imageKeys.Add(image);
				images.Images.Add(image);
				index = imageKeys.Count - 1;
			}
			node.treeNode.ImageIndex = node.treeNode.SelectedImageIndex = index;
		}

		// The index of an empty picture, for nodes without one in a tree that shows pictures.
		int BlankIndex()
		{
			int index = imageKeys.IndexOf(null);
			if (index >= 0) return index;
			imageKeys.Add(null);
			images.Images.Add(new Bitmap(images.ImageSize.Width, images.ImageSize.Height));
			return imageKeys.Count - 1;
		}

		static UltraTreeNode NodeOf(TreeNode node) { return node == null ? null : node.Tag as UltraTreeNode; }

		protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
		{
			base.OnBeforeSelect(e);
			if (!applyingSelection) e.Cancel = !AllowSelect(NodeOf(e.Node));
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (AfterSelect != null && !applyingSelection) AfterSelect(this, new SelectEventArgs(new SelectedNodesCollection(NodeOf(e.Node))));
		}

		protected override void OnAfterExpand(TreeViewEventArgs e)
		{
			base.OnAfterExpand(e);
			UltraTreeNode node = NodeOf(e.Node);
			if (node == null) return;
			node.UpdateImage();
			if (AfterExpand != null) AfterExpand(this, new NodeEventArgs(node));
		}

		protected override void OnAfterCollapse(TreeViewEventArgs e)
		{
			base.OnAfterCollapse(e);
			UltraTreeNode node = NodeOf(e.Node);
			if (node == null) return;
			node.UpdateImage();
			if (AfterCollapse != null) AfterCollapse(this, new NodeEventArgs(node));
		}

		protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
		{
			base.OnBeforeLabelEdit(e);
			UltraTreeNode node = NodeOf(e.Node);
			if (node == null || BeforeLabelEdit == null) return;
			CancelableNodeEventArgs args = new CancelableNodeEventArgs(node);
			BeforeLabelEdit(this, args);
			e.CancelEdit = args.Cancel;
		}

		protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
		{
			base.OnAfterLabelEdit(e);
			UltraTreeNode node = NodeOf(e.Node);
			if (node == null || e.CancelEdit) return;
			// The handlers read the new text from the node.
			if (e.Label != null) node.Text = e.Label;
			e.CancelEdit = true;
			if (AfterLabelEdit != null) AfterLabelEdit(this, new NodeEventArgs(node));
		}

		protected override void OnItemDrag(ItemDragEventArgs e)
		{
			base.OnItemDrag(e);
			UltraTreeNode node = NodeOf(e.Item as TreeNode);
			if (node != null && !node.Selected) node.Selected = true;
			if (SelectionDragStart != null) SelectionDragStart(this, EventArgs.Empty);
		}
	}
}
