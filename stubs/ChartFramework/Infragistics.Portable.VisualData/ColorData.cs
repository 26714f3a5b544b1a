// Stand-in for the chart engine's ColorData: the exported form of a colour in visual data.
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.VisualData
{
    public class ColorData
    {
        public byte A { get; set; }

        public byte R { get; set; }

        public byte G { get; set; }

        public byte B { get; set; }

        public static ColorData FromColor(Color color)
        {
            ColorData data = new ColorData();
            data.A = color.A;
            data.R = color.R;
            data.G = color.G;
            data.B = color.B;
            return data;
        }

        /// <summary>
        /// A brush exports as the colour it paints with (legend items assign their fill brush directly).
        /// </summary>
        public static implicit operator ColorData(Brush brush)
        {
            return AppearanceHelper.FromBrush(brush);
        }

        public override string ToString()
        {
            return Color.FromArgb(this.A, this.R, this.G, this.B).ColorString;
        }
    }
}
