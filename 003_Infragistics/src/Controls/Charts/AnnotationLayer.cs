using System;
using System.Collections.Specialized;
using System.Linq;
using Infragistics.Collections;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides members common to all Annotation chart types.
	/// @hidden
	/// </summary>
	[WidgetModuleParent("AnnotationChart")]
	[TSEmitModuleDefinitions("IgxAnnotationLayerProxyModule:./igx-annotation-layer-proxy-module")]
	[HybridJavaSuppressWidget]
	[AutoModuleName("DataChartAnnotation")]
	internal abstract class AnnotationLayer : Series
	{
		internal const string UseIndexPropertyName = "UseIndex";
		internal const string UseLegendPropertyName = "UseLegend";
		internal const string CursorPositionPropertyName = "CursorPosition";
		internal const string IsDefaultCrosshairDisabledPropertyName = "IsDefaultCrosshairDisabled";
		internal const string AppearanceModePropertyName = "AppearanceMode";
		internal const string ActualAppearanceModePropertyName = "ActualAppearanceMode";
		internal const string ShiftAmountPropertyName = "ShiftAmount";
		internal const string ActualShiftAmountPropertyName = "ActualShiftAmount";
		internal const string HorizontalAppearanceModePropertyName = "HorizontalAppearanceMode";
		internal const string ActualHorizontalAppearanceModePropertyName = "ActualHorizontalAppearanceMode";
		internal const string VerticalAppearanceModePropertyName = "VerticalAppearanceMode";
		internal const string ActualVerticalAppearanceModePropertyName = "ActualVerticalAppearanceMode";
		internal const string HorizontalShiftAmountPropertyName = "HorizontalShiftAmount";
		internal const string ActualHorizontalShiftAmountPropertyName = "ActualHorizontalShiftAmount";
		internal const string VerticalShiftAmountPropertyName = "VerticalShiftAmount";
		internal const string ActualVerticalShiftAmountPropertyName = "ActualVerticalShiftAmount";
		internal const string HorizontalDashArrayPropertyName = "HorizontalDashArray";
		internal const string ActualHorizontalDashArrayPropertyName = "ActualHorizontalDashArray";
		internal const string VerticalDashArrayPropertyName = "VerticalDashArray";
		internal const string ActualVerticalDashArrayPropertyName = "ActualVerticalDashArray";

		protected internal Point CurrentPosition = new Point(double.NaN, double.NaN);
		/// <summary>
		/// Initializes an instance of the AnnotationLayer class.
		/// </summary>
		public AnnotationLayer()
			: base()
		{
			// NaN,NaN marks that no user position is set, so pointer movement drives the layer.
			UserCursorPosition = new Point(double.NaN, double.NaN);
			// Actual values are resolved at construction so they are valid before any property
			// change fires.
			UpdateAppearanceSettings();
		}

		/// <summary>
		/// Creates a new <see cref="SeriesView"/> associated with this series.
		/// </summary>
		/// <returns>A new instance of <see cref="AnnotationLayerView"/>.</returns>
		protected override SeriesView CreateView()
		{
			return new AnnotationLayerView(this);
		}

		/// <summary>
		/// Called when <see cref="View"/> has been set.
		/// </summary>
		/// <param name="view">The new, non-null view instance.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);

			AnnotationView = (AnnotationLayerView)view;
		}

		/// <summary>
		/// Perform tests to determine if a different series can be considered valid for the current <see cref="AnnotationLayer"/>
        /// To extend base validation simply override this method and &&the result of this method when extending sealed methods on series:
        /// 
        /// <code>
        /// protected override bool IsSeriesValid(Series series)
        /// {
        ///     bool result = base.IsSeriesValid(series);
        ///     if (!result)
        ///     {
        ///         return false;
        ///     }
        ///     // Your validation...
        /// }
        /// </code>
		/// </summary>
		/// <param name="series">The series to test for validity.</param>
		/// <returns>True if the series passes all checks performed.</returns>
		protected virtual bool IsSeriesValid(Series series)
		{
			if (series == null) return false;

			// Annotation layers and value overlays are excluded so one layer never annotates
			// another overlay or itself.
			if (series.IsAnnotationLayer) return false;

			if (series.IsValueOverlay) return false;

			if (series == this) return false;

			// The candidate is checked against its own view, viewport and window, not this
			// layer's.
			return series.ValidateSeries(series.View.Viewport, series.View.WindowRect, series.View);
		}

		[TSSuppressSynthesizedInitializer]
		protected AnnotationLayerView AnnotationView { get; set; }		

		#region Dependency Properties
		/// <summary>
		/// Gets or sets a value that determines whether or not to attach annotations to data points using a zero-based index.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		[WFWidgetCategory("Behavior")]
		public bool UseIndex
		{
			get
			{
				return (bool)GetValue(UseIndexProperty);
			}
			set
			{
				SetValue(UseIndexProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="UseIndex"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty UseIndexProperty = DependencyProperty.Register(UseIndexPropertyName, typeof(bool), typeof(AnnotationLayer),
			new PropertyMetadata(false, (sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(UseIndexPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets a value that determines whether or not to attach annotations to data points using a zero-based index, relative to the current sort.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		[WFWidgetCategory("Behavior")]
		public bool UseLegend
		{
			get
			{
				return (bool)GetValue(UseLegendProperty);
			}
			set
			{
				SetValue(UseLegendProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="UseLegend"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty UseLegendProperty = DependencyProperty.Register(UseLegendPropertyName, typeof(bool), typeof(AnnotationLayer),
			new PropertyMetadata(false, (sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(UseLegendPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets a <see cref="Point"/> structure to use as the cursor position.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		public Point CursorPosition
		{
			get
			{
				return (Point)GetValue(CursorPositionProperty);
			}
			set
			{
				SetValue(CursorPositionProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="CursorPosition"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CursorPositionProperty = DependencyProperty.Register(CursorPositionPropertyName, typeof(Point), typeof(AnnotationLayer),
			new PropertyMetadata(new Point(double.NaN, double.NaN), (sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(CursorPositionPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets a value indicating whether or not the default crosshair behavior is disabled.
		/// </summary>
		[WidgetDefaultBoolean(true)]
		[WFWidgetCategory("Behavior")]
		public bool IsDefaultCrosshairDisabled
		{
			get
			{
				return (bool)GetValue(IsDefaultCrosshairDisabledProperty);
			}
			set
			{
				SetValue(IsDefaultCrosshairDisabledProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="IsDefaultCrosshairDisabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsDefaultCrosshairDisabledProperty = DependencyProperty.Register(IsDefaultCrosshairDisabledPropertyName, typeof(bool), typeof(AnnotationLayer),
			new PropertyMetadata(true, (sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(IsDefaultCrosshairDisabledPropertyName, e.OldValue, e.NewValue);
			}));

        /// <summary>
        /// Accesses <see cref="Series.IsDefaultCrosshairBehaviorDisabled"/>. (Overrides.)
        /// </summary>
        public override bool IsDefaultCrosshairBehaviorDisabled
        {
            get {
                return IsDefaultCrosshairDisabled;
            }
        }

		/// <summary>
		/// Gets or sets a <see cref="AnnotationAppearanceMode"/> to use where Indeterminate and Shifting modes are possible.
		/// </summary>
		[WidgetDefaultString("auto")]
		[WFWidgetCategory("Behavior")]
		public AnnotationAppearanceMode AppearanceMode
		{
			get
			{
				return (AnnotationAppearanceMode)GetValue(AppearanceModeProperty);
			}
			set
			{
				SetValue(AppearanceModeProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="AppearanceMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AppearanceModeProperty = DependencyProperty.Register(AppearanceModePropertyName, typeof(AnnotationAppearanceMode), typeof(AnnotationLayer),
			new PropertyMetadata(AnnotationAppearanceMode.Auto, (sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(AppearanceModePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the resolved <see cref="AnnotationAppearanceMode"/> being rendered.
		/// </summary>
		[WidgetDefaultString("auto")]
		[WFWidgetCategory("Behavior")]
		public AnnotationAppearanceMode ActualAppearanceMode
		{
			get
			{
				return (AnnotationAppearanceMode)GetValue(ActualAppearanceModeProperty);
			}
			protected internal set
			{
				SetValue(ActualAppearanceModeProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="ActualAppearanceMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActualAppearanceModeProperty = DependencyProperty.Register(ActualAppearanceModePropertyName, typeof(AnnotationAppearanceMode), typeof(AnnotationLayer),
			new PropertyMetadata(AnnotationAppearanceMode.Auto, (sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(ActualAppearanceModePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets a value indicating the <see cref="AnnotationAppearanceMode"/> shift amount.
		/// </summary>
		[WidgetDefaultNumber(double.NaN)]
		[WFWidgetCategory("Behavior")]
		public double ShiftAmount
		{
			get
			{
				return (double)GetValue(ShiftAmountProperty);
			}
			set
			{
				SetValue(ShiftAmountProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="ShiftAmount"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ShiftAmountProperty = DependencyProperty.Register(ShiftAmountPropertyName, typeof(double), typeof(AnnotationLayer),
			new PropertyMetadata(double.NaN, (sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(ShiftAmountPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the resolved <see cref="ShiftAmount"/> being rendered.
		/// </summary>
		[WidgetDefaultNumber(double.NaN)]
		[WFWidgetCategory("Behavior")]
		public double ActualShiftAmount
		{
			get
			{
				return (double)GetValue(ActualShiftAmountProperty);
			}
			protected internal set
			{
				SetValue(ActualShiftAmountProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="ActualShiftAmount"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActualShiftAmountProperty = DependencyProperty.Register(ActualShiftAmountPropertyName, typeof(double), typeof(AnnotationLayer),
			new PropertyMetadata(double.NaN, (sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(ActualShiftAmountPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets a <see cref="AnnotationAppearanceMode"/> to use where Indeterminate and Shifting modes are possible for horizontal lines.
		/// </summary>
		[WidgetDefaultString("auto")]
		[WFWidgetCategory("Behavior")]
		public AnnotationAppearanceMode HorizontalAppearanceMode
		{
			get
			{
				return (AnnotationAppearanceMode)GetValue(HorizontalAppearanceModeProperty);
			}
			set
			{
				SetValue(HorizontalAppearanceModeProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="HorizontalAppearanceMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalAppearanceModeProperty = DependencyProperty.Register(HorizontalAppearanceModePropertyName, typeof(AnnotationAppearanceMode), typeof(AnnotationLayer),
			new PropertyMetadata(AnnotationAppearanceMode.Auto, (sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(HorizontalAppearanceModePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the resolved <see cref="AnnotationAppearanceMode"/> being rendered for horizontal lines.
		/// </summary>
		[WidgetDefaultString("auto")]
		[WFWidgetCategory("Behavior")]
		public AnnotationAppearanceMode ActualHorizontalAppearanceMode
		{
			get
			{
				return (AnnotationAppearanceMode)GetValue(ActualHorizontalAppearanceModeProperty);
			}
			protected internal set
			{
				SetValue(ActualHorizontalAppearanceModeProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="ActualHorizontalAppearanceMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActualHorizontalAppearanceModeProperty = DependencyProperty.Register(ActualHorizontalAppearanceModePropertyName, typeof(AnnotationAppearanceMode), typeof(AnnotationLayer),
			new PropertyMetadata(AnnotationAppearanceMode.Auto, (sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(ActualHorizontalAppearanceModePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets a <see cref="AnnotationAppearanceMode"/> to use where Indeterminate and Shifting modes are possible for vertical lines.
		/// </summary>
		[WidgetDefaultString("auto")]
		[WFWidgetCategory("Behavior")]
		public AnnotationAppearanceMode VerticalAppearanceMode
		{
			get
			{
				return (AnnotationAppearanceMode)GetValue(VerticalAppearanceModeProperty);
			}
			set
			{
				SetValue(VerticalAppearanceModeProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="VerticalAppearanceMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalAppearanceModeProperty = DependencyProperty.Register(VerticalAppearanceModePropertyName, typeof(AnnotationAppearanceMode), typeof(AnnotationLayer),
			new PropertyMetadata(AnnotationAppearanceMode.Auto, (sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(VerticalAppearanceModePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the resolved <see cref="AnnotationAppearanceMode"/> being rendered for vertical lines.
		/// </summary>
		[WidgetDefaultString("auto")]
		[WFWidgetCategory("Behavior")]
		public AnnotationAppearanceMode ActualVerticalAppearanceMode
		{
			get
			{
				return (AnnotationAppearanceMode)GetValue(ActualVerticalAppearanceModeProperty);
			}
			protected internal set
			{
				SetValue(ActualVerticalAppearanceModeProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="ActualVerticalAppearanceMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActualVerticalAppearanceModeProperty = DependencyProperty.Register(ActualVerticalAppearanceModePropertyName, typeof(AnnotationAppearanceMode), typeof(AnnotationLayer),
			new PropertyMetadata(AnnotationAppearanceMode.Auto, (sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(ActualVerticalAppearanceModePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets a value indicating the <see cref="AnnotationAppearanceMode"/> shift amount for horizontal lines.
		/// </summary>
		[WidgetDefaultNumber(double.NaN)]
		[WFWidgetCategory("Behavior")]
		public double HorizontalShiftAmount
		{
			get
			{
				return (double)GetValue(HorizontalShiftAmountProperty);
			}
			set
			{
				SetValue(HorizontalShiftAmountProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="HorizontalShiftAmount"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalShiftAmountProperty = DependencyProperty.Register(HorizontalShiftAmountPropertyName, typeof(double), typeof(AnnotationLayer),
			new PropertyMetadata(double.NaN, (sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(HorizontalShiftAmountPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the resolved <see cref="HorizontalShiftAmount"/> being rendered for horizontal lines.
		/// </summary>
		[WidgetDefaultNumber(double.NaN)]
		[WFWidgetCategory("Behavior")]
		public double ActualHorizontalShiftAmount
		{
			get
			{
				return (double)GetValue(ActualHorizontalShiftAmountProperty);
			}
			protected internal set
			{
				SetValue(ActualHorizontalShiftAmountProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="ActualHorizontalShiftAmount"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActualHorizontalShiftAmountProperty = DependencyProperty.Register(ActualHorizontalShiftAmountPropertyName, typeof(double), typeof(AnnotationLayer),
			new PropertyMetadata(double.NaN, (sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(ActualHorizontalShiftAmountPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets a value indicating the <see cref="AnnotationAppearanceMode"/> shift amount for vertical lines.
		/// </summary>
		[WidgetDefaultNumber(double.NaN)]
		[WFWidgetCategory("Behavior")]
		public double VerticalShiftAmount
		{
			get
			{
				return (double)GetValue(VerticalShiftAmountProperty);
			}
			set
			{
				SetValue(VerticalShiftAmountProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="VerticalShiftAmount"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalShiftAmountProperty = DependencyProperty.Register(VerticalShiftAmountPropertyName, typeof(double), typeof(AnnotationLayer),
			new PropertyMetadata(double.NaN, (sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(VerticalShiftAmountPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the resolved <see cref="VerticalShiftAmount"/> being rendered for vertical lines.
		/// </summary>
		[WidgetDefaultNumber(double.NaN)]
		[WFWidgetCategory("Behavior")]
		public double ActualVerticalShiftAmount
		{
			get
			{
				return (double)GetValue(ActualVerticalShiftAmountProperty);
			}
			protected internal set
			{
				SetValue(ActualVerticalShiftAmountProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="ActualVerticalShiftAmount"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActualVerticalShiftAmountProperty = DependencyProperty.Register(ActualVerticalShiftAmountPropertyName, typeof(double), typeof(AnnotationLayer),
			new PropertyMetadata(double.NaN, (sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(ActualVerticalShiftAmountPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the dash pattern for horizontal lines.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		public DoubleCollection HorizontalDashArray
		{
			get
			{
				return (DoubleCollection)GetValue(HorizontalDashArrayProperty);
			}
			set
			{
				SetValue(HorizontalDashArrayProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="HorizontalDashArray"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalDashArrayProperty = DependencyProperty.Register(HorizontalDashArrayPropertyName, typeof(DoubleCollection), typeof(AnnotationLayer),
			new PropertyMetadata((sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(HorizontalDashArrayPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the resolved <see cref="HorizontalDashArray"/> being rendered for horizontal lines.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		public DoubleCollection ActualHorizontalDashArray
		{
			get
			{
				return (DoubleCollection)GetValue(ActualHorizontalDashArrayProperty);
			}
			protected internal set
			{
				SetValue(ActualHorizontalDashArrayProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="ActualHorizontalDashArray"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActualHorizontalDashArrayProperty = DependencyProperty.Register(ActualHorizontalDashArrayPropertyName, typeof(DoubleCollection), typeof(AnnotationLayer),
			new PropertyMetadata((sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(ActualHorizontalDashArrayPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the dash pattern for vertical lines.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		public DoubleCollection VerticalDashArray
		{
			get
			{
				return (DoubleCollection)GetValue(VerticalDashArrayProperty);
			}
			set
			{
				SetValue(VerticalDashArrayProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="VerticalDashArray"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalDashArrayProperty = DependencyProperty.Register(VerticalDashArrayPropertyName, typeof(DoubleCollection), typeof(AnnotationLayer),
			new PropertyMetadata((sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(VerticalDashArrayPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the resolved <see cref="VerticalDashArray"/> being rendered for vertical lines.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		public DoubleCollection ActualVerticalDashArray
		{
			get
			{
				return (DoubleCollection)GetValue(ActualVerticalDashArrayProperty);
			}
			protected internal set
			{
				SetValue(ActualVerticalDashArrayProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="ActualVerticalDashArray"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActualVerticalDashArrayProperty = DependencyProperty.Register(ActualVerticalDashArrayPropertyName, typeof(DoubleCollection), typeof(AnnotationLayer),
			new PropertyMetadata((sender, e) =>
			{
				((AnnotationLayer)sender).RaisePropertyChanged(ActualVerticalDashArrayPropertyName, e.OldValue, e.NewValue);
			}));
        #endregion

        /// <summary>
        /// Gets the resolved hit test mode. (Overrides.)
        /// </summary>
        protected override SeriesHitTestMode GetResolvedHitTestMode()
        {
            // Auto hit testing resolves to computational for annotation layers; any explicit mode
            // goes to the base.
            if (this.HitTestMode == SeriesHitTestMode.Auto) {
                return SeriesHitTestMode.Computational;
            }
            return base.GetResolvedHitTestMode();
        }

        /// <summary>
        /// Accesses <see cref="Series.IsIndexed"/>. (Overrides.)
        /// </summary>
        public override bool IsIndexed
        {
            get {
                // Either flag makes the layer indexed; only UseLegend makes it appear in the
                // legend.
                return this.UseIndex || this.UseLegend;
            }
        }

        /// <summary>
        /// Accesses <see cref="Series.IsUsableInLegend"/>. (Overrides.)
        /// </summary>
        public override bool IsUsableInLegend
        {
            get {
                return this.UseLegend;
            }
        }

        /// <summary>
        /// Responds to a property being updated via reflection.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="propertyName"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue) {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            switch(propertyName) {
                case SeriesViewerPropertyName:
                    {
						SeriesViewer oldViewer = (SeriesViewer)oldValue;
						SeriesViewer newViewer = (SeriesViewer)newValue;

						// The viewer's series and axis handlers are detached before attaching to
						// the new viewer, so a layer moved between charts does not keep reacting
						// to the old one.
						if (oldViewer != null)
                        {
							UnregisterSeries(oldViewer.Series);
							oldViewer.Series.CollectionChanged -= Series_CollectionChanged;

							// Axis tracking applies only when the viewer is a XamDataChart; other
							// viewer types register series only.
							XamDataChart chart = oldViewer as XamDataChart;

							if (chart != null)
							{
								UnregisterAxes(chart.Axes);
								chart.Axes.CollectionChanged -= Axes_CollectionChanged;
							}
						}

						if (newViewer != null)
						{
							RegisterSeries(newViewer.Series);
							newViewer.Series.CollectionChanged += Series_CollectionChanged;

							XamDataChart chart = newViewer as XamDataChart;

							if (chart != null)
							{
								RegisterAxes(chart.Axes);
								chart.Axes.CollectionChanged += Axes_CollectionChanged;
							}
						}
                    }
                    break;
                case UseIndexPropertyName:
				case UseLegendPropertyName:
					// Turning on UseIndex or UseLegend keeps an already assigned Index and looks
					// one up only when it is -1. Turning both off resets Index and clears the
					// resolved brush and outline, so the layer falls back to Brush and Outline.
					if (IsIndexed)
					{
						if (Index == -1)
						{
							Index = XamDataChart.FindSeriesIndex(this);
						}
					}
					else
					{
						Index = -1;
						ActualBrush = null;
						ActualOutline = null;
					}

                    // A legend sort refresh is needed because IsUsableInLegend and IsIndexed
                    // depend on these two flags.
                    if (this.SeriesViewer != null)
                    {
                        this.SeriesViewer.OnLegendSortChanged();
                    }
                    RenderSeries(true);
                    break;
				case TransitionProgressPropertyName:
                    {
						// The interpolation runs before the validity check, so TransitionFrame is
						// updated even when nothing is drawn this tick.
						this.TransitionFrame.Interpolate((float)this.TransitionProgress, this.PreviousFrame, this.CurrentFrame);

						if (this.ClearAndAbortIfInvalid(this.View))
						{
							return;
						}

						// At progress 1 the interpolated frame should match CurrentFrame, so
						// CurrentFrame is drawn directly to avoid float rounding in the last step.
						if (this.TransitionProgress == 1)
						{
							this.RenderFrame(this.CurrentFrame, this.View);
						}
						else
						{
							this.RenderFrame(this.TransitionFrame, this.View);
						}

						if (this.SeriesViewer != null)
						{
							this.SeriesViewer.RaiseSeriesAnimating(this);
						}
					}
                    break;
				case IsDefaultCrosshairDisabledPropertyName:
					if (this.SeriesViewer != null)
					{
						this.SeriesViewer.OnHoverBehaviorOverridesChanged();
					}
					break;
				// UserCursorPosition is assigned before OnCursorPointMoved, because that method
				// checks it to decide whether the pointer or the user position drives
				// CurrentPosition. Setting CursorPosition back to NaN,NaN hands control back to
				// the pointer.
				case CursorPositionPropertyName:
					this.UserCursorPosition = this.CursorPosition;
					this.OnCursorPointMoved(this.CursorPosition);
					break;
				// Reattaching the view lets it pick up the new overlay mode, which also switches
				// UseOverlayScheduler.
				case "ShouldRenderAsOverlay":
					if (this.SeriesViewer != null)
					{
						this.View.DetachFromChart(this.SeriesViewer);
						this.View.AttachToChart(this.SeriesViewer);
					}
					break;
				// Appearance Property Updates.
				case AppearanceModePropertyName:
				case ShiftAmountPropertyName:
				case DashArrayPropertyName:
				case HorizontalAppearanceModePropertyName:
				case VerticalAppearanceModePropertyName:
				case HorizontalShiftAmountPropertyName:
				case VerticalShiftAmountPropertyName:
				case HorizontalDashArrayPropertyName:
				case VerticalDashArrayPropertyName:
					this.UpdateAppearanceSettings();
					break;
				// Changes to resolved values only trigger a redraw. Recomputing here would
				// recurse, because UpdateAppearanceSettings itself sets these properties.
				case ActualAppearanceModePropertyName:
				case ActualShiftAmountPropertyName:
				case ActualHorizontalAppearanceModePropertyName:
				case ActualVerticalAppearanceModePropertyName:
				case ActualHorizontalShiftAmountPropertyName:
				case ActualVerticalShiftAmountPropertyName:
				case ActualHorizontalDashArrayPropertyName:
				case ActualVerticalDashArrayPropertyName:
					this.RenderSeries(true);
					break;
            }
        }

		/// <summary>
		/// Gets or sets normalized <see cref="Point"/> provided by the user. 
		/// </summary>
		protected Point UserCursorPosition { get; set; }

        private void UnregisterSeries(SeriesCollection seriesCollection)
        {
            foreach (Series series in seriesCollection)
            {
                // The layer never listens to its own RenderRequested, since reacting to its own
                // render would request another render.
                if (series != this)
                {
                    series.RenderRequested -= new RenderRequestedEventHandler(series_RenderRequested);
                }
            }
            this.RenderSeries(true);
        }

        private void UnregisterAxes(AxisCollection axisCollection)
        {
            foreach (Axis axis in axisCollection)
            {
                axis.RenderRequested -= new RenderRequestedEventHandler(axis_RenderRequested);
            }
            this.RenderSeries(true);
        }

        private void RegisterSeries(SeriesCollection seriesCollection)
        {
            foreach (Series series in seriesCollection)
            {
                if (series != this)
                {
                    series.RenderRequested += new RenderRequestedEventHandler(series_RenderRequested);
                }
            }
            this.RenderSeries(true);
        }

        private void RegisterAxes(AxisCollection axisCollection)
        {
            foreach (Axis axis in axisCollection)
            {
                axis.RenderRequested += new RenderRequestedEventHandler(axis_RenderRequested);
            }

            this.RenderSeries(true);
        }

        /// <summary>
        /// Determines whether or not a given axis is a dependency.
        /// </summary>
        /// <param name="axis"></param>
        /// <returns></returns>
        protected virtual bool IsDependentOnAxis(Axis axis) {
            // By default every non-null axis is a dependency; inheritors narrow this set.
            if (axis == null) {
                return false;
            }
            return true;
        }

        [Weak]
        private void axis_RenderRequested(object sender, RenderRequestedEventArgs e)
        {
            if (this.IsDependentOnAxis((Axis)sender)) {
                this.OnDependentAxisRender((Axis)sender, e.Animate);
            }
        }

        /// <summary>
        /// Determines whether or not a given series is a dependency.
        /// </summary>
        /// <param name="series"></param>
        /// <returns></returns>
        protected virtual bool IsDependentOnSeries(Series series) {
            if (series == null) {
                return false;
            }
            // Other annotation layers are never dependencies, so layers do not trigger each
            // other's renders in a loop.
            if (series.IsAnnotationLayer) {
                return false;
            }
            return true;
        }

        [Weak]
        private void series_RenderRequested(object sender, RenderRequestedEventArgs e) {
            if (this.IsDependentOnSeries((Series)sender)) {
                this.OnDependentSeriesRender((Series)sender, e.Animate);
            }
        }

        /// <summary>
        /// Handles rerendering series when a dependant axis renders.
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="animate"></param>
        protected virtual void OnDependentAxisRender(Axis axis, bool animate) {

        }

        /// <summary>
        /// Handles rerendering series when a dependant series renders.
        /// </summary>
        /// <param name="series"></param>
        /// <param name="animate"></param>
        protected virtual void OnDependentSeriesRender(Series series, bool animate) {

        }

        [Weak]
        private void Series_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.OnSeriesCollectionChanged(e);
        }

        [Weak]
        private void Axes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.OnAxisCollectionChanged(e);
        }

        /// <summary>
        /// Gets the resolved <see cref="Brush"/> value.
        /// </summary>
        protected virtual Brush GetBrush() {
            // A resolved ActualBrush takes priority over Brush, and it is cleared when indexing is
            // turned off.
            if (this.ActualBrush != null) {
				return this.ActualBrush;
			}
			return this.Brush;
        }

		/// <summary>
		/// Gets the resolved <see cref="Outline"/> value.
		/// </summary>
		/// <returns></returns>
		protected virtual Brush GetOutline()
		{
            if (this.ActualOutline != null) {
				return this.ActualOutline;
			}
			return this.Outline;
		}

        /// <summary>
        /// A callback that handles axis collection changes.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnAxisCollectionChanged(NotifyCollectionChangedEventArgs e) {
            if (e.OldItems != null) {
                foreach (var axis in e.OldItems) {
                    ((Axis)axis).RenderRequested -= new RenderRequestedEventHandler(axis_RenderRequested);
                }
            }
            if (e.NewItems != null) {
                foreach (var axis in e.NewItems) {
                    ((Axis)axis).RenderRequested += new RenderRequestedEventHandler(axis_RenderRequested);
                }
            }
			this.RenderSeries(true);
        }

        /// <summary>
        /// A callback that handles axis series collection changes.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnSeriesCollectionChanged(NotifyCollectionChangedEventArgs e) {
            // Unlike RegisterSeries, this handler attaches to every new item without skipping this
            // layer. IsDependentOnSeries still filters annotation layers, including this one, when
            // the event fires.
            if (e.OldItems != null) {
                foreach (var series in e.OldItems) {
                    ((Series)series).RenderRequested -= new RenderRequestedEventHandler(series_RenderRequested);
                }
            }
            if (e.NewItems != null) {
                foreach (var series in e.NewItems) {
                    ((Series)series).RenderRequested += new RenderRequestedEventHandler(series_RenderRequested);
                }
            }
			this.RenderSeries(true);
        }

		/// <summary>
		/// Gets or sets a <see cref="Frame"/> that represents the state of the layer immediately before any changes from the previous state to the current state.
		/// </summary>
		protected Frame PreviousFrame { get; set; }

		/// <summary>
		/// Gets the <see cref="Frame"/> that is currently prepared for rendering.
		/// </summary>
		protected Frame CurrentFrame { get; set; }

		/// <summary>
		/// Gets a <see cref="Frame"/> that animates between the PreviousFrame and CurrentFrame frames.
		/// </summary>
		protected Frame TransitionFrame { get; set; }

        /// <summary>
        /// Handles <see cref="Series.WindowRect">WindowRect</see> changing. (Overrides.)
        /// </summary>
        protected override void WindowRectChangedOverride(Rect oldWindowRect, Rect newWindowRect)
        {
            // Window changes, such as pan and zoom, redraw without animation so the annotation
            // tracks the view at once.
            this.RenderSeries(false);
        }

		/// <summary>
		/// Handles <see cref="Series.ViewportRect">ViewportRect</see> changing. (Overrides.)
		/// </summary>
		protected override void ViewportRectChangedOverride(Rect oldViewportRect, Rect newViewportRect)
		{
            this.RenderSeries(true);
        }

		/// <summary>
		/// Prepares the layer to be rendered.
		/// </summary>
		/// <param name="animate">True to animate, false to skip animation.</param>
		protected internal override void RenderSeriesOverride(bool animate)
		{
			// The base render runs first; the validity check after it can clear the view and stop
			// before any frame is prepared.
			base.RenderSeriesOverride(animate);

			// If the layer is invalid, don't proceed with rendering.
			if (this.ClearAndAbortIfInvalid(this.View))
			{
				return;
			}

			// Check if we need to animate.
			if (this.ShouldAnimate(animate) && !this.SkipPrepare)
			{
				// Frames are recycled, not allocated: the three Frame slots rotate so the buffer
				// that is no longer needed becomes the one written next. Taking the old
				// PreviousFrame first keeps it from being lost when PreviousFrame is overwritten
				// below.
				Frame spare = this.PreviousFrame;
				// While an animation is running, the frame on screen is the interpolated
				// TransitionFrame, so the new animation starts from there rather than jumping back
				// to CurrentFrame. The spare buffer then becomes the next TransitionFrame.
				if (this.AnimationActive())
				{
					// Pending animator work is flushed before the frames are swapped, so a queued
					// interpolation does not write into a buffer that is about to change role.
					if (this.Animator.NeedsFlush)
					{
						this.Animator.Flush();
					}
					this.PreviousFrame = this.TransitionFrame;
					this.TransitionFrame = spare;
				}
				else
				{
					// With no animation running, the last completed frame becomes the starting
					// point, and the spare buffer is handed to CurrentFrame to be filled by
					// PrepareFrame.
					this.PreviousFrame = this.CurrentFrame;
					this.CurrentFrame = spare;
				}

				// PrepareFrame must run after the swap so it fills the buffer now named
				// CurrentFrame, not the one kept as the animation's start.
				this.PrepareFrame(this.CurrentFrame, this.View);

				this.StartAnimation();

				// The animated path returns without calling RenderFrame. Drawing then happens
				// through TransitionProgress changes handled in PropertyUpdatedOverride.
				return;
			}

			// If a frame has been prepared externally, don't prepare one ourselves.
			if (!this.SkipPrepare)
			{
				this.PrepareFrame(this.CurrentFrame, this.View);
			}
			this.RenderFrame(this.CurrentFrame, this.View);
		}

		/// <summary>
		/// Accesses <see cref="Series.IsAnnotationLayer"/>. (Overrides.)
		/// </summary>
		public override bool IsAnnotationLayer
		{
			get {
				return true;
			}
		}

		/// <summary>
		/// Prepares the annotation layer to be rendered.
		/// </summary>
		/// <param name="frame">The <see cref="Frame"/> where the chart will be drawn when the chart is rendered.</param>
		/// <param name="view">The <see cref="SeriesView"/> from which to retrieve values.</param>
		protected virtual void PrepareFrame(Frame frame, SeriesView view)
		{
		}

		/// <summary>
		/// Renders the annotation layer preparing the given frame.
		/// </summary>
		/// <param name="frame">The <see cref="Frame"/> where the chart will be drawn when the chart is rendered.</param>
		/// <param name="view">The <see cref="SeriesView"/> from which to retrieve values.</param>
		protected virtual void RenderFrame(Frame frame, SeriesView view)
		{
            AnnotationView.OnRenderingFrame();
        }

		/// <summary>
		/// Obtains a <see cref="Point"/> on the <see cref="Series"/> that matches the current interaction position.
		/// </summary>
		/// <param name="series">The <see cref="Series"/> which will be used to convert <see cref="AnnotationLayer.CurrentPosition"/> into a valid <see cref="Point"/>.</param>
		/// <returns>Returns <see cref="AnnotationLayer.CurrentPosition"/> if possible, otherwise assumes indexed requirement and returns index only coordinates.</returns>
		protected virtual Tuple<bool, Point> GetCategoryPosition(Series series)
		{
			// Either coordinate may be NaN when the cursor is missing or indeterminate along that
			// axis. The bool in the result reports whether a usable position exists.
			Point position = new Point(this.CurrentPosition.X, this.CurrentPosition.Y);

			// For a vertical series the Y coordinate is required. A missing X is replaced with 0,
			// for example (NaN, 0.4) becomes (0, 0.4) and counts as valid.
			if (series.IsVertical)
			{
				if (double.IsNaN(this.CurrentPosition.Y))
				{
					// Cursor was null, or value is Indeterminate in the vertical direction.
					return new Tuple<bool, Point>(false, position);
				}
				else // double.IsNaN(this.CurrentPosition.Y) == false
				{
					if (double.IsNaN(this.CurrentPosition.X))
					{
						// Value is Indeterminate in the horizontal direction.
						// Assume index requirement is met by using index 0.
						position.X = 0;
						return new Tuple<bool, Point>(true, position);
					}
				}
			}
			else // series.IsVertical == false / else IsHorizontal == true
			{
				// For a horizontal series the X coordinate is required and a missing Y becomes 0,
				// for example (0.3, NaN) becomes (0.3, 0).
				if (double.IsNaN(this.CurrentPosition.X))
				{
					// Cursor was null, or value is Indeterminate in the horizontal direction.
					return new Tuple<bool, Point>(false, position);
				}
				else // double.IsNaN(this.CurrentPosition.X) == false
				{
					if (double.IsNaN(this.CurrentPosition.Y))
					{
						// Value is Indeterminate in the vertical direction.
						// Assume index requirement is met by using index 0.
						position.Y = 0;
						return new Tuple<bool, Point>(true, position);
					}
				}
			}

			return new Tuple<bool, Point>(true, position);
		}

		/// <summary>
		/// Wraps base <see cref="Series.OnCursorPointMoved"/> to translate <see cref="Point"/> to position and render.
		/// To customize base behavior simply override this and optionally call the base implementation.
		/// To make a property change based on Cursor change or preemptively change a render collection do it here before the Line base calls it.
		/// </summary>
		/// <param name="point">The new <see cref="Point"/> where the cursor is located.</param>
		protected override void OnCursorPointMoved(Point point)
		{
			base.OnCursorPointMoved(point);

			// UserCursorPosition is NaN,NaN only when no explicit CursorPosition has been set. In
			// that case live pointer moves drive the layer; otherwise the user's position always
			// wins over the pointer.
			if (double.IsNaN(this.UserCursorPosition.X) && double.IsNaN(this.UserCursorPosition.Y))
			{
				// The current position is default. We have no interaction already rendered.
				if (double.IsNaN(point.X) && double.IsNaN(point.Y))
				{
					// The request is to clear.
					this.AnnotationView.DeferPositionClear();
					return;
				}
				else
				{
					// The request is to change.
					this.AnnotationView.ResetDeferredClear();
					this.CurrentPosition = point;
				}
			}
			else
			{
				// The user provided a position, we'll want to keep it (unless it's changed by the user).
				// Note: There is no case to clear.
				this.AnnotationView.ResetDeferredClear();
				this.CurrentPosition = this.UserCursorPosition;
			}

			this.RenderSeries(true);
		}

		/// <summary>
		/// Updates the diplay of the series based on its current value.
		/// </summary>
		/// <param name="viewportRect">The new <see cref="Rect"/> that represents the viewport.</param>
		/// <param name="windowRect">The new <see cref="Rect"/> that represents the window into the viewport.</param>
		/// <param name="view">The <see cref="SeriesView"/> to use for value conversion and rendering.</param>
		/// <returns>True if valid.</returns>
		internal protected override bool ValidateSeries(Rect viewportRect, Rect windowRect, SeriesView view)
		{
			bool valid = base.ValidateSeries(viewportRect, windowRect, view);

			// A view that is not ready marks the layer invalid, whatever the base validation
			// returned.
			if (!this.View.Ready())
			{
				valid = false;
				return valid;
			}

			return valid;
		}

		/// <summary>
		/// Gets the <see cref="double"/> shift of rendering resolved from default properties factoring in the <see cref="AnnotationAppearanceMode"/>. 
		/// </summary>
		/// <returns>The shift amount computed from <see cref="AppearanceMode"/>.</returns>
		protected double GetResolvedShiftAmount()
		{
			// If no shift modification is requested, return it.
			// Note that this value is already valid for auto.
			if (double.IsNaN(this.ShiftAmount))
			{
				// Shift modification was requested.
				// Return the defaults from inheritors.
				switch (this.ActualAppearanceMode)
				{
					case AnnotationAppearanceMode.BrightnessShift:
						return this.GetDefaultBrightnessShift();
					case AnnotationAppearanceMode.SaturationShift:
						return this.GetDefaultSaturationShift();
					case AnnotationAppearanceMode.OpacityShift:
						return this.GetDefaultOpacityShift();
					default:
						// Use the value provided.
						// Note that other modes don't support shifting.
						break;
				}
			}

			return this.ShiftAmount;
		}

		/// <summary>
		/// Gets the horizontal <see cref="double"/> shift of rendering resolved from default properties. 
		/// </summary>
		/// <returns>The horizontal shift amount.</returns>
		protected double GetResolvedHorizontalShiftAmount()
		{
			// A NaN per-direction amount inherits the already resolved shared ActualShiftAmount.
			// For example HorizontalShiftAmount NaN with ActualShiftAmount 0.5 gives 0.5.
			if (double.IsNaN(this.HorizontalShiftAmount))
			{
				return this.ActualShiftAmount;
			}
			return this.HorizontalShiftAmount;
		}

		/// <summary>
		/// Gets the vertical <see cref="double"/> shift of rendering resolved from default properties. 
		/// </summary>
		/// <returns>The vertical shift amount.</returns>
		protected double GetResolvedVerticalShiftAmount()
		{
			if (double.IsNaN(this.VerticalShiftAmount))
			{
				return this.ActualShiftAmount;
			}
			return this.VerticalShiftAmount;
		}

		/// <summary>
		/// Gets the <see cref="AnnotationAppearanceMode"/> of rendering resolved from default properties. 
		/// </summary>
		/// <returns>The appearance mode.</returns>
		protected AnnotationAppearanceMode GetResolvedAppearanceMode()
		{
			if (this.AppearanceMode == AnnotationAppearanceMode.Auto)
			{
				return this.GetDefaultAppearanceMode();
			}
			return this.AppearanceMode;
		}

		/// <summary>
		/// Gets the horizontal <see cref="AnnotationAppearanceMode"/> of rendering resolved from default properties. 
		/// </summary>
		/// <returns>The horizontal appearance mode.</returns>
		protected AnnotationAppearanceMode GetResolvedHorizontalAppearanceMode()
		{
			// Auto for a direction inherits the shared ActualAppearanceMode, so it must be
			// computed before this.
			if (this.HorizontalAppearanceMode == AnnotationAppearanceMode.Auto)
			{
				return this.ActualAppearanceMode;
			}
			return this.HorizontalAppearanceMode;
		}

		/// <summary>
		/// Gets the vertical <see cref="AnnotationAppearanceMode"/> of rendering resolved from default properties. 
		/// </summary>
		/// <returns>The vertical appearance mode.</returns>
		protected AnnotationAppearanceMode GetResolvedVerticalAppearanceMode()
		{
			if (this.VerticalAppearanceMode == AnnotationAppearanceMode.Auto)
			{
				return this.ActualAppearanceMode;
			}
			return this.VerticalAppearanceMode;
		}

		/// <summary>
		/// Gets the horizontal <see cref="DoubleCollection"/> dash array for rendering resolved from default properties. 
		/// </summary>
		/// <returns>The horizontal dash array.</returns>
		protected DoubleCollection GetResolvedHorizontalDashArray()
		{
            // Fallback order is the direction's own array, then the shared DashArray, then the
            // inheritor default, which may be null.
            if (this.HorizontalDashArray == null) {
                if (this.DashArray == null) {
                    return this.GetDefaultHorizontalDashArray();
				}
                return this.DashArray;
			}
			return this.HorizontalDashArray;
		}

		/// <summary>
		/// Gets the vertical <see cref="DoubleCollection"/> dash array for rendering resolved from default properties. 
		/// </summary>
		/// <returns>The vertical dash array.</returns>
		protected DoubleCollection GetResolvedVerticalDashArray()
		{
            if (this.VerticalDashArray == null) {
                if (this.DashArray == null) {
                    return this.GetDefaultVerticalDashArray();
				}
                return this.DashArray;
			}
			return this.VerticalDashArray;
		}

		/// <summary>
		/// Gets the default value for <see cref="AppearanceMode"/>.
		/// </summary>
		/// <returns>Returns the default <see cref="AnnotationAppearanceMode"/>.</returns>
		protected virtual AnnotationAppearanceMode GetDefaultAppearanceMode()
		{
			// The base default leaves Auto unresolved, so ActualAppearanceMode stays Auto unless
			// an inheritor overrides this.
			return AnnotationAppearanceMode.Auto;
		}

		/// <summary>
		/// Gets the default value for <see cref="HorizontalAppearanceMode"/>.
		/// </summary>
		/// <returns>Returns the default <see cref="AnnotationAppearanceMode"/>for horizontal lines.</returns>
		protected virtual AnnotationAppearanceMode GetDefaultHorizontalAppearanceMode()
		{
			return this.GetDefaultAppearanceMode();
		}

		/// <summary>
		/// Gets the default value for <see cref="VerticalAppearanceMode"/>.
		/// </summary>
		/// <returns>Returns the default <see cref="AnnotationAppearanceMode"/>for vertical lines.</returns>
		protected virtual AnnotationAppearanceMode GetDefaultVerticalAppearanceMode()
		{
			return this.GetDefaultAppearanceMode();
		}

        /// <summary>
        /// Gets a default shift amount for when <see cref="AppearanceMode"/> is BrightnessShift.
        /// </summary>
        /// <returns>Returns the default shift amount when using brightness highlighting.</returns>
        protected virtual double GetDefaultBrightnessShift()
        {
            return double.NaN;
        }

        /// <summary>
        /// Gets a default shift amount for when <see cref="AppearanceMode"/> is Saturation.
        /// </summary>
        /// <returns>Returns the default shift amount when using saturation highlighting.</returns>
        protected virtual double GetDefaultSaturationShift()
        {
            return double.NaN;
        }

        /// <summary>
        /// Gets a default shift amount for when <see cref="AppearanceMode"/> is Opacity.
        /// </summary>
        /// <returns>Returns the default shift amount when using opacity highlighting.</returns>
        protected virtual double GetDefaultOpacityShift()
        {
            return double.NaN;
        }

        /// <summary>
        /// Gets the default value for <see cref="HorizontalShiftAmount"/>.
        /// </summary>
        /// <returns>Returns the default shift amount for horizontal lines when using highlighting.</returns>
        protected virtual double GetDefaultHorizontalShiftAmount()
        {
            return double.NaN;
        }

        /// <summary>
        /// Gets the default value for <see cref="VerticalShiftAmount"/>.
        /// </summary>
        /// <returns>Returns the default shift amount for vertical lines when using highlighting.</returns>
        protected virtual double GetDefaultVerticalShiftAmount()
        {
            return double.NaN;
        }

        /// <summary>
        /// Gets the default value for <see cref="HorizontalDashArray"/>.
        /// </summary>
        /// <returns>Returns the default dash array for horizontal lines.</returns>
        protected virtual DoubleCollection GetDefaultHorizontalDashArray()
        {
            return null;
        }

        /// <summary>
        /// Gets the default value for <see cref="VerticalDashArray"/>.
        /// </summary>
        /// <returns>Returns the default dash array for vertical lines.</returns>
        protected virtual DoubleCollection GetDefaultVerticalDashArray()
        {
            return null;
        }

		/// <summary>
		/// Updates the annotation the resolved render values from <see cref="AnnotationLayer.ShiftAmount"/> and <see cref="AnnotationLayer.AppearanceMode"/>.
		/// </summary>
		protected virtual void UpdateAppearanceSettings()
		{
			// Compute value properties.
			this.ActualAppearanceMode = this.GetResolvedAppearanceMode();
			this.ActualShiftAmount = this.GetResolvedShiftAmount();

			// Compute horizontal properties.
			this.ActualHorizontalAppearanceMode = this.GetResolvedHorizontalAppearanceMode();
			this.ActualHorizontalShiftAmount = this.GetResolvedHorizontalShiftAmount();

			// Compute vertical properties.
			this.ActualVerticalAppearanceMode = this.GetResolvedVerticalAppearanceMode();
			this.ActualVerticalShiftAmount = this.GetResolvedVerticalShiftAmount();

			// Compute dash array properties.
			this.ActualHorizontalDashArray = this.GetResolvedHorizontalDashArray();
			this.ActualVerticalDashArray = this.GetResolvedVerticalDashArray();
		}

		#region Overlay Support

		/// <summary>
		/// Accesses <see cref="Series.UseOverlayScheduler"/>. (Overrides.)
		/// </summary>
		protected internal override bool UseOverlayScheduler
		{
			get {
				return this.ShouldRenderAsOverlay;
			}
		}
		#endregion Overlay Support

		private bool _shouldRenderAsOverlay;
		/// <summary>
		/// Gets or sets a value indicating whether the annotation should automatically populate overlays with copies of itself.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		[XamWPSuppressWidgetMember]
		[WFWidgetCategory("Behavior")]
		public bool ShouldRenderAsOverlay
		{
			get
			{
				return _shouldRenderAsOverlay;
			}
			set
			{
				bool oldValue = _shouldRenderAsOverlay;
				// The value is stored before the change is raised, so the handler that reattaches
				// the view reads the new mode.
				_shouldRenderAsOverlay = value;
				RaisePropertyChanged("ShouldRenderAsOverlay", oldValue, _shouldRenderAsOverlay);
			}
		}
	}
}
