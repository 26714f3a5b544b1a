// Stand-in for the chart engine's Triangulator: a Delaunay triangulation (Bowyer-Watson) of the X/Y points, reporting its progress.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    public class Triangulator
    {
        private readonly double[] _x;
        private readonly double[] _y;
        private List<Triangle> _result;
        private bool _cancelled;

        public Triangulator(int count, IEnumerable<double> xColumn, IEnumerable<double> yColumn)
        {
            _x = (xColumn ?? Enumerable.Empty<double>()).Take(count).ToArray();
            _y = (yColumn ?? Enumerable.Empty<double>()).Take(count).ToArray();
        }

        public event TriangulationStatusEventHandler TriangulationStatusChanged;

        // Runs the triangulation now and reports 100 when it is done (unless cancelled).
        public void TriangulateAsync()
        {
            _cancelled = false;
            // Only 0 and 100 are reported here, both on the calling thread, whereas the engine's
            // triangulator works in steps and reports the percentages in between.
            OnStatus(0);
            _result = Triangulate();
            if (!_cancelled)
            {
                OnStatus(100);
            }
        }

        public void Cancel()
        {
            _cancelled = true;
        }

        public IEnumerable<Triangle> GetResult()
        {
            return _result ?? new List<Triangle>();
        }

        private void OnStatus(int status)
        {
            TriangulationStatusEventHandler handler = TriangulationStatusChanged;
            if (handler != null)
            {
                handler(this, new TriangulationStatusEventArgs(status));
            }
        }

        private List<Triangle> Triangulate()
        {
            List<int> points = new List<int>();
            int n = Math.Min(_x.Length, _y.Length);
            for (int i = 0; i < n; i++)
            {
                if (!double.IsNaN(_x[i]) && !double.IsNaN(_y[i]) && !double.IsInfinity(_x[i]) && !double.IsInfinity(_y[i]))
                {
                    points.Add(i);
                }
            }

            List<Triangle> result = new List<Triangle>();
            if (points.Count < 3)
            {
                return result;
            }

            double minX = points.Min(i => _x[i]);
            double maxX = points.Max(i => _x[i]);
            double minY = points.Min(i => _y[i]);
            double maxY = points.Max(i => _y[i]);
            double size = Math.Max(Math.Max(maxX - minX, maxY - minY), 1.0);
            double midX = (minX + maxX) / 2.0;
            double midY = (minY + maxY) / 2.0;

            // The super triangle's vertices get the indices n, n+1, n+2.
            double[] px = new double[n + 3];
            double[] py = new double[n + 3];
            Array.Copy(_x, px, n);
            Array.Copy(_y, py, n);
            px[n] = midX - 20 * size;
            py[n] = midY - size;
            px[n + 1] = midX;
            py[n + 1] = midY + 20 * size;
            px[n + 2] = midX + 20 * size;
            py[n + 2] = midY - size;

            List<int[]> triangles = new List<int[]> { new[] { n, n + 1, n + 2 } };
            foreach (int p in points)
            {
                if (_cancelled)
                {
                    return result;
                }

                List<int[]> bad = triangles.Where(t => InCircumcircle(px, py, t, px[p], py[p])).ToList();
                List<int[]> edges = new List<int[]>();
                foreach (int[] t in bad)
                {
                    for (int e = 0; e < 3; e++)
                    {
                        int a = t[e];
                        int b = t[(e + 1) % 3];
                        bool shared = bad.Any(o => o != t && HasEdge(o, a, b));
                        if (!shared)
                        {
                            edges.Add(new[] { a, b });
                        }
                    }
                }

                triangles.RemoveAll(t => bad.Contains(t));
                foreach (int[] edge in edges)
                {
                    triangles.Add(new[] { edge[0], edge[1], p });
                }
            }

            foreach (int[] t in triangles)
            {
                if (t[0] < n && t[1] < n && t[2] < n)
                {
                    result.Add(new Triangle(t[0], t[1], t[2]));
                }
            }

            return result;
        }

        private static bool HasEdge(int[] t, int a, int b)
        {
            int count = 0;
            for (int i = 0; i < 3; i++)
            {
                if (t[i] == a || t[i] == b)
                {
                    count++;
                }
            }

            return count == 2;
        }

        private static bool InCircumcircle(double[] px, double[] py, int[] t, double x, double y)
        {
            double ax = px[t[0]] - x;
            double ay = py[t[0]] - y;
            double bx = px[t[1]] - x;
            double by = py[t[1]] - y;
            double cx = px[t[2]] - x;
            double cy = py[t[2]] - y;
            double det = (ax * ax + ay * ay) * (bx * cy - cx * by)
                - (bx * bx + by * by) * (ax * cy - cx * ay)
                + (cx * cx + cy * cy) * (ax * by - bx * ay);
            double orientation = (px[t[1]] - px[t[0]]) * (py[t[2]] - py[t[0]]) - (py[t[1]] - py[t[0]]) * (px[t[2]] - px[t[0]]);
            return orientation > 0 ? det > 0 : det < 0;
        }
    }
}
