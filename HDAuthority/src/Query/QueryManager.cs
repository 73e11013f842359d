/*
 * Declares the control and state fields of the QueryManager form, a partial class derived from
 * MdiDialogBoxChildTemplate, along with its Dispose override. The fields cover a tree view, a tab
 * control with three pages, list boxes, labels, buttons, link labels, printing objects, toolbar
 * dock areas and an issue list control. They also cover per-form working state: a query table,
 * tree node references, held ids and names, and label texts. Two static fields are shared by every
 * QueryManager instance. Dispose releases the components container only on the disposing path and
 * always hands off to the base class.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Garrario.HelpDesk.UIControls;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDesk.Query;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinToolbars;

namespace Garrario.HelpDesk.Query {
	public partial class QueryManager : MdiDialogBoxChildTemplate
	{
		#region Controls
		/// <summary>
		/// Container that Dispose releases; it may be null, which Dispose checks before use.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Garrario.HelpDesk.UIControls.KSLabel lblFieldsSelected;
		private Garrario.HelpDesk.UIControls.KSLabel lblFieldAvailable;
		private Garrario.HelpDesk.UIControls.KSListBox lstQuerySelected;
		private Garrario.HelpDesk.UIControls.KSListBox lstQueryAvailable;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		/// <summary>
		/// Public, unlike the other controls here, so code outside the form can reach this tree
		/// view directly.
		/// </summary>
		public Garrario.HelpDesk.UIControls.KSTreeView tvQueries;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tbQueryManager;
		private Garrario.HelpDesk.UIControls.KSLabel lblQueryTabQueryName;
		private Garrario.HelpDesk.UIControls.KSLabel lblQueryAvailable;
		private Garrario.HelpDesk.UIControls.KSLabel lblModifyingQuery;
		private System.Windows.Forms.Panel panel1;
		private Garrario.HelpDesk.UIControls.KSLabel lblDateCreated;
		private Garrario.HelpDesk.UIControls.KSLabel lblLastUpdated;
		private Garrario.HelpDesk.UIControls.KSLabel lblModifyDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblCreateDate;
		private Garrario.HelpDesk.UIControls.KSButton btnCloseForm;
		private Garrario.HelpDesk.UIControls.KSButton btnCondition;
		private Garrario.HelpDesk.UIControls.KSButton btnEdit;
		private Garrario.HelpDesk.UIControls.KSButton btnDelete;
		private Garrario.HelpDesk.UIControls.KSButton btnNot;
		private Garrario.HelpDesk.UIControls.KSButton btnAnd;
		private Garrario.HelpDesk.UIControls.KSButton btnOr;
		private Garrario.HelpDesk.UIControls.KSButton btnOpenParen;
		private Garrario.HelpDesk.UIControls.KSButton btnCloseParen;
		private Garrario.HelpDesk.UIControls.KSButton btnSave;
		private Garrario.HelpDesk.UIControls.KSButton btnRun;
		private Garrario.HelpDesk.UIControls.KSButton btnClose;
		private Garrario.HelpDesk.UIControls.KSGroupBox gbQueryFunctions;
		private Garrario.HelpDesk.UIControls.KSButton btnNewQuery;
		private Garrario.HelpDesk.UIControls.KSButton btnRenameQuery;
		private Garrario.HelpDesk.UIControls.KSButton btnDeleteQuery;
		private Garrario.HelpDesk.UIControls.KSButton btnModifyQuery;
		private Garrario.HelpDesk.UIControls.KSButton btnRunQuery;
		private Garrario.HelpDesk.UIControls.KSLinkLabel lnkDeleteFolder;
		private Garrario.HelpDesk.UIControls.KSLinkLabel lnkRenameFolder;
		private Garrario.HelpDesk.UIControls.KSLinkLabel lnkCreateFolder;
		private Garrario.HelpDesk.UIControls.KSLabel lblOrganizeQueries;
		private Garrario.HelpDesk.UIControls.KSButton btnSaveAs;
		private System.Windows.Forms.ImageList QueryImageList;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ulttoolmanContextMenu;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GarrarioMain_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GarrarioMain_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GarrarioMain_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GarrarioMain_Toolbars_Dock_Area_Right;
		private Garrario.HelpDesk.UserControls.IssueListControl issueListControl1;
		#endregion

		/// <summary>
		/// Public, so code outside the form can read and set it; it starts false.
		/// </summary>
		public bool gbFileSaveCanceled = false;

		#region Variables and Properties
		public int giUserId = 0;
		/// <summary>
		/// Each form instance gets its own DataTable named AdHocQuery, created at construction with
		/// no columns or rows.
		/// </summary>
		public System.Data.DataTable dtQuery = new System.Data.DataTable("AdHocQuery");
		/// <summary>
		/// These four node references have no initializer and stay null until assigned, so any use
		/// must come after they are set.
		/// </summary>
		public Infragistics.Win.UltraWinTree.UltraTreeNode PublicRootNode;
		public Infragistics.Win.UltraWinTree.UltraTreeNode PrivateRootNode;
		public Infragistics.Win.UltraWinTree.UltraTreeNode PublicCatNode;
		public Infragistics.Win.UltraWinTree.UltraTreeNode PrivateCatNode;

		/// <summary>
		/// Static, so the key and text are shared by every QueryManager instance and keep their
		/// last value after a form closes; both start null.
		/// </summary>
		public static string SelectedNodeKey;
		public static string SelectedNodeText;

		private bool gbDirty = false;
		private bool bCalledFromExplorerBar = false;
		private bool gbPromptSaveBeforeClose = false;
		
		private int posX = 3;
		private int posY = 17;
		
		/// <summary>
		/// These three held ids start at -1 rather than 0, while ListIndex below has no initializer
		/// and starts at 0.
		/// </summary>
		private int holdQueryOwner = -1;
		private int holdQueryId = -1;
		private int holdCategoryId = -1;
		private int ListIndex;
		
		private string publicUserText = "Public - Visible to all users.";
		private string publicUserText2 = "@ - Visible to all user folder owners.";
		private string privateUserText2 = "# - Visible only to this folder's owner.";
		/// <summary>
		/// defaultText and untitledText hold the same string but are separate fields, so assigning
		/// one leaves the other unchanged.
		/// </summary>
		private string defaultText = "(untitled)";
		private string untitledText = "(untitled)";
		private string holdQueryName = "";
		private string strCategoryName = "";
		private string strCategoryType = "";
		/// <summary>
		/// These strings start empty and carry no text until something assigns them.
		/// </summary>
		private string strAnd = "";
		private string strLike = "";
		private string strIsLike = "";
		private string strIsEqualTo = "";
		private string strIsLessThan = "";
		private string strIsGreaterThan = "";
		private string strBetween = "";
		private string strSelectedItems = "";
		private string strExplorerBarQueryKey = "";
		private string strExplorerBarCatKey = "";
		/// <summary>
		/// FilterTag has no initializer, so unlike the strings around it, it starts null rather
		/// than empty.
		/// </summary>
		private string FilterTag;
		private string holdLabel = "";

		/// <summary>
		/// One date parser is created per form instance at construction.
		/// </summary>
		Garrario.Common.DateEngine.DateParser objDateEngine = new Garrario.Common.DateEngine.DateParser();
		#endregion
        
		#region Dispose()
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) 
		{
			// disposing is true on an explicit Dispose call and false when run from a finalizer;
			// managed objects such as the container are released only in the first case.
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			// Runs on both paths so the base form releases its own resources whatever the value of
			// disposing.
			base.Dispose( disposing );
		}
		#endregion
	}
}
