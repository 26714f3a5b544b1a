using System;
using System.Collections.Generic;
using System.Collections;
using Infragistics.Portable;

using Infragistics.Portable.Charts.VisualData;

// These are used for partical classes
using TSharp = System.Double;

namespace Infragistics.Portable.Charts.VisualData
{
    /// <summary>
    /// Runs a clipper over points read through index functions and exposes the clipped result
    /// through the same index-function shape.
    /// </summary>
    internal class DelegateClipper
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Infragistics.Portable.Charts.VisualData.DelegateClipper"/> class.
        /// </summary>
        /// <param name="x">A function to apply the point index to the x row.</param>
        /// <param name="y">A function to apply the point index to the y row.</param>
        /// <param name="count">The length of the source point rows.</param>
        /// <param name="clipper">The clipper to use while applying clipping points.</param>
        public DelegateClipper(Func<int, double> x, Func<int, double> y, int count, Clipper clipper)
        {
            // Every source point is read before the clipper is attached, so the x and y functions
            // are evaluated exactly once per index, in order.
            List<Point> sourcePoints = new List<Point>();
            foreach (int ii in EnumerableRange(0, count))
            {
                sourcePoints.Add(new Point(x(ii), y(ii)));
            }

            this.Points = new List<Point>();
            // An index past the clipped count yields NaN rather than throwing, because clipping
            // can return fewer points than the source count.
            this.X = ii => this.Points.Count > ii ? this.Points[ii].X : TSharp.NaN;
            this.Y = ii => this.Points.Count > ii ? this.Points[ii].Y : TSharp.NaN;

            // The clipper writes its output into Points while Target is set; Points has to exist
            // before this assignment.
            clipper.Target = this.Points;

            foreach (Point p in sourcePoints)
            {
                clipper.Add(p);
            }

            // The target is detached so that later use of the same clipper cannot append to this
            // instance's points.
            clipper.Target = null;
        }

        private List<Point> Points { get; set; }
        public Func<int, double> X { get; private set; }
        public Func<int, double> Y { get; private set; }
        /// <summary>
        /// The count after clipping, which may differ from the count passed to the constructor.
        /// </summary>
        public int Count
        {
            get
            {
                return this.Points.Count;
            }
        }

        /// <summary>
        /// Yields start through start + count - 1; a count of zero or less yields nothing.
        /// </summary>
        private static IEnumerable<int> EnumerableRange(int start, int count)
        {
            for (int ii = start; ii < start + count; ii++)
            {
                yield return ii;
            }
        }
    }
}
