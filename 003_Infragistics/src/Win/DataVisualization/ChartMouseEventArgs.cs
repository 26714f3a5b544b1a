using Infragistics.Controls.Charts;
using System.ComponentModel;
using Infragistics.Portable.Runtime;
using Point = System.Drawing.Point;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The event arguments for every <see cref="SeriesViewer"/>. The SeriesViewer.MouseMove, SeriesViewer.MouseEnter, and SeriesViewer.MouseLeave events will have this parameter passed in.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ChartMouseEventArgs : System.EventArgs, Infragistics.Portable.Runtime.IWidgetExternalObject
    {
        /// <summary>
        /// Wrapped event data; the constructor links it back to this wrapper through ExternalObject
        /// so the same wrapper object can be found again.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.ChartMouseEventArgs _implementation;

        /// <summary>
        /// Returns the Point object corresponding to a single point along the chart’s coordinate system.
        /// </summary>
        /// <returns>A Point object corresponding to the point on the chart’s coordinate system.</returns>
        public Point GetPosition()
        {
            // The position is taken relative to the implementation's chart and converted to this
            // library's Point type.
            return (Point)DataVisualization.DVAPIConverters.ConvertPoint(this.Implementation.GetPosition(this.Implementation.Chart));
        }


        internal ChartMouseEventArgs(Infragistics.Controls.Charts.ChartMouseEventArgs impl)
        {
            _implementation = impl;
            // This back-link is what lets IWidgetExternalObject and WidgetUtilities map between
            // the wrapper and the implementation object.
            _implementation.ExternalObject = this;
        }

        /// <summary>
        /// Gets the Chart object that has the mouse over it.
        /// </summary>
        [WidgetSkipExternalCheckAttribute]
        public SeriesViewer Chart
        {
            get
            {
                // The internal chart is mapped back to its wrapper SeriesViewer; the cast fails if
                // its external object is some other type.
                return (Infragistics.Win.DataVisualization.SeriesViewer)WidgetUtilities.ToExternalObject(this.Implementation.Chart);
            }
        }


        internal Infragistics.Controls.Charts.ChartMouseEventArgs Implementation
        {
            get
            {
                return this._implementation;
            }
        }

        /// <summary>
        /// Gets the item in the ItemsSource that the mouse is currently over.
        /// </summary>
        public object Item
        {
            get
            {
                return Implementation.Item;
            }
        }
        object IWidgetExternalObject.InternalObject
        {
            get
            {
                return Implementation;
            }
        }

        /// <summary>
        /// Gets the element that the mouse event occurred on.
        /// </summary>
        public object OriginalSource
        {
            get
            {
                return this.Implementation.OriginalSource;
            }
        }

        /// <summary>
        /// Gets the object that the item in the ItemsSource is mapped to or null if no item is found under the mouse.
        /// </summary>
        public Series Series
        {
            get
            {
                // The internal series is mapped to its wrapper; the cast fails if the external
                // object is not a Series.
                return ((Series)WidgetUtilities.ToExternalObject(this.Implementation.Series));
            }
        }

        /// <summary>
        /// Returns a string representation of this object.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Implementation.ToString();
        }

    }
}
