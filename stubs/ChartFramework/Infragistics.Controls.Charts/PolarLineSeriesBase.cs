// Stand-in for the chart engine's PolarLineSeriesBase: the base of polar line and area series.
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
    internal abstract class PolarLineSeriesBase : PolarBase
    {
        private PolarLineRenderer _currentRenderer = new PolarLineRenderer();

        public PolarLineRenderer CurrentRenderer
        {
            get { return this._currentRenderer; }
            set { this._currentRenderer = value; }
        }

        internal class PolarLineRenderer
        {
            /// <summary>
            /// Ignores resolution in this stub, whereas the engine's renderer uses it when building
            /// the path.
            /// </summary>
            public void Render(Path path, List<Point> points, double resolution)
            {
                if (path == null)
                {
                    return;
                }

                PathGeometry geometry = new PathGeometry();
                if (points != null && points.Count > 0)
                {
                    PathFigure figure = new PathFigure();
                    figure.StartPoint = points[0];
                    PolyLineSegment segment = new PolyLineSegment();
                    for (int i = 1; i < points.Count; i++)
                    {
                        segment.Points.Add(points[i]);
                    }

                    figure.Segments.Add(segment);
                    geometry.Figures.Add(figure);
                }

                path.Data = geometry;
            }
        }

        protected virtual void ClearPoints(SeriesView view)
        {
        }

        protected virtual bool IsClosed
        {
            get { return default(bool); }
        }

        /// <summary>
        /// Empty in this stub, so no frame is drawn; the engine's series renders the frame's
        /// points.
        /// </summary>
        internal virtual void RenderPoints(PolarFrame frame, PolarBaseView view)
        {
        }

        public PolarSeriesRenderManager RenderManager { get; set; }

        public bool ShouldOverridePolarStyle()
        {
            return default(bool);
        }

        public void PerformPolarStyleOverride(int selectedIndex, object count, object isThumbnail)
        {
        }

        public IFastItemColumn<double> AngleColumn { get; set; }

        public double ActualAreaFillOpacity { get; set; }
    }
}
