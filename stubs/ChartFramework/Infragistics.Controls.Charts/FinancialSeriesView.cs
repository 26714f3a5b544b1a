// Stand-in for the chart engine's view of a financial series.
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class FinancialSeriesView : SeriesView
    {
        private FinancialBucketCalculator _bucketCalculator;

        public FinancialSeriesView(FinancialSeries model)
            : base(model)
        {
            this.FinancialModel = model;
        }

        protected internal FinancialSeries FinancialModel { get; set; }

        protected internal FinancialBucketCalculator BucketCalculator
        {
            get
            {
                if (this._bucketCalculator == null)
                {
                    this._bucketCalculator = this.CreateBucketCalculator();
                }
                return this._bucketCalculator;
            }
        }

        protected virtual FinancialBucketCalculator CreateBucketCalculator()
        {
            return null;
        }
    }
}
