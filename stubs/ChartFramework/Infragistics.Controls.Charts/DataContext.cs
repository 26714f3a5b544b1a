// Stand-in for the chart engine's DataContext: the data context of a drawn item: its series, item and the brushes it is drawn with.
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class DataContext : IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.DataContext ExternalObject;

        internal virtual Infragistics.Win.DataVisualization.DataContext CreateExternalObject()
        {
            this.ExternalObject = new Infragistics.Win.DataVisualization.DataContext(this);
            return this.ExternalObject;
        }

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }

        // Public templates read an engine data context as its public wrapper.
        public static explicit operator Infragistics.Win.DataVisualization.DataContext(DataContext context)
        {
            return context == null ? null : (context.ExternalObject ?? context.CreateExternalObject());
        }

        // The series, pie chart, ring or funnel the item belongs to.
        public object Series { get; set; }

        public object Item { get; set; }

        public Brush ItemBrush { get; set; }

        public Brush ActualItemBrush { get; set; }

        public Brush Outline { get; set; }

        public string ItemLabel { get; set; }

        public string LegendLabel { get; set; }

        public double Thickness { get; set; }

        public double Opacity { get; set; }

        public int CachedIndex { get; set; }

        // The data context handed to the Windows Forms tooltip and legend content.
        internal object ToExternalContext()
        {
            return new Infragistics.Win.DataVisualization.ChartDataContext(this);
        }

        public virtual void Reset()
        {
            this.Series = null;
            this.Item = null;
            this.ItemBrush = null;
            this.ActualItemBrush = null;
            this.Outline = null;
            this.ItemLabel = null;
            this.LegendLabel = null;
            this.Thickness = 0.0;
            this.Opacity = 0.0;
        }
    }
}
