// Stand-in for the chart engine's public ChartSortDescriptionCollection wrapper: the sort descriptions of a chart's data, kept in step with the engine's collection.
using System.Collections.ObjectModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    public class ChartSortDescriptionCollection : Collection<ChartSortDescription>, IWidgetExternalObject
    {
        private readonly Infragistics.Controls.Charts.ChartSortDescriptionCollection _implementation;

        public ChartSortDescriptionCollection()
            : this(new Infragistics.Controls.Charts.ChartSortDescriptionCollection())
        {
        }

        internal ChartSortDescriptionCollection(Infragistics.Controls.Charts.ChartSortDescriptionCollection impl)
        {
            this._implementation = impl;
            this._implementation.ExternalObject = this;
            foreach (Infragistics.Controls.Charts.ChartSortDescription item in impl)
            {
                base.InsertItem(this.Count, (ChartSortDescription)WidgetUtilities.ToExternalObject(item));
            }
        }

        internal Infragistics.Controls.Charts.ChartSortDescriptionCollection Implementation
        {
            get { return this._implementation; }
        }

        object IWidgetExternalObject.InternalObject
        {
            get { return this._implementation; }
        }

        protected override void InsertItem(int index, ChartSortDescription item)
        {
            base.InsertItem(index, item);
            this._implementation.Insert(index, item.Implementation);
        }

        protected override void SetItem(int index, ChartSortDescription item)
        {
            base.SetItem(index, item);
            this._implementation[index] = item.Implementation;
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            this._implementation.RemoveAt(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            this._implementation.Clear();
        }
    }
}
