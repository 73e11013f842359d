/*
 * Renders a group of expression editors into one bitmap for use as a drag image, and makes scaled,
 * edge-faded previews of it. The constructor copies the editor array, sizes the bitmap to the
 * widest editor and the summed heights, and paints each editor into it. Preview builds a 400x300
 * preview on first read and keeps it until Dispose. Dispose also releases the full image and the
 * assigned cursor. GetPreviewImage reads the full image, so calling it after Dispose throws a
 * NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace Garrario.HelpDeskBus.QueryModel.UI
{
    public class SelectableExpressionEditorDragData : IDisposable
    {

        /// <summary>
        /// A private copy of the editors passed in, so later changes to the caller's array do not
        /// alter it.
        /// </summary>
        private SelectableExpressionEditor[] editors;
        /// <summary>
        /// Full-size composite of all editors. It is the source for every preview and is released
        /// in Dispose.
        /// </summary>
        private Bitmap fullImage;
        private Bitmap cachedPreview;
        /// <summary>
        /// Set by the caller but disposed in Dispose, so once a cursor is assigned this object owns
        /// it.
        /// </summary>
        private Cursor cursor;


	    public Cursor Cursor
	    {
		    get { return cursor;}
            set { cursor = value;}
	    }

	    public SelectableExpressionEditor[] Editors
	    {
		    get { return editors;}
	    }

        private bool isDisposed;
        public bool IsDisposed
        {
            get { return this.isDisposed; }
        }
	    

	
	    public Bitmap Preview
	    {
		    get
		    {
                if (this.cachedPreview == null)
                {
                    // Fixed 400x300 bounds with the fade on. The result is cached, so every later
                    // read returns the same bitmap, which Dispose releases and callers should not
                    // dispose.
                    this.cachedPreview = this.GetPreviewImage(400, 300, true, Color.WhiteSmoke);
                }
			    return this.cachedPreview;
		    }
	    }




        public SelectableExpressionEditorDragData(params SelectableExpressionEditor[] editors)
        {
            this.isDisposed = false;
            this.cachedPreview = null;
            this.editors = new SelectableExpressionEditor[editors.Length];
            editors.CopyTo(this.editors, 0);
    
            int maxWidth = 0;
            int sumHeight = 0;
            foreach(SelectableExpressionEditor oneEditor in editors)
            {
                if(oneEditor.Width > maxWidth)
                {
                    maxWidth = oneEditor.Width;
                }
                sumHeight += oneEditor.Height;
            }
    
            // An empty array, or editors of zero size, gives a zero width or height, which the
            // Bitmap constructor rejects with an ArgumentException.
            this.fullImage = new Bitmap(maxWidth, sumHeight);
            this.fullImage.MakeTransparent();
            // Editors are stacked from the bottom up, so the first one is drawn lowest. For
            // example, heights 20 then 30 put the first editor at y 30 and the second at y 0.
            int y = sumHeight;
            foreach(SelectableExpressionEditor oneEditor in this.Editors)
            {
                y -= oneEditor.Height;
                oneEditor.DrawEditorToBitmap(this.fullImage, 0, y);
            }

        }

        public void Dispose()
        {
            this.isDisposed = true;
            if (this.fullImage != null) 
            {
                this.fullImage.Dispose();
                this.fullImage = null;
            }
            if (this.cachedPreview != null) 
            {
                this.cachedPreview.Dispose();
                this.cachedPreview = null;
            }

            if (null != this.cursor)
            {
                this.cursor.Dispose();
            }
        }

        /// <summary>
        /// Returns a new bitmap that the caller owns. The scale comes from the height alone and is
        /// capped at 1, so images shrink to fit the height but are never enlarged. The width is
        /// then clipped rather than rescaled, so a wide image is cut off on the right.
        /// </summary>
        public Bitmap GetPreviewImage(int width, int height, bool fadeBottomRight, Color fadeBackgroundColor)
        {
            int fullWidth = fullImage.Width;
            int fullHeight = fullImage.Height;
            
            // A 600x600 image asked for at 400x300 gives ratio 0.5 and a 300x300 result. A
            // 1000x100 image gives ratio 3, capped to 1, and its width of 1000 is clipped to 400.
            float ratio = (float)height / (float)fullImage.Height;

            if (ratio > 1) 
            {
                ratio = 1;
            }

            float newWidthFloat = fullWidth * ratio;
            float newHeightFloat = fullHeight * ratio;


            int newWidth = (int)newWidthFloat;
            if (newWidth > width) 
            {
                newWidth = width;
            }

            int newHeight = (int)newHeightFloat;
            if (newHeight > height) 
            {
                newHeight = height;
            }



            Bitmap scaledBitmap = new Bitmap(newWidth, newHeight);
            scaledBitmap.MakeTransparent();
            Graphics previewGrahpics = Graphics.FromImage(scaledBitmap);
            previewGrahpics.FillRectangle(Brushes.WhiteSmoke, new Rectangle(-1, -1, newWidth, newHeight));
            // The image is drawn at the unclipped scaled size, so any part beyond the clipped
            // bitmap is cropped.
            previewGrahpics.DrawImage(fullImage, new Rectangle(0, 0, (int)newWidthFloat, (int)newHeightFloat));

            // Drawing is flushed and the Graphics released before pixels are read back below.
            previewGrahpics.Flush(FlushIntention.Sync);
            previewGrahpics.Dispose();
            if (fadeBottomRight) 
            {
                // The unfaded bitmap stays as the pixel source while a fresh bitmap of the same
                // size receives the result. The source is disposed at the end.
                Bitmap _scaledBitmap = scaledBitmap;
                scaledBitmap = new Bitmap(scaledBitmap.Width, scaledBitmap.Height);
                scaledBitmap.MakeTransparent();

                int transparencyBase = 225;
                int fadeWidth = 10;
                int fadeHeight = 10;

                double transparencyPerWidth = (255 - transparencyBase) / (double)fadeWidth;
                double transparencyPerHeight = (255 - transparencyBase) / (double)fadeHeight;
   
                int transparency = transparencyBase;                

                previewGrahpics = Graphics.FromImage(_scaledBitmap);
                
                // Whitens the last ten rows and columns, the outermost most strongly.
                // fade*(fade+29) gives 30 at fade 1, so alpha 225, and 170 at fade 5, so alpha 85.
                // From fade 10 it is clamped to 255, giving alpha 0.
                for (int fade = 1; fade <= fadeWidth; fade ++)
                {
                    Point fadePoint = new Point(_scaledBitmap.Width - fade, _scaledBitmap.Height - fade);
                    transparency = fade * (fade + 29);
                    if (transparency > 255) transparency = 255;
                    
                    Pen fadePen = new Pen(Color.FromArgb(255 - transparency, Color.White));
					
					previewGrahpics.DrawLine(fadePen, new Point(0,_scaledBitmap.Height - fade), fadePoint);
                    previewGrahpics.DrawLine(fadePen, new Point(_scaledBitmap.Width - fade, 0), fadePoint);
                }

                previewGrahpics.Flush(FlushIntention.Sync);
                previewGrahpics.Dispose();

                transparency = transparencyBase;                
                // Every pixel is rewritten with alpha 225. Within nine pixels of the bottom or
                // right edge, alpha rises by 3 per pixel toward the edge, and the larger of the
                // two values is kept. The bottom-right corner pixel therefore gets 225 + 3*9 =
                // 252.
                for (int y = 0; y < scaledBitmap.Height; y++)
                {
                    int yd = scaledBitmap.Height - y;
                    int tr = transparencyBase;
                    if (yd < fadeHeight)
                    {
                        tr = transparencyBase + (int)(transparencyPerHeight * (fadeHeight - yd));
                    }
                    for (int x = 0; x < scaledBitmap.Width; x++)
                    {
                        transparency = tr;
                        int xd = scaledBitmap.Width - x;
                        if (xd < fadeWidth)
                        {
                            int newTransparency = transparencyBase + (int)(transparencyPerWidth * (fadeWidth - xd));
                            if (newTransparency > transparency) transparency = newTransparency;
                        }
                        // FromArgb replaces the source pixel's own alpha with the computed value.
                        scaledBitmap.SetPixel(x, y, Color.FromArgb(transparency, _scaledBitmap.GetPixel(x, y)));
                    }
                }
                _scaledBitmap.Dispose();                
            }
            return scaledBitmap;     
        }    

    }
}
