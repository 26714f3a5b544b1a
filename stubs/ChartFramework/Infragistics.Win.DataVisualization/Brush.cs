// Stand-in for the chart engine's public Brush wrapper: a solid colour brush of the Windows Forms charts, convertible to and from the engine's brush.
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win.DataVisualization
{
    [TypeConverter(typeof(BrushConverter))]
    public class Brush
    {
        public Brush()
        {
        }

        public Brush(Color color)
        {
            this.Color = color;
        }

        public Color Color { get; set; }

        // Engine brushes show through the public API as brushes of the same colour.
        public static implicit operator Brush(Infragistics.Portable.Graphics.Media.Brush brush)
        {
            return FromBrush(brush);
        }

        internal static Infragistics.Portable.Graphics.Media.Brush ToBrush(Brush brush)
        {
            if (brush == null)
            {
                return null;
            }
            Infragistics.Portable.Graphics.Media.Brush result = new Infragistics.Portable.Graphics.Media.Brush();
            result.Color = Infragistics.Portable.Graphics.Media.Color.FromArgb(brush.Color.A, brush.Color.R, brush.Color.G, brush.Color.B);
            return result;
        }

        internal static Brush FromBrush(Infragistics.Portable.Graphics.Media.Brush brush)
        {
            if (brush == null)
            {
                return null;
            }
            Infragistics.Portable.Graphics.Media.Color c = brush.Color;
            return new Brush(Color.FromArgb(c.A, c.R, c.G, c.B));
        }

        public bool IsSameAs(Brush other)
        {
            return other != null && other.Color.ToArgb() == this.Color.ToArgb();
        }

        public override string ToString()
        {
            return ColorTranslator.ToHtml(this.Color);
        }
    }
}
