// Stand-in for the chart engine's CategorySeriesView: the view of a category series.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class CategorySeriesView : MarkerSeriesView
    {
        public CategorySeriesView(CategorySeries model)
            : base(model)
        {
            this.CategoryModel = model;
        }

        protected internal CategorySeries CategoryModel { get; private set; }

        private CategoryBucketCalculator _bucketCalculator;

        internal CategoryBucketCalculator BucketCalculator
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

        internal virtual CategoryBucketCalculator CreateBucketCalculator()
        {
            return new CategoryBucketCalculator(this);
        }
    }
}
