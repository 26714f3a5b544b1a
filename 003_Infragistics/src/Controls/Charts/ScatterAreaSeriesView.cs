/*
 * Keeps a viewport-sized off-screen GDI+ bitmap that holds the rasterized scatter area fill, and
 * paints that bitmap onto the chart. GetRasterizer discards any existing bitmap and gives a
 * TriangleRasterizer the pixels of a newly created one. After rasterizing, CloseRasterizer copies
 * the rasterizer's pixel array back into the bitmap through SetBitmap, which marks the view dirty
 * so RenderOverride draws it. Hit-test passes draw one viewport-sized rectangle in the hit brush
 * instead of the image. ExportViewShapes reads the current bitmap without discarding it and passes
 * its pixels to the series' visual data manager.
 */
using System;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components;
using System.ComponentModel;
using Infragistics.Portable.Components.Data;
using Infragistics.Controls.Charts.Util;
using Infragistics;
using Infragistics.Portable.Graphics;
using Infragistics.Portable;
using Infragistics.Portable.Charts.VisualData;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// View for a scatter area series whose whole fill is one raster image rather than individual
	/// shapes.
	/// </summary>
	internal class ScatterAreaSeriesView : SeriesView
	{ 
        #region Constructor

        /// <summary>
        /// Creates a new instance of the ScatterAreaSeriesView class.
        /// </summary>
        public ScatterAreaSeriesView( ScatterAreaSeries model )
            : base( model )
        {
            this.ScatterAreaModel = model;
        }

        #endregion // Constructor

        #region Properties

        #region Public/Internal

        private ScatterAreaSeries ScatterAreaModel { get; set; }

		int[] _itemIndexes;
		public int[] ItemIndexes
		{
			get { return _itemIndexes; }
			set
			{
				_itemIndexes = value;
			}
		}

        internal void RegenerateBitmap(int width, int height)
        {
        }

        public void AttachImage(object rootImage)
        {
        }

        /// <summary>
        /// Created only by EnsureOffscreenContext. When it is null, RenderOverride draws nothing
        /// beyond the base view.
        /// </summary>
        private System.Drawing.Image Offscreen { get; set; }

        private Infragistics.RenderingContext OffscreenContext { get; set; }

        internal int[] GetBitmap()
        {
            return GetBitmap(true);
        }

        /// <summary>
        /// Passing true disposes the bitmap so that a new one is built at the current viewport
        /// size. EnsureOffscreenContext reads the size only when it creates the bitmap, so this is
        /// the only path here that picks up a resized viewport.
        /// </summary>
        internal int[] GetBitmap(bool clear)
        {
            if (clear)
            {
                if (Offscreen != null)
                {
                    Offscreen.Dispose();
                }
                Offscreen = null;
            }
            this.EnsureOffscreenContext();
            System.Drawing.Imaging.BitmapData _data = null;
            try
            {
                System.Drawing.Rectangle rect = new System.Drawing.Rectangle(System.Drawing.Point.Empty, Offscreen.Size);

                _data = ((System.Drawing.Bitmap)Offscreen).LockBits(rect,
                    System.Drawing.Imaging.ImageLockMode.ReadOnly,
                    Offscreen.PixelFormat);

                // The bitmap has 4 bytes per pixel, so the locked byte count divided by 4 gives
                // one int per pixel. For example, a stride of 40 bytes and a height of 5 give 200
                // bytes, which makes 50 ints.
                int[] pixels = new int[_data.Stride * _data.Height / 4];
                System.Runtime.InteropServices.Marshal.Copy(_data.Scan0, pixels, 0, pixels.Length);
                return pixels;
            }
            finally
            {
                // Unlocking in finally releases the bits even when the copy throws.
                if (_data != null)
                {
                    ((System.Drawing.Bitmap)Offscreen).UnlockBits(_data);
                }
            }
        }

        private void EnsureOffscreenContext()
        {
            if (Offscreen == null)
            {
                // The viewport size is rounded to whole pixels, so a width of 100.6 becomes 101.
                // Every other method that sizes or places the image uses the same rounding, so
                // they all agree.
                int width = (int)System.Math.Round(this.Viewport.Width);
                int height = (int)System.Math.Round(this.Viewport.Height);
                Offscreen = new System.Drawing.Bitmap(width, height);
                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(Offscreen);
                // The rendering context wraps the bitmap's Graphics so that ClearBitmap can clear
                // the bitmap without reallocating it.
                this.OffscreenContext = new Infragistics.RenderingContext(new Infragistics.Win.DataVisualization.GDICanvasRenderer(), g);
                OffscreenContext.Bitmap = Offscreen;
            }
        }

        /// <summary>
        /// GetBitmap() recreates the bitmap from the same rounded viewport, so the width and height
        /// passed here match the pixel array. The color column's minimum and maximum set the range
        /// that the color scale maps.
        /// </summary>
        internal TriangleRasterizer GetRasterizer(Rect viewportRect, ColorScale actualColorScale, IFastItemColumn<double> colorColumn)
            {
            int width = (int)System.Math.Round(this.Viewport.Width);
            int height = (int)System.Math.Round(this.Viewport.Height);

            return new TriangleRasterizer(this.GetBitmap(), actualColorScale, (colorColumn).Minimum, (colorColumn).Maximum, colorColumn, 
                width, height);
        }

        /// <summary>
        /// The int count times 4 gives the byte count, so 50 pixels become 200 bytes. SetBitmap
        /// then writes those bytes into the same bitmap the pixels were read from.
        /// </summary>
        internal void CloseRasterizer(TriangleRasterizer triceratops)
        {
            int[] ints = triceratops.PixelData;
            byte[] bytes = new byte[ints.Length*4];
            System.Buffer.BlockCopy(triceratops.PixelData, 0, bytes, 0, bytes.Length);
            this.SetBitmap(bytes);
        }

        /// <summary>
        /// Clears the pixels in place and requests a redraw. The bitmap keeps its size.
        /// </summary>
        internal void ClearBitmap()
        {
            if (this.OffscreenContext != null)
            {
                this.OffscreenContext.ClearRectangle(0, 0, this.Viewport.Width, Viewport.Height);
            }
            this.MakeDirty();
        }

        protected override void RenderOverride(Infragistics.RenderingContext context, bool isHitContext)
        {
            base.RenderOverride(context, isHitContext);
            if (this.Offscreen == null)
            {
                return;
            }
            if (isHitContext)
            {
                Infragistics.Portable.Graphics.Shapes.Rectangle r = new Infragistics.Portable.Graphics.Shapes.Rectangle();
                r.CanvasLeft = this.Viewport.Left;
                r.CanvasTop = this.Viewport.Top;
                r.Width = this.Viewport.Width;
                r.Height = this.Viewport.Height;
                r.Fill = this.GetHitBrush();
                context.RenderRectangle(r);
            }
            else
            {
                int left = (int)System.Math.Round(this.Viewport.Left);
                int top = (int)System.Math.Round(this.Viewport.Top);
                int width = (int)System.Math.Round(this.Viewport.Width);
                int height = (int)System.Math.Round(this.Viewport.Height);
                // The image is drawn at the same rounded size it was created with, so it is not
                // scaled.
                context.DrawImage(Offscreen, 1, left, top, width, height);
            }
        }

        internal void SetBitmap(byte[] bitmap)
        {
            this.EnsureOffscreenContext();

            System.Drawing.Bitmap bitmap2 = (System.Drawing.Bitmap)Offscreen;

            System.Drawing.Imaging.BitmapData data = bitmap2.LockBits(new System.Drawing.Rectangle(0, 0, bitmap2.Width, bitmap2.Height), System.Drawing.Imaging.ImageLockMode.ReadWrite, bitmap2.PixelFormat);
            // Copies bitmap.Length bytes from Scan0 onward. The caller must pass no more than
            // stride times height bytes.
            System.Runtime.InteropServices.Marshal.Copy(bitmap, 0, data.Scan0, bitmap.Length);
            bitmap2.UnlockBits(data);
            this.MakeDirty();
        }
        #endregion //Public/Internal

        #endregion // Properties
        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);
            int width = (int)Math.Round(this.Viewport.Width);
            int height = (int)Math.Round(this.Viewport.Height);
            // Passing false keeps the current content. If no bitmap exists yet, a new one is
            // created first.
            int[] pixels = this.GetBitmap(false);
            if (pixels == null || pixels.Length == 0)
            {
                // A null pixel array is still exported together with the viewport dimensions.
                this.Model.SeriesVisualDataManager.ExportSeriesPixelsData(svd, null, width, height);
            }
            else
            {
                // Each input value is already one whole pixel packed as (A<<24)|(R<<16)|(G<<8)|B:
                // the bitmap is 32 bpp ARGB, the packing ColorUtil.ColorToInt gives the rasterizer.
                // So each value is exported as it is.
                int[] intpixels = new int[pixels.Length];
                for (int i = 0; i < pixels.Length; i++)
                {
                    intpixels[i] = pixels[i];

                }
                this.Model.SeriesVisualDataManager.ExportSeriesPixelsData(svd, intpixels, width, height);
            }

        }
    }
}
