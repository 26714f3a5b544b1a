// Stand-in for the chart engine's public ChartSummaryDescription wrapper: a property to summarize a chart's data by.
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    public class ChartSummaryDescription : IWidgetExternalObject
    {
        private readonly Infragistics.Controls.Charts.ChartSummaryDescription _implementation;

        public ChartSummaryDescription()
            : this(new Infragistics.Controls.Charts.ChartSummaryDescription())
        {
        }

        internal ChartSummaryDescription(Infragistics.Controls.Charts.ChartSummaryDescription impl)
        {
            this._implementation = impl;
            this._implementation.ExternalObject = this;
        }

        internal Infragistics.Controls.Charts.ChartSummaryDescription Implementation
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

        public object Operand
        {
            get { return this._implementation.Operand; }
            set { this._implementation.Operand = value; }
        }

        public string Alias
        {
            get { return this._implementation.Alias; }
            set { this._implementation.Alias = value; }
        }
    }
}
