/*
 * Builds the main MDI container window. It has a horizontal top list bar, a left panel holding two
 * stacked list bars, a three-panel status bar and a hidden details panel. Child windows are
 * registered through UpdateOpenWindowListBar. That method adds or removes an item in the first
 * group of the bottom-left list bar and a matching entry in a handle-keyed table. When an item in
 * that group is selected, the handler finds the key in the table and brings that form to the
 * front. The list items and the table stay in step only while both are changed through that one
 * method.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListBar;
using Microsoft.Win32;

namespace Garrario.HelpDesk
{
    /// <summary>
    /// Main MDI window; keeps a table of open child forms keyed by window handle text, shown in the
    /// "Open Windows" group.
    /// </summary>
    public class MdiParentBase : ControlParser
    {
        #region Local variables

        protected Infragistics.Win.UltraWinListBar.UltraListBar lstbarTop;
        /// <summary>
        /// Maps a window handle's decimal text to its child Form; a Hashtable holds at most one
        /// form per key.
        /// </summary>
        private System.Collections.Hashtable htOpenWindows = new System.Collections.Hashtable();

        #endregion

        #region Controls

        protected System.Windows.Forms.Splitter spltrTop;
        protected System.Windows.Forms.StatusBar stsbarMain;
        protected System.Windows.Forms.Splitter spltrBottom;
        protected System.Windows.Forms.Panel pnlLeft;
        protected System.Windows.Forms.Splitter spltrLeft;

        protected Infragistics.Win.UltraWinListBar.UltraListBar lstbarLeftTop;
        protected Infragistics.Win.UltraWinListBar.UltraListBar lstbarLeftBottom;
        /// <summary>
        /// Public, unlike the other controls; it starts hidden and is anchored on all four sides,
        /// so it stretches with the window.
        /// </summary>
        public System.Windows.Forms.Panel pnlDetails;
        protected System.Windows.Forms.StatusBarPanel stsBarPanelGen;
        protected System.Windows.Forms.StatusBarPanel stsbarPanelUser;
        protected System.Windows.Forms.StatusBarPanel stsbarPanelMisc;
        #endregion

        #region Public Methods


        /// <summary>
        /// Sealed so derived windows cannot change how the open-window list and its handle-to-form
        /// table are kept together.
        /// </summary>
        public sealed override void UpdateOpenWindowListBar(string strMode, int iWindowHandle, System.Windows.Forms.Form objOpenWindow, string strWindowName)
        {
            // Every failure here is swallowed, so callers never learn whether the list and the
            // table still agree.
            try
            {
                // Mode match ignores case; any mode other than "add" or "delete" does nothing.
                strMode = strMode.ToLower();

                if (strMode == "add")
                {
                    // The list item and the table entry share the handle string as key, so
                    // selecting an item can find its form again. Adding a handle twice throws, and
                    // the catch hides it.
                    lstbarLeftBottom.Groups[0].Items.Add(iWindowHandle.ToString(), strWindowName);
                    // Runs after the list add, so if that add throws, the table gets no entry for
                    // this handle.
                    htOpenWindows.Add(iWindowHandle.ToString(), objOpenWindow);
                }
                // Not an else-if, but both branches can never run, since strMode is one lowered
                // string.
                if (strMode == "delete")
                {
                    // Indexer lookup and RemoveAt run before the table removal; if the handle has
                    // no list item the lookup fails, and the swallowing catch then skips the table
                    // removal too.
                    lstbarLeftBottom.Groups[0].Items.RemoveAt(lstbarLeftBottom.Groups[0].Items[iWindowHandle.ToString()].Index);
                    // Hashtable.Remove does nothing when the key is absent.
                    htOpenWindows.Remove(iWindowHandle.ToString());
                }
            }
            catch
            {
                //don't do anything
            }
        }
        #endregion
        /// <summary>
        /// The open-window group starts with no items; entries appear only through
        /// UpdateOpenWindowListBar.
        /// </summary>
        public MdiParentBase()
        {
            //setup any required InitializeComponent stuff here
            InitializeComponent();
        }


        #region Dispose
        /// <summary>
        /// The component container is released only when disposing is true; the finalizer path
        /// passes false and skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        private void lstbarLeftBottom_ItemSelected(object sender, Infragistics.Win.UltraWinListBar.ItemEventArgs e)
        {
            // The item key is the window handle as text, matching the table key set in
            // UpdateOpenWindowListBar.
            System.String strItem = e.Item.Key;
            // Walks every entry and compares keys by string equality instead of indexing the
            // table; item key "1234" matches only table key "1234".
            System.Collections.IDictionaryEnumerator myEnumerator = htOpenWindows.GetEnumerator();
            // An item whose key has no table entry brings nothing to the front.
            while (myEnumerator.MoveNext())
            {
                // The cast holds because UpdateOpenWindowListBar stores only string keys in this
                // private table.
                System.String strTempItem = (System.String)myEnumerator.Key;
                if (strItem.ToString() == strTempItem)
                {
                    System.Windows.Forms.Form objItem = (Form)myEnumerator.Value;
                    objItem.BringToFront();
                    // Keys in a Hashtable are unique, so stopping at the first match misses
                    // nothing.
                    break;
                }
            }
        }

        #region windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinListBar.Group ultraListBarGroup1 = new Infragistics.Win.UltraWinListBar.Group(true);
            Infragistics.Win.Appearance ultraListBarItemAppearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListBar.Item ultraListBarItem1 = new Infragistics.Win.UltraWinListBar.Item();
            Infragistics.Win.UltraWinListBar.Item ultraListBarItem2 = new Infragistics.Win.UltraWinListBar.Item();
            Infragistics.Win.UltraWinListBar.Group ultraListBarGroup23 = new Infragistics.Win.UltraWinListBar.Group(true);
            Infragistics.Win.UltraWinListBar.Group ultraListBarGroup24 = new Infragistics.Win.UltraWinListBar.Group();
            Infragistics.Win.UltraWinListBar.Item ultraListBarItem30 = new Infragistics.Win.UltraWinListBar.Item();
            Infragistics.Win.UltraWinListBar.Item ultraListBarItem31 = new Infragistics.Win.UltraWinListBar.Item();
            Infragistics.Win.UltraWinListBar.Group ultraListBarGroup25 = new Infragistics.Win.UltraWinListBar.Group();
            Infragistics.Win.UltraWinListBar.Group ultraListBarGroup26 = new Infragistics.Win.UltraWinListBar.Group(true);
            this.lstbarTop = new Infragistics.Win.UltraWinListBar.UltraListBar();
            this.spltrTop = new System.Windows.Forms.Splitter();
            this.stsbarMain = new System.Windows.Forms.StatusBar();
            this.stsBarPanelGen = new System.Windows.Forms.StatusBarPanel();
            this.stsbarPanelUser = new System.Windows.Forms.StatusBarPanel();
            this.stsbarPanelMisc = new System.Windows.Forms.StatusBarPanel();
            this.spltrBottom = new System.Windows.Forms.Splitter();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.lstbarLeftBottom = new Infragistics.Win.UltraWinListBar.UltraListBar();
            this.lstbarLeftTop = new Infragistics.Win.UltraWinListBar.UltraListBar();
            this.spltrLeft = new System.Windows.Forms.Splitter();
            this.pnlDetails = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.stsBarPanelGen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stsbarPanelUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stsbarPanelMisc)).BeginInit();
            this.pnlLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstbarTop
            // 
            this.lstbarTop.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.lstbarTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstbarTop.GroupHeadersVisible = false;
            ultraListBarItemAppearance1.AlphaLevel = ((short)(255));
            ultraListBarItemAppearance1.BorderColor = System.Drawing.Color.Transparent;
            ultraListBarItemAppearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            ultraListBarGroup1.ItemAppearance = ultraListBarItemAppearance1;
            ultraListBarItem1.Text = "Issues";
            ultraListBarItem2.Text = "HDAsset";
            ultraListBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinListBar.Item[] {
                                                                                              ultraListBarItem1,
                                                                                              ultraListBarItem2});
            this.lstbarTop.Groups.AddRange(new Infragistics.Win.UltraWinListBar.Group[] {
                                                                                            ultraListBarGroup1});
            this.lstbarTop.Name = "lstbarTop";
            this.lstbarTop.Orientation = Infragistics.Win.UltraWinListBar.Orientation.Horizontal;
            this.lstbarTop.ShowContextMenus = false;
            this.lstbarTop.Size = new System.Drawing.Size(824, 75);
            this.lstbarTop.Tag = "1";
            // 
            // spltrTop
            // 
            this.spltrTop.BackColor = System.Drawing.SystemColors.Desktop;
            this.spltrTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.spltrTop.Enabled = false;
            this.spltrTop.Location = new System.Drawing.Point(0, 75);
            this.spltrTop.Name = "spltrTop";
            this.spltrTop.Size = new System.Drawing.Size(824, 2);
            this.spltrTop.TabIndex = 2;
            this.spltrTop.TabStop = false;
            this.spltrTop.Visible = false;
            // 
            // stsbarMain
            // 
            this.stsbarMain.Location = new System.Drawing.Point(0, 563);
            this.stsbarMain.Name = "stsbarMain";
            this.stsbarMain.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
                                                                                          this.stsBarPanelGen,
                                                                                          this.stsbarPanelUser,
                                                                                          this.stsbarPanelMisc});
            this.stsbarMain.ShowPanels = true;
            this.stsbarMain.Size = new System.Drawing.Size(824, 22);
            this.stsbarMain.TabIndex = 3;
            // 
            // stsBarPanelGen
            // 
            this.stsBarPanelGen.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.stsBarPanelGen.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.Raised;
            this.stsBarPanelGen.Text = "* ML Label Applied";
            this.stsBarPanelGen.Width = 656;
            // 
            // stsbarPanelUser
            // 
            this.stsbarPanelUser.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.stsbarPanelUser.Text = "Developer";
            this.stsbarPanelUser.Width = 66;
            // 
            // stsbarPanelMisc
            // 
            this.stsbarPanelMisc.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.stsbarPanelMisc.Text = "Miscelleneous";
            this.stsbarPanelMisc.Width = 86;
            // 
            // spltrBottom
            // 
            this.spltrBottom.BackColor = System.Drawing.Color.IndianRed;
            this.spltrBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spltrBottom.Enabled = false;
            this.spltrBottom.Location = new System.Drawing.Point(0, 561);
            this.spltrBottom.Name = "spltrBottom";
            this.spltrBottom.Size = new System.Drawing.Size(824, 2);
            this.spltrBottom.TabIndex = 4;
            this.spltrBottom.TabStop = false;
            this.spltrBottom.Visible = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.SystemColors.Control;
            this.pnlLeft.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.lstbarLeftBottom,
                                                                                  this.lstbarLeftTop});
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 77);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(130, 484);
            this.pnlLeft.TabIndex = 5;
            // 
            // lstbarLeftBottom
            // 
            this.lstbarLeftBottom.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lstbarLeftBottom.DefaultStyle = Infragistics.Win.UltraWinListBar.Style.VisualStudio2005ExplorerBarToolBox;
            this.lstbarLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            ultraListBarGroup23.Style = Infragistics.Win.UltraWinListBar.Style.VisualStudio2005ExplorerBarToolBox;
            ultraListBarGroup23.Text = "Open Windows";
            this.lstbarLeftBottom.Groups.AddRange(new Infragistics.Win.UltraWinListBar.Group[] {
                                                                                                   ultraListBarGroup23});
            this.lstbarLeftBottom.Location = new System.Drawing.Point(0, 284);
            this.lstbarLeftBottom.Name = "lstbarLeftBottom";
            this.lstbarLeftBottom.ShowContextMenus = false;
            this.lstbarLeftBottom.Size = new System.Drawing.Size(130, 200);
            this.lstbarLeftBottom.ItemSelected += new Infragistics.Win.UltraWinListBar.ItemEventHandler(this.lstbarLeftBottom_ItemSelected);
            // 
            // lstbarLeftTop
            // 
            this.lstbarLeftTop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lstbarLeftTop.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lstbarLeftTop.DefaultStyle = Infragistics.Win.UltraWinListBar.Style.VisualStudio2005ExplorerBarToolBox;
            ultraListBarItem30.Text = "New Issues";
            ultraListBarItem31.Text = "Add Item";
            ultraListBarGroup24.Items.AddRange(new Infragistics.Win.UltraWinListBar.Item[] {
                                                                                               ultraListBarItem30,
                                                                                               ultraListBarItem31});
            ultraListBarGroup24.Style = Infragistics.Win.UltraWinListBar.Style.VisualStudio2005ExplorerBarToolBox;
            ultraListBarGroup24.Text = "Issues";
            ultraListBarGroup25.Style = Infragistics.Win.UltraWinListBar.Style.VisualStudio2005ExplorerBarToolBox;
            ultraListBarGroup25.Text = "Users";
            ultraListBarGroup26.Style = Infragistics.Win.UltraWinListBar.Style.VisualStudio2005ExplorerBarToolBox;
            ultraListBarGroup26.Text = "Assets";
            this.lstbarLeftTop.Groups.AddRange(new Infragistics.Win.UltraWinListBar.Group[] {
                                                                                                ultraListBarGroup24,
                                                                                                ultraListBarGroup25,
                                                                                                ultraListBarGroup26});
            this.lstbarLeftTop.Location = new System.Drawing.Point(0, 3);
            this.lstbarLeftTop.Name = "lstbarLeftTop";
            this.lstbarLeftTop.Size = new System.Drawing.Size(130, 274);
            // 
            // spltrLeft
            // 
            this.spltrLeft.BackColor = System.Drawing.Color.Tan;
            this.spltrLeft.Enabled = false;
            this.spltrLeft.Location = new System.Drawing.Point(130, 77);
            this.spltrLeft.Name = "spltrLeft";
            this.spltrLeft.Size = new System.Drawing.Size(2, 484);
            this.spltrLeft.TabIndex = 6;
            this.spltrLeft.TabStop = false;
            this.spltrLeft.Visible = false;
            // 
            // pnlDetails
            // 
            this.pnlDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlDetails.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlDetails.Location = new System.Drawing.Point(134, 81);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(690, 483);
            this.pnlDetails.TabIndex = 15;
            this.pnlDetails.Visible = false;
            // 
            // MdiParentBase
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(824, 585);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.pnlDetails,
                                                                          this.spltrLeft,
                                                                          this.pnlLeft,
                                                                          this.spltrBottom,
                                                                          this.stsbarMain,
                                                                          this.spltrTop,
                                                                          this.lstbarTop});
            this.ForeColor = System.Drawing.Color.Snow;
            this.IsMdiContainer = true;
            this.Name = "frmMdiParentBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Morpheus";
            ((System.ComponentModel.ISupportInitialize)(this.stsBarPanelGen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stsbarPanelUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stsbarPanelMisc)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
