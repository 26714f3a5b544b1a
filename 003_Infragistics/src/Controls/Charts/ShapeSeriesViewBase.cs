/*
 * Builds, styles, hit-tests and draws the path elements for a shape series. A render pass calls
 * InitializeShapes to reset the shape counter, then AddShape once per item, then FinalizeShapes to
 * trim the element pool to the shapes actually added. AddShape clips the bounds to the viewport,
 * drops shapes below the model's resolution, builds geometry through the subclass, takes the next
 * pooled Path and records one hit region per flattened part. Pooled paths stay in VisibleElements
 * from creation until destruction, and RenderOverride draws each one that is not collapsed. Hit
 * testing walks the recorded regions in insertion order and returns the first match.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal abstract class ShapeSeriesViewBase : SeriesView
    {
        /// <summary>
        /// A single path reused by every GetHitItem call; each call overwrites it, so a returned
        /// hit item is only valid until the next call.
        /// </summary>
        private Infragistics.Portable.Graphics.Shapes.Path _hitItem = new Infragistics.Portable.Graphics.Shapes.Path();

        /// <summary>
        /// Filled by AddShape with one entry per flattened part, searched by GetHitRegion and
        /// emptied by ProvideBounds.
        /// </summary>
        private List<ShapeHitRegion> _shapeHitRegions = new List<ShapeHitRegion>();
        internal List<ShapeHitRegion> ShapeHitRegions
        {
            get { return _shapeHitRegions; }
        }
        /// <summary>
        /// Wires the pool's lifecycle callbacks to the element methods below, so every pooled
        /// element is a Path whose DataContext knows the series.
        /// </summary>
        protected virtual Pool<FrameworkElement> CreateElementsPool()
        {
            return new Pool<FrameworkElement>
                       {
                           Create = ElementCreate,
                           Activate = ElementActivate,
                           Disactivate = ElementDeactivate,
                           Destroy = ElementDestroy
                       };
        }


        protected abstract void ApplyData(FrameworkElement element, PathGeometry data);
        protected abstract PathGeometry GetShapeGeometry(int i, List<PointCollection> points);

        protected internal Dictionary<int, FlattenedShape> MarkerPositions { get; set; }

        protected ShapeSeriesViewBase(ShapeSeriesBase model)
            : base(model)
        {
            ShapeModel = model;
            Elements = CreateElementsPool();
            VisibleElements = new List<Infragistics.Portable.Graphics.Shapes.Path>();
            MarkerPositions = new Dictionary<int, FlattenedShape>();
        }

        public virtual Marker GetHitMarker(Infragistics.Portable.Point point)
        {
            return null;
        }

        /// <summary>
        /// Both sides must reach the cached resolution: with a resolution of 2, a 3 by 1 rectangle
        /// is rejected because its height is below 2.
        /// </summary>
        protected internal virtual bool ShouldRenderShape(Rect bounds)
        {
            return bounds.Width >= ShapeModel.ShapeFilterResolutionCached && bounds.Height >= ShapeModel.ShapeFilterResolutionCached;
        }


        /// <summary>
        /// Produces one PointCollection per flattened shape in the same order, so index p here
        /// matches points[p] when AddShape builds its hit regions.
        /// </summary>
        public static List<PointCollection> ToPointCollections(List<FlattenedShape> points)
        {
            List<PointCollection> polys = new List<PointCollection>();

            var length = points.Count;
            for (int i = 0; i < length; i++)
            {
                PointCollection pts = new PointCollection(points[i].Shape);
                polys.Add(pts);
            }

            return polys;
        }

        /// <summary>
        /// True when a default style, a style selector or a style event on the model is present.
        /// </summary>
        public bool HasShapeStyle
        {
            get
            {
                return _shapeStyle != null || _styleSelector != null ||
                       ShapeModel.HasShapeStyleEvent;
            }
        }

        protected ShapeSeriesBase ShapeModel { get; set; }

        /// <summary>
        /// Null or empty point lists add nothing. ShapeCount advances only when the subclass
        /// returns geometry, so a filtered shape or a null geometry uses no pool element and leaves
        /// no hit region.
        /// </summary>
        internal void AddShape(int i, object item, Rect bounds, List<FlattenedShape> points)
        {
            if (points != null && points.Count > 0)
            {
                List<PointCollection> polys = ToPointCollections(points);


                // The viewport-clipped bounds are used only for the size filter; the hit regions
                // keep each part's own unclipped Bounds.
                bounds.Intersect(Viewport);

                if (ShouldRenderShape(bounds))
                {
                    var data = GetShapeGeometry(i, polys);
                    if (data != null)
                    {
                        // The element is taken at index ShapeCount before the counter is
                        // incremented, so each shape that is kept takes the next pool slot.
                        var element = GetShapeElement(i, item);
                        for (int p = 0; p < points.Count; p++)
                        {
                            ShapeHitRegion r = new ShapeHitRegion();
                            r.Bounds = points[p].Bounds;
                            r.Points = points[p].Shape;
                            r.Index = i;
                            r.Element = element;
                            _shapeHitRegions.Add(r);
                        }
                        
                        
                        ApplyData(element, data);

                        ShapeCount++;
                    }
                }
            }
        }

        /// <summary>
        /// A reused element still holds the previous item, so its DataContext item and cached index
        /// are overwritten with the current ones.
        /// </summary>
        protected virtual FrameworkElement GetShapeElement(int i, object item)
        {
            FrameworkElement element = Elements[ShapeCount];

                            if (element.DataContext != null)
                {
                    ((DataContext)element.DataContext).Item = item;
                    ((DataContext)element.DataContext).CachedIndex = i;
                }

            return element;
        }


        /// <summary>
        /// Fills only the values still unset from the series' actual brush, outline and thickness;
        /// thickness is left alone when a Style is present, so the style's value wins.
        /// </summary>
        internal static void ApplyStyling(ShapeSeriesViewBase view, Infragistics.Portable.Graphics.Shapes.Path shape, object item)
        {
            if (shape.Fill == null)
            {
                shape.Fill = view.Model.ActualBrush;
            }
            if (shape.Stroke == null)
            {
                shape.Stroke = view.Model.ActualOutline;
            }
            if (shape.Style == null)
            {
                shape.StrokeThickness = view.Model.ActualThickness;
            }
        }

        public void DoToActiveElements(Action<FrameworkElement> act)
        {
            for (int i = 0; i < Elements.Active.Count; i++)
            {
                FrameworkElement path = Elements.Active[i];
                act(path);
            }
        }

        private StyleSelector _styleSelector = null;
        Style _shapeStyle = null;


        /// <summary>
        /// The selector's style wins when it returns one; otherwise the default shape style is
        /// used. A style is assigned and applied only when it differs from the current one. Both
        /// casts require the element to be a Path, which ElementCreate ensures.
        /// </summary>
        protected internal virtual void ApplyStyling(FrameworkElement shape, object item, bool shapeStyleOverride)
        {
            if (shape == null)
                return;
            // Lets a subclass clear values left from an earlier use of the same pooled element
            // before a new style is applied.
            ClearValues(shape, shapeStyleOverride);   // shapes keep their values between usage, so reset any earlier styling

            bool usedstyleSelector = false;

            if (_styleSelector != null)
            {
                Style s = _styleSelector.SelectStyle(item, shape);

                if (s != null)
                    usedstyleSelector = true;

                if (shape.Style != s)
                {
                    shape.Style = s;
                    Context.ApplyStyle((Infragistics.Portable.Graphics.Shapes.Path)shape, shape.Style);
                }
            }
            if (!usedstyleSelector && shape.Style != _shapeStyle)
            {
                shape.Style = _shapeStyle;
                Context.ApplyStyle((Infragistics.Portable.Graphics.Shapes.Path)shape, shape.Style);
            }

        }

        protected virtual void ClearValues(FrameworkElement element, bool shapeStyleOverride)
        {
        }

        private void AddSmallShape(Rect bounds, Brush brush)
        {
            var l = (int)Math.Floor(bounds.Left);
            var r = (int)Math.Ceiling(bounds.Right);
            var t = (int)Math.Floor(bounds.Top);
            var b = (int)Math.Ceiling(bounds.Bottom);

            for (int x = l; x < r; x++)
            {
                for (int y = t; y < b; y++)
                {
                    SetPixel(x, y, brush);
                }
            }
        }

        private void SetPixel(int x, int y, Brush brush)
        {
        }


        /// <summary>
        /// Must be called before the AddShape calls of a pass, so pool slots are reused from index
        /// 0.
        /// </summary>
        internal virtual void InitializeShapes()
        {
            ShapeCount = 0;
        }

        /// <summary>
        /// Sets the pool count to the number of shapes added and marks the view for redraw;
        /// elements beyond that count are handed back to the pool.
        /// </summary>
        internal virtual void FinalizeShapes()
        {
            Elements.Count = ShapeCount;
            MakeDirty();
        }

        private int ShapeCount { get; set; }

        internal void RegenerateBitmap(int width, int height)
        {
        }

        /// <summary>
        /// Drops every active element in one step, with no AddShape round needed.
        /// </summary>
        internal void ClearRendering()
        {
            Elements.Count = 0;
            MakeDirty();
        }

        /// <summary>
        /// Holds every path the pool has created, including collapsed ones, which is why drawing
        /// and hit lookup check Visibility.
        /// </summary>
        protected List<Infragistics.Portable.Graphics.Shapes.Path> VisibleElements { get; set; }



        /// <summary>
        /// Each new path gets a DataContext that points at the series and is recorded in
        /// VisibleElements for drawing.
        /// </summary>
        internal FrameworkElement ElementCreate()
        {
            var master = ShapeModel;

            Infragistics.Portable.Graphics.Shapes.Path path = new Infragistics.Portable.Graphics.Shapes.Path { DataContext = new DataContext { Series = master } };
            VisibleElements.Add(path);
            return path;
        }

        internal void ElementActivate(FrameworkElement path)
        {
            path.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Clears the item reference and collapses the path, so a deactivated element is neither
        /// drawn nor tied to stale data.
        /// </summary>
        internal void ElementDeactivate(FrameworkElement path)
        {
            ((DataContext)path.DataContext).Item = null;
            path.Visibility = Visibility.Collapsed;
        }

        internal void ElementDestroy(FrameworkElement path)
        {
            VisibleElements.Remove((Infragistics.Portable.Graphics.Shapes.Path)path);
        }

        protected Pool<FrameworkElement> Elements { get; set; }

        /// <summary>
        /// Creates one figure per non-empty collection, started at its first point. With fill true
        /// the figure is closed and filled; with fill false it stays an open polyline. A null list
        /// gives null, and empty collections are skipped.
        /// </summary>
        internal PathGeometry GetShapeGeometry(int i, List<PointCollection> points, bool fill)
        {
            if (points == null)
                return null;

            PathGeometry result = new PathGeometry();

            foreach (PointCollection points2 in points)
            {
                if (points2.Count < 1)
                    continue;

                PolyLineSegment poly = new PolyLineSegment();

                poly.Points = points2;


                PathFigure f = new PathFigure { IsFilled = fill, IsClosed = fill };

                f.StartPoint = points2[0];


                
                f.Segments.Add(poly);


                result.Figures.Add(f);
            }



            return result;
        }

        protected override object GetItem(int index)
        {
            return VisibleElements[index];
        }

        /// <summary>
        /// Copies the visible path's geometry and visibility into the shared hit path and paints it
        /// with the hit brush. The stroke is 3 wider than the series thickness, so a thickness of 1
        /// gives a hit stroke of 4.
        /// </summary>
        protected override object GetHitItem(int index)
        {
            var baseShape = VisibleElements[index];

            _hitItem.Visibility = baseShape.Visibility;
            _hitItem.Data = baseShape.Data;


            Brush hb = GetHitBrush(index);

            _hitItem.Fill = hb;
            _hitItem.Stroke = hb;
            _hitItem.StrokeThickness = Model.ActualThickness + 3;

            return _hitItem;
        }

        /// <summary>
        /// Draws paths in VisibleElements order, skipping collapsed ones, on both the visible and
        /// the hit pass.
        /// </summary>
        protected override void RenderOverride(Infragistics.RenderingContext context, bool isHitContext)
        {
            base.RenderOverride(context, isHitContext);

            for (int i = 0; i < VisibleElements.Count; i++)
            {
                Infragistics.Portable.Graphics.Shapes.Path shape = (Infragistics.Portable.Graphics.Shapes.Path)GetCurrentItem(i, isHitContext);

                if (shape.Visibility == Visibility.Collapsed)
                    continue;

                context.RenderPath(shape);
            }


        }



        internal Style DefaultShapeStyle { get { return _shapeStyle; } }

        /// <summary>
        /// Stores the selector only; elements already drawn keep their style until ApplyStyling
        /// runs again.
        /// </summary>
        internal void ShapeStyleSelectorChanged(StyleSelector styleSelector)
        {
            _styleSelector = styleSelector;
        }
        internal void ShapeStyleChanged(Style shapeStyle)
        {
            _shapeStyle = shapeStyle;
        }

        internal FrameworkElement GetHitShape(Infragistics.Portable.Point position, bool isFinger)
        {
            return GetHitShape(position, isFinger, false);
        }

        internal FrameworkElement GetHitShape(Infragistics.Portable.Point position, bool isFinger, bool polyline)
        {
            ShapeHitRegion r = GetHitRegion(position, isFinger, polyline);

            if (r == null)
                return null;
            return r.Element;
        }

        /// <summary>
        /// A cheap bounds check comes first, then an exact test. In polyline mode the point must
        /// lie within half the thickness plus the hit allowance; thickness 2 with an allowance of 5
        /// gives 6. Otherwise the point must lie inside the polygon. The first match in insertion
        /// order is returned.
        /// </summary>
        internal ShapeHitRegion GetHitRegion(Infragistics.Portable.Point position, bool isFinger, bool polyline)
        {
            if (_shapeHitRegions.Count == 0)
                return null;

            double x = position.X;
            double y = position.Y;

            int length = _shapeHitRegions.Count;

            var hitRegions = _shapeHitRegions;

            ShapeHitRegion hr = null;
            for (int i = 0; i < length; i++)
            {
                hr = hitRegions[i];

                if (hr.Points != null && hr.Points.Count != 0 && x >= hr.Bounds.Left && x <= hr.Bounds.Right && y >= hr.Bounds.Top && y <= hr.Bounds.Bottom)
                {
                    if (polyline)
                    {
                        double allowance = ShapeModel.ActualThickness / 2 + ShapeModel.GetHitTestAllowance(isFinger);
                        if (GeometryUtil.IsPointNearPolyline(position, hr.Points[0], hr.Points, allowance))
                        {
                            return hr;
                        }
                    }
                    else if (PolygonUtil.PolygonContainsPoint(hr.Points, position))
                    {
                        return hr;
                    }
                }
            }

            return null;
        }

        private double[] _boundsLeft;
        private double[] _boundsTop;
        private double[] _boundsRight;
        private double[] _boundsBottom;

        /// <summary>
        /// Stores the bound arrays and empties the hit regions, so regions from an earlier pass are
        /// not hit-tested again.
        /// </summary>
        internal void ProvideBounds(double[] boundsLeft, double[] boundsTop, double[] boundsRight, double[] boundsBottom)
        {
            _boundsLeft = boundsLeft;
            _boundsTop = boundsTop;
            _boundsRight = boundsRight;
            _boundsBottom = boundsBottom;

            _shapeHitRegions.Clear();
        }

        /// <summary>
        /// Resolves the stroke thickness of the default shape style on a probe path, which starts
        /// at 1 and stays 1 when there is no context. It then inflates the viewport by that value,
        /// so a style thickness of 3 enlarges the series clip rectangle by 3.
        /// </summary>
        internal void UpdateClipRect()
        {
            var viewport = Viewport;

            var styleProbe = new Infragistics.Portable.Graphics.Shapes.Path
            {
                Style = _shapeStyle
            };
            styleProbe.StrokeThickness = 1;

            if (Context != null)
            {
                Context.ApplyStyle(styleProbe, styleProbe.Style);
            }


            ShapeModel.ClipRect = Portable.RectUtil.Inflate(viewport, styleProbe.StrokeThickness);
        }

        /// <summary>
        /// Exports each active, non-collapsed path, named "shape" plus its index among the active
        /// elements, so collapsed paths leave gaps in the numbering.
        /// </summary>
        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            if (Elements.Active == null)
                return;

            for (int i = 0; i < Elements.Active.Count; i++)
            {
                Infragistics.Portable.Graphics.Shapes.Path path = Elements.Active[i] as Infragistics.Portable.Graphics.Shapes.Path;
                if (path.Visibility == Visibility.Collapsed)
                    continue;

                this.Model.SeriesVisualDataManager.ExportPathData(svd, path,
                                   "shape" + i.ToString(), new string[] { "Main " });
            }


        }
    }

    /// <summary>
    /// Index is the item index passed to AddShape, and Element is the pooled path that shape was
    /// drawn with.
    /// </summary>
    internal class ShapeHitRegion
    {
        public Rect Bounds;
        public List<Infragistics.Portable.Point> Points;
        public int Index;
        public FrameworkElement Element;
    }
}
