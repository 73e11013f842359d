/*
 * A base user control for editing one query operation value, which overlays a docked label showing
 * read-only text whenever edit mode is off. The label's text comes from the overridable
 * GetReadOnlyText, and is refreshed each time edit mode is switched off. Subclasses must override
 * CreateOperationValue and LoadOperationValue, because the base versions throw. Clicks on the
 * label are re-raised as this control's own Click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
	/// <summary>
	/// Summary description for OperationValueEditor.
	/// </summary>
	public class OperationValueEditor : UserControl
	{
		#region Member Variables

		private KSLabel lblValue;
		private HAlign hAlign;
		/// <summary>
		/// Mirrors the label: while true, the label is hidden.
		/// </summary>
		private bool bInEditMode;
		private TextRetriever textRetriever = null;
		/// <summary>
		/// Nothing in this class sets it; subclasses and callers do.
		/// </summary>
		private bool bDirty;

		#endregion

		#region Component Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblValue = new Garrario.HelpDesk.UIControls.KSLabel();
			this.SuspendLayout();
			// 
			// lblValue
			// 
			this.lblValue.AutoEllipsis = true;
			this.lblValue.BackColor = System.Drawing.Color.Gainsboro;
			this.lblValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValue.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblValue.Location = new System.Drawing.Point(0, 0);
			this.lblValue.Name = "lblValue";
			this.lblValue.Size = new System.Drawing.Size(300, 22);
			this.lblValue.TabIndex = 0;
			this.lblValue.Text = "NULL";
			this.lblValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValue.Visible = false;
			this.lblValue.Click += new System.EventHandler(this.OperationValue_Click);
			// 
			// OperationValueEditor
			// 
			this.Controls.Add(this.lblValue);
			this.ForeColor = System.Drawing.Color.Black;			
			this.MinimumSize = new System.Drawing.Size(300, 22);
			this.Name = "OperationValueEditor";
			this.Size = new System.Drawing.Size(300, 22);
			this.ResumeLayout(false);
		}
		#endregion

		#region Properties

		public bool IsDirty
		{
			get
			{
				return bDirty;
			}

			set
			{
				bDirty = value;
			}
		}

		[DefaultValue(true)]
		public virtual bool IsInEditMode
		{
			get
			{
				return bInEditMode;
			}

			set
			{
				bInEditMode = value;
				
				// Leaving edit mode raises the label above its siblings and refreshes its text
				// before it becomes visible. Entering edit mode only hides it.
				if ( ! bInEditMode )
				{
					lblValue.BringToFront();
					lblValue.Text = GetReadOnlyText();
				}									

				this.lblValue.Visible = ! bInEditMode;
			}
		}
		
		[DefaultValue(typeof(Size),"300,22")]
		public override Size MinimumSize
		{
			get
			{
				return base.MinimumSize;
			}
			set
			{
				base.MinimumSize = value;
			}
		}

		public virtual TextRetriever TextRetriever
		{
			get
			{
				return textRetriever;
			}

			set
			{
				textRetriever = value;
			}
		}		

		protected HAlign ReadOnlyHorizontalAlignment
		{
			get
			{
				return hAlign;
			}

			set
			{
				hAlign = value;
				// Any value other than Right or Center, including Default, maps to MiddleLeft.
				if ( HAlign.Right == hAlign )
				{
					lblValue.TextAlign = ContentAlignment.MiddleRight;
				}
				else if ( HAlign.Center == hAlign )
				{
					lblValue.TextAlign = ContentAlignment.MiddleCenter;
				}
				else
				{
					lblValue.TextAlign = ContentAlignment.MiddleLeft;
				}
			}
		}

		#endregion
		#region Public Methods

		public OperationValueEditor()
		{
			// required by the designer
			this.InitializeComponent();

			// additional initialization
			this.hAlign = HAlign.Default;			
			// Assigned to the field directly so the setter does not run, which leaves the label
			// hidden as InitializeComponent set it.
			this.bInEditMode = true;			
		}

		public virtual IOperationValue CreateOperationValue()
		{
			throw new System.NotSupportedException();
		}

		public virtual void LoadOperationValue(IOperationValue value)
		{
			throw new System.NotSupportedException();
		}		

		#endregion

		#region Overrideable methods

		protected virtual string GetReadOnlyText()
		{
			return "NULL";
		}		

		#endregion

		#region Event handlers

		private void OperationValue_Click(object sender, EventArgs e)
		{
			// Lets listeners on the editor receive clicks that land on the label covering it.
			this.OnClick( e );
		}

		#endregion
	}
}
