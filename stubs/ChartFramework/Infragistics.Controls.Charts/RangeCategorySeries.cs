// Stand-in for the chart engine's RangeCategorySeries: the base of range (low/high) category series.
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
    internal abstract class RangeCategorySeries : CategorySeries
    {
        protected internal virtual Infragistics.Portable.Point[][] GetHighStrokeSegments(Infragistics.Portable.Point position)
        {
            return default(Infragistics.Portable.Point[][]);
        }

        protected internal virtual Infragistics.Portable.Point[][] GetLowStrokeSegments(Infragistics.Portable.Point position)
        {
            return default(Infragistics.Portable.Point[][]);
        }

        public virtual double GetSeriesHighValue(Infragistics.Portable.Point world, bool useInterpolation, bool skipUnknowns)
        {
            return default(double);
        }

        public virtual Infragistics.Portable.Point GetSeriesHighValuePosition(Infragistics.Portable.Point world, bool useInterpolation, bool skipUnknowns)
        {
            return default(Infragistics.Portable.Point);
        }

        public virtual double GetSeriesLowValue(Infragistics.Portable.Point world, bool useInterpolation, bool skipUnknowns)
        {
            return default(double);
        }

        public virtual Infragistics.Portable.Point GetSeriesLowValuePosition(Infragistics.Portable.Point world, bool useInterpolation, bool skipUnknowns)
        {
            return default(Infragistics.Portable.Point);
        }

        public virtual bool IsRange
        {
            get { return default(bool); }
        }

        public string HighMemberPath { get; set; }

        public string LowMemberPath { get; set; }

        public Infragistics.Portable.IFastItemColumn<double> LowColumn { get; set; }

        public Infragistics.Portable.IFastItemColumn<double> HighColumn { get; set; }

        public CategoryFrame CurrentFrame { get; set; }

        public int GetFirstBucket(SeriesView arg0)
        {
            return default(int);
        }

        public CategoryFramePreparer FramePreparer { get; set; }

        public double GetExactUnsortedItemIndex(Point arg0)
        {
            return default(double);
        }

        public double GetDistanceToIndexHelper(Point world, int index, Axis axis, ScalerParams p, double offset, int count, Func<Point, double> getExactUnsortedIndex)
        {
            return default(double);
        }

        public void DeregisterForAxis(Axis arg0)
        {
        }

        public void RegisterForAxis(Axis arg0)
        {
        }

        public CategorySeriesView CategoryView { get; set; }

        public int GetBucketSize(SeriesView arg0)
        {
            return default(int);
        }

        public double GetSeriesValueHelper(IList<double> column, Point world, Axis axis, ScalerParams p, double offset, Func<Point, double> getExactUnsortedIndex, bool useInterpolation, bool skipUnknowns)
        {
            return default(double);
        }

        public Point GetSeriesValuePositionHelper(Point arg0, bool arg1, bool arg2, double arg3, NumericYAxis arg4, CategoryAxisBase arg5)
        {
            return default(Point);
        }
    }
}
