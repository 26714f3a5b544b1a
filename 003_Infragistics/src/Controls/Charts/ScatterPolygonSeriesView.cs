/*
 * Draws a scatter polygon series' shapes through the shared shape view base, and manages the
 * series' markers. Markers live in a HashPool whose Create, Destroy, Activate and Disactivate
 * callbacks keep VisibleMarkers in step: created markers are added to it, destroyed ones are
 * removed, and deactivated ones stay in it but are collapsed. A NumericMarkerManager is given
 * delegates into this pool and into the series for item lookup, marker locations and active
 * indexes. RenderMarkersOverride measures and renders each non-collapsed marker through its data
 * template and stores the resulting size and offsets, which GetHitMarker later uses to find the
 * marker under a point. The Bind and Clear helpers copy the model's marker template, brush and
 * outline into its Actual properties, and ExportViewShapes emits visual data for the visible
 * markers.
 */
using System; 
using System.Collections.Generic; 
using Infragistics.Portable.Components.UI; 
using Infragistics.Portable.Graphics.Media; 
using Infragistics.Portable.Graphics.Shapes; 
using Infragistics.Portable.Components; 
using Infragistics.Controls.Charts.Util; 
using Infragistics.Portable.Components.Data;
using Infragistics.Portable;
using Infragistics; 
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Charts.VisualData;

namespace Infragistics.Controls.Charts
{
    internal class ScatterPolygonSeriesView : ShapeSeriesViewBase
    {
        #region Fields

        //Scatter Polygon Marker
        Marker _hitMarker = new Marker();

        #endregion // Fields

        #region Constructor

        /// <summary>
        /// Creates a new instance of the ScatterPolygonSeriesView class.
        /// </summary>
        public ScatterPolygonSeriesView(ScatterPolygonSeries model)
            : base(model)
        {
            // The hit marker gets a DataContext here, so SetupMarkerHitAppearanceOverride always
            // has content to write the hit brush into.
            this._hitMarker = new Marker();
            this._hitMarker.Content = new DataContext();
            this.ShapeSeriesModel = model;

            // The pool and the VisibleMarkers list must both exist before InitMarkers wires the
            // callbacks, because MarkerCreate adds to VisibleMarkers.
            this.Markers = new Infragistics.Portable.HashPool<object, Marker>();
            this.VisibleMarkers = new List<Marker>();

            this.InitMarkers(this.Markers);

            // The manager looks up a marker by key in the pool and reads items from the model's
            // FastItemsSource by index. Collision avoidance is read through a lambda, so every
            // call sees the model's current value.
            this.markerManager = new NumericMarkerManager(
                (o) => { return this.Markers[o]; },
                (i) => { return this.ShapeSeriesModel.AxisInfoCache.FastItemsSource[i]; },
                this.RemoveUnusedMarkers,
                this.GetMarkerLocations,
                this.GetActiveIndexes,
                () => ShapeSeriesModel.MarkerCollisionAvoidance);
            // GetMarkerDesiredSize reads this.Context the first time it runs, so the manager
            // should measure only once the view has a context.
            this.markerManager.GetMarkerDesiredSize = new Func<Marker, Size>(this.GetMarkerDesiredSize);
        }

        #endregion // Constructor

        #region Methods

        #region Public/Internal

        public override void OnInit()
        {
            base.OnInit();

            // Thumbnail views leave the model untouched. Every other view overwrites the marker
            // outline, thickness, marker type and fill mode with defaults each time it is
            // initialized.
            if (!this.IsThumbnailView)
            {
                this.ShapeSeriesModel.MarkerOutline = Defaults.ScatterPolygonSeries_MarkerOutline;
                this.ShapeSeriesModel.Thickness = Defaults.ScatterPolygonSeries_Thickness;
                this.ShapeSeriesModel.MarkerThickness = Defaults.ScatterPolygonSeries_MarkerThickness;
                this.ShapeSeriesModel.MarkerType = Defaults.ScatterPolygonSeries_MarkerType;
                this.ShapeSeriesModel.MarkerFillMode = Defaults.ScatterPolygonSeries_MarkerFillMode;
            }
        }

        #endregion // Public/Internal

