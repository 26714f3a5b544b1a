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
        internal Point GetSeriesValuePositionHelper(Point world, bool useInterpolation, bool skipUnknowns, double offset, NumericAxisBase valueAxis, CategoryAxisBase categoryAxis, Func<Point, bool, bool, double> getValue, Func<Point, bool, int> getPreviousIndex, Func<Point, bool, int> getNextIndex)
        {
            // Always a NaN point in this stub, where the engine finds the value's position on the
            // axes.
            return new Point(double.NaN, double.NaN);
        }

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
            // Returns 0 whatever the position in this stub, where the engine looks up the high
            // value.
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

        public double GetExactUnsortedItemIndex(Point world)
        {
            return default(double);
        }
    }
}
