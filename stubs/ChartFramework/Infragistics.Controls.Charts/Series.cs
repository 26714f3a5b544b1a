// Stand-in for the chart engine's Series: the base of every chart series (a control bound to the chart); plain stand-in that keeps its settings.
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
    /// <summary>
    /// Stores its settings as plain properties and returns null, zero or false from most queries,
    /// whereas the real series binds to data, draws itself and answers hit and value queries from
    /// what it drew.
    /// </summary>
    internal abstract class Series : Control, ILegendSeries, System.ComponentModel.INotifyPropertyChanged, Infragistics.Portable.Runtime.IWidgetInternalObject
    {
        public Series()
        {
            this.View = this.CreateView();
            this.OnViewCreated(this.View);
        }

        public void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
        {
            this.PropertyUpdatedOverride(this, propertyName, oldValue, newValue);
            if (this.PropertyUpdated != null)
            {
                this.PropertyUpdated(this, new PropertyUpdatedEventArgs(propertyName, oldValue, newValue));
            }

            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
        }

        public event PropertyUpdatedEventHandler PropertyUpdated;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }

        ILegendOwner ILegendSeries.Container
        {
            get { return this.SeriesViewer; }
        }

        bool ILegendSeries.HasSubItems
        {
            get { return false; }
        }

        string ILegendSeries.Name
        {
            get { return this.Name; }
        }

        int ILegendSeries.ResolveLegendIndex()
        {
            return this.Index;
        }

        void ILegendSeries.ForSubItems(Action<object> action)
        {
        }

        private SRProvider _sr;

        protected SRProvider Res
        {
            get
            {
                if (this._sr == null)
                {
                    this._sr = new SRProvider();
                }

                return this._sr;
            }
        }

        public Infragistics.Portable.Components.UI.Controls.Canvas RootCanvas { get; set; }

        public Rect GetEffectiveViewport()
        {
            return this.GetEffectiveViewport(this.View);
        }

        public Rect GetEffectiveViewport(SeriesView view)
        {
            return view != null && view.Viewport != null ? view.Viewport : Rect.Empty;
        }

        protected internal virtual void ClearAxes()
        {
        }

        protected internal virtual void ClearRendering(bool wipeClean, SeriesView view)
        {
        }

        internal virtual Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return default(Infragistics.Win.DataVisualization.Series);
        }

        /// <summary>
        /// Returns null in this stub, so the constructor leaves View null and passes null to
        /// OnViewCreated unless a subclass overrides this; the real series always has a view to
        /// draw into.
        /// </summary>
        protected virtual SeriesView CreateView()
        {
            return default(SeriesView);
        }

        protected virtual void DataUpdatedOverride(Portable.FastItemsSourceEventAction action, int position, int count, string propertyName)
        {
        }

        public virtual Brush GetActualMarkerBrush()
        {
            return default(Brush);
        }

        public virtual Brush GetActualMarkerOutlineBrush()
        {
            return default(Brush);
        }

        public virtual string GetActualMarkerShape()
        {
            return default(string);
        }

        public virtual Infragistics.Portable.Components.Data.DataTemplate GetActualMarkerTemplate()
        {
            return default(Infragistics.Portable.Components.Data.DataTemplate);
        }

        protected internal virtual double GetActualMarkerThickness()
        {
            return default(double);
        }

        public virtual Axis[] GetAxes()
        {
            return default(Axis[]);
        }

        public virtual object GetDataLegendSeriesContextAt(double worldPositionX, double worldPositionY)
        {
            return default(object);
        }

        internal virtual Infragistics.Win.DataVisualization.DefaultTooltipInfo GetDefaultTooltipInfo(DataContext context)
        {
            return default(Infragistics.Win.DataVisualization.DefaultTooltipInfo);
        }

        public virtual double GetExactItemIndex(Point world)
        {
            return default(double);
        }

        protected internal virtual HighlightingInfo GetHighlightingInfo(object item, Point world, bool forceFullRange)
        {
            return default(HighlightingInfo);
        }

        public virtual DataContext GetHitDataContext(Infragistics.Portable.Point position, bool isFinger)
        {
            return default(DataContext);
        }

        /// <summary>
        /// Returns null for every point; the real series returns the data item under the world
        /// position.
        /// </summary>
        public virtual object GetItem(Point world)
        {
            return default(object);
        }

        public virtual object GetItemValue(object item, string memberPathName)
        {
            return default(object);
        }

        protected internal virtual HighlightingInfo GetMarkerHighlightingInfo(object item, Point world, bool forceFullRange)
        {
            return default(HighlightingInfo);
        }

        protected internal virtual AxisRange GetRange(Axis axis)
        {
            return default(AxisRange);
        }

        protected virtual SeriesHitTestMode GetResolvedHitTestMode()
        {
            return default(SeriesHitTestMode);
        }

        public virtual Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return default(Point);
        }

        public virtual bool GetVisiblePointsOfInterest(List<SeriesPointOfInterest> points, bool useValueAsLabel, bool useInterpolatedValueForLabel, int labelPrecision)
        {
            return default(bool);
        }

        protected internal virtual bool HasIndividualElements
        {
            get { return default(bool); }
        }

        public virtual bool HasMarkers
        {
            get { return default(bool); }
        }

        public virtual void HideToolTips()
        {
        }

        public virtual void HideToolTipsImmediate()
        {
        }

        protected internal virtual void InvalidateAxes()
        {
        }

        public virtual bool IsAnnotationCalloutLayer
        {
            get { return default(bool); }
        }

        public virtual bool IsAnnotationCrosshairLayer
        {
            get { return default(bool); }
        }

        public virtual bool IsAnnotationFinalValue
        {
            get { return default(bool); }
        }

        public virtual bool IsAnnotationHoverLayer
        {
            get { return default(bool); }
        }

        public virtual bool IsAnnotationLayer
        {
            get { return default(bool); }
        }

        public virtual bool IsAnnotationValueLayer
        {
            get { return default(bool); }
        }

        public virtual bool IsArea
        {
            get { return default(bool); }
        }

        public virtual bool IsDefaultCrosshairBehaviorDisabled
        {
            get { return default(bool); }
        }

        public virtual bool IsDefaultTooltipBehaviorDisabled
        {
            get { return default(bool); }
        }

        protected virtual bool IsHighlightingSupported
        {
            get { return default(bool); }
        }

        public virtual bool IsIndexed
        {
            get { return default(bool); }
        }

        public virtual bool IsLineContour
        {
            get { return default(bool); }
        }

        public virtual bool IsMarkerlessDisplayPreferred
        {
            get { return default(bool); }
        }

        public virtual bool IsPolygon
        {
            get { return default(bool); }
        }

        public virtual bool IsPolyline
        {
            get { return default(bool); }
        }

        public virtual bool IsShape
        {
            get { return default(bool); }
        }

        public virtual bool IsUsableInLegend
        {
            get { return default(bool); }
        }

        protected internal virtual void OnBeforeContentRefresh()
        {
        }

        protected virtual void OnCursorPointMoved(Point point)
        {
        }

        protected virtual void OnIndexChanged()
        {
        }

        protected internal virtual void OnViewCreated(SeriesView view)
        {
        }

        protected virtual Infragistics.Portable.IFastItemColumn<object> RegisterObjectColumn(string memberPath)
        {
            return default(Infragistics.Portable.IFastItemColumn<object>);
        }

        public virtual void RenderAlternateView(Portable.Rect viewportRect, Portable.Rect windowRect, RenderSurface surface, String viewIdentifier, double effectiveScalingRatio)
        {
        }

        protected internal virtual void RenderSeriesOverride(bool animate)
        {
        }

        protected virtual bool RequiresPrepare()
        {
            return default(bool);
        }

        internal virtual bool ShouldAnimate(bool animate)
        {
            return default(bool);
        }

        /// <summary>
        /// Always false here, so nothing counts as a hit; the real series tests the position
        /// against its drawn shapes.
        /// </summary>
        public virtual bool TestHit(Infragistics.Portable.Point position, bool isFinger)
        {
            return default(bool);
        }

        protected virtual void UpdateIndexedProperties()
        {
        }

        internal virtual void UpdateMarkerFillMode(MarkerFillMode markerFillMode)
        {
        }

        internal virtual void UpdateMarkerOutlineMode(MarkerOutlineMode markerOutlineMode)
        {
        }

        internal virtual void UpdateMarkerThickness(double markerThickness)
        {
        }

        protected virtual bool UseDeferredMouseEnterAndLeave
        {
            get { return default(bool); }
        }

        protected internal virtual bool UseOverlayScheduler
        {
            get { return default(bool); }
        }

        protected internal virtual bool ValidateSeries(Portable.Rect viewportRect, Portable.Rect windowRect, SeriesView view)
        {
            return default(bool);
        }

        protected virtual void ViewportRectChangedOverride(Portable.Rect oldViewportRect, Portable.Rect newViewportRect)
        {
        }

        protected virtual void WindowRectChangedOverride(Portable.Rect oldWindowRect, Portable.Rect newWindowRect)
        {
        }

        public double ActualResolution { get; set; }

        public double ActualThickness { get; set; }

        public ISeriesVisualDataManager SeriesVisualDataManager { get; set; }

        public Infragistics.Controls.SeriesViewer SeriesViewer { get; set; }

        public Infragistics.Portable.CompositeCustomContent CurrentToolTipParent { get; set; }

        public void RemoveToolTipFromCurrentParent()
        {
        }

        public SeriesView View { get; set; }

        /// <summary>
        /// Does nothing here; the real series redraws its visuals, animated when animate is true.
        /// </summary>
        public void RenderSeries(bool animate)
        {
        }

        public SyncLink SyncLink { get; set; }

        public LegendBase ActualLegend { get; set; }

        public Control LegendItem { get; set; }

        public Infragistics.Portable.CustomRenderingContainer CurrentLegendBadge { get; set; }

        public Visibility LegendItemVisibility { get; set; }

        public bool ThumbnailDirty { get; set; }

        public bool IsRadial { get; set; }

        public bool IsPolar { get; set; }

        public void UpdateProximityHighlights(Point world)
        {
        }

        public bool IsStacked { get; set; }

        public void ForSubVisualSeries(Func<Series, bool> visitor)
        {
        }

        public SeriesPlotAreaMarginVerticalMode GetDesiredPlotAreaMarginVerticalMode()
        {
            return default(SeriesPlotAreaMarginVerticalMode);
        }

        public SeriesPlotAreaMarginHorizontalMode GetDesiredPlotAreaMarginHorizontalMode()
        {
            return default(SeriesPlotAreaMarginHorizontalMode);
        }

        public Thickness ResolveDesiredAutoMargin()
        {
            return default(Thickness);
        }

        public Thickness ResolveDesiredAutoMarginWith(SeriesPlotAreaMarginHorizontalMode horizontalMode, SeriesPlotAreaMarginVerticalMode verticalMode)
        {
            return default(Thickness);
        }

        public Axis GetMatchingAxis(Axis axis)
        {
            return default(Axis);
        }

        public int Index { get; set; }

        public bool IsFragment { get; set; }

        public int GetFragmentIndex()
        {
            return default(int);
        }

        public Series ResolveParentSeries()
        {
            return default(Series);
        }

        public LegendItemBadgeShape LegendItemBadgeShape { get; set; }

        public LegendItemBadgeMode LegendItemBadgeMode { get; set; }

        public void NotifyIndexedPropertiesChanged()
        {
        }

        public bool HasSpecificHighlightingMode { get; set; }

        public Point FromWorldPosition(Point world)
        {
            return default(Point);
        }

        public void ClearHighlights()
        {
        }

        public int TransitionInDuration { get; set; }

        public Infragistics.Portable.EasingFunctionHandler TransitionInEasingFunction { get; set; }

        public bool ShowDefaultTooltip { get; set; }

        public bool IsNegativeColorSupported { get; set; }

        public void SetNegativeColors(object negativeBrush, object negativeOutline)
        {
        }

        public Color ShadowColor { get; set; }

        public double ShadowBlur { get; set; }

        public double ShadowOffsetX { get; set; }

        public double ShadowOffsetY { get; set; }

        public bool UseSingleShadow { get; set; }

        public void NotifyVisualPropertiesChanged()
        {
        }

        public void ReplayTransitionIn()
        {
        }

        public void UpdateSeriesIndexedPropertiesInternal()
        {
        }

        public System.Collections.IEnumerable ItemsSource { get; set; }

        public void OnVisualPropertiesChangedImmediate()
        {
        }

        public LegendBase Legend { get; set; }

        public CategoryAxisBase GetCategoryAxisIfPresent()
        {
            return default(CategoryAxisBase);
        }

        public Point ToWorldPosition(Point seriesPoint)
        {
            return default(Point);
        }

        public double[][] GetMatchingBuckets(object categoryAxis, List<double[]> buckets, int bucketSize, int firstBucket, Point world, bool skipUnknowns)
        {
            return default(double[][]);
        }

        public void UpdateActualAreaFillOpacity()
        {
        }

        /// <summary>
        /// A plain stored value in this stub; the real series works it out from Brush and the
        /// chart's palette instead of taking it as set.
        /// </summary>
        public Brush ActualBrush { get; set; }

        public Brush CachedActualBrush { get; set; }

        public SeriesHighlightingMode ActualHighlightingMode { get; set; }

        public Brush ActualOutline { get; set; }

        public DoubleCollection DashArray { get; set; }

        public PenLineCap DashCap { get; set; }

        public double MiterLimit { get; set; }

        public PenLineCap LineCap { get; set; }

        public PenLineJoin LineJoin { get; set; }

        public ISeriesInteractionManager SeriesInteractionManager { get; set; }

        public double ActualMarkerFillOpacity { get; set; }

        public FastItemsSource FastItemsSource { get; set; }

        public int TransitionDuration { get; set; }

        /// <summary>
        /// Returns null here instead of a snapshot of the series' drawn visuals.
        /// </summary>
        public Infragistics.Portable.Charts.VisualData.SeriesVisualData ExportVisualData()
        {
            return default(Infragistics.Portable.Charts.VisualData.SeriesVisualData);
        }

        public Rect GetContentViewport(SeriesView view)
        {
            return default(Rect);
        }

        public bool IsPrimaryAxisSortingAxis { get; set; }

        public int GetItemIndexSorted(Point world)
        {
            return default(int);
        }

        public int GetItemIndex(Point world)
        {
            return default(int);
        }

        public bool IsSpline { get; set; }

        public bool IsLineOnly { get; set; }

        public bool IsColumn { get; set; }

        public bool IsVertical { get; set; }

        public bool IsHighlightingEnabled { get; set; }

        public double Thickness { get; set; }

        public SeriesOutlineMode OutlineMode { get; set; }

        public double MarkerFillOpacity { get; set; }

        public double Resolution { get; set; }

        public double AreaFillOpacity { get; set; }

        public double ActualAreaFillOpacity { get; set; }

        public double GetSeriesValueTypeFromAxis(ValueLayerValueMode mode, Axis axis)
        {
            return default(double);
        }

        public Point GetSeriesValueTypePositionFromValue(double[] values)
        {
            return default(Point);
        }

        public string ResolveFragmentName()
        {
            return default(string);
        }

        public Point GetSeriesValueTypePosition(ValueLayerValueMode mode)
        {
            return default(Point);
        }

        public Infragistics.Portable.EasingFunctionHandler TransitionEasingFunction { get; set; }

        public bool IsFinancialOverlay { get; set; }

        public bool AnimationActive()
        {
            return default(bool);
        }

        public bool IsFinancialIndicator { get; set; }

        public Rect GetEffectiveViewportForUnitViewport(object view)
        {
            return default(Rect);
        }

        public double GetReferenceValue()
        {
            return default(double);
        }

        /// <summary>
        /// Fixed to a square in this stub; the real series chooses the badge shape from its
        /// settings and kind.
        /// </summary>
        public ActualLegendItemBadgeShape GetActualLegendItemBadgeShape()
        {
            return ActualLegendItemBadgeShape.SquareShape;
        }

        public Brush ActualLegendItemBadgeBrush { get; set; }

        public Brush ActualLegendItemBadgeOutline { get; set; }

        public Infragistics.Portable.CustomContent GetDiscreteLegendItem(DataContext context)
        {
            return default(Infragistics.Portable.CustomContent);
        }

        public Infragistics.Portable.CustomContent CurrentLegendItemContent { get; set; }

        public CreateCustomContentHandler CreateLegendItemContent { get; set; }

        public SeriesHitTestMode ActualHitTestMode { get; set; }

        public void MoveCursorPoint(Point point)
        {
        }

        public bool IsFinancial { get; set; }

        public bool IsCategory { get; set; }

        public bool IsFinancialSeries { get; set; }

        public void ShowTooltip(Point point, Action<object> addToInfoBox)
        {
        }

        public int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            return default(int);
        }

        public int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            return default(int);
        }

        public bool UsesPresortedValueColumn { get; set; }

        public int GetPreviousOrExactIndexHelper(Point world, bool skipUnknowns, Axis indexAxis, Func<Point, double> getExactUnsortedIndex, IList<double> valueColumn)
        {
            return default(int);
        }

        public int GetNextOrExactIndexHelper(Point world, bool skipUnknowns, Axis indexAxis, Func<Point, double> getExactUnsortedIndex, IList<double> valueColumn)
        {
            return default(int);
        }

        public double GetDistanceToIndex(Point world, int index, Axis axis, ScalerParams scalerParams, double offset)
        {
            return default(double);
        }

        public double GetInterpolatedSeriesValue(double p, IList<double> column, int prevItem, int nextItem, int unsortedPrevItem, int unsortedNextItem, double offset, bool isSorting)
        {
            return default(double);
        }

        public bool IsScatter { get; set; }

        public Point[][] GetLowStrokeSegments(Point position)
        {
            return default(Point[][]);
        }

        public Point[][] GetHighStrokeSegments(Point position)
        {
            return default(Point[][]);
        }

        public double GetHitTestAllowance(bool isFinger)
        {
            return default(double);
        }

        public bool IsValueOverlay { get; set; }

        public Rect GetSeriesValueBoundingBoxFromSeriesPixel(Point position)
        {
            return default(Rect);
        }

        /// <summary>
        /// Returns 0 for every position here; the real series reads the value found at the world
        /// point.
        /// </summary>
        public double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return default(double);
        }

        public object Item(object source, Point point)
        {
            return default(object);
        }

        public ContentInfo ContentInfo { get; set; }

        public bool ShouldDeferEnterAndLeave { get; set; }

        public Brush ResolveNegativeBrush()
        {
            return default(Brush);
        }

        public bool IsDefaultToolTipSelected { get; set; }

        public DataContext GetTooltipContext(object item)
        {
            return default(DataContext);
        }

        public Infragistics.Portable.Components.Data.DataTemplate LegendItemBadgeTemplate { get; set; }

        public object Title { get; set; }

        public Infragistics.Portable.CustomRenderingContainer CreateLegendBadgeContainer()
        {
            return default(Infragistics.Portable.CustomRenderingContainer);
        }

        public Infragistics.RenderingContext CurrentLegendBadgeRenderingContext { get; set; }

        public Brush Brush { get; set; }

        public Brush Outline { get; set; }

        public DiscreteLegendBadgeInformation GetDiscreteLegendBadgeInfo(DataContext context)
        {
            return default(DiscreteLegendBadgeInformation);
        }

        public SeriesView RequestView()
        {
            return default(SeriesView);
        }

        public object ToolTip { get; set; }

        public Series Implementation { get; set; }

        public System.Guid Id { get; set; }

        public event RenderRequestedEventHandler RenderRequested;

        public object ToExternalObject()
        {
            return default(object);
        }

        public Infragistics.Win.DataVisualization.Series ExternalObject { get; set; }

        public bool MouseOverEnabled { get; set; }

        public int UniqueIndex { get; set; }

        public void OnMouseEnter(object position, DataContext context, object e, bool isFinger)
        {
        }

        public bool ShouldHideAutoCallouts { get; set; }

        public string DataLegendKey { get; set; }

        public string ResolveMemberPath(string memberPathName)
        {
            return default(string);
        }

        public object GetItemValueByMemberPath(object item, string memberPathName, string memberPath)
        {
            return default(object);
        }

        /// <summary>
        /// Returns null here, whereas the real series registers the member path as a column of its
        /// items source and returns that column.
        /// </summary>
        public Infragistics.Portable.IFastItemColumn<double> RegisterDoubleColumn(string memberPath)
        {
            return default(Infragistics.Portable.IFastItemColumn<double>);
        }

        public void NotifyThumbnailAppearanceChanged()
        {
        }

        public double GetItemValueAsDouble(object item, string memberPathName)
        {
            return default(double);
        }

        public DataLegendSeriesGroup GetDataLegendSeriesGroup()
        {
            return default(DataLegendSeriesGroup);
        }

        public const string FastItemsSourcePropertyName = "FastItemsSource";

        public bool ClearAndAbortIfInvalid(SeriesView view)
        {
            return default(bool);
        }

        public bool SkipPrepare { get; set; }

        public bool IsShapeControl { get; set; }

        public double ActualHighlightingFadeOpacity { get; set; }

        public bool IsSpecificHighlightingMode(SeriesHighlightingMode highlightingMode)
        {
            return default(bool);
        }

        public const string ActualResolutionPropertyName = "ActualResolution";

        public const string ActualBrushPropertyName = "ActualBrush";

        public const string ActualThicknessPropertyName = "ActualThickness";

        public Rect Viewport { get; set; }

        public void OnVisualPropertiesChanged()
        {
        }

        public bool IsInteractivityLoaded { get; set; }

        public string GetActualMarkerShapeFor(ScatterPolygonSeries series, Infragistics.Portable.Components.Data.DataTemplate template)
        {
            return default(string);
        }

        public SeriesHitTestMode HitTestMode { get; set; }

        public int TransitionProgress { get; set; }

        public DoubleAnimator Animator { get; set; }

        /// <summary>
        /// Empty here; the real series starts its transition animation.
        /// </summary>
        public void StartAnimation()
        {
        }

        public const string TransitionProgressPropertyName = "TransitionProgress";

        public const string DashArrayPropertyName = "DashArray";

        public const string SeriesViewerPropertyName = "SeriesViewer";
    }
}
