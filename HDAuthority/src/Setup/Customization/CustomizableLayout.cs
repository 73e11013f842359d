/*
 * Hosts a window whose field controls are placed, hidden and styled from a saved
 * CustomizedLayoutData; when built in layout mode, it also lets the user rearrange them by drag
 * and drop and save the result. Containers and fields are registered through designer extender
 * properties into dictionaries keyed by control. In layout mode each field control is wrapped in a
 * DesignerControl preview that takes the mouse, key and context-menu input. LoadLayout pushes a
 * layout onto containers, tabs and controls, and GetWorkingLayout reads the current arrangement
 * back into a new layout object. Both run a worker thread that sends each UI change through Invoke
 * while a modal ProgressForm is up. SaveLayout, OnShown and OnClosing build on GetWorkingLayout
 * and compare or persist its result against cldBaseLayout.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;

using Garrario.HelpDesk.BusCommon.Layouts;
using Garrario.HelpDesk.UserControls;

using Alpha = Infragistics.Win.Alpha;
using AppearanceBase = Infragistics.Win.AppearanceBase;
using AppearanceData = Infragistics.Win.AppearanceData;
using RelativePosition = Infragistics.Win.RelativePosition;

namespace Garrario.HelpDesk.Setup.Customization {
	/// <summary>
	/// Each ProvideProperty name is matched by the designer to a public GetName/SetName pair taking
	/// the extended control, such as GetControlField and SetControlField below. CanExtend decides
	/// which objects get these properties.
	/// </summary>
	[ProvideProperty("ControlRequired", typeof(Control))]
	[ProvideProperty("ControlIsDisabledInLayout", typeof(Control))]
	[ProvideProperty("ControlField", typeof(Control))]
	[ProvideProperty("IsCustomizableFieldContainer", typeof(ScrollableControl))]
	[ProvideProperty("PropertyConstraints", typeof(Control))]
	[Browsable(true)]
	public class CustomizableLayout : MdiDialogBoxChildTemplate, ICustomizableLayout, IExtenderProvider {

		#region "Set C# Options"
		/// <summary>
		/// Culture used by GetLabelText when reading strings from the resource manager below. The
		/// new modifier hides a base member of the same name, so lookups in this class use these
		/// statics.
		/// </summary>
		static private new System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("en"); /* set labels to English language */
		/// <summary>
		/// Reads the "Default" resource set embedded in the assembly that defines this class, not
		/// the assembly of any derived form.
		/// </summary>
		static private new System.Resources.ResourceManager resDefaultResourceManager = new System.Resources.ResourceManager("Garrario.HelpDesk.Default", typeof(CustomizableLayout).Assembly);
		#endregion

		#region "Windows Form Designer generated code "

		/// <summary>
		/// Clears the container registry and disposes the designer component container (timer,
		/// tooltip, toolbar manager, error provider) before the base form disposes its child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
                dictCustomizableContainers.Clear();
				if(components != null) {
                    components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built setup. The toolbar tool keys created here ("Controls", "Tabs", "Bring To
		/// Front", "Properties", "Remove", "Remove All Related", "Send To Back", "Hide Tab") are
		/// looked up by string in the constructor, so renaming a key here breaks those lookups with
		/// a missing-key error.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance("Next", 2870860);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance("Previous", 2870954);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance("Clear", 2871126);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool144 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Bring To Front");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool145 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To Back");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool146 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool147 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Controls");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool148 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Bring To Front");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool149 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To Back");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool150 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool151 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove All Related");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool152 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tabs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool153 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hide Tab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool154 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hide Tab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool155 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove All Related");
            this.lblSizingLabel = new System.Windows.Forms.Label();
            this.autoScrollTimer = new System.Windows.Forms.Timer(this.components);
            this.resolutionMarker = new Garrario.HelpDesk.Setup.Customization.SizeMarker();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.epRequiredMarkerProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.controlSelector1 = new Garrario.HelpDesk.Setup.Customization.ControlSelector();
            this.pnlUnusedControls = new Garrario.HelpDesk.UIControls.KSPanel();
            ((System.ComponentModel.ISupportInitialize)(this.toolManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epRequiredMarkerProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSizingLabel
            // 
            this.lblSizingLabel.BackColor = System.Drawing.Color.Transparent;
            this.lblSizingLabel.Location = new System.Drawing.Point(-1000, -1000);
            this.lblSizingLabel.Name = "lblSizingLabel";
            this.lblSizingLabel.Size = new System.Drawing.Size(100, 100);
            this.lblSizingLabel.TabIndex = 0;
            // 
            // autoScrollTimer
            // 
            this.autoScrollTimer.Interval = 50;
            this.autoScrollTimer.Tick += new System.EventHandler(this.AutoScrollTick);
            // 
            // resolutionMarker
            // 
            this.resolutionMarker.BackColor = System.Drawing.Color.Red;
            this.toolManager.SetContextMenuUltra(this.resolutionMarker, "Tabs");
            this.resolutionMarker.DisplayText = "Recommended size for\n1024x768 resolutions";
            this.resolutionMarker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resolutionMarker.Enabled = false;
            this.resolutionMarker.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resolutionMarker.ForeColor = System.Drawing.Color.Red;
            this.resolutionMarker.Location = new System.Drawing.Point(0, 0);
            this.resolutionMarker.Margin = new System.Windows.Forms.Padding(0);
            this.resolutionMarker.MarkedSize = new System.Drawing.Size(825, 535);
            this.resolutionMarker.Name = "resolutionMarker";
            this.resolutionMarker.Size = new System.Drawing.Size(825, 535);
            this.resolutionMarker.TabIndex = 9;
            // 
            // toolManager
            // 
            this.toolManager.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            appearance1.Image = DefaultImages.IssueNext;
            appearance2.Image = DefaultImages.IssuePrevious;
            appearance3.Image = DefaultImages.IssueDelete;
            this.toolManager.Appearances.Add(appearance1);
            this.toolManager.Appearances.Add(appearance2);
            this.toolManager.Appearances.Add(appearance3);
            this.toolManager.DesignerFlags = 0;
            this.toolManager.DockWithinContainer = this;
            this.toolManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.toolManager.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.toolManager.ShowFullMenusDelay = 500;
            buttonTool144.SharedProps.Caption = "Bring To Front";
            buttonTool145.SharedProps.Caption = "Send To Back";
            buttonTool146.SharedProps.Caption = "Remove";
            buttonTool147.SharedProps.Caption = "Properties";
            popupMenuTool1.SharedProps.Caption = "Controls";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool148,
            buttonTool149,
            buttonTool150,
            buttonTool151,
            buttonTool152});
            popupMenuTool2.InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool2.SharedProps.Caption = "Tab Options";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool153});
            buttonTool154.SharedProps.Caption = "Hide Tab";
            buttonTool155.SharedProps.Caption = "Remove Field and Label";
            this.toolManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool144,
            buttonTool145,
            buttonTool146,
            buttonTool147,
            popupMenuTool1,
            popupMenuTool2,
            buttonTool154,
            buttonTool155});
            // 
            // _CustomizableMdiChildTemplate_Toolbars_Dock_Area_Left
            // 
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.Color.Black;
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Left.Name = "_CustomizableMdiChildTemplate_Toolbars_Dock_Area_Left";
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 535);
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolManager;
            // 
            // _CustomizableMdiChildTemplate_Toolbars_Dock_Area_Right
            // 
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.Color.Black;
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(825, 0);
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Right.Name = "_CustomizableMdiChildTemplate_Toolbars_Dock_Area_Right";
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 535);
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolManager;
            // 
            // _CustomizableMdiChildTemplate_Toolbars_Dock_Area_Top
            // 
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.Color.Black;
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Top.Name = "_CustomizableMdiChildTemplate_Toolbars_Dock_Area_Top";
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(825, 0);
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolManager;
            // 
            // _CustomizableMdiChildTemplate_Toolbars_Dock_Area_Bottom
            // 
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.Color.Black;
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 535);
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Bottom.Name = "_CustomizableMdiChildTemplate_Toolbars_Dock_Area_Bottom";
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(825, 0);
            this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolManager;
            // 
            // epRequiredMarkerProvider
            // 
            this.epRequiredMarkerProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.epRequiredMarkerProvider.ContainerControl = this;
            this.epRequiredMarkerProvider.Icon = DefaultImages.RequiredIcon;
            // 
            // controlSelector1
            // 
            this.controlSelector1.BackColor = System.Drawing.Color.Black;
            this.controlSelector1.ForeColor = System.Drawing.Color.Black;
            this.controlSelector1.Location = new System.Drawing.Point(0, 0);
            this.controlSelector1.Name = "controlSelector1";
            this.controlSelector1.Size = new System.Drawing.Size(10, 10);
            this.controlSelector1.TabIndex = 19;
            // 
            // pnlUnusedControls
            // 
            this.pnlUnusedControls.Location = new System.Drawing.Point(0, 0);
            this.pnlUnusedControls.Name = "pnlUnusedControls";
            this.pnlUnusedControls.Size = new System.Drawing.Size(10, 10);
            this.pnlUnusedControls.TabIndex = 24;
            this.pnlUnusedControls.Visible = false;
            // 
            // CustomizableLayout
            // 
            this.AllowDrop = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(825, 535);
            this.Controls.Add(this.resolutionMarker);
            this.Controls.Add(this.lblSizingLabel);
            this.Controls.Add(this.controlSelector1);
            this.Controls.Add(this.pnlUnusedControls);
            this.Controls.Add(this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._CustomizableMdiChildTemplate_Toolbars_Dock_Area_Bottom);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "CustomizableLayout";
            this.DragLeave += new System.EventHandler(this.ControlDragLeave);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.ControlDragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ControlDragEnter);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CheckControlKeyDown);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.ControlDragOver);
            ((System.ComponentModel.ISupportInitialize)(this.toolManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epRequiredMarkerProvider)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region Continaer Options
        /// <summary>
        /// Per-container record kept in dictCustomizableContainers. A container either accepts
        /// dropped field controls or only has its own location and size saved in layouts.
        /// </summary>
        private class CustomizableContainerMetaData
		{
			#region Fields
			/// <summary>
			/// True means the container only has its own size and position saved; field controls
			/// may not be dropped into it.
			/// </summary>
			private bool bSuperContainerOnly;
			private ScrollableControl scTarget;
			#endregion

			#region Properties
			/// <summary>
			/// Inverts the stored flag, so true means field controls may be dropped into Target.
			/// </summary>
			public bool CanContainCustomizableControls
			{
				get { return !bSuperContainerOnly; }
				set { bSuperContainerOnly = !value; }
			}
			public ScrollableControl Target
			{
				get { return scTarget; }
			}
			#endregion

			#region CustomizableLayout.CustomizableContainerMetaData Constructors
			/// <summary>
			/// One-argument form registers a field container (superContainerOnly false).
			/// </summary>
			public CustomizableContainerMetaData(ScrollableControl target) : this(target, false) {}
			public CustomizableContainerMetaData(ScrollableControl target, bool superContainerOnly)
			{
				scTarget = target;
				bSuperContainerOnly = superContainerOnly;
			}
			#endregion
		}
        #endregion

        #region Progress Form
        /// <summary>
        /// Small borderless modal form used as a wait indicator while a worker thread builds or
        /// applies a layout. The worker reaches it through Invoke, and the semaphore lets the
        /// worker wait until the dialog is really on screen.
        /// </summary>
        private class ProgressForm : Form
        {
            /// <summary>
            /// Starts with count 0 and maximum 1. The Shown handler releases it once, so
            /// WaitForShown blocks until the form has been displayed.
            /// </summary>
            private Semaphore shownLock;
            private ProgressDisplay progressDisplay1;

            public int Maximum
            {
                get { return progressDisplay1.Maximum; }
                // Setters lock on the display control, so Maximum, Minimum, Value, Caption and
                // Increment updates never interleave.
                set { lock (progressDisplay1) { progressDisplay1.Maximum = value; } }
            }
            public int Minimum
            {
                get { return progressDisplay1.Minimum; }
                set { lock (progressDisplay1) { progressDisplay1.Minimum = value; } }
            }
            public int Value
            {
                get { return progressDisplay1.Value; }
                set { lock (progressDisplay1) { progressDisplay1.Value = value; } }
            }
            /// <summary>
            /// Forwards to the display caption. The getter returns an empty string while
            /// progressDisplay1 is still null, for example if Text is read before the constructor
            /// has created it.
            /// </summary>
            public override string Text
            {
                get
                {
                    string strCaption = "";
                    if (progressDisplay1 != null)
                        strCaption = progressDisplay1.Caption;
                    return strCaption;
                }
                set { lock (progressDisplay1) { progressDisplay1.Caption = value; } }
            }

            /// <summary>
            /// Builds the display filled into a 200x75 borderless form with no control box. The
            /// display starts at Value 0 and Maximum 1 until the caller sets a real maximum.
            /// </summary>
            public ProgressForm()
            {
                shownLock = new Semaphore(0, 1);
                progressDisplay1 = new ProgressDisplay();
                progressDisplay1.BackColor = Color.WhiteSmoke;
                progressDisplay1.BorderStyle = BorderStyle.FixedSingle;
                progressDisplay1.Location = new Point(298, 189);
                progressDisplay1.MinimumSize = new Size(100, 50);
                progressDisplay1.Name = "progressDisplay1";
                progressDisplay1.Value = 0;
                progressDisplay1.Maximum = 1;
                progressDisplay1.TabIndex = 29;
                progressDisplay1.Caption = "Please Wait...";
                progressDisplay1.BringToFront();
                progressDisplay1.Visible = true;
                progressDisplay1.Dock = DockStyle.Fill;
                // Writes the form's own Text through base, because this class's override would
                // send the value to the display caption instead.
                base.Text = "";
                FormBorderStyle = FormBorderStyle.None;
                ControlBox = false;
                MinimizeBox = false;
                MaximizeBox = false;
                Size = new Size(200, 75);
                this.Controls.Add(progressDisplay1);
                Shown += new EventHandler(SynchronizedForm_Shown);
            }

            /// <summary>
            /// Closes the semaphore on every Dispose call, whatever the value of disposing, before
            /// the base form is disposed.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                shownLock.Close();
                base.Dispose(disposing);
            }

            public void Increment(int amount)
            {
                lock (progressDisplay1)
                {
                    progressDisplay1.Increment(amount);
                }
            }

            /// <summary>
            /// Waits for the Shown release, then puts the single count back at once so the
            /// semaphore returns to its shown state. Returns whether the form was visible at that
            /// moment.
            /// </summary>
            public bool WaitForShown()
            {
                bool bVisible = false;
                shownLock.WaitOne();
                try
                {
                    bVisible = this.Visible;
                }
                finally
                {
                    // Must stay paired with the WaitOne above. With a maximum count of 1, an extra
                    // Release throws SemaphoreFullException.
                    shownLock.Release(1);
                }
                return bVisible;
            }

            /// <summary>
            /// Raised by the form once it is first displayed. This is the only release that moves
            /// the count from 0 to 1.
            /// </summary>
            private void SynchronizedForm_Shown(object sender, EventArgs e)
            {
                shownLock.Release(1);
            }
        }
        #endregion

        #region "Members"
        /// <summary>
        /// Owner of the timer, tooltip, toolbar manager and error provider created in
        /// InitializeComponent. It is disposed in Dispose.
        /// </summary>
        private IContainer components;
		private Label lblSizingLabel;
		/// <summary>
		/// Ticks every 50 ms while a drag is in progress and drives AutoScrollTick. It is started
		/// in ControlDragOver and stopped in ControlDragLeave.
		/// </summary>
		private System.Windows.Forms.Timer autoScrollTimer;
		#endregion

		#region "Properties"
		//Augment change:  wrap the iteration with SyncLock
		[Browsable(false)]
		public ReadOnlyCollection<FieldData> CustomizableFields {
			// Several controls can map to the same FieldData, for example a label and its editor.
			// The values are therefore de-duplicated with List.Contains, and a read-only snapshot
			// is built under objSyncLock. A field registered for two controls appears once in the
			// result.
			get {
				List<FieldData> list;
                lock (objSyncLock)
                {
                    list = new List<FieldData>();
                    foreach(FieldData fdCurrent in dictCustomizableFieldsByControl.Values)
                        if (!list.Contains(fdCurrent))
                            list.Add(fdCurrent);
                    return new ReadOnlyCollection<FieldData>(list);
                }
			}
		}
		[Browsable(false)]
		public Form DisplayForm { get { return this; } }

		/// <summary>
		/// The setter changes only intDragScrollMargin. intDoubleDragScrollMargin and
		/// fDragScrollSpeedIncrement keep the values computed in the constructor from the margin of
		/// 20.
		/// </summary>
		[Description("The margin for automatically scrolling a customizable container during drag operations."), Category("*Layout Settings")]
		public int DragScrollMargin {
			get { return intDragScrollMargin; }
			set { intDragScrollMargin = value; }
		}
		/// <summary>
		/// Fixed by the constructor argument. Many behaviors, such as previews, context menus and
		/// tab appearances, are set up only when this is true.
		/// </summary>
		public bool IsInLayoutMode { get { return bCustomizeLayout; } }
		//Augment change:  wrap the iteration with SyncLock
		[Browsable(false)]
		public string LayoutName {
			// Guarded by its own lock object rather than objSyncLock.
			get { lock (objLayoutNameLock) {return strLayoutName;} }
			set { lock (objLayoutNameLock) {strLayoutName = value;} }
		}
		[Browsable(false)]
		public int LayoutID {
			// The getter reports the ID of the layout last applied or saved. The setter loads that
			// ID through LoadLayout(int), which replaces cldBaseLayout only when the load
			// completes.
			get { return cldBaseLayout.ID; }
			set {
				LoadLayout(value);
			}
		}
		public LayoutCategory DefaultCategory
		{
			get { return lcDefaultCategory; }
		}
		/// <summary>
		/// Stored in the resolution marker's MarkedSize, which InitializeComponent sets to 825x535.
		/// </summary>
		public Size RecommendedClientSize {
			get { return resolutionMarker.MarkedSize; }
			protected set { resolutionMarker.MarkedSize = value; }
		}
		[Description("The XML namespace URI used for saving or retrieving layouts to or from an xml document."), Category("*Layout Settings")]
		public string XmlNamespaceUri {
			get { return strXmlNamespaceUri; }
			set { strXmlNamespaceUri = value; }
		}
		/// <summary>
		/// The setter requires the tab control to sit on this form; null detaches it. When the
		/// value changes, the old control is unhooked, the three tab appearance maps are cleared,
		/// and in layout mode the maps are rebuilt for the new control's tabs.
		/// </summary>
		[Category("*Layout Settings")]
		public UltraTabControl CustomizableTabControl {
			get { return tabctrlCustomizableTabControl; }
			set {
				// FindForm must return this window. A tab control on another form, or not yet
				// placed on any form, is rejected.
				if (value != null && value.FindForm() != this)
					throw new ArgumentException("This form's customizable tabs must be on the form.");

				if (value != tabctrlCustomizableTabControl) {
					if (tabctrlCustomizableTabControl != null) {
						toolManager.SetContextMenuUltra(tabctrlCustomizableTabControl, "");
						tabctrlCustomizableTabControl.TabMoving -= new TabMovingEventHandler(TabMoving);
						tabctrlCustomizableTabControl.ParentChanged -= new EventHandler(CustomizableTabControlParentChanged);
					}
					// The maps are keyed by tabs of the previous control, so they are emptied even
					// when the new value is null.
					dictTabAppearances.Clear();
					dictActiveRemovedTabAppearances.Clear();
					dictRemovedTabAppearances.Clear();
					tabctrlCustomizableTabControl = value;
					if (tabctrlCustomizableTabControl != null) {
						// A later parent change of the tab control calls
						// CustomizableTabControlParentChanged, which detaches it by setting this
						// property to null.
						tabctrlCustomizableTabControl.ParentChanged += new EventHandler(CustomizableTabControlParentChanged);
						// The appearance maps are filled only here, so they stay empty outside
						// layout mode. Only tabs present at assignment get entries; looking up a
						// tab added later throws KeyNotFoundException. Every shown lookup of these
						// maps runs only in layout mode.
						if (IsInLayoutMode) {
							tabctrlCustomizableTabControl.AllowTabMoving = true;
							tabctrlCustomizableTabControl.Appearance.BackColorDisabled = Color.LightGray;
							tabctrlCustomizableTabControl.Appearance.ForeColorDisabled = Color.Gray;
							tabctrlCustomizableTabControl.TabMoving += new TabMovingEventHandler(TabMoving);
							toolManager.SetContextMenuUltra(tabctrlCustomizableTabControl, "Tabs");

							// Builds the greyed, transparent look used for tabs hidden in the
							// layout. Those tabs stay on screen in layout mode so they can be
							// shown again.
							AppearanceData adRemoved = tabctrlCustomizableTabControl.Appearance.Data.Clone();
							Infragistics.Win.Appearance appRemoved = new Infragistics.Win.Appearance(ref adRemoved);
							appRemoved.BackColorDisabled = Color.Transparent;
							appRemoved.ForeColorDisabled = Color.LightGray;
							appRemoved.BackColor = Color.Transparent;
							appRemoved.ForeColor = Color.LightGray;
							appRemoved.BorderColor3DBase = Color.Gainsboro;
							appRemoved.BorderColor = Color.Gainsboro;
							appRemoved.ImageAlpha = Alpha.Opaque;
							appRemoved.AlphaLevel = 255;

							// Variant of the greyed look used when a hidden tab is the active tab.
							AppearanceData adActiveRemoved = tabctrlCustomizableTabControl.ActiveTabAppearance.Data.Clone();
							Infragistics.Win.Appearance appActiveRemoved = new Infragistics.Win.Appearance(ref adActiveRemoved);
							appActiveRemoved.BackColorDisabled = Color.Transparent;
							appActiveRemoved.ForeColorDisabled = Color.LightGray;
							appActiveRemoved.BackColor = Color.Transparent;
							appActiveRemoved.ForeColor = Color.LightGray;
							appActiveRemoved.AlphaLevel = 255;

							// The look is cloned once as a template, so each tab gets its own
							// Appearance object that keeps that tab's image.
							AppearanceData adRemovedTemplate = appRemoved.Data.Clone();
							AppearanceData adActiveRemovedTemplate = appActiveRemoved.Data.Clone();
							foreach (UltraTab tabCurrent in tabctrlCustomizableTabControl.Tabs) {
								// The original appearance is kept to be restored by
								// SetLayoutModeTabVisible. A tab counts as hidden exactly when its
								// Appearance is the same object as its dictRemovedTabAppearances
								// entry.
								dictTabAppearances.Add(tabCurrent, tabCurrent.Appearance);

								Infragistics.Win.Appearance appTabRemoved = new Infragistics.Win.Appearance(ref adRemovedTemplate);
								appTabRemoved.Image = tabCurrent.Appearance.Image;
								dictRemovedTabAppearances.Add(tabCurrent, appTabRemoved);

								Infragistics.Win.Appearance appTabActiveRemoved = new Infragistics.Win.Appearance(ref adActiveRemovedTemplate);
								appTabActiveRemoved.Image = tabCurrent.Appearance.Image;
								dictActiveRemovedTabAppearances.Add(tabCurrent, appTabActiveRemoved);
							}
						}
					}
				}
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// The add and remove accessors are synchronized on the instance and combine or remove
		/// handlers on the private backing delegate raised by OnControlHiddenFromLayout.
		/// </summary>
		public event ControlEventHandler ControlHiddenFromLayout {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				ControlHiddenFromLayoutEvent = (ControlEventHandler)System.Delegate.Combine(ControlHiddenFromLayoutEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				ControlHiddenFromLayoutEvent = (ControlEventHandler)System.Delegate.Remove(ControlHiddenFromLayoutEvent, value);
			}
		}
		/// <summary>
		/// Same pattern as above. Raised by LoadLayout when a control is placed on the layout in
		/// layout mode.
		/// </summary>
		public event ControlEventHandler ControlVisibleToLayout {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				ControlVisibleToLayoutEvent = (ControlEventHandler)System.Delegate.Combine(ControlVisibleToLayoutEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				ControlVisibleToLayoutEvent = (ControlEventHandler)System.Delegate.Remove(ControlVisibleToLayoutEvent, value);
			}
		}
		#endregion

		#region "CustomizableLayout Constructors"

		/// <summary>
		/// Defaults to the Issue category with layout mode off.
		/// </summary>
		public CustomizableLayout() : this(LayoutCategory.Issue, false) {}
		public CustomizableLayout(LayoutCategory defaultLayoutCategory) : this(defaultLayoutCategory, false) {}
		/// <summary>
		/// Fields, locks and cached handler delegates are set before InitializeComponent, and the
		/// dictionaries after it. The final AddCustomizableContainer needs both the dictionaries
		/// and the layout-mode flag.
		/// </summary>
		public CustomizableLayout(LayoutCategory defaultLayoutCategory, bool customizeLayout)
		{
			bLayoutLoaded = false;
			objSyncLock = new object();
			objLayoutNameLock = new object();
			bControlTargetLock = false;
			bCustomizeLayout = customizeLayout;
			lcDefaultCategory = defaultLayoutCategory;
			LayoutName = "Unnamed";
			// cldBaseLayout starts as the object returned by GetDefaultLayout. LoadLayout, OnLoad
			// and OnShown compare against that object by reference to tell whether anything else
			// has been applied yet.
			cldBaseLayout = CustomizedLayoutData.GetDefaultLayout(DefaultCategory);
			this.Text = "Layout";
			strXmlNamespaceUri = "http://layouts.example/customization";

			// The handlers are cached so the same delegate instances used with += on containers,
			// fields and previews can be removed again with -=.
			handlerContainerMouseDown = new MouseEventHandler(ContainerMouseDown);
			handlerFieldControlAdded = new ControlEventHandler(FieldControlAdded);
			handlerFieldControlRemoved = new ControlEventHandler(FieldControlRemoved);
			handlerFieldControlIsRequiredChanged = new ControlEventHandler(FieldControlIsRequiredChanged);
			handlerControlDragDrop = new DragEventHandler(ControlDragDrop);
			handlerControlDragEnter = new DragEventHandler(ControlDragEnter);
			handlerControlDragOver = new DragEventHandler(ControlDragOver);
			handlerControlMouseDown = new MouseEventHandler(ControlMouseDown);
			handlerControlMouseEnter = new EventHandler(ControlMouseEnter);
			handlerControlMouseLeave = new EventHandler(ControlMouseLeave);
			handlerControlKeyUp = new KeyEventHandler(ControlKeyUp);

			InitializeComponent();
			if (IsInLayoutMode) {
				frmCustomizationProperties1 = new frmCustomizationProperties();
				// Margin 20 gives a double margin of 40 and a scroll speed of 8/20 = 0.4 pixels
				// per pixel outside the scroll band. A cursor 10 pixels past the band moves
				// ceil(10*0.4) = 4 pixels per tick.
				intDragScrollMargin = 20;
				intDoubleDragScrollMargin = intDragScrollMargin * 2;
				fDragScrollSpeedIncrement = 8.0f / intDragScrollMargin;
				rectAutoScrollExclude = new Rectangle();

				// Whenever the sizing label moves to another container, the auto-scroll exclusion
				// rectangle is recomputed for that container's client size.
				lblSizingLabel.ParentChanged += new EventHandler(AutoScrollParentChanged);

				// The "Controls" menu is attached to the form. BeforeControlContextDropDown
				// cancels it unless it opens from a DesignerControl preview.
				toolManager.SetContextMenuUltra(this, "Controls");
				toolManager.Tools["Tabs"].BeforeToolDropdown += new BeforeToolDropdownEventHandler(BeforeTabContextDropDown);
				toolManager.Tools["Controls"].BeforeToolDropdown += new BeforeToolDropdownEventHandler(BeforeControlContextDropDown);
				toolManager.Tools["Controls"].AfterToolCloseup += new ToolDropdownEventHandler(AfterControlContextCloseup);
				toolManager.Tools["Bring To Front"].ToolClick += new ToolClickEventHandler(BringToFrontToolClick);
				toolManager.Tools["Properties"].ToolClick += new ToolClickEventHandler(PropertiesToolClick);
				toolManager.Tools["Remove"].ToolClick += new ToolClickEventHandler(RemoveToolClick);
				toolManager.Tools["Remove All Related"].ToolClick += new ToolClickEventHandler(RemoveAllRelated);
				toolManager.Tools["Send To Back"].ToolClick += new ToolClickEventHandler(SendToBackToolClick);
				toolManager.Tools["Hide Tab"].ToolClick += new ToolClickEventHandler(HideTabToolClick);
			} else {
				FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
				resolutionMarker.Visible = false;
			}

			// Initial capacities are only sizing hints. The dictionaries grow as containers and
			// fields are registered through the extender properties.
			dictCustomizableContainers = new Dictionary<ScrollableControl, CustomizableContainerMetaData>(10);
			dictCustomizableFieldsByControl = new Dictionary<Control, FieldData>(50);
			dictPreviewsByControl = new Dictionary<Control, DesignerControl>(50);
			dictTabAppearances = new Dictionary<UltraTab, AppearanceBase>();
			dictRemovedTabAppearances = new Dictionary<UltraTab, AppearanceBase>();
			dictActiveRemovedTabAppearances = new Dictionary<UltraTab, AppearanceBase>();

			// The form itself is registered as a size-and-position-only container, so fields can
			// never be dropped directly onto it. OnClosing skips its entry when comparing layouts.
			AddCustomizableContainer(this, false);
		}
		#endregion

		#region Methods
		/// <summary>
		/// This function will set the location of the given control based on the location of the given point
		/// </summary>
		/// <param name="control"></param>
		/// <param name="point"></param>
		public void AddControlToLayoutAtPoint(Control control, Point point)
		{
			// point is in screen coordinates. The first visible field container whose area
			// strictly contains the point wins, in dictionary order; a point on the left or top
			// edge (client 0) is excluded. If none matches, the form itself is used. The control
			// must already have a parent, because its location is converted from that parent.
			Control accumulator = this;
			ScrollableControl scTestScroll;
			Point cShittyLazyPoint;
            lock (objSyncLock)
            {
                foreach (CustomizableContainerMetaData ccmdMetaData in dictCustomizableContainers.Values)
                {
                    if (ccmdMetaData.CanContainCustomizableControls)
                    {
                        scTestScroll = ccmdMetaData.Target;
                        // Example: a container whose client origin is at screen (100,200) with
                        // size 300x150 turns point (150,260) into (50,60). That lies inside, so
                        // the container is chosen.
                        cShittyLazyPoint = scTestScroll.PointToClient(point);
                        if (scTestScroll.Visible)
                        {
                            if (cShittyLazyPoint.X > 0)
                            {
                                if (cShittyLazyPoint.X < scTestScroll.Size.Width)
                                {
                                    if (cShittyLazyPoint.Y > 0)
                                    {
                                        if (cShittyLazyPoint.Y < scTestScroll.Size.Height)
                                        {
                                            accumulator = scTestScroll;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (accumulator != null)
                {
                    if (control.Parent != accumulator)
                    {
                        // The location is converted through screen coordinates, so the control
                        // keeps its on-screen position when it changes parent.
                        control.Location = accumulator.PointToClient(control.Parent.PointToScreen(control.Location));
                        accumulator.Controls.Add(control);
                        control.BringToFront();
                        // The marker is raised after the control so the recommended-size outline
                        // stays drawn above dropped controls.
                        resolutionMarker.BringToFront();
                        // The moved control takes the background color of its new container.
                        control.BackColor = accumulator.BackColor;
                    }
                }
            }
		}
		/// <summary>
		/// This function just checks if the parent of the given control is different than the pnlUnusedControls,
		/// to indicate that this control is currently on the layout somewhere
		/// </summary>
		/// <param name="control">
		/// The A. <see cref=">Control">Control</see> to check if it is currently on the layout
		/// </param>
		/// <returns>
		/// True, if the parent of the given control is not pnlUnusedControls.
		/// False, otherwise.
		/// </returns>
		public bool ControlIsOnLayout(Control control) { return dictPreviewsByControl.ContainsKey(control) && dictPreviewsByControl[control].Parent != pnlUnusedControls; }
		/// <summary>
		/// This function is responsible for finding the customized-data of this given control.
		/// </summary>
		/// <param name="control">
		/// A. <see cref=">Control">Control</see> from which we need to find the control
		/// </param>
		/// <returns>
		/// A copy of the control's settings in the base layout, or null if the layout holds none for it.
		/// </returns>
		public CustomizedControlData GetControlSettings(Control control)
        {
            // Searches the base layout's containers in order and matches by control Name only, so
            // the first container listing that name wins.
            CustomizedControlData ccdRetVal = null;
            foreach (CustomizedContainerData cccCurrent in cldBaseLayout.Containers)
            {
                CustomizedControlData ccdControl = cccCurrent.FindControl(control.Name);
                if (ccdControl != null)
                {
                    ccdRetVal = ccdControl.Clone();
                    break;
                }
            }		
            return ccdRetVal;
		}
		/// <summary>
		/// Returns null outside layout mode, because previews are created only there, and null for
		/// controls never registered.
		/// </summary>
		public DesignerControl GetDesignerControl(Control control)
		{
			DesignerControl dcRetVal = null;
			
			if (dictPreviewsByControl.ContainsKey(control))
				dcRetVal = dictPreviewsByControl[control];

			return dcRetVal;
		}
		/// <summary>
		/// This function returns whether the given control has required filed enabled, by calling dictCustomizableFieldsByControl[control].GetControlIsRequired(control)
		/// </summary>
		/// <param name="control">
		/// A. <see cref=">Control">Control</see> to check if it has a required field set.
		/// </param>
		/// <returns>
		/// dictCustomizableFieldsByControl[control].GetControlIsRequired(control),
		/// which indicates the underlying property of the customized required field.
		/// </returns>
		public bool IsRequiredControl(Control control)
		{
			// Throws KeyNotFoundException for a control that is not registered, unlike
			// GetControlRequired, which returns false.
			return dictCustomizableFieldsByControl[control].GetControlIsRequired(control);
		}
		/// <summary>
		/// This function loads the layout from the given id and calls LoadLayout(CustomizedLayoutData)
		/// </summary>
		/// <param name="id">
		/// The I.D of the layout of interest.
		/// </param>
		public void LoadLayout(int id) {
            // If Get returns null for the ID, LoadLayout returns without changes.
            lock (objSyncLock)
            {
                LoadLayout(CustomizedLayoutData.Get(id));
            }
		}
		/// <summary>
		/// Loads the logged-on user's layout of this window's category (the user's group layout,
		/// else the default). A failure is logged and the window opens with its designed layout.
		/// </summary>
		protected void LoadUserLayout()
		{
			// Any exception from retrieval or from LoadLayout is logged and swallowed, including
			// CategoryNotSupportedException for a layout of another category.
			try
			{
				LoadLayout(CustomizedLayoutData.GetUserLayout(Garrario.HelpDesk.Security.Login.gintUserID, DefaultCategory));
			}
			catch (Exception ex)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(ex.ToString(), "CustomizableLayout", "LoadUserLayout");
			}
		}
		/// <summary>
		/// Applies a saved layout. Containers are sized, tabs ordered and shown, field controls
		/// placed or hidden with their saved properties, and z-order restored. The work runs on a
		/// worker thread while a modal progress form keeps the UI thread pumping messages.
		/// cldBaseLayout becomes this layout only if every step completes.
		/// </summary>
		public void LoadLayout(CustomizedLayoutData layout)
		{
			if (layout is null || base.DesignMode)
				return;

			// Load isn't called by the system until the base handle is created.  This can get run before that happens.
			if (!base.IsHandleCreated)
				this.CreateHandle();

			// A layout of another category is rejected by the throw at the end of this method.
			if (layout.Category == DefaultCategory) {
                // The UI thread holds objSyncLock until the modal dialog closes. The worker never
                // takes it; its Invoke calls run on the UI thread, which already owns the lock.
                lock (objSyncLock)
                {
                    ProgressForm frmProgress = null;
                    // Called from the UI thread, Invoke runs the delegate directly, so the
                    // progress form exists before the worker starts.
                    base.Invoke(new MethodInvoker(delegate()
                    {
                        frmProgress = new ProgressForm();
                        frmProgress.Text = "Loading Layout...";
                        frmProgress.StartPosition = FormStartPosition.CenterScreen;
                    }));

                    // The worker reads the dictionaries directly but performs every control change
                    // through base.Invoke on the UI thread.
                    Thread thread = new Thread(delegate(object state)
                    {
                        base.Invoke(new MethodInvoker(delegate()
                        {
                            // Maximum = 1 + containers + (with a tab control: 2 per saved tab +
                            // tabs on the control) + 2 per registered control. Example: 3
                            // containers, 4 saved tabs, 4 tabs on the control and 10 controls give
                            // 1+3+(8+4)+20 = 36.
                            frmProgress.Maximum = 1 + dictCustomizableContainers.Count + (CustomizableTabControl == null ? 0 : (layout.Tabs == null ? 0 : 2 * layout.Tabs.Count) + CustomizableTabControl.Tabs.Count) + (2 * dictCustomizableFieldsByControl.Count);
                        }));

                        try {
                            // The name is taken from the layout unless it is the category default
                            // object, compared by reference.
                            if (layout != CustomizedLayoutData.GetDefaultLayout(DefaultCategory))
                                base.Invoke(new MethodInvoker(delegate() { LayoutName = layout.Name; }));

                            // Scrolling is reset first so the saved locations are applied relative
                            // to the unscrolled origin.
                            foreach (ScrollableControl scControl in dictCustomizableContainers.Keys)
                            {
                                base.Invoke(new MethodInvoker(delegate() { scControl.AutoScrollPosition = new Point(0, 0); }));
                                CustomizedContainerData ccdContainer = layout.FindContainer(scControl.Name);
                                if (ccdContainer != null)
                                {
                                    // A container docked left or right takes its height from its
                                    // parent. Unless the parent is itself in the layout, the
                                    // parent's height is set to the saved height plus its vertical
                                    // padding; saved height 400 with padding 5 and 5 gives 410.
                                    if (scControl.Dock == DockStyle.Left || scControl.Dock == DockStyle.Right)
                                    {
                                        if (layout.FindContainer(scControl.Parent.Name) == null)
                                        {
                                            base.Invoke(new MethodInvoker(delegate()
                                            {
                                                scControl.Parent.Height = ccdContainer.Size.Height + scControl.Parent.Padding.Top + scControl.Parent.Padding.Bottom;
                                            }));
                                        }
                                    }
                                    // Same rule for top or bottom docking, applied to the parent's
                                    // width with its horizontal padding.
                                    if (scControl.Dock == DockStyle.Top || scControl.Dock == DockStyle.Bottom)
                                    {
                                        if (layout.FindContainer(scControl.Parent.Name) == null)
                                        {
                                            base.Invoke(new MethodInvoker(delegate()
                                            {
                                                scControl.Parent.Width = ccdContainer.Size.Width + scControl.Parent.Padding.Left + scControl.Parent.Padding.Right;
                                            }));
                                        }
                                    }

                                    // Location and size are applied last. Docking can still
                                    // override them.
                                    base.Invoke(new MethodInvoker(delegate()
                                    {
                                        scControl.Location = ccdContainer.Location;
                                        scControl.Size = ccdContainer.Size;
                                    }));
                                }
                            }
                            if (CustomizableTabControl != null)
                            {
                                // Saved tabs are copied, counted on the progress bar, then sorted
                                // by saved Index so VisibleIndex is assigned in ascending order.
                                List<CustomizedTabData> listTabs = new List<CustomizedTabData>();
                                if (layout.Tabs != null)
                                foreach(CustomizedTabData ctdTab in layout.Tabs)
                                {
                                    listTabs.Add(ctdTab);
                                    base.Invoke(new MethodInvoker(delegate() { frmProgress.Increment(1); }));
                                }
                                listTabs.Sort(delegate(CustomizedTabData ctd1, CustomizedTabData ctd2) { return ctd1.Index.CompareTo(ctd2.Index); });
                                foreach (CustomizedTabData ctdTab in listTabs)
                                {
                                    CustomizedTabData ctdTabFinal = ctdTab; // Needed by anonymous method
                                    try
                                    {
                                        // The tabs indexer throws when no tab has the saved name.
                                        // The error is logged for that tab and the remaining tabs
                                        // are still applied.
                                        UltraTab tab = CustomizableTabControl.Tabs[ctdTab.Name];
                                        base.Invoke(new MethodInvoker(delegate()
                                        {
                                            tab.Visible = ctdTabFinal.Visible;
                                            tab.VisibleIndex = ctdTabFinal.Index;
                                            frmProgress.Increment(1);
                                        }));
                                    }
                                    catch (Exception ex)
                                    {
                                        Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(ex.ToString(), "CustomizableLayout", "LoadLayout");
                                    }
                                }
                                // In layout mode every tab is made visible. Tabs the layout hides
                                // first get the greyed appearance; Visible is read before it is
                                // overwritten.
                                foreach (UltraTab tab in CustomizableTabControl.Tabs)
                                {
                                    if (IsInLayoutMode)
                                    {
                                        UltraTab tabFinal = tab; // Needed by anonymous method
                                        base.Invoke(new MethodInvoker(delegate()
                                        {
                                            SetLayoutModeTabVisible(tabFinal, tabFinal.Visible);
                                            tabFinal.Visible = true;
                                            frmProgress.Increment(1);
                                        }));
                                    }
                                }
                                // The selection is cleared. If any visible tab is enabled, the
                                // first visible tab is then selected.
                                base.Invoke(new MethodInvoker(delegate()
                                {
                                    CustomizableTabControl.SelectedTab = null;
                                }));

                                foreach (UltraTab tab in CustomizableTabControl.VisibleTabs)
                                {
                                    if (tab.Enabled)
                                    {
                                        base.Invoke(new MethodInvoker(delegate()
                                        {
                                            CustomizableTabControl.VisibleTabs[0].Selected = true;
                                        }));
                                        break;
                                    }
                                }
                            }
                            // Collects each placed control with its saved data so z-order can be
                            // applied after all controls have moved.
                            List<KeyValuePair<CustomizedControlData, Control>> listOrder = new List<KeyValuePair<CustomizedControlData, Control>>();
                            // Each registered control is handled separately, so a field with
                            // several controls is visited once per control.
                            foreach (KeyValuePair<Control, FieldData> kvpCurrent in dictCustomizableFieldsByControl)
                            {
                                Control ctrlFinal = kvpCurrent.Key;
                                FieldData fdFinal = kvpCurrent.Value;

                                CustomizedControlData ccdControl = null;
                                // The first saved container that lists the control's name decides
                                // where it goes. The break at the end stops at that container.
                                foreach (CustomizedContainerData cccCurrent in layout.Containers)
                                {
                                    ccdControl = cccCurrent.FindControl(ctrlFinal.Name);
                                    if (ccdControl != null)
                                    {
                                        ScrollableControl ctrlContainer = null;
                                        // Matches the saved container name to a registered
                                        // container by Name, so container names must be unique
                                        // among registered containers.
                                        foreach (ScrollableControl scControl in dictCustomizableContainers.Keys)
                                        {
                                            if (scControl.Name == cccCurrent.Name)
                                            {
                                                ctrlContainer = scControl;
                                                break;
                                            }
                                        }
                                        // A control is placed only if it is saved as visible and
                                        // its container is still registered. Otherwise it is
                                        // parked off the layout.
                                        if (ccdControl.IsVisible && ctrlContainer != null)
                                        {
                                            DesignerControl dcControl = null;
                                            Control ctrlControlOnLayout = ctrlFinal;
                                            // In layout mode the preview wrapping the control is
                                            // what gets placed, and ControlVisibleToLayout is
                                            // raised for the real control.
                                            if (IsInLayoutMode)
                                            {
                                                dcControl = dictPreviewsByControl[ctrlFinal];
                                                base.Invoke(new MethodInvoker(delegate()
                                                {
                                                    dcControl.IsVisibleInLayout = true;
                                                    ctrlControlOnLayout = dcControl;
                                                    OnControlVisibleToLayout(new ControlEventArgs(ctrlFinal));
                                                }));
                                            }
                                            else
                                                base.Invoke(new MethodInvoker(delegate() { ctrlFinal.Visible = true; }));

                                            // Copies the saved settings into a PropertyData, which
                                            // is then applied to the real control through its
                                            // field on the UI thread.
                                            PropertyData pdData = new PropertyData();
                                            pdData.BackColor = ccdControl.BackColor;
                                            pdData.BorderStyle = ccdControl.BorderStyle;
                                            pdData.Cursor = ccdControl.Cursor;
                                            pdData.Font = ccdControl.Font;
                                            pdData.ForeColor = ccdControl.ForeColor;
                                            pdData.IsReadOnly = ccdControl.IsReadOnly;
                                            pdData.IsRequired = ccdControl.IsRequired;
                                            pdData.Location = ccdControl.Location;
                                            pdData.Size = ccdControl.Size;
                                            pdData.TabIndex = ccdControl.TabIndex;
                                            pdData.TextAlignment = ccdControl.TextAlignment;
                                            //delegate to execute on underlying thread
                                            base.Invoke(new MethodInvoker(delegate()
                                            {
                                                pdData.ApplyToFieldDataControl(fdFinal, ctrlFinal);
                                            }));
                                            if (IsInLayoutMode)
                                            {
                                                // A control type without a ReadOnly property cannot
                                                // show read-only itself, so in layout mode its
                                                // preview is disabled instead.
                                                if (ctrlFinal.GetType().GetProperty("ReadOnly") == null)
                                                    //delegate to execute on underlying thread
                                                    base.Invoke(new MethodInvoker(delegate() { dcControl.IsEnabledInLayout = !pdData.IsReadOnly; }));
                                            }
                                            //delegate to execute on underlying thread
                                            base.Invoke(new MethodInvoker(delegate() { ctrlContainer.Controls.Add(ctrlControlOnLayout); }));
                                            // Stores the control actually placed in the container
                                            // (preview or real control), because SetChildIndex
                                            // acts on that one.
                                            listOrder.Add(new KeyValuePair<CustomizedControlData, Control>(ccdControl, ctrlControlOnLayout));
                                        }
                                        else
                                        {
                                            base.Invoke(new MethodInvoker(delegate() { RemoveControlFromLayoutWithoutCheck(ctrlFinal); }));
                                        }
                                        break;
                                    }
                                }
                                // A control absent from every saved container is hidden, unless
                                // its field IsDefault; then it stays where the form designed it.
                                if (ccdControl == null)
                                {
                                    if (!fdFinal.IsDefault)
                                    {
                                        //delegate to execute on underlying thread
                                        base.Invoke(new MethodInvoker(delegate() { RemoveControlFromLayoutWithoutCheck(ctrlFinal); }));
                                    }
                                    // Adds a second increment for a control not found in the
                                    // layout.
                                    base.Invoke(new MethodInvoker(delegate() { frmProgress.Increment(1); }));
                                }
                                base.Invoke(new MethodInvoker(delegate() { frmProgress.Increment(1); }));
                            }

                            // Sorted ascending by saved ZOrder, which GetWorkingLayout records as
                            // the index in the parent's Controls collection (index 0 is the
                            // topmost control in Windows Forms).
                            listOrder.Sort(delegate(KeyValuePair<CustomizedControlData, Control> a, KeyValuePair<CustomizedControlData, Control> b) { return a.Key.ZOrder.CompareTo(b.Key.ZOrder); });

                            foreach (KeyValuePair<CustomizedControlData, Control> kvpCurrent in listOrder)
                            {
                                CustomizedControlData ccdControl = kvpCurrent.Key;
                                Control ctrl = kvpCurrent.Value;
                                base.Invoke(new MethodInvoker(delegate()
                                {
                                    ctrl.Parent.Controls.SetChildIndex(ctrl, ccdControl.ZOrder);
                                    frmProgress.Increment(1);
                                }));
                            }
                            // The base layout is replaced only after all steps succeed. An
                            // exception skips this assignment and leaves the previous layout as
                            // the comparison base.
                            cldBaseLayout = layout;
                            base.Invoke(new MethodInvoker(delegate() { frmProgress.Increment(1); }));
                        }
                        finally
                        {
                            // Set even when the load fails, so OnLoad does not try the default
                            // load again.
                            bLayoutLoaded = true;
                            // Waits until the dialog has been shown before closing it. A Close
                            // that ran before ShowDialog would leave a dialog opening later with
                            // nothing left to close it.
                            frmProgress.WaitForShown();
                            base.Invoke(new MethodInvoker(delegate() { frmProgress.Close(); }));
                        }
                    });
                    // The worker starts before ShowDialog. ShowDialog blocks this method but keeps
                    // pumping messages, which is what lets the worker's Invoke calls run.
                    thread.Start(null);
                    frmProgress.ShowDialog(this);
                    // The modal form is disposed here once ShowDialog returns, unless closing has
                    // already disposed it.
                    if (!frmProgress.IsDisposed)
                        frmProgress.Dispose();
                }
            }
            else
                throw new CategoryNotSupportedException(layout.Category, "The saved layout '" + layout.Name + "' is not compatible with this window.");
		}
		/// <summary>
		/// Returns true only when the layout was written. A LayoutDataException is shown in a
		/// message box and gives false; other exceptions reach the caller.
		/// </summary>
		public bool SaveLayout()
		{
			bool bRetVal = false;
			try
			{
				// Saving is only possible in layout mode. This throw is caught below and reported
				// as a save error.
				if (!IsInLayoutMode)
				{
					throw new LayoutDataException("The window is not in layout mode.  Save operations cannot be completed.",
						cldBaseLayout.ID);
				}
                lock (objSyncLock)
                {
                    if (string.IsNullOrEmpty(LayoutName))
                    {
                        throw new LayoutDataException("This layout must be given a name in order to be saved.",
                            cldBaseLayout.ID);
                    }
                    bool bProceedWithSave = true;
                    // Every required control's preview must be visible on the layout. The first
                    // one that is not is reported and saving stops.
                    foreach (KeyValuePair<Control, FieldData> kvpCurrent in dictCustomizableFieldsByControl)
                    {
                        Control ctrlCurrent = kvpCurrent.Key;
                        FieldData fdCurrent = kvpCurrent.Value;
                        if (fdCurrent.GetControlIsRequired(ctrlCurrent))
                        {
                            if (!dictPreviewsByControl[ctrlCurrent].IsVisibleInLayout)
                            {
                                bProceedWithSave = false;
                                MessageBox.Show(this, "Field '" + fdCurrent.Text + "' is required." + System.Environment.NewLine
                                    + "All required fields are marked with a red asterisk and must be available on the layout.",
                                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }
                        }
                    }
                    if (bProceedWithSave)
                    {
                        bool bProceedPastWarnings = false;
                        // A stored layout with the same name but another ID is a conflict that
                        // needs the user's choice.
                        CustomizedLayoutData cldCurrent = CustomizedLayoutData.Get(LayoutName, true);

                        // Option 0 keeps the existing layout and cancels the save. Any later
                        // option deletes the existing layout first. Closing the dialog without OK
                        // also cancels; both cancel paths return false with no further message.
                        if (cldCurrent != null && cldCurrent.ID != cldBaseLayout.ID)
                        {
                            using (OptionDialogBox odbWarning = new OptionDialogBox())
                            {
                                odbWarning.Caption = "Replace?";
                                odbWarning.Message = "A layout with the name " + cldCurrent.Name
                                    + " already exists as a layout for the " + cldCurrent.Category.ToString()
                                    + " window." + System.Environment.NewLine + System.Environment.NewLine
                                    + "What would you like to do?";
                                List<string> listOptions = new List<string>(2);
                                listOptions.Add("Choose a different name for this layout.");
                                listOptions.Add("Replace the existing layout with this one."
                                                + System.Environment.NewLine + "(Any groups using the existing layout will"
                                                + System.Environment.NewLine + " be set to the default layout)");
                                odbWarning.Options = listOptions.AsReadOnly();
                                if (DialogResult.OK == odbWarning.ShowDialog(this))
                                {
                                    if (odbWarning.SelectedIndex > 0)
                                    {
                                        CustomizedLayoutData.Delete(cldCurrent.ID);

                                        bProceedPastWarnings = true;
                                    }
                                }
                            }
                        }
                        else
                            bProceedPastWarnings = true;

                        if (bProceedPastWarnings)
                        {
                            // The current arrangement is captured, then copied into cldBaseLayout,
                            // so the object that keeps its own ID is the one saved.
                            CustomizedLayoutData cldCopyLayout = GetWorkingLayout("Saving...");

                            cldBaseLayout.ClearContainers();
                            cldBaseLayout.ClearTabs();
                            cldBaseLayout.Name = cldCopyLayout.Name;

                            foreach (CustomizedContainerData cccCurrent in cldCopyLayout.Containers)
                                cldBaseLayout.AddContainerData(cccCurrent);
                            foreach (CustomizedTabData ctdCurrent in cldCopyLayout.Tabs)
                                cldBaseLayout.AddTabData(ctdCurrent);

                            cldBaseLayout.Save();

                            bRetVal = true;
                        }
                    }
                }
			}
			catch (LayoutDataException ldexLayout)
			{
				MessageBox.Show(this, ldexLayout.Message + System.Environment.NewLine + "Your Layout has not been saved.",
					"Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			return bRetVal;
		}

        /// <summary>
        /// Acts only on registered field controls or on DesignerControl previews. Any other control
        /// is ignored.
        /// </summary>
        public void RemoveControlFromLayout(Control ctrl)
        {
            if(dictCustomizableFieldsByControl.ContainsKey(ctrl) || ctrl.GetType() == typeof(DesignerControl))
            {
                RemoveControlFromLayoutWithoutCheck(ctrl);
            }
        }

        /// <summary>
		/// Reloads the field attached to this layout.
		/// <para>Calls LoadLayout method by passing in base layout</para>
		/// </summary>
		public void ResetLayout() {
			// Applies cldBaseLayout again, dropping any unsaved rearrangement. It still passes
			// through the category check and the progress dialog.
			LoadLayout(cldBaseLayout);
		}

        /// <summary>
        /// The key is upper-cased before lookup, and on an exception the upper-cased key itself is
        /// returned. For a missing key, GetString returns null rather than throwing, so the
        /// fallback covers failures such as a missing resource set.
        /// </summary>
        protected string GetLabelText(string resourceKey) 
        {
            try
            {
                resourceKey = resourceKey.ToUpper();

                return resDefaultResourceManager.GetString(resourceKey,cultureInfo);
            }
            catch(Exception)
            {
                return resourceKey;
            }
        }

        /// <summary>
        /// Each field's caption is taken from the Text of its first control; a field with no
        /// controls throws at that index. In layout mode every control then displays that caption
        /// so previews can be told apart.
        /// </summary>
        protected virtual void LoadTextFromResourceFile() {
			// Search stub returning a reader over an empty table, so combo search boxes in layout
			// mode never produce results.
			Garrario.HelpDeskBus.Issues.GenericDataRetrieval.SearchHandler GenericWithBlankSearch = delegate(string search) {
				DataTable dtable = new DataTable();
				return new DataTableReader(dtable);
			};

			foreach(FieldData fdCurrent in dictCustomizableFieldsByControl.Values)
            {
				ReadOnlyCollection<Control> ctrlCol = fdCurrent.Controls;

                fdCurrent.Text = ctrlCol[0].Text;

                if (IsInLayoutMode)
                {
                    foreach (Control ctrlCurrent in ctrlCol)
                    {
                        Type type = ctrlCurrent.GetType();

                        if (IsComboSearchBox(type))
                        {
                            ComboSearchBox csbCurrent = (ComboSearchBox)ctrlCurrent;
                            csbCurrent.SearchDelegate = GenericWithBlankSearch;
                            csbCurrent.SearchText = fdCurrent.Text;
                        }

                        else if (IsComboBox(type))
                        {
                            // Reflection covers both ComboBox and the editor combo. DataSource is
                            // cleared first because Items cannot be changed while a data source is
                            // bound; then the caption is added and index 0 selected.
                            type.GetProperty("DataSource").SetValue(ctrlCurrent, null, null);
                            Object items = type.GetProperty("Items").GetValue(ctrlCurrent, null);
                            System.Reflection.MethodInfo mi = items.GetType().GetMethod("Add", new Type[] { typeof(Object) });
                            mi.Invoke(items, new Object[] { fdCurrent.Text });
                            type.GetProperty("SelectedIndex").SetValue(ctrlCurrent, 0, null);
                        }
                        else if (IsCalendarCombo(type))
                        {
                            ((UltraCalendarCombo)ctrlCurrent).NullDateLabel = fdCurrent.Text;
                            ((UltraCalendarCombo)ctrlCurrent).AllowNull = true;
                            ((UltraCalendarCombo)ctrlCurrent).Value = null;
                        }
                        else if (IsLinkLabel(type))
                        {
                            // Link labels always show the field caption.
                            ctrlCurrent.Text = fdCurrent.Text;
                        }
                        else if (IsButton(type))
                        {
                            //don't modify any button text
                        }
                        else if ((!IsLabel(type) && !IsUltraDropDown(type) || !string.IsNullOrEmpty(ctrlCurrent.Text)))
                        {
                            // Labels and drop-down buttons are overwritten only when they already
                            // have text. All other types are always overwritten.
                            ctrlCurrent.Text = fdCurrent.Text;
                        }
                        // Every control of the field gets the caption as its tooltip, buttons
                        // included.
                        ttToolTip.SetToolTip(ctrlCurrent, fdCurrent.Text);
                    }
                }
            }
		}
		/// <summary>
		/// The delegate is copied to a local before the null test, so a handler removed on another
		/// thread between the test and the call cannot cause a null call.
		/// </summary>
		protected void OnControlHiddenFromLayout(ControlEventArgs e)
        {
            ControlEventHandler eventOutput = ControlHiddenFromLayoutEvent;

            var handler = eventOutput;
            if (handler != null)
                handler(this, e);
        }
		protected void OnControlVisibleToLayout(ControlEventArgs e)
        {
            ControlEventHandler eventOutput = ControlVisibleToLayoutEvent;

            var handler = eventOutput;
            if (handler != null)
                handler(this, e);
        }
		/// <summary>
		/// In layout mode, the current arrangement is compared with cldBaseLayout. If anything
		/// differs, the user chooses to save (Yes), discard (No) or keep the window open (Cancel).
		/// A failed save also keeps the window open.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			if (IsInLayoutMode)
			{
				bool bLayoutModified = false;

				// First check for tab layout modifications
				CustomizedLayoutData cldCheckLayout = GetWorkingLayout("Analyzing layout");

				// A tab missing from the base counts as a change only when visible. A known tab
				// counts when its index or visibility differs.
				foreach(CustomizedTabData ctdTabCheck in cldCheckLayout.Tabs) {
					CustomizedTabData ctdBase = cldBaseLayout.FindTab(ctdTabCheck.Name);
					if (ctdBase is null) {
						if (!ctdTabCheck.Visible)
							continue;
					} else if (ctdTabCheck.Index.Equals(ctdBase.Index) && ctdTabCheck.Visible.Equals(ctdBase.Visible)) {
						continue;
					}
					bLayoutModified = true;
					break;
				}
				// Then check for control layout modifications
				if (!bLayoutModified) {
					// The form's own container entry is skipped. A container counts as changed if
					// it is missing from the base or its location or size differs.
					foreach (CustomizedContainerData cccFoundCheck in cldCheckLayout.Containers) {
						if (cccFoundCheck.Name == this.Name)
							continue;
						CustomizedContainerData cccFoundBase = cldBaseLayout.FindContainer(cccFoundCheck.Name);
						if (cccFoundBase is null
							|| !cccFoundCheck.Location.Equals(cccFoundBase.Location)
							|| !cccFoundCheck.Size.Equals(cccFoundBase.Size)) {
							bLayoutModified = true;
							break;
						}

						// A control missing from the base counts only when visible. A known
						// control counts as changed if any saved property differs: z-order,
						// colors, border, cursor, font, read-only, required, visibility, location,
						// size, tab index or alignment.
						foreach (CustomizedControlData ccdFoundCheck in cccFoundCheck.Controls) {
							CustomizedControlData ccdFoundBase = cccFoundBase.FindControl(ccdFoundCheck.Name);
							if (ccdFoundBase is null) {
								if (!ccdFoundCheck.IsVisible)
									continue;
							} else if (ccdFoundCheck.ZOrder.Equals(ccdFoundBase.ZOrder)
								&& (ccdFoundCheck.BackColor.Equals(ccdFoundBase.BackColor)
								&& ccdFoundCheck.BorderStyle.Equals(ccdFoundBase.BorderStyle))
								&& ccdFoundCheck.Cursor == ccdFoundBase.Cursor
								&& (ccdFoundCheck.Font.Equals(ccdFoundBase.Font)
								&& ccdFoundCheck.ForeColor.Equals(ccdFoundBase.ForeColor))
								&& (ccdFoundCheck.IsReadOnly.Equals(ccdFoundBase.IsReadOnly)
								&& ccdFoundCheck.IsRequired.Equals(ccdFoundBase.IsRequired))
								&& (ccdFoundCheck.IsVisible.Equals(ccdFoundBase.IsVisible)
								&& ccdFoundCheck.Location.Equals(ccdFoundBase.Location))
								&& (ccdFoundCheck.Size.Equals(ccdFoundBase.Size)
								&& ccdFoundCheck.TabIndex.Equals(ccdFoundBase.TabIndex))
								&& ccdFoundCheck.TextAlignment.Equals(ccdFoundBase.TextAlignment)) {
								continue;
							}
							bLayoutModified = true;
							break;
						}
					}
				}

				// Determine save status
				if (bLayoutModified) {
					// The prompt text comes from GetDBLabelText under the key shown.
					string strWarningSavecheck = GetDBLabelText("LAYOUT_NOT_SAVED_MSG");
					DialogResult drOption = MessageBox.Show(this, strWarningSavecheck, "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (drOption == DialogResult.Cancel) {
						e.Cancel = true;
					} else {
						if (drOption == DialogResult.Yes) {
							// A save that fails or is declined in the name-conflict dialog cancels
							// the close, so the window stays open.
							if (!SaveLayout())
								e.Cancel = true;
						}
					}
				}
			}
			// Registered controls with no parent, for example ones never added to a container, are
			// not reached by the form's own child disposal, so they are disposed here.
			if (!e.Cancel) {
				base.OnClosing(e);
				foreach(Control ctrlCurrent in dictCustomizableFieldsByControl.Keys)
                {
					if (ctrlCurrent.Parent == null)
						ctrlCurrent.Dispose();
				}
			}
		}
		/// <summary>
		/// In layout mode everything except field controls is disabled. Tabs are disabled, and
		/// registered containers with their parent chains are re-enabled afterwards. This order
		/// matters: the enabling passes must follow the disabling pass.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			if (IsInLayoutMode) {
				this.DisableControls(this);

				if (!(CustomizableTabControl == null)) {
					foreach (UltraTab utabCurrent in CustomizableTabControl.Tabs) {
						utabCurrent.Enabled = false;
					}
				}

				foreach(ScrollableControl scControl in (dictCustomizableContainers.Keys)) {
					EnableControlAndParents(scControl);
				}
				foreach(KeyValuePair<Control, FieldData> kvpCurrent in dictCustomizableFieldsByControl)
                {
					Control ctrlControl = kvpCurrent.Key;

					// Each field control is represented by its preview. The real control loses tab
					// stop and drop so it cannot take focus or drops while being arranged.
					dictPreviewsByControl[ctrlControl].IsVisibleInLayout = true;
					ctrlControl.TabStop = false;
					ctrlControl.AllowDrop = false;
					toolManager.SetContextMenuUltra(dictPreviewsByControl[ctrlControl], "Controls");
				}
				lblSizingLabel.Enabled = true;
				resolutionMarker.Enabled = true;
				// Removing and adding the marker again puts it last in the form's Controls before
				// BringToFront raises it above everything.
				base.Controls.Remove(resolutionMarker);
				base.Controls.Add(resolutionMarker);
				resolutionMarker.BringToFront();

				if (!(CustomizableTabControl == null)) {
					EnableControlAndParents(CustomizableTabControl);
				}
			}
			// Loads the category default once if nothing has been applied yet and cldBaseLayout is
			// still the default object.
			if (!bLayoutLoaded && cldBaseLayout == CustomizedLayoutData.GetDefaultLayout(DefaultCategory))
				LoadLayout(cldBaseLayout);
			base.OnLoad(e);
		}
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			if (IsInLayoutMode) {
				if (CustomizableTabControl != null) {
					UltraTab utabSelected = CustomizableTabControl.SelectedTab;
					// Each tab is selected once in turn and the original selection restored, so
					// every tab page has been activated before the arrangement is captured below.
					foreach (UltraTab utabCurrent in CustomizableTabControl.Tabs) {
						utabCurrent.Selected = true;
					}
					CustomizableTabControl.SelectedTab = utabSelected;
				}
				// If only the default is loaded, the base becomes a capture of what is on screen.
				// OnClosing then compares against the arrangement shown rather than the stored
				// default data.
				if (CustomizedLayoutData.GetDefaultLayout(DefaultCategory) == cldBaseLayout && !this.DesignMode) {
					cldBaseLayout = GetWorkingLayout("Preparing layout...");
				}
			}
		}

		/// <summary>
		/// Each required registered control must have non-empty Text. The first empty one, in
		/// dictionary order, is optionally focused and reported, then checking stops. Returns false
		/// when any required control is empty.
		/// </summary>
		protected bool ValidateRequiredFields(bool focusFirstInvalidField, bool displayErrorMessageBox)
		{
            bool bValidated = true;
			foreach(KeyValuePair<Control, FieldData> kvpCurrent in dictCustomizableFieldsByControl)
            {
				Control ctrl = kvpCurrent.Key;
				FieldData fd = kvpCurrent.Value;
				if (fd.GetControlIsRequired(ctrl) == true) {
					if ((ctrl.Text is null) || ctrl.Text.Length == 0) {
						bValidated = false;
						if (focusFirstInvalidField) {
							ctrl.Focus();
						}
						if (displayErrorMessageBox) {
							MessageBox.Show(this, "Field '" + fd.Text + "' is required." + System.Environment.NewLine + "All required fields are marked with a red asterisk and must be filled in.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						break;
					}
				}
			}
			return bValidated;
		}
		#endregion//Methods

		#region Private Methods
		/// <summary>
		/// Only the first registration of a container has an effect. AutoScroll is turned on only
		/// for field containers, padding and margin are zeroed, and drop and mouse handlers are
		/// hooked in layout mode only.
		/// </summary>
		private void AddCustomizableContainer(ScrollableControl control, bool canContainCustomizableControls) {
			lock (objSyncLock) {
				if (!dictCustomizableContainers.ContainsKey(control)) {
					control.AutoScroll = canContainCustomizableControls;
					control.Padding = new Padding(0);
					control.Margin = new Padding(0);
                    if (IsInLayoutMode)
                    {
                        control.AllowDrop = true;
                        control.DragDrop += handlerControlDragDrop;
                        control.DragEnter += handlerControlDragEnter;
                        control.DragOver += handlerControlDragOver;
                        control.MouseDown += handlerContainerMouseDown;
                    }
                    if (control.Parent != null)
                    {
                        // Exact type match: a CustomFields container, but not a subclass, that
                        // already has a parent is hooked so its fields are unregistered before and
                        // registered after it reloads them.
                        if (control.GetType() == typeCustomFields)
                        {
                            Garrario.HelpDesk.UserControls.CustomFields cfcParent = (Garrario.HelpDesk.UserControls.CustomFields)control;
                            cfcParent.BeforeLoadCustomFields += new EventHandler(BeforeLoadCustomFields);
                            cfcParent.AfterLoadCustomFields += new EventHandler(AfterLoadCustomFields);
                        }
                    }
					
					// The metadata takes the inverse flag, so canContainCustomizableControls false
					// creates a size-and-position-only entry.
					dictCustomizableContainers.Add(control, new CustomizableContainerMetaData(control, !canContainCustomizableControls));
				}
			}
		}
		/// <summary>
		/// Skips a field already registered under any control. All its controls are validated
		/// before anything changes, so a control owned by another field throws and leaves the
		/// dictionaries as they were.
		/// </summary>
		private void AddCustomizableField(FieldData field)
		{
            lock (objSyncLock)
            {
                if (!dictCustomizableFieldsByControl.ContainsValue(field))
                {
                    foreach (Control ctrlCurrent in field.Controls)
                    {
                        if (dictCustomizableFieldsByControl.ContainsKey(ctrlCurrent))
                            throw new ArgumentException("The field's control '" + ctrlCurrent.Name + "' has already been added under field '"
                                + dictCustomizableFieldsByControl[ctrlCurrent].Text + "'.", "field");
                    }

                    field.ControlAdded += handlerFieldControlAdded;
                    field.ControlRemoved += handlerFieldControlRemoved;
                    field.ControlIsRequiredChanged += handlerFieldControlIsRequiredChanged;

                    foreach(Control ctrlCurrent in field.Controls)
                        AttachCustomizableControl(ctrlCurrent, field);
                }
            }
		}

		/// <summary>
		/// Once the control menu closes, the target lock is released so hovering selects previews
		/// again.
		/// </summary>
		private void AfterControlContextCloseup(object sender, ToolDropdownEventArgs e)
		{
            lock (objSyncLock)
            {
                if (e.Tool.Key.Equals("Controls"))
                {
                    if (controlSelector1.SelectedControl != null)
                        bControlTargetLock = false;
                }
            }
		}
		/// <summary>
		/// After a CustomFields container reloads, its new fields are registered.
		/// </summary>
		private void AfterLoadCustomFields(object sender, EventArgs e)
		{
			LoadCustomFields((Garrario.HelpDesk.UserControls.CustomFields)sender);
		}
		/// <summary>
		/// Adding the same control for the same field again does nothing. Adding it for a different
		/// field throws ArgumentException.
		/// </summary>
		private void AttachCustomizableControl(Control control, FieldData field)
		{
            lock (objSyncLock)
            {
                if (dictCustomizableFieldsByControl.ContainsKey(control))
                {
                    if (dictCustomizableFieldsByControl[control] != field)
                        throw new ArgumentException("The field's control '" + control.Name + "' has already been added under field '"
                            + dictCustomizableFieldsByControl[control].Text + "'.", "field");
                }
                else
                {
                    dictCustomizableFieldsByControl.Add(control, field);
                    // Anchor is forced to top-left, so resizing a container does not move or
                    // stretch controls away from their saved location and size.
                    control.Anchor = AnchorStyles.Top | AnchorStyles.Left;

                    if (IsInLayoutMode)
                    {
                        // In layout mode a preview takes the control's mouse and key input and is
                        // what the user drags. It is stored under the real control.
                        DesignerControl dcCurrent = new DesignerControl(control);
                        dcCurrent.MouseDown += handlerControlMouseDown;
                        dcCurrent.MouseEnter += handlerControlMouseEnter;
                        dcCurrent.MouseLeave += handlerControlMouseLeave;
                        dcCurrent.KeyUp += handlerControlKeyUp;
                        dcCurrent.AllowDrop = false;
                        dcCurrent.IsVisibleInLayout = true;
                        dictPreviewsByControl.Add(control, dcCurrent);
                    }
                    // Runs after the preview is stored, so the required marker is attached to the
                    // preview when there is one.
                    FieldControlIsRequiredChanged(field, new ControlEventArgs(control));
                }
            }
		}
		/// <summary>
		/// Builds the scroll band for the sizing label's new container: a rectangle inset by the
		/// margin on each side, outside which dragging scrolls. Client 300x100 with margin 20 gives
		/// (20,20) size 260x60. An axis shorter than 40 collapses to its midpoint with zero extent.
		/// </summary>
		private void AutoScrollParentChanged(object sender, EventArgs e) {

			lock (lblSizingLabel) {
				if (pnlUnusedControls != lblSizingLabel.Parent) {
                    ScrollableControl sc = (ScrollableControl)lblSizingLabel.Parent;
                    Point scLoc = new Point(0, 0);
                    Size scSize = new Size(0, 0);
					if (sc.ClientSize.Width < intDoubleDragScrollMargin) {
						scLoc.X = sc.ClientSize.Width / 2;
						scSize.Width = 0;
					} else {
						scLoc.X = intDragScrollMargin;

						scSize.Width = sc.ClientSize.Width - intDoubleDragScrollMargin;
					}
					if (sc.ClientSize.Height < intDoubleDragScrollMargin) {
						scLoc.Y = sc.ClientSize.Height / 2;
						scSize.Height = 0;
					} else {
						scLoc.Y = intDragScrollMargin;
						scSize.Height = sc.ClientSize.Height - intDoubleDragScrollMargin;
					}
					rectAutoScrollExclude = new Rectangle(scLoc, scSize);
				}
			}
		}
		/// <summary>
		/// While a drag is active, moves the sizing label past the edge the cursor is beyond and
		/// scrolls the label into view, which scrolls the container. Nothing happens when Control
		/// is the only modifier held, because Ctrl-dragging clips the cursor instead.
		/// </summary>
		private void AutoScrollTick(object sender, EventArgs e)
		{
			if (ctrlItemBeingDragged != null) {
				if (ModifierKeys != Keys.Control) {
					ScrollableControl scParent = null;

					// A parent that is not a ScrollableControl gives null, which skips scrolling.
					try {
						scParent = (ScrollableControl)ctrlItemBeingDragged.Parent;
					} catch (InvalidCastException) {
						scParent = null;
					}
					
					if (scParent != null && dictCustomizableContainers.ContainsKey(scParent) && scParent.AutoScroll) {
						Point cursorPoint = scParent.PointToClient(MousePosition);

					if (!rectAutoScrollExclude.Contains(cursorPoint)) {
						int intX, intY;
						int intDestinationX, intDestinationY;
						lock(lblSizingLabel) {
							if (lblSizingLabel.Parent == scParent) {
								intX = 0;
								intY = 0;

								if (cursorPoint.X > rectAutoScrollExclude.Right) {
									// Example: band Right 280, cursor X 290 gives ceil(10*0.4) =
									// 4, so the label moves 4 pixels to the right this tick.
									intX += (int)Math.Ceiling((cursorPoint.X - rectAutoScrollExclude.Right) * fDragScrollSpeedIncrement);
								} else if (cursorPoint.X < rectAutoScrollExclude.Left) {
									intX -= (int)Math.Ceiling((rectAutoScrollExclude.Left - cursorPoint.X) * fDragScrollSpeedIncrement);
								}
								if (cursorPoint.Y > rectAutoScrollExclude.Bottom) {
									intY += (int)Math.Ceiling((cursorPoint.Y - rectAutoScrollExclude.Bottom) * fDragScrollSpeedIncrement);
								} else if (cursorPoint.Y < rectAutoScrollExclude.Top) {
									intY -= (int)Math.Ceiling((rectAutoScrollExclude.Top - cursorPoint.Y) * fDragScrollSpeedIncrement);
								}

								intDestinationX = intX + lblSizingLabel.Left;
								intDestinationY = intY + lblSizingLabel.Top;

								// A destination above or left of the content origin is clamped to
								// AutoScrollPosition. With AutoScrollPosition.X -50, a destination
								// of -60 becomes -50.
								if (intDestinationX < 0 && (intDestinationX - scParent.AutoScrollPosition.X < 0)) {
									intDestinationX = scParent.AutoScrollPosition.X;
								}
								if (intDestinationY < 0 && (intDestinationY - scParent.AutoScrollPosition.Y < 0)) {
									intDestinationY = scParent.AutoScrollPosition.Y;
								}
							
								lblSizingLabel.Location = new Point(intDestinationX, intDestinationY);
								scParent.ScrollControlIntoView(lblSizingLabel);
							}
						}
					}
				}
				}
			}
		}
		/// <summary>
		/// The control menu opens only from a preview. Its target is locked so moving the mouse
		/// cannot change the selection while the menu is open. Properties is disabled when every
		/// property of the control is constrained.
		/// </summary>
		private void BeforeControlContextDropDown(object sender, BeforeToolDropdownEventArgs e)
		{
            lock (objSyncLock)
            {
                Control ctrlControl;
                ButtonTool btTool;
                if (e.Tool.Key.Equals("Controls"))
                {
                    if (e.SourceControl != null && e.SourceControl.GetType() == typeof(DesignerControl))
                    {
                        bControlTargetLock = true;
                        controlSelector1.SelectedControl = e.SourceControl;
                        ctrlControl = ((DesignerControl)e.SourceControl).RepresentedControl;
                        btTool = (ButtonTool)toolManager.Tools["Properties"];
                        btTool.SharedProps.Enabled = dictCustomizableFieldsByControl[ctrlControl].GetPropertyConstraints(ctrlControl) != PropertyConstraints.All;
                    }
                    else
                        e.Cancel = true;
                }
            }
		}
		/// <summary>
		/// Before a CustomFields container reloads, its current fields are unregistered and their
		/// previews disposed.
		/// </summary>
		private void BeforeLoadCustomFields(object sender, EventArgs e)
		{
			UnloadCustomFields((Garrario.HelpDesk.UserControls.CustomFields)sender);
		}
		/// <summary>
		/// Remembers which tab was right-clicked for HideTabToolClick. The menu is cancelled when
		/// no tab is under the cursor, and the caption offers Show or Hide according to the tab's
		/// current appearance.
		/// </summary>
		private void BeforeTabContextDropDown(object sender, BeforeToolDropdownEventArgs e)
		{
            lock (objSyncLock)
            {
                if (e.Tool.Key.Equals("Tabs"))
                {
                    ButtonTool btHideTab = (ButtonTool)toolManager.Tools["Hide Tab"];
                    if (CustomizableTabControl != null && e.SourceControl == CustomizableTabControl)
                    {
                        Point cursorPoint = CustomizableTabControl.PointToClient(MousePosition);
                        tabClicked = CustomizableTabControl.TabFromPoint(cursorPoint);
                        if (tabClicked == null)
                            e.Cancel = true;
                        else
                        {
                            String sAction = (tabClicked.Appearance == dictRemovedTabAppearances[tabClicked]) ? "Show " : "Hide ";
                            btHideTab.SharedProps.Caption = sAction + tabClicked.Text + " Tab";
                            btHideTab.SharedProps.CustomizerCaption = sAction + tabClicked.Text + " Tab";
                        }
                    }
                    else
                    {
                        // Opened from any other source: no tab is targeted and the caption goes
                        // back to its default.
                        tabClicked = null;
                        toolManager.Tools["Hide Tab"].SharedProps.Caption = "Hide Tab";
                    }
                }
            }
		}
		/// <summary>
		/// The marker is raised again afterwards so it stays above the control brought to front.
		/// </summary>
		private void BringToFrontToolClick(object sender, ToolClickEventArgs e)
		{
            lock (objSyncLock)
            {
                if (controlSelector1.SelectedControl != null)
                {
                    controlSelector1.SelectedControl.BringToFront();
                    resolutionMarker.BringToFront();
                }
            }
		}
		/// <summary>
		/// Ctrl with the left button held during a drag clips the cursor so the dragged control
		/// stays inside its parent, and turns off that parent's auto-scroll. Otherwise the clip is
		/// released and auto-scroll restored on every field container.
		/// </summary>
		private void CheckControlKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (((e.Modifiers & Keys.Control) == Keys.Control) && MouseButtons == MouseButtons.Left
				&& (ctrlItemBeingDragged != null && ctrlItemBeingDragged.Parent != null)) {
				Point ptPosition = ctrlItemBeingDragged.PointToClient(MousePosition);
				// Example: cursor at (10,5) inside a 100x20 control in a 400x300 parent clips to
				// origin (11,6), size 298x278. The control's left edge then stays between 1 and
				// 299, so its right edge never passes 399.
				Cursor.Clip = ctrlItemBeingDragged.Parent.RectangleToScreen(new Rectangle(new Point(ptPosition.X+1, ptPosition.Y+1),
											new Size(ctrlItemBeingDragged.Parent.Width - (ctrlItemBeingDragged.Width + 2),
												ctrlItemBeingDragged.Parent.Height - (ctrlItemBeingDragged.Height + 2))));

				((ScrollableControl)ctrlItemBeingDragged.Parent).AutoScroll = false;
			} else {
				Cursor.Clip = Rectangle.Empty;
				foreach (CustomizableContainerMetaData ccmdMetaData in (dictCustomizableContainers.Values)) {
					if (ccmdMetaData.CanContainCustomizableControls) {
						ccmdMetaData.Target.AutoScroll = true;
					}
				}
			}
		}
		/// <summary>
		/// Re-checks the modifier state on key release, so letting go of Ctrl ends clipping.
		/// </summary>
		private void ControlKeyUp(object sender, KeyEventArgs e)
		{
			CheckControlKeyDown(sender, new PreviewKeyDownEventArgs(e.KeyData));
		}
		/// <summary>
		/// Only a DragData payload, stored under its full type name, is accepted.
		/// </summary>
		private void ControlDragEnter(object sender, DragEventArgs e)
		{
			DragData dataSource = (DragData)e.Data.GetData(strDragDataName);

			if (dataSource != null) {
				e.Effect = e.AllowedEffect;
			}
		}
		/// <summary>
		/// Controls are already moved during DragOver, so a drop only needs the same cleanup as
		/// leaving.
		/// </summary>
		private void ControlDragDrop(object sender, DragEventArgs e)
		{
			ControlDragLeave(sender, e);
		}
		private void ControlDragLeave(object sender, EventArgs e)
		{
			// When the tested MouseButtons flag is clear and a preview was being dragged, previews
			// of that field left outside a field container are removed from the layout.
			if (0x100000 != (0x100000 & (int)Control.MouseButtons) && ctrlItemBeingDragged != null) {
				if (ctrlItemBeingDragged.GetType() == typeof(DesignerControl)) {
					//Remove the actual controls if they were added anywhere other than a container control
					foreach(Control ctrlControlCurrent in dictCustomizableFieldsByControl[((DesignerControl)ctrlItemBeingDragged).RepresentedControl].Controls)
                    {
						DesignerControl dcdesignerControlCurrent = dictPreviewsByControl[ctrlControlCurrent];
						if (dcdesignerControlCurrent.Parent == null || (pnlUnusedControls != dcdesignerControlCurrent.Parent
								&& (!dictCustomizableContainers.ContainsKey((ScrollableControl)dcdesignerControlCurrent.Parent)
								|| !dictCustomizableContainers[(ScrollableControl)dcdesignerControlCurrent.Parent].CanContainCustomizableControls))) {
							RemoveControlFromLayoutWithoutCheck(dcdesignerControlCurrent);
						}
					}
				}
			}
			// Ends drag state: the timer stops, and the sizing label is hidden and parked back in
			// the hidden panel at (0,0).
			ctrlItemBeingDragged = null;
			autoScrollTimer.Stop();
			autoScrollTimer.Enabled = false;
			lock (lblSizingLabel) {
				if (pnlUnusedControls != lblSizingLabel.Parent) {
					lblSizingLabel.Top = 0;
					lblSizingLabel.Left = 0;
					lblSizingLabel.Visible = false;

					pnlUnusedControls.Controls.Add(lblSizingLabel);
				}
			}
			CheckControlKeyDown(sender, new PreviewKeyDownEventArgs(ModifierKeys));
		}
		/// <summary>
		/// On every move, each dragged control is reparented to the container under the cursor and
		/// repositioned. The sizing label is kept in that container, sized to its client area and
		/// behind all controls, for auto-scroll. The drop effect is set to None over a container
		/// that cannot hold fields or is not registered.
		/// </summary>
		private void ControlDragOver(object sender, DragEventArgs e)
		{
			DragData dataSource = (DragData)e.Data.GetData(strDragDataName);
			if (dataSource != null) {
				e.Effect = e.AllowedEffect;

                ctrlItemBeingDragged = null;

                if(dataSource.Controls.Count > 0)
                {

                    foreach(Control ctrlCurrent in dataSource.Controls)
                    {
						AddControlToLayoutAtPoint(ctrlCurrent, MousePosition);
					}

					dataSource.UpdatePosition(MousePosition);
					lock (lblSizingLabel) {
						// Uses the first dragged control's new parent, which
						// AddControlToLayoutAtPoint just chose.
						ScrollableControl scTestScroll = (ScrollableControl)dataSource.Controls[0].Parent;
						if (lblSizingLabel.Parent != scTestScroll) {
							lblSizingLabel.Location = new Point(0, 0);
							lblSizingLabel.Size = scTestScroll.ClientSize;
							scTestScroll.Controls.Add(lblSizingLabel);
							lblSizingLabel.SendToBack();
						}
					}
					if (ctrlItemBeingDragged != dataSource.Controls[0]) {
						ctrlItemBeingDragged = dataSource.Controls[0];
						if (ctrlItemBeingDragged != null) {
							//kick off the autoscroll dematism
							if (ctrlItemBeingDragged.Parent != null && !dictCustomizableContainers.ContainsKey((ScrollableControl)ctrlItemBeingDragged.Parent)) {
								e.Effect = DragDropEffects.None;
							} else if (dictCustomizableContainers.ContainsKey((ScrollableControl)ctrlItemBeingDragged.Parent) && !dictCustomizableContainers[(ScrollableControl)ctrlItemBeingDragged.Parent].CanContainCustomizableControls) {
								e.Effect = DragDropEffects.None;
							}
						}
						CheckControlKeyDown(sender, new PreviewKeyDownEventArgs(ModifierKeys));
						// Starts the auto-scroll timer for the new drag target.
						autoScrollTimer.Start();
					}
                }
			}
		}
		private void ContainerMouseDown(object sender, MouseEventArgs e)
		{
		}
		/// <summary>
		/// A left press inside the preview's bounds starts a move drag. The recorded offset is from
		/// the cursor to the preview's top-left corner. A preview at (50,40) pressed at (60,45)
		/// stores (-10,-5). DoDragDrop blocks until the drag ends.
		/// </summary>
		private void ControlMouseDown(object sender, MouseEventArgs e)
		{
            if (e.Button == MouseButtons.Left)
            {
                DesignerControl dcSource = (DesignerControl)sender;
                if (dcSource != null && dcSource.Parent != null)
                {
                    Point ptLocationInParent = dcSource.Parent.PointToClient(dcSource.PointToScreen(new Point(e.X, e.Y)));

                    if (ptLocationInParent.X >= dcSource.Left
                        && ptLocationInParent.Y >= dcSource.Top
                        && ptLocationInParent.X <= dcSource.Right
                        && ptLocationInParent.Y <= dcSource.Bottom)
                    {
                        controlSelector1.SelectedControl = null;
                        DragData ddSource = new DragData(new KeyValuePair<Control, Point>[] { new KeyValuePair<Control, Point>(dcSource, new Point(dcSource.Left - ptLocationInParent.X, dcSource.Top - ptLocationInParent.Y)) });
                        DoDragDrop(ddSource, DragDropEffects.Move);
                    }
                }
            }
		}
		/// <summary>
		/// Hover selection is ignored while the context menu holds the target lock.
		/// </summary>
		private void ControlMouseEnter(object sender, EventArgs e)
		{
			if (!bControlTargetLock)
				controlSelector1.SelectedControl = (DesignerControl)sender;
		}
		private void ControlMouseLeave(object sender, EventArgs e)
		{
			if (!bControlTargetLock)
				controlSelector1.SelectedControl = null;
		}
		/// <summary>
		/// A tab control moved to another parent is detached through the property setter, which
		/// unhooks it and clears the appearance maps.
		/// </summary>
		private void CustomizableTabControlParentChanged(object sender, EventArgs e) {
			if (sender == CustomizableTabControl) {
				CustomizableTabControl = null;
			}
		}
		/// <summary>
		/// Removes the control and its preview from the maps, unhooks and disposes the preview, and
		/// clears its context menu. The required marker is then refreshed; with the preview gone,
		/// it applies to the control itself.
		/// </summary>
		private void DetachCustomizableControl(Control control)
		{
            lock (objSyncLock)
            {
                if (dictCustomizableFieldsByControl.ContainsKey(control))
                {
                    FieldData fdControlField = dictCustomizableFieldsByControl[control];
                    dictCustomizableFieldsByControl.Remove(control);
                    if (dictPreviewsByControl.ContainsKey(control))
                    {
                        DesignerControl dcPreview = dictPreviewsByControl[control];
                        dictPreviewsByControl.Remove(control);
                        dcPreview.MouseDown -= handlerControlMouseDown;
                        dcPreview.MouseEnter -= handlerControlMouseEnter;
                        dcPreview.MouseLeave -= handlerControlMouseLeave;
                        dcPreview.KeyUp -= handlerControlKeyUp;
                        this.toolManager.SetContextMenuUltra(dcPreview, null);
                        dcPreview.Dispose();
                    }
                    FieldControlIsRequiredChanged(fdControlField, new ControlEventArgs(control));
                }
            }
		}
		/// <summary>
		/// Recursively disables everything that is not a registered field control. Scrollable
		/// controls are recursed into rather than disabled, and splitters are enabled with all
		/// their parents.
		/// </summary>
		private void DisableControls(ScrollableControl parent) {
			Type type;
			foreach (Control ctrlControlCurrent in parent.Controls) {
				if (!dictCustomizableFieldsByControl.ContainsKey(ctrlControlCurrent)) {
					type = ctrlControlCurrent.GetType();
					if (type == typeof(ScrollableControl) || type.IsSubclassOf(typeof(ScrollableControl))) {
						DisableControls((ScrollableControl)ctrlControlCurrent);
					} else if (type == typeof(Splitter) || type.IsSubclassOf(typeof(Splitter))) {
						EnableControlAndParents(ctrlControlCurrent);
					} else {
						ctrlControlCurrent.Enabled = false;
					}
				}
			}
		}
		/// <summary>
		/// Enables the control and every ancestor up to the top.
		/// </summary>
		private void EnableControlAndParents(Control ctrl) {
			for (;ctrl!=null; ctrl = ctrl.Parent) {
				ctrl.Enabled = true;
			}
		}
		/// <summary>
		/// A control added to a field is attached only if the field is already registered with this
		/// layout.
		/// </summary>
		private void FieldControlAdded(object sender, ControlEventArgs e) {
			FieldData fdSender = (FieldData)sender;

			lock (objSyncLock) {
				if (dictCustomizableFieldsByControl.ContainsValue(fdSender)) {
					AttachCustomizableControl(e.Control, fdSender);
				}
			}
		}
		private void FieldControlIsRequiredChanged(object sender, ControlEventArgs e)
		{
			FieldData fdSender = (FieldData)sender;
			Control ctrlControl = e.Control;
            if(dictPreviewsByControl.ContainsKey(e.Control))
            {
                ctrlControl = dictPreviewsByControl[e.Control];
            }

			if (fdSender.GetControlIsRequired(e.Control)) {
				epRequiredMarkerProvider.SetError(ctrlControl, "Required");
				// Negative padding draws the required icon 5 pixels over the control's edge
				// instead of beside it.
				epRequiredMarkerProvider.SetIconPadding(ctrlControl, -5);
			} else {
                epRequiredMarkerProvider.SetError(ctrlControl, ((string)null));
			}
		}
		/// <summary>
		/// A control removed from a registered field is detached and its preview disposed.
		/// </summary>
		private void FieldControlRemoved(object sender, ControlEventArgs e)
		{
            lock (objSyncLock)
            {
                if (dictCustomizableFieldsByControl.ContainsKey(e.Control))
                {
                    DetachCustomizableControl(e.Control);
                }
            }
		}
		/// <summary>
		/// Captures the current arrangement as a new layout object on a worker thread behind a
		/// modal progress form. Previews outside field containers are marked hidden and recorded as
		/// hidden. A worker exception is logged, then rethrown to the caller after the dialog
		/// closes.
		/// </summary>
		private CustomizedLayoutData GetWorkingLayout(string userText) {
			ParameterizedThreadStart threadStart = null;
			CustomizedLayoutData cldCopyLayout = null;
			Exception exWorker = null;
			ProgressForm frmProgress = null;

			base.Invoke(new MethodInvoker(delegate() {
				frmProgress = new ProgressForm();
				frmProgress.Text = userText;
				frmProgress.StartPosition = FormStartPosition.CenterScreen;
			}));

            lock (objSyncLock)
            {
                if (threadStart == null) {
                    threadStart = delegate(object state) {
						try {
							// Maximum = containers + controls + tabs + 2. With 3 containers, 10
							// controls and 4 tabs it is 19.
							base.Invoke(new MethodInvoker(delegate() { frmProgress.Maximum = dictCustomizableContainers.Count + dictCustomizableFieldsByControl.Count + (CustomizableTabControl == null ? 0 : CustomizableTabControl.Tabs.Count) + 2; }));
							List<CustomizedContainerData> listContainers = new List<CustomizedContainerData>();
							// Previews sitting in a field container are marked visible. Any other
							// preview is marked hidden, and its real control is moved to
							// (-1000,-1000) on the form.
							foreach (DesignerControl dcCurrent in (dictPreviewsByControl.Values)) {
								if (dcCurrent.Parent != null && (dictCustomizableContainers.ContainsKey((ScrollableControl)dcCurrent.Parent) && dictCustomizableContainers[(ScrollableControl)dcCurrent.Parent].CanContainCustomizableControls)) {
								    base.Invoke(new MethodInvoker(delegate() { dcCurrent.IsVisibleInLayout = true; }));
								} else {
                                    DesignerControl dcCopy = dcCurrent; //Required by the damn anonymous delegate hack
                                    base.Invoke(new MethodInvoker(delegate()
                                    {
                                        dcCopy.RepresentedControl.Location = new Point(-1000, -1000);
                                        dcCopy.IsVisibleInLayout = false;
                                        this.Controls.Add(dcCopy.RepresentedControl);
                                    }));
								}
							}
							base.Invoke(new MethodInvoker(delegate() { frmProgress.Increment(1); }));
							// Every registered container produces an entry, even one with no field
							// controls. Scrolling is reset first so saved locations are
							// unscrolled.
							foreach (ScrollableControl scContainer in dictCustomizableContainers.Keys) {
								base.Invoke(new MethodInvoker(delegate() { scContainer.AutoScrollPosition = new Point(0,0); }));
								List<CustomizedControlData> listControls = new List<CustomizedControlData>();
								foreach (Control ctrlCurrent in scContainer.Controls) {
									Control ctrl = ctrlCurrent;
									if (ctrl.GetType() == typeof(DesignerControl))
										ctrl = ((DesignerControl)ctrlCurrent).RepresentedControl;
									if (dictCustomizableFieldsByControl.ContainsKey(ctrl)) {
                                        // Properties are read on the UI thread through a typed
                                        // delegate. The saved location is the preview's, and the
                                        // saved z-order is the preview's index in its container.
                                        PropertyData pdData = (PropertyData)this.Invoke(new PropertyDataFromControlCallBack(PropertyData.FromFieldDataControl),
                                            dictCustomizableFieldsByControl[ctrl], dictPreviewsByControl[ctrl]);
                                        listControls.Add(new CustomizedControlData(ctrl.Name, dictPreviewsByControl[ctrl].Location, pdData.Size, pdData.BorderStyle,
											pdData.BackColor, pdData.ForeColor, pdData.Font, pdData.TextAlignment, pdData.Cursor, pdData.TabIndex, (scContainer.Controls.IndexOf(dictPreviewsByControl[ctrl])),
											pdData.IsReadOnly, pdData.IsRequired, dictPreviewsByControl[ctrl].IsVisibleInLayout));

                                        base.Invoke(new MethodInvoker(delegate() { frmProgress.Increment(1); }));
									}
								}
								listContainers.Add(new CustomizedContainerData(scContainer.Name, scContainer.Location, scContainer.Size, listControls));
								base.Invoke(new MethodInvoker(delegate() { frmProgress.Increment(1); }));
							}
							List<CustomizedTabData> listTabs = new List<CustomizedTabData>();
							if (CustomizableTabControl != null) {
								foreach (UltraTab tabCurrent in CustomizableTabControl.Tabs) {
									// Tabs are saved by Key with their current VisibleIndex.
									// Visible is false exactly when the tab wears its greyed
									// appearance.
									listTabs.Add(new CustomizedTabData(tabCurrent.Key, tabCurrent.VisibleIndex, (tabCurrent.Appearance != dictRemovedTabAppearances[tabCurrent])));
									base.Invoke(new MethodInvoker(delegate() { frmProgress.Increment(1); }));
								}
							}
							// Whatever happens while the layout object is built, previews not in a
							// field container are then removed from the layout and parked in the
							// hidden panel.
							try {
								base.Invoke(new MethodInvoker(delegate() { cldCopyLayout = new CustomizedLayoutData(LayoutName, DefaultCategory, listContainers, listTabs); }));
							} finally {
								foreach (DesignerControl dcCurrent in dictPreviewsByControl.Values) {
									if (dcCurrent.Parent == null || !dictCustomizableContainers.ContainsKey((ScrollableControl)dcCurrent.Parent) || !dictCustomizableContainers[(ScrollableControl)dcCurrent.Parent].CanContainCustomizableControls) {
										DesignerControl dcCopy = dcCurrent; //Required by the damn anonymous delegate hack
										base.Invoke(new MethodInvoker(delegate() { RemoveControlFromLayoutWithoutCheck(dcCopy); }));
									}
								}
							}
							base.Invoke(new MethodInvoker(delegate() { frmProgress.Increment(1); }));
						} catch (Exception ex) {
							Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(ex.ToString(), "CustomizableLayout", "GetWorkingLayout");
							exWorker = ex;
						} finally {
							// Waits until the dialog is shown before closing it, so Close never
							// runs before ShowDialog has opened it.
							frmProgress.WaitForShown();
							base.Invoke(new MethodInvoker(delegate() { frmProgress.Close(); }));
						}
					};
				}

				// The worker starts inside objSyncLock, but the dialog below is shown after the
				// lock is released.
				Thread thread = new Thread(threadStart);
				thread.Start(null);
			}
			base.Invoke(new MethodInvoker(delegate() { frmProgress.ShowDialog(this); }));
			if (!frmProgress.IsDisposed)
				frmProgress.Dispose();
			// Rethrowing here resets the exception's stack trace; the original trace is in the
			// logged entry.
			if (exWorker != null)
				throw exWorker;
			return cldCopyLayout;
		}
		/// <summary>
		/// Toggles the tab chosen in the context menu: a greyed tab is shown again, any other tab
		/// is hidden.
		/// </summary>
		private void HideTabToolClick(object sender, ToolClickEventArgs e)
		{
            lock (objSyncLock)
            {
                if (tabClicked != null)
                {
                    SetLayoutModeTabVisible(tabClicked, tabClicked.Appearance == dictRemovedTabAppearances[tabClicked]);
                    tabClicked = null;
                }
            }
		}

		/// <summary>
		/// A type counts as a button when it implements IButtonControl.
		/// </summary>
		private bool IsButton(Type type)
		{
            return (null == type.GetInterface(typeIButton.FullName)) ? false : true;
		}
		/// <summary>
		/// Like the other Is* checks, this matches the exact type or any subclass of it.
		/// </summary>
		private bool IsCalendarCombo(Type type)
		{
			return (type == typeUCalendarDropDown || type.IsSubclassOf(typeUCalendarDropDown));
		}
		private bool IsCheckBox(Type type)
		{
			return (type == typeCheckBox || type == typeUCheckBox
				|| type.IsSubclassOf(typeCheckBox) || type.IsSubclassOf(typeUCheckBox));
		}
		private bool IsComboBox(Type type)
		{
			return (type == typeComboBox || type == typeUComboBox
				|| type.IsSubclassOf(typeComboBox) || type.IsSubclassOf(typeUComboBox));
		}
		private bool IsLabel(Type type)
		{
			return (type == typeLabel || type == typeULabel
				|| type.IsSubclassOf(typeLabel) || type.IsSubclassOf(typeULabel));
		}
		private bool IsLinkLabel(Type type)
		{
			return (type == typeLinkLabel || type == typeULinkLabel
				|| type.IsSubclassOf(typeLinkLabel) || type.IsSubclassOf(typeULinkLabel));
		}
		private bool IsComboSearchBox(Type type)
		{
			return (type == typeComboSearchBox
				|| type.IsSubclassOf(typeComboSearchBox));
		}
		private bool IsTextBox(Type type)
		{
			return (type == typeTextBox || type == typeRichTextBox || type == typeUTextEditor || type == typeUFormattedTextBox
				|| type.IsSubclassOf(typeTextBox) || type.IsSubclassOf(typeRichTextBox) || type.IsSubclassOf(typeUTextEditor) || type.IsSubclassOf(typeUFormattedTextBox));
		}
		private bool IsUltraDropDown(Type type)
		{
			return (type == typeUDropDown || type.IsSubclassOf(typeUDropDown));
		}
		private void LoadCustomFields(Garrario.HelpDesk.UserControls.CustomFields customFieldContainer)
		{
			foreach(FieldData fdCurrent in customFieldContainer.Fields)
				AddCustomizableField(fdCurrent);
		}
		/// <summary>
		/// Opens the properties dialog bound to the selected preview's field and preview. When it
		/// closes, the preview's enabled look follows the real control's Enabled.
		/// </summary>
		private void PropertiesToolClick(object sender, ToolClickEventArgs e)
		{
            lock (objSyncLock)
            {
                if (controlSelector1.SelectedControl != null)
                {
                    DesignerControl dc = (DesignerControl)controlSelector1.SelectedControl;
                    Control ctrl = dc.RepresentedControl;
                    frmCustomizationProperties1.AttachTo(dictCustomizableFieldsByControl[ctrl], dictPreviewsByControl[ctrl]);
                    frmCustomizationProperties1.ShowDialog(this);
                    dc.IsEnabledInLayout = ctrl.Enabled;
                }
            }
		}
		/// <summary>
		/// Accepts either a preview or a real control. The real control is moved to (-1000,-1000)
		/// in the hidden panel. In layout mode its preview is hidden, which throws for an
		/// unregistered control; otherwise the control is made invisible. ControlHiddenFromLayout
		/// is raised with the real control.
		/// </summary>
		private void RemoveControlFromLayoutWithoutCheck(Control ctrl)
		{
			Control target = ctrl;
			if (ctrl.GetType() == typeof(DesignerControl))
				target = ((DesignerControl)ctrl).RepresentedControl;
			target.Location = new Point(-1000, -1000);
			if (IsInLayoutMode)
				dictPreviewsByControl[target].IsVisibleInLayout = false;
			else
				target.Visible = false;
			pnlUnusedControls.Controls.Add(target);
			OnControlHiddenFromLayout(new ControlEventArgs(target));
		}
		/// <summary>
		/// Unhooks unconditionally; removing a handler that was never added does nothing. Fresh
		/// delegates created from the same method compare equal, so the CustomFields unhooks match
		/// the earlier subscriptions.
		/// </summary>
		private void RemoveCustomizableContainer(ScrollableControl control)
		{
            lock (objSyncLock)
            {
                control.AllowDrop = false;
                control.DragDrop -= handlerControlDragDrop;
                control.DragEnter -= handlerControlDragEnter;
                control.DragOver -= handlerControlDragOver;
                control.MouseDown -= handlerContainerMouseDown;

                dictCustomizableContainers.Remove(control);

                if (control.GetType() == typeof(Garrario.HelpDesk.UserControls.CustomFields))
                {
                    Garrario.HelpDesk.UserControls.CustomFields cfcParent = (Garrario.HelpDesk.UserControls.CustomFields)control;
                    cfcParent.BeforeLoadCustomFields -= new EventHandler(BeforeLoadCustomFields);
                    cfcParent.AfterLoadCustomFields -= new EventHandler(AfterLoadCustomFields);
                }
            }
		}
		/// <summary>
		/// Unhooks the field's events first, so detaching its controls does not raise further field
		/// callbacks into this layout, then detaches each control.
		/// </summary>
		private void RemoveCustomizableField(FieldData field)
		{
            lock (objSyncLock)
            {
                if (dictCustomizableFieldsByControl.ContainsValue(field))
                {
                    field.ControlAdded -= handlerFieldControlAdded;
                    field.ControlRemoved -= handlerFieldControlRemoved;
                    field.ControlIsRequiredChanged -= handlerFieldControlIsRequiredChanged;

                    foreach (Control ctrlCurrent in field.Controls)
                        DetachCustomizableControl(ctrlCurrent);
                }
            }
		}
		private void RemoveToolClick(object sender, ToolClickEventArgs e)
		{
            lock (objSyncLock)
            {
                if (controlSelector1.SelectedControl != null)
                {
                    // Only the selected control is hidden; other controls of the same field stay.
                    RemoveControlFromLayoutWithoutCheck(((DesignerControl)controlSelector1.SelectedControl).RepresentedControl);
                    controlSelector1.SelectedControl = null;
                }
            }
		}
		private void RemoveAllRelated(object sender, ToolClickEventArgs e)
		{
            lock (objSyncLock)
            {
                FieldData fdField;
                if (controlSelector1.SelectedControl != null)
                {
                    // Every control of the selected control's field is hidden together, for
                    // example a label and its editor.
                    fdField = GetControlField(((DesignerControl)controlSelector1.SelectedControl).RepresentedControl);
                    if (fdField != null)
                    {
                        foreach (Control cCurrControl in fdField.Controls)
                        {
                            RemoveControlFromLayoutWithoutCheck(cCurrControl);
                        }
                    }
                    controlSelector1.SelectedControl = null;
                }
            }
		}
		private void SendToBackToolClick(object sender, ToolClickEventArgs e)
		{
            lock (objSyncLock)
            {
                if (controlSelector1.SelectedControl != null)
                {
                    controlSelector1.SelectedControl.SendToBack();
                }
            }
		}

		/// <summary>
		/// Showing restores the original appearances, then moves the tab left past any greyed tabs
		/// before it. With visible order A, B(greyed), C(greyed), D, showing D gives A, D, B, C.
		/// Hiding greys the tab and moves it to the last index, so shown tabs stay ahead of hidden
		/// ones.
		/// </summary>
		private void SetLayoutModeTabVisible(UltraTab tab, bool visible) {
			if (visible) {
				tab.Appearance = dictTabAppearances[tab];
				tab.ActiveAppearance = CustomizableTabControl.ActiveTabAppearance;
				int i = tab.VisibleIndex;
				while (i > 0 && tab.TabControl.VisibleTabs[i - 1].Appearance == dictRemovedTabAppearances[tab.TabControl.VisibleTabs[i - 1]])
					i--;
				if (i != tab.VisibleIndex)
					tab.Reposition(tab.TabControl.VisibleTabs[i], RelativePosition.Before);
			} else {
				tab.Appearance = dictRemovedTabAppearances[tab];
				tab.ActiveAppearance = dictActiveRemovedTabAppearances[tab];
				tab.VisibleIndex = (tab.TabControl.Tabs.Count - 1);
			}
			tab.TabControl.Focus();
		}
		private void SuppressKeyPress(object sender, KeyEventArgs e) {
			e.SuppressKeyPress = true;
			e.Handled = true;
		}
		/// <summary>
		/// Keeps shown tabs before greyed ones. A greyed tab may not be dropped where the tab after
		/// it would be shown, and a shown tab may not be dropped where the tab before it would be
		/// greyed. With A, B, C(greyed), dropping C before B is cancelled.
		/// </summary>
		private void TabMoving(object sender, TabMovingEventArgs e)
		{
			if (e.Tab.Appearance == dictRemovedTabAppearances[e.Tab]) {
				UltraTab utabRelativeTab = e.RelativeTab;
				if (RelativePosition.After == e.RelativePosition) {
					if (e.RelativeTab.TabControl.VisibleTabs.Count > (e.RelativeTab.VisibleIndex + 1))
						utabRelativeTab = e.Tab.TabControl.VisibleTabs[e.RelativeTab.VisibleIndex + 1];
					else
						utabRelativeTab = null;
				}
				if (!(utabRelativeTab is null) && utabRelativeTab.Appearance != dictRemovedTabAppearances[utabRelativeTab]) {
					e.Cancel = true;
					return;
				}
			} else {
				UltraTab utabRelativeTab = e.RelativeTab;
				if (RelativePosition.Before == e.RelativePosition) {
					if (0 < e.RelativeTab.VisibleIndex)
						utabRelativeTab = e.Tab.TabControl.VisibleTabs[e.RelativeTab.VisibleIndex - 1];
					else
						utabRelativeTab = null;
				}
				if (!(utabRelativeTab is null) && utabRelativeTab.Appearance == dictRemovedTabAppearances[utabRelativeTab]) {
					e.Cancel = true;
				}
			}
		}
		private void UnloadCustomFields(Garrario.HelpDesk.UserControls.CustomFields customFieldContainer)
		{
			foreach(FieldData fdCurrent in customFieldContainer.Fields)
				RemoveCustomizableField(fdCurrent);
		}
		#endregion

		/// <summary>
		/// Offers the extender properties to any Control subclass except this form.
		/// </summary>
		public bool CanExtend(object extendee) {
			return (this != extendee && extendee.GetType().IsSubclassOf(typeof(Control)));
		}

		[Category("*Field Settings"), Description("Associates the control with a field"), DisplayName("Field")]
		[TypeConverter(typeof(CustomizableLayoutControlFieldConverter))]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue(null)]
		public FieldData GetControlField(Control control)
		{
			FieldData fdField = null;
            lock (objSyncLock)
            {
                if (dictCustomizableFieldsByControl.ContainsKey(control))
                    fdField = dictCustomizableFieldsByControl[control];
            }
			return fdField;
		}
		/// <summary>
		/// Three cases. Null removes the control from its field; the field's ControlRemoved event
		/// then detaches it. An already registered field takes the control from its old field, and
		/// the field's ControlAdded event attaches it. A new field is given the control and
		/// registered. An old field left with no controls is unregistered.
		/// </summary>
		public void SetControlField(Control control, FieldData value)
		{
			FieldData fdField, fdOldField;
            lock (objSyncLock)
            {
                if (value is null)
                {
                    if (dictCustomizableFieldsByControl.ContainsKey(control))
                        dictCustomizableFieldsByControl[control].RemoveControl(control);
                }
                else if (dictCustomizableFieldsByControl.ContainsValue(value))
                {
                    if (!value.Controls.Contains(control))
                    {
                        if (dictCustomizableFieldsByControl.ContainsKey(control))
                        {
                            fdOldField = dictCustomizableFieldsByControl[control];
                            fdOldField.RemoveControl(control);
                            if (fdOldField.Controls.Count < 1)
                                RemoveCustomizableField(fdOldField);
                        }
                        value.AddControl(control);
                    }
                }
                else
                {
                    if (dictCustomizableFieldsByControl.ContainsKey(control))
                    {
                        fdField = dictCustomizableFieldsByControl[control];
                        fdField.RemoveControl(control);
                        if (fdField.Controls.Count < 1)
                            RemoveCustomizableField(fdField);
                    }

                    if (!value.Controls.Contains(control))
                    {
                        value.AddControl(control);
                    }

                    // Registered after AddControl so the control is included when the field's
                    // controls are attached.
                    AddCustomizableField(value);
                }
            }
		}
		[Category("*Field Settings"), Description("True to mark the field as required, false otherwise"),
		DefaultValue(false), DisplayName("Required Control"), RefreshProperties(RefreshProperties.All)] 
		public bool GetControlRequired(Control control)  
		{
			bool bRequired = false;
            lock (objSyncLock)
            {
                if (dictCustomizableFieldsByControl.ContainsKey(control))
                    bRequired = dictCustomizableFieldsByControl[control].GetControlIsRequired(control);
            }
			return bRequired;
		}
		/// <summary>
		/// Ignored for unregistered controls. The marker updates through the field's
		/// ControlIsRequiredChanged event, hooked when the field was registered.
		/// </summary>
		public void SetControlRequired(Control control, bool value)
		{
            lock (objSyncLock)
            {
                if (dictCustomizableFieldsByControl.ContainsKey(control))
                    dictCustomizableFieldsByControl[control].SetControlIsRequired(control, value);
            }
		}

		/// <summary>
		/// Maps to the container registry: not registered, registered as size-and-position only, or
		/// registered as a field container.
		/// </summary>
		public enum CustomizableContainerType {
			[Description("Not Customizable")] NotCustomizable = 0,
			[Description("Size & Position Only")] SizeAndPositionOnly = 1,
			[Description("Field container")] FieldContainer = 2
		}

		[DefaultValue(CustomizableContainerType.NotCustomizable), Category("*Field Container Settings"),
		Description("Sets the type of container "), DisplayName("Container Type")] 
		public CustomizableContainerType GetIsCustomizableFieldContainer(ScrollableControl control) {
			CustomizableContainerType cctRetVal = CustomizableContainerType.NotCustomizable;

            lock (objSyncLock)
            {
                if (dictCustomizableContainers.ContainsKey(control))
                {
                    if (dictCustomizableContainers[control].CanContainCustomizableControls)
                        cctRetVal = CustomizableContainerType.FieldContainer;
                    else
                        cctRetVal = CustomizableContainerType.SizeAndPositionOnly;
                }
            }
			return cctRetVal;
		}
		/// <summary>
		/// NotCustomizable unregisters the container. Otherwise it is registered or its flag
		/// changed. A changed flag does not update AutoScroll, which keeps the value set at
		/// registration.
		/// </summary>
		public void SetIsCustomizableFieldContainer(ScrollableControl control, CustomizableContainerType containerType)
		{
            lock (objSyncLock)
            {
                if (containerType == CustomizableContainerType.NotCustomizable)
                {
                    if (dictCustomizableContainers.ContainsKey(control))
                        RemoveCustomizableContainer(control);
                }
                else
                {
                    bool bFieldContainer = (CustomizableContainerType.FieldContainer == containerType);
                    if (!dictCustomizableContainers.ContainsKey(control))
                        AddCustomizableContainer(control, bFieldContainer);
                    else
                        dictCustomizableContainers[control].CanContainCustomizableControls = bFieldContainer;
                }
            }
		}

		[Description("Flags indicating the properties which will be unavailable to users when editing this control's properties")]
		[Editor(typeof(PropertyConstraintsEditor), typeof(UITypeEditor))]
		[RefreshProperties(RefreshProperties.All), DisplayName("Disabled Properties"),
		DefaultValue("(Not in Field)"), Category("*Field Settings")]
		public object GetPropertyConstraints(Control control)
		{
			if (dictCustomizableFieldsByControl.ContainsKey(control))
				return dictCustomizableFieldsByControl[control].GetPropertyConstraints(control);
			else
				return ("(Not in Field)");
		}
		/// <summary>
		/// Null and string values, such as the placeholder, are ignored. Anything else is cast to
		/// PropertyConstraints and stored on the control's field.
		/// </summary>
		public void SetPropertyConstraints(Control control, object value) {
			if (value != null && typeof(String) != value.GetType()) {
				if (dictCustomizableFieldsByControl.ContainsKey(control))
					dictCustomizableFieldsByControl[control].SetPropertyConstraints(control, (PropertyConstraints)value);
			}
		}

		/// <summary>
		/// Typed signature so Invoke can call PropertyData.FromFieldDataControl on the UI thread
		/// and hand back its result.
		/// </summary>
		private delegate PropertyData PropertyDataFromControlCallBack(FieldData fd, DesignerControl ctrl);

		#region "Automatic Functions"
		/// <summary>
		/// True while the control context menu is open, so hover handlers do not change the
		/// selected preview.
		/// </summary>
		private bool bControlTargetLock = false;
		private bool bCustomizeLayout;
		/// <summary>
		/// Layout last applied, saved or captured. It is compared by reference with
		/// GetDefaultLayout to tell whether only the default is in effect.
		/// </summary>
		private CustomizedLayoutData cldBaseLayout;
		/// <summary>
		/// Top control of the current drag. It is set in ControlDragOver and cleared in
		/// ControlDragLeave.
		/// </summary>
		private Control ctrlItemBeingDragged;
		/// <summary>
		/// One entry per registered control. Several controls may share one FieldData.
		/// </summary>
		private Dictionary<Control, FieldData> dictCustomizableFieldsByControl;
		/// <summary>
		/// Filled only in layout mode. Maps each real control to the preview placed on the layout
		/// in its stead.
		/// </summary>
		private Dictionary<Control, DesignerControl> dictPreviewsByControl;
		/// <summary>
		/// Includes the form itself as a size-and-position-only entry.
		/// </summary>
		private Dictionary<ScrollableControl, CustomizableContainerMetaData> dictCustomizableContainers;
		private Dictionary<UltraTab, AppearanceBase> dictTabAppearances;
		/// <summary>
		/// Greyed appearance per tab. Reference equality with a tab's current Appearance marks the
		/// tab as hidden in layout mode.
		/// </summary>
		private Dictionary<UltraTab, AppearanceBase> dictRemovedTabAppearances;
		private Dictionary<UltraTab, AppearanceBase> dictActiveRemovedTabAppearances;
		private float fDragScrollSpeedIncrement;
		private int intDragScrollMargin;
		/// <summary>
		/// Twice the drag margin. A container axis shorter than this gets a zero-width scroll band
		/// at its midpoint.
		/// </summary>
		private int intDoubleDragScrollMargin;
		private frmCustomizationProperties frmCustomizationProperties1;
		private ErrorProvider epRequiredMarkerProvider;
		/// <summary>
		/// A DataObject stores a dropped object under its type's full name, so this string finds
		/// the DragData passed to DoDragDrop.
		/// </summary>
		private static string strDragDataName = typeof(DragData).FullName;
		private MouseEventHandler handlerContainerMouseDown;
		private DragEventHandler handlerControlDragDrop;
		private DragEventHandler handlerControlDragEnter;
		private DragEventHandler handlerControlDragOver;
		private MouseEventHandler handlerControlMouseDown;
		private EventHandler handlerControlMouseEnter;
		private EventHandler handlerControlMouseLeave;
		private ControlEventHandler handlerFieldControlAdded;
		private ControlEventHandler handlerFieldControlIsRequiredChanged;
		private ControlEventHandler handlerFieldControlRemoved;
		private KeyEventHandler handlerControlKeyUp;
		private LayoutCategory lcDefaultCategory;
		private ControlSelector controlSelector1;
		/// <summary>
		/// Guards the registries and most handlers. LoadLayout holds it across its modal progress
		/// dialog.
		/// </summary>
		private object objSyncLock;
		/// <summary>
		/// Area of the current drag container in which no auto-scroll happens. It is rebuilt when
		/// the sizing label changes parent.
		/// </summary>
		private Rectangle rectAutoScrollExclude;
		private string strLayoutName;
		private string strXmlNamespaceUri;
		/// <summary>
		/// Tab under the cursor when the tab menu opened. It is read and cleared by
		/// HideTabToolClick.
		/// </summary>
		private UltraTab tabClicked;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CustomizableMdiChildTemplate_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CustomizableMdiChildTemplate_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CustomizableMdiChildTemplate_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CustomizableMdiChildTemplate_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ToolTip ttToolTip;
		private UltraTabControl tabctrlCustomizableTabControl;
		/// <summary>
		/// Hidden panel that holds controls, and the sizing label, while they are off the layout.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSPanel pnlUnusedControls;
		private SizeMarker resolutionMarker;
		/// <summary>
		/// Set when a load attempt finishes, even if it fails, so OnLoad applies the default only
		/// once.
		/// </summary>
		private bool bLayoutLoaded = false;
        private object objLayoutNameLock;

        private ControlEventHandler ControlHiddenFromLayoutEvent;
        private ControlEventHandler ControlVisibleToLayoutEvent;

		/// <summary>
		/// Cached types used by the Is* checks, each compared by exact type or subclass.
		/// </summary>
		private static Type typeCheckBox = typeof(System.Windows.Forms.CheckBox);
		private static Type typeComboBox = typeof(System.Windows.Forms.ComboBox);
		private static Type typeComboSearchBox = typeof(ComboSearchBox);
		private static Type typeCustomFields = typeof(Garrario.HelpDesk.UserControls.CustomFields);
		private static Type typeIButton = typeof(System.Windows.Forms.IButtonControl);
		private static Type typeLabel = typeof(System.Windows.Forms.Label);
		private static Type typeLinkLabel = typeof(System.Windows.Forms.LinkLabel);
		private static Type typeRichTextBox = typeof(System.Windows.Forms.RichTextBox);
		private static Type typeTextBox = typeof(System.Windows.Forms.TextBox);
		private static Type typeUCalendarDropDown = typeof(Infragistics.Win.UltraWinSchedule.UltraCalendarCombo);
		private static Type typeUCheckBox = typeof(Infragistics.Win.UltraWinEditors.UltraCheckEditor);
		private static Type typeUComboBox = typeof(Infragistics.Win.UltraWinEditors.UltraComboEditor);
		private static Type typeUDropDown = typeof(Infragistics.Win.Misc.UltraDropDownButton);
		private static Type typeUFormattedTextBox = typeof(Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor);
		private static Type typeULabel = typeof(Infragistics.Win.Misc.UltraLabel);
		private static Type typeULinkLabel = typeof(Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel);
		private static Type typeUTextEditor = typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor);
		private static Type typeUTabPageControl = typeof(Infragistics.Win.UltraWinTabControl.UltraTabPageControl);
		#endregion

    }
}
