/*
 * Builds bar-series frame content: markers and a trend line. BarFramePreparer keeps a marker only
 * when its box passes the collision check. It hands the trend line to the host's trendline
 * preparer, along with scaling delegates built from the frame's window and viewport.
 * BarTrendFitCalculator fits trend coefficients when none are supplied. It then samples the fit
 * down the viewport height, putting each fitted value in a point's X and the sampled position in
 * its Y.
 */
using System;

using System.Collections.Generic;
using Infragistics.Controls.Charts.Util;

using Infragistics.Portable.Runtime;
using Infragistics.Portable.Controls.Charts.Util;
namespace Infragistics.Controls.Charts
{
	using Point = Infragistics.Portable.Point;
	using Rect = Infragistics.Portable.Rect;
	using Infragistics.Controls.Charts.Util;

	internal class BarFramePreparer : CategoryFramePreparer
	{
		public BarFramePreparer(IIsCategoryBased host)
			: this(host, host as ISupportsMarkers, host as IProvidesViewport, host as ISupportsErrorBars, host as IBucketizer)
		{ }

		/// <summary>
		/// When the host does not implement the trendline or single-value interfaces, default
		/// implementations are used, so TrendlineHost and ValuesProvider are set after
		/// construction.
		/// </summary>
		public BarFramePreparer(IIsCategoryBased host, ISupportsMarkers markersHost, IProvidesViewport viewportHost, ISupportsErrorBars errorBarsHost, IBucketizer bucketizingHost)
			: base(host, markersHost, viewportHost, errorBarsHost, bucketizingHost)
		{
			this.TrendlineHost = new DefaultCategoryTrendlineHost();
			if (host is IHasCategoryTrendline)
				this.TrendlineHost = host as IHasCategoryTrendline;

			this.ValuesProvider = new DefaultSingleValueProvider();
			if (host is IHasSingleValueCategory)
				this.ValuesProvider = host as IHasSingleValueCategory;
		}

		protected override bool PrepareMarker(
			CategoryFrame frame,
			double[] bucket,
			IDetectsCollisions collisionAvoider,
			int itemIndex,
			int markerCount,
			int markerBucket)
		{
			// The bucket's second element becomes the marker's X and its first element its Y.
			double x = bucket[1];
			double y = bucket[0];

			// An 11 by 11 collision box around the point; for a point (100, 40) it spans 95 to 105
			// and 35 to 45.
			var newRect = new Rect(x - 5, y - 5, 11, 11);

			// while this check may be redundant for line, it is needed by column
			if (!double.IsNaN(x) && !double.IsNaN(y) &&
				!double.IsInfinity(x) && !double.IsInfinity(y) &&
				collisionAvoider.TryAdd(newRect))
			{
				// The marker is recorded and its template updated only after the box is accepted;
				// returning false tells the caller this marker was skipped.
				frame.Markers.Add(new Point(x, y));
				this.MarkersHost.UpdateMarkerTemplate(markerCount, itemIndex, markerBucket);
				return true;
			}
			return false;
		}

		protected override void PrepareTrendline(PreparationParams p, ValuesHolder h, double offset)
		{
			// No trend is produced when the type is None, no preparer exists, or the period is
			// below 1.
			if (this.TrendlineHost.TrendLineType == TrendLineType.None
				|| this.TrendlineHost.TrendlinePreparer == null
				|| this.TrendlineHost.TrendLinePeriod < 1)
				return;

			var visibleViewportRect = p.EffectiveViewportRect;

			// Each scaler gets its own parameters because each carries its own inversion flag;
			// both use the effective viewport as the visible area.
			var sParams = new ScalerParams(
				p.WindowRect, p.ViewportRect, p.Scaler.IsInverted, visibleViewportRect);

			var yParams = new ScalerParams(
				p.WindowRect, p.ViewportRect, p.YScaler.IsInverted, visibleViewportRect);

			IList<double> theValues = ((SingleValuesHolder)h).Values;

			// With sorted indices available, values are read through them so the trend follows the
			// sorted order rather than the source order.
			if (p.SortingScaler != null && p.SortingScaler.SortedIndices != null)
				theValues = new SafeSortedReadOnlyDoubleCollection(theValues, p.SortingScaler.SortedIndices);

			var trp = new TrendResolutionParams
			{
				BucketSize = p.BucketSize,
				FirstBucket = p.FirstBucket,
				LastBucket = p.LastBucket,
				Offset = offset,
				Resolution = p.Resolution,
				Viewport = p.ViewportRect,
			};

			if (this.TrendlineHost.TrendLineType != TrendLineType.None)
				this.TrendlineHost.TrendlinePreparer.PrepareLineCore(
					p.Frame.Trend,
					this.TrendlineHost.TrendLineType,
					theValues,
					this.TrendlineHost.TrendLinePeriod,
					y => p.YScaler.GetScaledValue(y, yParams),
					x => p.Scaler.GetScaledValue(x, sParams),
					trp);
		}
	}
	
