/*
 * Draws contour lines as pooled paths, one path per contour level. ApplyVisuals turns each level's
 * point lists into a single geometry on the matching pooled path, stores the level value in that
 * path's data context, and records a brush per level. It then sets the pool size to the number of
 * levels. Rendering and hit drawing look up brushes by position. Export orders the paths by level
 * value, and GetHitShape tests the visible paths against a tolerance built from the line
 * thickness.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Runtime;

using Math = System.Math;


namespace Infragistics.Controls.Charts
{
    [TSImportModule("igniteui-charts/ShapeSeriesViewBase", "ShapeSeriesViewBase")]
    internal class ScatterContourSeriesView : SeriesView
    {
        #region Properties

        Pool<Path> Paths { get; set; }

        ScatterContourSeries ContourLineModel { get; set; }

        /// <summary>
        /// Both arrays are filled by ApplyVisuals in level order and line up with the pool indices.
        /// </summary>
        double[] _contourValues;
        List<Brush> _contourBrushes = new List<Brush>();

        #endregion

        #region Constructor

        public ScatterContourSeriesView(ScatterContourSeries model)
            : base(model)
        {
            // Created before the pool, because PathCreate appends to this list.
            this.VisiblePaths = new List<Path>();
            this.ContourLineModel = model;

            this.Paths = new Pool<Path>
            {
                Create = this.PathCreate,
                Destroy = this.PathDestroy,
                Activate = this.PathActivate,
                Disactivate = this.PathDeactivate
            };
        }

        #endregion

        #region Methods

        protected List<Path> VisiblePaths { get; set; }

        private Path PathCreate()
        {
            var lineOfContact = new Path();
            // The data context links the path back to the series; ApplyVisuals later sets its Item
            // to the contour value.
            lineOfContact.DataContext = new DataContext() { Series = this.Model };

            this.VisiblePaths.Add(lineOfContact);
            return lineOfContact;
        }

        private void PathActivate(Path pth)
        {
            pth.Visibility = Visibility.Visible;
        }

        private void PathDeactivate(Path pth)
        {
            pth.Visibility = Visibility.Collapsed;
        }

        private void PathDestroy(Path pth)
        {
            this.VisiblePaths.Remove(pth);
        }

        #endregion

        #region Internal Methods

        internal void ApplyVisuals(List<List<List<Point>>> contours, double[] contourValues)
        {
            // globalIndex moves in step with j, so contours must hold at least one entry per
            // contour value.
            int globalIndex = 0;
            this._contourValues = contourValues;
            this._contourBrushes.Clear();

            ValueBrushScale brushScale = this.ContourLineModel.ActualFillScale as ValueBrushScale;

            for (int j = 0; j < contourValues.Length; j++)
            {
                double cv = contourValues[j];
                List<List<Point>> contourLines = contours[globalIndex];
                PathGeometry pg = new PathGeometry();

                for (int z = 0; z < contourLines.Count; z++)
                {
                    List<Point> points = contourLines[z];
                    // Empty lines are skipped; a level made only of empty lines still gets a path
                    // with an empty geometry and a brush.
                    if (points.Count == 0)
                        continue;

                    PointCollection pts = points.ToPointCollection();
                    var pathFigure = new PathFigure
                    {
                        IsClosed = false,
                        IsFilled = false,
                        StartPoint = pts[0]
                    };

                    pathFigure.Segments.Add(new PolyLineSegment
                    {
                        Points = pts
                    });

                    pg.Figures.Add(pathFigure);
                }

                Paths[globalIndex].Data = pg;

                if (this.Paths[globalIndex].DataContext != null)
                {
                    ((DataContext)this.Paths[globalIndex].DataContext).Item = cv;
                }

                if (brushScale != null)
                {
                    Brush brush = brushScale.GetBrushByValue(cv, this.ContourLineModel.ValueColumn);
                    // If the scale gives no brush for a value, the series brush is used, so each
                    // level adds exactly one brush.
                    if (brush == null)
                        brush = this.Model.ActualBrush;

                    this._contourBrushes.Add(brush);
                }
                else
                {
                    this._contourBrushes.Add(this.Model.ActualBrush);
                }

                globalIndex++;
            }

            // Setting the pool count to the number of levels trims paths left over from an earlier
            // call with more levels; 5 earlier levels followed by 3 new ones leaves the count at
            // 3.
            this.Paths.Count = globalIndex;
            this.MakeDirty();
        }

        protected override void SetupItemAppearanceOverride(object item, int index)
        {
            base.SetupItemAppearanceOverride(item, index);

            Path path = (Path)item;

            // index is the loop position in VisiblePaths passed in by RenderOverride, and it
            // selects the brush stored at that position.
            path.Stroke = this._contourBrushes[index];
            path.StrokeThickness = Model.ActualThickness;
            if (path.Style != null)
            {
                Context.ApplyStyle(path, path.Style);
            }
        }

        protected override void SetupItemHitAppearanceOverride(object item, int index)
        {
            base.SetupItemHitAppearanceOverride(item, index);

            Path path = (Path)item;
            var mscicolor = this.GetHitBrush(index);
            path.Stroke = mscicolor;
            // The stroke is widened by 3 units so the hit pass covers slightly more than the drawn
            // line.
            path.StrokeThickness = Model.ActualThickness + 3.0;
        }

        protected override void RenderOverride(RenderingContext context, bool isHitContext)
        {
            base.RenderOverride(context, isHitContext);

            for (int i = 0; i < this.VisiblePaths.Count; i++)
            {
                var path = this.VisiblePaths[i];

                // Collapsed paths are skipped, but i still advances, so brush and hit-brush
                // indices stay tied to list positions.
                if (path.Visibility == Visibility.Collapsed)
                    continue;

                SetupItemAppearance(path, i, isHitContext);
                context.RenderPath(path);
            }
        }

        internal void ClearContours(bool wipeClean)
        {
            // Setting the count to zero and marking the view dirty leaves no contour to draw on
            // the next render.
            this.Paths.Count = 0;
            this.MakeDirty();
        }

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            List<Tuple<double, Path>> paths = new List<Tuple<double, Path>>();

            if (this._contourValues != null)
            {
                for (int i = 0; i < this.Paths.Count; i++)
                {
                    paths.Add(new Tuple<double, Path>(this._contourValues[i], this.Paths[i]));
                }
            }

            // Sorts by contour value from lowest to highest, so for values 30, 10 and 20 the path
            // for 10 is exported first.
            paths.Sort((p1, p2) =>
            {
                if (p1.Item1 < p2.Item1)
                    return -1;
                else if (p1.Item1 > p2.Item1)
                    return 1;
                else
                    return 0;
            });

            for (int i = 0; i < paths.Count; i++)
            {
                Path path = paths[i].Item2;

                // Collapsed paths are skipped but i still advances, so the exported names can have
                // gaps.
                if (path.Visibility == Visibility.Collapsed)
                    continue;

                this.Model.SeriesVisualDataManager.ExportPathData(svd, path, "contour" + i.ToString(), new string[] { "Main " });
            }
        }

        internal Path GetHitShape(Point position, bool isFinger)
        {
            for (int i = 0; i < this.VisiblePaths.Count; i++)
            {
                Path path = this.VisiblePaths[i];
                if (path.Visibility == Visibility.Collapsed)
                    continue;

                PathGeometry geometry = path.Data as PathGeometry;

                if (geometry != null)
                {
                    for (int fi = 0; fi < geometry.Figures.Count; fi++)
                    {
                        var figure = geometry.Figures[fi];
                        var startPoint = geometry.Figures[fi].StartPoint;

                        for (int si = 0; si < figure.Segments.Count; si++)
                        {
                            PolyLineSegment seg = figure.Segments[si] as PolyLineSegment;
                            if (seg != null)
                            {
                                // The tolerance is half the line width plus the touch or mouse
                                // allowance; thickness 2 with allowance 5 gives 6.
                                double tolerance = (ContourLineModel.ActualThickness / 2) + ContourLineModel.GetHitTestAllowance(isFinger);
                                // The first visible path with any polyline inside the tolerance
                                // wins; null is returned only when none match.
                                if (seg.Points.Count > 0 && position.IsPointNearPolyline(startPoint, seg.Points, tolerance))
                                    return path;
                            }
                        }
                    }
                }
            }

            return null;
        }

        #endregion
    }
}
