using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
	/// <summary>
	/// Summary description for ReferenceOperationValueEditor.
	/// </summary>
	public class ReferenceOperationValueEditor : OperationValueEditor
	{
		private System.ComponentModel.IContainer components;
		private KSPictureBox pbxMirage;

		#region Component Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pbxMirage = new Garrario.HelpDesk.UIControls.KSPictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pbxMirage)).BeginInit();
			this.SuspendLayout();
			// 
			// pbxMirage
			// 
			this.pbxMirage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbxMirage.Location = new System.Drawing.Point(0, 0);
			this.pbxMirage.Name = "pbxMirage";
			this.pbxMirage.Size = new System.Drawing.Size(150, 20);
			this.pbxMirage.TabIndex = 1;
			this.pbxMirage.TabStop = false;
			this.pbxMirage.DoubleClick += new System.EventHandler(this.pbxMirage_Click);
			this.pbxMirage.Click += new System.EventHandler(this.pbxMirage_Click);
			// 
			// ReferenceOperationValueEditor
			// 
			this.Controls.Add(this.pbxMirage);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Margin = new System.Windows.Forms.Padding(0);
			this.MaximumSize = new System.Drawing.Size(0, 20);
			this.MinimumSize = new System.Drawing.Size(150, 20);
			this.Name = "ReferenceOperationValueEditor";
			this.Size = new System.Drawing.Size(150, 20);
			this.Controls.SetChildIndex(this.pbxMirage, 0);
			((System.ComponentModel.ISupportInitialize)(this.pbxMirage)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Properties

		public override bool IsInEditMode
		{
			get
			{
				return base.IsInEditMode;
			}
			set
			{
				base.IsInEditMode = value;

				// The editor attaches the provider only when entering edit mode. Leaving edit mode
				// does not detach it.
				if ( null != editorProvider )
				{
					if ( value )
					{
						editorProvider.AttachTo( this );				
					}					
				}
			}
		}

		public ReferenceOperationValueEditorControlProvider EditorProvider
		{
			get
			{
				return this.editorProvider;
			}
			set
			{
				if ( value != this.editorProvider )
				{
					// The old provider is detached only if it is hosted here; a provider shared by
					// several editors stays with its current host. Handlers added to the old
					// provider are not removed here.
					if ( (null != this.editorProvider) && ( this == this.editorProvider.AttachedTo ) )
					{
						this.editorProvider.Detach();
					}

					this.editorProvider = value;
					if ( null != value )
					{
						// We need to hook these up so that we get detached/reattached when the
						//  control changes container
						this.editorProvider.AfterAttachmentChange += new EventHandler( editorProvider_AfterAttachmentChanged );
						this.editorProvider.BeforeAttachmentChange += new EventHandler( editorProvider_BeforeAttachmentChanged );
						// Reapplies the current mode so that a new provider gets attached right
						// away when already editing.
						this.IsInEditMode = this.IsInEditMode;
					}
				}
			}
		}

		#endregion

		#region Member data

		// additional initialization
		private ReferenceOperationValueEditorControlProvider editorProvider = null;
		private long editorValue;
		private string editorText;
		private Bitmap bmpMirage;

		#endregion

		#region Public Methods

		public ReferenceOperationValueEditor()
		{
			// required by the designer
			this.InitializeComponent();

			// Initialize any data members
			editorValue = 0;
			// Create the initial bitmap to serve as the mirage picture
			bmpMirage = new Bitmap( this.Width, this.Height );
			this.pbxMirage.Image = bmpMirage;
		}

		public override IOperationValue CreateOperationValue()
		{
			return new WholeNumberOperationValue( editorValue );
		}

		public override void LoadOperationValue( IOperationValue value )
		{			
			WholeNumberOperationValue actualValue = null;
			try 
			{
				actualValue = (WholeNumberOperationValue) value;
			}
			catch( InvalidCastException e )
			{
				throw new ArgumentException( "Reference operation editors can only load whole number operation values", "value", e );
			}
			this.editorValue = actualValue.Value;
			if ( null != editorProvider )
			{
				// Narrowing cast: values outside the int range wrap.
				this.editorProvider.SelectedID = (int)actualValue.Value;
			}
			this.IsDirty = false;
		}

		#endregion

		#region Public Methods Override

		protected override void Dispose (bool disposing)
		{
			// Detach from an editor provider that we may have obtained
			if ( null != this.editorProvider )
			{
				// Unsubscribing happens whether or not the provider is attached here.
				this.editorProvider.AfterAttachmentChange -= new EventHandler( editorProvider_AfterAttachmentChanged );
				this.editorProvider.BeforeAttachmentChange -= new EventHandler( editorProvider_BeforeAttachmentChanged );
			}

			if( disposing && null != components )
				components.Dispose();

			base.Dispose (disposing);
		}

		protected override string GetReadOnlyText()
		{
			return this.editorText;
		}

		#endregion

		#region Public Methods Override

		protected override void OnResize( EventArgs e )
		{
			base.OnResize (e);
			// Resize the embedded bitmap picture box
			if ( null != this.pbxMirage )
			{
				// Save the old bitmap
				Bitmap bmpOld = bmpMirage;
				// Resize and set the new bitmap
				bmpMirage = new Bitmap( this.Width, this.Height );
				// The image is replaced before the old one is disposed, so the picture box never
				// holds a disposed bitmap.
				this.pbxMirage.Image = bmpMirage;

				if ( bmpOld != null )
				{
					// Copy the contents of the old bitmap to the new partially
					Graphics g = Graphics.FromImage( bmpMirage );
					// The old contents are scaled to the new size, which keeps the mirage roughly
					// in place until it is redrawn.
					g.DrawImage( bmpOld,
						new Rectangle( new Point(0,0), bmpMirage.Size ),
						new Rectangle( new Point(0,0), bmpOld.Size ),
						GraphicsUnit.Pixel );
					g.Dispose();
					bmpOld.Dispose();
				}
			}		
		}

		private void editorProvider_AfterAttachmentChanged( object sender, EventArgs e )
		{
			// Update the new editor provider with us information
			if ( ( null != this.editorProvider ) && ( this == this.editorProvider.AttachedTo ) )
			{
				this.editorProvider.SearchText = this.editorText;
				this.editorProvider.ForceSearch();
				// SelectedID is set after ForceSearch so it applies to the refreshed results.
				this.editorProvider.SelectedID = (int) this.editorValue;
				this.editorProvider.ValueSelected += new EventHandler( editorProvider_ValueSelected );
				// The snapshot picture is hidden while the live provider control is hosted here,
				// and shown again just before it leaves.
				this.pbxMirage.Visible = false;
			}
		}

		private void editorProvider_BeforeAttachmentChanged( object sender, EventArgs e )
		{
			if ( ( null != this.editorProvider ) && ( this == this.editorProvider.AttachedTo ) )
			{
				// Update the mirage bitmap so that the control looks the same when it
				// loses focus.				
				this.editorProvider.DrawEditorToBitmap( this.bmpMirage, 0, 0 );
				this.editorProvider.ValueSelected -= new EventHandler( editorProvider_ValueSelected );
				this.pbxMirage.Visible = true;
			}
		}

		private void editorProvider_ValueSelected( object sender, EventArgs e )
		{
			// Only an attached editor takes the value, but the editor is marked dirty in either
			// case.
			if ( this == this.editorProvider.AttachedTo )
			{
				// get the selected value
				this.editorValue = this.editorProvider.SelectedID;
				this.editorText = this.editorProvider.SearchText;
			}
			this.IsDirty = true;
		}

		/// <summary>
		/// Click and DoubleClick both lead here; attaching first makes PerformClick open the popup
		/// for this editor. Nothing happens until a provider has been set.
		/// </summary>
		private void pbxMirage_Click(object sender, EventArgs e)
		{
			if ( null == this.editorProvider )
				return;
			// hack the mouse double-click so a single click triggers the search grid popup
			this.editorProvider.AttachTo( this );
			this.editorProvider.PerformClick();
		}

		#endregion
	}
}
