/*
 * View for a 100%-stacked bar series that supplies its own bucket calculator and, outside
 * thumbnail views, applies the column-series marker and thickness defaults.
 */
using Infragistics.Portable.Graphics;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
    internal class Stacked100BarSeriesView : StackedBarSeriesView
    {
        [Weak]
        internal Stacked100BarSeries Stacked100BarModel
        {
            get; private set;
        }

        public Stacked100BarSeriesView(Stacked100BarSeries model)
            : base(model)
        {
            Stacked100BarModel = (Stacked100BarSeries)model;
        }

        internal override CategoryBucketCalculator CreateBucketCalculator()
        {
            return new Stacked100BarBucketCalculator(this);
        }

        public override void OnInit()
        {
            base.OnInit();
            // Thumbnail views keep their current settings. Other views get the column defaults,
            // set after base.OnInit so they replace anything it assigned.
            if (!IsThumbnailView)
            {
				StackedModel.MarkerType = Defaults.ColumnSeries_MarkerType;
				StackedModel.Thickness = Defaults.ColumnSeries_Thickness;
			}
		}
    }
}
