// Stand-in for the chart engine's ChartSortDescription: a property to sort or group a chart's data by, with its direction.
using System.ComponentModel;

using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class ChartSortDescription : IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.ChartSortDescription ExternalObject;

        internal virtual Infragistics.Win.DataVisualization.ChartSortDescription CreateExternalObject()
        {
            this.ExternalObject = new Infragistics.Win.DataVisualization.ChartSortDescription(this);
            return this.ExternalObject;
        }

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }

        public ChartSortDescription()
        {
        }

        public ChartSortDescription(string propertyName, ListSortDirection direction)
        {
            this.PropertyName = propertyName;
            this.Direction = direction;
        }

        public string PropertyName { get; set; }

        public ListSortDirection Direction { get; set; }
    }
}
