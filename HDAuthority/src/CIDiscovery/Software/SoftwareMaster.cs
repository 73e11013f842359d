/*
 * Shows discovered software as a tree of categories, license groups and applications beside a grid
 * of application rows, and writes each change to that tree back through a SoftwareManager. Load
 * attaches the handlers, builds the tree from the database and restores splitter positions from an
 * INI file, and closing stores them again. Selecting a tree node reloads the grid through one of
 * the Display methods, all of which end in DisplayApplicationList. Grid rows dragged onto a
 * category or license group are assigned to it, and tree nodes dragged onto other nodes are moved
 * or, with Ctrl held, copied once TreeNodeDraggingAction has chosen the action. Node kinds and IDs
 * travel in node keys and tags, and the two drag flags plus nodeDragging are the state the drag
 * and selection handlers share.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.CommonTools;
using System.Data;

namespace Garrario.HelpDesk.CIDiscovery.Software
{
    /// <summary>
    /// Form to view software assets
    /// </summary>
	public class SoftwareMaster : MdiDialogBoxChildTemplate
	{
       		
        #region Constants

        /// <summary>
        /// Serves as both the mask and the expected result: (KeyState &amp; 8) == 8 holds only
        /// while that bit is set, so a KeyState of 9 gives 8 (true) and a KeyState of 1 gives 0
        /// (false).
        /// </summary>
        const int KEYSTATE_CONTROL = 8;

        #endregion

        #region Private Variables

        /// <summary>
        /// Designer container; tmMenuTools is created with it, so Dispose releases the toolbar
        /// manager through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private KSPanel panBottomButton;
        private KSButton btnClose;
        private KSButton btnView;
        /// <summary>
        /// Each node's Key encodes its kind and ID ("keyRoot", "keyAllSoftware",
        /// "keyCategory&lt;n&gt;", "keyLicenseGroup&lt;n&gt;"), while application nodes have an
        /// empty Key and carry their ID in Tag.
        /// </summary>
        private KSTreeView treeSoftware;

        /// <summary>
        /// Walks the control tree recursively and restores each SplitContainer's splitter position
        /// from the INI file, stored under "&lt;name&gt;-SplitterDistance". Failures are only
        /// logged, so missing values leave the designer layout in place.
        /// </summary>
        private void RestoreFormDimensions(System.Windows.Forms.Control MyControl)
        {
            // The base call sits inside the recursive method, so base.RestoreFormDimensions runs
            // again at every level of the walk, not only once for the form.
            try
            {
                // Get the Location, size and state of the MDIDialogBoxWindow                   
                base.RestoreFormDimensions();
                // Only direct children are scanned at this level; the HasChildren test below
                // recurses into containers, which is how the SplitContainer inside nested panels
                // is reached.
                foreach (System.Windows.Forms.Control clt in MyControl.Controls)
                {
                    // strGetType is shared by both walks and holds the short runtime type name, so
                    // only controls whose type is exactly named SplitContainer match, not
                    // subclasses of it.
                    strGetType = clt.GetType().Name.ToString();
                    if ("SplitContainer" == strGetType)
                    {
                        System.Windows.Forms.SplitContainer sc = (System.Windows.Forms.SplitContainer)clt;

                        // For scMain this reads section "SplitContainer", key
                        // "scMain-SplitterDistance". A value that cannot be converted or applied
                        // throws, and the try of the call that raised it ends that call's loop,
                        // while the caller's loop carries on with its next control.
                        sc.SplitterDistance = Convert.ToInt32(objIniFile.IniReadValue(strGetType, sc.Name + "-SplitterDistance"));
                    }
                    if (clt.HasChildren)
                    {
                        // Recursion depth equals the nesting depth of the controls; each level
                        // repeats the base call and has its own try.
                        RestoreFormDimensions(clt);
                    }
                }
            }
            catch (Exception exc)
            {
                // Errors are only logged here, with no message to the user, because a layout that
                // fails to restore still leaves a usable form.
                HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(), "SoftwareMaster", "RestoreFormDimensions()");
            }
        }

        /// <summary>
        /// Saves what RestoreFormDimensions reads back, using the same section and key names.
        /// </summary>
        private void StoreWindowDimensions(System.Windows.Forms.Control MyControl)
        {
            // Mirrors RestoreFormDimensions: the base call runs at every level and each level has
            // its own try, so one failing write stops only the loop of the call it happened in.
            try
            {
                base.StoreWindowDimensions();
                foreach (System.Windows.Forms.Control clt in MyControl.Controls)
                {
                    // Same short type name as the restore walk, so the INI section name matches on
                    // both sides.
                    strGetType = clt.GetType().Name;
                    if ("SplitContainer" == strGetType)
                    {
                        // With the designer layout this writes "198" under
                        // "scMain-SplitterDistance"; RestoreFormDimensions reads that key back on
                        // the next Load.
                        objIniFile.IniWriteValue(strGetType, ((System.Windows.Forms.SplitContainer)clt).Name + "-SplitterDistance", ((System.Windows.Forms.SplitContainer)clt).SplitterDistance.ToString());
                    }
                    if (clt.HasChildren)
                    {
                        // Nested containers are visited depth first, in the order of their
                        // parent's Controls collection.
                        StoreWindowDimensions(clt);
                    }                    
                }
            }
            catch (Exception exc)
            {
                // Failures are logged only, so a failed write never blocks the form from closing.
                HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(), "SoftwareMaster", "StoreWindowDimensions");
            }
        }

        /// <summary>
        /// Holds the popup "mnuGridMenu" and the seven button tools that FormEvents wires by key;
        /// the tree's right-click handler shows and hides those tools before showing the popup.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tmMenuTools;

        /// <summary>
        /// Designer-made dock areas bound to tmMenuTools; each has zero width or height, since the
        /// manager is only used for the popup menu here.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl1_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl1_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Bottom;

        /// <summary>
        /// Rebound on every tree selection to a fresh table whose columns come from arrTableInfo.
        /// </summary>
        private KSDataGrid dgSoftware;
        /// <summary>
        /// The only SplitContainer on the form, so its splitter is the value the INI walks save and
        /// restore.
        /// </summary>
        private System.Windows.Forms.SplitContainer scMain;
        private KSPanel pnlTreeButtons;

        /// <summary>
        /// Number of rows in arrTableInfo, used as the column loop bound in DisplayApplicationList.
        /// </summary>
        private int intTotalFelds;
        /// <summary>
        /// Also passed whole to the grid's FormatDataGrid, together with the form name, after every
        /// bind.
        /// </summary>
        private string[,] arrTableInfo;

        /// <summary>
        /// Set when grid rows start dragging; the tree's DragOver and DragDrop use it to choose the
        /// grid-row path, and AfterSelect ignores selection changes while it is set.
        /// </summary>
        private bool bGridDragging;
        /// <summary>
        /// Set when a tree node starts dragging; every MouseUp handler and every drop clears both
        /// flags, so either one blocks AfterSelect only during a drag.
        /// </summary>
        private bool bTreeDragging;
        /// <summary>
        /// Assigned in Load before the tree is built, because the tree builders and RemoveNode add
        /// this image to category nodes.
        /// </summary>
        private Bitmap imgFolderClosed;
        /// <summary>
        /// Shown on a category while it is expanded; AfterCollapse switches it back to
        /// imgFolderClosed.
        /// </summary>
        private Bitmap imgFolderOpen;

        // To launch detail window
        private CIDiscovery.Workstation.ComputerList winSwrWorkstationList;
        /// <summary>
        /// Created in the constructor on "WinSettings.ini" and used only by the splitter save and
        /// restore walks.
        /// </summary>
        private IniFile objIniFile;
        /// <summary>
        /// Kept so that a detail window this form opened can be brought to the front instead of
        /// being opened twice.
        /// </summary>
        private SoftwareDetail winSoftwareDetail;
        /// <summary>
        /// Set by the Add License Group tool; the Update tool uses a local variable of the same
        /// name instead.
        /// </summary>
        private SoftwareLicenseGroup formLicenseGroup;

        /// <summary>
        /// All database reads and writes on this form go through this one instance, created in the
        /// constructor.
        /// </summary>
        private HelpDeskBus.Software.SoftwareManager objSwrManager;
        /// <summary>
        /// Created at the end of each BuildSoftwareTree; DragOver and DragDrop call
        /// ValidateDraggingAction on it and then read its Action and Effect.
        /// </summary>
        private TreeNodeDraggingAction objTreeNodeDraggingAction;
        /// <summary>
        /// The tree node being dragged, remembered at SelectionDragStart because the drop handlers
        /// receive only drag data, not the source node.
        /// </summary>
        private UltraTreeNode nodeDragging;

		#endregion

        #region Constructor And Destructor

		/// <summary>
		/// Only layout and plain state are set up here; runtime handlers are attached later in Load
		/// through FormEvents, so nothing reacts to events while the designer code runs.
		/// </summary>
		public SoftwareMaster()
		{                    
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
           
            // Each row holds a grid column's name, its width in pixels and its .NET type name.
            // DisplayApplicationList builds the grid's table from this in this order, and it
            // replaces indexes 4 and 5 and links index 6 by position, so the order of the rows
            // must not change.
            arrTableInfo = new string[7, 3];
            arrTableInfo[0, 0] = "APM_APP_ID";
            // Width "0" for the ID column; the ID is still present in each row and is read back by
            // LaunchSoftwareDetail and LinkInstalled_Click.
            arrTableInfo[0, 1] = "0";
            arrTableInfo[0, 2] = "System.Int64";
            arrTableInfo[1, 0] = "APM_PRODUCT_MANUF";
            arrTableInfo[1, 1] = "120";
            arrTableInfo[1, 2] = "System.String";
            arrTableInfo[2, 0] = "APM_PRODUCT_NAME";
            arrTableInfo[2, 1] = "120";
            arrTableInfo[2, 2] = "System.String";
            arrTableInfo[3, 0] = "APM_PRODUCT_VERSION";
            arrTableInfo[3, 1] = "100";
            arrTableInfo[3, 2] = "System.String";
            // Typed as String although the source query supplies a license-group ID in this
            // position, because DisplayApplicationList replaces the ID with the group's path text.
            arrTableInfo[4, 0] = "LICENSE_GROUP";
            arrTableInfo[4, 1] = "115";
            arrTableInfo[4, 2] = "System.String";
            // Typed as String so DisplayApplicationList can store "Yes" or "No" in place of the
            // numeric flag.
            arrTableInfo[5, 0] = "APM_LICENSE_AWARE";
            arrTableInfo[5, 1] = "80";
            arrTableInfo[5, 2] = "System.String";
            // Becomes the link column in DisplayApplicationList; clicking it opens the list of
            // computers for the active row.
            arrTableInfo[6, 0] = "PRODUCT_INSTALLED";
            arrTableInfo[6, 1] = "50";
            arrTableInfo[6, 2] = "System.String";
            // GetUpperBound(0) is 6, so this gives 7 columns.
            intTotalFelds = arrTableInfo.GetUpperBound(0) + 1;
         
            // Created before Load runs, because BuildSoftwareTree uses it as soon as the form
            // loads.
            objSwrManager = new HelpDeskBus.Software.SoftwareManager();
            // The file name is relative, so where it resolves depends on the process's current
            // directory.
            objIniFile = new IniFile("WinSettings.ini");
		}
        
		/// <summary>
		/// Disposes the designer container, which holds tmMenuTools, before the base form disposes
		/// its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}        

			#endregion

            #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftwareMaster));
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("Set1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuGridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolAddCategory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolDeleteCategory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolUpdateCategoryName");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolAddLicenseGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolDeleteLicenseGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolUpdateLicenseGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolUnassignApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolAddCategory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolAddLicenseGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolDeleteCategory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolDeleteLicenseGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolUnassignApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolUpdateCategoryName");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("toolUpdateLicenseGroup");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            this.panBottomButton = new Garrario.HelpDesk.UIControls.KSPanel();
            this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnView = new Garrario.HelpDesk.UIControls.KSButton();
            this.treeSoftware = new Garrario.HelpDesk.UIControls.KSTreeView();
            this.tmMenuTools = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.dgSoftware = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.pnlTreeButtons = new Garrario.HelpDesk.UIControls.KSPanel();
            this.panBottomButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeSoftware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmMenuTools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSoftware)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panBottomButton
            // 
            this.panBottomButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.panBottomButton.Controls.Add(this.btnClose);
            this.panBottomButton.Controls.Add(this.btnView);
            this.panBottomButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.panBottomButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottomButton.Location = new System.Drawing.Point(0, 500);
            this.panBottomButton.Name = "panBottomButton";
            this.panBottomButton.Size = new System.Drawing.Size(614, 36);
            this.panBottomButton.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance51.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance = appearance51;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalUpward;
            this.btnClose.HotTrackAppearance = appearance1;
            this.btnClose.Location = new System.Drawing.Point(528, 9);
            this.btnClose.Name = "btnClose";
            appearance50.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance50.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance50.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalUpward;
            this.btnClose.PressedAppearance = appearance50;
            this.btnClose.ShowOutline = false;
            this.btnClose.Size = new System.Drawing.Size(75, 20);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.btnView.Appearance = appearance2;
            this.btnView.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnView.Enabled = false;
            this.btnView.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalUpward;
            this.btnView.HotTrackAppearance = appearance3;
            this.btnView.Location = new System.Drawing.Point(447, 9);
            this.btnView.Name = "btnView";
            appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalUpward;
            this.btnView.PressedAppearance = appearance5;
            this.btnView.ShowOutline = false;
            this.btnView.Size = new System.Drawing.Size(75, 20);
            this.btnView.TabIndex = 8;
            this.btnView.Text = "View";
            this.btnView.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // treeSoftware
            // 
            appearance59.BackColor = System.Drawing.Color.White;
            appearance59.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.treeSoftware.Appearance = appearance59;
            this.treeSoftware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeSoftware.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.treeSoftware.Location = new System.Drawing.Point(0, 10);
            this.treeSoftware.Name = "treeSoftware";
            this.treeSoftware.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode1.Key = "keyRoot";
            ultraTreeNode1.LeftImages.Add(((object)(resources.GetObject("ultraTreeNode1.LeftImages"))));
            ultraTreeNode1.Text = "Software";
            this.treeSoftware.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1});
            appearance63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(178)))), ((int)(((byte)(219)))));
            appearance63.BackColor2 = System.Drawing.Color.GhostWhite;
            appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance63.BorderColor = System.Drawing.Color.Black;
            appearance63.Cursor = System.Windows.Forms.Cursors.Arrow;
            appearance63.FontData.BoldAsString = "True";
            scrollBarLook1.AppearanceHorizontal = appearance63;
            appearance64.Cursor = System.Windows.Forms.Cursors.SizeNS;
            scrollBarLook1.AppearanceVertical = appearance64;
            appearance65.BackColor = System.Drawing.Color.White;
            appearance65.Cursor = System.Windows.Forms.Cursors.Default;
            scrollBarLook1.ButtonAppearance = appearance65;
            appearance66.Cursor = System.Windows.Forms.Cursors.Hand;
            scrollBarLook1.ThumbAppearance = appearance66;
            this.treeSoftware.ScrollBarLook = scrollBarLook1;
            this.treeSoftware.Size = new System.Drawing.Size(198, 526);
            this.treeSoftware.TabIndex = 14;
            // 
            // tmMenuTools
            // 
            this.tmMenuTools.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            this.tmMenuTools.DesignerFlags = 0;
            this.tmMenuTools.DockWithinContainer = this;
            this.tmMenuTools.DockWithinContainerBaseType = typeof(MdiDialogBoxChildTemplate);
            this.tmMenuTools.LockToolbars = true;
            this.tmMenuTools.MdiMergeable = false;
            this.tmMenuTools.MenuSettings.IsSideStripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.tmMenuTools.OptionSets.AddRange(new Infragistics.Win.UltraWinToolbars.OptionSet[] {
            optionSet1});
            this.tmMenuTools.ShowFullMenusDelay = 500;
            this.tmMenuTools.ToolbarSettings.ToolOrientation = Infragistics.Win.UltraWinToolbars.ToolOrientation.Vertical;
            popupMenuTool2.SharedProps.Caption = "mnuGridMenu";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool13,
            buttonTool14,
            buttonTool6,
            buttonTool8,
            buttonTool9,
            buttonTool21});
            buttonTool10.SharedProps.Caption = "Add Category";
            buttonTool7.SharedProps.Caption = "Add License Group";
            buttonTool12.SharedProps.Caption = "Delete Category";
            buttonTool15.SharedProps.Caption = "Delete License Group";
            buttonTool22.SharedProps.Caption = "Unassign Application";
            buttonTool16.SharedProps.Caption = "Update Category Name";
            buttonTool17.SharedProps.Caption = "Update License Group";
            this.tmMenuTools.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool2,
            buttonTool10,
            buttonTool7,
            buttonTool12,
            buttonTool15,
            buttonTool22,
            buttonTool16,
            buttonTool17});
            // 
            // _ultraTabPageControl1_Toolbars_Dock_Area_Top
            // 
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.Name = "_ultraTabPageControl1_Toolbars_Dock_Area_Top";
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(815, 0);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.ToolbarsManager = this.tmMenuTools;
            // 
            // _ultraTabPageControl1_Toolbars_Dock_Area_Bottom
            // 
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 536);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.Name = "_ultraTabPageControl1_Toolbars_Dock_Area_Bottom";
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(815, 0);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tmMenuTools;
            // 
            // _ultraTabPageControl1_Toolbars_Dock_Area_Left
            // 
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.Name = "_ultraTabPageControl1_Toolbars_Dock_Area_Left";
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 536);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.ToolbarsManager = this.tmMenuTools;
            // 
            // _ultraTabPageControl1_Toolbars_Dock_Area_Right
            // 
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(815, 0);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.Name = "_ultraTabPageControl1_Toolbars_Dock_Area_Right";
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 536);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.ToolbarsManager = this.tmMenuTools;
            // 
            // _MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Left
            // 
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Left.Name = "_MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Left";
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 536);
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Left.ToolbarsManager = this.tmMenuTools;
            // 
            // _MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Right
            // 
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(815, 0);
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Right.Name = "_MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Right";
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 536);
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Right.ToolbarsManager = this.tmMenuTools;
            // 
            // _MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Top
            // 
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Top.Name = "_MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Top";
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(815, 0);
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Top.ToolbarsManager = this.tmMenuTools;
            // 
            // _MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Bottom
            // 
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 536);
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Bottom.Name = "_MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Bottom";
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(815, 0);
            this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tmMenuTools;
            // 
            // dgSoftware
            // 
            this.dgSoftware.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgSoftware.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.dgSoftware.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.dgSoftware.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance67.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(178)))), ((int)(((byte)(219)))));
            appearance67.BackColor2 = System.Drawing.Color.GhostWhite;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance67.BorderColor = System.Drawing.Color.Black;
            appearance67.Cursor = System.Windows.Forms.Cursors.Arrow;
            appearance67.FontData.BoldAsString = "True";
            this.dgSoftware.DisplayLayout.Override.FilterRowAppearance = appearance67;
            appearance68.BackColor = System.Drawing.Color.White;
            appearance68.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dgSoftware.DisplayLayout.Override.FilterRowAppearanceActive = appearance68;
            appearance69.BackColor = System.Drawing.Color.White;
            appearance69.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgSoftware.DisplayLayout.Override.FilterRowSelectorAppearance = appearance69;
            this.dgSoftware.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.dgSoftware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSoftware.GridLayoutName = "";
            this.dgSoftware.Location = new System.Drawing.Point(0, 0);
            this.dgSoftware.Name = "dgSoftware";
            this.dgSoftware.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgSoftware.Size = new System.Drawing.Size(614, 500);
            this.dgSoftware.strLayoutName = "";
            this.dgSoftware.TabIndex = 2;
            // 
            // scMain
            // 
            this.scMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(186)))), ((int)(((byte)(234)))));
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.BackColor = System.Drawing.Color.White;
            this.scMain.Panel1.Controls.Add(this.treeSoftware);
            this.scMain.Panel1.Controls.Add(this.pnlTreeButtons);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.BackColor = System.Drawing.Color.White;
            this.scMain.Panel2.Controls.Add(this.dgSoftware);
            this.scMain.Panel2.Controls.Add(this.panBottomButton);
            this.scMain.Size = new System.Drawing.Size(815, 536);
            this.scMain.SplitterDistance = 198;
            this.scMain.SplitterWidth = 3;
            this.scMain.TabIndex = 24;
            // 
            // pnlTreeButtons
            // 
            this.pnlTreeButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.pnlTreeButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlTreeButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTreeButtons.Location = new System.Drawing.Point(0, 0);
            this.pnlTreeButtons.Name = "pnlTreeButtons";
            this.pnlTreeButtons.Size = new System.Drawing.Size(198, 10);
            this.pnlTreeButtons.TabIndex = 15;
            // 
            // SoftwareMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(815, 536);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this._ultraTabPageControl1_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ultraTabPageControl1_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ultraTabPageControl1_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._MdiDialogBoxChildTemplate_Toolbars_Dock_Area_Bottom);
            this.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(823, 569);
            this.Name = "SoftwareMaster";
            this.Text = "Software Master";
            this.Load += new System.EventHandler(this.SoftwareMaster_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SoftwareMaster_Closing);
            this.panBottomButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeSoftware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmMenuTools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSoftware)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            this.scMain.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        #region Form Events

        /// <summary>
        /// Attaches every runtime handler; the designer wires only Load and FormClosing. Each call
        /// adds another subscription, so it must run only once, which Load ensures.
        /// </summary>
        private void FormEvents()
        {
            // A MouseUp anywhere on the form clears both drag flags.
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SoftwareMaster_MouseUp);

            // Enables View only while exactly one grid row is selected.
            this.dgSoftware.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.dgSoftware_AfterSelectChange);
            this.dgSoftware.DoubleClick += new System.EventHandler(this.dgSoftware_DoubleClick);
            // Dropping rows back onto the grid only clears the flags; nothing is changed.
            this.dgSoftware.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgSoftware_DragDrop);
            this.dgSoftware.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgSoftware_InitializeLayout);
            // Clears the drag flags when the mouse is released over the grid.
            this.dgSoftware.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgSoftware_MouseUp);
            // Starts a drag of the selected grid rows, which can then be dropped onto the tree.
            this.dgSoftware.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.dgSoftware_SelectionDrag);

            // Close runs CancelForm, as the designer also makes btnClose the form's CancelButton.
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // View opens the detail window for the single selected row, the same as a
            // double-click.
            this.btnView.Click += new System.EventHandler(this.btnView_Click);

            // Selecting a tree node reloads the grid unless a drag is in progress.
            this.treeSoftware.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treeSoftware_AfterSelect);
            // A right-click shows the context menu with items chosen for the clicked node's type.
            this.treeSoftware.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeSoftware_MouseDown);
            this.treeSoftware.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeSoftware_MouseUp);
            // A finished label edit saves the new name of a category or license group.
            this.treeSoftware.AfterLabelEdit += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeSoftware_AfterLabelEdit);
            // Enter ends an active label edit, which leads to AfterLabelEdit.
            this.treeSoftware.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeSoftware_KeyUp);
            // Expand and collapse only swap the folder image on category nodes.
            this.treeSoftware.AfterExpand += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeSoftware_AfterExpand);
            this.treeSoftware.AfterCollapse += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeSoftware_AfterCollapse);
            // DragOver computes the allowed effect for the node under the cursor.
            this.treeSoftware.DragOver += new System.Windows.Forms.DragEventHandler(this.treeSoftware_DragOver);
            // DragDrop performs the assignment, copy or move and refreshes the target.
            this.treeSoftware.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeSoftware_DragDrop);
            // Tree drags start here, and only for categories, license groups and applications.
            this.treeSoftware.SelectionDragStart += new System.EventHandler(this.treeSoftware_SelectionDragStart);
            // Tools are looked up by key, so these keys must match the ButtonTool keys the
            // designer created.
            this.tmMenuTools.Tools["toolAddCategory"].ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolAddCategory_Clicked);
            this.tmMenuTools.Tools["toolDeleteCategory"].ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolDeleteCategory_Clicked);
            this.tmMenuTools.Tools["toolAddLicenseGroup"].ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolAddLicenseGroup_Clicked);
            this.tmMenuTools.Tools["toolDeleteLicenseGroup"].ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolDeleteLicenseGroup_Clicked);
            this.tmMenuTools.Tools["toolUnassignApplication"].ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolUnassignApplication_Clicked);
            this.tmMenuTools.Tools["toolUpdateCategoryName"].ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolUpdateCategoryName_Clicked);
            this.tmMenuTools.Tools["toolUpdateLicenseGroup"].ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolUpdateLicenseGroup_Clicked);
        }

        #endregion

        /// <summary>
        /// Replaces the designer captions with localized text, so it must run after
        /// InitializeComponent, which Load guarantees.
        /// </summary>
        private void LoadTextFromResourceFiles()
        {
            // FORM_CAPTION is also the title shown on the message boxes opened through
            // KSMessageBox(..., this.Text, ...).
            this.Text = GetStaticLabelText("FORM_CAPTION");
            btnView.Text = GetStaticLabelText("BTN_VIEW");
            btnClose.Text = GetStaticLabelText("BTN_CLOSE");
        }

        /// <summary>
        /// Opens the computer list for one application, given its ID and product name, as an MDI
        /// sibling of this form.
        /// </summary>
        private void LaunchWorkstationList(long SoftwareID, string ProductName)
        {
            try
            {
                // Forms are matched by Name among this form's MDI children. If one is already open
                // it is brought to the front rather than opened again with the new application.
                if (IsFormInstanceFound("WorkstationList") == false)
                {
                    // The third argument "Software" is passed as it stands to the ComputerList
                    // constructor.
                    winSwrWorkstationList = new CIDiscovery.Workstation.ComputerList(SoftwareID, ProductName,"Software");
                    // The new window is told which form opened it through its Origin property, set
                    // to this form's Name.
                    winSwrWorkstationList.Origin = this.Name;
                    // Sharing this form's MdiParent makes the new window a sibling of this one
                    // rather than a child.
                    winSwrWorkstationList.MdiParent = this.MdiParent;
                    winSwrWorkstationList.Show();                    
                }
                else
                {
                    // winSwrWorkstationList is the instance this form created earlier; that is the
                    // window brought forward.
                    SetFocusOnPreExistingWindow(winSwrWorkstationList);
                }
            }
            catch (Exception exc)
            {
                // Unlike the grid-loading methods, this logs and shows the error in one call.
                HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exc.ToString(), this.Name, "LaunchWorkstationList");
            }
        }     

        /// <summary>
        /// Matches case-insensitively on Name and returns at the first hit; with no MDI children it
        /// returns false.
        /// </summary>
        private bool IsFormInstanceFound(string strFormName)
        {
            foreach (Form clt in this.MdiChildren)
            {
                if (clt.Name.ToLower() == strFormName.ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Every other MDI child is sent to the back, and then this form is brought to the front.
        /// </summary>
        private void SetFocusOnPreExistingWindow(Form FocusForm)
        {
            // Comparison is by Name, so any child sharing FocusForm's name stays where it is.
            foreach (Form clt in this.MdiChildren)
            {
                if (clt.Name.ToLower() != FocusForm.Name.ToLower())
                {
                    clt.SendToBack();
                }
            }
            FocusForm.BringToFront();
        }
        #region Private Methods

        /// <summary>
        /// Only delegates to the base; Close reaches the base behaviour through this override.
        /// </summary>
        public override void CancelForm()
        {            
            base.CancelForm();
        }
        /// <summary>
        /// Adds an "All Software" node and the top-level categories under the existing root; it
        /// runs on Load and again when a tree node is dropped on the root.
        /// </summary>
        private void BuildSoftwareTree()
        {
            // The "keyRoot" node comes from the designer. A Key of "keyAllSoftware" is what
            // CheckNodeType and AppNodeComparer use to recognise the "All Software" node.
            UltraTreeNode rootNode = treeSoftware.GetNodeByKey("keyRoot");

            // Added before the try, so "All Software" appears even when the category query fails.
            UltraTreeNode allNode = new UltraTreeNode("keyAllSoftware", "All Software");
            rootNode.Nodes.Add(allNode);            
            try
            {
                // Category 0 means the top level. Each category's children are loaded recursively,
                // one query per category.
                DataTable dt = objSwrManager.RetrieveAllCategoriesByCategory(0);
                int intCategoryID;
                string strDescription;
                UltraTreeNode node;
                foreach (DataRow dr in dt.Rows)
                {
                    // Columns are read by position: 0 is the category ID and 1 its description.
                    intCategoryID = Convert.ToInt32(dr[0]);
                    strDescription = Convert.ToString(dr[1]);
                    // The key is "keyCategory" + ID, for example "keyCategory12". GetCategoryID
                    // parses this key back.
                    node = new UltraTreeNode("keyCategory" + intCategoryID.ToString(), strDescription);
                    // New categories start with the closed-folder image; the Expand and Collapse
                    // handlers swap it later.
                    node.LeftImages.Add(imgFolderClosed);
                    // The whole subtree is built before the node is attached to the root.
                    BuildSoftwareCategoryTree(node);
                    rootNode.Nodes.Add(node);
                }
            }            
            catch (Exception exc)
            {
                // The component name logged here is "HDAsset", not this form's name.
                HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","BuildSoftwareTree");
                // After this message the tree keeps whatever categories were added before the
                // failure, and the method goes on to expand and configure it.
                KSMessageBox("MSG_BUILD_SOFTWARE_TREE", this.Text, MessageBoxButtons.OK);
            }

            // Expand all nodes
            treeSoftware.PerformAction(Infragistics.Win.UltraWinTree.UltraTreeAction.ExpandAll, false, false);

            // While dragging, a collapsed node expands after hovering for the delay set below, in
            // milliseconds.
            treeSoftware.Override.AllowAutoDragExpand = Infragistics.Win.UltraWinTree.AllowAutoDragExpand.OnCollapsedNodes;
            // Hovering 500 ms over a collapsed node during a drag expands it.
            treeSoftware.AutoDragExpandDelay = 500;
            // Lets the tree scroll while the pointer is dragged near its edge.
            treeSoftware.AllowAutoDragScrolling = true;
            // DragOver and DragDrop on the tree are raised only with AllowDrop set.
            treeSoftware.AllowDrop = true;
            // Keeps the selected node highlighted when focus moves to the grid, so the user can
            // see which node the grid shows.
            treeSoftware.HideSelection = false;
           
            // The root ends up as the only selected node after every build.
            rootNode.ResetSelected();
            rootNode.Selected = true;

            // A new instance is made per build; it keeps no state that has to survive from one
            // call to the next.
            objTreeNodeDraggingAction = new TreeNodeDraggingAction();
        }
        /// <summary>
        /// This fills a category node from the database in three queries: subcategories (which
        /// recurse), then license groups with their applications, then the applications assigned
        /// directly.
        /// </summary>
        private void BuildSoftwareCategoryTree(UltraTreeNode nodeParent)
        {
            // For a node keyed "keyCategory12" this is 12, the ID used for all three queries
            // below.
            int intCategoryID = GetCategoryID(nodeParent);
            // Each category costs one query for its subcategories, one for its license groups and
            // one for its direct applications, plus one more query per license group; a tree of 10
            // categories and 4 groups makes 34 queries.
            DataTable dtChildrenCategories = objSwrManager.RetrieveAllCategoriesByCategory(intCategoryID);
            int intCategoryIDOfChild;
            string strDescription;
            UltraTreeNode nodeChildCategory;
            foreach (DataRow dr in dtChildrenCategories.Rows)
            {
                // Positional columns as at the top level: 0 is the ID, 1 the description.
                intCategoryIDOfChild = Convert.ToInt32(dr[0]);
                strDescription = Convert.ToString(dr[1]);
                nodeChildCategory = new UltraTreeNode("keyCategory" + intCategoryIDOfChild.ToString(), strDescription);
                nodeChildCategory.LeftImages.Add(imgFolderClosed);
                // Recursion goes as deep as the categories nest in the database.
                BuildSoftwareCategoryTree(nodeChildCategory);
                nodeParent.Nodes.Add(nodeChildCategory);
            }
            // License groups are listed after subcategories, but the comparer set in Load sorts
            // the display anyway.
            DataTable dtLicenseGroups = objSwrManager.RetrieveLicenseGroupsByCategory(intCategoryID);
            int intGroupID;
            string strGroupName;
            int intLicenseCount;
            UltraTreeNode nodeLicenseGroup;
            foreach (DataRow dr in dtLicenseGroups.Rows)
            {
                // Columns by position: 0 is the group ID, 1 its name, 2 its license count.
                intGroupID = Convert.ToInt32(dr[0]);
                strGroupName = Convert.ToString(dr[1]);
                intLicenseCount = Convert.ToInt32(dr[2]);
                // The label shows the license count, for example "Office (25)". Label edits save
                // the whole text as the name, including the count.
                nodeLicenseGroup = new UltraTreeNode("keyLicenseGroup" + intGroupID.ToString(), strGroupName + " (" + intLicenseCount.ToString() + ")");
                // License groups use their own icon and do not take part in the folder-image
                // swaps.
                nodeLicenseGroup.LeftImages.Add(DefaultImages.security_groups_32);
                // Each license group's applications are loaded as its children.
                BuildSoftwareLicenseGroupTree(nodeLicenseGroup);
                nodeParent.Nodes.Add(nodeLicenseGroup);
            }
            // Only applications linked to the category directly; those inside license groups were
            // loaded by the call above.
            DataTable dtApp = objSwrManager.RetrieveDirectChildApplicationsByCategoryID(intCategoryID);
            int intAppID;
            string strInsName;
            string strInsVersion;
            UltraTreeNode nodeApp;
            string strAppName;
            foreach (DataRow dr in dtApp.Rows)
            {
                // Columns by position: 0 is the application ID, 2 the product name, 3 the version.
                intAppID = Convert.ToInt32(dr[0]);
                // Both values are trimmed, so a version stored as " Unknown " still matches the
                // "Unknown" test below.
                strInsName = Convert.ToString(dr[2]).Trim();
                strInsVersion = Convert.ToString(dr[3]).Trim();

                strAppName = strInsName;
                // A version of "Unknown" is left out of the label. Any other version is appended,
                // for example "Viewer v2.1".
                if ("Unknown" != strInsVersion)
                {
                    strAppName = strInsName + " v" + strInsVersion;
                }
                // The parameterless constructor leaves Key empty, which is the marker for an
                // application node.
                nodeApp = new UltraTreeNode();
                nodeApp.Text = strAppName;
                // The application ID is kept in Tag and the key stays empty. CheckNodeType relies
                // on the empty key to recognise an application.
                nodeApp.Tag = intAppID;
                nodeApp.LeftImages.Add(DefaultImages.products);
                nodeParent.Nodes.Add(nodeApp);
            }
        }

        /// <summary>
        /// A license group holds applications only, so one query fills it and there is no
        /// recursion.
        /// </summary>
        private void BuildSoftwareLicenseGroupTree(UltraTreeNode nodeParent)
        {
            int intLicenseGroupID;
            intLicenseGroupID = GetLicenseGroupID(nodeParent);
            // The ID comes from the node key, so "keyLicenseGroup7" queries group 7.
            DataTable dt = objSwrManager.RetrieveApplicationsByLicenseGroupID(intLicenseGroupID);
            int intAppID;
            string strInsName;
            string strInsVersion;
            string strAppName;
            UltraTreeNode nodeApp;
            foreach (DataRow dr in dt.Rows)
            {
                // Same positional columns and label rule as the direct applications of a category.
                intAppID = Convert.ToInt32(dr[0]);
                strInsName = Convert.ToString(dr[2]).Trim();
                strInsVersion = Convert.ToString(dr[3]).Trim();
                strAppName = strInsName;
                if ("Unknown" != strInsVersion)
                {
                    strAppName = strInsName + " v" + strInsVersion;
                }

                // Tag holds the ID as an int; the grid and drop handlers convert it back with
                // Convert.ToInt32.
                nodeApp = new UltraTreeNode();
                nodeApp.Tag = intAppID;
                nodeApp.Text = strAppName;
                nodeApp.LeftImages.Add(DefaultImages.products);
                nodeParent.Nodes.Add(nodeApp);
            }
        }
        
        /// <summary>
        /// Shows the applications of one category; the query happens inside the try, so a failure
        /// keeps the grid's previous rows and shows a message.
        /// </summary>
        private void DisplaySoftwareByCategory(int CategoryID)
        {
            try
            {
                DataTable dt;
                // Takes the category ID parsed from the node key; 0 is what GetCategoryID returns
                // for unparsable keys.
                dt = objSwrManager.RetrieveApplicationsByCategoryID(CategoryID);                
                DisplayApplicationList(dt);
            }
            catch (Exception exc)
            {
                HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","DisplaySoftwareByCategory");
                KSMessageBox("MSG_RETRIVE_APPLICATION_INFO", this.Text, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Shows the applications of one license group; errors are handled the same way as for
        /// categories.
        /// </summary>
        private void DisplaySoftwareByLicenseGroup(int LicenseGroupID)
        {
            try
            {
                DataTable dt;
                dt = objSwrManager.RetrieveApplicationsByLicenseGroupID(LicenseGroupID);                
                DisplayApplicationList(dt);                
            }
            catch (Exception exc)
            {
                HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","DisplaySoftwareByLicenseGroup");
                KSMessageBox("MSG_RETRIVE_APPLICATION_INFO", this.Text, MessageBoxButtons.OK);
            } 
        }
        /// <summary>
        /// Shows one application, taking the ID from the selected node's Tag.
        /// </summary>
        private void DisplaySingleSoftware(int ApplicationID)
        {
            try
            {
                DataTable dt;
                dt = objSwrManager.RetrieveApplicationInfo(ApplicationID);                
                DisplayApplicationList(dt);             
            }
            catch (Exception exc)
            {
                HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","DisplaySoftwareByLicenseGroup");
                KSMessageBox("MSG_RETRIVE_APPLICATION_INFO", this.Text, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Backs the "All Software" node: one query for every application.
        /// </summary>
        private void DisplayAllSoftware()
        {
            try
            {
                DataTable dt;
                dt = objSwrManager.RetrieveAllApplications();                
                DisplayApplicationList(dt);                
            }
            catch (Exception exc)
            {
                HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","DisplayAllSoftware");
                KSMessageBox("MSG_RETRIVE_APPLICATION_INFO", this.Text, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// A table with no columns and no rows fails the row-count test in DisplayApplicationList,
        /// so the grid shows the seven columns with no rows.
        /// </summary>
        private void DisplayEmptySoftware()
        {
            DataTable dt = new DataTable();
            DisplayApplicationList(dt);
        }
        /// <summary>
        /// Builds a new seven-column table from arrTableInfo, copies each source row into it while
        /// turning the license-group ID into a path and the license flag into Yes or No, then binds
        /// it and makes column 6 a link.
        /// </summary>
        private void DisplayApplicationList(DataTable dtApplicationList)
        {
            // A fresh table on each call means no rows or editors carry over from the previous
            // node.
            DataTable dtDataSource = new DataTable();
            for (int i = 0; i < intTotalFelds; i++)
            {
                // Type names are resolved with Type.GetType, so "System.Int64" gives a long column
                // and the rest string columns.
                dtDataSource.Columns.Add(arrTableInfo[i, 0], System.Type.GetType(arrTableInfo[i, 2]));
            }
            // A null table is accepted and gives the same empty grid as a table with no rows.
            if (dtApplicationList != null)
            {
                // An empty table, or one whose first cell is DBNull, shows an empty grid. The grid
                // columns are still created, so the layout stays the same.
                if (0 < dtApplicationList.Rows.Count && DBNull.Value != dtApplicationList.Rows[0][0])
                {
                    DataRow drNew;
                    int intLicenseGroupID;
                    string strLicenseGroupNamePath;
                    int intAllowInstall;
                    // Source columns other than 4 and 5 are read by the names in arrTableInfo, so
                    // the query must return columns with exactly those names.
                    foreach (DataRow dr in dtApplicationList.Rows)
                    {
                        // NewRow gives a row shaped like dtDataSource, not like the source table.
                        drNew = dtDataSource.NewRow();
                        // i walks 0 to 6, the same order as arrTableInfo's rows.
                        for (int i = 0; i < intTotalFelds; i++)
                        {
                            // Column 4 arrives as a license-group ID. It is replaced by the
                            // group's path string, and 0 or DBNull gives an empty string. Each
                            // non-empty row costs one call to the database.
                            if (4 == i) // License Group
                            {
                                if (dr[4] != DBNull.Value)
                                {
                                    intLicenseGroupID = Convert.ToInt32(dr[4]);
                                }
                                else
                                {
                                    intLicenseGroupID = 0;
                                }
                                strLicenseGroupNamePath = "";
                                if (0 != intLicenseGroupID)
                                {
                                    strLicenseGroupNamePath = objSwrManager.RetrieveLicenseGroupPath(intLicenseGroupID);
                                }
                                drNew[4] = strLicenseGroupNamePath;
                            }
                            else if (5 == i) //Allow install product
                            {
                                if (dr[5] != DBNull.Value)
                                {
                                    // The presence test uses position 5 but the value is read by
                                    // the name APM_LICENSE_AWARE, so the source needs that column
                                    // at that position.
                                    intAllowInstall = Convert.ToInt32(dr[arrTableInfo[i, 0]]);
                                }
                                else
                                {
                                    intAllowInstall = 0;
                                }
                                // Only 1 gives "Yes"; 0, 2 or DBNull all give "No".
                                if (1 == intAllowInstall)
                                {
                                    drNew[arrTableInfo[i, 0]] = "Yes";
                                }
                                else
                                {
                                    drNew[arrTableInfo[i, 0]] = "No";
                                }
                            }
                            else if (DBNull.Value == dr[arrTableInfo[i, 0]])
                            {
                                // A DBNull in any other column becomes an empty string.
                                drNew[arrTableInfo[i, 0]] = "";
                            }
                            else
                            {
                                // The DataTable converts the value to the column's declared type
                                // when it is stored.
                                drNew[arrTableInfo[i, 0]] = (dr[arrTableInfo[i, 0]]);
                            }
                        }
                        // Each source row adds exactly one grid row, so row counts match one for
                        // one.
                        dtDataSource.Rows.Add(drNew);
                    }
                }
            }
            // Setting the data source raises the grid's InitializeLayout, where the localized
            // captions are applied.
            dgSoftware.DataSource = dtDataSource;
            dgSoftware.DataBind();
            // Column 6 becomes a link. Clicking it opens the computer list for the active row. A
            // new editor and handler are made on every rebind.
            Infragistics.Win.UltraWinGrid.UltraGridColumn col = dgSoftware.DisplayLayout.Bands[0].Columns[arrTableInfo[6, 0]];
            // The column looked up above is PRODUCT_INSTALLED, row 6 of arrTableInfo.
            col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Link;
            // A new editor is created on every bind and attached to the new column.
            Infragistics.Win.FormattedLinkLabel.FormattedLinkEditor objEditor = new Infragistics.Win.FormattedLinkLabel.FormattedLinkEditor(false);
            // The cell value is shown as plain text instead of being parsed as formatted link
            // markup.
            objEditor.TreatValueAs = Infragistics.Win.FormattedLinkLabel.TreatValueAs.UnformattedText;
            // Links are underlined only while the mouse is over them.
            objEditor.UnderlineLinks = Infragistics.Win.FormattedLinkLabel.UnderlineLink.MouseOver;
            // The handler reads the grid's ActiveRow, not any value from the link event.
            objEditor.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(LinkInstalled_Click);
            col.Editor = objEditor;
            // gstrFormName is passed so the grid's formatting can be looked up per form.
            FormatDataGrid(arrTableInfo, gstrFormName, dgSoftware);

            // Resets the selection limit to the grid's default after each rebind.
            dgSoftware.DisplayLayout.Override.ResetMaxSelectedRows();
            
            // Set Text Align in Grid Header    
            col.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;                                          
            // Centers the cell text as well as the header text set on the line above.
            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }

        /// <summary>
        /// For formatting grid (For setting escape row color)
        /// </summary>
        /// <param name="TableInfoArray">Grid Field Structure(with Width)</param>
        /// <param name="FormName">This Form</param>
        /// <param name="Grid">Grid to be formated</param>
        private void FormatDataGrid(string[,] TableInfoArray, string FormName, KSDataGrid Grid)
        {
            // A new Appearance per call, so formatting one grid never changes another grid's rows.
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            // The grid's own formatting runs first, using the column names and widths from the
            // array.
            Grid.FormatDataGrid(TableInfoArray, FormName);

            // Rows get a light diagonal gradient toward white.
            appearance16.BackColor = System.Drawing.Color.FromArgb(248, 249, 250);
            appearance16.BackColor2 = System.Drawing.Color.White;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalUpward;

            // The name test is case-insensitive; for dgSoftware it is false, so rows here get only
            // the gradient.
            if (Grid.Name.ToString().ToUpper() == "DGSOFTWAREMANUFACTURER")
            {
                appearance16.BorderColor = System.Drawing.Color.White;
            }
                        
            // Applies the appearance to every row of the grid.
            Grid.DisplayLayout.Override.RowAppearance = appearance16;
        }

        #endregion     
                   

        #region Event Handling
               
        /// <summary>
        /// Load order matters: images first, then captions, handlers, tree, splitter and finally
        /// sorting.
        /// </summary>
        private void SoftwareMaster_Load(object sender, EventArgs e)
        {
            // The path is combined from the startup folder and "imgs"; the folder images below
            // come from DefaultImages instead.
            string strImgPath = System.IO.Path.Combine(Application.StartupPath, "imgs");
            // Must be set before BuildSoftwareTree, which adds this image to every category node.
            imgFolderClosed = DefaultImages.Folder16x16;
            // Used by AfterExpand when a category opens.
            imgFolderOpen = DefaultImages.FolderOpenEmpty16x16;

            // Runs before the tree is built, so the form caption is already localized when
            // BuildSoftwareTree shows a message box titled with this.Text.
            LoadTextFromResourceFiles();
            // Adding event handlers
            FormEvents();
            // The tree needs the folder images loaded above and the event handlers attached before
            // it is built, because it adds images to nodes and sets the selection.
            BuildSoftwareTree();
            // Runs after the tree and grid exist, so the restored splitter position applies to the
            // final layout.
            RestoreFormDimensions(this);
            // The comparer is set after the build and sorts the whole tree. Methods that add nodes
            // set it again on the parent's collection.
            treeSoftware.Nodes.Override.SortComparer = new AppNodeComparer();
            treeSoftware.Nodes.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
        }

        /// <summary>
        /// Saves the splitter positions each time FormClosing fires, including a close that is
        /// later cancelled.
        /// </summary>
        private void SoftwareMaster_Closing(object sender, FormClosingEventArgs e)
        {
            // Walks from the form itself, so every SplitContainer on it is stored.
            StoreWindowDimensions(this);
        }

        /// <summary>
        /// Each MouseUp clears both drag flags, so a drag that ended outside a drop target does not
        /// leave tree selection events blocked.
        /// </summary>
        private void SoftwareMaster_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Covers drags that end over the form itself rather than over the grid or tree.
            bGridDragging = false;
            bTreeDragging = false;
        }
        
        /// <summary>
        /// Matches the rule in LaunchSoftwareDetail: with 0 or 2 rows selected View is disabled,
        /// with exactly 1 it is enabled.
        /// </summary>
        private void dgSoftware_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Disabled first, so any selection count other than one leaves it off.
            btnView.Enabled = false;
            if ( 1 == dgSoftware.Selected.Rows.Count)
            {
                btnView.Enabled = true;
            }   
        }

        /// <summary>
        /// Double-click does the same as View, including doing nothing unless exactly one row is
        /// selected.
        /// </summary>
        private void dgSoftware_DoubleClick(object sender, EventArgs e)
        {
            LaunchSoftwareDetail();
        }
        /// <summary>
        /// Dropping onto the grid changes no data; it only ends the drag state.
        /// </summary>
        private void dgSoftware_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            bGridDragging = false;
            bTreeDragging = false;
        }
        /// <summary>
        /// Runs on each bind and relabels every column by name; the names always exist because the
        /// table is built from arrTableInfo.
        /// </summary>
        private void dgSoftware_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Captions are looked up with the database column name as the label key.
            dgSoftware.DisplayLayout.Bands[0].Columns["APM_APP_ID"].Header.Caption = GetDBLabelText("APM_APP_ID");
            dgSoftware.DisplayLayout.Bands[0].Columns["APM_PRODUCT_MANUF"].Header.Caption = GetDBLabelText("APM_PRODUCT_MANUF");
            dgSoftware.DisplayLayout.Bands[0].Columns["APM_PRODUCT_NAME"].Header.Caption = GetDBLabelText("APM_PRODUCT_NAME");
            dgSoftware.DisplayLayout.Bands[0].Columns["APM_PRODUCT_VERSION"].Header.Caption = GetDBLabelText("APM_PRODUCT_VERSION");
            dgSoftware.DisplayLayout.Bands[0].Columns["APM_LICENSE_AWARE"].Header.Caption = GetDBLabelText("APM_LICENSE_AWARE");
            // The two derived columns use longer, form-qualified label keys, since they have no
            // database column of their own.
            dgSoftware.DisplayLayout.Bands[0].Columns["LICENSE_GROUP"].Header.Caption = GetDBLabelText("CIDISCOVERY.SOFTWARE.SOFTWAREMASTER.LICENSE_GROUP");
            dgSoftware.DisplayLayout.Bands[0].Columns["PRODUCT_INSTALLED"].Header.Caption = GetDBLabelText("CIDISCOVERY.SOFTWARE.SOFTWAREMASTER.PRODUCT_INSTALLED");            
        }
        /// <summary>
        /// Same flag reset as the form and tree MouseUp handlers.
        /// </summary>
        private void dgSoftware_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            bGridDragging = false;
            bTreeDragging = false;
        }
               
        /// <summary>
        /// The flag must be set before DoDragDrop, which blocks until the drop ends. The tree's
        /// DragOver and DragDrop read it to tell grid rows from tree nodes.
        /// </summary>
        private void dgSoftware_SelectionDrag(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bGridDragging = true;
            // The data is the SelectedRowsCollection itself; treeSoftware_DragDrop reads it back
            // by that exact type. Copy is the only effect offered, so rows are never removed from
            // the grid.
            dgSoftware.DoDragDrop(dgSoftware.Selected.Rows, DragDropEffects.Copy);
        }

        /// <summary>
        /// Closes through the overridable CancelForm rather than calling Close directly.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            CancelForm();
        }

        /// <summary>
        /// The ID is converted from the cell's display Text, so it works only while that text is a
        /// plain number.
        /// </summary>
        void LinkInstalled_Click(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            Int64 lngSwrId = Convert.ToInt64(dgSoftware.ActiveRow.Cells["APM_APP_ID"].Text);
            string strProductName= dgSoftware.ActiveRow.Cells["APM_PRODUCT_NAME"].Text;
            // The product name is passed along as it is shown in the grid.
            LaunchWorkstationList(lngSwrId, strProductName);            
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            LaunchSoftwareDetail();            
        }
        /// <summary>
        /// Opens the detail window for the selected application, or brings an existing one forward.
        /// </summary>
        private void LaunchSoftwareDetail()
        {
            try
            {
                // Only a single selected row opens details. The row is taken from ActiveRow's
                // index.
                if (1 == dgSoftware.Selected.Rows.Count)
                {
                    // The active row's index is used to look up the row in the top-level Rows
                    // collection.
                    int i = dgSoftware.ActiveRow.Index;
                    // The ID is read as text and converted to a long when the window is created.
                    string strSoftwareID = dgSoftware.Rows[i].Cells["APM_APP_ID"].Text;
                    string strProductName = dgSoftware.Rows[i].Cells["APM_PRODUCT_NAME"].Text;
                    // The name "SoftwareDetail" is checked among this form's MDI children,
                    // compared case-insensitively.
                    if (IsFormInstanceFound("SoftwareDetail") == false)
                    {
                       
                        // The detail window gets the ID and product name, not the grid row itself.
                        winSoftwareDetail = new SoftwareDetail(Convert.ToInt64(strSoftwareID), strProductName);
                        // Made a sibling of this form under the same MDI parent.
                        winSoftwareDetail.MdiParent = this.MdiParent;
                        winSoftwareDetail.Show();
                    }
                    else
                    {
                        // Brings forward the detail window stored in winSoftwareDetail.
                        SetFocusOnPreExistingWindow(winSoftwareDetail);
                    }
                }
            }
            catch (Exception exc)
            {
                // Errors are logged and shown together in one call.
                HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(exc.ToString(), this.Name, "LaunchSoftwareDetail");                
            }
        }

        /// <summary>
        /// Maps the node type to a grid loader: root shows an empty grid, All Software shows every
        /// application, an application shows itself, a category or license group shows its
        /// applications.
        /// </summary>
        private void treeSoftware_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            // Selection changes that happen during a drag must not reload the grid.
            if ((false == bGridDragging) && (false == bTreeDragging))
            {
                // This takes the first selected node; it relies on the tree having a selection
                // whenever this event fires.
                string strKey = treeSoftware.SelectedNodes[0].Key;
                // The same first selected node is used for the type check and for reading the ID.
                UltraTreeNode NodeObj = treeSoftware.SelectedNodes[0];
                // The type comes from the key alone, see CheckNodeType.
                SoftwareTreeNodeType NodeType = CheckNodeType(NodeObj);
                if (SoftwareTreeNodeType.Root == NodeType)
                {
                    // The root itself lists nothing.
                    DisplayEmptySoftware();
                }
                else if (SoftwareTreeNodeType.AllSoftware == NodeType)
                {
                    // One query returns every application.
                    DisplayAllSoftware();
                }
                else if (SoftwareTreeNodeType.Application == NodeType)
                {
                    // Tag holds the int ID set when the application node was created.
                    int intAppID = Convert.ToInt32(NodeObj.Tag);
                    DisplaySingleSoftware(intAppID);
                }
                else if (SoftwareTreeNodeType.Category == NodeType)
                {
                    // Parsed from "keyCategory<n>".
                    int intCategoryID = GetCategoryID(NodeObj);
                    DisplaySoftwareByCategory(intCategoryID);
                }
                else if (SoftwareTreeNodeType.LicenseGroup == NodeType)
                {
                    // Parsed from "keyLicenseGroup<n>".
                    int intLicenseGroupID = GetLicenseGroupID(NodeObj);
                    DisplaySoftwareByLicenseGroup(intLicenseGroupID);
                }                
            }
        }
       
        /// <summary>
        /// Handles two kinds of drop: grid rows (bGridDragging) are assigned to the target;
        /// anything else is treated as a tree-node drag whose action is decided again here.
        /// </summary>
        private void treeSoftware_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // DragEventArgs gives screen coordinates, which are turned into tree coordinates
            // before the hit test.
            Point ptlocation = treeSoftware.PointToClient(new Point(e.X, e.Y));
            // The node under the drop point is the target of every action below.
            UltraTreeNode nodeAtCursor = treeSoftware.GetNodeFromPoint(ptlocation);

            // Computed once and used by the grid-row path to pick the add method.
            SoftwareTreeNodeType cursorNodeType = CheckNodeType(nodeAtCursor);
            // Grid rows were dragged in. Each selected row is assigned separately, and a tree node
            // is added only for the rows the database accepted.
            if (bGridDragging == true)
            {
                // Cleared at once, so the AfterSelect raised by the selection changes below is not
                // blocked.
                bGridDragging = false;
                Infragistics.Win.UltraWinGrid.SelectedRowsCollection dgRows;
                // Reads back the collection that dgSoftware_SelectionDrag put into the drag data.
                dgRows = (Infragistics.Win.UltraWinGrid.SelectedRowsCollection)(e.Data.GetData(typeof(Infragistics.Win.UltraWinGrid.SelectedRowsCollection)));

                // Rows can only be dropped on a category or a license group. DragOver already
                // shows None for the other targets, but the check is repeated here because the
                // drop still fires.
                if ((SoftwareTreeNodeType.AllSoftware != cursorNodeType) && (SoftwareTreeNodeType.Application != cursorNodeType) && (SoftwareTreeNodeType.Root != cursorNodeType))
                {
                    // Rows are processed one by one; each add method catches its own errors, so
                    // one failure does not stop the rest.
                    foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in dgRows)
                    {
                        // Reset per row, so a row is only shown in the tree when its own add
                        // succeeded.
                        bool bSuccessAdd = false;
                        if (SoftwareTreeNodeType.Category == cursorNodeType)
                        {
                            // Adds the category link in the database and reports whether it was
                            // made.
                            bSuccessAdd = AddApplicationToCategory(row, nodeAtCursor);
                        }                        
                        else if (SoftwareTreeNodeType.LicenseGroup == cursorNodeType)
                        {
                            // May ask the user to override an existing group before adding.
                            bSuccessAdd = AddApplicationToLicenseGroup(row, nodeAtCursor);
                        }
                        if (bSuccessAdd)
                        {
                            // The label always appends " v" + version, unlike the tree builders,
                            // which leave out the version when it is "Unknown". These nodes keep
                            // that label until the target is rebuilt.
                            string strAppName = row.Cells[2].Value.ToString().Trim() + " v" + row.Cells[3].Value.ToString().Trim();
                            UltraTreeNode nodeApp = new UltraTreeNode();
                            nodeApp.Text = strAppName;
                            // Cell 0 is the application ID; storing it in Tag as an int matches
                            // the builders.
                            nodeApp.Tag = Convert.ToInt32(row.Cells[0].Value);
                            nodeApp.LeftImages.Add(DefaultImages.products);
                            // Created without a key, so CheckNodeType treats it as an application.
                            nodeAtCursor.Nodes.Add(nodeApp);
                        }
                    }
                    // The target ends up as the selected node after all rows are processed,
                    // whether or not any were added.
                    nodeAtCursor.ResetSelected();
                    nodeAtCursor.Selected = true;
                }                
            }
            else
            {
                // Any drop that is not from the grid is handled as a tree drag, so the tree flag
                // is cleared here.
                bTreeDragging = false;
                // Bit 8 of DragEventArgs.KeyState is the Ctrl key. With Ctrl, tree drags copy;
                // without it, they move.
                bool blControlKeyDown = (KEYSTATE_CONTROL == (e.KeyState & KEYSTATE_CONTROL));
                // The action is worked out again on drop rather than reused from the last
                // DragOver, because the Ctrl state may have changed in between.
                objTreeNodeDraggingAction.ValidateDraggingAction(nodeDragging, nodeAtCursor, blControlKeyDown);

                // NotAllowed skips everything, including the reload below, so a refused drop
                // leaves the tree untouched.
                if (TreeNodeDraggingActionType.NotAllowed != objTreeNodeDraggingAction.Action)
                {
                    // Copied to a local before dispatching to one helper per action.
                    TreeNodeDraggingActionType Action = objTreeNodeDraggingAction.Action;

                    // Copies add a link in the database and never remove the source node.
                    if (TreeNodeDraggingActionType.CopyApplicationFromCategoryToCategory == Action)
                    {
                        CopyApplicationFromCategoryToCategory(nodeDragging, nodeAtCursor);
                    }
                    else if (TreeNodeDraggingActionType.CopyApplicationFromCategoryToLicenseGroup == Action)
                    {
                        CopyApplicationFromCategoryToLicenseGroup(nodeDragging, nodeAtCursor);
                    }
                    else if (TreeNodeDraggingActionType.CopyApplicationFromLicenseGroupToCategory == Action)
                    {
                        CopyApplicationFromLicenseGroupToCategory(nodeDragging, nodeAtCursor);
                    }                    
                    else if ((TreeNodeDraggingActionType.CopyCategoryToCategory == Action) || (TreeNodeDraggingActionType.CopyCategoryToRoot == Action))
                    {
                        // Both the category and the root target go through the same method; for
                        // the root, GetCategoryID returns 0, which is the top level.
                        CopyCategoryToCategory(nodeDragging, nodeAtCursor);
                    }
                    else if (TreeNodeDraggingActionType.MoveApplicationFromCategoryToCategory == Action)
                    {
                        // The source node is removed only if the database update reported success,
                        // so a failed or declined move leaves the tree unchanged.
                        if (MoveApplicationFromCategoryToCategory(nodeDragging, nodeAtCursor))
                        {
                            RemoveNode(nodeDragging);
                        }
                    }
                    else if (TreeNodeDraggingActionType.MoveApplicationFromCategoryToLicenseGroup == Action)
                    {
                        if (MoveApplicationFromCategoryToLicenseGroup(nodeDragging, nodeAtCursor))
                        {
                            RemoveNode(nodeDragging);
                        }
                    }
                    else if (TreeNodeDraggingActionType.MoveApplicationFromLicenseGroupToCategory == Action)
                    {
                        if (MoveApplicationFromLicenseGroupToCategory(nodeDragging, nodeAtCursor))
                        {
                            RemoveNode(nodeDragging);
                        }
                    }                    
                    else if (TreeNodeDraggingActionType.MoveApplicationFromLicenseGroupToLicenseGroup == Action)
                    {
                        if (MoveApplicationFromLicenseGroupToLicenseGroup(nodeDragging, nodeAtCursor))
                        {
                            RemoveNode(nodeDragging);
                        }
                    }
                    else if ((TreeNodeDraggingActionType.MoveCategoryToCategory == Action) || (TreeNodeDraggingActionType.MoveCategoryToRoot == Action))
                    {
                        // For a drop on the root the target ID is 0, so the category becomes a
                        // top-level category.
                        if (MoveCategoryToCategory(nodeDragging, nodeAtCursor))
                        {
                            RemoveNode(nodeDragging);
                        }
                    }
                    else if (TreeNodeDraggingActionType.MoveLicenseGroupFromCategoryToCategory == Action)
                    {
                        // A license group can only be moved, never copied, between categories.
                        if (MoveLicenseGroupFromCategoryToCategory(nodeDragging, nodeAtCursor))
                        {
                            RemoveNode(nodeDragging);
                        }                                                
                    }

                    // The target becomes the only selected node before its children are rebuilt.
                    nodeAtCursor.ResetSelected();
                    nodeAtCursor.Selected = true;

                    // The target's children are cleared and reloaded from the database, so copies
                    // and moves show their server-side result, including copied subcategories. A
                    // drop onto the root rebuilds the whole tree.
                    nodeAtCursor.Nodes.Clear();                    
                    // The type decides which builder refills the target, matching how each kind is
                    // first built.
                    SoftwareTreeNodeType nodeAtCursorType = CheckNodeType(nodeAtCursor);
                    if (SoftwareTreeNodeType.LicenseGroup == nodeAtCursorType)
                    {
                        // A license group target is refilled with just its applications.
                        BuildSoftwareLicenseGroupTree(nodeAtCursor);
                    }
                    else if (SoftwareTreeNodeType.Root == nodeAtCursorType)
                    {
                        // BuildSoftwareTree adds another "All Software" node and re-adds the
                        // top-level categories under the root, while the root's existing children
                        // are kept.
                        BuildSoftwareTree();
                    }                    
                    else
                    {
                        // A category target is refilled recursively, so subcategories created by a
                        // copy appear too.
                        BuildSoftwareCategoryTree(nodeAtCursor);
                    }
                    // Selected again after its children were replaced.
                    nodeAtCursor.Selected = true;
                }
            }
        }
        /// <summary>
        /// Sets the cursor effect for the node under the pointer on every move; it changes no data.
        /// </summary>
        private void treeSoftware_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Screen to client conversion, the same as in DragDrop.
            Point ptlocation = treeSoftware.PointToClient(new Point(e.X, e.Y));
            UltraTreeNode nodeAtCursor = treeSoftware.GetNodeFromPoint(ptlocation);

            // Starts as None, so a pointer over empty space, or any case below that sets nothing,
            // refuses the drop.
            e.Effect = DragDropEffects.None;

            // Without a node under the pointer the effect stays None.
            if (null != nodeAtCursor)
            {
                // Grid rows may go on a category or a license group, each only with its own assign
                // permission. Every other target shows None.
                if (true == bGridDragging)
                {
                    SoftwareTreeNodeType nodeType = CheckNodeType(nodeAtCursor);
                    if (((SoftwareTreeNodeType.Category == nodeType) && (HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.SoftwareCategory.Assign")))
                            || ((SoftwareTreeNodeType.LicenseGroup == nodeType) && (HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.LicenseGroup.Assign"))))
                    {
                        // Copy is the only effect grid rows ever show.
                        e.Effect = DragDropEffects.Copy;

                        // Redraws the tree so the hover feedback keeps up with the pointer.
                        treeSoftware.Refresh();
                    }
                }
                else
                {
                    // Ctrl is read again on every DragOver, so the user can switch between copy
                    // and move while dragging.
                    bool blControlKeyDown = (KEYSTATE_CONTROL == (e.KeyState & KEYSTATE_CONTROL));
                    // nodeDragging was remembered at SelectionDragStart; here it is checked
                    // against the hovered node.
                    objTreeNodeDraggingAction.ValidateDraggingAction(nodeDragging, nodeAtCursor, blControlKeyDown);

                    // The effect follows the action: Copy for copies, Move for moves, None when
                    // refused.
                    e.Effect = objTreeNodeDraggingAction.Effect;
                    treeSoftware.Refresh();
                }
            }            
        }

        /// <summary>
        /// Lets the Enter key commit a label edit started from the Update Category Name or Add
        /// Category tools.
        /// </summary>
        private void treeSoftware_KeyUp(object sender, KeyEventArgs e)
        {
            // Other keys are ignored.
            if (Keys.Return == e.KeyCode)
            {
                // Pressing Enter commits an active label edit, which then raises AfterLabelEdit
                // and saves the name.
                if ((Infragistics.Win.DefaultableBoolean.True == treeSoftware.ActiveNode.Override.LabelEdit) && treeSoftware.ActiveNode.IsEditing)
                {
                    // EndEdit(false) keeps the edited text rather than cancelling the edit.
                    treeSoftware.ActiveNode.EndEdit(false);
                }
            }
        }
        /// <summary>
        /// Right-click shows the context menu; left-click does nothing here.
        /// </summary>
        private void treeSoftware_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // MouseEventArgs coordinates are already relative to the tree, so no conversion is
            // needed.
            UltraTreeNode nodeAtCursor = treeSoftware.GetNodeFromPoint(new Point(e.X, e.Y));
            // Both conditions must hold: a node under the pointer and the right button.
            if (null != nodeAtCursor)
                if (MouseButtons.Right == e.Button)
                {
                    // Set visible properties
                    tmMenuTools.Tools["toolAddCategory"].SharedProps.Visible = false;
                    // Every item is hidden first, then only those that fit the clicked node type
                    // are shown. Enabled follows the permissions, while visibility follows the
                    // node type.
                    tmMenuTools.Tools["toolAddLicenseGroup"].SharedProps.Visible = false;
                    tmMenuTools.Tools["toolDeleteCategory"].SharedProps.Visible = false;
                    tmMenuTools.Tools["toolDeleteLicenseGroup"].SharedProps.Visible = false;
                    tmMenuTools.Tools["toolUnassignApplication"].SharedProps.Visible = false;
                    tmMenuTools.Tools["toolUpdateCategoryName"].SharedProps.Visible = false;
                    tmMenuTools.Tools["toolUpdateLicenseGroup"].SharedProps.Visible = false;

                    // Enable or disable Add/Update/Delete groups/categories
                    tmMenuTools.Tools["toolAddLicenseGroup"].SharedProps.Enabled = HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.LicenseGroup.Add");
                    tmMenuTools.Tools["toolDeleteLicenseGroup"].SharedProps.Enabled = HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.LicenseGroup.Delete");
                    tmMenuTools.Tools["toolUpdateLicenseGroup"].SharedProps.Enabled = HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.LicenseGroup.Edit");
                    
                    // Category add, delete and edit each have their own permission name.
                    tmMenuTools.Tools["toolAddCategory"].SharedProps.Enabled = HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.SoftwareCategory.Add");
                    tmMenuTools.Tools["toolDeleteCategory"].SharedProps.Enabled = HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.SoftwareCategory.Delete");
                    tmMenuTools.Tools["toolUpdateCategoryName"].SharedProps.Enabled = HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.SoftwareCategory.Edit");

                    // Click the mouse to select the item
                    nodeAtCursor.Selected = true;

                    // The menu contents depend only on the type inferred from the key.
                    SoftwareTreeNodeType nodeType = CheckNodeType(nodeAtCursor);
                    // License groups offer delete and update; a new group is added from its
                    // category.
                    if (SoftwareTreeNodeType.LicenseGroup == nodeType)
                    {
                        tmMenuTools.Tools["toolDeleteLicenseGroup"].SharedProps.Visible = true;
                        tmMenuTools.Tools["toolUpdateLicenseGroup"].SharedProps.Visible = true;                        
                    }
                    else if (SoftwareTreeNodeType.Root == nodeType)
                    {
                        // From the root only new top-level categories can be added.
                        tmMenuTools.Tools["toolAddCategory"].SharedProps.Visible = true;                        
                    }
                    else if (SoftwareTreeNodeType.Application == nodeType)
                    {
                        // An application offers only Unassign.
                        tmMenuTools.Tools["toolUnassignApplication"].SharedProps.Visible = true;      
                        
                        // Unassigning needs the assign right of whichever kind of parent, license
                        // group or category, holds the application.
                        if (((SoftwareTreeNodeType.LicenseGroup == CheckNodeType(nodeAtCursor.Parent)) && (HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.LicenseGroup.Assign")))
                        || ((SoftwareTreeNodeType.Category == CheckNodeType(nodeAtCursor.Parent)) && (HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.SoftwareCategory.Assign"))))
                        {
                            // Unassign's Enabled is set only in this branch; the item is hidden
                            // for every other node type.
                            tmMenuTools.Tools["toolUnassignApplication"].SharedProps.Enabled = true;
                        }
                        else
                        {
                            tmMenuTools.Tools["toolUnassignApplication"].SharedProps.Enabled = false;
                        }
                    }
                    else if (SoftwareTreeNodeType.Category == nodeType)
                    {
                        // A category offers adding subcategories and license groups, renaming and
                        // deleting.
                        tmMenuTools.Tools["toolAddCategory"].SharedProps.Visible = true;
                        tmMenuTools.Tools["toolDeleteCategory"].SharedProps.Visible = true;
                        tmMenuTools.Tools["toolUpdateCategoryName"].SharedProps.Visible = true;
                        tmMenuTools.Tools["toolAddLicenseGroup"].SharedProps.Visible = true;
                    }
                    // "All Software" has no menu; every other node type shows one.
                    if (SoftwareTreeNodeType.AllSoftware != nodeType)
                    {
                        // ShowPopup takes screen coordinates, which Control.MousePosition
                        // supplies.
                        tmMenuTools.ShowPopup("mnuGridMenu", Control.MousePosition);
                    }
                }
        }

        /// <summary>
        /// Ends a drag that was released over the tree without a drop.
        /// </summary>
        private void treeSoftware_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            bGridDragging = false;
            bTreeDragging = false;
        }
        /// <summary>
        /// Only categories, license groups and applications can be dragged; the root and "All
        /// Software" stay fixed. nodeDragging is remembered here because DragOver and DragDrop only
        /// receive the drag data, not the source node.
        /// </summary>
        private void treeSoftware_SelectionDragStart(object sender, EventArgs e)
        {
            // The first selected node is the one dragged; the drag is not started from the mouse
            // position.
            UltraTreeNode nodeSelected = treeSoftware.SelectedNodes[0];
            // The type decides whether a drag may start at all.
            SoftwareTreeNodeType nodeType = CheckNodeType(nodeSelected);

            // The root and All Software never start a drag.
            if ((SoftwareTreeNodeType.LicenseGroup == nodeType) || (SoftwareTreeNodeType.Category == nodeType) || (SoftwareTreeNodeType.Application == nodeType))
            {
                bTreeDragging = true;

                nodeDragging = nodeSelected;

                // DoDragDrop is called on the form, with the tree's selection as data; All lets
                // DragOver offer either Copy or Move.
                DoDragDrop(treeSoftware.SelectedNodes, DragDropEffects.All);
            }
        }
        
         #endregion

        #region Software Tree Operation Methods

        /// <summary>
        /// The parent is selected before the node is removed, so the selection never points at a
        /// detached node. A parent left without children goes back to the closed-folder image.
        /// </summary>
        private void RemoveNode(UltraTreeNode NodeToRemove)
        {
            // The node must have a parent; it is used for the selection move and the removal.
            UltraTreeNode nodeParent = NodeToRemove.Parent;

            // The selection moves to the parent before removal, so the selection never refers to a
            // removed node.
            NodeToRemove.ResetSelected();
            nodeParent.Selected = true;
            // Only the tree changes here; callers update the database first.
            nodeParent.Nodes.Remove(NodeToRemove);
            // An empty parent gets the closed-folder image back, even if it is still expanded.
            if (false == nodeParent.HasNodes)
            {
                // Cleared first so the folder image is replaced rather than added a second time.
                nodeParent.LeftImages.Clear();
                nodeParent.LeftImages.Add(imgFolderClosed);
            }
            // Forces the tree to redraw after the change.
            treeSoftware.Refresh();
        }

        /// <summary>
        /// Returns true only when the application was not already shown under the category and the
        /// database add did not throw; a duplicate returns false with no message.
        /// </summary>
        private bool AddApplicationToCategory(Infragistics.Win.UltraWinGrid.UltraGridRow Application, UltraTreeNode Category)
        {
            // Stays false on the duplicate path, so the caller adds no node.
            bool bSuccess = false;
            
            // The category ID comes from the target node's key.
            int CategoryID = GetCategoryID(Category);
            
            // Grid cells are read by position: 0 ID, 2 product name, 3 version, 4 license-group
            // path.
            int AppID = Convert.ToInt32(Application.Cells[0].Value);
            string strInsName = Application.Cells[2].Value.ToString().Trim();
            string strInsVersion = Application.Cells[3].Value.ToString().Trim();
            // The name built here is used only in the error message.
            string strName = strInsName;
            if ("Unknown" != strInsVersion)
            {
                strName = strInsName + " v" + strInsVersion;
            }
            
            bool bAppExist = false;
            UltraTreeNode NodeItem;
            int intAppID;
            // The duplicate check uses only the nodes already shown under the category, not the
            // database.
            foreach (UltraTreeNode NodeTemp in Category.Nodes)
            {
                NodeItem = NodeTemp;
                if (SoftwareTreeNodeType.Application == CheckNodeType(NodeItem))
                {
                    intAppID = Convert.ToInt32(NodeItem.Tag);
                    if (AppID == intAppID)
                    {
                        bAppExist = true;
                        break;
                    }
                }
            }

            // The database is not called for an application already shown under the category.
            if (false == bAppExist)
            {
                try
                {
                    // Success means only that this call did not throw.
                    objSwrManager.AddApplicationToCategory(CategoryID, AppID);
                    bSuccess = true;
                }
                catch (Exception exc)
                {
                    HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","AddApplicationToCategory");
                    // This message is a plain MessageBox, not a localized KSMessageBox.
                    MessageBox.Show("Can not add application '" + strName + "' to category. ");                    
                }
            }
            // The comparer is set again on the target's collection so the new node is sorted into
            // place.
            Category.Nodes.Override.SortComparer = new AppNodeComparer();
            Category.Nodes.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            return bSuccess;
        }
        /// <summary>
        /// Returns true only when the group link was added; declining the override or a duplicate
        /// returns false.
        /// </summary>
        private bool AddApplicationToLicenseGroup(Infragistics.Win.UltraWinGrid.UltraGridRow Application, UltraTreeNode LicenseGroup)
        {
            // Stays false unless the add below runs without throwing.
            bool bSuccess = false ;
            int LicenseGroupID = GetLicenseGroupID(LicenseGroup);            

            // Same positional cells as AddApplicationToCategory.
            int AppID = Convert.ToInt32(Application.Cells[0].Value);
            string strInsName = Application.Cells[2].Value.ToString().Trim();
            string strInsVersion = Application.Cells[3].Value.ToString().Trim();
            string strName = strInsName;
            if ("Unknown" != strInsVersion)
            {
                strName = strInsName + " v" + strInsVersion;
            }

            // Cell 4 holds the path text that DisplayApplicationList put there, not an ID, so an
            // empty string means no group.
            string strLicenseGroupName = Convert.ToString(Application.Cells[4].Value).Trim();
            // Drops that already have a license group need confirmation, because an application
            // belongs to only one group and this replaces it.
            if (("" == strLicenseGroupName) || (DialogResult.Yes == MessageBox.Show("The application '" + strName + "' has been assigned to the license group '" + strLicenseGroupName + "'. Do you want to override?", "Warning", MessageBoxButtons.YesNo)))
            {
                bool bAppExist = false;
                UltraTreeNode NodeItem;
                int intAppID;
                foreach (UltraTreeNode NodeTemp in LicenseGroup.Nodes)
                {
                    NodeItem = NodeTemp;
                    if (SoftwareTreeNodeType.Application == CheckNodeType(NodeItem))
                    {
                        intAppID = Convert.ToInt32(NodeItem.Tag);
                        if (AppID == intAppID)
                        {
                            bAppExist = true;
                            break;
                        }
                    }
                }

                // As for categories, the duplicate check covers only the nodes already shown under
                // the group.
                if (false == bAppExist)
                {
                    try
                    {
                        // The link is added in the database only after confirmation and the
                        // duplicate check.
                        objSwrManager.AddApplicationToLicenseGroup(LicenseGroupID, AppID);
                        bSuccess = true;
                    }
                    catch (Exception exc)
                    {
                       HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","AddApplicationToLicenseGroup");
                       // A plain MessageBox, like the category version.
                       MessageBox.Show("Can not add application '" + strName + "' to license group");
                    }
                }
            }

            // Only the sort type is set here; no comparer is assigned to this collection.
            LicenseGroup.Nodes.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            return bSuccess;
        }

        /// <summary>
        /// Returns the manager's result, or false when the target already has the application or
        /// the update throws.
        /// </summary>
        private bool MoveApplicationFromCategoryToCategory(UltraTreeNode Dragging, UltraTreeNode Target)
        {
            bool bSuccess = false;
            try
            {
                // The source category is the dragged node's current parent.
                int intCategoryIDFrom = GetCategoryID(Dragging.Parent);
                int intCategoryIDTo = GetCategoryID(Target);

                int intApplicationID = Convert.ToInt32(Dragging.Tag);

                // Prevent from copying same app to same category
                bool bSameApp = false;
                // The check against the target's current members runs against the database. If the
                // application is already there, false is returned and the source node stays.
                DataTable dt = objSwrManager.RetrieveDirectChildApplicationsByCategoryID(intCategoryIDTo);
                int intTempAppID;
                foreach (DataRow dr in dt.Rows)
                {
                    // Existing members are compared by the column name APM_APP_ID.
                    intTempAppID = Convert.ToInt32(dr["APM_APP_ID"]);
                    if (intApplicationID == intTempAppID)
                    {
                        bSameApp = true;
                        break;
                    }
                }
                // A duplicate skips the update, so the caller keeps the source node.
                if (false == bSameApp)
                {
                    // The manager receives the old and new category IDs for this application.
                    bSuccess = objSwrManager.UpdateApplicationCategory(intApplicationID, intCategoryIDFrom, intCategoryIDTo);
                    
                    // Sorting is set on the target collection before DragDrop rebuilds it.
                    Target.Nodes.Override.SortComparer = new AppNodeComparer();
                    Target.Nodes.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
                }
            }
            catch (Exception exc)
            {
                // Errors are logged and reported, and false is returned so the source node stays.
                HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","MoveApplicationFromCategoryToCategory");
                KSMessageBox("MSG_MOVE_APPLICATION_TO_CATEGORY", this.Text, MessageBoxButtons.OK);
            }
            return bSuccess;
        }
        /// <summary>
        /// Returns true only when the manager reports that the application moved from its category
        /// into the target group.
        /// </summary>
        private bool MoveApplicationFromCategoryToLicenseGroup(UltraTreeNode Dragging, UltraTreeNode Target)
        {
            bool bSuccess = false;
            try
            {
                // Target group from its key, source category from the dragged node's parent.
                int intToLicenseGroupID = GetLicenseGroupID(Target);
                int intApplicationID = Convert.ToInt32(Dragging.Tag);
                int intFromCategoryID = GetCategoryID(Dragging.Parent);

                // The current group is read from the database rather than from the tree.
                DataTable dtApp = objSwrManager.RetrieveApplicationInfo(intApplicationID);

                int intFromLicenseGroupID;
                // Read by column name APM_LICENSE_GROUP_ID; DBNull is treated as 0, meaning no
                // group.
                if (dtApp.Rows[0]["APM_LICENSE_GROUP_ID"] != DBNull.Value)
                {
                    intFromLicenseGroupID = Convert.ToInt32(dtApp.Rows[0]["APM_LICENSE_GROUP_ID"]);
                }
                else
                {
                    intFromLicenseGroupID = 0;
                }
                
                // verification
                bool bMove = true;
                // 0 means no license group. Dropping the application on the group it already
                // belongs to does nothing, and assigning it to a different group asks before
                // overriding.
                if (0 != intFromLicenseGroupID)
                {
                    // Same group on both sides: no move, and the source node is kept.
                    if (intFromLicenseGroupID == intToLicenseGroupID)
                    {
                        bMove = false;                       
                    }
                    else
                    {
                        // The path text is only for the prompt.
                        string strNamePath = objSwrManager.RetrieveLicenseGroupPath(intFromLicenseGroupID);
                        if (DialogResult.No == MessageBox.Show("This application has already been assigned to the License Group named '" + strNamePath + "'. Do you want to override?", "Warning", MessageBoxButtons.YesNo))
                        {
                            bMove = false;
                        }
                    }
                }

                if (true == bMove)
                {
                    // The manager receives the application, the category it leaves and the group
                    // it joins.
                    bSuccess = objSwrManager.MoveApplicationFromCategoryToLicenseGroup(intApplicationID, intFromCategoryID, intToLicenseGroupID);                    
                } 
            }
            catch (Exception exc)
            {
                HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","MoveApplicationFromCategoryToLicenseGroup");
                KSMessageBox("MSG_MOVE_APPLICATION_TO_LICENSE_GROUP", this.Text, MessageBoxButtons.OK);
            }
            return bSuccess;
        }        

        /// <summary>
        /// Asks first; only a Yes lets the database move happen.
        /// </summary>
        private bool MoveApplicationFromLicenseGroupToCategory(UltraTreeNode Dragging, UltraTreeNode Target)
        {
            bool bSuccess = false;
            // The confirmation comes before any database call. Answering No returns false, so the
            // node stays.
            if (DialogResult.Yes == KSMessageBox("MSG_UNASSIGN_APPLCATION_CONFIRM", this.Text, MessageBoxButtons.YesNo))
            {
                try
                {
                    // Source group from the dragged node's parent, target category from the
                    // target's key.
                    int intFromLicenseGroupID = GetLicenseGroupID(Dragging.Parent);
                    int intToCategoryID = GetCategoryID(Target);
                    int intApplicationID = Convert.ToInt32(Dragging.Tag);
                
                    // The manager's result decides whether DragDrop removes the source node.
                    bSuccess = objSwrManager.MoveApplicationFromLicenseGroupToCategory(intApplicationID, intFromLicenseGroupID, intToCategoryID);
                    
                    Target.Nodes.Override.SortComparer = new AppNodeComparer();
                    Target.Nodes.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
                }
                catch (Exception exc)
                {
                    HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","MoveApplicationFromLicenseGroupToCategory");
                    KSMessageBox("MSG_MOVE_APPLICATION_TO_CATEGORY", this.Text, MessageBoxButtons.OK);
                }
            }            
            return bSuccess;
        }
        /// <summary>
        /// Moves an application between license groups after a confirmation; only the target
        /// group's ID is sent.
        /// </summary>
        private bool MoveApplicationFromLicenseGroupToLicenseGroup(UltraTreeNode Dragging, UltraTreeNode Target)
        {                       
            bool bSuccess = false;
            // A No returns false and leaves everything as it was.
            if (DialogResult.Yes == KSMessageBox("MSG_REASSIGN_APPLCATION_CONFIRM", this.Text, MessageBoxButtons.YesNo))
            {
                try
                {
                    int intApplicationID = Convert.ToInt32(Dragging.Tag);
                    int intToLicenseGroupID = GetLicenseGroupID(Target);

                    // The manager sets the application's single license group to the target.
                    bSuccess = objSwrManager.UpdateApplicationLicenseGroup(intApplicationID, intToLicenseGroupID);
                }
                catch (Exception exc)
                {
                    HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","MoveApplicationFromLicenseGroupToLicenseGroup");
                    KSMessageBox("MSG_MOVE_APPLICATION_TO_LICENSE_GROUP", this.Text, MessageBoxButtons.OK);
                }
            }               
            return bSuccess;
        }

        /// <summary>
        /// Returns true when the category link was added; DragDrop does not use the result.
        /// </summary>
        private bool CopyApplicationFromCategoryToCategory(UltraTreeNode Dragging, UltraTreeNode Target)
        {
            bool bSuccess = false;
            int intCategoryIDTo = GetCategoryID(Target);
            int intApplicationID = Convert.ToInt32(Dragging.Tag);
                        
            // Prevent from copying same app to same category
            bool bSameApp = false;
            // The duplicate check asks the database for the target's direct applications.
            DataTable dt = objSwrManager.RetrieveDirectChildApplicationsByCategoryID(intCategoryIDTo);
            int intTempAppID;
            foreach ( DataRow dr in dt.Rows )
            {
                intTempAppID = Convert.ToInt32(dr["APM_APP_ID"]);
                if (intApplicationID == intTempAppID)
                {
                    bSameApp = true;
                    break;
                }
            }
            // A duplicate skips the add silently.
            if (false == bSameApp)
            {
                try
                {
                    // Adds a link, leaving the source category's link in place.
                    objSwrManager.AddApplicationToCategory(intCategoryIDTo, intApplicationID);

                    Target.Nodes.Override.SortComparer = new AppNodeComparer();
                    Target.Nodes.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
                    bSuccess = true;
                }
                catch (Exception exc)
                {
                    HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","CopyApplicationFromCategoryToCategory");
                    KSMessageBox("MSG_COPY_APPLICATION_TO_CATEGORY", this.Text, MessageBoxButtons.OK);
                }
            }            
            return bSuccess;
        }
        /// <summary>
        /// Adds the target group to the application while it stays in its category; an existing
        /// different group needs confirmation to be replaced.
        /// </summary>
        private bool CopyApplicationFromCategoryToLicenseGroup(UltraTreeNode Dragging, UltraTreeNode Target)
        {
            bool bSuccess = false;
            // The target group ID comes from its key.
            int intLicenseGroupIDTo = GetLicenseGroupID(Target);
            int intApplicationID = Convert.ToInt32(Dragging.Tag);
                        
            // Get application info            
            DataTable dt = objSwrManager.RetrieveApplicationInfo(intApplicationID);
            int intLicenseGroupIDFrom;
            // DBNull again means no group, stored as 0.
            if (dt.Rows[0]["APM_LICENSE_GROUP_ID"] != DBNull.Value)
            {
                intLicenseGroupIDFrom = Convert.ToInt32(dt.Rows[0]["APM_LICENSE_GROUP_ID"]);
            }
            else
            {
                intLicenseGroupIDFrom = 0;
            }

            // Verification
            bool bAllow = true;
            // An application without a group is added without asking.
            if (0 != intLicenseGroupIDFrom)
            {
                // When the application is already in the target group, no prompt is shown and the
                // add is still made.
                if (intLicenseGroupIDFrom != intLicenseGroupIDTo)
                {
                    string strNamePath = objSwrManager.RetrieveLicenseGroupPath(intLicenseGroupIDFrom);
                    if (DialogResult.No == MessageBox.Show("This application has been assigned to the license group '" + strNamePath + "'. Do you want to override?", "Warning", MessageBoxButtons.YesNo))
                    {
                        bAllow = false;
                    }                
                }
            }

            if (true == bAllow)
            {
                try
                {
                    // The add replaces any group the user agreed to override.
                    objSwrManager.AddApplicationToLicenseGroup(intLicenseGroupIDTo, intApplicationID);

                    Target.Nodes.Override.SortComparer = new AppNodeComparer();
                    Target.Nodes.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
                    bSuccess = true;
                }
                catch (Exception exc)
                {
                    HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","CopyApplicationFromCategoryToLicenseGroup");
                    KSMessageBox("MSG_COPY_APPLICATION_TO_LICENSE_GROUP", this.Text, MessageBoxButtons.OK);
                }
            }            
            return bSuccess;
        }
        /// <summary>
        /// Links the application to the target category while its license-group link stays as it
        /// is.
        /// </summary>
        private bool CopyApplicationFromLicenseGroupToCategory(UltraTreeNode Dragging, UltraTreeNode Target)
        {
            bool bSuccess = false;
            int intCategoryIDTo = GetCategoryID(Target);
            int intApplicationID = Convert.ToInt32(Dragging.Tag);
                        
            // Prevent from copying same app to same category
            bool bSameApp = false;
            // The same database duplicate check as the category-to-category copy.
            DataTable dt = objSwrManager.RetrieveDirectChildApplicationsByCategoryID(intCategoryIDTo);
            int intTempAppID;
            foreach ( DataRow dr in dt.Rows )
            {
                intTempAppID = Convert.ToInt32(dr["APM_APP_ID"]);
                if (intApplicationID == intTempAppID)
                {
                    bSameApp = true;
                    break;
                }
            }
            
            if (false == bSameApp)
            {
                try
                {
                    // A new category link; the application keeps its group.
                    objSwrManager.AddApplicationToCategory(intCategoryIDTo, intApplicationID);
                    
                    Target.Nodes.Override.SortComparer = new AppNodeComparer();
                    Target.Nodes.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
                    
                    bSuccess = true;
                }
                catch (Exception exc)
                {
                    HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","CopyApplicationFromCategoryToCategory");
                    KSMessageBox("MSG_COPY_APPLICATION_TO_CATEGORY", this.Text, MessageBoxButtons.OK);
                }
            }
            return bSuccess;
        }

        /// <summary>
        /// Re-parents a category in the database and returns the manager's result; DragDrop removes
        /// the source node only on true.
        /// </summary>
        private bool MoveCategoryToCategory(UltraTreeNode Dragging, UltraTreeNode Target)
        {
            bool bSuccess = false;
            try
            {
                // For the root target this is 0, the top level.
                int intToCategoryID = GetCategoryID(Target);
                // The dragged category's own ID from its key.
                int intCategoryID = GetCategoryID(Dragging);

                // Only the parent link changes, so the category keeps its subtree.
                bSuccess = objSwrManager.UpdateCategoryParent(intCategoryID, intToCategoryID);

                Target.Nodes.Override.SortComparer = new AppNodeComparer();
                Target.Nodes.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            }
            catch (Exception exc)
            {
                HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","MoveCategoryToCategory");
                KSMessageBox("MSG_MOVE_APPLICATION_TO_CATEGORY", this.Text, MessageBoxButtons.OK);
            }
            return bSuccess;
        }
        /// <summary>
        /// Re-parents a license group under another category and returns the manager's result.
        /// </summary>
        private bool MoveLicenseGroupFromCategoryToCategory(UltraTreeNode Dragging, UltraTreeNode Target)
        {
            bool bSuccess = false;
            try
            {
                int intToCategoryID = GetCategoryID(Target);
                // Group ID from the dragged node, category ID from the target.
                int intLicenseGroupID = GetLicenseGroupID(Dragging);

                // The group and its applications move together.
                bSuccess = objSwrManager.UpdateLicenseGroupParent(intLicenseGroupID, intToCategoryID);

                Target.Nodes.Override.SortComparer = new AppNodeComparer();
                Target.Nodes.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            }
            catch (Exception exc)
            {
                HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","MoveCategoryToCategory");
                KSMessageBox("MSG_MOVE_LICENSE_GROUP_TO_CATEGORY", this.Text, MessageBoxButtons.OK);
            }
            return bSuccess;
        }       

        /// <summary>
        /// Copies a category, subtree included, under the target; the result is not used by
        /// DragDrop.
        /// </summary>
        private bool CopyCategoryToCategory(UltraTreeNode Dragging, UltraTreeNode Target)
        {
            bool bSuccess = false;
            // For the root target this is 0.
            int intCategoryIDTo = GetCategoryID(Target);
            int intCategoryIDFrom = GetCategoryID(Dragging);
            
            // Categories with a license group anywhere below them cannot be copied. The whole
            // subtree is searched.
            bool bLicenseGroupFound = CheckLicenseGroupExistence(Dragging);
            // A category holding a license group only shows a message and returns false.
            if (true == bLicenseGroupFound)
            {
                KSMessageBox("MSG_COPY_CATEGORY_WITH_LICENSE_GROUP", this.Text, MessageBoxButtons.OK);
            }
            else
            {
                try
                {
                    // Argument order is target first, then source.
                    objSwrManager.CopyCategory(intCategoryIDTo, intCategoryIDFrom);

                    Target.Nodes.Override.SortComparer = new AppNodeComparer();
                    Target.Nodes.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;

                    bSuccess = true;
                }
                catch (Exception exc)
                {
                    HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","CopyCategoryToCategory");
                    KSMessageBox("MSG_COPY_CATEGORY", this.Text, MessageBoxButtons.OK);
                }
            }
            return bSuccess;
        }

        /// <summary>
        /// Searches the tree nodes already shown, not the database. For A containing B containing a
        /// group, the call on A recurses into B, which returns true, and A's loop stops.
        /// </summary>
        private bool CheckLicenseGroupExistence(UltraTreeNode Node)
        {
            bool bLicenseGroupFound = false;
            UltraTreeNode node;

            SoftwareTreeNodeType nodeType;
            // Application children are skipped; only groups and categories matter.
            foreach (UltraTreeNode NodeTemp in Node.Nodes)
            {                
                node = NodeTemp;

                // The type again comes from the key.
                nodeType = CheckNodeType(node);
                if (SoftwareTreeNodeType.LicenseGroup == nodeType)
                {
                    bLicenseGroupFound = true;                    
                }
                else if (SoftwareTreeNodeType.Category == nodeType)
                {
                    // The result of the recursive search replaces the flag, but the loop stops as
                    // soon as it is true, so an earlier hit is never lost.
                    bLicenseGroupFound = CheckLicenseGroupExistence(node);                   
                }

                if (true == bLicenseGroupFound)
                {
                    break;
                }
            }
            return bLicenseGroupFound;
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Node type is inferred only from the key: an empty key means Application, so application
        /// nodes must always be created without a key. Any key not containing "keyRoot",
        /// "keyAllSoftware" or "keyCategory" falls through to LicenseGroup, so a new node kind
        /// needs its own branch here or it will be treated as a license group.
        /// </summary>
        private static SoftwareTreeNodeType CheckNodeType(UltraTreeNode node)
        {
            // Starting from LicenseGroup means any unrecognised key ends up counted as a license
            // group.
            SoftwareTreeNodeType nodeType = SoftwareTreeNodeType.LicenseGroup;  //Default type
            
            // Application nodes are built with the parameterless constructor and carry their ID in
            // Tag, so their Key is empty.
            if ("" == node.Key)
            {
                nodeType = SoftwareTreeNodeType.Application;
            }
            else if (node.Key.Contains("keyRoot"))
            {
                nodeType = SoftwareTreeNodeType.Root;
            }
            else if (node.Key.Contains("keyAllSoftware"))
            {
                nodeType = SoftwareTreeNodeType.AllSoftware;
            }
            else if (node.Key.Contains("keyCategory"))
            {
                nodeType = SoftwareTreeNodeType.Category;
            }            
            return nodeType;
        }
        /// <summary>
        /// Used for category nodes and also for the root, which gives 0.
        /// </summary>
        private static int GetCategoryID(UltraTreeNode node)
        {
            int CategoryID = 0;
            // The root and any unparsable key both map to 0. Passing 0 to the manager is how the
            // top level of categories is addressed (see BuildSoftwareTree).
            if (false == node.Key.Contains("keyRoot"))
            {
                try
                {
                    // The length of "keyCategory" is 11, so "keyCategory42" yields 42. If the key
                    // lacks "keyCategory", IndexOf returns -1 and the substring starts at 10,
                    // which fails to parse and leaves the ID at 0.
                    CategoryID = Convert.ToInt32(node.Key.Substring(node.Key.IndexOf("keyCategory") + 11));
                }
                catch ( Exception )
                {
                }
            }
            return CategoryID;
        }
        /// <summary>
        /// Returns 0 for the root and for any key without "keyLicenseGroup".
        /// </summary>
        private static int GetLicenseGroupID(UltraTreeNode node)
        {
            int LicenseGroupID = 0;
            // The root never carries a group ID, so its key is not parsed.
            if (false == node.Key.Contains("keyRoot"))
            {
                try
                {
                    // The length of "keyLicenseGroup" is 15, so "keyLicenseGroup7" yields 7. Keys
                    // of other kinds fail to parse and give 0.
                    LicenseGroupID = Convert.ToInt32(node.Key.Substring(node.Key.IndexOf("keyLicenseGroup") + 15));
                }
                catch ( Exception )
                {
                }
            }
            return LicenseGroupID;
        } 
        #endregion
        #region Menu Tool Calls 

        /// <summary>
        /// Creates a category under the selected root or category, adds its node and starts a
        /// rename on it.
        /// </summary>
        private void toolAddCategory_Clicked(Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            try
            {
                UltraTreeNode nodeSelected = treeSoftware.SelectedNodes[0];
                SoftwareTreeNodeType nodeType = CheckNodeType(nodeSelected);

                // 0 means the new category is top level.
                int ParentCategoryID = 0;

                // Non-root targets use their own category ID as the parent.
                if (SoftwareTreeNodeType.Root != nodeType)
                {
                    ParentCategoryID = GetCategoryID(nodeSelected);
                }

                // The category is created in the database before the node exists, because the
                // node's key needs the new ID. The user then renames it through the label edit.
                int CategoryID = objSwrManager.CreateCategory(ParentCategoryID, "New Category");
                // The key uses the new ID returned by the database, so later moves and renames
                // address the right row.
                UltraTreeNode nodeNew = new UltraTreeNode("keyCategory" + CategoryID.ToString(), "New Category");
                // This relies on SelectedNodes[0] still being the node from the right-click.
                treeSoftware.SelectedNodes[0].Nodes.Add(nodeNew);
                // Expands the whole tree, not only the parent, so the new node is visible.
                treeSoftware.PerformAction(Infragistics.Win.UltraWinTree.UltraTreeAction.ExpandAll, false, false);
                // The new node becomes the selected node, and the lines below read
                // SelectedNodes[0] after this change.
                nodeNew.Selected = true;
                // New categories start with the closed-folder image, like the built ones.
                nodeNew.LeftImages.Add(imgFolderClosed);
                // After the selection change above, SelectedNodes[0] is the new node, so this
                // comparer is set on the new node's own child collection.
                treeSoftware.SelectedNodes[0].Nodes.Override.SortComparer = new AppNodeComparer();
                treeSoftware.SelectedNodes[0].Nodes.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;

                // Label editing is enabled only on this node.
                nodeNew.Override.LabelEdit = Infragistics.Win.DefaultableBoolean.True;
                // When the edit is committed, AfterLabelEdit saves the typed name with
                // UpdateCategoryDescription.
                nodeNew.BeginEdit();
            }
            catch (Exception exc)
            {
                HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","toolAddCategory_Clicked");
                KSMessageBox("MSG_ADD_CATEGORY", this.Text, MessageBoxButtons.OK);
            }            
        }
        /// <summary>
        /// Opens the license-group dialog for the selected category and, on a successful save, adds
        /// the new group node under it.
        /// </summary>
        private void toolAddLicenseGroup_Clicked(Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            UltraTreeNode nodeSelected = treeSoftware.SelectedNodes[0];
            SoftwareTreeNodeType nodeType = CheckNodeType(nodeSelected);
            
            // The category under which the group is created.
            int CategoryID = GetCategoryID(nodeSelected);

            // The dialog saves the group itself and then reports the outcome through its
            // properties.
            formLicenseGroup = new SoftwareLicenseGroup(CategoryID);
            
            // Cancel or any other result changes nothing.
            if (DialogResult.OK == formLicenseGroup.ShowDialog())
            {
                // OK with a failed save only shows a message.
                if (false == formLicenseGroup.SavedSuccessfully)
                {
                    KSMessageBox("MSG_ADD_LICENSE_GROUP", this.Text, MessageBoxButtons.OK);
                }
                else
                {
                    int intLicenseGroupID = formLicenseGroup.LicenseGroupID;
                    string strLicenseGroupName = formLicenseGroup.LicenseGroupName;
                    int intLicenseCount = formLicenseGroup.LicenseCount;
                    // The same key and "name (count)" label format as the builders, so
                    // GetLicenseGroupID and the comparer work on it.
                    UltraTreeNode nodeNew = new UltraTreeNode("keyLicenseGroup" + intLicenseGroupID.ToString(), strLicenseGroupName + " (" + intLicenseCount.ToString() + ")");
                    // Added under the selected category, which is still selected because a modal
                    // dialog does not change the tree selection.
                    treeSoftware.SelectedNodes[0].Nodes.Add(nodeNew);
                    nodeNew.LeftImages.Add(DefaultImages.security_groups_32);                    
                    treeSoftware.SelectedNodes[0].Nodes.Override.SortComparer = new AppNodeComparer();
                    treeSoftware.SelectedNodes[0].Nodes.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
                }
            }
            
        }
      
        /// <summary>
        /// Deletes an empty category in the database and then removes its node.
        /// </summary>
        private void toolDeleteCategory_Clicked(Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            UltraTreeNode nodeToDelete = treeSoftware.SelectedNodes[0];

            // Only empty categories can be deleted. Subcategories, groups and applications must be
            // removed first.
            if (true == nodeToDelete.HasNodes)
            {
                KSMessageBox("MSG_CATEGORY_HAS_CHILD_NODES", this.Text, MessageBoxButtons.OK);
                return;
            }
            // The database delete comes first; if it throws, the node stays.
            try
            {
                int intCategoryID = GetCategoryID(nodeToDelete);
            
                // Uses the ID from the node key.
                objSwrManager.DeleteCategory(intCategoryID);

                // RemoveNode also resets the parent's image if it becomes empty.
                RemoveNode(nodeToDelete);
            }
            catch (Exception exc)
            {
               HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","toolDeleteLicenseGroup_Clicked");
               KSMessageBox("MSG_DELETE_CATEGORY", this.Text, MessageBoxButtons.OK);
            }            
        }
        /// <summary>
        /// Deletes an empty license group; the node is removed directly, so the parent's folder
        /// image is not reset here.
        /// </summary>
        private void toolDeleteLicenseGroup_Clicked(Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            UltraTreeNode nodeToDelete = treeSoftware.SelectedNodes[0];

            // A group with applications cannot be deleted.
            if (true == nodeToDelete.HasNodes)
            {
                KSMessageBox("MSG_LICENSE_GROUP_HAS_CHILD_NODES", this.Text, MessageBoxButtons.OK);
                return;
            }
            try
            {
                int intLicenseGroupID = GetLicenseGroupID(nodeToDelete);
            
                // The database delete runs before the node is touched.
                objSwrManager.DeleteLicenseGroup(intLicenseGroupID);

                // The selection moves to the parent first, as in RemoveNode.
                nodeToDelete.ResetSelected();
                nodeToDelete.Parent.Selected = true;

                // Only the group node is removed from the tree.
                nodeToDelete.Parent.Nodes.Remove(nodeToDelete);

                treeSoftware.Refresh();
            }
            catch (Exception exc)
            {
                HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","toolDeleteLicenseGroup_Clicked");
                KSMessageBox("MSG_DELETE_LICENSE_GROUP", this.Text, MessageBoxButtons.OK);
            }            
            
        }
        /// <summary>
        /// Removes the link between the application and its parent node in the database, then
        /// removes the node; if the database call throws, the node stays.
        /// </summary>
        private void toolUnassignApplication_Clicked(Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            try
            {
                // The right-click selected this node before the menu opened.
                UltraTreeNode appNode = treeSoftware.SelectedNodes[0];
                UltraTreeNode parentNode = appNode.Parent;

                // The ID comes from Tag.
                int intApplicationID = Convert.ToInt32(appNode.Tag);

                // Any parent that is not a category is treated as a license group. The menu only
                // offers this item under a category or a license group.
                SoftwareTreeNodeType parentNodeType = CheckNodeType(parentNode);
                // A category parent removes the category link.
                if(parentNodeType == SoftwareTreeNodeType.Category)
                {
                    int intCategoryID = GetCategoryID(parentNode);
                    // Takes the category ID and the application ID.
                    objSwrManager.RemoveApplicationFromCategory(intCategoryID, intApplicationID);
                }
                else
                {
                    int intLicenseGroupID = GetLicenseGroupID(parentNode);
                    // The license-group branch uses the group's key.
                    objSwrManager.RemoveApplicationFromLicenseGroup(intLicenseGroupID, intApplicationID);
                }
                // The parent becomes selected before the node is removed.
                appNode.ResetSelected();
                parentNode.Selected = true;
                parentNode.Nodes.Remove(appNode);

                treeSoftware.Refresh();
            }
            catch (Exception exc)
            {
                HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","toolUnassignApplication_Clicked");
                KSMessageBox("MSG_UNASSIGN_APPLICATION", this.Text, MessageBoxButtons.OK);
            } 
        }      
        /// <summary>
        /// Only starts the edit; the name is saved later in AfterLabelEdit.
        /// </summary>
        private void toolUpdateCategoryName_Clicked(Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            UltraTreeNode nodeSelected = treeSoftware.SelectedNodes[0];
            // Label editing is turned on for this node only.
            nodeSelected.Override.LabelEdit = Infragistics.Win.DefaultableBoolean.True;
            nodeSelected.BeginEdit();
        }
        /// <summary>
        /// Edits a license group through its dialog, then refreshes the node's label.
        /// </summary>
        private void toolUpdateLicenseGroup_Clicked(Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            UltraTreeNode nodeSelected = treeSoftware.SelectedNodes[0];
            UltraTreeNode nodeParent = nodeSelected.Parent;

            // Group ID from the node, category ID from its parent.
            int intLicenseGroupID = GetLicenseGroupID(nodeSelected);
            // A group always sits under a category, so the parent key parses as a category.
            int intCategoryID = GetCategoryID(nodeParent);

            // A local instance, separate from the formLicenseGroup field.
            SoftwareLicenseGroup formLicenseGroup = new SoftwareLicenseGroup(intCategoryID, intLicenseGroupID);
            
            // Cancel leaves the label unchanged.
            if (DialogResult.OK == formLicenseGroup.ShowDialog())
            {
                if (formLicenseGroup.SavedSuccessfully)
                {                
                    int intLicenseCount = formLicenseGroup.LicenseCount;
                    string strLicenseGroupName = formLicenseGroup.LicenseGroupName;               
                
                    // Updates the label only, with the same "name (count)" format used when
                    // building.
                    nodeSelected.Text = strLicenseGroupName + " (" + intLicenseCount.ToString() + ")";
                }
                else
                {
                    KSMessageBox("MSG_UPDATE_LICENSE_GROUP", this.Text, MessageBoxButtons.OK);
                }
            }
            // The edited group is left selected.
            nodeSelected.Selected = true;
        }
        #endregion
     
        #region TreeView related Event handler

        /// <summary>
        /// Only categories swap images; license groups keep their own icon.
        /// </summary>
        private void treeSoftware_AfterCollapse(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            UltraTreeNode nodeTemp = e.TreeNode;
            SoftwareTreeNodeType nodeType = CheckNodeType(nodeTemp);
            if (SoftwareTreeNodeType.Category == nodeType)
            {
                nodeTemp.LeftImages.Clear();
                nodeTemp.LeftImages.Add(imgFolderClosed);
            }
        }
        /// <summary>
        /// An expanded category shows the open-folder image.
        /// </summary>
        private void treeSoftware_AfterExpand(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            UltraTreeNode nodeTemp = e.TreeNode;
            SoftwareTreeNodeType nodeType = CheckNodeType(nodeTemp);
            if (SoftwareTreeNodeType.Category == nodeType)
            {
                nodeTemp.LeftImages.Clear();
                nodeTemp.LeftImages.Add(imgFolderOpen);
            }
        }
        /// <summary>
        /// Saves the edited text as the category description or license-group name; other node
        /// types save nothing but their parent is still resorted.
        /// </summary>
        private void treeSoftware_AfterLabelEdit(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            try
            {
                UltraTreeNode node = e.TreeNode;
                SoftwareTreeNodeType nodeType = CheckNodeType(node);
                // The whole edited text is saved, so a license-group label still containing " (n)"
                // keeps that suffix in the name.
                if (SoftwareTreeNodeType.Category == nodeType)
                {
                    int intCategoryID = GetCategoryID(node);
                    string strName = node.Text;

                    objSwrManager.UpdateCategoryDescription(intCategoryID, strName);
                }
                else if (SoftwareTreeNodeType.LicenseGroup == nodeType)
                {
                    int intLicenseGroupID = GetLicenseGroupID(node);
                    string strName = node.Text;

                    objSwrManager.UpdateLicenseGroupName(intLicenseGroupID, strName);
                }

                // Resorting the parent's collection moves the renamed node into text order.
                node.Parent.Nodes.Override.SortComparer = new AppNodeComparer();
                node.Parent.Nodes.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            }
            catch (Exception exc)
            {
                HelpDeskBus.ErrorHandling.ErrorLogger.LogError(exc.ToString(),"HDAsset","treeSoftware_AfterLabelEdit");
                KSMessageBox("MSG_EDIT_CATEGORY_NAME", this.Text, MessageBoxButtons.OK);
            }            
        }

        #endregion
        #region private class        
        /// <summary>
        /// The sort order is: keys containing "All" first, then categories, then license groups,
        /// then everything else (applications), each group ordered by display text. The test is a
        /// substring match on the key, so a category key never contains "All", because it is built
        /// from a number.
        /// </summary>
        private class AppNodeComparer : IComparer
        {   
            /// <summary>
            /// Worked example: "keyCategory3" titled "Zeta" against "keyLicenseGroup5" titled
            /// "Alpha" returns -1 because only x contains "Category", so the category comes first
            /// despite its text.
            /// </summary>
            public int Compare(Object x, Object y)
            {
                int intReturnCompare = 0;
                // Keys are compared by substring, so "keyAllSoftware" matches "All" and
                // "keyLicenseGroup" matches "Group".
                string strXKey = ((UltraTreeNode)x).Key;
                string strYKey = ((UltraTreeNode)y).Key;
                // Application keys are empty, so they never match any of these tests and only ever
                // compare by Text.
                if (strXKey.Contains("All"))
                {
                    intReturnCompare = -1;
                }
                else if (strYKey.Contains("All"))
                {
                    intReturnCompare = 1;
                }
                else if ((strXKey.Contains("Category")) && (!strYKey.Contains("Category")))
                {
                    intReturnCompare = -1;
                }
                else if ((strYKey.Contains("Category")) && (!strXKey.Contains("Category")))
                {
                    intReturnCompare = 1;
                }
                else if ((strXKey.Contains("Group")) && (!strYKey.Contains("Group")))
                {
                    intReturnCompare = -1;
                }
                else if ((strYKey.Contains("Group")) && (!strXKey.Contains("Group")))
                {
                    intReturnCompare = 1;
                }
                else
                {
                    // Two nodes of the same kind are ordered by String.Compare on their labels.
                    intReturnCompare = String.Compare(((UltraTreeNode)x).Text, ((UltraTreeNode)y).Text);
                }
                return intReturnCompare;
            }
        }

        /// <summary>
        /// Decides, from the dragged node, the hovered node, the Ctrl state and the user's
        /// permissions, which operation a drop would perform and which cursor effect to show.
        /// </summary>
        private class TreeNodeDraggingAction
        {
            /// <summary>
            /// Copied from the argument on each call.
            /// </summary>
            private bool bControlKeyPressed;
            /// <summary>
            /// Read by DragOver to set the cursor effect.
            /// </summary>
            public DragDropEffects Effect;
            /// <summary>
            /// Read by DragDrop to choose the helper method.
            /// </summary>
            public TreeNodeDraggingActionType Action;

            /// <summary>
            /// These node fields are overwritten on each call.
            /// </summary>
            private UltraTreeNode nodeDragging;
            private UltraTreeNode nodeAtCursor;
            private UltraTreeNode nodeDraggingParent;

            /// <summary>
            /// This runs on every DragOver and again on DragDrop, so the result must depend only on
            /// the arguments and the permissions, with no state kept between calls. Action and
            /// Effect are reset first, so any path that assigns nothing means the drop is refused.
            /// </summary>
            public void ValidateDraggingAction(UltraTreeNode Dragging, UltraTreeNode AtCursor, bool ControlKeyPressed)
            {
                // Stored so CheckAncestor and the type checks below work on the current pair.
                nodeDragging = Dragging;
                nodeAtCursor = AtCursor;
                // The parent type decides between moves from a category and moves from a license
                // group.
                nodeDraggingParent = (null != Dragging) ? Dragging.Parent : null;
                bControlKeyPressed = ControlKeyPressed;

                Action = TreeNodeDraggingActionType.NotAllowed;
                Effect = DragDropEffects.None;

                // Dropping onto itself, onto its current parent, or onto one of its own
                // descendants is rejected. That last case would make a category its own ancestor.
                if ((null != nodeDragging) && (nodeDragging != nodeAtCursor) && (nodeDragging.Parent != nodeAtCursor) && (false == CheckAncestor(nodeDragging, nodeAtCursor)))
                {
                    // The dragged node's type chooses the rules below.
                    SoftwareTreeNodeType nodeDraggingType = CheckNodeType(nodeDragging);
                    SoftwareTreeNodeType nodeAtCursorType = CheckNodeType(nodeAtCursor);
                    // Applications may go onto license groups or categories, and never onto the
                    // root or All Software.
                    if (SoftwareTreeNodeType.Application == nodeDraggingType)
                    {
                        // Dropping onto a group needs the group-assign right; with a group source
                        // it is always a move, since Ctrl is not checked on that path.
                        if (SoftwareTreeNodeType.LicenseGroup == nodeAtCursorType)
                        {
                            if (HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.LicenseGroup.Assign"))
                            {
                                SoftwareTreeNodeType nodeDraggingParentType = CheckNodeType(nodeDraggingParent);
                                if (SoftwareTreeNodeType.LicenseGroup == nodeDraggingParentType)
                                {
                                    Action = TreeNodeDraggingActionType.MoveApplicationFromLicenseGroupToLicenseGroup;
                                    Effect = DragDropEffects.Move;
                                }
                                else
                                {
                                    // With Ctrl held, the application is copied and keeps its
                                    // category link. Without Ctrl, moving it out of the category
                                    // also needs the category-assign right.
                                    if (bControlKeyPressed)
                                    {
                                        Action = TreeNodeDraggingActionType.CopyApplicationFromCategoryToLicenseGroup;
                                        Effect = DragDropEffects.Copy;
                                    }
                                    else if (HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.SoftwareCategory.Assign"))
                                    {
                                        Action = TreeNodeDraggingActionType.MoveApplicationFromCategoryToLicenseGroup;
                                        Effect = DragDropEffects.Move;                                        
                                    }
                                }
                            }
                            
                            
                        }
                        else if (SoftwareTreeNodeType.Category == nodeAtCursorType)
                        {
                            // Dropping onto a category always needs the category-assign right.
                            if (HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.SoftwareCategory.Assign"))
                            {
                                SoftwareTreeNodeType nodeDraggingParentType = CheckNodeType(nodeDraggingParent);
                                if (SoftwareTreeNodeType.LicenseGroup == nodeDraggingParentType)
                                {
                                    // A copy from a license group only needs the category-assign
                                    // right. A move also removes the license-group link, so it
                                    // needs the license-group-assign right as well.
                                    if (bControlKeyPressed)
                                    {
                                        Action = TreeNodeDraggingActionType.CopyApplicationFromLicenseGroupToCategory;
                                        Effect = DragDropEffects.Copy;
                                    }
                                    else if (HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.LicenseGroup.Assign"))
                                    {
                                        Action = TreeNodeDraggingActionType.MoveApplicationFromLicenseGroupToCategory;
                                        Effect = DragDropEffects.Move;
                                    }
                                }
                                else
                                {
                                    if (bControlKeyPressed)
                                    {
                                        Action = TreeNodeDraggingActionType.CopyApplicationFromCategoryToCategory;
                                        Effect = DragDropEffects.Copy;
                                    }
                                    else
                                    {
                                        Action = TreeNodeDraggingActionType.MoveApplicationFromCategoryToCategory;
                                        Effect = DragDropEffects.Move;
                                    }
                                }
                            }
                        }
                    }
                    else if (SoftwareTreeNodeType.LicenseGroup == nodeDraggingType)
                    {             
                        // A license group can only go onto a category.
                        if (SoftwareTreeNodeType.Category == nodeAtCursorType)
                        {
                            if (HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.SoftwareCategory.Assign"))
                            {
                                Action = TreeNodeDraggingActionType.MoveLicenseGroupFromCategoryToCategory;
                                Effect = DragDropEffects.Move;
                            }
                        }
                    }
                    else if (SoftwareTreeNodeType.Category == nodeDraggingType)
                    {
                        // A category can go onto the root or onto another category.
                        if (HelpDesk.Common.CommonUtils.UserHasPermission("HDAsset.SoftwareCategory.Assign")) 
                        {
                            // Onto the root, Ctrl gives CopyCategoryToRoot and no Ctrl gives
                            // MoveCategoryToRoot.
                            if (SoftwareTreeNodeType.Root == nodeAtCursorType)
                            {
                                if (bControlKeyPressed)
                                {
                                    Action = TreeNodeDraggingActionType.CopyCategoryToRoot;
                                    Effect = DragDropEffects.Copy;
                                }
                                else
                                {
                                    Action = TreeNodeDraggingActionType.MoveCategoryToRoot;
                                    Effect = DragDropEffects.Move;
                                }
                            }
                            else if (SoftwareTreeNodeType.Category == nodeAtCursorType)
                            {
                                if (bControlKeyPressed)
                                {
                                    Action = TreeNodeDraggingActionType.CopyCategoryToCategory;
                                    Effect = DragDropEffects.Copy;
                                }
                                else
                                {
                                    Action = TreeNodeDraggingActionType.MoveCategoryToCategory;
                                    Effect = DragDropEffects.Move;
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Walks up from Node until the root. It returns true if PossibleAncestorNode is found
            /// on the way. The loop needs every node between Node and the root to have a key that
            /// CheckNodeType recognises, and the root to be reachable; otherwise Parent eventually
            /// becomes null.
            /// </summary>
            private bool CheckAncestor(UltraTreeNode PossibleAncestorNode, UltraTreeNode Node)
            {
                // Worked example: dragging A onto C, where C's parent is B and B's parent is A:
                // C's parent is not A, so Node becomes B, whose parent is A, and the result is
                // true.
                bool bRet = false;                         
                
                // The walk stops at the root, so a target directly under the root checks only that
                // parent.
                while ( SoftwareTreeNodeType.Root != CheckNodeType(Node) )
                {
                    // Parents are compared, so Node equal to the ancestor is left to the caller's
                    // own test.
                    if ( Node.Parent == PossibleAncestorNode)
                    {
                        bRet = true;
                        break;
                    }
                    // Moves one level up per loop.
                    Node = Node.Parent;
                }
                return bRet;
            }
        }

        /// <summary>
        /// Node kinds as CheckNodeType infers them from keys.
        /// </summary>
        private enum SoftwareTreeNodeType
        {
            Root,
            AllSoftware,
            Category,
            LicenseGroup,
            Application
        }

        /// <summary>
        /// Chosen by ValidateDraggingAction and dispatched in DragDrop; the two root variants share
        /// the category helpers.
        /// </summary>
        private enum TreeNodeDraggingActionType
        {
            NotAllowed,
            MoveApplicationFromCategoryToCategory,
            CopyApplicationFromCategoryToCategory,
            MoveApplicationFromLicenseGroupToLicenseGroup,
            MoveApplicationFromLicenseGroupToCategory,
            CopyApplicationFromLicenseGroupToCategory,
            MoveApplicationFromCategoryToLicenseGroup,
            CopyApplicationFromCategoryToLicenseGroup,
            MoveLicenseGroupFromCategoryToCategory,
            MoveCategoryToCategory,
            CopyCategoryToCategory,
            MoveCategoryToRoot,
            CopyCategoryToRoot
        }
        #endregion

    }
    
}
