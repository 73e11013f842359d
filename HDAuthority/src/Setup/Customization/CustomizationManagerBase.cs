/*
 * Hosts a customizable layout form as an MDI child and lets the user build it by dragging field
 * controls from a field organizer onto it. The customization list popup raises an open request,
 * and the private OpenLayout builds a layout form for the chosen category and hands it to the
 * public OpenLayout. That method shows the form and fills the organizer with each field's
 * controls, marked available or unavailable. A drag from the organizer creates a DragData whose
 * designer controls float on this form until DragOver hands them to the layout; a drop or a leave
 * elsewhere takes them off it. The toolbar renames, clears, resets, saves and closes the current
 * layout, and IsUserEditable toggles every one of them except Open together with the organizer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using Garrario.HelpDesk.BusCommon.Layouts;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace Garrario.HelpDesk.Setup.Customization
{
    /// <summary>
    /// Content layout manager that allows for the organization of controls in layout instances.
    /// </summary>
    [ProvideProperty("IsMainFieldOrganizer", typeof(Control))]
    public class CustomizationManagerBase : MdiFreeFloatChildTemplate, IExtenderProvider
    {
        /// <summary>
        /// Disposes the designer container, which owns toolManager, before letting the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && components != null ) {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer container: toolManager is created with it, so disposing it disposes the toolbar
        /// manager.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Dock areas on the four edges that toolManager lays its toolbars into; the designer gives
        /// only the top area a nonzero size.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Owns the single file toolbar; the constructor fetches its tools by key, so those keys
        /// must match the ones added in InitializeComponent.
        /// </summary>
        private UltraToolbarsManager toolManager;        
        
        

        #region Initialization
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance("StandardToolBarAppearance", 468594);
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("fileToolBar");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
			Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("Layout Name");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Name Taken");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool5 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool2 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("Layout Name");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Name Taken");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			this.toolManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.toolManager)).BeginInit();
			this.SuspendLayout();
			// 
			// toolManager
			// 
			this.toolManager.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.False;
			appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(179)))), ((int)(((byte)(221)))));
			appearance6.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance6.BackGradientStyle = (Infragistics.Win.GradientStyle)13;
			this.toolManager.Appearances.AddRange(new Infragistics.Win.Appearance[] {
            appearance6});
			this.toolManager.DesignerFlags = 1;
			this.toolManager.DockAreaAppearance = new Infragistics.Win.LinkedAppearance(468594);
			this.toolManager.DockWithinContainer = this;
			this.toolManager.DockWithinContainerBaseType = typeof(Garrario.HelpDesk.MdiFreeFloatChildTemplate);
			this.toolManager.ShowFullMenusDelay = 500;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			textBoxTool1.InstanceProps.IsFirstInGroup = true;
			textBoxTool1.InstanceProps.Width = 200;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            textBoxTool1,
            labelTool4,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            labelTool5,
            buttonTool8});
			ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.None;
			ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar1.Settings.ToolDisplayStyle = (Infragistics.Win.UltraWinToolbars.ToolDisplayStyle)4;
			ultraToolbar1.Text = "fileToolBar";
			this.toolManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			this.toolManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			this.toolManager.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
			this.toolManager.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
			this.toolManager.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
			this.toolManager.ToolbarSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
			this.toolManager.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			this.toolManager.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
			this.toolManager.ToolbarSettings.Appearance = new Infragistics.Win.LinkedAppearance(468594);
			this.toolManager.ToolbarSettings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.None;
			this.toolManager.ToolbarSettings.CaptionPlacement = (Infragistics.Win.TextPlacement)4;
			this.toolManager.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.False;
			this.toolManager.ToolbarSettings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
			appearance8.BorderColor = System.Drawing.Color.Black;
			this.toolManager.ToolbarSettings.ToolAppearance = appearance8;
			this.toolManager.ToolbarSettings.ToolDisplayStyle = (Infragistics.Win.UltraWinToolbars.ToolDisplayStyle)4;
			// 
			// buttonTool11
			// 
			buttonTool11.SharedProps.AllowMultipleInstances = false;
			appearance12.Image = global::Garrario.HelpDesk.DefaultImages.FolderOpenFilled16x16;
			buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
			buttonTool11.SharedPropsInternal.Caption = "Open";
			buttonTool11.SharedProps.ShowInCustomizer = false;
			// 
			// buttonTool12
			// 
			buttonTool12.SharedProps.AllowMultipleInstances = false;
			appearance3.Image = global::Garrario.HelpDesk.DefaultImages.Save;
			buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
			buttonTool12.SharedPropsInternal.Caption = "Save";
            buttonTool12.SharedProps.Enabled = false;
            // 
            // buttonTool13
            // 
            appearance13.Image = global::Garrario.HelpDesk.DefaultImages.Clear;
			buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
			buttonTool13.SharedPropsInternal.Caption = "Clear Fields From Layout";
            buttonTool13.SharedProps.Enabled = false;
            // 
            // textBoxTool2
            // 
            textBoxTool2.SharedPropsInternal.Caption = "Layout Name";
			textBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            textBoxTool2.SharedProps.Enabled = false;
            // 
            // labelTool1
            // 
            appearance1.Image = global::Garrario.HelpDesk.DefaultImages.Warning16x16;
			labelTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
			labelTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			// 
			// buttonTool14
			// 
			appearance2.Image = global::Garrario.HelpDesk.DefaultImages.Refresh16x16;
			buttonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			buttonTool14.SharedPropsInternal.Caption = "Restore";
			buttonTool14.SharedProps.Enabled = false;
			// 
			// buttonTool15
			// 
			buttonTool15.SharedPropsInternal.Caption = "Close";
			buttonTool15.SharedProps.Enabled = false;
			// 
			// labelTool2
			// 
			labelTool2.SharedProps.Spring = true;
			// 
			// toolManager.Tools
			// 
			this.toolManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13,
            textBoxTool2,
            labelTool1,
            buttonTool14,
            buttonTool15,
            labelTool2});
			// 
			// _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left
			// 
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(179)))), ((int)(((byte)(221)))));
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.Color.Black;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 49);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.Name = "_MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left";
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 526);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolManager;
			// 
			// _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right
			// 
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(179)))), ((int)(((byte)(221)))));
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.Color.Black;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(766, 49);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.Name = "_MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right";
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 526);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolManager;
			// 
			// _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top
			// 
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(179)))), ((int)(((byte)(221)))));
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.Color.Black;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.Name = "_MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top";
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(766, 49);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolManager;
			// 
			// _MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom
			// 
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(179)))), ((int)(((byte)(221)))));
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.Color.Black;
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 575);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.Name = "_MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom";
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(766, 0);
			this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolManager;
			// 
			// CustomizationManagerBase
			// 
			this.AllowDrop = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(766, 575);
			this.Controls.Add(this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._MdiFreeFloatChildTemplate_Toolbars_Dock_Area_Bottom);
			this.ForeColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.IsMdiContainer = true;
			this.Name = "CustomizationManagerBase";
			this.ShowInTaskbar = false;
			this.Text = "Customize Layouts";
			this.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.ManagerQueryContinueDrag);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.ManagerDragDrop);
			this.DragOver += new System.Windows.Forms.DragEventHandler(this.ManagerDragOver);
			this.DragLeave += new System.EventHandler(this.ManagerDragLeave);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ManagerDragEnter);
			((System.ComponentModel.ISupportInitialize)(this.toolManager)).EndInit();
			this.ResumeLayout(false);

        }

        public CustomizationManagerBase() {
            // Created before InitializeComponent and kept in a field so that
            // SetIsMainFieldOrganizer can subscribe and later unsubscribe the very same delegate
            // instance.
            this.handlerToolOrganizerDragStart = new EventHandler<FieldDataEventArgs>( this.ToolOrganizerDragStart );
            this.currentLayout = null;

            // Read before InitializeComponent; the InputDisplayState setter shows this text as the
            // gray placeholder in the name box.
            this.strNameRequiredMsg = this.GetDBLabelText( "Layout_Name_Required_Message" );

            this.InitializeComponent();

            // The casts rely on each key having been added with that tool type in
            // InitializeComponent.
            this.toolOpen = (ButtonTool)this.toolManager.Tools["Open"];
            this.toolSave = (ButtonTool)this.toolManager.Tools["Save"];
            this.toolClear = (ButtonTool)this.toolManager.Tools["Clear"];
            this.toolReset = (ButtonTool)this.toolManager.Tools["Reset"];
            this.toolClose = (ButtonTool)this.toolManager.Tools["Close"];
            this.toolName = (TextBoxTool)this.toolManager.Tools["Layout Name"];
            this.toolNameTaken = (LabelTool)this.toolManager.Tools["Name Taken"];

            // Assumes the warning appearance image is a Bitmap; the pixel at (0, 0) is taken as
            // the background colour and made transparent in the image object itself.
            System.Drawing.Bitmap warningWithTransparentBackground = (System.Drawing.Bitmap)this.toolNameTaken.SharedProps.AppearancesSmall.Appearance.Image;
            warningWithTransparentBackground.MakeTransparent( warningWithTransparentBackground.GetPixel( 0, 0 ) );

            // Stays hidden until ToolNameAcceptChange finds the entered name in use.
            this.toolNameTaken.SharedProps.Visible = false;

            // With no layout open yet, the name box starts out showing the placeholder.
            this.InputDisplayState = InputDisplayState.RequiredMessageMode;

            // Every toolbar action is routed through a click handler; they all act on
            // currentLayout.
            this.toolOpen.ToolClick += new ToolClickEventHandler( this.ToolOpen );
            this.toolSave.ToolClick += new ToolClickEventHandler( this.ToolSave );
            this.toolClear.ToolClick += new ToolClickEventHandler( this.ToolClear );
            this.toolReset.ToolClick += new ToolClickEventHandler( this.ToolReset );
            this.toolClose.ToolClick += new ToolClickEventHandler( this.ToolClose );

            // The three name events work together: entering edit mode switches to EntryMode, value
            // changes copy into the layout name, and leaving edit mode validates it.
            this.toolName.ToolValueChanged += new ToolEventHandler( this.ToolNameChanged );
            this.toolName.BeforeToolEnterEditMode += new BeforeToolEnterEditModeEventHandler( this.ToolNameEdit );
            this.toolName.AfterToolExitEditMode += new AfterToolExitEditModeEventHandler( this.ToolNameAcceptChange );

            // The popup is an MDI child of this form, and its open requests arrive at the private
            // OpenLayout.
            this.objCustomizationList = this.CreateCustomizationListPopup();
            this.objCustomizationList.MdiParent = this;

            // The popup is not in the components container, so it is disposed here when this form
            // is disposed.
            this.Disposed += new EventHandler( this.CustomizationManagerBase_Disposed );
        }
		#endregion

		#region Public Methods

        /// <summary>
        /// Disables the form and the toolbar while one layout is swapped for another. Returns false
        /// only when the previous layout's form is still visible after Close, which leaves that
        /// layout in place.
        /// </summary>
        public bool OpenLayout(ICustomizableLayout customizableLayout) {
            this.Enabled = false;
            this.IsUserEditable = false;

            if( this.currentLayout != null ) {
                // Closing raises DisplayFormClosed, which clears the organizer before the new
                // layout's entries are added.
                this.currentLayout.DisplayForm.Close();

                if( this.currentLayout.DisplayForm.Visible == true ) {
                    return false;
                }

                this.currentLayout.DisplayForm.Dispose();
                this.currentLayout = null;
            }

            this.currentLayout = customizableLayout;

            // The display form becomes an MDI child at the top-left of this form's client area.
            customizableLayout.DisplayForm.ControlBox = true;
            customizableLayout.DisplayForm.MinimizeBox = true;
            customizableLayout.DisplayForm.MdiParent = this;
            customizableLayout.DisplayForm.Location = new Point( 0, 0 );

            // These events keep the organizer's availability marks in step as controls leave or
            // join the layout.
            customizableLayout.ControlHiddenFromLayout += new ControlEventHandler( this.ControlHiddenFromLayout );
            customizableLayout.ControlVisibleToLayout += new ControlEventHandler( this.ControlVisibleToLayout );

            customizableLayout.DisplayForm.FormClosed += new FormClosedEventHandler( this.DisplayFormClosed );

            // The display form stays disabled while it is shown and while the organizer is filled,
            // and is enabled only after that.
            customizableLayout.DisplayForm.Enabled = false;
            customizableLayout.DisplayForm.Show();

            // Only fields with at least one control get an organizer entry. A control already on
            // the layout is marked unavailable so it cannot be dragged onto it a second time.
            foreach( FieldData fieldData in customizableLayout.CustomizableFields ) {
                if( fieldData.Controls.Count > 0 ) {
                    IFieldEntry fieldEntry = this.draggableFieldOrganizer.AddFieldEntry( fieldData );

                    foreach( Control control in fieldData.Controls ) {
                        if( customizableLayout.ControlIsOnLayout( control ) ) {
                            fieldEntry.SetControlUnavailable( control );
                        }
                        else {
                            fieldEntry.SetControlAvailable( control );
                        }
                    }
                }
            }

            this.draggableFieldOrganizer.ExpandAll();

            this.toolName.Text = this.currentLayout.LayoutName;

            // An empty or null name shows the placeholder; otherwise the EntryMode setter writes
            // the layout name back into the box in black.
            if( string.IsNullOrEmpty( this.currentLayout.LayoutName ) ) {
                this.InputDisplayState = InputDisplayState.RequiredMessageMode;
            }
            else {
                this.InputDisplayState = InputDisplayState.EntryMode;
            }

            customizableLayout.DisplayForm.Enabled = true;

            this.IsUserEditable = true;
            this.Enabled = true;

            return true;
        }
        #endregion

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Shown"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnShown(EventArgs e) {
            base.OnShown( e );
            
            // On the first show with nothing open, the list of layouts pops up so the user can
            // pick one.
            if( this.currentLayout == null && ! this.objCustomizationList.Visible ) {
                this.objCustomizationList.Show();
            }
        }

        /// <summary>
        /// Remembers the drag as the one in progress and moves its designer controls onto this
        /// form, so they float above the MDI area while the cursor is not over the layout. Adding a
        /// control to Controls takes it off its previous parent, and BringToFront keeps it above
        /// the dock areas and MDI client.
        /// </summary>
        private void AcceptDragData(DragData data) {
            this.ddTrackedDrag = data;

            foreach( DesignerControl ctl in data.Controls ) {
                if( this != ctl.Parent ) {
                    ctl.IsVisibleInLayout = true;
                    this.Controls.Add( ctl );
                    ctl.BringToFront();
                }
            }

            // Positions the floating controls at the current screen cursor location.
            data.UpdatePosition( Control.MousePosition );
        }

        /// <summary>
        /// Raised by the layout when a control leaves it, so the organizer lets that control be
        /// dragged again.
        /// </summary>
        private void ControlHiddenFromLayout(object sender, ControlEventArgs e) {
            this.draggableFieldOrganizer.SetControlAvailable( e.Control );
        }

        private void ControlVisibleToLayout( object sender, ControlEventArgs e ) {
            this.draggableFieldOrganizer.SetControlUnavailable( e.Control );
        }

        /// <summary>
        /// Builds the layout list popup with its open request wired to the private OpenLayout;
        /// ToolOpen calls this again when the user has closed and disposed the previous popup.
        /// </summary>
        private frmCustomizationList CreateCustomizationListPopup() {
            frmCustomizationList popup =  new frmCustomizationList();

            popup.OpenLayout += new EventHandler<OpenLayoutEventArgs>( this.OpenLayout );
            popup.FormBorderStyle = FormBorderStyle.SizableToolWindow;

            return popup;
        }

		/// <summary>
		/// Disposes the popup only when it has not been disposed already, for example by the user
		/// closing it.
		/// </summary>
		private void CustomizationManagerBase_Disposed( object sender, EventArgs e ) {
			if( ! this.objCustomizationList.IsDisposed ) {
				this.objCustomizationList.Dispose();
			}
		}

        /// <summary>
        /// Runs when the layout's display form closes: the organizer empties, the name box goes
        /// back to the placeholder, and the toolbar is disabled. The handler is removed from the
        /// closed form so that form does not keep a reference back to this manager.
        /// </summary>
        private void DisplayFormClosed(object sender, FormClosedEventArgs e) {
            this.draggableFieldOrganizer.Clear();

            this.InputDisplayState = InputDisplayState.RequiredMessageMode;
            this.IsUserEditable = false;
            
            ((Form)sender).FormClosed -= new FormClosedEventHandler( this.DisplayFormClosed );
        }

        private void ManagerDragEnter(object sender, DragEventArgs e) {
            // DoDragDrop stores the DragData under its type's full name, so GetData returns null
            // for any other dragged data and the drag is ignored.
            DragData dragData = (DragData)e.Data.GetData( strDragDataName );

			if( dragData != null ) {
                // Accepts whatever effect the source allowed; ToolOrganizerDragStart only offers
                // Move.
                e.Effect = e.AllowedEffect;
                this.AcceptDragData( dragData );
            }
        }

        private void ManagerDragOver(object sender, DragEventArgs e) {
            DragData dragData = (DragData)e.Data.GetData( strDragDataName );

            if( dragData != null ) {
                // Converts the screen cursor into the display form's client coordinates to test
                // whether it is over the layout.
                Point middleOfCursor = this.currentLayout.DisplayForm.PointToClient( Control.MousePosition );

                // The comparisons are strict, so the edges count as outside: with a 400 by 300
                // client area, a cursor at (0, 10) or (400, 10) leaves the controls floating on
                // the manager.
                if( middleOfCursor.X > 0 && middleOfCursor.X < this.currentLayout.DisplayForm.ClientSize.Width && middleOfCursor.Y > 0 && middleOfCursor.Y < this.currentLayout.DisplayForm.ClientSize.Height ) {
                    foreach( Control control in dragData.Controls ) {
                        // Over the layout, each control is handed to the layout at the screen
                        // point, and clearing ddTrackedDrag stops DragLeave from removing them
                        // again.
                        this.currentLayout.AddControlToLayoutAtPoint( control, Control.MousePosition );
                    }

                    dragData.UpdatePosition( Control.MousePosition );

                    this.ddTrackedDrag = null;
                }
                else {
                    // Outside the layout the controls are taken back onto this form and follow the
                    // cursor.
                    this.AcceptDragData( dragData );
                }
            }
        }

        private void ManagerDragDrop(object sender, DragEventArgs e) {
            DragData dragData = (DragData)e.Data.GetData( strDragDataName );

            if( dragData != null ) {
                // A drop ends the tracked drag; controls that still belong to this form were
                // dropped beside the layout rather than on it, so they are taken off the layout.
                this.ddTrackedDrag = null;

                foreach( Control ctl in dragData.Controls ) {
                    if( ctl.Parent == this ) {
                        this.currentLayout.RemoveControlFromLayout( ctl );
                    }
                }
            }
        }

        private void ManagerDragLeave(object sender, EventArgs e) {
            // Acts only while a drag is still floating on the manager. When the screen cursor
            // falls outside this form's Bounds, every control of that drag is taken off the
            // layout.
            if( this.ddTrackedDrag != null ) {
                Point dragPoint = Control.MousePosition;

                if( ! this.Bounds.Contains( dragPoint ) ) {
                    foreach( Control ctl in this.ddTrackedDrag.Controls ) {
                        this.currentLayout.RemoveControlFromLayout( ctl );
                    }
                }
            }
        }

        private void ManagerQueryContinueDrag(object sender, QueryContinueDragEventArgs e) {
            // Escape cancels the drag; every other state keeps the default action.
            if( e.EscapePressed ) {
                e.Action = DragAction.Cancel;
            }
        }

        /// <summary>
        /// Handles the list popup's open request. It maps the category to a popup or issue form
        /// constructed with true, and an unknown category only shows a warning, so no layout opens.
        /// </summary>
        private void OpenLayout(object sender, OpenLayoutEventArgs e) {
            this.Enabled = false;
            this.IsUserEditable = false;

            try {
                ICustomizableLayout customisableLayout = null;

                if( e.LayoutCategory == LayoutCategory.Asset ) {
                    customisableLayout = new Garrario.HelpDesk.Assets.frmAssetPopup( true );
                }
                else if( e.LayoutCategory == LayoutCategory.Company ) {
                    customisableLayout = new Garrario.HelpDesk.Companies.frmCompanyPopup( true );
                }
                else if( e.LayoutCategory == LayoutCategory.Customer ) {
                    customisableLayout = new Garrario.HelpDesk.Customers.frmCustomerPopup( true );
                }
                else if( e.LayoutCategory == LayoutCategory.Issue ) {
                    customisableLayout = new Garrario.HelpDesk.Issues.IssueManagement( true );
                }
                else {
                    MessageBox.Show( (Form)sender, "The system cannot open layout '" + e.LayoutName + "' because the layout category '" + e.LayoutCategory + "' + is not associated with a well known type", "Layout Error", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                }

                if( customisableLayout != null ) {
                    // A positive ID loads a saved layout; zero or less starts a new one that
                    // carries only the requested name.
                    if( e.LayoutID > 0 ) {
                        customisableLayout.LoadLayout( e.LayoutID );
                    }
                    else {
                        customisableLayout.LayoutName = e.LayoutName;
                    }

                    ((Form)sender).Hide();
                    this.OpenLayout( customisableLayout );
                }
            }
            finally {
                // The toolbar is re-enabled only when a layout is current, so if nothing could be
                // opened, editing stays off.
                this.IsUserEditable = this.currentLayout != null;
                this.Enabled = true;
            }
        }

        private void ToolClear(object sender, ToolClickEventArgs e) {
            // Does nothing when no layout is open. The confirmation defaults to No (Button2); on
            // Yes every control of every customizable field is removed from the layout.
            if( this.currentLayout != null ) {
                this.Enabled = false;
                this.UseWaitCursor = true;
                this.IsUserEditable = false;

                try {
                    if( DialogResult.Yes == MessageBox.Show( this, "Clear all fields from the layout?", "Confirm Clear", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) ) {
                        foreach( FieldData fieldData in this.currentLayout.CustomizableFields ) {
                            foreach( Control control in fieldData.Controls ) {
                                this.currentLayout.RemoveControlFromLayout( control );
                            }
                        }
                    }
                }
                finally {
                    // The finally block restores the form and the toolbar even if a removal
                    // throws.
                    this.IsUserEditable = true;
                    this.UseWaitCursor = false;
                    this.Enabled = true;
                }
            }
        }

        private void ToolClose(object sender, ToolClickEventArgs e) {
            this.Enabled = false;
            this.IsUserEditable = false;

            try {
                // Closing the display form runs DisplayFormClosed, which empties the organizer.
                this.currentLayout.DisplayForm.Close();
            }
            finally {
                this.IsUserEditable = true;
                this.Enabled = true;
            }
        }

        private void ToolNameChanged(object sender, ToolEventArgs e) {
            // Only in EntryMode is the text a real name; in RequiredMessageMode the box holds the
            // placeholder, which must not become the layout name.
            if( InputDisplayState.EntryMode == this.InputDisplayState ) {
                this.currentLayout.LayoutName = ((TextBoxTool)e.Tool).Text;
            }
        }

        private void ToolNameAcceptChange(object sender, AfterToolExitEditModeEventArgs e) {
            // Runs on leaving the name box. An empty name brings back the placeholder; otherwise
            // the name is checked against stored layouts together with this layout's ID.
            if( string.IsNullOrEmpty( this.currentLayout.LayoutName ) ) {
                this.InputDisplayState = InputDisplayState.RequiredMessageMode;
            }
            else {
                this.InputDisplayState = InputDisplayState.EntryMode;

                if( CustomizedLayoutData.NameTaken( this.currentLayout.LayoutName, this.currentLayout.LayoutID ) ) {
                    // The warning label stays visible until a later edit produces a name that is
                    // not taken.
                    this.toolNameTaken.SharedProps.Visible = true;                    
                    this.toolNameTaken.SharedProps.ToolTipText = "The name is in use by another layout." + Environment.NewLine + "You will be prompted to choose if you wish to overwrite upon saving.";
                }
                else {
                    this.toolNameTaken.SharedProps.Visible = false;
                    this.toolNameTaken.SharedProps.ToolTipText = "";

                }
            }
        }

        private void ToolNameEdit( object sender, BeforeToolEnterEditModeEventArgs e ) {
            // Switching to EntryMode on entering the box replaces the gray placeholder with the
            // real name (possibly empty) in black before the user types.
            this.InputDisplayState = InputDisplayState.EntryMode;
        }

        /// <summary>
        /// Data format name under which DragData travels, being the key that WinForms uses when
        /// DoDragDrop is given an object of that type.
        /// </summary>
        static private string strDragDataName = typeof( DragData ).FullName;

        private void ToolOpen( object sender, ToolClickEventArgs e ) {
            // A popup the user has closed is disposed and has to be rebuilt; a live one just
            // reloads its list.
            if( this.objCustomizationList.IsDisposed ) {
                this.objCustomizationList = this.CreateCustomizationListPopup();
                this.objCustomizationList.MdiParent = this;
            }
            else {
                this.objCustomizationList.RefreshList();
            }

            this.objCustomizationList.Show();
        }

        /// <summary>
        /// Starts a drag of a field's controls that are not yet on the layout, lining them up side
        /// by side and centred on the cursor.
        /// </summary>
        private void ToolOrganizerDragStart( object sender, FieldDataEventArgs e ) {
            Point dragPoint = this.PointToClient( new Point( Control.MousePosition.X, Control.MousePosition.Y ) );

            List <KeyValuePair<Control, Point>> dataList = new List<KeyValuePair<Control, Point>>();

            // The first pass sums the widths. For two controls 100 and 60 wide the total is 160,
            // so the group starts at X offset -80, giving offsets -80 and 20, each raised by half
            // that control's height.
            int totalXOffset = 0;
            foreach( Control control in e.FieldData.Controls ) {
                if( ! this.currentLayout.ControlIsOnLayout( control ) ) {
                    DesignerControl designerControl = this.currentLayout.GetDesignerControl( control );

                    totalXOffset += designerControl.RepresentedControl.Width;
                }
            }

            totalXOffset = 0 - ( totalXOffset / 2 );

            foreach( Control control in e.FieldData.Controls ) {
                if( ! this.currentLayout.ControlIsOnLayout( control ) ) {
                    DesignerControl designerControl = this.currentLayout.GetDesignerControl( control );

                    Point controlOffset = new Point( totalXOffset, 0 - ( designerControl.Height / 2 ) );
                    totalXOffset += designerControl.RepresentedControl.Width;

                    dataList.Add( new KeyValuePair<Control, Point>( designerControl, controlOffset ) );
                    // Marked unavailable at once so the organizer cannot start a second drag of
                    // the same control.
                    this.draggableFieldOrganizer.SetControlUnavailable( control );
                }
            }

            // With every control of the field already on the layout, no drag is started.
            if( dataList.Count > 0 ) {
                DragData dragData = new DragData( dataList.ToArray() );
                this.AcceptDragData( dragData );

                if( this.currentLayout != null && this.currentLayout.DisplayForm != null ) {
                    // DoDragDrop runs a modal loop and only returns when the drag has ended.
                    this.currentLayout.DisplayForm.DoDragDrop( dragData, DragDropEffects.Move );
                }
            }
        }

        /// <summary>
        /// Delegates to the layout's own reset under a wait cursor, and the finally block restores
        /// the toolbar even if the reset throws.
        /// </summary>
        private void ToolReset(object sender, ToolClickEventArgs e) {
            this.Enabled = false;
            this.UseWaitCursor = true;
            this.IsUserEditable = false;

            try {
                this.currentLayout.ResetLayout();
            }
            finally {
                this.IsUserEditable = true;
                this.UseWaitCursor = false;
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Saves on a thread-pool thread so the UI stays responsive. The form is disabled until the
        /// worker marshals back through Invoke to re-enable it.
        /// </summary>
        private void ToolSave(object sender, ToolClickEventArgs e) {
            this.Enabled = false;
            this.IsUserEditable = false;

            System.Threading.ThreadPool.QueueUserWorkItem( delegate {
                MethodInvoker invoker = null;

                try {
                    this.currentLayout.SaveLayout();
                }
                catch( Exception ex ) {
                    // The error message is posted to the UI thread, because a message box owned by
                    // this form must be shown from that thread.
                    this.BeginInvoke( (MethodInvoker)delegate {
                        MessageBox.Show( this, "The layout could not be saved." + Environment.NewLine + ex.Message, "Layout Error", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    } );
                }
                finally {
                    if( invoker == null ) {
                        invoker = delegate {
                            this.IsUserEditable = true;
                            this.Enabled = true;
                        };
                    }

                    // Invoke blocks the worker until the UI thread has re-enabled the form and the
                    // toolbar.
                    this.Invoke( invoker );
                }
            } );
        }

        /// <summary>
        /// Determines whether the specified extendee can be extended.
        /// </summary>
        /// <param name="extendee">The extendee.</param>
        /// <returns>
        /// 	<c>true</c> if the specified extendee can be extended; otherwise, <c>false</c>.
        /// </returns>
        public bool CanExtend(object extendee) {
            Type extendeeType = extendee.GetType();

            // Offers the IsMainFieldOrganizer property only on controls on this form that derive
            // from Control and implement an interface with the short name IFieldOrganizer.
            if( extendeeType.GetInterface( typeof( IFieldOrganizer ).Name ) != null && extendeeType.IsSubclassOf( typeof( Control ) ) && ((Control)extendee).FindForm() == this ) {
                return true;
            }

            return false;
        }

        [DisplayName( "Field Organizer for CustomizationManager" )]
        [Category( "*Field Organizer Settings" )]
        [Description( "Designates that this control is the field organizer for the customization manager it is on" )]
        public bool GetIsMainFieldOrganizer(Control control) {
            // True only for the one control registered as the organizer.
            return control == this.draggableFieldOrganizer;
        }

        [RefreshProperties( RefreshProperties.All )]
        public void SetIsMainFieldOrganizer(Control control, object value) {
            // Setting true on a second control while another is registered asks the user. Yes
            // replaces the old organizer; No keeps it and leaves this one unset.
            bool newValue = (bool)value;
            bool removeOld = false;

            if( newValue && control != this.draggableFieldOrganizer && this.draggableFieldOrganizer != null ) {
                if( DialogResult.Yes == MessageBox.Show( this, ((Control)this.draggableFieldOrganizer).Name + " is currently set as the main field organizer." + Environment.NewLine + "Would you like to set " + control.Name + " as the main field organizer instead?", "Remove old field organizer?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) ) {
                    removeOld = true;
                }
                else {
                    newValue = false;
                }
            }
            else {
                // Otherwise the current organizer is unregistered whenever it is the control being
                // set. Setting it to true again re-subscribes the handler, so the handler stays
                // subscribed exactly once.
                removeOld = control == this.draggableFieldOrganizer;
            }

            if( removeOld ) {
                this.draggableFieldOrganizer.FieldDragStart -= this.handlerToolOrganizerDragStart;
                this.draggableFieldOrganizer = null;
            }

            if( newValue ) {
                // The new organizer is expanded and its drag-start event is routed to
                // ToolOrganizerDragStart.
                this.draggableFieldOrganizer = (IFieldOrganizer)control;
                this.draggableFieldOrganizer.ExpandAll();

                this.draggableFieldOrganizer.FieldDragStart += this.handlerToolOrganizerDragStart;
            }
        }

        /// <summary>
        /// The drag whose controls float on this form and have not been handed to the layout; it is
        /// null once DragOver places them or a drop ends the drag.
        /// </summary>
        private DragData ddTrackedDrag;
        /// <summary>
        /// Assigned only through SetIsMainFieldOrganizer, and the IsUserEditable setter needs it to
        /// be non-null.
        /// </summary>
        private IFieldOrganizer draggableFieldOrganizer;
        /// <summary>
        /// Assigned by the public OpenLayout; most handlers act on it.
        /// </summary>
        private ICustomizableLayout currentLayout;

        private frmCustomizationList objCustomizationList;

        private EventHandler<FieldDataEventArgs> handlerToolOrganizerDragStart;

        private string strNameRequiredMsg;

        private ButtonTool toolOpen;
        private ButtonTool toolSave;
        private ButtonTool toolClear;
        private ButtonTool toolReset;
        private ButtonTool toolClose;

        private TextBoxTool toolName;
        private LabelTool toolNameTaken;

        /// <summary>
        /// Backing field for InputDisplayState; the setter also repaints the name box.
        /// </summary>
        private InputDisplayState idsNameDisplayState;
        /// <summary>
        /// Picks an image for a control in this order: the Image of an Infragistics Appearance
        /// property, then an Image property, then the toolbox bitmap of the control's type or the
        /// nearest base type that has one. When control is null, or nothing is found, the default
        /// toolbox image is returned, which may be null.
        /// </summary>
        public static System.Drawing.Image GetImage( System.Windows.Forms.Control control ) {
            ToolboxBitmapAttribute attribute = ToolboxBitmapAttribute.Default;
            
            System.Drawing.Image image = ToolboxImage( attribute, null );
            System.Drawing.Image returnImage = image;

            if( control != null ) {
                Type type = control.GetType();

                PropertyInfo propertyInfo = type.GetProperty( "Appearance" );

                if( propertyInfo != null && propertyInfo.PropertyType == typeof( Infragistics.Win.Appearance ) ) {
                    Infragistics.Win.Appearance appearance = (Infragistics.Win.Appearance)propertyInfo.GetValue( control, null );

                    if( appearance != null && appearance.Image != null ) {
                        Type imageType = appearance.Image.GetType();

                        // An image object that is not exactly of type Image is resolved through
                        // the control's ImageList property, when it has one.
                        if( imageType == typeof( System.Drawing.Image ) ) {
                            returnImage = (Image)appearance.Image;
                        }
                        else {
                            propertyInfo = type.GetProperty( "ImageList" );

                            if( propertyInfo != null && propertyInfo.PropertyType == typeof( ImageList ) ) {
                                ImageList imageList = (ImageList)propertyInfo.GetValue( control, null );

                                if( imageList != null ) {
                                    Image appImage = appearance.GetImage( imageList );
                                    if( appImage != null ) {
                                        returnImage = appImage;
                                    }
                                }
                            }
                        }
                    }
                }

                // Comparing by reference with the default image tells whether any earlier step
                // found something.
                if( returnImage == image ) {
                    propertyInfo = type.GetProperty( "Image" );

                    if( propertyInfo != null && propertyInfo.PropertyType == typeof( Image ) ) {
                        Image contImage = (Image)propertyInfo.GetValue( control, null );

                        if( contImage != null ) {
                            returnImage = contImage;
                        }
                    }
                }

                // Walks up the type chain and stops at the first type for which a toolbox image is
                // returned, or when the chain runs out.
                while( returnImage == image && type != null ) {
                    Image typeImage = ToolboxImage( attribute, type );
                    if( typeImage != null ) {
                        returnImage = typeImage;
                    }

                    type = type.BaseType;
                }
            }

            return returnImage;
        }

        /// <summary>
        /// The toolbox image of a type (the default one for null), or null where the runtime has
        /// none to give (Mono throws for the default image and for types without one).
        /// </summary>
        private static Image ToolboxImage( ToolboxBitmapAttribute attribute, Type type ) {
            try {
                return attribute.GetImage( type );
            }
            catch( Exception ) {
                return null;
            }
        }
        #region Search Criteria Processing

        /// <summary>
        /// Besides storing the mode, the setter repaints the name box: EntryMode shows the layout
        /// name (or an empty box when none is open) in black, and RequiredMessageMode shows the
        /// placeholder in gray.
        /// </summary>
        private InputDisplayState InputDisplayState {
            get {
                return this.idsNameDisplayState;
            }
            set {
                this.idsNameDisplayState = value;

                if( value == InputDisplayState.EntryMode ) {
                    if( this.currentLayout != null ) {
                        this.toolName.Text = this.currentLayout.LayoutName;
                    }
                    else {
                        this.toolName.Text = "";
                    }

                    this.toolName.SharedProps.AppearancesSmall.Appearance.ForeColor = Color.Black;
                }
                else if( value == InputDisplayState.RequiredMessageMode ) {
                    this.toolName.Text = this.strNameRequiredMsg;
                    this.toolName.SharedProps.AppearancesSmall.Appearance.ForeColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Write-only switch for every toolbar tool except Open, plus the organizer, so the user
        /// can always pick another layout.
        /// </summary>
        private bool IsUserEditable {
            set {
                this.toolSave.SharedProps.Enabled = value;
                this.toolName.SharedProps.Enabled = value;
                this.toolClear.SharedProps.Enabled = value;
                this.toolReset.SharedProps.Enabled = value;
                this.toolClose.SharedProps.Enabled = value;
                this.draggableFieldOrganizer.Enabled = value;
            }
        }
        #endregion
    }
}
