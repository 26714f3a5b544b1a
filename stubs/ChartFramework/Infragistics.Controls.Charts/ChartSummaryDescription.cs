// Stand-in for the chart engine's ChartSummaryDescription: a property to summarize a chart's data by, with its operand and alias.
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class ChartSummaryDescription : IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.ChartSummaryDescription ExternalObject;

        internal virtual Infragistics.Win.DataVisualization.ChartSummaryDescription CreateExternalObject()
        {
            this.ExternalObject = new Infragistics.Win.DataVisualization.ChartSummaryDescription(this);
            return this.ExternalObject;
        }

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }

        public ChartSummaryDescription()
        {
        }

        public ChartSummaryDescription(string propertyName, object operand)
        {
            this.PropertyName = propertyName;
            this.Operand = operand;
        }

        public string PropertyName { get; set; }

        public object Operand { get; set; }

        public string Alias { get; set; }
    }
}
