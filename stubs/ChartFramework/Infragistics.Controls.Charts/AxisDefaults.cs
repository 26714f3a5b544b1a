// Stand-in for the chart engine's AxisDefaults: the default strokes and tick length the axis views and charts start from.
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal static class AxisDefaults
    {
        /// <summary>
        /// The axis line itself: a mid grey.
        /// </summary>
        public static Brush Axis_LineBrush
        {
            get { return MakeBrush(255, 160, 160, 160); }
        }

        /// <summary>
        /// Major grid lines: a light grey, fainter than the axis line.
        /// </summary>
        public static Brush Axis_MajorBrush
        {
            get { return MakeBrush(255, 216, 216, 216); }
        }

        /// <summary>
        /// Minor grid lines: fainter still.
        /// </summary>
        public static Brush Axis_MinorBrush
        {
            get { return MakeBrush(255, 236, 236, 236); }
        }

        /// <summary>
        /// Tick marks: the same grey as the axis line.
        /// </summary>
        public static Brush Axis_TickBrush
        {
            get { return MakeBrush(255, 160, 160, 160); }
        }

        /// <summary>
        /// Thickness of the tick marks.
        /// </summary>
        public const double Axis_TickStroke = 1.0;

        /// <summary>
        /// Length of the tick marks of a category axis.
        /// </summary>
        public const double CategoryAxis_TickLength = 5.0;

        // A new brush each time, so a caller that changes it does not change the default.
        private static Brush MakeBrush(byte a, byte r, byte g, byte b)
        {
            Brush brush = new Brush();
            brush.Color = Color.FromArgb(a, r, g, b);
            return brush;
        }
    }
}
