/*
 * Edits a plain string operation value using a provider control that, as the AttachedTo checks
 * show, is attached to one editor at a time. While the provider is elsewhere, a picture box shows
 * a bitmap snapshot of it, and clicking the picture attaches the provider and forwards the click.
 * Before the provider leaves, it is painted into the snapshot and the text handlers are removed.
 * After it arrives, the stored string is pushed into its search text and the handlers are added.
 * Typed text flows back through SynchronizeValueWithEditor, which marks the editor dirty, and
 * CreateOperationValue wraps the current string.
 */
using System;
using Garrario.HelpDesk.UIControls;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Security.Permissions;


namespace Garrario.HelpDeskBus.QueryModel.UI
{
    #region Control "make up"


    public partial class StringOperationValueEditor : OperationValueEditor
    {
        /// <summary>
        /// The current string. It starts empty and is the only value that CreateOperationValue and
        /// GetReadOnlyText use.
        /// </summary>
        private string editorValue;
        private StringOperationValueEditorControlProvider editorProvider;
		/// <summary>
		/// Snapshot of the provider, shown while the provider is attached elsewhere. It is replaced
		/// on every resize.
		/// </summary>
		private Bitmap bmpMirage;

        public override bool IsInEditMode
        {
            get
            {
                return base.IsInEditMode;
            }
            // Entering edit mode attaches the provider here. Leaving edit mode does not detach it.
            set
            {
                base.IsInEditMode = value;
                if (!(editorProvider == null))
                {
                    if (value)
                    {
                        this.editorProvider.AttachTo(this);
                    }
                }
            }
        }

        public StringOperationValueEditorControlProvider EditorProvider
        {
            get
            {
                return this.editorProvider;
            }
            set
            {
                // Reassigning the same provider is ignored, which also keeps its attachment
                // handlers from being added twice.
                if (!(object.ReferenceEquals(value, this.editorProvider)))
                {
                    // The old provider is detached only when it is attached to this editor, so one
                    // in use by another editor is left alone.
                    if ((!(this.editorProvider == null)) && (object.ReferenceEquals(this, this.editorProvider.AttachedTo)))
                    {
                        this.editorProvider.Detach();
                    }

                    this.editorProvider = value;

                    if (!(value == null))
                    {
                        value.AfterAttachmentChange += new EventHandler(editorProvider_AfterAttachmentChanged);
                        value.BeforeAttachmentChange += new EventHandler(editorProvider_BeforeAttachmentChanged);
                        // Re-applies the current edit mode, so a provider set while already
                        // editing is attached at once.
                        this.IsInEditMode = this.IsInEditMode;
                    }
                }
            }
        }

        public StringOperationValueEditor()
        {
            this.InitializeComponent();
            editorValue = "";
			// Sized from the designer's 150x20 layout. OnResize replaces it whenever the control
			// changes size.
			bmpMirage = new Bitmap(this.Width, this.Height);
			this.pbxMirage.Image = this.bmpMirage;
        }


        public override IOperationValue CreateOperationValue()
        {
            StringOperationValue value = new StringOperationValue(this.editorValue);
			return value;
        }


        #endregion Control "make up"

        #region events

        private void editorProvider_AfterAttachmentChanged(object sender, EventArgs e)
        {
            if ((!(editorProvider == null)) && (object.ReferenceEquals(this, editorProvider.AttachedTo)))
            {
                // Writes the text and searches only when the texts differ, avoiding a redundant
                // search.
                if (editorProvider.SearchText != this.editorValue)
                {
                    editorProvider.SearchText = this.editorValue;
                    editorProvider.ForceSearch();
                }
                // These handlers are added here and removed in the Before handler, so they are
                // active only while the provider is attached to this editor.
                editorProvider.ValueSelected += new EventHandler(editorProvider_ValueSelected);
                editorProvider.SearchTextChanged += new EventHandler(editorProvider_SearchTextChanged);
                this.pbxMirage.Visible = false;
            }
        }

        private void editorProvider_BeforeAttachmentChanged(object sender, EventArgs e)
        {
            if ((!(editorProvider == null)) && (object.ReferenceEquals(this, editorProvider.AttachedTo)))
            {
				// The snapshot is taken while the provider still shows this editor's text, so the
				// picture box matches it after the provider moves on.
				editorProvider.DrawEditorToBitmap(this.bmpMirage, 0, 0);
                this.editorProvider.ValueSelected -= new EventHandler(editorProvider_ValueSelected);
                this.editorProvider.SearchTextChanged -= new EventHandler(editorProvider_SearchTextChanged);
                this.pbxMirage.Visible = true;
            }
        }

        private void editorProvider_SearchTextChanged(object sender, EventArgs e)
        {
            SynchronizeValueWithEditor();
        }

        private void editorProvider_ValueSelected(object sender, EventArgs e)
        {
            SynchronizeValueWithEditor();
        }

        protected override void Dispose(bool disposing)
        {
            // The provider is detached only when this editor still owns it; the event handlers are
            // always removed.
            if (!(this.editorProvider == null))
            {
                if (object.ReferenceEquals(this, this.editorProvider.AttachedTo))
                {
                    this.editorProvider.Detach();
                }
                editorProvider.AfterAttachmentChange -= new EventHandler(editorProvider_AfterAttachmentChanged);
                editorProvider.BeforeAttachmentChange -= new EventHandler(editorProvider_BeforeAttachmentChanged);
            }
 
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }        

        protected override string GetReadOnlyText()
        {
            return this.editorValue;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (this.pbxMirage != null)
            {
                // The new bitmap is blank, so the old snapshot is lost until the next detach
                // paints it again. The null checks cover calls made before the picture box or the
                // first bitmap exists.
                Bitmap oldBMP = this.bmpMirage;
                this.bmpMirage = new Bitmap(this.Width, this.Height);
                this.pbxMirage.Image = this.bmpMirage;
                if (oldBMP != null)
                {
                    oldBMP.Dispose();
                }
            }
        }

        #endregion events

        #region mirage

        private void pbxMirage_Click(object sender, EventArgs e)
        {
            if (editorProvider == null)
            {
                return;
            }
            // PerformClick forwards the click to the provider, so one click both attaches and
            // activates it.
            this.editorProvider.AttachTo(this);
            this.editorProvider.PerformClick();
        }

        #endregion mirage

        public override void LoadOperationValue(IOperationValue value)
        {
            // A null value or Value throws a NullReferenceException here. The string is stored
            // before SearchText is set, so any SearchTextChanged raised then finds the texts equal
            // and does not mark the editor dirty.
            this.editorValue = value.Value.ToString();
            if ((editorProvider != null) && (object.ReferenceEquals(this, editorProvider.AttachedTo)))
            {
                this.editorProvider.SearchText = this.editorValue;
            }
            // A freshly loaded value counts as unchanged.
            this.IsDirty = false;
        }

        private void SynchronizeValueWithEditor()
        {
            // Ignores events while the provider belongs to another editor. For example, a stored
            // "abc" and provider text "abcd" make the stored value "abcd" and set IsDirty.
            if ((object.ReferenceEquals(this, this.editorProvider.AttachedTo)) && (editorValue != this.editorProvider.SearchText))
            {
                this.editorValue = this.editorProvider.SearchText;
                this.IsDirty = true;
            }
        }
    }
}
