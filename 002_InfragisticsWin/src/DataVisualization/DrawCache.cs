/*
 * Keeps reusable GDI+ objects for measuring and drawing text: a bitmap and its graphics, a font
 * and a typographic string format. The bitmap and graphics setters dispose whatever they replace,
 * so the cache owns each object assigned to them. Dispose releases every object still held.
 */
using System;
using SD = System.Drawing;
using INGL = Infragistics.Portable.Graphics;

namespace Infragistics.Win.DataVisualization
{
    internal class DrawCache : IDisposable
    {
        // Platform Members
        SD.Graphics cachedGraphics;
        SD.Bitmap cachedBitmap;

        // Measurement / Drawing Members
        SD.StringFormat stringFormat;
        SD.Font font;
        GdiDrawStringFlags gdiDrawStringFlags = GdiDrawStringFlags.GDI;

        /// <summary>
        /// Setting a new value disposes the previous bitmap first, so no caller may keep using the
        /// old one. Setting null just releases it. Assigning the bitmap already held disposes it
        /// and then stores it.
        /// </summary>
        internal SD.Bitmap CachedBitmap
        {
            get { return this.cachedBitmap; }
            set
            {
                if (this.cachedBitmap != null)
                {
                    this.cachedBitmap.Dispose();
                }
                this.cachedBitmap = value;
            }
        }

        internal SD.Graphics CachedGraphics
        {
            get { return this.cachedGraphics; }
            set
            {
                if (this.cachedGraphics != null)
                {
                    this.cachedGraphics.Dispose();
                }
                this.cachedGraphics = value;
            }
        }

        internal SD.Font Font
        {
            get { return this.font; }
            set { this.font = value; }
        }

        /// <summary>
        /// Created lazily as a clone, so this cache owns a private copy it can change and dispose
        /// without touching the shared GenericTypographic instance.
        /// </summary>
        internal SD.StringFormat StringFormat
        {
            get
            {
                if (this.stringFormat == null)
                {
                    this.stringFormat = (SD.StringFormat)SD.StringFormat.GenericTypographic.Clone();
                }
                return this.stringFormat;
            }
        }

        internal GdiDrawStringFlags GdiDrawStringFlags { get { return this.gdiDrawStringFlags; } }

        /// <summary>
        /// Going through the property setters disposes the bitmap and graphics. The string format
        /// and font are disposed directly and their fields cleared, so a second Dispose call does
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            this.CachedBitmap = null; // will dispose
            this.CachedGraphics = null; // will dispose
            if (stringFormat != null)
            {
                stringFormat.Dispose();
                stringFormat = null;
            }
            if (font != null)
            {
                font.Dispose();
                font = null;
            }
        }
    }
}
