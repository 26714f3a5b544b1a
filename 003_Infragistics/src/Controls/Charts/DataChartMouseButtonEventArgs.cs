/*
 * Wraps a pointer button event raised on a chart, pairing the original MouseButtonEventArgs with
 * the chart, series and data item involved. Handled, both GetPosition overloads and OriginalSource
 * read through to the wrapped event, so setting Handled here marks the original event. The
 * external wrapper is returned from the ExternalObject field when one is assigned, otherwise a new
 * one is built.
 */
namespace Infragistics.Controls.Charts {
    using System;
    using System.ComponentModel;
    using Infragistics.Portable;
    using Infragistics.Portable.Input;
    using Infragistics.Portable.Components.UI;
    using Infragistics.Portable.Runtime;


    /// <summary>
    /// Provides the information that can be handled during pointer (left/right click) events within the data chart.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [WidgetIgnoreDepends("Series")]
    [WidgetIgnoreDepends("SeriesViewer")]
    [XamWidget]
    [UwpWidget]
    [WFWidget("ChartMouseButtonEventArgs")]
    [HybridJavaWidget(
        name = "ChartMouseButtonEventArgs",
        packageName = "com.infragistics.charts",
        visibility = TypeVisibility.Public
    )]
    internal class DataChartMouseButtonEventArgs : EventArgs, IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.ChartMouseButtonEventArgs ExternalObject;
        internal virtual Infragistics.Win.DataVisualization.ChartMouseButtonEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.ChartMouseButtonEventArgs(this);
        }

        object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject
        {
            get
            {
                // When the field is null a new wrapper is built on every access and is not stored,
                // so two reads return different objects.
                return this.ExternalObject ?? CreateExternalObject();
            }
        }

        /// <summary>
        /// The only place Chart, Series, Item and the wrapped event are assigned; their setters are
        /// private.
        /// </summary>
        internal DataChartMouseButtonEventArgs(SeriesViewer chart, Series series, object item, MouseButtonEventArgs mouseButtonEventArgs)
		{
			this.Chart = chart;
			this.Series = series;
			this.Item = item;
			this.OriginalEvent = mouseButtonEventArgs;
		}

        #region ToString

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override String ToString()
        {
            // Dereferences Chart and Series, so both must be non-null here; the position is taken
            // with a null relativeTo, unlike the parameterless GetPosition.
            return $"{Chart.Name}, {Series.Name}, {Item}, {GetPosition(null)}";
        }

        #endregion // ToString

        #region Args
        [JSDontObfuscate]
        protected MouseButtonEventArgs OriginalEvent { get; set; }
        /// <summary>
        /// Holds no state of its own; reads and writes go straight to the wrapped event.
        /// </summary>
        public bool Handled
        {
            get { return OriginalEvent.Handled; }
            set { OriginalEvent.Handled = value; }
        }

        [WFSuppressWidgetMember]
        [DartSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        [JAVASuppressWidgetMember]
        [XamSuppressWidgetMember]
        public Infragistics.Portable.Point GetPosition(UIElement relativeTo)
        {
            return OriginalEvent.GetPosition(relativeTo);
        }

        /// <summary>
        /// Measures the position relative to the chart that raised the event.
        /// </summary>
        public Infragistics.Portable.Point GetPosition()
        {
            return this.GetPosition(this.Chart);
        }

        // Exposes the OriginalSource of the mouse event so hit test info can be reached.
        public object OriginalSource { get { return OriginalEvent.OriginalSource; } }
        public object Item { get; private set; }
        public Series Series { get; private set; }
        [WidgetSkipExternalCheck]
        public SeriesViewer Chart { get; private set; }

        #endregion // Args
    }
}
