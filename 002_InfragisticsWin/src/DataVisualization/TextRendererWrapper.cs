/*
 * Draws text with TextRenderer so that it matches standard Windows Forms text, while still
 * allowing a colored, alpha-blended result. The text is first drawn in magenta into a reusable
 * transparent bitmap held by the DrawCache. Each non-transparent pixel's distance from magenta
 * then becomes its alpha, and its color is replaced by the requested fore color. The finished
 * bitmap is copied onto the target Graphics at the given location.
 */
using System;
using System.Drawing;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    using Graphics = System.Drawing.Graphics;
    /// <summary>
    /// Class that helps drawing closest text to the one used in Windows Forms (OS independend). 
    /// </summary>
    public static class TextRendererWrapper
    {
        /// <summary>
        /// When size is omitted, the text is measured without a size limit. When printing, the
        /// measurement uses the target Graphics so that the printer's metrics apply.
        /// </summary>
        internal static void DrawText(Graphics g, string text, DrawCache drawCache, Color foreColor, Point location, TextFormatFlags flags, Size? size = null)
        {
            if (!size.HasValue)
            {
                if ((drawCache.GdiDrawStringFlags & GdiDrawStringFlags.IsPrinting) == GdiDrawStringFlags.IsPrinting)
                {
                    size = TextRenderer.MeasureText(g, text, drawCache.Font, new Size(int.MaxValue, int.MaxValue), flags);
                }
                else
                {
                    size = TextRenderer.MeasureText(text, drawCache.Font, new Size(int.MaxValue, int.MaxValue), flags);
                }
            }
            // Each dimension doubles from the current size (or from 1x1) until the text fits, so
            // the bitmap only grows. Example: no cache and text of 100x20 give 128x32; a later
            // 200x10 text gives 256x32.
            if (drawCache.CachedBitmap == null || drawCache.CachedBitmap.Size.Width < size.Value.Width || drawCache.CachedBitmap.Size.Height < size.Value.Height)
            {
                var sizeToCreate = drawCache.CachedBitmap == null ? new Size(1, 1) : drawCache.CachedBitmap.Size;
                var cachedWidth = sizeToCreate.Width;
                while (size.Value.Width > cachedWidth) cachedWidth <<= 1;
                var cachedHeight = sizeToCreate.Height;
                while (size.Value.Height > cachedHeight) cachedHeight <<= 1;
                drawCache.CachedBitmap = new Bitmap(cachedWidth, cachedHeight);
                drawCache.CachedGraphics = Graphics.FromImage(drawCache.CachedBitmap);
            }
            // The whole bitmap is cleared so that pixels left from longer earlier text stay
            // transparent.
            drawCache.CachedGraphics.Clear(Color.Transparent);
            TextRenderer.DrawText(drawCache.CachedGraphics, text, drawCache.Font, new System.Drawing.Rectangle(System.Drawing.Point.Empty, size.Value), DrawColor, flags);
            // The fast pass needs unmanaged-code permission for Marshal.Copy. Where the assert
            // throws SecurityException, the GetPixel/SetPixel pass does the same work one pixel at
            // a time.
            try
            {
                new SecurityPermission(SecurityPermissionFlag.UnmanagedCode).Assert();
                AdjustAlphaLevelUnsafe(drawCache, foreColor);
            }
            catch (SecurityException)
            {
                AdjustAlphaLevelSafe(drawCache, foreColor);
            }
            // Only the top-left region of the given size is copied from the cached bitmap, one
            // pixel to one pixel.
            g.DrawImage(drawCache.CachedBitmap, new System.Drawing.Rectangle((System.Drawing.Point)location, size.Value), 0, 0, size.Value.Width, size.Value.Height, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Copies all pixel bytes out, rewrites them and copies them back. In Format32bppArgb
        /// memory each pixel is stored as B, G, R, A, so i steps over the alpha bytes and i-1, i-2,
        /// i-3 are red, green and blue.
        /// </summary>
        private static void AdjustAlphaLevelUnsafe(DrawCache drawCache, Color foreColor)
        {
            if (drawCache.CachedBitmap.PixelFormat != System.Drawing.Imaging.PixelFormat.Format32bppArgb)
            {
                throw new System.ArgumentException("The image format isn't Format32bppArgb", "cachedImage");
            }
            Rectangle rect = new Rectangle(System.Drawing.Point.Empty, drawCache.CachedBitmap.Size);
            System.Drawing.Imaging.BitmapData bitmapData = drawCache.CachedBitmap.LockBits((System.Drawing.Rectangle)rect, System.Drawing.Imaging.ImageLockMode.ReadWrite, drawCache.CachedBitmap.PixelFormat);

            // Stride includes any row padding, so the count covers the whole locked buffer.
            var byteCount = bitmapData.Stride * drawCache.CachedBitmap.Height;
            byte[] bytes = new byte[byteCount];
            System.Runtime.InteropServices.Marshal.Copy(bitmapData.Scan0, bytes, 0, byteCount);

            for (int i = 3; i < bytes.Length; i += 4)
            {
                if (bytes[i] != 0)
                {
                    // The distance is the sum of absolute channel differences from magenta, from 0
                    // to 765, and the alpha is 255 minus two thirds of it, floored at 0. Example:
                    // an exact magenta pixel keeps alpha 255, a distance of 150 gives 155, and any
                    // distance of 383 or more gives 0.
                    var distance = Math.Abs(bytes[i - 1] - DrawColor.R) + Math.Abs(bytes[i - 3] - DrawColor.B) + Math.Abs(bytes[i - 2] - DrawColor.G);
                    bytes[i] = (byte)Math.Max(255 - (int)(distance / 1.5), 0);
                    bytes[i - 1] = foreColor.R;
                    bytes[i - 2] = foreColor.G;
                    bytes[i - 3] = foreColor.B;
                }
            }
            System.Runtime.InteropServices.Marshal.Copy(bytes, 0, bitmapData.Scan0, byteCount);
            drawCache.CachedBitmap.UnlockBits(bitmapData);
        }
        /// <summary>
        /// Same alpha mapping and recoloring as the fast pass, done through GetPixel and SetPixel.
        /// </summary>
        private static void AdjustAlphaLevelSafe(DrawCache drawCache, Color foreColor)
        {
            if (drawCache.CachedBitmap.PixelFormat != System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                throw new System.ArgumentException("The image format isn't Format32bppArgb", "cachedImage");
            for (int x = 0; x < drawCache.CachedBitmap.Width ; x++)
                for (int y = 0; y < drawCache.CachedBitmap.Height; y++)
                {
                    Color currentPixel = drawCache.CachedBitmap.GetPixel(x, y);
                    if (currentPixel.A != 0)
                    {
                        var distance = Math.Abs(currentPixel.R - DrawColor.R) + Math.Abs(currentPixel.B - DrawColor.B) + Math.Abs(currentPixel.G - DrawColor.G);
                        int alphaLevel = Math.Max(255 - (int)(distance / 1.5), 0);
                        drawCache.CachedBitmap.SetPixel(x, y, Color.FromArgb(alphaLevel, foreColor));
                    }
                }
        }
        /// <summary>
        /// The color the text is first drawn in; the closer a pixel is to it, the more opaque it
        /// becomes.
        /// </summary>
        private static readonly Color DrawColor = Color.Magenta;
    }
}
