/*
 * Carries the series and data item involved in a pointer event on a domain chart. It can also
 * build a wrapper around itself from the Win.DataVisualization namespace.
 */
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [WFWidget]
    [XamWidget]
    [UwpWidget]
    [DontObfuscate]
    internal class DomainChartSeriesPointerEventArgs : IWidgetInternalObject
    {
        internal Win.DataVisualization.DomainChartSeriesPointerEventArgs ExternalObject;

        internal virtual Win.DataVisualization.DomainChartSeriesPointerEventArgs CreateExternalObject()
        {
            return new Win.DataVisualization.DomainChartSeriesPointerEventArgs(this);
        }

        #region IWidgetInternalObject implementation

        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                // While the field is null, each access creates a new wrapper and does not store it
                // in the field.
                return this.ExternalObject ?? this.CreateExternalObject();
            }
        }

        #endregion //IWidgetInternalObject implementation

        /// <summary>
        /// Series and Item are assigned only here, because their setters are private.
        /// </summary>
        internal DomainChartSeriesPointerEventArgs(Series series, object item)
        {
            this.Series = series;
            this.Item = item;
        }

        public Series Series { get; private set; }
        public object Item { get; private set; }
    }
}
