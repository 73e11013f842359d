using System;
using System.Drawing;
using System.Drawing.Printing;

namespace Garrario.HelpDesk.DashBoard
{
    /// <summary>
    /// Prints one picture (the dashboard or one widget) on a page, scaled down to the margins when
    /// it is larger, keeping its proportions.
    /// </summary>
    public class ImagePrintDocument : PrintDocument
    {
        private Image imgPrint;

        public Image Image
        {
            get { return imgPrint; }
            set { imgPrint = value; }
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            if (imgPrint != null)
            {
                Rectangle rctBounds = e.MarginBounds;
                float fltScale = Math.Min(1f, Math.Min((float)rctBounds.Width / imgPrint.Width, (float)rctBounds.Height / imgPrint.Height));
                e.Graphics.DrawImage(imgPrint, rctBounds.Left, rctBounds.Top, imgPrint.Width * fltScale, imgPrint.Height * fltScale);
            }
            e.HasMorePages = false;
        }
    }
}
