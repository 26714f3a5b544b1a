/*
 * Computes a scatter series trend line in pixel space and flattens it into the caller's point
 * list. The usable point count is the shorter of the X and Y columns. Fit types hand off to the
 * fit calculator, which receives the previous coefficients and the axis bounds. Average types
 * compute averaged points in data space and then scale each one. Every path that reaches the end
 * is flattened and clipped, including None, which flattens an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class ScatterTrendLineManager : TrendLineManagerBase<Point>
	{
		public override TrendLineManagerType ManagerType { get { return TrendLineManagerType.Scatter; } }


		public void PrepareLine(List<Point> flattenedPoints, TrendLineType trendLineType, IList<double> XColumn, IList<double> YColumn, int period, Func<double, double> GetScaledXValue, Func<double, double> GetScaledYValue, TrendResolutionParams trendResolutionParams, Clipper clipper, double min, double max)
		{
			double axisMinimum = min;
			double axisMaximum = max;
			List<Point> scaledPoints = new List<Point>();
			int count = 0;
			// A null XColumn leaves count at 0, and Math.Min then keeps it at 0 whatever YColumn
			// holds.
			if (XColumn != null)
				count = XColumn.Count;

			if (YColumn != null)
				count = Math.Min(count, YColumn.Count);

			// An empty window or viewport returns before anything changes, so the previous
			// TrendColumn and TrendCoefficients remain and flattenedPoints is not touched.
			if (trendResolutionParams.Window.IsEmpty || trendResolutionParams.Viewport.IsEmpty)
				return;

			if (trendLineType == TrendLineType.None)
			{
				TrendCoefficients = null;
				this.TrendColumn.Clear();
			}
			else if (IsFit(trendLineType))
			{
				this.TrendColumn.Clear();
				TrendCoefficients = TrendFitCalculator.CalculateFit(
					scaledPoints, 
					trendLineType, 
					trendResolutionParams, 
					TrendCoefficients, 
					count, 
					i => XColumn[i], 
					i => YColumn[i], 
					GetScaledXValue, 
					GetScaledYValue, 
					axisMinimum, 
					axisMaximum
				);
			}
			else if (IsAverage(trendLineType))
			{
				TrendCoefficients = null;
				this.TrendColumn.Clear();
				TrendAverageCalculator.CalculateXYAverage(trendLineType, this.TrendColumn, XColumn, YColumn, period);
				// Averages are stored unscaled in TrendColumn. Any point whose scaled X or Y comes
				// out NaN is dropped from the line.
				foreach (Point tp in this.TrendColumn)
				{
					double trendX = GetScaledXValue(tp.X);
					double trendY = GetScaledYValue(tp.Y);

					if (!double.IsNaN(trendX) && !double.IsNaN(trendY))
						scaledPoints.Add(new Point(trendX, trendY));
				}
			}
			this.FlattenTrendLine(scaledPoints, trendResolutionParams, flattenedPoints, clipper);
		}
	}
}
