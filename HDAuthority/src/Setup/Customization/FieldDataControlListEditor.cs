/*
 * A drop-down property-grid editor that lets the user reorder an array of controls. EditValue
 * copies the incoming Control[] into a list box and builds a panel with up, down and OK buttons.
 * It shows that panel through the editor service and, once the drop-down closes, returns a new
 * array in the list's current order. When no context, provider or editor service is available, it
 * hands back the value unchanged. Any exception is shown in a modal error window and yields null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Garrario.HelpDesk.Setup.Customization
{
    public class FieldDataControlListEditor : UITypeEditor
    {
        /// <summary>
        /// Half the 16-pixel icon size, used to centre the arrow drawing on the origin before
        /// rotating it and moving it back into the bitmap.
        /// </summary>
        private const float midConstant = 8f;

        /// <summary>
        /// Lets the user drag the drop-down larger; the list box is docked to fill, so it grows
        /// with it.
        /// </summary>
        public override bool IsDropDownResizable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Indicates whether the UITypeEditor provides a form-based (modal) dialog, drop down dialog, or no UI dialog box.
        /// </summary>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        } 

        /// <summary>
        /// Edits the specified object's value using the editor style indicated by the UITypeEditorEditStyle method.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
        {
            try
            {
                if (context != null && provider != null)
                {
                    System.EventHandler closeButton_Click = null;

                    IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

                    if (editorService != null)
                    {
                        Panel pnlMain = new Panel();
                        Panel pnlRight = new Panel();

                        ListBox cboDropDown = new ListBox();
                        Button btnDown = new Button();
                        Button btnUp = new Button();
                        Button btnClose = new Button();

                        //Load up ListBox
                        if (value != null && value.GetType() == typeof(Control[]))
                        {
                            // The check compares the exact runtime type, so only a Control[] is
                            // loaded; null or any other type leaves the list empty.
                            Control[] field_Edits = (Control[])value;

                            foreach (Control f in field_Edits)
                            {
                                cboDropDown.Items.Add(f);
                            }
                        }

                        //ListBox setup and SelectedItem tracking
                        cboDropDown.ScrollAlwaysVisible = true;
                        cboDropDown.Dock = DockStyle.Fill;
                        // With integral height off, the list keeps exactly the 120 pixels set
                        // below instead of snapping to whole rows, and the panels copy this
                        // height.
                        cboDropDown.IntegralHeight = false;
                        cboDropDown.Height = 120;
                        // Keeps the arrow buttons in step with the selection: up is disabled on
                        // the first item and down on the last. With one item, both are disabled.
                        cboDropDown.SelectedIndexChanged += new EventHandler(delegate(object sender, EventArgs e)
                        {
                            btnUp.Enabled = cboDropDown.SelectedIndex > 0;
                            btnDown.Enabled = cboDropDown.SelectedIndex < cboDropDown.Items.Count - 1;
                        });

                        if (cboDropDown.Items.Count > 0)
                        {
                            cboDropDown.SelectedIndex = 0;
                        }

                        //Button and Custom Icon Setup
                        Size arrowNavigationIconSize = new Size(16, 16);
                        // A 16x16 rectangle with its top-left at (-8,-8), so its centre sits on
                        // the origin and the rotation below turns the image about its own middle.
                        RectangleF arrowNavigationRect = new RectangleF(new PointF(-midConstant, -midConstant), arrowNavigationIconSize);

                        btnClose.Text = "OK";
                        btnClose.AutoSize = true;
                        btnClose.Dock = DockStyle.Bottom;

                        //Show Previous Item button
                        Bitmap hP = new Bitmap(arrowNavigationIconSize.Width, arrowNavigationIconSize.Height);

                        Graphics gP = Graphics.FromImage(hP);
                        gP.RotateTransform(90);
                        // The transform is appended after the quarter-turn rotation, so the
                        // rotated image, still centred on the origin, is shifted by (8,8) into the
                        // middle of the 16x16 bitmap.
                        gP.TranslateTransform(midConstant, midConstant, MatrixOrder.Append);
                        gP.DrawImage(DefaultImages.IssuePrevious, arrowNavigationRect);

                        btnUp.ImageAlign = ContentAlignment.MiddleCenter;
                        btnUp.Image = hP;
                        btnUp.Size = new Size(25, 25);
                        // Places the up button just above the vertical middle of the area left
                        // above the OK button. For example, with a 23-pixel OK button: (120 - 23)
                        // / 2 = 48, minus 27 gives y = 21.
                        btnUp.Location = new Point(5,(cboDropDown.Height - btnClose.Height) /2 - (btnUp.Height + 2));
                        btnUp.Anchor = AnchorStyles.Left;
                        btnUp.Click += new EventHandler(delegate(object sender, EventArgs e)
                            {
                                // The move is a remove followed by an insert one slot earlier.
                                // Reselecting the new index fires SelectedIndexChanged again, so
                                // the button states update. Continuing the layout example, the
                                // down button sits at 21 + 25 + 4 = 50.
                                if (cboDropDown.SelectedItem != null && cboDropDown.SelectedIndex > 0)
                                {
                                    int index = cboDropDown.SelectedIndex;
                                    object o = cboDropDown.SelectedItem;
                                    cboDropDown.Items.Remove(o);
                                    cboDropDown.Items.Insert(index - 1, o);
                                    cboDropDown.SelectedIndex = index - 1;
                                }
                            });

                        //Show Next Button
                        Bitmap hN = new Bitmap(arrowNavigationIconSize.Width, arrowNavigationIconSize.Height);
                        Graphics gN = Graphics.FromImage(hN);
                        gN.RotateTransform(90);
                        gN.TranslateTransform(midConstant, midConstant, MatrixOrder.Append);
                        gN.DrawImage(DefaultImages.IssueNext, arrowNavigationRect);

                        btnDown.ImageAlign = ContentAlignment.MiddleCenter;
                        btnDown.Image = hN;
                        btnDown.Size = btnUp.Size;
                        btnDown.Location = new Point(5, btnUp.Bottom + 4);  
                        btnDown.Anchor = AnchorStyles.Left;
                        btnDown.Click += new EventHandler(delegate(object sender, EventArgs e)
                            {
                                // Mirrors the up handler, inserting one slot later. The guard also
                                // covers an empty list, where SelectedItem is null because nothing
                                // was ever selected.
                                if (cboDropDown.SelectedItem != null && cboDropDown.SelectedIndex < cboDropDown.Items.Count - 1)
                                {
                                    int index = cboDropDown.SelectedIndex;
                                    object o = cboDropDown.SelectedItem;
                                    cboDropDown.Items.Remove(o);
                                    cboDropDown.Items.Insert(index + 1, o);
                                    cboDropDown.SelectedIndex = index + 1;
                                }
                            });

                        //Setup Panels with their children
                        pnlRight.Size = new Size(50, cboDropDown.Height);
                        pnlRight.Dock = DockStyle.Right;
                        pnlRight.Padding = new Padding(5);
                        pnlRight.Margin = new Padding(0);
                        pnlRight.Controls.Add(btnUp);
                        pnlRight.Controls.Add(btnDown);
                        pnlRight.Controls.Add(btnClose);

                        pnlMain.Size = new Size(200, cboDropDown.Height);
                        pnlMain.Padding = new Padding(0);
                        pnlMain.Margin = new Padding(0);
                        pnlMain.Controls.Add(cboDropDown);
                        // The fill-docked list is added before the right-docked panel, so the
                        // panel takes its 50-pixel strip first and the list fills the remaining
                        // width.
                        pnlMain.Controls.Add(pnlRight);

                        //Setup Click event for Button
                        btnClose.Click += closeButton_Click = new EventHandler(delegate(object sender, EventArgs e)
                        {
                            editorService.CloseDropDown();
                        });

                        //Show Form
                        editorService.DropDownControl(pnlMain);

                        //Update Values from ListBox and return.
                        Control[] items = new Control[cboDropDown.Items.Count];
                        int count = 0;

                        foreach (Control c in cboDropDown.Items)
                        {
                            items[count] = c;
                            count++;
                        }

                        return items;
                    }
                }
            }
           catch(Exception e)
           {
               // Builds a modal window with a read-only, scrollable text box holding the full
               // exception text, followed by a bottom strip holding a Close button.
               System.Windows.Forms.Form f = new System.Windows.Forms.Form();
               System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
               t.Multiline = true;
               t.ScrollBars = ScrollBars.Both;
               t.ReadOnly = true;
               t.Dock = DockStyle.Fill;
               t.Text = e.ToString();
               f.Text = "Error";

               Panel p = new Panel();
               p.Dock = DockStyle.Bottom;
               p.Height = 24;
               p.Margin = new Padding (2);
               Button b = new Button();
               b.Text = "Close";
               b.Margin = new Padding(0);
               b.Dock = DockStyle.Right;
               p.Controls.Add(b);

               // The bottom panel is added before the fill-docked text box, so the text box takes
               // whatever space the panel leaves.
               f.Controls.Add(p);
               f.Controls.Add(t);
               f.ShowDialog();

               return null;
           }

            // Reached when the context, provider or editor service is missing; the base editor
            // returns the value as given.
            return base.EditValue(context, provider, value);
        }
    }
}
