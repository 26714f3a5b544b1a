// Stand-in for the chart engine's legend that shows one item per data item of its series.
using System;
using System.Collections.Generic;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    internal class ItemLegend : LegendBase, IChartItemLegend
    {
        private readonly Dictionary<object, ContentControl> _sliceItems = new Dictionary<object, ContentControl>();

        public ItemLegend()
        {
        }

        public ContentControl ExtractBySlice(object slice)
        {
            ContentControl item;
            if (!this._sliceItems.TryGetValue(slice, out item))
            {
                item = new ContentControl();
                this._sliceItems[slice] = item;
            }
            return item;
        }

        public void CreateLegendItemsInsert(List<UIElement> legendItems, RingSeriesBase series)
        {
            if (legendItems == null)
            {
                return;
            }
            foreach (UIElement item in legendItems)
            {
                if (!this.Children.Contains(item))
                {
                    this.Children.Add(item);
                }
            }
        }

        /// <summary>
        /// This stub ignores the series: it drops every cached slice item and, through the base,
        /// every child of the legend, whereas the chart engine's item legend clears only the items
        /// that belong to the given series.
        /// </summary>
        public override void ClearLegendItemsForSeries(object series)
        {
            this._sliceItems.Clear();
            base.ClearLegendItemsForSeries(series);
        }

        internal override Infragistics.Win.DataVisualization.LegendBase CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.UltraItemLegend(this);
        }

        internal override LegendBaseView CreateView()
        {
            return new ItemLegendView(this);
        }

        public override bool IsItemwise
        {
            get { return true; }
        }
    }
}
