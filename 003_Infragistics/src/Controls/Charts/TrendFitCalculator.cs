/*
 * Builds the point list for a chart trendline. CalculateFit first fits curve coefficients to the
 * data by least squares, unless the caller passes coefficients in. It then evaluates the fitted
 * curve at evenly spaced x values across the viewport width and converts each sample to scaled
 * coordinates. It returns the coefficients, so a caller can keep them and pass them back on a
 * later call to skip refitting. TrendResolutionParams carries the layout values, of which only
 * Viewport and Offset are read here.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;

    using Infragistics.Portable.Controls.Charts.Util;
    
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Value holder passed into CalculateFit; only Viewport.Width and Offset affect the output
    /// there.
    /// </summary>
    internal class TrendResolutionParams
    {
        public int FirstBucket { get; set; }
        public int LastBucket { get; set; }
        public int BucketSize { get; set; }
        public Portable.Rect Viewport { get; set; }
        public Portable.Rect Window { get; set; }
        public double Resolution { get; set; }
        public double Offset { get; set; }
    }

    internal class TrendFitCalculator
    {
        /// <summary>
        /// Appends samples to trend without clearing it first. It returns the coefficients it used,
        /// or null when the fit yields none.
        /// </summary>
        public static  double[] CalculateFit(List<Infragistics.Portable.Point> trend, TrendLineType trendLineType, TrendResolutionParams trendResolutionParams,
                [SwiftMutableParameter] double[] trendCoefficients, 
                int count, Func<int, double> GetUnscaledX, Func<int, double> GetUnscaledY, 
                Func<double, double> GetScaledXValue, Func<double, double> GetScaledYValue, 
            double xmin, double xmax)
        {
            // A non-null array is used exactly as given and no fit runs, so the data callbacks are
            // not called at all.
            if (trendCoefficients == null)
            {
                switch (trendLineType)
                {
                    case TrendLineType.Linear:
                        trendCoefficients = LeastSquaresFit.LinearFit(count, GetUnscaledX, GetUnscaledY);
                        break;
                    case TrendLineType.Quadratic:
                        trendCoefficients = LeastSquaresFit.QuadraticFit(count, GetUnscaledX, GetUnscaledY);
                        break;
                    case TrendLineType.Cubic:
                        trendCoefficients = LeastSquaresFit.CubicFit(count, GetUnscaledX, GetUnscaledY);
                        break;
                    case TrendLineType.Quartic:
                        trendCoefficients = LeastSquaresFit.QuarticFit(count, GetUnscaledX, GetUnscaledY);
                        break;
                    case TrendLineType.Quintic:
                        trendCoefficients = LeastSquaresFit.QuinticFit(count, GetUnscaledX, GetUnscaledY);
                        break;
                    case TrendLineType.Exponential:
                        trendCoefficients = LeastSquaresFit.ExponentialFit(count, GetUnscaledX, GetUnscaledY);
                        break;
                    case TrendLineType.Logarithmic:
                        trendCoefficients = LeastSquaresFit.LogarithmicFit(count, GetUnscaledX, GetUnscaledY);
                        break;
                    case TrendLineType.PowerLaw:
                        trendCoefficients = LeastSquaresFit.PowerLawFit(count, GetUnscaledX, GetUnscaledY);
                        break;
                    default:
                        // Any trend type not listed above, such as None, throws here rather than
                        // producing an empty line.
                        throw new NotImplementedException();
                }
            }

            // When the fit gives no coefficients, trend is left unchanged and the caller gets
            // null.
            if (trendCoefficients == null)
                return null;

            // Samples every second pixel. For example, Width 100 gives i = 0, 2, …, 98, which is
            // 50 samples. The last d is 98/99, so the line ends just short of xmax.
            for (int i = 0; i < trendResolutionParams.Viewport.Width; i += 2)
            {
                double d = i / (trendResolutionParams.Viewport.Width - 1.0);
                // The x value stays in unscaled data units, the same units the fit was computed
                // in, between xmin and xmax.
                double xval = xmin + d * (xmax - xmin);
                double tval = double.NaN;
                switch (trendLineType)
                {
                    case TrendLineType.Linear:
                        tval = LeastSquaresFit.LinearEvaluate(trendCoefficients, xval);
                        break;
                    case TrendLineType.Quadratic:
                        tval = LeastSquaresFit.QuadraticEvaluate(trendCoefficients, xval);
                        break;
                    case TrendLineType.Cubic:
                        tval = LeastSquaresFit.CubicEvaluate(trendCoefficients, xval);
                        break;
                    case TrendLineType.Quartic:
                        tval = LeastSquaresFit.QuarticEvaluate(trendCoefficients, xval);
                        break;
                    case TrendLineType.Quintic:
                        tval = LeastSquaresFit.QuinticEvaluate(trendCoefficients, xval);
                        break;
                    case TrendLineType.Exponential:
                        tval = LeastSquaresFit.ExponentialEvaluate(trendCoefficients, xval);
                        break;
                    case TrendLineType.Logarithmic:
                        tval = LeastSquaresFit.LogarithmicEvaluate(trendCoefficients, xval);
                        break;
                    case TrendLineType.PowerLaw:
                        tval = LeastSquaresFit.PowerLawEvaluate(trendCoefficients, xval);
                        break;
                    default:
                        throw new NotImplementedException();
                }
                // Evaluation happens in data space and only the result is converted to screen
                // space. Samples whose scaled y is NaN or infinite are dropped. Offset shifts only
                // the x coordinate.
                xval = GetScaledXValue(xval);
                tval = GetScaledYValue(tval);
                if (!double.IsNaN(tval) && !double.IsInfinity(tval))
                    trend.Add(new Portable.Point(xval + trendResolutionParams.Offset, tval));
            }

            return trendCoefficients;
        }
    }
}
