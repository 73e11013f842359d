#region Namespace Imports

using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Infragistics.Win.UltraWinToolbars;

#endregion

namespace Garrario.HelpDesk.Setup.Customization
{
    #region Class

    /// <summary>
    /// UserControl that translates location of its control to the parent and hides 
    /// original controls under a transparent cover
    /// </summary>
    public partial class DesignerControl : UserControl
    {
        #region Members

        private Control ctrl;
        private Control ctrlParent;
        private bool bVisibleSet;
        private bool bEnabledSet;

        private EventHandler moveHandler;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the control this designer control represents
        /// </summary>
        public Control RepresentedControl
        {
            get { return ctrl; }
        }

        /// <summary>
        /// Returns true if the 'Enabled' property of the control is set
        /// to be true in the form layout
        /// </summary>
        public bool IsEnabledInLayout
        {
            get { return bEnabledSet; }
            set 
            { 
                // The flag keeps the layout value, because the field's own Enabled or Visible can
                // read differently while a container is disabled or hidden.
                bEnabledSet = value;
                ctrl.Enabled = bEnabledSet;
            }
        }

        /// <summary>
        /// Returns true if the 'Visible' property of the control is set
        /// to be true in the form layout
        /// </summary>
        public bool IsVisibleInLayout
        {
            get { return bVisibleSet; }
            set
            {
                bVisibleSet = value;
                ctrl.Visible = bVisibleSet;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Default constructor
        /// </summary>
        public DesignerControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor to assign a control to the DesignerControl
        /// </summary>
        /// <param name="representedControl">control represented by this designer control</param>
        public DesignerControl(Control representedControl)
        {
            InitializeComponent();

            ctrl = representedControl;
            ctrl.Margin = new Padding(0);
            this.Name = "Designer~" + ctrl.Name;
            this.Location = ctrl.Location;
            // Read these before reparenting. Once a parent is hidden, Control.Visible reports
            // false and no longer reflects the layout setting.
            bEnabledSet = ctrl.Enabled;
            bVisibleSet = ctrl.Visible;
            
            // The parent must be captured first. The field has to sit inside the wrapper before
            // its location is set to (0,0), or it would jump to the old parent's origin.
            CaptureControlParent();
            CaptureControlLocation();

            ctrl.ParentChanged += new EventHandler(ctrl_ParentChanged);
            moveHandler = new EventHandler(ctrl_Move);
            ctrl.Move += moveHandler;
            this.Disposed += new EventHandler(DesignerControl_Disposed);
        }

        /// <summary>
        /// UltraToolbar SetContextMenuUltra wrapper so that the TransparentControl
        /// can show the toolbar manager's context menus
        /// </summary>
        /// <param name="ultManager">toolbar manager that has the context menu</param>
        /// <param name="key">tag name of context menu to display</param>
        public void SetContextMenuUltra(UltraToolbarsManager ultManager, string key)
        {
            // The menu is attached to the cover because the cover receives the clicks over the
            // field.
            ultManager.SetContextMenuUltra(tcCover, key);
        }

        #region EventHandlers

        #region Control

        private void ctrl_Move(object sender, EventArgs e)
        {
            // A move by the designer sets a new layout position. The parent is checked first so
            // the offset lands in the right container.
            CaptureControlParent();
            CaptureControlLocation();
        }

        private void ctrl_ParentChanged(object sender, EventArgs e)
        {
            // Skip the parent change caused by moving the field into this wrapper, and skip
            // removal to no parent.
            if (this != ctrl.Parent && ctrl.Parent != null)
            {
                CaptureControlParent();
            }
        }

        private void ctrl_Resize(object sender, EventArgs e)
        {
            this.Size = ctrl.Size;
        }
        #endregion

        #region DesignerControl

        private void DesignerControl_Disposed(object sender, EventArgs e)
        {
            if (ctrl != null)
            {
                ctrl.ParentChanged -= new EventHandler(ctrl_ParentChanged);
                ctrl.Move -= moveHandler;
            }

            if (ctrlParent != null)
            {
                ctrlParent.BackColorChanged -= new EventHandler(ctrlParent_BackColorChanged);
            }

            //Make sure the ctrl stays known, so that the applet doesn't crash
            if (this.Parent == null)
            {
                this.Controls.Remove(ctrl);
            }
            else
            {
                //When this parent is diposed first, sometimes the ctrl will lose its parent
                //becuase it gets reparented out of the form but out the DesignerControl.
                //So this section makes sure the ctrl stays tethered to the form.
                int i = this.Parent.Controls.GetChildIndex(this);
                this.Parent.Controls.Add(ctrl);
                this.Parent.Controls.SetChildIndex(ctrl, i);
                this.Parent.Controls.Remove(this);
            }

            // After disposal, RepresentedControl returns null.
            ctrl = null;
            ctrlParent = null;
        }
        #endregion

        #region TransparentControl

        /// <summary>
        /// These handlers raise the wrapper's own events, so the designer can listen on the wrapper
        /// instead of the cover.
        /// </summary>
        private void tcCover_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }


        private void tcCover_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }

