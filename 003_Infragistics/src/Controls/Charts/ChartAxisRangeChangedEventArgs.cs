/*
 * Event data for a change to an axis range, carrying the viewer, the axis and the minimum and
 * maximum both before and after the change.
 */
using System.ComponentModel;

namespace Infragistics.Controls.Charts
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class ChartAxisRangeChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// The four range values are fixed here, since their setters are private; Chart and Axis
        /// can still be reassigned later.
        /// </summary>
        public ChartAxisRangeChangedEventArgs(SeriesViewer chart, Axis axis,
            double oldMinimumValue, double minimumValue,
            double oldMaximumValue, double maximumValue)
        {
            this.Chart = chart;

            this.Axis = axis;

            this.OldMinimumValue = oldMinimumValue;
            this.MinimumValue = minimumValue;

            this.OldMaximumValue = oldMaximumValue;
            this.MaximumValue = maximumValue;
        }

        public SeriesViewer Chart { get; set; }

        public Axis Axis { get; set; }

        public double OldMinimumValue { get; private set; }

        public double MinimumValue { get; private set; }

        public double OldMaximumValue { get; private set; }

        public double MaximumValue { get; private set; }
    }
}
