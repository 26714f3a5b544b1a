// Stand-in for the chart engine's least-squares fits of trend lines (polynomials up to degree five, exponential, logarithmic and power law) and their evaluation.
using System;
using System.Collections.Generic;

namespace Infragistics.Portable.Controls.Charts.Util
{

    internal static class LeastSquaresFit
    {
        public static double[] LinearFit(int n, Func<int, double> x, Func<int, double> y)
        {
            return PolynomialFit(n, x, y, 1);
        }

        public static double[] QuadraticFit(int n, Func<int, double> x, Func<int, double> y)
        {
            return PolynomialFit(n, x, y, 2);
        }

        public static double[] CubicFit(int n, Func<int, double> x, Func<int, double> y)
        {
            return PolynomialFit(n, x, y, 3);
        }

        public static double[] QuarticFit(int n, Func<int, double> x, Func<int, double> y)
        {
            return PolynomialFit(n, x, y, 4);
        }

        public static double[] QuinticFit(int n, Func<int, double> x, Func<int, double> y)
        {
            return PolynomialFit(n, x, y, 5);
        }

        // y = a * exp(b * x), fitted as ln(y) = ln(a) + b * x; the coefficients are { a, b }.
        public static double[] ExponentialFit(int n, Func<int, double> x, Func<int, double> y)
        {
            double[] line = PolynomialFit(n, x, i => y(i) > 0 ? Math.Log(y(i)) : double.NaN, 1);
            return line == null ? null : new double[] { Math.Exp(line[0]), line[1] };
        }

        // y = a + b * ln(x); the coefficients are { a, b }.
        public static double[] LogarithmicFit(int n, Func<int, double> x, Func<int, double> y)
        {
            return PolynomialFit(n, i => x(i) > 0 ? Math.Log(x(i)) : double.NaN, y, 1);
        }

        // y = a * x^b, fitted as ln(y) = ln(a) + b * ln(x); the coefficients are { a, b }.
        public static double[] PowerLawFit(int n, Func<int, double> x, Func<int, double> y)
        {
            double[] line = PolynomialFit(n, i => x(i) > 0 ? Math.Log(x(i)) : double.NaN, i => y(i) > 0 ? Math.Log(y(i)) : double.NaN, 1);
            return line == null ? null : new double[] { Math.Exp(line[0]), line[1] };
        }

        public static double LinearEvaluate(double[] a, double x)
        {
            return PolynomialEvaluate(a, x);
        }

        public static double QuadraticEvaluate(double[] a, double x)
        {
            return PolynomialEvaluate(a, x);
        }

        public static double CubicEvaluate(double[] a, double x)
        {
            return PolynomialEvaluate(a, x);
        }

        public static double QuarticEvaluate(double[] a, double x)
        {
            return PolynomialEvaluate(a, x);
        }

        public static double QuinticEvaluate(double[] a, double x)
        {
            return PolynomialEvaluate(a, x);
        }

        public static double ExponentialEvaluate(double[] a, double x)
        {
            return a == null || a.Length < 2 ? double.NaN : a[0] * Math.Exp(a[1] * x);
        }

        public static double LogarithmicEvaluate(double[] a, double x)
        {
            return a == null || a.Length < 2 || x <= 0 ? double.NaN : a[0] + a[1] * Math.Log(x);
        }

        public static double PowerLawEvaluate(double[] a, double x)
        {
            return a == null || a.Length < 2 || x <= 0 ? double.NaN : a[0] * Math.Pow(x, a[1]);
        }

        // Coefficients a0..ad of y = a0 + a1 x + ... + ad x^d, from the normal equations; points
        // with a NaN or infinite coordinate are skipped. Null when there are too few points.
        public static double[] PolynomialFit(int n, Func<int, double> x, Func<int, double> y, int degree)
        {
            int size = degree + 1;
            double[,] m = new double[size, size + 1];
            int used = 0;
            for (int i = 0; i < n; i++)
            {
                double xi = x(i);
                double yi = y(i);
                if (double.IsNaN(xi) || double.IsNaN(yi) || double.IsInfinity(xi) || double.IsInfinity(yi))
                {
                    continue;
                }
                used++;
                double[] powers = new double[2 * degree + 1];
                powers[0] = 1;
                for (int p = 1; p < powers.Length; p++)
                {
                    powers[p] = powers[p - 1] * xi;
                }
                for (int r = 0; r < size; r++)
                {
                    for (int c = 0; c < size; c++)
                    {
                        m[r, c] += powers[r + c];
                    }
                    m[r, size] += powers[r] * yi;
                }
            }
            if (used < size)
            {
                return null;
            }
            for (int col = 0; col < size; col++)
            {
                int pivot = col;
                for (int r = col + 1; r < size; r++)
                {
                    if (Math.Abs(m[r, col]) > Math.Abs(m[pivot, col]))
                    {
                        pivot = r;
                    }
                }
                if (Math.Abs(m[pivot, col]) < 1e-12)
                {
                    return null;
                }
                for (int c = 0; c <= size; c++)
                {
                    double t = m[col, c];
                    m[col, c] = m[pivot, c];
                    m[pivot, c] = t;
                }
                for (int r = 0; r < size; r++)
                {
                    if (r == col)
                    {
                        continue;
                    }
                    double f = m[r, col] / m[col, col];
                    for (int c = col; c <= size; c++)
                    {
                        m[r, c] -= f * m[col, c];
                    }
                }
            }
            double[] result = new double[size];
            for (int r = 0; r < size; r++)
            {
                result[r] = m[r, size] / m[r, r];
            }
            return result;
        }

        public static double PolynomialEvaluate(double[] a, double x)
        {
            if (a == null)
            {
                return double.NaN;
            }
            double result = 0;
            for (int i = a.Length - 1; i >= 0; i--)
            {
                result = result * x + a[i];
            }
            return result;
        }
    }
}
