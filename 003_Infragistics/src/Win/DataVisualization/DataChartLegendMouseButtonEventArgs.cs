using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;
using Point = System.Drawing.Point;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    ///  Provides data for the <see cref="ILegendOwner"/> click event handlers.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DataChartLegendMouseButtonEventArgs : System.EventArgs, Infragistics.Portable.Runtime.IWidgetExternalObject
    {
        /// <summary>
        /// Wrapped legend click data; the constructor links it back to this wrapper through
        /// ExternalObject.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.LegendMouseButtonEventArgs _implementation;

        /// <summary>
        /// Get the position of this <see cref="P:Infragistics.Controls.Charts.LegendMouseButtonEventArgs.LegendItem"/> relative to
        /// the <see cref="ILegendOwner"/> for which this <see cref="Infragistics.Controls.Charts.ILegend"/> is displayed.
        /// </summary>
        /// <returns></returns>
        public Point GetPosition()
        {
            // The chart is cast to UIElement so the position can be computed relative to it; an
            // owner that is not a UIElement makes this cast throw.
            return (Point)DataVisualization.DVAPIConverters.ConvertPoint(this.Implementation.GetPosition((Infragistics.Portable.Components.UI.UIElement)Implementation.Chart));
        }


        internal DataChartLegendMouseButtonEventArgs(Infragistics.Controls.Charts.LegendMouseButtonEventArgs impl)
        {
            _implementation = impl;
            // This registers the wrapper as the implementation's external object, so later lookups
            // return this same instance.
            _implementation.ExternalObject = this;
        }

        /// <summary>
        /// Gets the <see cref="ILegendOwner"/> to which this <see cref="ILegend"/> belongs.
        /// </summary>
        public Infragistics.Controls.Charts.ILegendOwner Chart
        {
            get
            {
                return Implementation.Chart;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this event has been handled.
        /// </summary>
        public bool Handled
        {
            get
            {
                return Implementation.Handled;
            }
            set
            {
                // Handled is written straight through to the implementation, so the code that
                // raised the event sees it after the handlers run.
                Implementation.Handled = value;
            }
        }


        internal Infragistics.Controls.Charts.LegendMouseButtonEventArgs Implementation
        {
            get
            {
                return this._implementation;
            }
        }

        /// <summary>
        /// Gets the data item associated with the <see cref="LegendItem"/>.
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
        /// Gets the legend item on which this event occurred.
        /// </summary>
        public object LegendItem
        {
            get
            {
                return Implementation.LegendItem;
            }
        }
        /// <summary>
        /// Gets the original source of this input event.
        /// </summary>
        public object OriginalSource
        {
            get
            {
                return Implementation.OriginalSource;
            }
        }

        /// <summary>
        /// Gets the <see cref="ILegendSeries"/> that owns the <see cref="ILegend"/> Item the mouse is currently hovering.
        /// </summary>
        public Infragistics.Controls.Charts.ILegendSeries Series
        {
            get
            {
                return Implementation.Series;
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
