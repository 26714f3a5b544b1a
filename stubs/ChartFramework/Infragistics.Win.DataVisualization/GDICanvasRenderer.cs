// Stand-in for the chart engine's GDI+ renderer of a chart layer (its graphics, bitmap, brush and pen caches and current font); this stand-in keeps that state and draws nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
    public class GDICanvasRenderer : IRenderer, IDisposable
    {
        private FontInfo _fontInfo;

        public GDICanvasRenderer()
        {
        }

        public System.Drawing.Graphics Data { get; set; }

        public Bitmap Bitmap { get; set; }

        internal Dictionary<DrawingBrushType, System.Drawing.Brush> BrushCache { get; set; }

        internal Dictionary<System.Drawing.Drawing2D.PenType, Pen> PenCache { get; set; }

        public PointF GraphicsTranslate { get; set; }

        public FontInfo GetFontInfo()
        {
            return this._fontInfo;
        }

        public void SetFontInfo(FontInfo fontInfo)
        {
            this._fontInfo = fontInfo;
        }

        public void SetFont(string font)
        {
            FontInfo info = new FontInfo();
            string[] parts = (font ?? string.Empty).Split(';');
            for (int i = 0; i + 1 < parts.Length; i += 2)
            {
                switch (parts[i])
                {
                    case "FontFamily":
                        info.FontFamily = parts[i + 1];
                        break;
                    case "FontSize":
                        double size;
                        if (double.TryParse(parts[i + 1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out size))
                        {
                            info.FontSize = size;
                        }
                        break;
                    case "FontStyle":
                        info.FontStyle = parts[i + 1];
                        break;
                    case "FontWeight":
                        info.FontWeight = parts[i + 1];
                        break;
                }
            }
            this._fontInfo = info;
        }

        public double GetFontHeight()
        {
            double size = this._fontInfo != null && this._fontInfo.FontSize > 0 ? this._fontInfo.FontSize : 12;
            return Math.Ceiling(size * 1.2);
        }

        public void Dispose()
        {
            this.Data = null;
            this.Bitmap = null;
        }
    }
}
