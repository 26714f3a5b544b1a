using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;
using Point = System.Drawing.Point;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Provides data for the <see cref="ILegendOwner"/> mouse event handlers.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DataChartLegendMouseEventArgs : System.EventArgs, Infragistics.Portable.Runtime.IWidgetExternalObject
    {
        /// <summary>
        /// Wrapped legend mouse data; the constructor links it back to this wrapper through
        /// ExternalObject.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.LegendMouseEventArgs _implementation;

        /// <summary>
        /// Get the position of this <see cref="ILegendItem"/> relative to
        /// the <see cref="ILegendOwner"/> for which this <see cref="ILegend"/> is displayed.
        /// </summary>
        /// <returns></returns>
        public Point GetPosition()
        {
            // The position is computed relative to the legend owner, which must be a UIElement for
            // the cast to succeed.
            return (Point)DataVisualization.DVAPIConverters.ConvertPoint(this.Implementation.GetPosition((Infragistics.Portable.Components.UI.UIElement)Implementation.Chart));
        }


        internal DataChartLegendMouseEventArgs(Infragistics.Controls.Charts.LegendMouseEventArgs impl)
        {
            _implementation = impl;
            // This back-link lets the implementation object be mapped to this wrapper.
            _implementation.ExternalObject = this;
        }

        /// <summary>
        /// Gets the <see cref="ILegendOwner"/> to which this <see cref="ILegend"/> belongs.
        /// </summary>
        public Infragistics.Controls.Charts.ILegendOwner Chart
        {
            get
            {
                // Returns the owner as the raw interface type, not as a wrapper object.
                return this.Implementation.Chart;
            }
        }


        internal Infragistics.Controls.Charts.LegendMouseEventArgs Implementation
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
                return this.Implementation.LegendItem;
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
                return this.Implementation.Series;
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