        #endregion // Methods

        #region Properties

        #region Public/Internal

        internal NumericMarkerManager MarkerManager
        {
            get
            {
                return this.markerManager;
            }
        }

        //ScatterPolygonSeries Marker appearance props
        protected internal bool MarkerAppearanceHandled { get; set; }

        #endregion // Public/Internal

        #region Private

        private ScatterPolygonSeries ShapeSeriesModel { get; set; }

        #endregion // Private

        #endregion // Properties

        #region Methods

        #region Private/Internal

        /// <summary>
        /// Cached between calls and passed back to the model, so GetMarkerLocations and
        /// GetActiveIndexes can reuse the previous results.
        /// </summary>
        private Infragistics.Portable.Point[] Locations;
        private List<int> Indexes;
        private NumericMarkerManager markerManager;
        private bool _lightweightMode;
        private DataTemplateMeasureInfo _markerMeasureInfo;
        
        protected virtual void RemoveUnusedMarkers( IDictionary<object, OwnedPoint> list )
        {
            ScatterPolygonSeries scatter = this.ShapeSeriesModel as ScatterPolygonSeries;
            scatter.RemoveUnusedMarkers( list, this.Markers );
        }

        protected virtual Infragistics.Portable.Point[] GetMarkerLocations()
        {
            // The previous array is passed in and the returned array replaces it.
            Locations = ShapeSeriesModel.GetMarkerLocations(this, Markers, Locations, WindowRect, Viewport);

            return Locations;
        }

        

        protected virtual List<int> GetActiveIndexes()
        {
            Indexes = ShapeSeriesModel.GetActiveIndexes(Markers, Indexes);
            return Indexes;
        }

        #endregion // Private/Internal

        #endregion // Methods

        #region Overrides

        #region Methods

        #region Private/Internal
        protected override Infragistics.Portable.Graphics.Media.PathGeometry GetShapeGeometry(int i, List<PointCollection> points)
        {
            return this.GetShapeGeometry(i, points, true);
        }
        #endregion // Private/Internal

        #endregion // Methods
        protected internal override void ApplyStyling(FrameworkElement shape, object item, bool shapeStyleOverride)
        {
            base.ApplyStyling(shape, item, shapeStyleOverride);
            // The base styling runs first, then the shared static styling for the path and its
            // item.
            ShapeSeriesViewBase.ApplyStyling(this, (Path)shape, item);
        }

        protected override void ApplyData(Infragistics.Portable.Components.UI.FrameworkElement element, Infragistics.Portable.Graphics.Media.PathGeometry data)
        {
            Infragistics.Portable.Graphics.Shapes.Path path = (Infragistics.Portable.Graphics.Shapes.Path)element;

            // Returns without change only when element is null.
            if (path == null)
                return;
            path.Data = (Geometry)data;
        }

        #endregion // Overrides

        #region Markers from Series (Region)

        internal Infragistics.Portable.HashPool<object, Marker> Markers { get; set; }

        internal void DoToAllMarkers(Action<Marker> action)
        {
            this.Markers.DoToAll(action);
        }

        /// <summary>
        /// These callbacks are what keep VisibleMarkers matching the pool's created markers.
        /// Collapsed entries in that list are pooled markers that are currently inactive.
        /// </summary>
        internal void InitMarkers(Infragistics.Portable.HashPool<object, Marker> Markers)
        {
            Markers.Create = this.MarkerCreate;
            Markers.Destroy = this.MarkerDestroy;
            Markers.Activate = this.MarkerActivate;
            Markers.Disactivate = this.MarkerDisactivate;
        }

        protected internal Marker MarkerCreate()
        {
            Marker marker = new Marker();

            // In lightweight mode markers have no DataContext. The appearance and hit-appearance
            // setup both check for null content for this reason.
            if (!_lightweightMode)
            {
                marker.Content = new DataContext()
                {
                    Series = this.Model
                };
            }

            // The template is captured when the marker is created. DoUpdateMarkerTemplates
            // refreshes it on existing markers.
            marker.ContentTemplate = (this.Model as ScatterPolygonSeries).ActualMarkerTemplate;
            this.VisibleMarkers.Add(marker);

            return marker;
        }

