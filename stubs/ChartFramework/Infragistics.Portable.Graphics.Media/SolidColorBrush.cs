// Stand-in for the chart engine's solid colour brush: a Brush of one colour.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public class SolidColorBrush : Brush
    {
        public SolidColorBrush()
        {
        }

        public SolidColorBrush(Color color)
        {
            this.Color = color;
        }
    }
}
