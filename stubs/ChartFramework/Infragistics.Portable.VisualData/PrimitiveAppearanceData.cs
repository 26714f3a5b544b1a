// Stand-in for the chart engine's PrimitiveAppearanceData: the colours, thickness and visibility of an exported shape.
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Portable.VisualData
{
    public class PrimitiveAppearanceData
    {
        public PrimitiveAppearanceData()
        {
            this.Opacity = 1;
            this.IsVisible = true;
        }

        public double Opacity { get; set; }

        public void ScaleByViewport(RectData viewport)
        {
        }

        public string Serialize()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{{ strokeThickness: {0}, opacity: {1} }}", this.StrokeThickness, this.Opacity);
        }

        public double StrokeThickness { get; set; }

        public Infragistics.Portable.VisualData.ColorData Fill { get; set; }

        public Infragistics.Portable.VisualData.ColorData Stroke { get; set; }

        public Infragistics.Portable.VisualData.BrushAppearanceData FillExtended { get; set; }

        public Infragistics.Portable.VisualData.BrushAppearanceData StrokeExtended { get; set; }

        public bool IsVisible { get; set; }

        public double CanvasLeft { get; set; }

        public double CanvasTop { get; set; }
    }
}