        protected List<Marker> VisibleMarkers { get; set; }

        /// <summary>
        /// An exact hit is preferred over a nearby one. Only when no marker's bounds contain the
        /// point is the search repeated with bounds enlarged by 3 on every side.
        /// </summary>
        public override Marker GetHitMarker(Infragistics.Portable.Point point)
        {
            Marker result = this.GetHitMarkerWithBuffer(point, 0);

            // now with a buffer in all directions
            if (null == result)
                result = this.GetHitMarkerWithBuffer(point, 3);

            return result;
        }

        private Marker GetHitMarkerWithBuffer(Infragistics.Portable.Point point, double buffer)
        {
            // The list is scanned from the end. RenderMarkersOverride draws in list order, so the
            // marker drawn last, and therefore on top, is found first.
            for (int i = this.VisibleMarkers.Count - 1; i >= 0; i--)
            {
                Marker marker = this.VisibleMarkers[i];

                if (marker.Visibility != Visibility.Collapsed && marker.Opacity != 0d)
                {
                    // The bounds are centered on CanvasLeft plus RenderOffsetX, and the edges are
                    // inclusive. For example, with CanvasLeft 100, RenderOffsetX -5, ActualWidth
                    // 10 and buffer 3, the center is 95, halfW is 8, and X values from 87 to 103
                    // hit.
                    double halfW = (marker.ActualWidth / 2) + buffer;
                    double halfH = (marker.ActualHeight / 2) + buffer;
                    double dX = marker.RenderOffsetX;
                    double dY = marker.RenderOffsetY;
                    if ((marker.CanvasLeft + dX - halfW <= point.X) && 
                        (marker.CanvasLeft + dX + halfW >= point.X) && 
                        (marker.CanvasTop + dY  - halfH <= point.Y) && 
                        (marker.CanvasTop + dY + halfH >= point.Y))
                    {
                        return marker;
                    }
                }
            }

            return null;
        }

        protected internal void MarkerDestroy(Marker marker)
        {
            // Content is cleared before removal so that a destroyed marker no longer refers to the
            // series or its item.
            marker.Content = null;
            this.VisibleMarkers.Remove(marker);
        }

        protected internal void MarkerActivate(Marker marker)
        {
            marker.Visibility = Visibility.Visible;
        }

        protected internal void MarkerDisactivate(Marker marker)
        {
            // Content is null in lightweight mode. Otherwise the data item is released while the
            // marker stays pooled.
            if (marker.Content != null)
            {
                (marker.Content as DataContext).Item = null;
            }
            marker.Visibility = Visibility.Collapsed;
        }

        #endregion // Markers from Series

        /// <summary>
        /// Only markers created after this call are affected, because MarkerCreate reads the flag
        /// when it builds each marker.
        /// </summary>
        internal void SetUseLightweightMode(bool useLightweight)
        {
            this._lightweightMode = useLightweight;
        }

        protected override void SetupMarkerAppearanceOverride(object item, int index)
        {
            base.SetupMarkerAppearanceOverride(item, index);

            // When MarkerAppearanceHandled is true, this view sets no marker brushes at all.
            // Otherwise the fill falls back to the series' ActualBrush when there is no marker
            // brush.
            if (!this.MarkerAppearanceHandled)
            {
                // The explicit cast requires item to be a Marker.
                DataContext content = (DataContext)((Marker)item).Content;

                if (content != null)
                {
                    Infragistics.Portable.Graphics.Media.Brush brush;

                    if (this.ShapeSeriesModel.ActualMarkerBrush != null)
                    {
                        brush = (Infragistics.Portable.Graphics.Media.Brush)this.ShapeSeriesModel.ActualMarkerBrush;
                    }
                    else
                    {
                        brush = (Infragistics.Portable.Graphics.Media.Brush)ShapeModel.ActualBrush;
                    }

                    content.ActualItemBrush = brush;

                    // An explicit marker outline takes precedence. Otherwise the outline falls
                    // back to the series outline.
                    if (this.ShapeSeriesModel.ActualMarkerOutline != null)
                    {
                        brush = (Infragistics.Portable.Graphics.Media.Brush)this.ShapeSeriesModel.ActualMarkerOutline;
                    }
                    else
                    {
                        brush = (Infragistics.Portable.Graphics.Media.Brush)ShapeModel.ActualOutline;
                    }

                    content.Outline = brush;
                    content.Thickness = this.ShapeSeriesModel.MarkerThickness;
                }
            }
        }

