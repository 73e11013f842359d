/*
 * A modal dialog that shows a message above a column of radio buttons, one per string option, with
 * OK and Cancel buttons. Setting Options rebuilds the buttons and resizes the form. Checking a
 * button runs rbOption_CheckedChanged, which records its list index and enables OK. SelectedIndex
 * and the handler both map list positions to panel positions in reverse order. Options,
 * SelectedIndex and the handler share objSyncLock. Set Options before SelectedIndex, because the
 * index is checked against the buttons that currently exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Setup.Customization
{
    /// <summary>
    /// Form to display an option dialog box
    /// </summary>
    public class OptionDialogBox : Form
    {
        private KSLabel lblText;
        /// <summary>
        /// Starts disabled in InitializeComponent and is enabled only once an option is checked, so
        /// OK cannot close the dialog with no selection.
        /// </summary>
        private KSButton btnOK;
        private KSButton btnCancel;
        /// <summary>
        /// Holds only the radio buttons created by Options; SelectedIndex and the check handler
        /// depend on that when they turn a list index into a control index.
        /// </summary>
        private KSPanel pnlOptions;
        private KSPanel pnlButtons;

        /// <summary>
        /// Name says it all
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Starts empty so the Options getter works before any options are assigned.
        /// </summary>
        private List<string> listOptions;
        /// <summary>
        /// Either -1 for no selection or an index into listOptions.
        /// </summary>
        private int         intSelectedIndex;
        /// <summary>
        /// Monitor locks are re-entrant, so the Options setter can call SelectedIndex while holding
        /// this lock without deadlocking.
        /// </summary>
        private object      objSyncLock;

        //====================================================================================================
        /// <override />
        //====================================================================================================
        /// <summary>
        /// Name says it all
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // InitializeComponent never assigns components, so it stays null; base.Dispose still
            // disposes the child controls.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        //============================================================================================================================================================
        /// <summary>
        /// Required method for designer support.
        /// </summary>
        //============================================================================================================================================================
        private void InitializeComponent()
        {
            this.lblText = new KSLabel();
            this.btnOK = new KSButton();
            this.btnCancel = new KSButton();
            this.pnlOptions = new KSPanel();
            this.pnlButtons = new KSPanel();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // lblText
            //
            this.lblText.AutoEllipsis = true;
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblText.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)) );
            this.lblText.ForeColor = System.Drawing.Color.Black;
            this.lblText.Location = new System.Drawing.Point( 0, 0 );
            this.lblText.Name = "lblText";
            this.lblText.Padding = new System.Windows.Forms.Padding( 5 );
            this.lblText.Size = new System.Drawing.Size( 300, 42 );
            this.lblText.TabIndex = 2;
            this.lblText.Text = "Select an option";
            //
            // btnOK
            //
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.Appearance.BackColor = Color.FromArgb( 246, 246, 243 );
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)) );
            this.btnOK.HotTrackAppearance.BackColor = System.Drawing.Color.White;
            this.btnOK.HotTrackAppearance.BackColor2 = System.Drawing.Color.FromArgb( ((Byte)(255)), ((Byte)(255)), ((Byte)(192)) );
            this.btnOK.HotTrackAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.btnOK.HotTrackAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            this.btnOK.Location = new System.Drawing.Point( 65, 5 );
            this.btnOK.Margin = new System.Windows.Forms.Padding( 0, 0, 10, 5 );
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedAppearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOK.PressedAppearance.BackColor2 = System.Drawing.Color.FromArgb( ((Byte)(255)), ((Byte)(255)), ((Byte)(192)) );
            this.btnOK.PressedAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.btnOK.PressedAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size( 75, 20 );
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            // btnCancel
            //
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.Appearance.BackColor = Color.FromArgb( 246, 246, 243 );
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)) );
            this.btnCancel.HotTrackAppearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.HotTrackAppearance.BackColor2 = System.Drawing.Color.FromArgb( ((Byte)(255)), ((Byte)(255)), ((Byte)(192)) );
            this.btnCancel.HotTrackAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.btnCancel.HotTrackAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            this.btnCancel.Location = new System.Drawing.Point( 160, 5 );
            this.btnCancel.Margin = new System.Windows.Forms.Padding( 10, 0, 0, 5 );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressedAppearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.PressedAppearance.BackColor2 = System.Drawing.Color.FromArgb( ((Byte)(255)), ((Byte)(255)), ((Byte)(192)) );
            this.btnCancel.PressedAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.btnCancel.PressedAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size( 75, 20 );
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            //
            // pnlOptions
            //
            this.pnlOptions.AutoSize = true;
            this.pnlOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOptions.Location = new System.Drawing.Point( 0, 42 );
            this.pnlOptions.Margin = new System.Windows.Forms.Padding( 0 );
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Padding = new System.Windows.Forms.Padding( 15, 5, 15, 15 );
            this.pnlOptions.Size = new System.Drawing.Size( 300, 93 );
            this.pnlOptions.TabIndex = 1;
            //
            // pnlButtons
            //
            this.pnlButtons.Controls.Add( this.btnOK );
            this.pnlButtons.Controls.Add( this.btnCancel );
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point( 0, 135 );
            this.pnlButtons.Margin = new System.Windows.Forms.Padding( 0 );
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size( 300, 30 );
            this.pnlButtons.TabIndex = 0;
            //
            // OptionDialogBox
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size( 300, 165 );
            this.Controls.Add( this.pnlOptions );
            this.Controls.Add( this.lblText );
            this.Controls.Add( this.pnlButtons );
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "OptionDialogBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OptionDialogBox";
            this.pnlButtons.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        //============================================================================================================================================================
        /// <summary>
        /// Gets or sets the caption of the dialog
        /// </summary>
        //============================================================================================================================================================
        public string Caption
        {
            get
            {
                // The caption is the form's title-bar text.
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the message displayed to the user
        /// </summary>
        public string Message
        {
            get
            {
                return lblText.Text;
            }
            set
            {
                lblText.Text   = value;
                // A height of 0 leaves the height unconstrained, so the label grows to fit the
                // wrapped text at its current width.
                lblText.Height = lblText.GetPreferredSize( new System.Drawing.Size( lblText.Width, 0 ) ).Height;
                this.Height    = lblText.Height + pnlOptions.Height + pnlButtons.Height;
            }
        }

        /// <summary>
        /// The options to display in the dialog
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<string> Options
        {
            get
            {
                // Wraps the current list; a later Options set replaces the list, so an earlier
                // wrapper keeps showing the old options.
                return listOptions.AsReadOnly();
            }
            set
            {
                lock( objSyncLock )
                {
                    pnlOptions.Enabled = false;
                    // Clears the selection while the old buttons still exist, because the setter
                    // unchecks the selected button by its panel position; it also disables OK.
                    SelectedIndex      = -1;
                    // Enumerates an ArrayList copy because removing controls from the live
                    // collection would change it during enumeration.
                    foreach( KSRadioButton rbOption in new System.Collections.ArrayList( pnlOptions.Controls ) )
                    {
                        // Detaches the handler before the button is disposed.
                        rbOption.CheckedChanged -= rbOption_CheckedChanged;
                        pnlOptions.Controls.Remove( rbOption );
                        rbOption.Dispose();
                    }

                    // Create copy of supplied list
                    listOptions = new List<string>( value );

                    // Create controls for options
                    int contentHeight = 0;
                    foreach( string option in listOptions )
                    {
                        KSRadioButton rbOption = new KSRadioButton();
                        rbOption.AutoSize       = true;
                        rbOption.AutoEllipsis   = true;
                        rbOption.Dock           = DockStyle.Top;
                        rbOption.Text           = option;
                        rbOption.CheckAlign     = ContentAlignment.TopLeft;
                        rbOption.ForeColor      = Color.Black;
                        rbOption.Font           = new Font( rbOption.Font, FontStyle.Regular );
                        rbOption.CheckedChanged += rbOption_CheckedChanged;
                        pnlOptions.Controls.Add( rbOption );
                        // Top docking lays out the last child first, so keep each new button in front
                        // to show the options in list order.
                        rbOption.BringToFront();
                        // Sizes each button to its wrapped text at the panel's width and adds that
                        // height to the content total.
                        rbOption.Height = rbOption.GetPreferredSize( new Size( rbOption.Width, 0 ) ).Height;
                        contentHeight  += rbOption.Height;
                    }
                    // Only the height changes. For example, three 17-pixel options with a 42-pixel
                    // label, 30-pixel buttons and 5+15 padding give 51+42+30+20 = 143.
                    this.ClientSize = new Size(
                        this.ClientSize.Width,
                        contentHeight + lblText.Height + pnlButtons.Height + pnlOptions.Padding.Top + pnlOptions.Padding.Bottom
                    );
                    // Re-enables the panel, which was disabled while the buttons were rebuilt.
                    pnlOptions.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the index of the selected option
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return intSelectedIndex;
            }
            set
            {
                lock( objSyncLock )
                {
                    // Any negative value clears the selection, not just -1.
                    if( value < 0 )
                    {
                        // Deselect all options
                        if( intSelectedIndex >= 0 )
                        {
                            // If an option was selected deselect it
                            ( (KSRadioButton)pnlOptions.Controls[ pnlOptions.Controls.Count - 1 - intSelectedIndex ] ).Checked = false;
                        }
                        intSelectedIndex = -1;
                        btnOK.Enabled    = false;
                    }
                    else
                    {
                        // The control count equals the number of options. Index 0 of three options
                        // maps to Controls[2]. Setting Checked fires rbOption_CheckedChanged,
                        // which updates intSelectedIndex and enables OK.
                        if( value >= pnlOptions.Controls.Count )
                        {
                            throw new ArgumentOutOfRangeException( "SelectedIndex", value, "There is no corresponding option to the index specified" );
                        }
                        ( (KSRadioButton)pnlOptions.Controls[ pnlOptions.Controls.Count - 1 - value ] ).Checked = true;
                    }
                }
            }
        }

        //====================================================================================================
        /// <constructor>
        /// Initializes a new instance of this class.<br />
        /// </constructor>
        //====================================================================================================
        public OptionDialogBox()
        {
            // The lock and list exist before the controls are built, so the properties are usable
            // as soon as the constructor returns.
            objSyncLock      = new object();
            listOptions      = new List<string>();
            intSelectedIndex = -1;
            InitializeComponent();
        }

        /// <summary>
        /// Updates the selected index when an option gets checked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbOption_CheckedChanged( object sender, EventArgs e )
        {
            if( sender != null )
            {
                lock( objSyncLock )
                {
                    // Reacts only when a button becomes checked. The uncheck that happens when
                    // another button is picked is ignored. Clearing the selection is handled by
                    // the SelectedIndex setter.
                    if( ( (KSRadioButton)sender ).Checked )
                    {
                        // The position in the panel is the reverse of the position in listOptions
                        // because each button is brought to the front as it is added and the panel
                        // holds nothing else.
                        intSelectedIndex = pnlOptions.Controls.Count - 1 - pnlOptions.Controls.IndexOf( (Control)sender );
                        // This is the only place that enables OK.
                        btnOK.Enabled    = true;
                    }
                }
            }
        }
    }
}
