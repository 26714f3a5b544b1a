// Stand-in for the chart engine's position of one axis label along the axis (and, for annotation labels, their overlay settings).
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class LabelPosition : IAxisLabelPosition
    {
        public LabelPosition()
        {
        }

        public LabelPosition(double value)
        {
            this.Value = value;
        }

        public double Value { get; set; }

        public bool IsOverlay { get; set; }

        public Thickness OverlayPadding { get; set; }

        public bool ResetOverlayExtent { get; set; }
    }
}