        private void tcCover_MouseCaptureChanged(object sender, EventArgs e)
        {
            OnMouseCaptureChanged(e);
        }

        private void tcCover_MouseClick(object sender, MouseEventArgs e)
        {
            OnMouseClick(e);
        }


        private void tcCover_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OnMouseDoubleClick(e);
        }

        private void tcCover_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        private void tcCover_MouseEnter(object sender, EventArgs e)
        {
            OnMouseEnter(e);
        }

        private void tcCover_MouseHover(object sender, EventArgs e)
        {
            OnMouseHover(e);
        }

        private void tcCover_MouseLeave(object sender, EventArgs e)
        {
            OnMouseLeave(e);
        }

        private void tcCover_MouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(e); 
        }

        private void tcCover_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        private void tcCover_Enter(object sender, EventArgs e)
        {
            OnEnter(e);
        }

        private void tcCover_Leave(object sender, EventArgs e)
        {
            OnLeave(e);
        }

        private void tcCover_KeyUp(object sender, KeyEventArgs e)
        {
            OnKeyUp(e);
        }
        #endregion

        #endregion

        #region Helpers

        private void CaptureControlParent()
        {
            //Names designer controls 'Designer~' + control they represent
            this.Name = "Designer~" + ctrl.Name;
            Control ctrlNewParent = ctrl.Parent;
            // The field already lives inside this wrapper, so there is nothing to rewire.
            if (this == ctrlNewParent)
            {
                return;
            }

            if (ctrlParent != null)
            {
                ctrlParent.BackColorChanged -= new EventHandler(ctrlParent_BackColorChanged);
            }

            ctrlParent = ctrlNewParent;
            if (ctrlParent != null)
            {
                // Read the field's index before adding the wrapper. SetChildIndex then puts the
                // wrapper in the field's z-order slot, and moving the field into the wrapper takes
                // it out of the old parent.
                int i = ctrlParent.Controls.IndexOf(ctrl);
                ctrlParent.Controls.Add(this);
                this.BackColor = ctrlParent.BackColor;
                ctrlParent.BackColorChanged += new EventHandler(ctrlParent_BackColorChanged);
                ctrlParent.Controls.SetChildIndex(this, i);
                this.Controls.Add(ctrl);
                // The cover must stay above the field so that it, not the field, gets the mouse
                // and key input.
                tcCover.BringToFront();
            }
            else
            {
                if (this.Parent != null)
                {
                    // A field with no parent takes its wrapper out of the container too.
                    this.Parent.Controls.Remove(this);
                }
            }
        }

        private void CaptureControlLocation()
        {
            this.Location = ctrl.Location;

            // Detach the move handler while the field is pinned to (0,0) inside this wrapper.
            // Otherwise that move would re-enter ctrl_Move and copy (0,0) onto the wrapper's own
            // Location.
            ctrl.Move -= moveHandler;
            ctrl.Location = new Point(0, 0);
            this.PerformLayout();
            ctrl.Move += moveHandler;
        }

        private void ctrlParent_BackColorChanged(object sender, EventArgs e)
        {
            // Keep the field hosted in the wrapper and under the cover after the color change.
            this.BackColor = ctrlParent.BackColor;
            this.Controls.Add(ctrl);
            tcCover.BringToFront();
        }
        #endregion

        #endregion
    }

    #endregion
}