        /// <summary>
        /// One shared hit marker copies the real marker's template, size and position, so the hit
        /// pass draws it in the hit brush for this index. Its outline thickness is MarkerThickness
        /// plus 3, so a thickness of 2 becomes 5 and the hit area is wider than the drawn outline.
        /// </summary>
        protected override void SetupMarkerHitAppearanceOverride(object item, int index)
        {
            base.SetupMarkerHitAppearanceOverride(item, index);

            Marker marker = (Marker)item;
            this._hitMarker.Visibility = marker.Visibility;
            this._hitMarker.ContentTemplate = marker.ContentTemplate;
            this._hitMarker.Width = marker.Width;
            this._hitMarker.Height = marker.Height;
            this._hitMarker.ActualWidth = marker.ActualWidth;
            this._hitMarker.ActualHeight = marker.ActualHeight;
            this._hitMarker.CanvasLeft = marker.CanvasLeft;
            this._hitMarker.CanvasTop = marker.CanvasTop;
            
            Infragistics.Portable.Graphics.Media.Brush brush = GetHitBrush(index);
            DataContext hitMarkerContent = (DataContext)this._hitMarker.Content;
            // In lightweight mode a marker's content is null, so nothing is copied from it.
            DataContext markerContent = (DataContext)marker.Content;
            if (markerContent != null)
            {
                hitMarkerContent.Item = markerContent.Item;
                hitMarkerContent.Series = markerContent.Series;
                hitMarkerContent.Thickness = markerContent.Thickness;
            }
            // This is non-null for markers built by the constructor, so the hit brush is always
            // applied even in lightweight mode.
            if (hitMarkerContent != null)
            {
                hitMarkerContent.ActualItemBrush = brush;

                hitMarkerContent.Outline = brush;
                hitMarkerContent.Thickness = this.ShapeSeriesModel.MarkerThickness + 3;
            }
        }

        
        protected override void RenderMarkersOverride(RenderingContext context, bool isHitContext)
        {
            base.RenderMarkersOverride(context, isHitContext);
            // One pass info is shared by the measure and render infos and by the template's
            // PassStarting and PassCompleted callbacks, which bracket the loop.
            DataTemplatePassInfo passInfo = new DataTemplatePassInfo();
            passInfo.IsHitTestRender = isHitContext;
            passInfo.Context = context.GetUnderlyingContext();
            passInfo.ViewportTop = this.Viewport.Top;
            passInfo.ViewportLeft = this.Viewport.Left;
            passInfo.ViewportWidth = this.Viewport.Width;
            passInfo.ViewportHeight = this.Viewport.Height;
            passInfo.PassID = "Markers";          

            DataTemplateRenderInfo renderinfo = new DataTemplateRenderInfo() { PassInfo = passInfo };
            renderinfo.IsHitTestRender = isHitContext;
            DataTemplateMeasureInfo measureinfo = new DataTemplateMeasureInfo() { PassInfo = passInfo };

            bool isMeasureConstant = false;

            object cxt = context.GetUnderlyingContext();
            measureinfo.Context = cxt;
            renderinfo.Context = cxt;
            double lastWidth = 0, lastHeight = 0;

            if (this.ShapeSeriesModel.ActualMarkerTemplate != null && this.ShapeSeriesModel.ActualMarkerTemplate.PassStarting != null)
                this.ShapeSeriesModel.ActualMarkerTemplate.PassStarting(passInfo);

			for (int i = 0; i < this.VisibleMarkers.Count; i++)
			{
				Marker marker = this.VisibleMarkers[i];
				if (marker.Visibility != Visibility.Collapsed)
				{
					// The index passed is the marker's position in VisibleMarkers, which is also
					// the index used for its hit brush.
					this.SetupMarkerAppearance(marker, i, isHitContext);
					if (isHitContext)
					{
						// In a hit pass the shared hit marker is measured and rendered instead.
						// The size and offset writes below then go to the hit marker, and the real
						// marker's values are left as they were.
						marker = _hitMarker;
					}
					// Once a template reports a constant measure, later markers skip measuring and
					// reuse the last width and height. Their render offsets and context keep the
					// values left from the last measured marker.
					if (!isMeasureConstant)
					{
						measureinfo.Width = marker.Width;
						measureinfo.Height = marker.Height;
						measureinfo.RenderOffsetX = 0;
						measureinfo.RenderOffsetY = 0;
						measureinfo.RenderContext = context;

						// ContentTemplate must be non-null here, because Measure is read from it
						// directly. Without a Measure delegate, the available size stays at the
						// marker's own Width and Height.
						Infragistics.Portable.Components.Data.DataTemplate template = marker.ContentTemplate;
						if (template.Measure != null)
						{
							measureinfo.Data = marker.Content;
							template.Measure(measureinfo);
							isMeasureConstant = measureinfo.IsConstant;

							if (isMeasureConstant)
							{
								lastWidth = measureinfo.Width;
								lastHeight = measureinfo.Height;
							}
						}

						renderinfo.AvailableWidth = measureinfo.Width;
						renderinfo.AvailableHeight = measureinfo.Height;
						renderinfo.RenderOffsetX = measureinfo.RenderOffsetX;
						renderinfo.RenderOffsetY = measureinfo.RenderOffsetY;
						renderinfo.RenderContext = context;
					}
					else
					{
						renderinfo.AvailableWidth = lastWidth;
						renderinfo.AvailableHeight = lastHeight;
					}

					// A finite explicit size overrides the measured one. With a measured width of
					// 12, a NaN marker width renders at 12 and a width of 20 renders at 20.
					if (!double.IsNaN(marker.Width) && !double.IsInfinity(marker.Width))
						renderinfo.AvailableWidth = marker.Width;
					if (!double.IsNaN(marker.Height) && !double.IsInfinity(marker.Height))
						renderinfo.AvailableHeight = marker.Height;

					context.RenderContentControl(renderinfo, marker);
					// These stored values are what GetHitMarkerWithBuffer reads to build each
					// marker's bounds.
					marker.ActualWidth = renderinfo.AvailableWidth;
					marker.ActualHeight = renderinfo.AvailableHeight;
					marker.RenderOffsetX = renderinfo.RenderOffsetX;
					marker.RenderOffsetY = renderinfo.RenderOffsetY;

				}
			}

			if (this.ShapeSeriesModel.ActualMarkerTemplate != null && this.ShapeSeriesModel.ActualMarkerTemplate.PassCompleted != null)
				this.ShapeSeriesModel.ActualMarkerTemplate.PassCompleted(passInfo);
        }
        internal void ClearActualMarkerTemplate()
        {
            ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerTemplate = null;
        }

