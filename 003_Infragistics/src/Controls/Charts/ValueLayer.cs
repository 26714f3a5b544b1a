/*
 * Draws value lines on a chart: for each accepted series the layer picks a point, such as that
 * series' maximum, minimum or average or one found across all series, and draws a full-height
 * vertical line through its X and a full-width horizontal line through its Y, optionally with
 * labels on the axes. Property changes call RenderSeries(true), and PrepareFrame then resolves the
 * mode and filters series by TargetSeries or TargetSeriesName and axes by TargetAxis or
 * TargetAxisName. PrepareSeries appends one index-aligned entry per line to the frame's
 * LineWidths, LineHeights and brush lists. RenderFrame turns each entry into pooled Path objects
 * spanning the viewport, then passes the frame to UpdateAnnotations, whose annotation dictionary
 * and axis list are created on first use and reused afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable;

#nullable enable

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Keeps no line geometry of its own between passes: every pass rebuilds the ValueLayerFrame
    /// lists, and only the axis annotation pools in _annotations persist across renders.
    /// </summary>
    internal class ValueLayer : AnnotationLayer
    {
		/// <summary>
		/// Matches the name string that the ValueModeProperty callback raises, so the ValueMode
		/// case in PropertyUpdatedOverride's switch lines up with it.
		/// </summary>
		private const string ValueModePropertyName = "ValueMode";

        
        /// <summary>
        /// Defaults to Maximum. Like every registration in this class, its change callback only
        /// forwards the old and new values to RaisePropertyChanged under a name identical to the
        /// matching constant, and PropertyUpdatedOverride switches on those same constants.
        /// </summary>
        public static readonly DependencyProperty ValueModeProperty =
            DependencyProperty.Register("ValueMode", typeof(ValueLayerValueMode), typeof(ValueLayer), new PropertyMetadata(ValueLayerValueMode.Maximum, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("ValueMode", e.OldValue, e.NewValue);
            }));

		/// <summary>
		/// Listed in PropertyUpdatedOverride, so changing the horizontal stroke re-renders the
		/// layer.
		/// </summary>
		internal const string HorizontalLineStrokePropertyName = "HorizontalLineStroke";

        
        /// <summary>
        /// Null by default; while null, PrepareSeries colours horizontal lines from the resolved
        /// layer or series brush instead of this one.
        /// </summary>
        public static readonly DependencyProperty HorizontalLineStrokeProperty =
            DependencyProperty.Register("HorizontalLineStroke", typeof(Brush), typeof(ValueLayer), new PropertyMetadata((Brush)null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("HorizontalLineStroke", e.OldValue, e.NewValue);
            }));

		/// <summary>
		/// Listed in PropertyUpdatedOverride, so changing the vertical stroke re-renders the layer.
		/// </summary>
		internal const string VerticalLineStrokePropertyName = "VerticalLineStroke";

        
        /// <summary>
        /// Null by default; while null, PrepareSeries colours vertical lines from the resolved
        /// brush, shifted by the vertical appearance mode when that brush came from the series.
        /// </summary>
        public static readonly DependencyProperty VerticalLineStrokeProperty =
            DependencyProperty.Register("VerticalLineStroke", typeof(Brush), typeof(ValueLayer), new PropertyMetadata((Brush)null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("VerticalLineStroke", e.OldValue, e.NewValue);
            }));

		/// <summary>
		/// Listed in PropertyUpdatedOverride, so changing the series name filter triggers a
		/// re-render.
		/// </summary>
		internal const string TargetSeriesNamePropertyName = "TargetSeriesName";

        
        /// <summary>
        /// Null by default, which turns the name filter in IsSeriesValid off and lets every series
        /// that passes the base check through.
        /// </summary>
        public static readonly DependencyProperty TargetSeriesNameProperty =
            DependencyProperty.Register("TargetSeriesName", typeof(string), typeof(ValueLayer), new PropertyMetadata((string?)null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("TargetSeriesName", e.OldValue, e.NewValue);
            }));

		/// <summary>
		/// Listed in PropertyUpdatedOverride, so assigning a target series triggers a re-render.
		/// </summary>
		internal const string TargetSeriesPropertyName = "TargetSeries";

        
        /// <summary>
        /// When set and accepted by IsSeriesValid, PrepareFrame prepares only this series, and
        /// OnDependentSeriesRender reacts only to renders of this series.
        /// </summary>
        public static readonly DependencyProperty TargetSeriesProperty =
            DependencyProperty.Register("TargetSeries", typeof(Series), typeof(ValueLayer), new PropertyMetadata((Series?)null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("TargetSeries", e.OldValue, e.NewValue);
            }));

		/// <summary>
		/// Listed in PropertyUpdatedOverride, so changing the axis name filter re-renders the
		/// layer.
		/// </summary>
		internal const string TargetAxisNamePropertyName = "TargetAxisName";

        
        /// <summary>
        /// Null by default; when set, IsAxisValid rejects every axis whose Name is not equal to it,
        /// using a case-sensitive comparison.
        /// </summary>
        public static readonly DependencyProperty TargetAxisNameProperty =
            DependencyProperty.Register("TargetAxisName", typeof(string), typeof(ValueLayer), new PropertyMetadata((string?)null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("TargetAxisName", e.OldValue, e.NewValue);
            }));

		/// <summary>
		/// Listed in PropertyUpdatedOverride, so assigning a target axis re-renders the layer.
		/// </summary>
		internal const string TargetAxisPropertyName = "TargetAxis";

        
        /// <summary>
        /// When set, IsAxisValid accepts only this axis instance; combined with TargetAxisName, an
        /// axis must pass both tests.
        /// </summary>
        public static readonly DependencyProperty TargetAxisProperty =
            DependencyProperty.Register("TargetAxis", typeof(Axis), typeof(ValueLayer), new PropertyMetadata((Axis?)null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("TargetAxis", e.OldValue, e.NewValue);
            }));

		/// <summary>
		/// Created on first use by GetDefaultDashPattern and then returned for both directions, so
		/// horizontal and vertical defaults share one collection instance.
		/// </summary>
		private DoubleCollection _defaultDashPattern = null!;
		/// <summary>
		/// Listed in PropertyUpdatedOverride, so toggling interpolation re-renders the layer.
		/// </summary>
		internal const string UseInterpolationPropertyName = "UseInterpolation";

        
        /// <summary>
        /// Defaults to true; PrepareFrame reads it once per pass and passes the value down to each
        /// PrepareSeries call.
        /// </summary>
        public static readonly DependencyProperty UseInterpolationProperty =
            DependencyProperty.Register("UseInterpolation", typeof(bool), typeof(ValueLayer), new PropertyMetadata(true, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("UseInterpolation", e.OldValue, e.NewValue);
            }));

		/// <summary>
		/// Listed in PropertyUpdatedOverride, so switching annotations on or off re-renders the
		/// layer.
		/// </summary>
		internal const string IsAxisAnnotationEnabledPropertyName = "IsAxisAnnotationEnabled";

        
        /// <summary>
        /// Defaults to false; PrepareSeries calls AxisAnnotationFrameManager.Prepare only while
        /// this is true, so nothing about axis labels is put into the frame otherwise.
        /// </summary>
        public static readonly DependencyProperty IsAxisAnnotationEnabledProperty =
            DependencyProperty.Register("IsAxisAnnotationEnabled", typeof(bool), typeof(ValueLayer), new PropertyMetadata(false, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("IsAxisAnnotationEnabled", e.OldValue, e.NewValue);
            }));

		/// <summary>
		/// Handlers on this event are passed as-is to AxisAnnotationFrameManager.UpdateAnnoations
		/// each time annotations are updated.
		/// </summary>
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		public event AxisFormatLabelHandler? XAxisAnnotationFormatLabel;
        /// <summary>
        /// Reports whether at least one handler is subscribed to the X annotation label event.
        /// </summary>
        internal bool HasXAxisAnnotationFormatLabel()
        {
            return XAxisAnnotationFormatLabel != null;
        }

		/// <summary>
		/// Handlers on this event are passed to UpdateAnnoations together with the X event on every
		/// annotation update.
		/// </summary>
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		public event AxisFormatLabelHandler? YAxisAnnotationFormatLabel;
        /// <summary>
        /// Reports whether at least one handler is subscribed to the Y annotation label event.
        /// </summary>
        internal bool HasYAxisAnnotationFormatLabel()
        {
            return YAxisAnnotationFormatLabel != null;
        }

		internal const string XAxisAnnotationTextColorPropertyName = "XAxisAnnotationTextColor";

        
        /// <summary>
        /// Null by default; passed unchanged to AxisAnnotationFrameManager.Prepare as the X label's
        /// text brush.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationTextColorProperty =
            DependencyProperty.Register("XAxisAnnotationTextColor", typeof(Brush), typeof(ValueLayer), new PropertyMetadata((Brush?)null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("XAxisAnnotationTextColor", e.OldValue, e.NewValue);
            }));

		internal const string XAxisAnnotationBackgroundPropertyName = "XAxisAnnotationBackground";

        
        /// <summary>
        /// Null by default; while null, PrepareSeries falls back to Brush and then to the series
        /// brush for the X label background.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationBackgroundProperty =
            DependencyProperty.Register("XAxisAnnotationBackground", typeof(Brush), typeof(ValueLayer), new PropertyMetadata((Brush?)null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("XAxisAnnotationBackground", e.OldValue, e.NewValue);
            }));

		internal const string XAxisAnnotationBackgroundCornerRadiusPropertyName = "XAxisAnnotationBackgroundCornerRadius";

        
        /// <summary>
        /// Defaults to 3 converted by DeviceUtils.ToPixelUnits; the conversion runs once when the
        /// property is registered, not per instance.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationBackgroundCornerRadiusProperty =
            DependencyProperty.Register("XAxisAnnotationBackgroundCornerRadius", typeof(double), typeof(ValueLayer), new PropertyMetadata(DeviceUtils.ToPixelUnits(3), delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("XAxisAnnotationBackgroundCornerRadius", e.OldValue, e.NewValue);
            }));

		internal const string XAxisAnnotationInterpolatedValuePrecisionPropertyName = "XAxisAnnotationInterpolatedValuePrecision";

        
        /// <summary>
        /// Defaults to -1; the value is not used during preparation and is only handed to
        /// UpdateAnnoations for the X label.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationInterpolatedValuePrecisionProperty =
            DependencyProperty.Register("XAxisAnnotationInterpolatedValuePrecision", typeof(int), typeof(ValueLayer), new PropertyMetadata(-1, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("XAxisAnnotationInterpolatedValuePrecision", e.OldValue, e.NewValue);
            }));

		internal const string XAxisAnnotationOutlinePropertyName = "XAxisAnnotationOutline";

        
        /// <summary>
        /// Null by default; passed to AxisAnnotationFrameManager.Prepare as the X label's outline
        /// brush.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationOutlineProperty =
            DependencyProperty.Register("XAxisAnnotationOutline", typeof(Brush), typeof(ValueLayer), new PropertyMetadata((Brush?)null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("XAxisAnnotationOutline", e.OldValue, e.NewValue);
            }));

		/// <summary>
		/// Built from the four X padding properties on each read, so a NaN side, which is the
		/// default, is carried straight into the Thickness given to Prepare.
		/// </summary>
		[SuppressWidgetMember]
        public Thickness XAxisAnnotationPadding
        {
            // Each get returns a new Thickness, so assigning to the result never changes the four
            // underlying properties.
            get { return new Thickness(XAxisAnnotationPaddingLeft, XAxisAnnotationPaddingTop, XAxisAnnotationPaddingRight, XAxisAnnotationPaddingBottom); }
        }

		internal const string XAxisAnnotationPaddingLeftPropertyName = "XAxisAnnotationPaddingLeft";

        
        /// <summary>
        /// Defaults to NaN, as do the other three X padding sides.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationPaddingLeftProperty =
            DependencyProperty.Register("XAxisAnnotationPaddingLeft", typeof(double), typeof(ValueLayer), new PropertyMetadata(Double.NaN, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("XAxisAnnotationPaddingLeft", e.OldValue, e.NewValue);
            }));

		internal const string XAxisAnnotationPaddingTopPropertyName = "XAxisAnnotationPaddingTop";

        
        public static readonly DependencyProperty XAxisAnnotationPaddingTopProperty =
            DependencyProperty.Register("XAxisAnnotationPaddingTop", typeof(double), typeof(ValueLayer), new PropertyMetadata(Double.NaN, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("XAxisAnnotationPaddingTop", e.OldValue, e.NewValue);
            }));

		internal const string XAxisAnnotationPaddingRightPropertyName = "XAxisAnnotationPaddingRight";

        
        public static readonly DependencyProperty XAxisAnnotationPaddingRightProperty =
            DependencyProperty.Register("XAxisAnnotationPaddingRight", typeof(double), typeof(ValueLayer), new PropertyMetadata(Double.NaN, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("XAxisAnnotationPaddingRight", e.OldValue, e.NewValue);
            }));

		internal const string XAxisAnnotationPaddingBottomPropertyName = "XAxisAnnotationPaddingBottom";

        
        public static readonly DependencyProperty XAxisAnnotationPaddingBottomProperty =
            DependencyProperty.Register("XAxisAnnotationPaddingBottom", typeof(double), typeof(ValueLayer), new PropertyMetadata(Double.NaN, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("XAxisAnnotationPaddingBottom", e.OldValue, e.NewValue);
            }));

		/// <summary>
		/// Built from the four Y padding properties on each read in the same way as
		/// XAxisAnnotationPadding, with NaN sides carried through.
		/// </summary>
		[SuppressWidgetMember]
        public Thickness YAxisAnnotationPadding
        {
            // Each get returns a new Thickness; change the individual side properties to alter the
            // padding.
            get { return new Thickness(YAxisAnnotationPaddingLeft, YAxisAnnotationPaddingTop, YAxisAnnotationPaddingRight, YAxisAnnotationPaddingBottom); }
        }

		internal const string YAxisAnnotationPaddingLeftPropertyName = "YAxisAnnotationPaddingLeft";

        
        /// <summary>
        /// Defaults to NaN, as do the other three Y padding sides.
        /// </summary>
        public static readonly DependencyProperty YAxisAnnotationPaddingLeftProperty =
            DependencyProperty.Register("YAxisAnnotationPaddingLeft", typeof(double), typeof(ValueLayer), new PropertyMetadata(Double.NaN, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("YAxisAnnotationPaddingLeft", e.OldValue, e.NewValue);
            }));

		internal const string YAxisAnnotationPaddingTopPropertyName = "YAxisAnnotationPaddingTop";

        
        public static readonly DependencyProperty YAxisAnnotationPaddingTopProperty =
            DependencyProperty.Register("YAxisAnnotationPaddingTop", typeof(double), typeof(ValueLayer), new PropertyMetadata(Double.NaN, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("YAxisAnnotationPaddingTop", e.OldValue, e.NewValue);
            }));

		internal const string YAxisAnnotationPaddingRightPropertyName = "YAxisAnnotationPaddingRight";

        
        public static readonly DependencyProperty YAxisAnnotationPaddingRightProperty =
            DependencyProperty.Register("YAxisAnnotationPaddingRight", typeof(double), typeof(ValueLayer), new PropertyMetadata(Double.NaN, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("YAxisAnnotationPaddingRight", e.OldValue, e.NewValue);
            }));

		internal const string YAxisAnnotationPaddingBottomPropertyName = "YAxisAnnotationPaddingBottom";

        
        public static readonly DependencyProperty YAxisAnnotationPaddingBottomProperty =
            DependencyProperty.Register("YAxisAnnotationPaddingBottom", typeof(double), typeof(ValueLayer), new PropertyMetadata(Double.NaN, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("YAxisAnnotationPaddingBottom", e.OldValue, e.NewValue);
            }));

		internal const string XAxisAnnotationStrokeThicknessPropertyName = "XAxisAnnotationStrokeThickness";

        
        /// <summary>
        /// Defaults to NaN; passed to Prepare as the X label's stroke thickness.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationStrokeThicknessProperty =
            DependencyProperty.Register("XAxisAnnotationStrokeThickness", typeof(double), typeof(ValueLayer), new PropertyMetadata(Double.NaN, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("XAxisAnnotationStrokeThickness", e.OldValue, e.NewValue);
            }));

		internal const string YAxisAnnotationTextColorPropertyName = "YAxisAnnotationTextColor";

        
        /// <summary>
        /// Null by default; passed unchanged to Prepare as the Y label's text brush.
        /// </summary>
        public static readonly DependencyProperty YAxisAnnotationTextColorProperty =
            DependencyProperty.Register("YAxisAnnotationTextColor", typeof(Brush), typeof(ValueLayer), new PropertyMetadata((Brush?)null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("YAxisAnnotationTextColor", e.OldValue, e.NewValue);
            }));

		internal const string YAxisAnnotationBackgroundPropertyName = "YAxisAnnotationBackground";

        
        /// <summary>
        /// Null by default; while null, PrepareSeries falls back to Brush and then to the series
        /// brush for the Y label background.
        /// </summary>
        public static readonly DependencyProperty YAxisAnnotationBackgroundProperty =
            DependencyProperty.Register("YAxisAnnotationBackground", typeof(Brush), typeof(ValueLayer), new PropertyMetadata((Brush?)null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("YAxisAnnotationBackground", e.OldValue, e.NewValue);
            }));

		internal const string YAxisAnnotationBackgroundCornerRadiusPropertyName = "YAxisAnnotationBackgroundCornerRadius";

        
        /// <summary>
        /// Defaults to 3 converted to pixel units once, at registration time.
        /// </summary>
        public static readonly DependencyProperty YAxisAnnotationBackgroundCornerRadiusProperty =
            DependencyProperty.Register("YAxisAnnotationBackgroundCornerRadius", typeof(double), typeof(ValueLayer), new PropertyMetadata(DeviceUtils.ToPixelUnits(3), delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("YAxisAnnotationBackgroundCornerRadius", e.OldValue, e.NewValue);
            }));

		internal const string YAxisAnnotationInterpolatedValuePrecisionPropertyName = "YAxisAnnotationInterpolatedValuePrecision";

        
        /// <summary>
        /// Defaults to -1 and is only handed to UpdateAnnoations for the Y label.
        /// </summary>
        public static readonly DependencyProperty YAxisAnnotationInterpolatedValuePrecisionProperty =
            DependencyProperty.Register("YAxisAnnotationInterpolatedValuePrecision", typeof(int), typeof(ValueLayer), new PropertyMetadata(-1, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("YAxisAnnotationInterpolatedValuePrecision", e.OldValue, e.NewValue);
            }));

		internal const string YAxisAnnotationOutlinePropertyName = "YAxisAnnotationOutline";

        
        /// <summary>
        /// Null by default; passed to Prepare as the Y label's outline brush.
        /// </summary>
        public static readonly DependencyProperty YAxisAnnotationOutlineProperty =
            DependencyProperty.Register("YAxisAnnotationOutline", typeof(Brush), typeof(ValueLayer), new PropertyMetadata((Brush?)null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("YAxisAnnotationOutline", e.OldValue, e.NewValue);
            }));

		internal const string YAxisAnnotationStrokeThicknessPropertyName = "YAxisAnnotationStrokeThickness";

        
        /// <summary>
        /// Defaults to NaN; passed to Prepare as the Y label's stroke thickness.
        /// </summary>
        public static readonly DependencyProperty YAxisAnnotationStrokeThicknessProperty =
            DependencyProperty.Register("YAxisAnnotationStrokeThickness", typeof(double), typeof(ValueLayer), new PropertyMetadata(Double.NaN, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("YAxisAnnotationStrokeThickness", e.OldValue, e.NewValue);
            }));

		internal const string VerticalLineVisibilityPropertyName = "VerticalLineVisibility";

        
        /// <summary>
        /// Internal and Visible by default; RenderFrame draws vertical lines only while this is
        /// Visible, and Prepare receives the same check as a bool.
        /// </summary>
        internal static readonly DependencyProperty VerticalLineVisibilityProperty =
            DependencyProperty.Register("VerticalLineVisibility", typeof(Visibility), typeof(ValueLayer), new PropertyMetadata(Visibility.Visible, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("VerticalLineVisibility", e.OldValue, e.NewValue);
            }));

		internal const string HorizontalLineVisibilityPropertyName = "HorizontalLineVisibility";

        
        /// <summary>
        /// Internal and Visible by default; RenderFrame draws horizontal lines only while this is
        /// Visible.
        /// </summary>
        internal static readonly DependencyProperty HorizontalLineVisibilityProperty =
            DependencyProperty.Register("HorizontalLineVisibility", typeof(Visibility), typeof(ValueLayer), new PropertyMetadata(Visibility.Visible, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("HorizontalLineVisibility", e.OldValue, e.NewValue);
            }));

		internal const string SkipUnknownValuesPropertyName = "SkipUnknownValues";

        
        /// <summary>
        /// Defaults to true; read once per pass in PrepareFrame and passed down with the
        /// interpolation flag.
        /// </summary>
        public static readonly DependencyProperty SkipUnknownValuesProperty =
            DependencyProperty.Register("SkipUnknownValues", typeof(bool), typeof(ValueLayer), new PropertyMetadata(true, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                ((ValueLayer)sender).RaisePropertyChanged("SkipUnknownValues", e.OldValue, e.NewValue);
            }));

		/// <summary>
		/// Axes that currently carry annotations; created together with _annotations on the first
		/// UpdateAnnotations call and passed to UpdateAnnoations each time.
		/// </summary>
		private List<Axis> _annotatedAxes = null!;
        /// <summary>
        /// One pool of AxisAnnotation per axis. A null value marks that annotations have never been
        /// updated, which UpdateAnnotations turns into its firstTime flag.
        /// </summary>
        private Dictionary<Axis, Pool<AxisAnnotation>> _annotations = null!;
        /// <summary>
        /// Wraps this layer in a new Win.DataVisualization.ValueLayer each time it is called.
        /// </summary>
        internal override Win.DataVisualization.Series CreateExternalObject()
        {
            return new Win.DataVisualization.ValueLayer(this);
        }

        /// <summary>
        /// Always true for this layer type.
        /// </summary>
        public override bool IsAnnotationValueLayer
        {
            get { return true; }
        }

        /// <summary>
        /// Each instance gets three distinct ValueLayerFrame objects. The casts to ValueLayerFrame
        /// in PrepareFrame, RenderFrame, OnBeforeContentRefresh and PropertyUpdatedOverride depend
        /// on the frames being of this type.
        /// </summary>
        public ValueLayer()
            : base()
        {


            DefaultStyleKey = typeof(ValueLayer);
            // Separate instances keep the previous, current and transition frames from sharing
            // their line lists.
            var frame1 = new ValueLayerFrame();
            var frame2 = new ValueLayerFrame();
            var frame3 = new ValueLayerFrame();
            PreviousFrame = frame1;
            CurrentFrame = frame2;
            TransitionFrame = frame3;
        }

        /// <summary>
        /// The view created here is the one OnViewCreated casts back to ValueLayerView.
        /// </summary>
        protected override SeriesView CreateView()
        {
            return new ValueLayerView(this);
        }

        /// <summary>
        /// Caches the view under its concrete type so PrepareSeries can call the brush-shifting
        /// helpers and RenderFrame can reach LinePool without casting again.
        /// </summary>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            ValueLayerView = (ValueLayerView)view;
        }

        /// <summary>
        /// Holds null until OnViewCreated runs; PrepareSeries and RenderFrame dereference it, so
        /// they rely on the view having been created first.
        /// </summary>
        [TSSuppressSynthesizedInitializer]
        protected ValueLayerView ValueLayerView { get; set; } = null!;

        /// <summary>
        /// Default is resolved to Maximum by GetResolvedValueMode, so Default and Maximum produce
        /// the same lines.
        /// </summary>
        [WidgetDefaultString("default")]
        [WFWidgetCategory("ValueMode")]
        public ValueLayerValueMode ValueMode
        {
            get
            {
                return (ValueLayerValueMode)GetValue(ValueModeProperty);
            }
            set
            {
                SetValue(ValueModeProperty, value);
            }
        }

        /// <summary>
        /// Returns null when unset, which PrepareSeries treats as "derive the horizontal colour".
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public Brush HorizontalLineStroke
        {
            get
            {
                return (Brush)GetValue(HorizontalLineStrokeProperty);
            }
            set
            {
                SetValue(HorizontalLineStrokeProperty, value);
            }
        }

        /// <summary>
        /// Returns null when unset, which PrepareSeries treats as "derive the vertical colour".
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public Brush VerticalLineStroke
        {
            get
            {
                return (Brush)GetValue(VerticalLineStrokeProperty);
            }
            set
            {
                SetValue(VerticalLineStrokeProperty, value);
            }
        }

        
        /// <summary>
        /// Compared against each series' Name, or against its resolved fragment name when the
        /// series is a fragment.
        /// </summary>
        public string TargetSeriesName
        {
            get
            {
                return (string)GetValue(TargetSeriesNameProperty);
            }
            set
            {
                SetValue(TargetSeriesNameProperty, value);
            }
        }

        /// <summary>
        /// A non-null value only takes effect if IsSeriesValid accepts it; otherwise PrepareFrame
        /// falls through to the all-series paths.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        public Series TargetSeries
        {
            get
            {
                return (Series)GetValue(TargetSeriesProperty);
            }
            set
            {
                SetValue(TargetSeriesProperty, value);
            }
        }

        
        /// <summary>
        /// Matched against axis names in IsAxisValid; null disables the name check.
        /// </summary>
        public string TargetAxisName
        {
            get
            {
                return (string)GetValue(TargetAxisNameProperty);
            }
            set
            {
                SetValue(TargetAxisNameProperty, value);
            }
        }

        /// <summary>
        /// Compared by reference in IsAxisValid; null disables the instance check.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        public Axis TargetAxis
        {
            get
            {
                return (Axis)GetValue(TargetAxisProperty);
            }
            set
            {
                SetValue(TargetAxisProperty, value);
            }
        }

        /// <summary>
        /// Read by PrepareFrame and passed through both PrepareSeries overloads.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        [WFWidgetCategory("Behavior")]
        public bool UseInterpolation
        {
            get
            {
                return (bool)GetValue(UseInterpolationProperty);
            }
            set
            {
                SetValue(UseInterpolationProperty, value);
            }
        }

        /// <summary>
        /// While false, PrepareSeries records lines only and never prepares axis labels.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        [WFWidgetCategory("Behavior")]
        public bool IsAxisAnnotationEnabled
        {
            get
            {
                return (bool)GetValue(IsAxisAnnotationEnabledProperty);
            }
            set
            {
                SetValue(IsAxisAnnotationEnabledProperty, value);
            }
        }

        [WFWidgetCategory("Behavior")]
        public Brush XAxisAnnotationTextColor
        {
            get
            {
                return (Brush)GetValue(XAxisAnnotationTextColorProperty);
            }
            set
            {
                SetValue(XAxisAnnotationTextColorProperty, value);
            }
        }

        [WFWidgetCategory("Behavior")]
        public Brush XAxisAnnotationBackground
        {
            get
            {
                return (Brush)GetValue(XAxisAnnotationBackgroundProperty);
            }
            set
            {
                SetValue(XAxisAnnotationBackgroundProperty, value);
            }
        }

        /// <summary>
        /// Read by PrepareSeries for the X label background's corner radius.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(3D)]
        public double XAxisAnnotationBackgroundCornerRadius
        {
            get
            {
                return (double)GetValue(XAxisAnnotationBackgroundCornerRadiusProperty);
            }
            set
            {
                SetValue(XAxisAnnotationBackgroundCornerRadiusProperty, value);
            }
        }

        /// <summary>
        /// Read only by UpdateAnnotations and PropertyUpdatedOverride, which pass it to
        /// UpdateAnnoations.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public int XAxisAnnotationInterpolatedValuePrecision
        {
            get
            {
                return (int)GetValue(XAxisAnnotationInterpolatedValuePrecisionProperty);
            }
            set
            {
                SetValue(XAxisAnnotationInterpolatedValuePrecisionProperty, value);
            }
        }

        [WFWidgetCategory("Behavior")]
        public Brush XAxisAnnotationOutline
        {
            get
            {
                return (Brush)GetValue(XAxisAnnotationOutlineProperty);
            }
            set
            {
                SetValue(XAxisAnnotationOutlineProperty, value);
            }
        }

        /// <summary>
        /// NaN by default; gathered into XAxisAnnotationPadding.
        /// </summary>
        [WidgetDefaultNumber(Double.NaN)]
        public double XAxisAnnotationPaddingLeft
        {
            get
            {
                return (double)GetValue(XAxisAnnotationPaddingLeftProperty);
            }
            set
            {
                SetValue(XAxisAnnotationPaddingLeftProperty, value);
            }
        }

        [WidgetDefaultNumber(Double.NaN)]
        public double XAxisAnnotationPaddingTop
        {
            get
            {
                return (double)GetValue(XAxisAnnotationPaddingTopProperty);
            }
            set
            {
                SetValue(XAxisAnnotationPaddingTopProperty, value);
            }
        }

        [WidgetDefaultNumber(Double.NaN)]
        public double XAxisAnnotationPaddingRight
        {
            get
            {
                return (double)GetValue(XAxisAnnotationPaddingRightProperty);
            }
            set
            {
                SetValue(XAxisAnnotationPaddingRightProperty, value);
            }
        }

        [WidgetDefaultNumber(Double.NaN)]
        public double XAxisAnnotationPaddingBottom
        {
            get
            {
                return (double)GetValue(XAxisAnnotationPaddingBottomProperty);
            }
            set
            {
                SetValue(XAxisAnnotationPaddingBottomProperty, value);
            }
        }

        /// <summary>
        /// NaN by default; gathered into YAxisAnnotationPadding.
        /// </summary>
        [WidgetDefaultNumber(Double.NaN)]
        public double YAxisAnnotationPaddingLeft
        {
            get
            {
                return (double)GetValue(YAxisAnnotationPaddingLeftProperty);
            }
            set
            {
                SetValue(YAxisAnnotationPaddingLeftProperty, value);
            }
        }

        [WidgetDefaultNumber(Double.NaN)]
        public double YAxisAnnotationPaddingTop
        {
            get
            {
                return (double)GetValue(YAxisAnnotationPaddingTopProperty);
            }
            set
            {
                SetValue(YAxisAnnotationPaddingTopProperty, value);
            }
        }

        [WidgetDefaultNumber(Double.NaN)]
        public double YAxisAnnotationPaddingRight
        {
            get
            {
                return (double)GetValue(YAxisAnnotationPaddingRightProperty);
            }
            set
            {
                SetValue(YAxisAnnotationPaddingRightProperty, value);
            }
        }

        [WidgetDefaultNumber(Double.NaN)]
        public double YAxisAnnotationPaddingBottom
        {
            get
            {
                return (double)GetValue(YAxisAnnotationPaddingBottomProperty);
            }
            set
            {
                SetValue(YAxisAnnotationPaddingBottomProperty, value);
            }
        }

        [WFWidgetCategory("Behavior")]
        public double XAxisAnnotationStrokeThickness
        {
            get
            {
                return (double)GetValue(XAxisAnnotationStrokeThicknessProperty);
            }
            set
            {
                SetValue(XAxisAnnotationStrokeThicknessProperty, value);
            }
        }

        [WFWidgetCategory("Behavior")]
        public Brush YAxisAnnotationTextColor
        {
            get
            {
                return (Brush)GetValue(YAxisAnnotationTextColorProperty);
            }
            set
            {
                SetValue(YAxisAnnotationTextColorProperty, value);
            }
        }

        [WFWidgetCategory("Behavior")]
        public Brush YAxisAnnotationBackground
        {
            get
            {
                return (Brush)GetValue(YAxisAnnotationBackgroundProperty);
            }
            set
            {
                SetValue(YAxisAnnotationBackgroundProperty, value);
            }
        }

        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(3D)]
        public double YAxisAnnotationBackgroundCornerRadius
        {
            get
            {
                return (double)GetValue(YAxisAnnotationBackgroundCornerRadiusProperty);
            }
            set
            {
                SetValue(YAxisAnnotationBackgroundCornerRadiusProperty, value);
            }
        }

        /// <summary>
        /// Read only when annotations are updated, together with the X precision.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public int YAxisAnnotationInterpolatedValuePrecision
        {
            get
            {
                return (int)GetValue(YAxisAnnotationInterpolatedValuePrecisionProperty);
            }
            set
            {
                SetValue(YAxisAnnotationInterpolatedValuePrecisionProperty, value);
            }
        }

        [WFWidgetCategory("Behavior")]
        public Brush YAxisAnnotationOutline
        {
            get
            {
                return (Brush)GetValue(YAxisAnnotationOutlineProperty);
            }
            set
            {
                SetValue(YAxisAnnotationOutlineProperty, value);
            }
        }

        [WFWidgetCategory("Behavior")]
        public double YAxisAnnotationStrokeThickness
        {
            get
            {
                return (double)GetValue(YAxisAnnotationStrokeThicknessProperty);
            }
            set
            {
                SetValue(YAxisAnnotationStrokeThicknessProperty, value);
            }
        }

        /// <summary>
        /// Only this exact value, Visible, turns vertical lines on; any other Visibility hides
        /// them.
        /// </summary>
        [WidgetDefaultString("visible")]
        [WFWidgetCategory("Behavior")]
        internal Visibility VerticalLineVisibility
        {
            get
            {
                return (Visibility)GetValue(VerticalLineVisibilityProperty);
            }
            set
            {
                SetValue(VerticalLineVisibilityProperty, value);
            }
        }

        /// <summary>
        /// Only Visible turns horizontal lines on; any other Visibility hides them.
        /// </summary>
        [WidgetDefaultString("visible")]
        [WFWidgetCategory("Behavior")]
        internal Visibility HorizontalLineVisibility
        {
            get
            {
                return (Visibility)GetValue(HorizontalLineVisibilityProperty);
            }
            set
            {
                SetValue(HorizontalLineVisibilityProperty, value);
            }
        }

        /// <summary>
        /// Read by PrepareFrame alongside UseInterpolation and passed through both PrepareSeries
        /// overloads.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        [WFWidgetCategory("Behavior")]
        public bool SkipUnknownValues
        {
            get
            {
                return (bool)GetValue(SkipUnknownValuesProperty);
            }
            set
            {
                SetValue(SkipUnknownValuesProperty, value);
            }
        }

        /// <summary>
        /// Re-renders when the series that just rendered is the target series, or on any series
        /// render when no target is set. Nothing happens while ContentInfo.IsDirty is set.
        /// </summary>
        protected override void OnDependentSeriesRender(Series series, bool animate)
        {
            // With no TargetSeries, every dependent series render reaches this layer, so lines
            // follow whichever series changed.
            if (TargetSeries == null || TargetSeries == series)
            {
                if (!ContentInfo.IsDirty)
                {
                    RenderSeries(animate);
                }
            }
        }

        /// <summary>
        /// Rebuilds the frame's line entries from scratch. PrepareSeries only appends to the four
        /// lists, so without the clears a reused frame would keep lines from earlier passes. A
        /// valid TargetSeries takes priority over everything else; global modes combine all series
        /// into at most one vertical and one horizontal line; other modes prepare each valid series
        /// and stacked sub-series separately.
        /// </summary>
        protected override void PrepareFrame(Frame frame, SeriesView view)
        {
            base.PrepareFrame(frame, view);
            var f = (ValueLayerFrame)frame;
            bool useInterpolation = UseInterpolation;
            bool skipUnknowns = SkipUnknownValues;
            // The four lists are parallel: entry i in each describes the same line, so they are
            // cleared together.
            f.LineHeights.Clear();
            f.LineWidths.Clear();
            f.HorizontalLineBrushes.Clear();
            f.VerticalLineBrushes.Clear();
            // Annotation data in the frame is reset with the lines so that labels always match
            // this pass's entries.
            AxisAnnotationFrameManager.Clear(f);
            // IsSeriesValid includes the base check, so a null TargetSeries fails here and the
            // code moves on to the other paths.
            if (IsSeriesValid(TargetSeries))
            {
                // The 4-argument overload maps global modes to their per-series counterparts, so a
                // targeted series never takes the cross-series branch below.
                PrepareSeries(TargetSeries, f, useInterpolation, skipUnknowns);
                return;
            }
            var mode = GetResolvedValueMode();
            // Global modes reduce all series to one X value and one Y value before drawing.
            if ((mode == ValueLayerValueMode.GlobalMaximum) || (mode == ValueLayerValueMode.GlobalMinimum) || (mode == ValueLayerValueMode.GlobalAverage))
            {
                Series seriesForX = null;
                Series seriesForY = null;
                // Index 0 holds the running result for horizontal axes (X) and index 1 for
                // vertical axes (Y); NaN means no value has been seen yet.
                double[] axisMaximumOrMinimums = new double[] { Double.NaN, Double.NaN };
                int count = 0;
                // Only top-level series are visited here; stacked sub-series are visited in the
                // per-series loop below but not in this one.
                foreach (Series s in this.SeriesViewer.Series)
                {
                    if (IsSeriesValid(s))
                    {
                        var axes = s.GetAxes();
                        foreach (Axis a in axes)
                        {
                            if (IsAxisValid(a))
                            {
                                // Selects the array slot for this axis: vertical axes give Y
                                // values, so they use slot 1.
                                int axisIndex = a.IsVertical ? 1 : 0;
                                double aoM = axisMaximumOrMinimums[axisIndex];
                                Series sN = null;
                                // Example for GlobalMaximum on one axis: aoM starts NaN; a series
                                // with sM 10 sets sN and aoM to 10; a later sM 7 leaves sN null
                                // and aoM at 10; a NaN sM changes nothing. So the chosen series is
                                // the one that last raised the maximum.
                                if (mode == ValueLayerValueMode.GlobalMaximum)
                                {
                                    double sM = s.GetSeriesValueTypeFromAxis(ValueLayerValueMode.Maximum, a);
                                    if ((!double.IsNaN(sM)) && ((sM > aoM) || double.IsNaN(aoM)))
                                    {
                                        sN = s;
                                    }
                                    // Keeps NaN results from replacing a known value and takes the
                                    // first real value when nothing is known yet.
                                    aoM = (!double.IsNaN(aoM)) ? (double.IsNaN(sM) ? aoM : Math.Max(sM, aoM)) : sM;
                                }
                                else if (mode == ValueLayerValueMode.GlobalMinimum)
                                {
                                    // Mirror of the maximum case: sN is set only when sm is a
                                    // number below the running minimum, or when no minimum exists
                                    // yet.
                                    double sm = s.GetSeriesValueTypeFromAxis(ValueLayerValueMode.Minimum, a);
                                    if ((!double.IsNaN(sm)) && ((sm < aoM) || double.IsNaN(aoM)))
                                    {
                                        sN = s;
                                    }
                                    aoM = (!double.IsNaN(aoM)) ? (double.IsNaN(sm) ? aoM : Math.Min(sm, aoM)) : sm;
                                }
                                else if (mode == ValueLayerValueMode.GlobalAverage)
                                {
                                    // Averages are summed here and divided after the loop. sN is
                                    // set for every series, so the series used for positioning
                                    // ends up as the last series with a qualifying axis.
                                    double sm = s.GetSeriesValueTypeFromAxis(ValueLayerValueMode.Average, a);
                                    sN = s;
                                    aoM = (!double.IsNaN(aoM)) ? aoM + sm : sm;
                                }
                                // A null sN keeps the series chosen earlier, so a series that does
                                // not improve the value never replaces it.
                                if (a.IsVertical)
                                {
                                    seriesForY = (sN != null) ? sN : seriesForY;
                                }
                                else
                                {
                                    seriesForX = (sN != null) ? sN : seriesForX;
                                }
                                // Writes the updated running value back, since aoM is a copy of
                                // the array slot.
                                axisMaximumOrMinimums[axisIndex] = aoM;
                            }
                        }
                        // Counted once per valid series, not once per qualifying axis; this count
                        // is the divisor for GlobalAverage.
                        count++;
                    }
                }
                // Example: two valid series with horizontal-axis averages 4 and 8 give a sum of 12
                // and a count of 2, so slot 0 becomes 6. A NaN slot stays NaN.
                if (mode == ValueLayerValueMode.GlobalAverage)
                {
                    axisMaximumOrMinimums[0] = (!Double.IsNaN(axisMaximumOrMinimums[0])) ? axisMaximumOrMinimums[0] / count : Double.NaN;
                    axisMaximumOrMinimums[1] = (!Double.IsNaN(axisMaximumOrMinimums[1])) ? axisMaximumOrMinimums[1] / count : Double.NaN;
                }
                // Only the X component of the converted position is kept, so this entry yields a
                // vertical line and no horizontal one.
                if ((seriesForX != null) && (!double.IsNaN(axisMaximumOrMinimums[0])))
                {
                    // The whole two-slot array is passed, and the chosen series converts it to a
                    // chart position.
                    Point pos = seriesForX.GetSeriesValueTypePositionFromValue(axisMaximumOrMinimums);
                    PrepareSeries(seriesForX, new Point(pos.X, Double.NaN), f, useInterpolation, skipUnknowns);
                }
                // Only the Y component is kept, yielding a horizontal line through the global Y
                // value.
                if ((seriesForY != null) && (!double.IsNaN(axisMaximumOrMinimums[1])))
                {
                    Point pos = seriesForY.GetSeriesValueTypePositionFromValue(axisMaximumOrMinimums);
                    PrepareSeries(seriesForY, new Point(Double.NaN, pos.Y), f, useInterpolation, skipUnknowns);
                }
                // Returns so the per-series loop below does not add lines for individual series in
                // global modes.
                return;
            }
            // Non-global modes: each accepted series gets its own lines through its own maximum,
            // minimum or other mode value.
            foreach (Series s in this.SeriesViewer.Series)
            {
                if (IsSeriesValid(s))
                {
                    PrepareSeries(s, f, useInterpolation, skipUnknowns);
                }
                // Sub-series of a stacked series are checked even when the parent itself was
                // rejected, so a name filter can pick out one stacked part.
                if (s.IsStacked)
                {
                    // The callback returns true for every sub-series, after preparing it only if
                    // IsSeriesValid accepts it.
                    s.ForSubVisualSeries(delegate(Series stacked)
                    {
                        if (IsSeriesValid(stacked))
                        {
                            PrepareSeries(stacked, f, useInterpolation, skipUnknowns);
                        }
                        return true;
                    });
                }
            }
        }

        /// <summary>
        /// Rejects whatever the base check rejects, then applies the name filter when
        /// TargetSeriesName is set. Fragment series are compared by ResolveFragmentName and others
        /// by Name, both with case-sensitive string equality.
        /// </summary>
        protected override bool IsSeriesValid(Series? series)
        {
            if(!base.IsSeriesValid(series))
                return false;
            string? fragName;
            if (TargetSeriesName != null)
            {
                // For a fragment, its own Name is not consulted; only the resolved fragment name
                // has to match.
                if (series.IsFragment)
                {
                    fragName = series.ResolveFragmentName();
                    if (!TargetSeriesName.Equals(fragName))
                    {
                        return false;
                    }
                }
                else if (!TargetSeriesName.Equals(series.Name))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Accepts an axis only if it is numeric and matches every filter that is set. Example:
        /// TargetAxis set to axis A and TargetAxisName set to the name of axis B means no axis
        /// passes, so no lines are drawn.
        /// </summary>
        protected bool IsAxisValid(Axis axis)
        {
            // Non-numeric axes are always rejected, so category axes never get a value line.
            if (!axis.IsNumeric)
            {
                return false;
            }
            if (TargetAxis != null && TargetAxis != axis)
            {
                return false;
            }
            if (TargetAxisName != null && !TargetAxisName.Equals(axis.Name))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refreshes axis annotations before content is redrawn, but only when the content is dirty
        /// or an animation is running. Annotations are read from TransitionFrame while animating
        /// and from CurrentFrame otherwise, without forcing an axis update.
        /// </summary>
        protected internal override void OnBeforeContentRefresh()
        {
            base.OnBeforeContentRefresh();
            if (!ContentInfo.IsDirty && !AnimationActive())
            {
                return;
            }
            if (AnimationActive())
            {
                UpdateAnnotations((ValueLayerFrame)TransitionFrame, false);
            }
            else
            {
                UpdateAnnotations((ValueLayerFrame)CurrentFrame, false);
            }
        }

        /// <summary>
        /// Maps Default to Maximum so that the rest of the code never has to handle Default.
        /// </summary>
        private ValueLayerValueMode GetResolvedValueMode()
        {
            if (ValueMode == ValueLayerValueMode.Default)
            {
                return ValueLayerValueMode.Maximum;
            }
            return ValueMode;
        }

        /// <summary>
        /// Dash patterns are the default look for this layer's lines.
        /// </summary>
        protected override AnnotationAppearanceMode GetDefaultAppearanceMode()
        {
            return AnnotationAppearanceMode.DashPattern;
        }

        /// <summary>
        /// Fixed default brightness shift of 0.3 supplied to the base class.
        /// </summary>
        protected override double GetDefaultBrightnessShift()
        {
            return 0.3;
        }

        /// <summary>
        /// Fixed default saturation shift of -0.4 supplied to the base class.
        /// </summary>
        protected override double GetDefaultSaturationShift()
        {
            return -0.4;
        }

        /// <summary>
        /// Fixed default opacity shift of 0.5 supplied to the base class.
        /// </summary>
        protected override double GetDefaultOpacityShift()
        {
            return 0.5;
        }

        /// <summary>
        /// Supplies the default dash only when the resolved horizontal mode is DashPattern; any
        /// other mode gets null, meaning no default dash.
        /// </summary>
        protected override DoubleCollection? GetDefaultHorizontalDashArray()
        {
            if (ActualHorizontalAppearanceMode != AnnotationAppearanceMode.DashPattern)
            {
                return null;
            }
            return GetDefaultDashPattern();
        }

        /// <summary>
        /// Same rule as the horizontal case, driven by the vertical appearance mode.
        /// </summary>
        protected override DoubleCollection? GetDefaultVerticalDashArray()
        {
            if (ActualVerticalAppearanceMode != AnnotationAppearanceMode.DashPattern)
            {
                return null;
            }
            return GetDefaultDashPattern();
        }

        /// <summary>
        /// Builds a 5-on, 5-off dash in pixel units on first use and returns that same collection
        /// on every later call.
        /// </summary>
        private DoubleCollection GetDefaultDashPattern()
        {
            if (_defaultDashPattern == null)
            {
                _defaultDashPattern = new DoubleCollection();
                _defaultDashPattern.Add(DeviceUtils.ToPixelUnits(5.0));
                _defaultDashPattern.Add(DeviceUtils.ToPixelUnits(5.0));
            }
            return _defaultDashPattern;
        }

        /// <summary>
        /// Appends one line entry for a single position. The line brush is ActualBrush, then Brush,
        /// then the series brush; only in that last case is it colour-shifted. Label backgrounds
        /// skip ActualBrush and go from the explicit background to Brush to the series brush. A NaN
        /// component in pos tells RenderFrame not to draw that direction.
        /// </summary>
        private void PrepareSeries(Series series, Point pos, ValueLayerFrame f, bool useInterpolation, bool skipUnknowns)
        {
            // Set only when the line colour is borrowed from the series, so the appearance-mode
            // shifts below apply only to a borrowed colour.
            bool adjustColor = false;
            Brush? brush = this.ActualBrush;
            if (brush == null)
            {
                brush = Brush;
            }
            if (brush == null)
            {
                brush = series.ActualBrush;
                adjustColor = true;
            }
            // xBC and yBC mark label backgrounds that were borrowed from the series and so get a
            // shift below.
            bool xBC = false;
            Brush? xBrush = XAxisAnnotationBackground;
            if (xBrush == null)
            {
                if (Brush != null)
                {
                    xBrush = Brush;
                }
                else
                {
                    xBrush = series.ActualBrush;
                    xBC = true;
                }
            }
            bool yBC = false;
            Brush? yBrush = YAxisAnnotationBackground;
            if (yBrush == null)
            {
                if (Brush != null)
                {
                    yBrush = Brush;
                }
                else
                {
                    yBrush = series.ActualBrush;
                    yBC = true;
                }
            }
            Brush? horizontalLineBrush = brush;
            Brush? verticalLineBrush = brush;
            Brush? xBackgroundBrush = xBrush;
            Brush? yBackgroundBrush = yBrush;
            // An explicit HorizontalLineStroke wins over any derived colour and is never shifted.
            // Example: with Brush and ActualBrush null and the horizontal mode BrightnessShift,
            // the line uses the series brush brightened by ActualHorizontalShiftAmount.
            if (HorizontalLineStroke != null)
            {
                horizontalLineBrush = HorizontalLineStroke;
            }
            else if (adjustColor)
            {
                // Modes not listed here, such as DashPattern, leave the borrowed series brush
                // unchanged.
                switch (ActualHorizontalAppearanceMode)
                {
                    case AnnotationAppearanceMode.BrightnessShift:
                        horizontalLineBrush = ValueLayerView.GetBrightenedBrush(horizontalLineBrush, ActualHorizontalShiftAmount);
                        break;
                    case AnnotationAppearanceMode.SaturationShift:
                        horizontalLineBrush = ValueLayerView.GetSaturatedBrush(horizontalLineBrush, ActualHorizontalShiftAmount);
                        break;
                    case AnnotationAppearanceMode.OpacityShift:
                        horizontalLineBrush = ValueLayerView.GetOpacityShiftedBrush(horizontalLineBrush, ActualHorizontalShiftAmount);
                        break;
                }
            }
            // Vertical lines follow the same rules as horizontal ones, using the vertical mode and
            // shift amount.
            if (VerticalLineStroke != null)
            {
                verticalLineBrush = VerticalLineStroke;
            }
            else if (adjustColor)
            {
                switch (ActualVerticalAppearanceMode)
                {
                    case AnnotationAppearanceMode.BrightnessShift:
                        verticalLineBrush = ValueLayerView.GetBrightenedBrush(verticalLineBrush, ActualVerticalShiftAmount);
                        break;
                    case AnnotationAppearanceMode.SaturationShift:
                        verticalLineBrush = ValueLayerView.GetSaturatedBrush(verticalLineBrush, ActualVerticalShiftAmount);
                        break;
                    case AnnotationAppearanceMode.OpacityShift:
                        verticalLineBrush = ValueLayerView.GetOpacityShiftedBrush(verticalLineBrush, ActualVerticalShiftAmount);
                        break;
                }
            }
            // The X label background follows the vertical line's appearance mode and shift amount.
            // Only brightness and saturation shifts are applied to backgrounds; an opacity mode
            // leaves them as they are.
            if (xBC)
            {
                switch (ActualVerticalAppearanceMode)
                {
                    case AnnotationAppearanceMode.BrightnessShift:
                        xBackgroundBrush = ValueLayerView.GetBrightenedBrush(xBackgroundBrush, ActualVerticalShiftAmount);
                        break;
                    case AnnotationAppearanceMode.SaturationShift:
                        xBackgroundBrush = ValueLayerView.GetSaturatedBrush(xBackgroundBrush, ActualVerticalShiftAmount);
                        break;
                }
            }
            // The Y label background follows the horizontal line's mode and amount, again with
            // brightness and saturation only.
            if (yBC)
            {
                switch (ActualHorizontalAppearanceMode)
                {
                    case AnnotationAppearanceMode.BrightnessShift:
                        yBackgroundBrush = ValueLayerView.GetBrightenedBrush(yBackgroundBrush, ActualHorizontalShiftAmount);
                        break;
                    case AnnotationAppearanceMode.SaturationShift:
                        yBackgroundBrush = ValueLayerView.GetSaturatedBrush(yBackgroundBrush, ActualHorizontalShiftAmount);
                        break;
                }
            }
            // All four lists receive exactly one entry here, which keeps index i aligned across
            // them for RenderFrame and FetchPath.
            f.HorizontalLineBrushes.Add(horizontalLineBrush);
            f.VerticalLineBrushes.Add(verticalLineBrush);
            f.LineHeights.Add(pos.Y);
            f.LineWidths.Add(pos.X);
            // The unshifted line brush is passed along with the resolved backgrounds, so label
            // colours come from the pre-shift brush where Prepare uses it.
            if (IsAxisAnnotationEnabled)
            {
                AxisAnnotationFrameManager.Prepare(f, pos, series, this.SeriesViewer, GetEffectiveViewport(),
                    brush, xBackgroundBrush, XAxisAnnotationBackgroundCornerRadius,
                    XAxisAnnotationTextColor, XAxisAnnotationOutline, XAxisAnnotationPadding, XAxisAnnotationStrokeThickness,
                    yBackgroundBrush, YAxisAnnotationBackgroundCornerRadius, YAxisAnnotationTextColor,
                    YAxisAnnotationOutline, YAxisAnnotationPadding, YAxisAnnotationStrokeThickness,
                    VerticalLineVisibility == Visibility.Visible, HorizontalLineVisibility == Visibility.Visible);
            }
        }

        /// <summary>
        /// Finds the series' position for the resolved mode, then adds one entry per qualifying
        /// axis. Example: a series with numeric X and Y axes and position (120, 45) yields (NaN,
        /// 45) for its vertical axis, a horizontal line, and (120, NaN) for its horizontal axis, a
        /// vertical line.
        /// </summary>
        private void PrepareSeries(Series series, ValueLayerFrame f, bool useInterpolation, bool skipUnknowns)
        {
            Point pos = new Point(Double.NaN, Double.NaN);
            ValueLayerValueMode mode = this.GetResolvedValueMode();
            // Global modes reach this overload only through TargetSeries; here they fall back to
            // the same series' maximum, minimum or average.
            switch (mode)
            {
                case ValueLayerValueMode.GlobalMaximum:
                    pos = series.GetSeriesValueTypePosition(ValueLayerValueMode.Maximum);
                    break;
                case ValueLayerValueMode.GlobalMinimum:
                    pos = series.GetSeriesValueTypePosition(ValueLayerValueMode.Minimum);
                    break;
                case ValueLayerValueMode.GlobalAverage:
                    pos = series.GetSeriesValueTypePosition(ValueLayerValueMode.Average);
                    break;
                default:
                    pos = series.GetSeriesValueTypePosition(mode);
                    break;
            }
            // A series with no axis passing IsAxisValid adds no entries at all, even when its
            // position is valid.
            foreach (Axis a in series.GetAxes())
            {
                if (IsAxisValid(a))
                {
                    if (a.IsVertical)
                    {
                        PrepareSeries(series, new Point(Double.NaN, pos.Y), f, useInterpolation, skipUnknowns);
                    }
                    else
                    {
                        PrepareSeries(series, new Point(pos.X, Double.NaN), f, useInterpolation, skipUnknowns);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the annotation dictionary and axis list on the first call and flags that call as
        /// the first, then delegates everything to UpdateAnnoations with both precisions and both
        /// label events.
        /// </summary>
        protected void UpdateAnnotations(ValueLayerFrame frame, bool forceAxisUpdate)
        {
            bool firstTime = false;
            if (_annotations == null)
            {
                firstTime = true;
                _annotatedAxes = new List<Axis>();
                _annotations = new Dictionary<Axis, Pool<AxisAnnotation>>();
            }
            AxisAnnotationFrameManager.UpdateAnnoations(this, frame, firstTime, _annotations, _annotatedAxes, forceAxisUpdate, XAxisAnnotationInterpolatedValuePrecision, YAxisAnnotationInterpolatedValuePrecision, XAxisAnnotationFormatLabel, YAxisAnnotationFormatLabel);
        }

        /// <summary>
        /// Takes the pooled path at index lineCount and styles it with the brush at entry i. The
        /// integer is passed by value, so the incremented count is returned in the tuple and the
        /// caller must store it back. Stroke and fill use the same brush, and the dash array is
        /// chosen by direction.
        /// </summary>
        private Tuple<Path, int> FetchPath(Pool<Path> linePool, [SwiftMutableParameter] int lineCount, int i, ValueLayerFrame f, bool isVertical)
        {
            // Indexing the pool at lineCount hands out paths in order, one per drawn line in this
            // pass.
            var path = linePool[lineCount];
            lineCount++;
            if (isVertical)
            {
                path.Stroke = f.VerticalLineBrushes[i];
                path.Fill = f.VerticalLineBrushes[i];
            }
            else
            {
                path.Stroke = f.HorizontalLineBrushes[i];
                path.Fill = f.HorizontalLineBrushes[i];
            }
            path.StrokeThickness = ActualThickness;
            path.StrokeDashArray = isVertical ? ActualVerticalDashArray : ActualHorizontalDashArray;
            path.StrokeLineJoin = LineJoin;
            path.StrokeStartLineCap = LineCap;
            path.StrokeEndLineCap = LineCap;
            path.StrokeDashCap = DashCap;
            path.StrokeMiterLimit = MiterLimit;
            return new Tuple<Path, int>(path, lineCount);
        }

        /// <summary>
        /// Draws each prepared entry as up to two pooled paths spanning the viewport, then trims
        /// the pool to the number used and refreshes annotations. Example: an X value of 120.7
        /// floors to 120, giving a path from (120, Top) to (120, Bottom).
        /// </summary>
        protected override void RenderFrame(Frame frame, SeriesView view)
        {
            base.RenderFrame(frame, view);
            var linePool = ValueLayerView.LinePool;
            var f = (ValueLayerFrame)frame;
            int n = f.LineHeights.Count;
            int lineCount = 0;
            double xL = view.Viewport.Left;
            double xR = view.Viewport.Right;
            double yU = view.Viewport.Top;
            double yL = view.Viewport.Bottom;
            bool drawVertical = (VerticalLineVisibility == Visibility.Visible);
            bool drawHorizontal = (HorizontalLineVisibility == Visibility.Visible);
            for (int i = 0; i < n; i++)
            {
                // Math.Floor keeps NaN as NaN, so the NaN checks below still skip the direction
                // that PrepareSeries left undrawn.
                double y = Math.Floor(f.LineHeights[i]);
                double x = Math.Floor(f.LineWidths[i]);
                Path path = null!;
                
                // Each drawn direction uses up one pooled path, so a single entry can use zero,
                // one or two paths.
                if (drawVertical && !double.IsNaN(x))
                {
                    var res = FetchPath(linePool, lineCount, i, f, true);
                    path = res.Item1;
                    lineCount = res.Item2;
                    var geom = new PathGeometry();
                    var figure = new PathFigure();
                    figure.StartPoint = new Point(x, yU);
                    var segment = new LineSegment();
                    segment.Point = new Point(x, yL);
                    figure.Segments.Add(segment);
                    geom.Figures.Add(figure);
                    path.Data = geom;                    
                }
                if (drawHorizontal && !double.IsNaN(y))
                {
                    var res = FetchPath(linePool, lineCount, i, f, false);
                    path = res.Item1;
                    lineCount = res.Item2;
                    var geom = new PathGeometry();
                    var figure = new PathFigure();
                    figure.StartPoint = new Point(xL, y);
                    var segment = new LineSegment();
                    segment.Point = new Point(xR, y);
                    figure.Segments.Add(segment);
                    geom.Figures.Add(figure);
                    path.Data = geom;
                }                
            }
            // Sets the pool's count to the number of paths used in this pass, so pool size follows
            // the number of visible lines.
            linePool.Count = lineCount;
            
            // While animating, annotations are taken from TransitionFrame with a forced axis
            // update; otherwise from CurrentFrame without one.
            if (AnimationActive())
            {
                UpdateAnnotations((ValueLayerFrame)TransitionFrame, true);
            }
            else
            {
                UpdateAnnotations((ValueLayerFrame)CurrentFrame, false);
            }
        }

        /// <summary>
        /// Always true, so every render goes through PrepareFrame and the frame lists are rebuilt
        /// each time.
        /// </summary>
        protected override bool RequiresPrepare()
        {
            return true;
        }

        /// <summary>
        /// When the layer is detached from its viewer and annotations exist, clears the active
        /// frame's annotation data and runs a forced first-time update so that existing labels are
        /// rebuilt from the empty frame. Each other listed property re-renders with animation;
        /// properties left out, such as the interpolated-value precisions, cause no render from
        /// here.
        /// </summary>
        protected override void PropertyUpdatedOverride(object? sender, string propertyName, object? oldValue, object? newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
            switch (propertyName)
            {
                case SeriesViewerPropertyName:
                    // Runs only on detach (a null new viewer) and only if annotations were created
                    // and hold at least one axis.
                    if (newValue == null && _annotations != null && _annotations.Count > 0)
                    {
                        ValueLayerFrame frame;
                        // Picks the same frame that RenderFrame would use for annotations in the
                        // current animation state.
                        if (AnimationActive())
                        {
                            frame = (ValueLayerFrame)TransitionFrame;
                        }
                        else
                        {
                            frame = (ValueLayerFrame)CurrentFrame;
                        }
                        AxisAnnotationFrameManager.Clear(frame);
                        AxisAnnotationFrameManager.UpdateAnnoations(this, frame, true, _annotations, _annotatedAxes, true, XAxisAnnotationInterpolatedValuePrecision, YAxisAnnotationInterpolatedValuePrecision, XAxisAnnotationFormatLabel, YAxisAnnotationFormatLabel);

                    }
                    break;
                case HorizontalLineVisibilityPropertyName:
                case VerticalLineVisibilityPropertyName:
                case TargetSeriesNamePropertyName:
                case TargetSeriesPropertyName:
                case HorizontalLineStrokePropertyName:
                case VerticalLineStrokePropertyName:
                case XAxisAnnotationOutlinePropertyName:
                case XAxisAnnotationBackgroundPropertyName:
                case XAxisAnnotationBackgroundCornerRadiusPropertyName:
                case XAxisAnnotationPaddingLeftPropertyName:
                case XAxisAnnotationPaddingTopPropertyName:
                case XAxisAnnotationPaddingRightPropertyName:
                case XAxisAnnotationPaddingBottomPropertyName:
                case YAxisAnnotationOutlinePropertyName:
                case YAxisAnnotationBackgroundPropertyName:
                case YAxisAnnotationPaddingLeftPropertyName:
                case YAxisAnnotationPaddingTopPropertyName:
                case YAxisAnnotationPaddingRightPropertyName:
                case YAxisAnnotationPaddingBottomPropertyName:
                case XAxisAnnotationStrokeThicknessPropertyName:
                case XAxisAnnotationTextColorPropertyName:
                case YAxisAnnotationStrokeThicknessPropertyName:
                case YAxisAnnotationTextColorPropertyName:
                case IsAxisAnnotationEnabledPropertyName:
                case UseInterpolationPropertyName:
                case ValueModePropertyName:
                case TargetAxisPropertyName:
                case TargetAxisNamePropertyName:
                case SkipUnknownValuesPropertyName:
                    // One re-render covers lines, brushes, filters and annotation styling, since
                    // every pass rebuilds the frame completely.
                    RenderSeries(true);
                    break;
            }
        }
    }
}
