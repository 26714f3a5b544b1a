// Stand-in for the chart engine's public ChartSortDescription wrapper: a property to sort or group a chart's data by.
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    public class ChartSortDescription : IWidgetExternalObject
    {
        private readonly Infragistics.Controls.Charts.ChartSortDescription _implementation;

        public ChartSortDescription()
            : this(new Infragistics.Controls.Charts.ChartSortDescription())
        {
        }

        public ChartSortDescription(string propertyName, ListSortDirection direction)
            : this(new Infragistics.Controls.Charts.ChartSortDescription(propertyName, direction))
        {
        }

        internal ChartSortDescription(Infragistics.Controls.Charts.ChartSortDescription impl)
        {
            this._implementation = impl;
            this._implementation.ExternalObject = this;
        }

        internal Infragistics.Controls.Charts.ChartSortDescription Implementation
        {
            get { return this._implementation; }
        }

        object IWidgetExternalObject.InternalObject
        {
            get { return this._implementation; }
        }

        public string PropertyName
        {
            get { return this._implementation.PropertyName; }
            set { this._implementation.PropertyName = value; }
        }

        public ListSortDirection Direction
        {
            get { return this._implementation.Direction; }
            set { this._implementation.Direction = value; }
        }
    }
}
