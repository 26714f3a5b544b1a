// Stand-in for the chart engine's rendering context: wraps a renderer and its drawing surface; this stand-in keeps the state and draws nothing.
using System;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics
{
    public class RenderingContext
    {
        private int _saveDepth;

        public RenderingContext(IRenderer renderer, object context)
        {
            this.Renderer = renderer;
            this.Context = context;
            this.ShouldRender = renderer != null;
        }

        public IRenderer Renderer { get; private set; }

        public object Context { get; private set; }

        public ComponentContainer Container { get; set; }

        public System.Drawing.Image Bitmap { get; set; }

        public bool Displayed { get; set; }

        public bool ShouldRender { get; set; }

        public bool SkipInitialClear { get; set; }

        private Action _ensureDirty;

        public bool IsDirty { get; private set; }

        public object GetUnderlyingContext()
        {
            return this.Context;
        }

        public object ToExternalContext()
        {
            return this.Context;
        }

        public Action EnsureDirty
        {
            get
            {
                return this._ensureDirty ?? this.MarkDirty;
            }
            set
            {
                this._ensureDirty = value;
            }
        }

        private void MarkDirty()
        {
            this.IsDirty = true;
        }

        /// <summary>
        /// This stub only counts nesting, and a Restore at depth zero is ignored. The engine's
        /// RenderingContext saves and restores the drawing state of its renderer, which nothing
        /// here touches.
        /// </summary>
        public void Save()
        {
            this._saveDepth++;
        }

        public void Restore()
        {
            if (this._saveDepth > 0)
            {
                this._saveDepth--;
            }
        }

        public void UpdateRenderer(IRenderer renderer)
        {
            this.Renderer = renderer;
        }

        public void ApplyTransform(Infragistics.Portable.Graphics.Media.Transform transform)
        {
        }

        public void Scale(double scaleX, double scaleY)
        {
        }

        public void Translate(double offsetX, double offsetY)
        {
        }

        public void ClearRectangle(double left, double top, double width, double height)
        {
        }

        public void SetFontInfo(FontInfo font)
        {
            this.Font = font;
        }

        public FontInfo Font { get; private set; }

        public void ApplyStyle(object element, object style)
        {
        }

        public void RenderPath(Path path)
        {
        }

        public void RenderPolyline(Polyline polyline)
        {
        }

        public void RenderPolygon(Polygon polygon)
        {
        }

        public void RenderRectangle(Rectangle rectangle)
        {
        }

        public void RenderLine(object line)
        {
        }

        public void RenderTextBlock(TextBlock textBlock)
        {
        }

        public void RenderContentControl(object renderInfo, object control)
        {
        }

        public void DrawImage(object image, double opacity, double left, double top, double width, double height)
        {
        }

        public double MeasureTextWidth(string text)
        {
            return this.MeasureText(text);
        }

        public double MeasureTextBlockWidth(TextBlock textBlock)
        {
            return textBlock == null ? 0 : this.MeasureText(textBlock.Text);
        }

        public Size MeasureTextBlockSize(TextBlock textBlock, double fontHeight, bool includeHeight)
        {
            double width = textBlock == null ? 0 : this.MeasureText(textBlock.Text);
            return new Size(width, includeHeight ? fontHeight : 0);
        }

        /// <summary>
        /// This stub always returns four zeros, whereas the engine reads the pixel's colour from
        /// its drawing surface.
        /// </summary>
        public int[] GetPixelAt(double x, double y)
        {
            return new int[4];
        }

        /// <summary>
        /// Text width here is an estimate: character count × font size × 0.6, with a size of 12
        /// when the font has no positive size. For example, "Total" at size 10 gives 5 × 10 × 0.6 =
        /// 30. The engine measures the text through its renderer instead.
        /// </summary>
        private double MeasureText(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }

            double size = this.Font != null && this.Font.FontSize > 0 ? this.Font.FontSize : 12;
            return text.Length * size * 0.6;
        }
    }
}
