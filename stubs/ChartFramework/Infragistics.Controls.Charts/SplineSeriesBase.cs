// Stand-in for the chart engine's SplineSeriesBase: the base of spline category series.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Controls.Charts
{
    internal abstract class SplineSeriesBase : HorizontalAnchoredCategorySeries
    {
        public void RenderFrame(CategoryFrame arg0, CategorySeriesView arg1)
        {
        }

        public bool IsSplineShapePartOfRange { get; set; }

        public SplineType SplineType { get; set; }

        public CategorySeriesRenderManager RenderManager { get; set; }

        public void ShouldOverrideCategoryStyle()
        {
        }

        public void GetBucketSize(CategorySeriesView arg0)
        {
        }

        public void GetFirstBucket(CategorySeriesView arg0)
        {
        }

        public CategoryAxisBase CachedXAxis { get; set; }

        public IFastItemColumn<double> ValueColumn { get; set; }

        public void PerformCategoryStyleOverride(List<double[]> arg0, int arg1, object arg2, object arg3, ScalerParams arg4, bool arg5)
        {
        }

        public Infragistics.Portable.Clipper GetLineClipper(List<double[]> arg0, int arg1, Rect arg2, Rect arg3)
        {
            return default(Infragistics.Portable.Clipper);
        }
    }
}