	internal class BarTrendFitCalculator
	{
		/// <summary>
		/// Supplied coefficients are reused as they are; only a null array triggers a new fit over
		/// count samples, and the method returns the coefficients it used.
		/// </summary>
		public static double[] CalculateFit(
			List<Point> trend,
			TrendLineType trendLineType,
			TrendResolutionParams trendResolutionParams,
			[SwiftMutableParameter]double[] trendCoefficients,
			int count,
			Func<int, double> GetUnscaledX,
			Func<int, double> GetUnscaledY,
			Func<double, double> GetScaledXValue,
			Func<double, double> GetScaledYValue,
			double ymin,
			double ymax)
		{
			if (trendCoefficients == null)
			{
				switch (trendLineType)
				{
					case TrendLineType.Linear:
						trendCoefficients = LeastSquaresFit.LinearFit(count, GetUnscaledY, GetUnscaledX);
						break;
					case TrendLineType.Quadratic:
						trendCoefficients = LeastSquaresFit.QuadraticFit(count, GetUnscaledY, GetUnscaledX);
						break;
					case TrendLineType.Cubic:
						trendCoefficients = LeastSquaresFit.CubicFit(count, GetUnscaledY, GetUnscaledX);
						break;
					case TrendLineType.Quartic:
						trendCoefficients = LeastSquaresFit.QuarticFit(count, GetUnscaledY, GetUnscaledX);
						break;
					case TrendLineType.Quintic:
						trendCoefficients = LeastSquaresFit.QuinticFit(count, GetUnscaledY, GetUnscaledX);
						break;
					case TrendLineType.Exponential:
						trendCoefficients = LeastSquaresFit.ExponentialFit(count, GetUnscaledY, GetUnscaledX);
						break;
					case TrendLineType.Logarithmic:
						trendCoefficients = LeastSquaresFit.LogarithmicFit(count, GetUnscaledY, GetUnscaledX);
						break;
					case TrendLineType.PowerLaw:
						trendCoefficients = LeastSquaresFit.PowerLawFit(count, GetUnscaledY, GetUnscaledX);
						break;
						
					default:
						// Trend types without a fit here throw instead of drawing nothing.
						throw new NotImplementedException();
				}
			}

			// A fit that yields no coefficients returns null and leaves trend untouched.
			if (trendCoefficients == null)
				return null;

			// Samples every second pixel row, with j running from 0 to 1 across the height; with
			// height 101, i = 0, 2 … 100 gives j = 0, 0.02 … 1, so x runs from ymin to ymax.
			for (int i = 0; i < trendResolutionParams.Viewport.Height; i += 2)
			{
				var j = i / ((double)trendResolutionParams.Viewport.Height - 1d);
				var x = ymin + j * (ymax - ymin);
				var y = double.NaN;
				switch (trendLineType)
				{
					case TrendLineType.Linear:
						y = LeastSquaresFit.LinearEvaluate(trendCoefficients, x);
						break;
					case TrendLineType.Quadratic:
						y = LeastSquaresFit.QuadraticEvaluate(trendCoefficients, x);
						break;
					case TrendLineType.Cubic:
						y = LeastSquaresFit.CubicEvaluate(trendCoefficients, x);
						break;
					case TrendLineType.Quartic:
						y = LeastSquaresFit.QuarticEvaluate(trendCoefficients, x);
						break;
					case TrendLineType.Quintic:
						y = LeastSquaresFit.QuinticEvaluate(trendCoefficients, x);
						break;
					case TrendLineType.Exponential:
						y = LeastSquaresFit.ExponentialEvaluate(trendCoefficients, x);
						break;
					case TrendLineType.Logarithmic:
						y = LeastSquaresFit.LogarithmicEvaluate(trendCoefficients, x);
						break;
					case TrendLineType.PowerLaw:
						y = LeastSquaresFit.PowerLawEvaluate(trendCoefficients, x);
						break;

					default:
						throw new NotImplementedException();
				}

				// The fitted value is scaled with GetScaledXValue and the sample position with
				// GetScaledYValue, matching the swapped point built below.
				y = GetScaledXValue(y);
				x = GetScaledYValue(x);

				// Only points whose scaled value is finite are kept; the position is not checked,
				// and Offset shifts it before the point is added.
				if (!double.IsNaN(y) && !double.IsInfinity(y))
					trend.Add(new Point(y, x + trendResolutionParams.Offset));
			}

			return trendCoefficients;
		}
	}
}
