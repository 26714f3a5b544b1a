/*
 * Highlights the category item under the crosshair of a chart, as either a marker at the series
 * value or a band across the category. Each prepare pass empties the frame's entries and returns
 * if the crosshair position has no coordinates. Otherwise it fills the frame from the target
 * series when that series passes IsSeriesValid, or else from every valid series and stacked
 * fragment in the viewer, one marker or rectangle entry per series. RenderFrame then hands marker
 * entries to pooled content controls and the other entries to pooled rectangles. A change to any
 * layer property re-renders, and three private fields cache property values that the build and
 * render steps read.
 */
using System;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;
using P = Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A <see cref="Layer"/> that highlights category points or groups in a series, driven by the current Crosshair position.
    /// </summary>
    [WidgetIgnoreDependsAttribute("CategorySeries")]
    [WidgetIgnoreDependsAttribute("CategoryAxisBase")]
    [WidgetIgnoreDependsAttribute("FinancialSeries")]
    [WidgetIgnoreDependsAttribute("MarkerSeries")]
    [WidgetIgnoreDependsAttribute("IHasCategoryAxis")]
    [WidgetIgnoreDependsAttribute("IHasCategoryModePreference")]
    internal
    class CategoryItemHighlightLayer : AnnotationLayer
    {
        #region Fields
        /// <summary>
        /// These strings match the names each property's change callback passes to
        /// RaisePropertyChanged, so the switch in PropertyUpdatedOverride can tell which property
        /// changed; renaming one side alone stops that property from re-rendering.
        /// </summary>
        internal const string TargetSeriesPropertyName = "TargetSeries";
        internal const string TargetSeriesNamePropertyName = "TargetSeriesName";
        internal const string UseInterpolationPropertyName = "UseInterpolation";
        internal const string HighlightTypePropertyName = "HighlightType";
        internal const string MarkerTypePropertyName = "MarkerType";
        internal const string MarkerBrushPropertyName = "MarkerBrush";
        internal const string MarkerOutlinePropertyName = "MarkerOutline";
        internal const string MarkerTemplatePropertyName = "MarkerTemplate";
        internal const string BandHighlightWidthPropertyName = "BandHighlightWidth";
        internal const string SkipUnknownValuesPropertyName = "SkipUnknownValues";

        /// <summary>
        /// Cached copy of UseInterpolation, updated in PropertyUpdatedOverride and read by
        /// RenderPoint; it starts at false to match the property default.
        /// </summary>
        private bool _useInterpolation;
        /// <summary>
        /// Cached copy of SkipUnknownValues for RenderPoint; it starts at true to match the
        /// property default until the first change arrives.
        /// </summary>
        private bool _skipUnknownValues = true;
        /// <summary>
        /// Band width in pixels used when the series is in Mode0, copied from BandHighlightWidth on
        /// change; the starting value of 10 matches that property's default.
        /// </summary>
        private double _mode0HighlightWidth = 10d;
        #endregion //Fields

        #region Constructor
        /// <summary>
        /// Instantiates a new instance of the <see cref="CategoryItemHighlightLayer"/> class.
        /// </summary>
        public CategoryItemHighlightLayer()
            : base()
        {
            // All three frames must be of the layer's own frame type, because PrepareFrame and
            // RenderFrame cast the frame they receive to CategoryItemHighlightLayerFrame.
            this.PreviousFrame = new CategoryItemHighlightLayerFrame();
            this.CurrentFrame = new CategoryItemHighlightLayerFrame();
            this.TransitionFrame = new CategoryItemHighlightLayerFrame();

            this.DefaultStyleKey = typeof(CategoryItemHighlightLayer);
        }
        #endregion //Constructor

        #region Overrides

        #region CreateExternalObject
        internal override Win.DataVisualization.Series CreateExternalObject()
        {
            return new Win.DataVisualization.CategoryItemHighlightLayer(this);
        }
        #endregion //CreateExternalObject

        #region IsAnnotationHoverLayer
        /// <summary>
        /// Property that indicates if the Layer should participate in Hover Annotation Layer Trading or not
        /// </summary>
        public override bool IsAnnotationHoverLayer
        {
            get { return true; }
        }
        #endregion //IsAnnotationHoverLayer

        #region CreateView
        protected override SeriesView CreateView()
        {
            // Supplies the view type that OnViewCreated casts, so ItemView's pools and brush
            // helpers are available to the build and render steps.
            return new CategoryItemHighlightLayerView(this);
        }
        #endregion //CreateView

        #region OnViewCreated
        /// <summary>
        /// Casts the view as a CategoryItemHighlightLayerView
        /// </summary>
        /// <param name="view"></param>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            // Keeps a typed reference to the view, which PreparePoint, PrepareRect, RenderFrame
            // and RenderPoint use for brush lightening, visual pools and positioning.
            this.ItemView = (CategoryItemHighlightLayerView)view;
        }
        #endregion //OnViewCreated
        #endregion //Overrides

        #region Protected Properties

        /// <summary>
        /// The <see cref="CategoryItemHighlightLayerView"/> attached to this instance.
        /// </summary>
		[TSSuppressSynthesizedInitializer]
		protected CategoryItemHighlightLayerView ItemView { get; set; }
        #endregion //Protected Properties

        #region Public Properties

        #region TargetSeries

        /// <summary>
        /// Identifies the <see cref="TargetSeries"/> dependency property
        /// </summary>
        /// <seealso cref="TargetSeries"/>
        /// <seealso cref="TargetSeriesName"/>
        public static readonly DependencyProperty TargetSeriesProperty =
            DependencyProperty.Register("TargetSeries",
            typeof(Series), typeof(CategoryItemHighlightLayer), new PropertyMetadata(null,
                (sender, e) =>
                {
                    ((CategoryItemHighlightLayer)sender).RaisePropertyChanged("TargetSeries", e.OldValue, e.NewValue);

                }));

        /// <summary>
        /// Gets or sets the specific series object to highlight in the <see cref="SeriesViewer"/>
        /// </summary>
        /// <seealso cref="TargetSeriesProperty"/>
        /// <seealso cref="TargetSeriesName"/>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        public Series TargetSeries
        {
            get
            {
                return (Series)this.GetValue(CategoryItemHighlightLayer.TargetSeriesProperty);
            }
            set
            {
                this.SetValue(CategoryItemHighlightLayer.TargetSeriesProperty, value);
            }
        }
        #endregion //TargetSeries

        #region TargetSeriesName

        /// <summary>
        /// Identifies the <see cref="TargetSeriesName"/> dependency property
        /// </summary>
        /// <seealso cref="TargetSeriesName"/>
        public static readonly DependencyProperty TargetSeriesNameProperty =
            DependencyProperty.Register("TargetSeriesName",
            typeof(string), typeof(CategoryItemHighlightLayer), new PropertyMetadata(null,
                (sender, e) =>
                {
                    ((CategoryItemHighlightLayer)sender).RaisePropertyChanged("TargetSeriesName", e.OldValue, e.NewValue);

                }));

        /// <summary>
        /// Gets or sets the Name of a specific series object to highlight in the <see cref="SeriesViewer"/>
        /// </summary>
        /// <seealso cref="TargetSeriesNameProperty"/>
        /// <seealso cref="TargetSeries"/>
        public string TargetSeriesName
        {
            get
            {
                return (string)this.GetValue(CategoryItemHighlightLayer.TargetSeriesNameProperty);
            }
            set
            {
                this.SetValue(CategoryItemHighlightLayer.TargetSeriesNameProperty, value);
            }
        }
        #endregion //TargetSeriesName

        #region UseInterpolation

        /// <summary>
        /// Identifies the <see cref="UseInterpolation"/> dependency property
        /// </summary>
        /// <seealso cref="UseInterpolation"/>
        public static readonly DependencyProperty UseInterpolationProperty =
            DependencyProperty.Register("UseInterpolation",
            typeof(bool), typeof(CategoryItemHighlightLayer), new PropertyMetadata(false,
                (sender, e) =>
                {
                    ((CategoryItemHighlightLayer)sender).RaisePropertyChanged("UseInterpolation", e.OldValue, e.NewValue);

                }));

        /// <summary>
        /// When set to true, and the crosshair location falls between data points, an interpolated value is used. The crosshair locations by default are 'snapped' to the nearest displayed point in order to facilitate the crosshair to point readout. This property, when true, overrides that behavior, and uses the actual mouse position vs. the snapped, point position if a point is in the tolerance range.  <note>This property only applies if the mouse position points to a <see cref="LineSeries"/> or <see cref="AreaSeries"/> because there is no well-defined interpolated value for a <see cref="BarSeries"/> or <see cref="ColumnSeries"/>.</note>
        /// </summary>
        /// <p class="body">
        /// The default value is false.
        /// </p>
        /// <seealso cref="UseInterpolationProperty"/>
        [WidgetDefaultBoolean(false)]
        [WFWidgetCategory("Behavior")]
        public bool UseInterpolation
        {
            get
            {
                return (bool)this.GetValue(CategoryItemHighlightLayer.UseInterpolationProperty);
            }
            set
            {
                this.SetValue(CategoryItemHighlightLayer.UseInterpolationProperty, value);
            }
        }
        #endregion //UseInterpolation

        #region HighlightType

        /// <summary>
        /// Identifies the <see cref="HighlightType"/> dependency property
        /// </summary>
        /// <seealso cref="HighlightType"/>
        public static readonly DependencyProperty HighlightTypeProperty =
            DependencyProperty.Register("HighlightType",
            typeof(CategoryItemHighlightType), typeof(CategoryItemHighlightLayer), new PropertyMetadata(CategoryItemHighlightType.Auto,
                (sender, e) =>
                {
                    ((CategoryItemHighlightLayer)sender).RaisePropertyChanged("HighlightType", e.OldValue, e.NewValue);

                }));

        /// <summary>
        /// Determines the type of highlight that this layer produces, a marker at the point of intersection, or a highlight of the containing band or point.
        /// </summary>
        /// <p class="body">"Auto" will produce a Marker type highlight for a <see cref="LineSeries"/>
        /// or a <see cref="AreaSeries"/> and a band type highlight for a <see cref="ColumnSeries"/> or
        /// a <see cref="BarSeries"/></p>.
        /// <seealso cref="HighlightTypeProperty"/>
        [WidgetDefaultString("auto")]
        [WFWidgetCategory("Appearance")]
        public CategoryItemHighlightType HighlightType
        {
            get
            {
                return (CategoryItemHighlightType)this.GetValue(CategoryItemHighlightLayer.HighlightTypeProperty);
            }
            set
            {
                this.SetValue(CategoryItemHighlightLayer.HighlightTypeProperty, value);
            }
        }
        #endregion //HighlightType

        #region MarkerType

        /// <summary>
        /// Identifies the <see cref="MarkerType"/> dependency property
        /// </summary>
        /// <seealso cref="MarkerType"/>
        public static readonly DependencyProperty MarkerTypeProperty =
            DependencyProperty.Register("MarkerType",
            typeof(MarkerType), typeof(CategoryItemHighlightLayer), new PropertyMetadata(MarkerType.Automatic,
                (sender, e) =>
                {
                    ((CategoryItemHighlightLayer)sender).RaisePropertyChanged("MarkerType", e.OldValue, e.NewValue);

                }));

        /// <summary>
        /// Determines the type of marker that this series produces.
        /// </summary>
        /// <seealso cref="MarkerTypeProperty"/>
        [WidgetDefaultString("automatic")]
        [WFWidgetCategory("Appearance")]
        public MarkerType MarkerType
        {
            get
            {
                return (MarkerType)this.GetValue(CategoryItemHighlightLayer.MarkerTypeProperty);
            }
            set
            {
                this.SetValue(CategoryItemHighlightLayer.MarkerTypeProperty, value);
            }
        }
        #endregion //MarkerType

        #region MarkerBrush

        /// <summary>
        /// Identifies the <see cref="MarkerBrush"/> dependency property
        /// </summary>
        /// <seealso cref="MarkerBrush"/>
        public static readonly DependencyProperty MarkerBrushProperty =
            DependencyProperty.Register("MarkerBrush",
            typeof(Brush), typeof(CategoryItemHighlightLayer), new PropertyMetadata(null,
                (sender, e) =>
                {
                    ((CategoryItemHighlightLayer)sender).RaisePropertyChanged("MarkerBrush", e.OldValue, e.NewValue);

                }));

        /// <summary>
        /// Gets or sets the brush that will be used to render the highlight marker.
        /// </summary>
        /// <seealso cref="MarkerBrushProperty"/>
        [WFWidgetCategory("Appearance")]
        public Brush MarkerBrush
        {
            get
            {
                return (Brush)this.GetValue(CategoryItemHighlightLayer.MarkerBrushProperty);
            }
            set
            {
                this.SetValue(CategoryItemHighlightLayer.MarkerBrushProperty, value);
            }
        }
        #endregion //MarkerBrush

        #region MarkerOutline

        /// <summary>
        /// Identifies the <see cref="MarkerOutline"/> dependency property
        /// </summary>
        /// <seealso cref="MarkerOutline"/>
        public static readonly DependencyProperty MarkerOutlineProperty =
            DependencyProperty.Register("MarkerOutline",
            typeof(Brush), typeof(CategoryItemHighlightLayer), new PropertyMetadata(null,
                (sender, e) =>
                {
                    ((CategoryItemHighlightLayer)sender).RaisePropertyChanged("MarkerOutline", e.OldValue, e.NewValue);

                }));

        /// <summary>
        /// Gets or sets the brush that will be used to render the highlight marker outline.
        /// </summary>
        /// <seealso cref="MarkerOutlineProperty"/>
        [WFWidgetCategory("Appearance")]
        public Brush MarkerOutline
        {
            get
            {
                return (Brush)this.GetValue(CategoryItemHighlightLayer.MarkerOutlineProperty);
            }
            set
            {
                this.SetValue(CategoryItemHighlightLayer.MarkerOutlineProperty, value);
            }
        }
        #endregion //MarkerOutline
        #region MarkerTemplate

        /// <summary>
        /// Identifies the <see cref="MarkerTemplate"/> dependency property
        /// </summary>
        /// <seealso cref="MarkerTemplate"/>
        public static readonly DependencyProperty MarkerTemplateProperty =
            DependencyProperty.Register("MarkerTemplate",
            typeof(DataTemplate), typeof(CategoryItemHighlightLayer), new PropertyMetadata(null,
                (sender, e) =>
                {
                    ((CategoryItemHighlightLayer)sender).RaisePropertyChanged("MarkerTemplate", e.OldValue, e.NewValue);

                }));

        /// <summary>
        /// Gets or sets the template that will be used to render the highlight marker.
        /// </summary>
        /// <seealso cref="MarkerTemplateProperty"/>
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[WFSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		public DataTemplate MarkerTemplate
        {
            get
            {
                return (DataTemplate)this.GetValue(CategoryItemHighlightLayer.MarkerTemplateProperty);
            }
            set
            {
                this.SetValue(CategoryItemHighlightLayer.MarkerTemplateProperty, value);
            }
        }
        #endregion //MarkerTemplate
        #region BandHighlightWidth

        /// <summary>
        /// Identifies the <see cref="BandHighlightWidth"/> dependency property
        /// </summary>
        /// <seealso cref="BandHighlightWidth"/>
        public static readonly DependencyProperty BandHighlightWidthProperty =
            DependencyProperty.Register("BandHighlightWidth",
            typeof(double), typeof(CategoryItemHighlightLayer), new PropertyMetadata(10d,
                (sender, e) =>
                {
                    ((CategoryItemHighlightLayer)sender).RaisePropertyChanged("BandHighlightWidth", e.OldValue, e.NewValue);

                }));

        /// <summary>
        /// Determines the width of the highlight band in pixels if <see cref="CategoryItemHighlightType"/>.<b>Band</b> is used and the Mode of the containing series is Mode0 mode.
        /// </summary>
        /// <seealso cref="BandHighlightWidthProperty"/>
        [WidgetDefaultNumber(10d)]
        [WFWidgetCategory("Appearance")]
        public double BandHighlightWidth
        {
            get
            {
                return (double)this.GetValue(CategoryItemHighlightLayer.BandHighlightWidthProperty);
            }
            set
            {
                this.SetValue(CategoryItemHighlightLayer.BandHighlightWidthProperty, value);
            }
        }
        #endregion //BandHighlightWidth
        #region SkipUnknownValues

        /// <summary>
        /// Identifies the <see cref="SkipUnknownValues"/> dependency property
        /// </summary>
        /// <seealso cref="SkipUnknownValues"/>
        public static readonly DependencyProperty SkipUnknownValuesProperty =
            DependencyProperty.Register("SkipUnknownValues",
            typeof(bool), typeof(CategoryItemHighlightLayer), new PropertyMetadata(true,
                (sender, e) =>
                {
                    ((CategoryItemHighlightLayer)sender).RaisePropertyChanged("SkipUnknownValues", e.OldValue, e.NewValue);

                }));

        /// <summary>
        /// Determines if the scan for the nearest item should skip any unknown values.
        /// </summary>
		/// <p class="body">The default value is true.</p>
        /// <seealso cref="SkipUnknownValuesProperty"/>
        [WidgetDefaultBoolean(true)]
        [WFWidgetCategory("Behavior")]
        public bool SkipUnknownValues
        {
            get
            {
                return (bool)this.GetValue(CategoryItemHighlightLayer.SkipUnknownValuesProperty);
            }
            set
            {
                this.SetValue(CategoryItemHighlightLayer.SkipUnknownValuesProperty, value);
            }
        }
        #endregion //SkipUnknownValues
        #endregion //Public Properties

        #region Methods

        #region OnDependentSeriesRender
        protected override void OnDependentSeriesRender(Series series, bool animate)
        {
            // With no TargetSeries every dependent series render triggers a refresh; with a
            // target, only that series' render does, and nothing runs while ContentInfo is marked
            // dirty.
            if (this.TargetSeries == null || this.TargetSeries == series)
            {
                if (!ContentInfo.IsDirty)
                {
                    this.RenderSeries(animate);
                }
            }
        }
        #endregion //OnDependentSeriesRender

        #region IsSeriesValid
        protected override bool IsSeriesValid(Series series)
        {
            if (!base.IsSeriesValid(series))
                return false;

            // A null TargetSeriesName accepts any series that passes the base check; otherwise the
            // name must match exactly.
            if (this.TargetSeriesName != null)
            {
                // Fragments of a stacked series are matched by their resolved fragment name rather
                // than Name, which lets a name pick out a single stacked fragment.
                if (series.IsFragment)
                {
                    string name = series.ResolveFragmentName();
                    if (!this.TargetSeriesName.Equals(name))
                        return false;
                }
                else
                {
                    if (!this.TargetSeriesName.Equals(series.Name))
                        return false;
                }
            }

            // A series with no category position under the crosshair is rejected here as well, so
            // PrepareFrame only reaches PrepareSeries for series that can supply one.
            if (!this.GetCategoryPosition(series).Item1)
                return false;

            return true;
        }


        #endregion //IsSeriesValid

        #region PrepareFrame
        protected override void PrepareFrame(Frame frame, SeriesView view)
        {
            base.PrepareFrame(frame, view);


            var catFrame = (CategoryItemHighlightLayerFrame)frame;
            // The flag is read once and passed to PrepareSeries for every series visited in this
            // pass.
            bool useInterpolation = this.UseInterpolation;

            // Entries from the previous pass are removed first, so a frame that returns early
            // renders with no highlights.
            catFrame.Rects.Clear();


            // Only when both coordinates are NaN is there no crosshair position; the frame stays
            // empty, and RenderFrame then sets both pool counts to zero.
            if (double.IsNaN(this.CurrentPosition.X) && double.IsNaN(this.CurrentPosition.Y))
            {
                return;
            }

            // A valid TargetSeries limits the highlight to that one series and skips the scan of
            // all series below.
            if (this.IsSeriesValid(this.TargetSeries))
            {
                this.PrepareSeries(this.TargetSeries, catFrame, useInterpolation);
                return;
            }



            foreach (Series series in this.SeriesViewer.Series)
            {

                if (IsSeriesValid(series))
                {
                    this.PrepareSeries(series, catFrame, useInterpolation);
                }
                // After the stacked series itself has been checked, each of its fragments is
                // checked and prepared separately, since IsSeriesValid matches fragments by their
                // resolved names.
                if (series.IsStacked)
                {
                    series.ForSubVisualSeries(s =>
                        {
                            if (this.IsSeriesValid(s))
                            {
                                this.PrepareSeries(s, catFrame, useInterpolation);
                            }

                            // The callback returns true after every fragment, whether or not that
                            // fragment was prepared.
                            return true;
                        });
                }
            }

        }
        #endregion //PrepareFrame

        #region PropertyUpdatedOverride
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            switch (propertyName)
            {
                case CategoryItemHighlightLayer.TargetSeriesPropertyName:
                case CategoryItemHighlightLayer.TargetSeriesNamePropertyName:
                case CategoryItemHighlightLayer.MarkerBrushPropertyName:
                case CategoryItemHighlightLayer.MarkerOutlinePropertyName:
                case CategoryItemHighlightLayer.MarkerTypePropertyName:
                case CategoryItemHighlightLayer.MarkerTemplatePropertyName:
                    // Target and marker appearance changes need no cached state; they re-render so
                    // the next prepare pass picks up the new values.
                    this.RenderSeries(true);
                    break;
                case CategoryItemHighlightLayer.UseInterpolationPropertyName:
                    // The cached field is updated before re-rendering, because RenderPoint reads
                    // the field rather than the property.
                    this._useInterpolation = (bool)newValue;
                    this.RenderSeries(true);
                    break;
                case CategoryItemHighlightLayer.HighlightTypePropertyName:
                    this.RenderSeries(true);
                    break;
                case CategoryItemHighlightLayer.BandHighlightWidthPropertyName:
                    // Copies the new width into the field that PrepareSeries uses for Mode0 bands
                    // before re-rendering.
                    this._mode0HighlightWidth = this.BandHighlightWidth;
                    this.RenderSeries(true);
                    break;
                case CategoryItemHighlightLayer.SkipUnknownValuesPropertyName:
                    // Updates the field that RenderPoint passes to GetSeriesValuePosition, then
                    // re-renders.
                    this._skipUnknownValues = (bool)newValue;
                    this.RenderSeries(true);
                    break;

            }
        }
        #endregion //PropertyUpdatedOverride

        #region PrepareSeries
        private void PrepareSeries(Series series, CategoryItemHighlightLayerFrame f, bool useInterpolation)
        {
            // Without a view or with an empty window or viewport no highlight is built for this
            // series.
            if (this.View == null || this.View.WindowRect.IsEmpty || this.View.Viewport.IsEmpty)
                return;

            // Only category and financial series are handled, and the cast to IHasCategoryAxis
            // below depends on this check.
            if (!series.IsCategory && !series.IsFinancial)
                return;


            var catSeries = (IHasCategoryAxis)series;
            if (catSeries.CategoryAxis == null)
                return;



            double mouseX = this.CurrentPosition.X;
            mouseX = this.View.Viewport.Left + this.View.Viewport.Width * (mouseX - this.View.WindowRect.Left) / this.View.WindowRect.Width;

            double mouseY = this.CurrentPosition.Y;
            mouseY = this.View.Viewport.Top + this.View.Viewport.Height * (mouseY - this.View.WindowRect.Top) / this.View.WindowRect.Height;

            bool skipUnknownValues = this.SkipUnknownValues;

            // Mode2 series clear this flag, which makes the Auto highlight a band instead of a
            // marker.
            bool drawPoints = true;

            var catModePref = series as IHasCategoryModePreference;
            // Series that do not report a preferred category mode are treated as Mode0, which
            // gives a marker under Auto and a band of the fixed BandHighlightWidth under Shape.
            var mode = CategoryMode.Mode0;
            if (catModePref != null)
            {
                mode = catModePref.PreferredCategoryMode(catSeries.CategoryAxis);
                if (mode == CategoryMode.Mode2)
                    drawPoints = false;
            }

            // Shape always produces a band, and Marker always produces a marker even for Mode2
            // series. Other highlight types give a marker unless the series is in Mode2; for
            // example a Mode2 column series under Auto gets a band.
            bool usePointMarker = true;
            if (!drawPoints || HighlightType == CategoryItemHighlightType.Shape)
                usePointMarker = false;

            if (HighlightType == CategoryItemHighlightType.Marker)
                usePointMarker = true;

            // Item2 of the lookup is the position passed to GetSeriesValuePosition for both the
            // marker and the band cases.
            var catPos = this.GetCategoryPosition(series);
            if (!catPos.Item1)
                return;

            if (usePointMarker)
            {
                // The marker position reads the UseInterpolation property, so the crosshair may
                // land between data points when it is true.
                Point p = series.GetSeriesValuePosition(catPos.Item2, this.UseInterpolation, skipUnknownValues);

                // Outside Mode0, on an axis that is not sorting, the x value is moved from the
                // category's offset edge to the category's centre. For example, x 200 with offset
                // 15 and category width 40 becomes 200 − 15 + 20 = 205.
                if (mode != CategoryMode.Mode0 && !catSeries.CategoryAxis.IsSorting)
                {
                    double x = p.X;
                    if (series.IsFinancial)
                    {
                        x -= catSeries.GetOffsetValue();
                        x += catSeries.GetCategoryWidth() * 0.5;
                        p = new Point(x, p.Y);
                    }
                    else if (series.IsCategory)
                    {
                        x -= catSeries.GetOffsetValue();
                        x += catSeries.GetCategoryWidth() * 0.5;
                        p = new Point(x, p.Y);
                    }
                }

                // Only a point with both coordinates is converted to world position; a NaN point
                // passes through and PreparePoint then leaves it out of the frame.
                if (!double.IsNaN(p.X) && !double.IsNaN(p.Y))
                    p = this.ToWorldPosition(p);

                this.PreparePoint(p, f, series);
                return;
            }

            Point value = series.GetSeriesValuePosition(catPos.Item2, this.UseInterpolation, skipUnknownValues);
            Rect rect;

            // The effective viewport is handed to GetGroupSize so the band width follows the
            // category group size in non-Mode0 modes.
            var effectiveViewport = GetEffectiveViewport(this.View);
            if (series.IsVertical)
            {
                // On a vertical series the category runs along y, so the band spans the full
                // viewport width and is centred on the value's y.
                double pos = value.Y;

                var categoryAxis = catSeries.CategoryAxis;

                double highlightWidth = this._mode0HighlightWidth;
                if (mode != CategoryMode.Mode0)
                    highlightWidth = categoryAxis.GetGroupSize(this.View.WindowRect, this.View.Viewport, effectiveViewport);

                // A NaN or infinite group size leaves this series without a band rather than
                // adding an entry with an unusable size.
                if (double.IsNaN(highlightWidth) || double.IsInfinity(highlightWidth))
                    return;


                // The band is centred on the value's position; for example, pos 120 with width 10
                // gives a band from y 115 to 125 across the whole viewport.
                rect = new Rect(this.Viewport.Left, pos - highlightWidth / 2.0, this.Viewport.Width, highlightWidth);
            }
            else
            {
                // On a horizontal series the band spans the full viewport height and is centred on
                // the value's x.
                double pos = value.X;

                var categoryAxis = catSeries.CategoryAxis;

                double highlightWidth = this._mode0HighlightWidth;
                if (mode != CategoryMode.Mode0)
                    highlightWidth = categoryAxis.GetGroupSize(this.View.WindowRect, this.View.Viewport, effectiveViewport);

                if (double.IsNaN(highlightWidth) || double.IsInfinity(highlightWidth))
                    return;
                rect = new Rect(pos - highlightWidth / 2.0, this.Viewport.Top, highlightWidth, this.Viewport.Height);
            }
            // Clips the band to the view's viewport; a band wholly outside it becomes empty and
            // PrepareRect then adds nothing.
            rect.Intersect(this.View.Viewport);
            this.PrepareRect(rect, f, series);




        }
        #endregion //PrepareSeries

        #region PreparePoint
        /// <summary>
        /// Builds the marker entry for one series: its position, its brushes, a data context for
        /// the template, and the marker template that RenderFrame uses to send the entry to the
        /// marker pool.
        /// </summary>
        internal virtual void PreparePoint(Point pt, CategoryItemHighlightLayerFrame frame, Series target)
        {
            var frameRect = new ItemHighlightFrameRect();
            frameRect.Left = pt.X;
            frameRect.Top = pt.Y;

            // Brush precedence: MarkerBrush wins over the layer's GetBrush, and only if both are
            // null is a lightened brush taken from the series below.
            frameRect.Brush = this.GetBrush();
            if (this.MarkerBrush != null)
                frameRect.Brush = this.MarkerBrush;
            
            frameRect.Outline = this.GetOutline();
            if (this.MarkerOutline != null)
                frameRect.Outline = this.MarkerOutline;

            // Series with markers lend their marker brush, and other series lend their main brush,
            // each lightened by the view.
            if (frameRect.Brush == null)
            {
                if (target.HasMarkers)
                {
                    frameRect.Brush = this.ItemView.GetLightenedBrush(target.GetActualMarkerBrush());
                }
                else
                {
                    frameRect.Brush = this.ItemView.GetLightenedBrush(target.ActualBrush);
                }
            }

            // The outline follows the same precedence as the fill, using the series' marker
            // outline or outline brush.
            if (frameRect.Outline == null)
            {
                if (target.HasMarkers)
                {
                    frameRect.Outline = this.ItemView.GetLightenedBrush(target.GetActualMarkerOutlineBrush());
                }
                else
                {
                    frameRect.Outline = this.ItemView.GetLightenedBrush(target.ActualOutline);
                }
            }

            frameRect.StrokeThickness = this.ActualThickness;
            // The series hash code is the key of the frame's entry, which ties the entry to its
            // series.
            frameRect.TimeStamp = target.GetHashCode();
            frameRect.DataItem = this.GetDataItem(target, pt);

            // Only MarkerSeries carry their own template; other series start with none and take
            // one from the switch below.
            DataTemplate markerTemplate = target is MarkerSeries ? ((MarkerSeries)target).ActualMarkerTemplate : null;

            // The series' own template is kept unless it is missing or the null marker template,
            // or unless the layer sets an explicit MarkerType, which takes precedence.
            if (markerTemplate == null || markerTemplate == MarkerSeries.NullMarkerTemplate || (this.MarkerType != MarkerType.Automatic && this.MarkerType != MarkerType.Unset))
            {
                // Resolves the series' marker type first, and an explicit layer MarkerType then
                // replaces it.
                var type = MarkerSeries.ResolveMarkerType(target, MarkerType.Automatic);

                if (this.MarkerType != MarkerType.Automatic && this.MarkerType != MarkerType.Unset)
                {
                    type = this.MarkerType;
                }

                switch (type)
                {
                    case Charts.MarkerType.Circle:
                    // Hidden maps to the circle template so a highlight still shows for series
                    // whose markers are hidden; types not listed in the switch keep the template
                    // chosen above.
                    case Charts.MarkerType.Hidden:
                        markerTemplate = this.SeriesViewer.CircleMarkerTemplate;
                        break;
                    case Charts.MarkerType.Triangle:
                        markerTemplate = this.SeriesViewer.TriangleMarkerTemplate;
                        break;
                    case Charts.MarkerType.Pyramid:
                        markerTemplate = this.SeriesViewer.PyramidMarkerTemplate;
                        break;
                    case Charts.MarkerType.Square:
                        markerTemplate = this.SeriesViewer.SquareMarkerTemplate;
                        break;
                    case Charts.MarkerType.Diamond:
                        markerTemplate = this.SeriesViewer.DiamondMarkerTemplate;
                        break;
                    case Charts.MarkerType.Pentagon:
                        markerTemplate = this.SeriesViewer.PentagonMarkerTemplate;
                        break;
                    case Charts.MarkerType.Hexagon:
                        markerTemplate = this.SeriesViewer.HexagonMarkerTemplate;
                        break;
                    case Charts.MarkerType.Tetragram:
                        markerTemplate = this.SeriesViewer.TetragramMarkerTemplate;
                        break;
                    case Charts.MarkerType.Pentagram:
                        markerTemplate = this.SeriesViewer.PentagramMarkerTemplate;
                        break;
                    case Charts.MarkerType.Hexagram:
                        markerTemplate = this.SeriesViewer.HexagramMarkerTemplate;
                        break;
                }


            }

            // A MarkerTemplate set on the layer overrides every template chosen from the series or
            // the marker type.
            frameRect.MarkerTemplate = this.MarkerTemplate != null ? this.MarkerTemplate : markerTemplate;

            // Entries with a NaN position are not added, so a series with no value under the
            // crosshair gets no marker.
            if (!double.IsNaN(frameRect.Left) && !double.IsNaN(frameRect.Top))
            {
				frame.Rects.Add(frameRect.TimeStamp, frameRect);
            }
        }
        #endregion //PreparePoint

        #region GetDataItem
        /// <summary>
        /// Wraps the series and the item under the point in a DataContext, which becomes the
        /// marker's content for its template.
        /// </summary>
        private DataContext GetDataItem(Series target, Point pt)
        {
            DataContext dataItem;

            object singleItem = target.GetItem(pt);

            double exactIndex = target.GetExactItemIndex(pt);

            // When interpolating and the point falls between items, no single item applies; for
            // example, index 3.4 differs from Math.Floor(3.4) = 3, so the item is cleared, while
            // index 3.0 keeps it.
            if (UseInterpolation && exactIndex != Math.Floor(exactIndex))
                singleItem = null;


            dataItem = new DataContext
            {
                Series = target,
                Item = singleItem
            };

            return dataItem;
        }
        #endregion //GetDataItem

        #region PrepareRect
        /// <summary>
        /// Builds the band entry for one series. It has no marker template, so RenderFrame sends it
        /// to the rectangle pool.
        /// </summary>
        internal virtual void PrepareRect(Rect rect, CategoryItemHighlightLayerFrame frame, Series target)
        {
            var frameRect = new ItemHighlightFrameRect();
            frameRect.Left = rect.Left;
            frameRect.Top = rect.Top;
            frameRect.Right = rect.Right;
            frameRect.Bottom = rect.Bottom;

            frameRect.Brush = this.GetBrush();
            frameRect.Outline = this.GetOutline();

            // Unlike markers, bands fall back to a lightened and translucent series brush, so the
            // highlighted band does not hide the series drawn beneath it.
            if (frameRect.Brush == null && target != null)
                frameRect.Brush = this.ItemView.GetLightenedTranslucentBrush(target.ActualBrush);
            if (frameRect.Outline == null && target != null)
                frameRect.Outline = this.ItemView.GetLightenedTranslucentBrush(target.ActualOutline);

            frameRect.StrokeThickness = this.ActualThickness;
            frameRect.TimeStamp = target.GetHashCode();

            // An empty rectangle, such as a band clipped wholly outside the viewport, adds no
            // entry.
            if (!rect.IsEmpty)
            {
				frame.Rects.Add(frameRect.TimeStamp, frameRect);
            }
        }
        #endregion //PrepareRect

        #region RenderFrame
        protected override void RenderFrame(Frame frame, SeriesView view)
        {
            base.RenderFrame(frame, view);

            // Markers and rectangles are numbered separately, so each pool is indexed from zero in
            // the order entries appear in the frame.
            var rectPool = this.ItemView.RectPool;
            var markerPool = this.ItemView.MarkerPool;
            int shapeCount = 0;
            int markerCount = 0;

            foreach (var rectDef in ((CategoryItemHighlightLayerFrame)frame).Rects.Values)
            {
                // The presence of a marker template is what separates a marker entry from a band
                // entry.
                if (rectDef.MarkerTemplate != null)
                {
                    var phantom = markerPool[markerCount];
                    this.RenderPoint(rectDef, phantom);
                    ++markerCount;
                }
                else
                {
                    var rectVisual = rectPool[shapeCount];
                    this.RenderRect(rectDef, rectVisual);
                    ++shapeCount;
                }
            }

            // Each pool's count ends at the number of entries of its kind used in this frame; an
            // empty frame leaves both counts at zero.
            rectPool.Count = shapeCount;
            markerPool.Count = markerCount;
        }
        #endregion //RenderFrame

        #region RenderPoint
        internal virtual void RenderPoint(ItemHighlightFrameRect rect, ContentControl markerVisual)
        {
            // A marker with no position, stroke thickness or data context is collapsed instead of
            // being placed.
            if (double.IsNaN(rect.Left) ||
                double.IsNaN(rect.Top) ||
                double.IsNaN(rect.StrokeThickness) ||
                rect.DataItem == null)
            {
                markerVisual.Visibility = Visibility.Collapsed;
                return;
            }

            Point pt = new Point(rect.Left, rect.Top);

            DataContext dataItem = (DataContext)rect.DataItem;
            // Gives the template access to the highlight brush through the data context it is
            // bound to.
            dataItem.ItemBrush = rect.Brush;
            // The world point is mapped to a screen position again at render time, with
            // interpolation forced on while an animation is active and the cached skip setting
            // applied.
            Point screenpt = ((Series)dataItem.Series).GetSeriesValuePosition(pt, this.AnimationActive() || this._useInterpolation, this._skipUnknownValues);

            // A series that cannot place a value at this point leaves the marker collapsed.
            if (double.IsNaN(screenpt.X) || double.IsNaN(screenpt.Y))
            {
                markerVisual.Visibility = Visibility.Collapsed;
                return;
            }

            this.ItemView.PositionMarker(markerVisual, screenpt.X, screenpt.Y);

            markerVisual.ContentTemplate = rect.MarkerTemplate;

            // The data context becomes the marker's content, so the template binds to the series,
            // the item and the brush set above.
            markerVisual.Content = rect.DataItem;
        }
        #endregion //RenderPoint


        #region RenderRect
        internal virtual void RenderRect(ItemHighlightFrameRect rect, Rectangle rectVisual)
        {
            // Any NaN edge or stroke thickness collapses the rectangle instead of positioning it
            // with invalid sizes.
            if (double.IsNaN(rect.Left) ||
                double.IsNaN(rect.Top) ||
                double.IsNaN(rect.Bottom) ||
                double.IsNaN(rect.Right) ||
                double.IsNaN(rect.StrokeThickness))
            {
                rectVisual.Visibility = Visibility.Collapsed;
                return;
            }

            // Width and height come from the stored edges; for example, Left 115 and Right 125
            // give a width of 10.
            this.ItemView.PositionRectangle(rectVisual, rect.Left, rect.Top, rect.Right - rect.Left, rect.Bottom - rect.Top);

            rectVisual.Fill = rect.Brush;
            rectVisual.Stroke = rect.Outline;
            rectVisual.StrokeThickness = rect.StrokeThickness;
            // The dash array is cleared when the layer has none, so a dash pattern from an earlier
            // use of this pooled rectangle does not carry over.
            if (this.DashArray != null)
                rectVisual.StrokeDashArray = this.DashArray;
            else
                rectVisual.StrokeDashArray = null;

            rectVisual.StrokeDashCap = this.DashCap;
            rectVisual.StrokeLineJoin = this.LineJoin;
            rectVisual.StrokeStartLineCap = this.LineCap;
            rectVisual.StrokeEndLineCap = this.LineCap;
            rectVisual.StrokeMiterLimit = this.MiterLimit;
        }
        #endregion //RenderRect

        #region RequiresPrepare
        /// <summary>
        /// Always requests a prepare pass, so every render rebuilds the frame's entries from the
        /// current crosshair position.
        /// </summary>
        protected override bool RequiresPrepare() { return true; }
        #endregion //RequiresPrepare

        #endregion //Methods
    }
}
