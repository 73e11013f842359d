using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Garrario.HelpDesk.Setup.Customization
{
	/// <summary>
	/// Marks a recommended window size on a layout being customized: a line along the right and
	/// bottom edges of MarkedSize with DisplayText beside it. Only the line and the text belong to
	/// the control (its Region), so the fields under it stay reachable.
	/// </summary>
	public class SizeMarker : Control
	{
		private Size szMarkedSize = new Size(100, 100);
		private string strDisplayText = "";

		public SizeMarker()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
		}

		[Category("Appearance")]
		public Size MarkedSize
		{
			get { return szMarkedSize; }
			set { szMarkedSize = value; UpdateMarker(); }
		}

		[Category("Appearance")]
		public string DisplayText
		{
			get { return strDisplayText; }
			set { strDisplayText = value ?? ""; UpdateMarker(); }
		}

		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			UpdateMarker();
		}

		protected override void OnFontChanged(System.EventArgs e)
		{
			base.OnFontChanged(e);
			UpdateMarker();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			using (SolidBrush brush = new SolidBrush(ForeColor))
				e.Graphics.FillRectangle(brush, ClientRectangle);
		}

		private void UpdateMarker()
		{
			GraphicsPath path = new GraphicsPath(FillMode.Winding);
			path.AddRectangle(new Rectangle(szMarkedSize.Width, 0, 2, szMarkedSize.Height + 2));
			path.AddRectangle(new Rectangle(0, szMarkedSize.Height, szMarkedSize.Width + 2, 2));
			if (strDisplayText.Length > 0)
			{
				SizeF szText = TextRenderer.MeasureText(strDisplayText, Font);
				path.AddString(strDisplayText, Font.FontFamily, (int)Font.Style, Font.Size * 96f / 72f,
					new PointF(szMarkedSize.Width - szText.Width - 4, szMarkedSize.Height - szText.Height - 4), StringFormat.GenericDefault);
			}
			Region = new Region(path);
			Invalidate();
		}
	}

	/// <summary>
	/// A frame drawn around the control selected in a layout being customized. Setting
	/// SelectedControl moves the frame into that control's parent around its bounds; null hides it.
	/// </summary>
	public class ControlSelector : Control
	{
		private Control ctrlSelected;

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Control SelectedControl
		{
			get { return ctrlSelected; }
			set
			{
				ctrlSelected = value;
				if (ctrlSelected == null || ctrlSelected.Parent == null)
				{
					Visible = false;
					return;
				}
				if (Parent != ctrlSelected.Parent)
					ctrlSelected.Parent.Controls.Add(this);
				Rectangle rectBounds = ctrlSelected.Bounds;
				rectBounds.Inflate(2, 2);
				Bounds = rectBounds;
				Region rgnFrame = new Region(new Rectangle(0, 0, rectBounds.Width, rectBounds.Height));
				rgnFrame.Exclude(new Rectangle(2, 2, rectBounds.Width - 4, rectBounds.Height - 4));
				Region = rgnFrame;
				Visible = true;
				BringToFront();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			using (SolidBrush brush = new SolidBrush(BackColor))
				e.Graphics.FillRectangle(brush, ClientRectangle);
		}
	}

	/// <summary>
	/// A caption over a progress bar, shown by the layout window while it loads or saves a layout.
	/// </summary>
	public class ProgressDisplay : UserControl
	{
		private Label lblCaption;
		private ProgressBar pbProgress;

		public ProgressDisplay()
		{
			lblCaption = new Label();
			lblCaption.Dock = DockStyle.Fill;
			lblCaption.TextAlign = ContentAlignment.MiddleCenter;
			pbProgress = new ProgressBar();
			pbProgress.Dock = DockStyle.Bottom;
			pbProgress.Height = 18;
			Controls.Add(lblCaption);
			Controls.Add(pbProgress);
		}

		public string Caption
		{
			get { return lblCaption.Text; }
			set { lblCaption.Text = value; }
		}
		public int Maximum
		{
			get { return pbProgress.Maximum; }
			set { pbProgress.Maximum = value; }
		}
		public int Minimum
		{
			get { return pbProgress.Minimum; }
			set { pbProgress.Minimum = value; }
		}
		public int Value
		{
			get { return pbProgress.Value; }
			set { pbProgress.Value = value; }
		}

		/// <summary>
		/// Moves the bar on by amount, stopping at Maximum.
		/// </summary>
		public void Increment(int amount)
		{
			pbProgress.Value = System.Math.Min(pbProgress.Maximum, pbProgress.Value + amount);
		}
	}

	/// <summary>
	/// A see-through cover laid over a field control in layout mode: it paints nothing, so the
	/// control shows through, and it takes the mouse and keyboard input meant for the designer.
	/// </summary>
	public class TransparentControl : Control
	{
		public TransparentControl()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.Opaque, true);
			BackColor = Color.Transparent;
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				cp.ExStyle |= 0x20; // WS_EX_TRANSPARENT
				return cp;
			}
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}
	}
}