        internal void BindMarkerTemplateToActual()
        {
            ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerTemplate = null;
            ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerTemplate = ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).MarkerTemplate;
        }

        internal void ClearActualMarkerBrush()
        {
            ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerBrush = null;
        }

        internal void BindMarkerBrushToActual()
        {
            ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerBrush = null;
            // A NaN or full opacity uses MarkerBrush as it is. Any other value, such as 0.5,
            // assigns a copy of MarkerBrush with that opacity applied.
            if (double.IsNaN(this.Model.ActualMarkerFillOpacity) == false && this.Model.ActualMarkerFillOpacity != 1)
            {
                Infragistics.Portable.Graphics.Media.Brush actualMarkerBrush = BrushUtil.ModifyOpacity(((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).MarkerBrush, this.Model.ActualMarkerFillOpacity);
                ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerBrush = actualMarkerBrush;
            }
            else
            {
                ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerBrush = ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).MarkerBrush;
            }
        }

        internal void ClearActualMarkerOutline()
        {
            ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerOutline = null;
        }

        internal void BindMarkerOutlineToActual()
        {
            ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerOutline = null;
            ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerOutline = ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).MarkerOutline;
        }

        internal void BindActualToMarkerTemplate(string markerTemplatePropertyName)
        {
            // Unrecognized names leave ActualMarkerTemplate unchanged.
            switch (markerTemplatePropertyName)
            {
                case "CircleMarkerTemplate":
                    {
                        ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerTemplate = ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).SeriesViewer.CircleMarkerTemplate;
                        break;
                    }
                case "TriangleMarkerTemplate":
                    {
                        ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerTemplate = ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).SeriesViewer.TriangleMarkerTemplate;
                        break;
                    }
                case "PyramidMarkerTemplate":
                    {
                        ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerTemplate = ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).SeriesViewer.PyramidMarkerTemplate;
                        break;
                    }
                case "SquareMarkerTemplate":
                    {
                        ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerTemplate = ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).SeriesViewer.SquareMarkerTemplate;
                        break;
                    }
                case "DiamondMarkerTemplate":
                    {
                        ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerTemplate = ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).SeriesViewer.DiamondMarkerTemplate;
                        break;
                    }
                case "PentagonMarkerTemplate":
                    {
                        ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerTemplate = ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).SeriesViewer.PentagonMarkerTemplate;
                        break;
                    }
                case "HexagonMarkerTemplate":
                    {
                        ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerTemplate = ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).SeriesViewer.HexagonMarkerTemplate;
                        break;
                    }                

                // Tetragram reads the viewer's tetragram template.
                case "TetragramMarkerTemplate":
                    {
                        ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerTemplate = ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).SeriesViewer.TetragramMarkerTemplate;
                        break;
                    }
                case "PentagramMarkerTemplate":
                    {
                        ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerTemplate = ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).SeriesViewer.PentagramMarkerTemplate;
                        break;
                    }
                case "HexagramMarkerTemplate":
                    {
                        ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).ActualMarkerTemplate = ((this as ScatterPolygonSeriesView).ShapeSeriesModel as ScatterPolygonSeries).SeriesViewer.HexagramMarkerTemplate;
                        break;
                    }                
            }
        }

        #region PropertyHandlers Internal        
        internal void DoUpdateMarkerTemplates()
        {
            // Every created marker receives the current template, including collapsed ones, so a
            // marker that is reactivated later is drawn with it.
            foreach (Marker v in this.VisibleMarkers)
            {
                v.ContentTemplate = (this as ScatterPolygonSeriesView).ShapeSeriesModel.ActualMarkerTemplate;
            }
            this.MakeDirty();
        }
        #endregion

        #region method Internal

        internal Infragistics.Portable.Size GetMarkerDesiredSize(Marker marker)
        {
            // One measure info is created lazily and reused. Its context is taken from
            // this.Context on the first call only.
            if (this._markerMeasureInfo == null)
            {
                this._markerMeasureInfo = new DataTemplateMeasureInfo();
                this._markerMeasureInfo.Context = this.Context.GetUnderlyingContext();
            }   

            this._markerMeasureInfo.Width = marker.Width;
            this._markerMeasureInfo.Height = marker.Height;            
            this._markerMeasureInfo.Data = marker.Content;
            
            Infragistics.Portable.Components.Data.DataTemplate template = marker.ContentTemplate;
            // Without a Measure delegate, the marker's own Width and Height are returned as they
            // are, which may be NaN.
            if (template.Measure != null)
            {
                template.Measure(this._markerMeasureInfo);
            }

            return new Infragistics.Portable.Size(this._markerMeasureInfo.Width, this._markerMeasureInfo.Height);
        }
        #endregion

		protected internal override void ExportViewShapes(object visualData)
        {
            SeriesVisualData svd = (SeriesVisualData)visualData;
            base.ExportViewShapes(svd);

            // Only active, non-collapsed markers are exported, each one with the series' current
            // ActualMarkerTemplate.
            foreach (object key in this.Markers.ActiveKeys)
            {
                Marker k = this.Markers[key];
                if (k.Visibility != Visibility.Collapsed)
                {                    
                    var scplseries = this.Model as ScatterPolygonSeries;
                    object obj = this.Model.SeriesVisualDataManager.GetMarkerVisualData(scplseries, k, scplseries.ActualMarkerTemplate);
                    svd.MarkerShapes.Add(obj as MarkerVisualData);
                }
            }
        }
    }
}
