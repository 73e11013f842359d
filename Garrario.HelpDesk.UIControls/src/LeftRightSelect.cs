/*
 * A two-list picker in which items, as key/value string pairs, move between a left list of
 * available items and a right list of selected ones through four buttons. SelectItems and
 * DeselectItems do the moving for the buttons, then call UpdateButtonAvailability and raise
 * SelectionChanged; selection changes in either list also call UpdateButtonAvailability, so each
 * button is enabled only when it has something to move. The click and selection handlers are
 * attached in OnLoad. OnResize lays the lists and buttons out again in proportion to the control's
 * size.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    public partial class LeftRightSelect : UserControl
    {
        /// <summary>
        /// Guards adding and removing SelectionChanged subscribers; it is created in the
        /// constructor, so it is null until construction finishes.
        /// </summary>
        private object subscriptionLock;
        # region Event Declarations

        #region SelectionChanged

        /// <summary>
        /// Handles SelectionChanged event
        /// </summary>
        public event EventHandler SelectionChanged
        {
            add
            {
                lock(this.subscriptionLock)
                {
                    this.selectionChangedHandler += value;
                }
            }
            remove
            {
                lock (this.subscriptionLock)
                {
                    this.selectionChangedHandler -= value;
                }
            }
        }
        private EventHandler selectionChangedHandler;

        #endregion //SelectionChanged

        #endregion // Event Declarations

        public LeftRightSelect()
        {
            InitializeComponent();
            this.subscriptionLock = new object();
        }

        /// <summary>
        /// Gets or sets the items shown in the left
        /// </summary>
        public List<KeyValuePair<String,String>> AvailableItems
        {
            // Builds a new list on each call, so changing the returned list does not change the
            // control; call the setter to replace the items.
            get
            {
                List<KeyValuePair<String, String>> res = new List<KeyValuePair<String, String>>();
                foreach (KeyValuePair<String, String> item in this.lstLeft.Items)
                {
                    res.Add(item);
                }
                return res;
            }
            set
            {
                // Existing items are cleared first, so the setter replaces the contents rather
                // than appending. Because the list is sorted, items are shown in sorted order, not
                // in the order given.
                this.lstLeft.Items.Clear();
                foreach (KeyValuePair<String, String> item in value)
                {
                    this.lstLeft.Items.Add(item);
                }
                // Items are displayed by their Value; Key is the value member.
                this.lstLeft.ValueMember = "Key";
                this.lstLeft.DisplayMember = "Value";
                this.UpdateButtonAvailability();
            }
        }
        /// <summary>
        /// Gets or sets the title of the left list
        /// </summary>
        public String AvailableItemsTitle
        {
            get
            {
                return this.lblTitleLeft.Text;
            }
            set
            {
                this.lblTitleLeft.Text = value;
            }
        }
        /// <summary>
        /// Gets or sets the items shown in the right
        /// </summary>
        public List<KeyValuePair<String, String>> SelectedItems
        {
            // Returns a fresh copy of the right list's items, in the list's sorted order.
            get
            {
                List<KeyValuePair<String, String>> res = new List<KeyValuePair<String, String>>();
                foreach (KeyValuePair<String, String> item in this.lstRight.Items)
                {
                    res.Add(item);
                }
                return res;
            }
            set
            {
                this.lstRight.Items.Clear();
                foreach (KeyValuePair<String, String> item in value)
                {
                    this.lstRight.Items.Add(item);
                }
                this.lstRight.ValueMember = "Key";
                this.lstRight.DisplayMember = "Value";
                this.UpdateButtonAvailability();
            }
        }
        /// <summary>
        /// Gets or sets the title of the right list
        /// </summary>
        public String SelectedItemsTitle
        {
            get
            {
                return this.lblTitleRight.Text;
            }
            set
            {
                this.lblTitleRight.Text = value;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The handlers are attached here rather than in the constructor, so the buttons and
            // lists only react once the control has loaded.
            this.btnDeselectAll.Click += new EventHandler(this.btnDeselectAll_Click);
            this.btnDeselectOne.Click += new EventHandler(this.btnDeselectOne_Click);
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            this.btnSelectOne.Click += new EventHandler(this.btnSelectOne_Click);
            this.lstLeft.SelectedValueChanged += new EventHandler(this.lstLeft_SelectedValueChanged);
            this.lstRight.SelectedValueChanged += new EventHandler(this.lstRight_SelectedValueChanged);
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The gap on each side of the 50-pixel button column is a fixed fraction of the width.
            // For a width of 424 it is 17, so each list gets floor((424 - (2*17 + 50)) / 2) = 170.
            Int32 buttonWidth = (Int32)Math.Floor(this.Width * 0.04009434f);  // 17 for 424
            this.lstLeft.Width = (Int32)Math.Floor((this.Width - (2 * buttonWidth + 50)) / 2f);
            this.lstRight.Width = this.lstLeft.Width;
            this.lblTitleLeft.Width = this.lstLeft.Width;
            this.lblTitleRight.Width = this.lstLeft.Width;
            // This is the buttons' left edge, one gap to the right of the left list. With the left
            // list at x = 0 and 170 wide, it comes to 187, and the right list starts at 2*17 + 170
            // + 50 = 254, matching the designer layout.
            Int32 buttonCenter = this.lstLeft.Right + buttonWidth;
            this.btnDeselectAll.Left = buttonCenter;
            this.btnDeselectOne.Left = buttonCenter;
            this.btnSelectAll.Left = buttonCenter;
            this.btnSelectOne.Left = buttonCenter;
            this.lstRight.Left = 2 * buttonWidth + this.lstLeft.Right + 50;
            this.lblTitleRight.Left = this.lstRight.Left;
            // Leaves the top 18 pixels for the title labels, which sit above the lists.
            this.lstLeft.Height = this.Height - 18;
            this.lstRight.Height = this.lstLeft.Height;
            // Button tops are spaced evenly by a fraction of the height and raised by a small
            // offset. For a height of 218 the spacing is 45 and the offset 7, so the tops come to
            // 38, 83, 128 and 173.
            Int32 buttonHeight = (Int32)Math.Floor(this.Height * 0.03211009f); // 7 for 218
            Int32 buttonSpacing = (Int32)Math.Floor(this.Height * 0.20642202f); // 45 for 218
            this.btnSelectOne.Top = buttonSpacing - buttonHeight;
            this.btnSelectAll.Top = 2*buttonSpacing - buttonHeight;
            this.btnDeselectOne.Top = 3 * buttonSpacing - buttonHeight;
            this.btnDeselectAll.Top = 4 * buttonSpacing - buttonHeight;
        }
        /// <summary>
        /// Raises SelectionChanged after each move, whether or not any item was actually moved.
        /// </summary>
        protected void OnSelectionChanged(EventArgs e)
        {
            if (this.selectionChangedHandler != null)
                this.selectionChangedHandler(this, e);
        }
        /// <summary>
        /// Moves either the selected items or all items from the right list back to the left list.
        /// The items are copied into a separate list first, because removing them while enumerating
        /// the list's own item or selection collection would change that collection mid-loop.
        /// </summary>
        private void DeselectItems(bool SelectedOnly)
        {
            List<KeyValuePair<String, String>> items = new List<KeyValuePair<String, String>>();
            if (SelectedOnly)
            {
                foreach (KeyValuePair<String, String> item in this.lstRight.SelectedItems)
                {
                    items.Add(item);
                }
            }
            else
            {
                foreach (KeyValuePair<String, String> item in this.lstRight.Items)
                {
                    items.Add(item);
                }
            }
            foreach (KeyValuePair<String, String> item in items)
            {
                // Remove drops the first item equal to this pair, so with duplicate pairs each
                // pass moves one copy.
                this.lstRight.Items.Remove(item);
                this.lstLeft.Items.Add(item);
            }
            // After a move, the first item of each non-empty list is selected, so the single-item
            // buttons can be used again straight away.
            if (this.lstLeft.Items.Count > 0)
                this.lstLeft.SelectedItem = this.lstLeft.Items[0];
            if (this.lstRight.Items.Count > 0)
                this.lstRight.SelectedItem = this.lstRight.Items[0];
            this.UpdateButtonAvailability();
            this.OnSelectionChanged(new EventArgs());
        }
        /// <summary>
        /// Works like DeselectItems but moves items from the left list to the right one; the right
        /// list is sorted, so moved items take their sorted place.
        /// </summary>
        private void SelectItems(bool SelectedOnly)
        {
            List<KeyValuePair<String, String>> items = new List<KeyValuePair<String, String>>();
            if (SelectedOnly)
            {
                foreach (KeyValuePair<String, String> item in this.lstLeft.SelectedItems)
                {
                    items.Add(item);
                }
            }
            else
            {
                foreach (KeyValuePair<String, String> item in this.lstLeft.Items)
                {
                    items.Add(item);
                }
            }
            foreach (KeyValuePair<String, String> item in items)
            {
                this.lstLeft.Items.Remove(item);
                this.lstRight.Items.Add(item);
            }
            if (this.lstLeft.Items.Count > 0)
                this.lstLeft.SelectedItem = this.lstLeft.Items[0];
            if (this.lstRight.Items.Count > 0)
                this.lstRight.SelectedItem = this.lstRight.Items[0];
            this.UpdateButtonAvailability();
            this.OnSelectionChanged(new EventArgs());
        }
        /// <summary>
        /// Move-all buttons depend on a list having any items, and move-one buttons depend on it
        /// having a selection. For example, an empty right list disables both buttons that move
        /// items to the left.
        /// </summary>
        private void UpdateButtonAvailability()
        {
            this.btnDeselectAll.Enabled = (this.lstRight.Items.Count > 0);
            this.btnDeselectOne.Enabled = (this.lstRight.SelectedItems.Count > 0);
            this.btnSelectAll.Enabled = (this.lstLeft.Items.Count > 0);
            this.btnSelectOne.Enabled = (this.lstLeft.SelectedItems.Count > 0);
        }
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            this.DeselectItems(false);
        }
        private void btnDeselectOne_Click(object sender, EventArgs e)
        {
            this.DeselectItems(true);
        }
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            this.SelectItems(false);
        }
        private void btnSelectOne_Click(object sender, EventArgs e)
        {
            this.SelectItems(true);
        }
        /// <summary>
        /// Keeps the deselect-one button in step with the user's selection in the right list.
        /// </summary>
        private void lstRight_SelectedValueChanged(object sender, EventArgs e)
        {
            UpdateButtonAvailability();
        }

        /// <summary>
        /// Keeps the select-one button in step with the user's selection in the left list.
        /// </summary>
        private void lstLeft_SelectedValueChanged(object sender, EventArgs e)
        {
            UpdateButtonAvailability();
        }
    }
}
