/*
 * Draws a chart crosshair: for each qualifying series it computes the series value position
 * nearest the hover point and draws a vertical line, a horizontal line, or both, through that
 * point across the whole viewport, with optional axis annotations. PrepareFrame clears four
 * parallel lists on a CrosshairLayerFrame and calls PrepareSeries either for TargetSeries alone or
 * for every valid series and stacked sub-series. PrepareSeries resolves each series' point and
 * brushes and appends one entry to each list. It also hands annotation data to
 * AxisAnnotationFrameManager. RenderFrame then turns each entry into pooled Path shapes and trims
 * the pool. Annotation pools are created lazily on the first UpdateAnnotations call and reused;
 * most property changes trigger an animated re-render.
 */
using System;

using System.Collections.Generic;
using System.Linq;




using Infragistics.Controls;


namespace Infragistics.Controls.Charts
{
	using Infragistics;
	using Infragistics.Portable.Components;
	using Infragistics.Portable.Graphics.Media;
	using Infragistics.Portable.Runtime;
	using DeviceUtils = Infragistics.Portable.DeviceUtils;

	/// <summary>
	/// This class shows horizontal and vertical lines to mark the location where the mouse cursor hovers over the series.
	/// </summary>
	internal class CrosshairLayer : Charts.AnnotationLayer
	{
		#region Constants

		/// <summary>
		/// These strings must match the names passed to RaisePropertyChanged by the property
		/// callbacks below. PropertyUpdatedOverride switches on them, and a switch case needs a
		/// compile-time constant. A name that drifts out of step with its registration would stop
		/// that property from triggering a re-render.
		/// </summary>
		internal const string HorizontalLineStrokePropertyName = "HorizontalLineStroke";
		internal const string VerticalLineStrokePropertyName = "VerticalLineStroke";
		internal const string TargetSeriesNamePropertyName = "TargetSeriesName";
		internal const string TargetSeriesPropertyName = "TargetSeries";
		internal const string UseInterpolationPropertyName = "UseInterpolation";
		internal const string IsAxisAnnotationEnabledPropertyName = "IsAxisAnnotationEnabled";
		internal const string XAxisAnnotationTextColorPropertyName = "XAxisAnnotationTextColor";
		internal const string XAxisAnnotationBackgroundPropertyName = "XAxisAnnotationBackground";
		internal const string XAxisAnnotationBackgroundCornerRadiusPropertyName = "XAxisAnnotationBackgroundCornerRadius";
		internal const string XAxisAnnotationInterpolatedValuePrecisionPropertyName = "XAxisAnnotationInterpolatedValuePrecision";
		internal const string XAxisAnnotationOutlinePropertyName = "XAxisAnnotationOutline";
		internal const string XAxisAnnotationPaddingLeftPropertyName = "XAxisAnnotationPaddingLeft";
		internal const string XAxisAnnotationPaddingTopPropertyName = "XAxisAnnotationPaddingTop";
		internal const string XAxisAnnotationPaddingRightPropertyName = "XAxisAnnotationPaddingRight";
		internal const string XAxisAnnotationPaddingBottomPropertyName = "XAxisAnnotationPaddingBottom";
		internal const string YAxisAnnotationPaddingLeftPropertyName = "YAxisAnnotationPaddingLeft";
		internal const string YAxisAnnotationPaddingTopPropertyName = "YAxisAnnotationPaddingTop";
		internal const string YAxisAnnotationPaddingRightPropertyName = "YAxisAnnotationPaddingRight";
		internal const string YAxisAnnotationPaddingBottomPropertyName = "YAxisAnnotationPaddingBottom";
		internal const string XAxisAnnotationStrokeThicknessPropertyName = "XAxisAnnotationStrokeThickness";
		internal const string YAxisAnnotationTextColorPropertyName = "YAxisAnnotationTextColor";
		internal const string YAxisAnnotationBackgroundPropertyName = "YAxisAnnotationBackground";
		internal const string YAxisAnnotationBackgroundCornerRadiusPropertyName = "YAxisAnnotationBackgroundCornerRadius";
		internal const string YAxisAnnotationInterpolatedValuePrecisionPropertyName = "YAxisAnnotationInterpolatedValuePrecision";
		internal const string YAxisAnnotationOutlinePropertyName = "YAxisAnnotationOutline";
		internal const string YAxisAnnotationStrokeThicknessPropertyName = "YAxisAnnotationStrokeThickness";
		internal const string VerticalLineVisibilityPropertyName = "VerticalLineVisibility";
		internal const string HorizontalLineVisibilityPropertyName = "HorizontalLineVisibility";
		internal const string SkipUnknownValuesPropertyName = "SkipUnknownValues";

		#endregion //Constants

		#region Members

		/// <summary>
		/// Built on first use by GetDefaultDashPattern and then returned as the same instance for
		/// both the horizontal and the vertical default dash array.
		/// </summary>
		private Infragistics.Portable.Graphics.Media.DoubleCollection defaultDashPattern;
		/// <summary>
		/// Passed with _annotations to AxisAnnotationFrameManager.UpdateAnnoations. It is created
		/// together with _annotations and is null until the first UpdateAnnotations call.
		/// </summary>
		private List<Axis> _annotatedAxes;
		/// <summary>
		/// One pool of AxisAnnotation objects per axis. Null means UpdateAnnotations has never run,
		/// and that null check is what sets the isNewInstance flag. PropertyUpdatedOverride also
		/// reads its Count to decide whether there is anything to clear on detach.
		/// </summary>
		private Dictionary<Axis, Portable.Pool<AxisAnnotation>> _annotations;

		#endregion //Members

		#region Overrides

		/// <summary>
		/// Returns the wrapper from the Win.DataVisualization namespace, constructed around this
		/// instance.
		/// </summary>
		internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.CrosshairLayer(this);
		}

		/// <summary>
		/// Returns a flag indicating whether this series' behavior or aesthetics 
		/// are optimized as an annotation hover layer.
		/// </summary>
		public override bool IsAnnotationHoverLayer { get { return true; } }
		/// <summary>
		/// Both overrides report true, so code that checks these flags treats this layer as a hover
		/// annotation layer and specifically as a crosshair.
		/// </summary>
		public override bool IsAnnotationCrosshairLayer { get { return true; } }

		#endregion //Overrides

		#region Constructor

		/// <summary>
		/// Creates an instance of the crosshair layer.
		/// </summary>
		public CrosshairLayer() : base()
		{
			// All three frames must be CrosshairLayerFrame instances. PrepareFrame, RenderFrame,
			// OnBeforeContentRefresh and PropertyUpdatedOverride cast frames to that type, so any
			// other frame type would throw an InvalidCastException there.
			CrosshairLayerFrame previous, current, transition;

			previous = new CrosshairLayerFrame();
			current = new CrosshairLayerFrame();
			transition = new CrosshairLayerFrame();


			this.PreviousFrame = previous;
			this.CurrentFrame = current;
			this.TransitionFrame = transition;
			// The style key is this exact type, so styles registered for the base annotation layer
			// type are not picked up through this key.
			this.DefaultStyleKey = typeof(CrosshairLayer);
		}

		#endregion // Constructor

		#region View

		/// <summary>
		/// The view created here is later cast in OnViewCreated, so it must stay a
		/// CrosshairLayerView.
		/// </summary>
		protected override SeriesView CreateView()
		{
			return new CrosshairLayerView(this);
		}

		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// Caches the typed view. PrepareSeries uses it for the brush shifting helpers and
			// RenderFrame uses it for LinePool, so both depend on this having run first.
			this.CrosshairView = (CrosshairLayerView)view;
		}

		/// <summary>
		/// Set only in OnViewCreated in this file. Until that happens it is null, and PrepareSeries
		/// and RenderFrame dereference it without a check.
		/// </summary>
		[TSSuppressSynthesizedInitializer]
		protected CrosshairLayerView CrosshairView { get; set; }

		#endregion // View

		#region Properties
		#region Public Properties

		#region HorizontalLineStroke

		/// <summary>
		/// Defaults to null. While null, PrepareSeries derives the horizontal line brush from the
		/// layer or series brush and may shift it by appearance mode. A non-null value is used as
		/// is, with no shift. The change callback raises the name matched by
		/// HorizontalLineStrokePropertyName in PropertyUpdatedOverride, which calls RenderSeries.
		/// </summary>
		public static readonly DependencyProperty HorizontalLineStrokeProperty = DependencyProperty.Register("HorizontalLineStroke", typeof(Brush), typeof(CrosshairLayer),
			new PropertyMetadata(null, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("HorizontalLineStroke", e.OldValue, e.NewValue); }));

		[WFWidgetCategory("Behavior")]
		public Brush HorizontalLineStroke
		{
			get 
			{
				return (Brush)((DependencyObject)this).GetValue(CrosshairLayer.HorizontalLineStrokeProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.HorizontalLineStrokeProperty, (object)value); 
			}
		}
		#endregion // HorizontalLineStroke

		#region VerticalLineStroke

		/// <summary>
		/// Same rules as HorizontalLineStroke, applied to the vertical line. While null, the brush
		/// comes from the resolved fill and ActualVerticalAppearanceMode with
		/// ActualVerticalShiftAmount.
		/// </summary>
		public static readonly DependencyProperty VerticalLineStrokeProperty = DependencyProperty.Register("VerticalLineStroke", typeof(Brush), typeof(CrosshairLayer),
			new PropertyMetadata(null, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("VerticalLineStroke", e.OldValue, e.NewValue); }));

		[WFWidgetCategory("Behavior")]
		public Brush VerticalLineStroke
		{
			get 
			{
				return (Brush)((DependencyObject)this).GetValue(CrosshairLayer.VerticalLineStrokeProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.VerticalLineStrokeProperty, (object)value); 
			}
		}
		#endregion // VerticalLineStroke

		#region TargetSeriesName

		/// <summary>
		/// When non-null, IsSeriesValid rejects every series whose Name differs, using an ordinal
		/// string Equals. For fragment series it compares the name from ResolveFragmentName
		/// instead. Null disables this filter, and an empty string matches only series whose name
		/// is also empty.
		/// </summary>
		public static readonly DependencyProperty TargetSeriesNameProperty = DependencyProperty.Register("TargetSeriesName", typeof(string), typeof(CrosshairLayer),
			new PropertyMetadata(null, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("TargetSeriesName", e.OldValue, e.NewValue); }));

		public string TargetSeriesName
		{
			get 
			{
				return (string)((DependencyObject)this).GetValue(CrosshairLayer.TargetSeriesNameProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.TargetSeriesNameProperty, (object)value); 
			}
		}
		#endregion // TargetSeriesName

		#region TargetSeries

		/// <summary>
		/// When this series passes IsSeriesValid, PrepareFrame prepares only it. Otherwise
		/// PrepareFrame falls back to scanning all series. OnDependentSeriesRender also uses it to
		/// ignore render notifications from other series.
		/// </summary>
		public static readonly DependencyProperty TargetSeriesProperty = DependencyProperty.Register("TargetSeries", typeof(Series), typeof(CrosshairLayer),
			new PropertyMetadata(null, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("TargetSeries", e.OldValue, e.NewValue); }));


		[WFSuppressWidgetMember]
		[JsonAPITreatAsRef]
		public Series TargetSeries
		{
			get 
			{
				return (Series)((DependencyObject)this).GetValue(CrosshairLayer.TargetSeriesProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.TargetSeriesProperty, (object)value); 
			}
		}
		#endregion // TargetSeries

		#region UseInterpolation

		/// <summary>
		/// Defaults to true. It is read once per PrepareFrame and forwarded to
		/// Series.GetSeriesValuePosition for every prepared series.
		/// </summary>
		public static readonly DependencyProperty UseInterpolationProperty = DependencyProperty.Register("UseInterpolation", typeof(Boolean), typeof(CrosshairLayer),
			new PropertyMetadata((bool)true, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("UseInterpolation", e.OldValue, e.NewValue); }));

		[WidgetDefaultBoolean(true)]
		[WFWidgetCategory("Behavior")]
		public bool UseInterpolation
		{
			get 
			{
				return (bool)((DependencyObject)this).GetValue(CrosshairLayer.UseInterpolationProperty); 

			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.UseInterpolationProperty, (object)value); 
			}
		}
		#endregion // UseInterpolation

		#region IsAxisAnnotationsEnabled

		/// <summary>
		/// Defaults to false. PrepareSeries builds axis annotation data only when this is true and
		/// the computed point has a numeric Y.
		/// </summary>
		public static readonly DependencyProperty IsAxisAnnotationEnabledProperty = DependencyProperty.Register("IsAxisAnnotationEnabled", typeof(Boolean), typeof(CrosshairLayer),
		new PropertyMetadata((bool)false, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("IsAxisAnnotationEnabled", e.OldValue, e.NewValue); }));

		[WidgetDefaultBoolean(false)]
		[WFWidgetCategory("Behavior")]
		public bool IsAxisAnnotationEnabled
		{
			get
			{
				return (bool)((DependencyObject)this).GetValue(CrosshairLayer.IsAxisAnnotationEnabledProperty);

			}
			set
			{
				((DependencyObject)this).SetValue(CrosshairLayer.IsAxisAnnotationEnabledProperty, (object)value);
			}
		}
		#endregion // IsAxisAnnotationsEnabled

		#region XAxisAnnotationFormatLabel
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		public event AxisFormatLabelHandler XAxisAnnotationFormatLabel;


		/// <summary>
		/// True as soon as one handler is attached. Because the field-like event's backing delegate
		/// is null with no subscribers, this tells callers whether custom formatting was requested.
		/// </summary>
		internal bool HasXAxisAnnotationFormatLabel()
		{
			return this.XAxisAnnotationFormatLabel != null;
		}

		#endregion // XAxisAnnotationFormatLabel

		#region YAxisAnnotationFormatLabel
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		public event AxisFormatLabelHandler YAxisAnnotationFormatLabel;


		/// <summary>
		/// True when at least one handler is attached to YAxisAnnotationFormatLabel.
		/// </summary>
		internal bool HasYAxisAnnotationFormatLabel()
		{
			return this.YAxisAnnotationFormatLabel != null;
		}

		#endregion // YAxisAnnotationFormatLabel

		#region XAxisAnnotationTextColor

		/// <summary>
		/// Defaults to null and is passed unchanged to AxisAnnotationFrameManager.Prepare as the X
		/// annotation text brush.
		/// </summary>
		public static readonly DependencyProperty XAxisAnnotationTextColorProperty = DependencyProperty.Register("XAxisAnnotationTextColor", typeof(Brush), typeof(CrosshairLayer),
			new PropertyMetadata(null, 
				(sender, e) => 
				{ 
					((CrosshairLayer)sender).RaisePropertyChanged("XAxisAnnotationTextColor", e.OldValue, e.NewValue);
				}));

		[WFWidgetCategory("Behavior")]
		public Brush XAxisAnnotationTextColor
		{
			// Uses the inherited GetValue and SetValue directly. This is equivalent to the
			// explicit DependencyObject casts used by the other properties.
			get { return (Brush)GetValue(XAxisAnnotationTextColorProperty); }
			set { SetValue(XAxisAnnotationTextColorProperty, value); }
		}
		#endregion // XAxisAnnotationTextColor

		#region XAxisAnnotationBackground

		/// <summary>
		/// While null, PrepareSeries falls back to the layer's Brush and then to the series'
		/// ActualBrush. Only that last fallback turns on the appearance-mode shift for the X
		/// annotation stroke.
		/// </summary>
		public static readonly DependencyProperty XAxisAnnotationBackgroundProperty = DependencyProperty.Register("XAxisAnnotationBackground", typeof(Brush), typeof(CrosshairLayer),
			new PropertyMetadata(null, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("XAxisAnnotationBackground", e.OldValue, e.NewValue); }));

		[WFWidgetCategory("Behavior")]
		public Brush XAxisAnnotationBackground
		{
			get 
			{
				return (Brush)((DependencyObject)this).GetValue(CrosshairLayer.XAxisAnnotationBackgroundProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.XAxisAnnotationBackgroundProperty, (object)value); 
			}
		}
		#endregion // XAxisAnnotationBackground

		#region XAxisAnnotationBackgroundCornerRadius

		/// <summary>
		/// The default is converted with DeviceUtils.ToPixelUnits once, in the static field
		/// initializer. WidgetDefaultNumber below states it as 3.0 before conversion.
		/// </summary>
		public static readonly DependencyProperty XAxisAnnotationBackgroundCornerRadiusProperty = DependencyProperty.Register("XAxisAnnotationBackgroundCornerRadius", typeof(double), typeof(CrosshairLayer),
			new PropertyMetadata(DeviceUtils.ToPixelUnits(3.0), (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("XAxisAnnotationBackgroundCornerRadius", e.OldValue, e.NewValue); }));

		[WidgetDefaultNumber(3.0)]
		[WFWidgetCategory("Behavior")]
		public double XAxisAnnotationBackgroundCornerRadius
		{
			get 
			{
				return (double)((DependencyObject)this).GetValue(CrosshairLayer.XAxisAnnotationBackgroundCornerRadiusProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.XAxisAnnotationBackgroundCornerRadiusProperty, (object)value); 
			}
		}
		#endregion // XAxisAnnotationBackgroundCornerRadius

		#region XAxisAnnotationInterpolatedValuePrecision

		/// <summary>
		/// Defaults to -1 and is passed as is to UpdateAnnoations along with the Y precision; it is
		/// not read anywhere else in this class.
		/// </summary>
		public static readonly DependencyProperty XAxisAnnotationInterpolatedValuePrecisionProperty = DependencyProperty.Register("XAxisAnnotationInterpolatedValuePrecision", typeof(int), typeof(CrosshairLayer),
			new PropertyMetadata(-1, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("XAxisAnnotationInterpolatedValuePrecision", e.OldValue, e.NewValue); }));

		[WFWidgetCategory("Behavior")]
		public int XAxisAnnotationInterpolatedValuePrecision
		{
			get 
			{
				return (int)((DependencyObject)this).GetValue(CrosshairLayer.XAxisAnnotationInterpolatedValuePrecisionProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.XAxisAnnotationInterpolatedValuePrecisionProperty, (object)value); 
			}
		}
		#endregion // XAxisAnnotationInterpolatedValuePrecision

		#region XAxisAnnotationOutline

		/// <summary>
		/// Defaults to null and is passed as is to AxisAnnotationFrameManager.Prepare as the X
		/// annotation outline brush.
		/// </summary>
		public static readonly DependencyProperty XAxisAnnotationOutlineProperty = DependencyProperty.Register("XAxisAnnotationOutline", typeof(Brush), typeof(CrosshairLayer),
			new PropertyMetadata(null, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("XAxisAnnotationOutline", e.OldValue, e.NewValue); }));

		[WFWidgetCategory("Behavior")]
		public Brush XAxisAnnotationOutline
		{
			get 
			{
				return (Brush)((DependencyObject)this).GetValue(CrosshairLayer.XAxisAnnotationOutlineProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.XAxisAnnotationOutlineProperty, (object)value); 
			}
		}
		#endregion // XAxisAnnotationOutline

		#region XAxisAnnotationPadding

		/// <summary>
		/// A read-only Thickness rebuilt from the four padding properties on every read, so it
		/// always reflects their current values. Since all four default to NaN, the default
		/// Thickness carries NaN on every side.
		/// </summary>
		[SuppressWidgetMember]
		public Thickness XAxisAnnotationPadding
		{
			get {
				// The constructor argument order is left, top, right, bottom.
				return new Thickness(XAxisAnnotationPaddingLeft, XAxisAnnotationPaddingTop, 
										XAxisAnnotationPaddingRight, XAxisAnnotationPaddingBottom);
			}
		}

		#region XAxisAnnotationPaddingLeft

		

		/// <summary>
		/// Defaults to NaN. Like the other padding sides, it reaches
		/// AxisAnnotationFrameManager.Prepare only through XAxisAnnotationPadding.
		/// </summary>
		public static readonly DependencyProperty XAxisAnnotationPaddingLeftProperty = DependencyProperty.Register("XAxisAnnotationPaddingLeft", typeof(double), typeof(CrosshairLayer),
			new PropertyMetadata(double.NaN, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged("XAxisAnnotationPaddingLeft", e.OldValue, e.NewValue); }));

		[WidgetDefaultNumber(double.NaN)]
		public double XAxisAnnotationPaddingLeft
		{
			get 
			{
				return (double)((DependencyObject)this).GetValue(CrosshairLayer.XAxisAnnotationPaddingLeftProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.XAxisAnnotationPaddingLeftProperty, (object)value); 
			}
		}

		#endregion // XAxisAnnotationPaddingLeft

		#region XAxisAnnotationPaddingTop

		

		/// <summary>
		/// Defaults to NaN and feeds the Top of XAxisAnnotationPadding.
		/// </summary>
		public static readonly DependencyProperty XAxisAnnotationPaddingTopProperty = DependencyProperty.Register("XAxisAnnotationPaddingTop", typeof(double), typeof(CrosshairLayer),
			new PropertyMetadata(double.NaN, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged("XAxisAnnotationPaddingTop", e.OldValue, e.NewValue); }));

		[WidgetDefaultNumber(double.NaN)]
		public double XAxisAnnotationPaddingTop
		{
			get 
			{
				return (double)((DependencyObject)this).GetValue(CrosshairLayer.XAxisAnnotationPaddingTopProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.XAxisAnnotationPaddingTopProperty, (object)value); 
			}
		}

		#endregion // XAxisAnnotationPaddingTop

		#region XAxisAnnotationPaddingRight

		

		/// <summary>
		/// Defaults to NaN and feeds the Right of XAxisAnnotationPadding.
		/// </summary>
		public static readonly DependencyProperty XAxisAnnotationPaddingRightProperty = DependencyProperty.Register("XAxisAnnotationPaddingRight", typeof(double), typeof(CrosshairLayer),
			new PropertyMetadata(double.NaN, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged("XAxisAnnotationPaddingRight", e.OldValue, e.NewValue); }));

		[WidgetDefaultNumber(double.NaN)]
		public double XAxisAnnotationPaddingRight
		{
			get 
			{
				return (double)((DependencyObject)this).GetValue(CrosshairLayer.XAxisAnnotationPaddingRightProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.XAxisAnnotationPaddingRightProperty, (object)value); 
			}
		}

		#endregion // XAxisAnnotationPaddingRight

		#region XAxisAnnotationPaddingBottom

		

		/// <summary>
		/// Defaults to NaN and feeds the Bottom of XAxisAnnotationPadding.
		/// </summary>
		public static readonly DependencyProperty XAxisAnnotationPaddingBottomProperty = DependencyProperty.Register("XAxisAnnotationPaddingBottom", typeof(double), typeof(CrosshairLayer),
			new PropertyMetadata(double.NaN, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged("XAxisAnnotationPaddingBottom", e.OldValue, e.NewValue); }));

		[WidgetDefaultNumber(double.NaN)]
		public double XAxisAnnotationPaddingBottom
		{
			get 
			{
				return (double)((DependencyObject)this).GetValue(CrosshairLayer.XAxisAnnotationPaddingBottomProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.XAxisAnnotationPaddingBottomProperty, (object)value); 
			}
		}

		#endregion // XAxisAnnotationPaddingBottom

		#endregion //XAxisAnnotationPadding

		#region YAxisAnnotationPadding

		/// <summary>
		/// Built the same way as XAxisAnnotationPadding, from the four Y padding properties, on
		/// every read.
		/// </summary>
		[SuppressWidgetMember]
		public Thickness YAxisAnnotationPadding
		{
			get {
				return new Thickness(YAxisAnnotationPaddingLeft, YAxisAnnotationPaddingTop,
										YAxisAnnotationPaddingRight, YAxisAnnotationPaddingBottom);
			}
		}

		#region YAxisAnnotationPaddingLeft



		/// <summary>
		/// Defaults to NaN and feeds the Left of YAxisAnnotationPadding.
		/// </summary>
		public static readonly DependencyProperty YAxisAnnotationPaddingLeftProperty = DependencyProperty.Register("YAxisAnnotationPaddingLeft", typeof(double), typeof(CrosshairLayer),
		new PropertyMetadata(double.NaN, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged("YAxisAnnotationPaddingLeft", e.OldValue, e.NewValue); }));

		[WidgetDefaultNumber(double.NaN)]
		public double YAxisAnnotationPaddingLeft
		{
			get
			{
				return (double)((DependencyObject)this).GetValue(CrosshairLayer.YAxisAnnotationPaddingLeftProperty);

			}
			set
			{
				((DependencyObject)this).SetValue(CrosshairLayer.YAxisAnnotationPaddingLeftProperty, (object)value);
			}
		}

		#endregion // YAxisAnnotationPaddingLeft

		#region YAxisAnnotationPaddingTop



		/// <summary>
		/// Defaults to NaN and feeds the Top of YAxisAnnotationPadding.
		/// </summary>
		public static readonly DependencyProperty YAxisAnnotationPaddingTopProperty = DependencyProperty.Register("YAxisAnnotationPaddingTop", typeof(double), typeof(CrosshairLayer),
		new PropertyMetadata(double.NaN, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged("YAxisAnnotationPaddingTop", e.OldValue, e.NewValue); }));

		[WidgetDefaultNumber(double.NaN)]
		public double YAxisAnnotationPaddingTop
		{
			get
			{
				return (double)((DependencyObject)this).GetValue(CrosshairLayer.YAxisAnnotationPaddingTopProperty);

			}
			set
			{
				((DependencyObject)this).SetValue(CrosshairLayer.YAxisAnnotationPaddingTopProperty, (object)value);
			}
		}

		#endregion // YAxisAnnotationPaddingTop

		#region YAxisAnnotationPaddingRight



		/// <summary>
		/// Defaults to NaN and feeds the Right of YAxisAnnotationPadding.
		/// </summary>
		public static readonly DependencyProperty YAxisAnnotationPaddingRightProperty = DependencyProperty.Register("YAxisAnnotationPaddingRight", typeof(double), typeof(CrosshairLayer),
		new PropertyMetadata(double.NaN, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged("YAxisAnnotationPaddingRight", e.OldValue, e.NewValue); }));

		[WidgetDefaultNumber(double.NaN)]
		public double YAxisAnnotationPaddingRight
		{
			get
			{
				return (double)((DependencyObject)this).GetValue(CrosshairLayer.YAxisAnnotationPaddingRightProperty);

			}
			set
			{
				((DependencyObject)this).SetValue(CrosshairLayer.YAxisAnnotationPaddingRightProperty, (object)value);
			}
		}

		#endregion // YAxisAnnotationPaddingRight

		#region YAxisAnnotationPaddingBottom



		/// <summary>
		/// Defaults to NaN and feeds the Bottom of YAxisAnnotationPadding.
		/// </summary>
		public static readonly DependencyProperty YAxisAnnotationPaddingBottomProperty = DependencyProperty.Register("YAxisAnnotationPaddingBottom", typeof(double), typeof(CrosshairLayer),
		new PropertyMetadata(double.NaN, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged("YAxisAnnotationPaddingBottom", e.OldValue, e.NewValue); }));

		[WidgetDefaultNumber(double.NaN)]
		public double YAxisAnnotationPaddingBottom
		{
			get
			{
				return (double)((DependencyObject)this).GetValue(CrosshairLayer.YAxisAnnotationPaddingBottomProperty);

			}
			set
			{
				((DependencyObject)this).SetValue(CrosshairLayer.YAxisAnnotationPaddingBottomProperty, (object)value);
			}
		}

		#endregion // YAxisAnnotationPaddingBottom

		#endregion //YAxisAnnotationPadding

		#region XAxisAnnotationStrokeThickness

		/// <summary>
		/// Defaults to NaN and is forwarded unchanged to AxisAnnotationFrameManager.Prepare as the
		/// X annotation stroke thickness.
		/// </summary>
		public static readonly DependencyProperty XAxisAnnotationStrokeThicknessProperty = DependencyProperty.Register("XAxisAnnotationStrokeThickness", typeof(double), typeof(CrosshairLayer),
			new PropertyMetadata(double.NaN, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("XAxisAnnotationStrokeThickness", e.OldValue, e.NewValue); }));

		[WFWidgetCategory("Behavior")]
		public double XAxisAnnotationStrokeThickness
		{
			get 
			{
				return (double)((DependencyObject)this).GetValue(CrosshairLayer.XAxisAnnotationStrokeThicknessProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.XAxisAnnotationStrokeThicknessProperty, (object)value); 
			}
		}

		#endregion // XAxisAnnotationStrokeThickness

		#region YAxisAnnotationTextColor

		/// <summary>
		/// Defaults to null and is passed as is to Prepare as the Y annotation text brush.
		/// </summary>
		public static readonly DependencyProperty YAxisAnnotationTextColorProperty = DependencyProperty.Register("YAxisAnnotationTextColor", typeof(Brush), typeof(CrosshairLayer),
		new PropertyMetadata(null, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("YAxisAnnotationTextColor", e.OldValue, e.NewValue); }));

		[WFWidgetCategory("Behavior")]
		public Brush YAxisAnnotationTextColor
		{
			get { return (Brush)GetValue(YAxisAnnotationTextColorProperty); }
			set { SetValue(YAxisAnnotationTextColorProperty, value); }
		}
		#endregion // YAxisAnnotationTextColor

		#region YAxisAnnotationBackground

		/// <summary>
		/// Falls back to Brush and then to the series' ActualBrush when null, mirroring
		/// XAxisAnnotationBackground. The shift for the Y annotation, though, follows the
		/// horizontal appearance mode.
		/// </summary>
		public static readonly DependencyProperty YAxisAnnotationBackgroundProperty = DependencyProperty.Register("YAxisAnnotationBackground", typeof(Brush), typeof(CrosshairLayer),
			new PropertyMetadata(null, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("YAxisAnnotationBackground", e.OldValue, e.NewValue); }));

		[WFWidgetCategory("Behavior")]
		public Brush YAxisAnnotationBackground
		{
			get 
			{
				return (Brush)((DependencyObject)this).GetValue(CrosshairLayer.YAxisAnnotationBackgroundProperty); 
				 
			}
			set
			{
				((DependencyObject)this).SetValue(CrosshairLayer.YAxisAnnotationBackgroundProperty, (object)value); 
			}
		}
		#endregion // YAxisAnnotationBackground

		#region YAxisAnnotationBackgroundCornerRadius

		/// <summary>
		/// Same pixel-unit default as the X corner radius, computed once when the type is
		/// initialized.
		/// </summary>
		public static readonly DependencyProperty YAxisAnnotationBackgroundCornerRadiusProperty = DependencyProperty.Register("YAxisAnnotationBackgroundCornerRadius", typeof(double), typeof(CrosshairLayer),
			new PropertyMetadata(DeviceUtils.ToPixelUnits(3.0), (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("YAxisAnnotationBackgroundCornerRadius", e.OldValue, e.NewValue); }));

		[WidgetDefaultNumber(3.0)]
		[WFWidgetCategory("Behavior")]
		public double YAxisAnnotationBackgroundCornerRadius
		{
			get 
			{
				return (double)((DependencyObject)this).GetValue(CrosshairLayer.YAxisAnnotationBackgroundCornerRadiusProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.YAxisAnnotationBackgroundCornerRadiusProperty, (object)value); 
			}
		}
		#endregion // YAxisAnnotationBackgroundCornerRadius

		#region YAxisAnnotationInterpolatedValuePrecision

		/// <summary>
		/// Defaults to -1 and, like the X precision, is only forwarded to UpdateAnnoations.
		/// </summary>
		public static readonly DependencyProperty YAxisAnnotationInterpolatedValuePrecisionProperty = DependencyProperty.Register("YAxisAnnotationInterpolatedValuePrecision", typeof(int), typeof(CrosshairLayer),
			new PropertyMetadata(-1, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("YAxisAnnotationInterpolatedValuePrecision", e.OldValue, e.NewValue); }));

		[WFWidgetCategory("Behavior")]
		public int YAxisAnnotationInterpolatedValuePrecision
		{
			get 
			{
				return (int)((DependencyObject)this).GetValue(CrosshairLayer.YAxisAnnotationInterpolatedValuePrecisionProperty);

			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.YAxisAnnotationInterpolatedValuePrecisionProperty, (object)value); 
			}
		}
		#endregion // YAxisAnnotationInterpolatedValuePrecision

		#region YAxisAnnotationOutline

		/// <summary>
		/// Defaults to null and is passed as is to Prepare as the Y annotation outline brush.
		/// </summary>
		public static readonly DependencyProperty YAxisAnnotationOutlineProperty = DependencyProperty.Register("YAxisAnnotationOutline", typeof(Brush), typeof(CrosshairLayer),
			new PropertyMetadata(null, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("YAxisAnnotationOutline", e.OldValue, e.NewValue); }));

		[WFWidgetCategory("Behavior")]
		public Brush YAxisAnnotationOutline
		{
			get 
			{
				return (Brush)((DependencyObject)this).GetValue(CrosshairLayer.YAxisAnnotationOutlineProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.YAxisAnnotationOutlineProperty, (object)value); 
			}
		}
		#endregion // YAxisAnnotationOutline

		#region YAxisAnnotationStrokeThickness

		/// <summary>
		/// Defaults to NaN and is forwarded unchanged to Prepare as the Y annotation stroke
		/// thickness.
		/// </summary>
		public static readonly DependencyProperty YAxisAnnotationStrokeThicknessProperty = DependencyProperty.Register("YAxisAnnotationStrokeThickness", typeof(double), typeof(CrosshairLayer),
			new PropertyMetadata(double.NaN, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("YAxisAnnotationStrokeThickness", e.OldValue, e.NewValue); }));

		[WFWidgetCategory("Behavior")]
		public double YAxisAnnotationStrokeThickness
		{
			get 
			{
				return (double)((DependencyObject)this).GetValue(CrosshairLayer.YAxisAnnotationStrokeThicknessProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.YAxisAnnotationStrokeThicknessProperty, (object)value);
			}
		}

		#endregion // YAxisAnnotationStrokeThickness

		#region VerticalLineVisibility

		/// <summary>
		/// Only the exact value Visible counts. RenderFrame draws vertical lines only then, and
		/// Prepare receives a matching bool. Any other Visibility value hides the line.
		/// </summary>
		public static readonly DependencyProperty VerticalLineVisibilityProperty = DependencyProperty.Register("VerticalLineVisibility", typeof(Portable.Components.UI.Visibility), typeof(CrosshairLayer),
			new PropertyMetadata(Portable.Components.UI.Visibility.Visible, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("VerticalLineVisibility", e.OldValue, e.NewValue); }));

		[WFWidgetCategory("Behavior")]
		[WidgetDefaultString("visible")]
		public Portable.Components.UI.Visibility VerticalLineVisibility
		{
			get 
			{
				return (Portable.Components.UI.Visibility)((DependencyObject)this).GetValue(CrosshairLayer.VerticalLineVisibilityProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.VerticalLineVisibilityProperty, (object)value); 
			}
		}

		#endregion // VerticalLineVisibility

		#region HorizontalLineVisibility

		/// <summary>
		/// Same rule as VerticalLineVisibility. It gates horizontal lines in RenderFrame and is
		/// passed as the last bool to Prepare.
		/// </summary>
		public static readonly DependencyProperty HorizontalLineVisibilityProperty = DependencyProperty.Register("HorizontalLineVisibility", typeof(Portable.Components.UI.Visibility), typeof(CrosshairLayer),
			new PropertyMetadata(Portable.Components.UI.Visibility.Visible, (sender, e) => { ((CrosshairLayer)sender).RaisePropertyChanged("HorizontalLineVisibility", e.OldValue, e.NewValue); }));

		[WFWidgetCategory("Behavior")]
		[WidgetDefaultString("visible")]
		public Portable.Components.UI.Visibility HorizontalLineVisibility
		{
			get 
			{
				return (Portable.Components.UI.Visibility)((DependencyObject)this).GetValue(CrosshairLayer.HorizontalLineVisibilityProperty); 
				 
			}
			set 
			{ 
				((DependencyObject)this).SetValue(CrosshairLayer.HorizontalLineVisibilityProperty, (object)value); 
			}
		}

		#endregion // HorizontalLineVisibility

		#region SkipUnknownValues

		/// <summary>
		/// Identifies the <see cref="SkipUnknownValues"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SkipUnknownValuesProperty = DependencyProperty.Register(
			"SkipUnknownValues", typeof(bool), typeof(CrosshairLayer),
			new PropertyMetadata(true, (sender, args) => {
				((CrosshairLayer)sender).RaisePropertyChanged("SkipUnknownValues", args.OldValue, args.NewValue);
	}));

		/// <summary>
		/// Returns/sets whether the crosshair marker will move across the unknown (empty) parts along the data series.  By default, it is set to true.
		/// </summary>
		/// <value>True to force the crosshair marker to skip the unknown values. Otherwise, false.</value>
		/// <remarks>This property defines whether the crosshair marker will move across the unknown values along the data. Basically, the marker will avoid any empty data points and spaces and place itself on the closest known value instead.</remarks>
		[WidgetDefaultBoolean(true)]
		[WFWidgetCategory("Behavior")]
		public bool SkipUnknownValues
		{
			// Read once per PrepareFrame and forwarded to GetSeriesValuePosition for every
			// prepared series.
			get { return (bool)GetValue(SkipUnknownValuesProperty); }
			set { SetValue(SkipUnknownValuesProperty, value); }
		}

		#endregion SkipUnknownValues

		#endregion // Public Properties
		#endregion // Properties

		#region Methods
		#region Private/Internal Methods

		#region OnDependentSeriesRender
		/// <summary>
		/// Re-renders the crosshair when a series it tracks renders: any series if TargetSeries is
		/// null, otherwise only the target. It skips the call while ContentInfo.IsDirty is true.
		/// </summary>
		protected override void OnDependentSeriesRender(Series series, bool animate)
		{
			// for saving time during the updates of the crosshair caused by the manual rendering of the target series
			if (this.TargetSeries == null || this.TargetSeries == series)
			{
				// Only clean content triggers an immediate RenderSeries here. A dirty state is
				// left for the pending refresh, where OnBeforeContentRefresh handles annotations.
				if (this.ContentInfo.IsDirty == false)
				{
					RenderSeries(animate);
				}
			}
		}
		#endregion //OnDependentSeriesRender	

		#region PrepareFrame

		/// <summary>
		/// Rebuilds the frame from scratch on every prepare; RequiresPrepare always returns true so
		/// this runs. Each series that passes IsSeriesValid adds exactly one entry to each of the
		/// four line lists.
		/// </summary>
		protected override void PrepareFrame(Frame frame, SeriesView view)
		{
			base.PrepareFrame(frame, view);

			// Hard cast: the frames created in the constructor are CrosshairLayerFrame, and any
			// other frame type would throw here.
			CrosshairLayerFrame crosshairLayerFrame = (CrosshairLayerFrame)frame;

			// Both flags are read once, so every series prepared in this pass uses the same
			// interpolation and unknown-value settings.
			bool useInterpolation = this.UseInterpolation;
			bool skipUnknowns = this.SkipUnknownValues;

			// save the new line heights/widths and brushes
			crosshairLayerFrame.LineHeights.Clear();
			// The four lists are parallel, with index i in each belonging to the same series.
			// Clearing all of them together keeps them aligned, and stale entries would otherwise
			// be drawn again as old lines.
			crosshairLayerFrame.LineWidths.Clear();
			crosshairLayerFrame.HorizontalLineBrushes.Clear();
			crosshairLayerFrame.VerticalLineBrushes.Clear();

			// Annotation data is reset alongside the lines, so series that no longer qualify leave
			// no annotation behind in this frame.
			AxisAnnotationFrameManager.Clear(crosshairLayerFrame);

			// If TargetSeries is set but fails validation, for example because its name differs
			// from TargetSeriesName or it has no category position, the else branch runs and all
			// series are considered instead.
			if (this.IsSeriesValid(this.TargetSeries))
			{
				this.PrepareSeries(this.TargetSeries, crosshairLayerFrame, useInterpolation, skipUnknowns);
			}
            // Populating the crosshair info to all relevant series individual pools
            // + stacked sub-series as well.
			else
			{
                // A stacked series is tested itself and then each of its sub-series. Both the
                // parent and its sub-series can add entries when each passes IsSeriesValid.
                foreach (Series s in this.SeriesViewer.Series)
                {
                    if (this.IsSeriesValid(s))
                    {
                        this.PrepareSeries(s, crosshairLayerFrame, useInterpolation, skipUnknowns);
                    }

                    if (s.IsStacked)
                    {
                        // The callback returns true after every sub-series, whether or not that
                        // sub-series was prepared.
                        s.ForSubVisualSeries(delegate(Series subSeries)
                             {
                                 if (this.IsSeriesValid(subSeries))
                                 {
                                     this.PrepareSeries(subSeries, crosshairLayerFrame, useInterpolation, skipUnknowns);
                                 }
                                 return true;
                             });                            
                    }

                }
            }
		}
		#endregion // PrepareFrame		

        #region IsSeriesValid
        /// <summary>
        /// A series qualifies only if it passes the base check, the optional name filter, and has a
        /// category position. PrepareSeries repeats the category position lookup to get the point
        /// itself.
        /// </summary>
        protected override bool IsSeriesValid(Series series)
        {
            if (!base.IsSeriesValid(series))
                return false;

            // With no TargetSeriesName, the name filter is skipped entirely and any series passing
            // the other checks qualifies.
            if (this.TargetSeriesName != null)
            {
                // If this series is a fragment series, we should check the name
                // of the series to which the fragment is bound.
                if (series.IsFragment)
                {
                    // Fragments are matched by the name of the series they belong to, so targeting
                    // a parent series name also selects its fragments.
                    string fragmentAlias = series.ResolveFragmentName();
                    if (!this.TargetSeriesName.Equals(fragmentAlias))
                        return false;
                }
                else if (!this.TargetSeriesName.Equals(series.Name))
                    return false;
            }

            // Item1 false means no usable position for this series, and it is rejected. Item2
            // carries the point that PrepareSeries later feeds to GetSeriesValuePosition.
            System.Tuple<bool, Portable.Point> axisValues = this.GetCategoryPosition(series);
            if (!axisValues.Item1)
                return false;

            return true;
        }
        #endregion //IsSeriesValid

        #region OnBeforeContentRefresh
        /// <summary>
        /// Does nothing unless the content is dirty or an animation is running. It then refreshes
        /// annotations from the frame currently on screen, without forcing axis updates.
        /// </summary>
        protected internal override void OnBeforeContentRefresh()
        {
            base.OnBeforeContentRefresh();

            if (!this.ContentInfo.IsDirty && !AnimationActive())
                return;

            // While animating, the interpolated TransitionFrame is the one on screen, so
            // annotations follow it rather than the target CurrentFrame.
            if (AnimationActive())
                this.UpdateAnnotations((CrosshairLayerFrame)this.TransitionFrame, false);
            else
                this.UpdateAnnotations((CrosshairLayerFrame)this.CurrentFrame, false);
        }
        #endregion // OnBeforeContentRefresh

        #region GetDefaultAppearanceMode

        /// <summary>
        /// Default appearance mode for this layer. PrepareSeries treats BrightnessShift, and Auto,
        /// by lightening the borrowed series brush.
        /// </summary>
        protected override AnnotationAppearanceMode GetDefaultAppearanceMode() { return AnnotationAppearanceMode.BrightnessShift; }

        #endregion //GetDefaultAppearanceMode

        #region GetDefaultBrightnessShift

        /// <summary>
        /// Default brightness shift amount for this layer.
        /// </summary>
        protected override double GetDefaultBrightnessShift() { return 0.1; }

        #endregion //GetDefaultBrightnessShift	
		
		#region GetDefaultSaturationShift

		/// <summary>
		/// Default saturation shift; it is negative here.
		/// </summary>
		protected override double GetDefaultSaturationShift() { return -0.4; }

		#endregion //GetDefaultSaturationShift	
		
		#region GetDefaultOpacityShift

		/// <summary>
		/// Default opacity shift amount for this layer.
		/// </summary>
		protected override double GetDefaultOpacityShift() { return 0.5; }

		#endregion //GetDefaultOpacityShift

		#region GetDefaultHorizontalDashArray

		/// <summary>
		/// A default dash array is supplied only in DashPattern mode. In every other mode this
		/// returns null, so no default dashes apply to the horizontal line.
		/// </summary>
		protected override Portable.Graphics.Media.DoubleCollection GetDefaultHorizontalDashArray()
		{
			if (this.ActualHorizontalAppearanceMode != AnnotationAppearanceMode.DashPattern)
				return null;

			return GetDefaultDashPattern();
		}

		#endregion //GetDefaultHorizontalDashArray

		#region GetDefaultVerticalDashArray

		/// <summary>
		/// Same rule as the horizontal default, keyed on ActualVerticalAppearanceMode.
		/// </summary>
		protected override Portable.Graphics.Media.DoubleCollection GetDefaultVerticalDashArray()
		{
			if (this.ActualVerticalAppearanceMode != AnnotationAppearanceMode.DashPattern)
				return null;

			return GetDefaultDashPattern();
		}

		#endregion //GetDefaultVerticalDashArray	

		#region GetDefaultDashPattern

		/// <summary>
		/// Builds a two-entry dash pattern, 5 units on and 5 off converted with ToPixelUnits, on
		/// first call and returns the cached instance afterwards. Both orientations share this one
		/// object, so changing its contents affects both lines.
		/// </summary>
		private Portable.Graphics.Media.DoubleCollection GetDefaultDashPattern()
		{
			if (this.defaultDashPattern == null)
			{
				// The List<double> casts rely on DoubleCollection being a List<double>; otherwise
				// they would throw.
				this.defaultDashPattern = new Portable.Graphics.Media.DoubleCollection();
				((List<double>)this.defaultDashPattern).Add(DeviceUtils.ToPixelUnits(5.0));
				((List<double>)this.defaultDashPattern).Add(DeviceUtils.ToPixelUnits(5.0));
			} 

			return this.defaultDashPattern;
		}

		#endregion // GetDefaultDashPattern	

		#region PrepareSeries

		/// <summary>
		/// Computes one series' crosshair point and the brushes for its lines and annotations, then
		/// appends one entry to each of the frame's four parallel lists. It does so even when the
		/// point's coordinates are NaN, and RenderFrame skips those. It returns without adding
		/// anything when there is no category position.
		/// </summary>
		private void PrepareSeries(Series series, CrosshairLayerFrame f, bool useInterpolation, bool skipUnknowns)
		{
            // Repeats the lookup done in IsSeriesValid, so a series whose position disappears
            // between the two calls is dropped here without adding entries.
            System.Tuple<bool, Portable.Point> categoryInfo = this.GetCategoryPosition(series);
            if (!categoryInfo.Item1)
                return;

            // Item2 is the raw category position. The next call snaps it to the series' value
            // position, interpolated or not and skipping unknown values per the flags read in
            // PrepareFrame.
            Portable.Point point = categoryInfo.Item2;

			// Pass along the skipUnknowns flag.
			point = series.GetSeriesValuePosition(point, useInterpolation, skipUnknowns);

			// Line fill is resolved in order: the layer's ActualBrush, then its Brush, then the
			// series' ActualBrush. Only the last case sets fillAppearanceMode, so shifts are
			// applied only to brushes borrowed from the series. For example, with no layer brush
			// and a blue series under BrightnessShift, both lines become a lightened blue.
			bool fillAppearanceMode = false;
            Portable.Graphics.Media.Brush fill = this.ActualBrush;
			if (fill == null)
                fill = this.Brush;
			if (fill == null)
			{
				fill = series.ActualBrush;
				fillAppearanceMode = true;
			}

			// The X annotation background checks XAxisAnnotationBackground and then Brush, not
			// ActualBrush, before falling back to the series brush. Only that series fallback
			// enables the shift.
			bool xAxisFillAppearanceMode = false;
            Portable.Graphics.Media.Brush xAxisFill = this.XAxisAnnotationBackground;
			if (xAxisFill == null)
			{
                if (this.Brush != null)
                    xAxisFill = this.Brush;
                else
                {
				    xAxisFill = series.ActualBrush;
				    xAxisFillAppearanceMode = true;
			}
            }

			// Same resolution as the X annotation background, using YAxisAnnotationBackground.
			bool yAxisFillAppearanceMode = false;
            Portable.Graphics.Media.Brush yAxisFill = this.YAxisAnnotationBackground;
            if (yAxisFill == null)
            {
                if (this.Brush != null)
                    yAxisFill = this.Brush;
                else
                {
			        yAxisFill = series.ActualBrush;
			        yAxisFillAppearanceMode = true;
			    }
            }

            // Both line strokes start from the resolved fill. The annotation strokes start from
            // their own backgrounds, so an explicit annotation background also becomes that
            // annotation's stroke.
            Portable.Graphics.Media.Brush hStroke = fill, vStroke = fill, xStroke = xAxisFill, yStroke = yAxisFill;
			// An explicit HorizontalLineStroke wins and is never shifted. Otherwise the fill is
			// shifted only when it came from the series.
			if (this.HorizontalLineStroke != null)
				hStroke = this.HorizontalLineStroke;
			else if (fillAppearanceMode)
			{
				// Auto is handled the same as BrightnessShift. DashPattern and any other mode
				// leave the brush unchanged, since dashing comes from the dash array instead.
				switch (this.ActualHorizontalAppearanceMode)
				{
					case AnnotationAppearanceMode.Auto:
					case AnnotationAppearanceMode.BrightnessShift:
						hStroke = this.CrosshairView.GetLightenedBrush(hStroke, this.ActualHorizontalShiftAmount);
						break;
					case AnnotationAppearanceMode.SaturationShift:
						hStroke = this.CrosshairView.GetSaturatedBrush(hStroke, this.ActualHorizontalShiftAmount);
						break;
					case AnnotationAppearanceMode.OpacityShift:
						hStroke = this.CrosshairView.GetOpacityShiftedBrush(hStroke, this.ActualHorizontalShiftAmount);
						break;
				}
				
			}

			if (this.VerticalLineStroke != null)
				vStroke = this.VerticalLineStroke;
			else if (fillAppearanceMode)
			{
				// Mirrors the horizontal case using the vertical mode and
				// ActualVerticalShiftAmount.
				switch (this.ActualVerticalAppearanceMode)
				{
					case AnnotationAppearanceMode.Auto:
					case AnnotationAppearanceMode.BrightnessShift:
						vStroke = this.CrosshairView.GetLightenedBrush(vStroke, this.ActualVerticalShiftAmount);
						break;
					case AnnotationAppearanceMode.SaturationShift:
						vStroke = this.CrosshairView.GetSaturatedBrush(vStroke, this.ActualVerticalShiftAmount);
						break;
					case AnnotationAppearanceMode.OpacityShift:
						vStroke = this.CrosshairView.GetOpacityShiftedBrush(vStroke, this.ActualVerticalShiftAmount);
						break;
				}
			}

			// The X axis annotation follows the vertical line's mode and amount. Only
			// BrightnessShift and SaturationShift change it; Auto and OpacityShift leave xStroke
			// equal to the unshifted series brush.
			if (xAxisFillAppearanceMode)
			{
				switch (this.ActualVerticalAppearanceMode)
				{
					case AnnotationAppearanceMode.BrightnessShift:
						xStroke = this.CrosshairView.GetLightenedBrush(xStroke, this.ActualVerticalShiftAmount);
						break;
					case AnnotationAppearanceMode.SaturationShift:
						xStroke = this.CrosshairView.GetSaturatedBrush(xStroke, this.ActualVerticalShiftAmount);
						break;
				}
			}

			// The Y axis annotation follows the horizontal line's mode and amount, with the same
			// two shifting cases as the X annotation.
			if (yAxisFillAppearanceMode)
			{
				switch (this.ActualHorizontalAppearanceMode)
				{
					case AnnotationAppearanceMode.BrightnessShift:
						yStroke = this.CrosshairView.GetLightenedBrush(yStroke, this.ActualHorizontalShiftAmount);
						break;
					case AnnotationAppearanceMode.SaturationShift:
						yStroke = this.CrosshairView.GetSaturatedBrush(yStroke, this.ActualHorizontalShiftAmount);
						break;
				}
			}

			// cache the line properties
			f.HorizontalLineBrushes.Add(hStroke);
			// All four lists grow by one together, so each index keeps the brushes and position of
			// a single series.
			f.VerticalLineBrushes.Add(vStroke);
			// LineHeights holds Y, where the horizontal line is drawn. LineWidths holds X, where
			// the vertical line is drawn.
			f.LineHeights.Add(point.Y);
			f.LineWidths.Add(point.X);

			// A NaN Y, meaning no value was found, skips the annotation. The line entries above
			// are still added, and RenderFrame skips drawing for them.
			if (this.IsAxisAnnotationEnabled && !double.IsNaN(point.Y))
			{
				// Passes the line fill together with the separately resolved X and Y strokes, the
				// effective viewport, and the two visibility flags, so annotations can be tied to
				// the lines that are shown.
				AxisAnnotationFrameManager.Prepare(f, point, series, this.SeriesViewer, this.GetEffectiveViewport(), fill, xStroke,
					this.XAxisAnnotationBackgroundCornerRadius, this.XAxisAnnotationTextColor, 
					this.XAxisAnnotationOutline, this.XAxisAnnotationPadding,
					this.XAxisAnnotationStrokeThickness, yStroke, 
					this.YAxisAnnotationBackgroundCornerRadius, this.YAxisAnnotationTextColor, this.YAxisAnnotationOutline,
					this.YAxisAnnotationPadding, this.YAxisAnnotationStrokeThickness,
					this.VerticalLineVisibility == Portable.Components.UI.Visibility.Visible,
					this.HorizontalLineVisibility == Portable.Components.UI.Visibility.Visible);
			}
		}
		#endregion // PrepareSeries	

		#region UpdateAnnotations

		/// <summary>
		/// Creates the annotation containers on first use and then delegates to
		/// AxisAnnotationFrameManager.UpdateAnnoations. isNewInstance is true only on that first
		/// call, or on the detach path in PropertyUpdatedOverride.
		/// </summary>
		protected void UpdateAnnotations(CrosshairLayerFrame frame, bool forceAxisUpdate)
		{
            bool isNewInstance = false;

			if (this._annotations == null)
            {
                isNewInstance = true;
				this._annotatedAxes = new List<Axis>();
				this._annotations = new Dictionary<Axis, Portable.Pool<AxisAnnotation>>();
            }

            // The manager receives this layer's own _annotations and _annotatedAxes. The per-axis
            // pools therefore persist across frames and are reused instead of rebuilt.
            AxisAnnotationFrameManager.UpdateAnnoations(this, frame, isNewInstance, this._annotations, this._annotatedAxes, forceAxisUpdate,
				this.XAxisAnnotationInterpolatedValuePrecision, this.YAxisAnnotationInterpolatedValuePrecision,
				this.XAxisAnnotationFormatLabel, this.YAxisAnnotationFormatLabel);
		}
		#endregion //UpdateAnnotations	

		#region FetchPath

		/// <summary>
		/// Takes the path at index lineCount from the pool, styles it for the vertical or
		/// horizontal line of entry i, and returns it together with lineCount plus one. The int is
		/// passed by value, so callers must take Item2 as the new count. For example, lineCount 2
		/// yields pool item 2 and a returned count of 3.
		/// </summary>
		private Tuple<Portable.Graphics.Shapes.Path, int> FetchPath(Portable.Pool<Portable.Graphics.Shapes.Path> linePool, [SwiftMutableParameter] int lineCount, int i, CrosshairLayerFrame f, bool isVertical)
		{
			// grab the next path
			Portable.Graphics.Shapes.Path path = linePool[lineCount++];
			// Stroke and Fill get the same brush. The vertical brush list is used for vertical
			// lines and the horizontal list for horizontal ones.
			if ( isVertical )
			{
				((Portable.Graphics.Shapes.Shape)path).Stroke = f.VerticalLineBrushes[i];
				((Portable.Graphics.Shapes.Shape)path).Fill	= f.VerticalLineBrushes[i];
			}
			else
			{
				((Portable.Graphics.Shapes.Shape)path).Stroke = f.HorizontalLineBrushes[i];
				((Portable.Graphics.Shapes.Shape)path).Fill	= f.HorizontalLineBrushes[i];
			}

			((Portable.Graphics.Shapes.Shape)path).StrokeThickness		= this.ActualThickness;
			((Portable.Graphics.Shapes.Shape)path).StrokeDashArray		= isVertical ? this.ActualVerticalDashArray : this.ActualHorizontalDashArray;
			((Portable.Graphics.Shapes.Shape)path).StrokeLineJoin		= this.LineJoin;
			((Portable.Graphics.Shapes.Shape)path).StrokeStartLineCap	= this.LineCap;
			((Portable.Graphics.Shapes.Shape)path).StrokeEndLineCap		= this.LineCap;
			((Portable.Graphics.Shapes.Shape)path).StrokeDashCap		= this.DashCap;
			((Portable.Graphics.Shapes.Shape)path).StrokeMiterLimit		= this.MiterLimit;

			// The incremented count is returned through the tuple because the caller's variable is
			// not updated by the post-increment.
			return Tuple.Create(path, lineCount);
		}

		#endregion //FetchPath

		#region RenderFrame

		/// <summary>
		/// Draws the lines prepared in PrepareFrame. Each list entry can use up to two pooled
		/// paths, and the pool is trimmed to the number used, so lines from earlier frames do not
		/// linger. Annotations are refreshed at the end.
		/// </summary>
		protected override void RenderFrame(Frame frame, SeriesView view)
		{
			base.RenderFrame(frame, view);

			Portable.Pool<Portable.Graphics.Shapes.Path> linePool = this.CrosshairView.LinePool;
			CrosshairLayerFrame f = (CrosshairLayerFrame)frame;
			// One entry per prepared series; the four lists share this length.
			int totalLineCount = f.LineHeights.Count;
			int lineCount = 0;
			// Lines span the full viewport: vertical lines go from Top to Bottom and horizontal
			// lines from Left to Right.
			double left = view.Viewport.Left;
			double right = view.Viewport.Right;
			double top = view.Viewport.Top;
			double bottom = view.Viewport.Bottom;

            // Only Visible turns a line on; both flags are read once for the whole loop.
            bool drawVerticalLine = VerticalLineVisibility == Portable.Components.UI.Visibility.Visible;
            bool drawHorizontalLine = HorizontalLineVisibility == Portable.Components.UI.Visibility.Visible;

			for (int i = 0; i < totalLineCount; ++i)
			{
                // Flooring snaps lines to whole device units, for example 120.7 becomes 120. NaN
                // stays NaN under Math.Floor, so the NaN checks below still work.
                double lineHeight = Math.Floor(f.LineHeights[i]);
                double lineWidth = Math.Floor(f.LineWidths[i]);

                Portable.Graphics.Shapes.Path path = null;

                
				// draw the vertical line
				if (drawVerticalLine)
                {
					// With vertical lines on, a NaN Y skips the whole entry, horizontal line
					// included. With vertical lines off, the horizontal check below handles NaN
					// itself.
					if (double.IsNaN(lineHeight))
					{
						continue;
					}

					// Reassigning lineCount from the tuple keeps the next FetchPath call on the
					// next free pool slot.
					var p = FetchPath(linePool, lineCount, i, f, true);
					path = p.Item1;
					lineCount = p.Item2;


					Portable.Graphics.Media.PathGeometry g = new Portable.Graphics.Media.PathGeometry();
					Portable.Graphics.Media.PathFigure pf = new Portable.Graphics.Media.PathFigure();
					// The vertical line runs at the series X from the top to the bottom of the
					// viewport.
					pf.StartPoint = new Portable.Point(lineWidth, top);

					Portable.Graphics.Media.LineSegment l = new Portable.Graphics.Media.LineSegment();
					l.Point = new Portable.Point(lineWidth, bottom);
					pf.Segments.Add(l);

					g.Figures.Add(pf);
					path.Data = g;
				}

				// draw the horizontal line
				if (drawHorizontalLine && !double.IsNaN(lineHeight))
				{
					// Takes the next pool slot after any vertical path fetched for this same
					// entry.
					var p = FetchPath(linePool, lineCount, i, f, false);
					path = p.Item1;
					lineCount = p.Item2;


					Portable.Graphics.Media.PathGeometry g = new Portable.Graphics.Media.PathGeometry();
					Portable.Graphics.Media.PathFigure pf = new Portable.Graphics.Media.PathFigure();
					// The horizontal line runs at the series Y from the left to the right edge of
					// the viewport.
					pf.StartPoint = new Portable.Point(left, lineHeight);

					Portable.Graphics.Media.LineSegment l = new Portable.Graphics.Media.LineSegment();
					l.Point = new Portable.Point(right, lineHeight);
					pf.Segments.Add(l);

					g.Figures.Add(pf);
					path.Data = g;
				}
			}

			// Sets the pool size to the number of paths used. For example, if the last frame used
			// 4 paths and now one series draws both lines, the pool drops to 2.
			linePool.Count = lineCount;

			// During animation the annotations follow TransitionFrame and force an axis update.
			// Otherwise they follow CurrentFrame without forcing one.
			if (AnimationActive())
                this.UpdateAnnotations((CrosshairLayerFrame)this.TransitionFrame, true);
			else
                this.UpdateAnnotations((CrosshairLayerFrame)this.CurrentFrame, false);
        }
        #endregion // RenderFrame

        #region RequiresPrepare
        /// <summary>
        /// Always true, so PrepareFrame runs before every render and the line lists are rebuilt
        /// each time.
        /// </summary>
        protected override bool RequiresPrepare() { return true; }
        #endregion

        #region PropertyUpdated

        /// <summary>
        /// Re-renders with animation for the listed styling and targeting properties. On detach
        /// from the viewer it clears annotation state.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            switch (propertyName)
            {
                case CrosshairLayer.HorizontalLineStrokePropertyName:
                case CrosshairLayer.VerticalLineStrokePropertyName:
                case CrosshairLayer.TargetSeriesNamePropertyName:
                case CrosshairLayer.TargetSeriesPropertyName:
                case CrosshairLayer.UseInterpolationPropertyName:
                case CrosshairLayer.IsAxisAnnotationEnabledPropertyName:
                case CrosshairLayer.XAxisAnnotationTextColorPropertyName:
                case CrosshairLayer.XAxisAnnotationBackgroundPropertyName:
                case CrosshairLayer.XAxisAnnotationBackgroundCornerRadiusPropertyName:
                case CrosshairLayer.XAxisAnnotationOutlinePropertyName:
                case CrosshairLayer.XAxisAnnotationPaddingLeftPropertyName:
                case CrosshairLayer.XAxisAnnotationPaddingTopPropertyName:
                case CrosshairLayer.XAxisAnnotationPaddingRightPropertyName:
                case CrosshairLayer.XAxisAnnotationPaddingBottomPropertyName:
                case CrosshairLayer.XAxisAnnotationStrokeThicknessPropertyName:
                case CrosshairLayer.YAxisAnnotationTextColorPropertyName:
                case CrosshairLayer.YAxisAnnotationBackgroundPropertyName:
                case CrosshairLayer.YAxisAnnotationOutlinePropertyName:
                case CrosshairLayer.YAxisAnnotationPaddingLeftPropertyName:
                case CrosshairLayer.YAxisAnnotationPaddingTopPropertyName:
                case CrosshairLayer.YAxisAnnotationPaddingRightPropertyName:
                case CrosshairLayer.YAxisAnnotationPaddingBottomPropertyName:
                case CrosshairLayer.YAxisAnnotationStrokeThicknessPropertyName:
                    // Every property in this group affects either line appearance, which series
                    // are selected, or annotation content, so the whole layer is re-rendered.
                    this.RenderSeries(true);
                    break;

                // SeriesViewerPropertyName comes from the base class; only a change to null,
                // meaning the layer was detached, is handled here.
                case SeriesViewerPropertyName:
                    if (newValue == null)
                    {
                        // Runs only if annotations were created earlier and at least one axis has
                        // a pool.
                        if (null != this._annotations && 0 < this._annotations.Count)
                        {
                            // Picks whichever frame is currently on screen, as
                            // OnBeforeContentRefresh does.
                            CrosshairLayerFrame currentPool = AnimationActive() 
                                ? (CrosshairLayerFrame)TransitionFrame 
                                : (CrosshairLayerFrame)CurrentFrame;

                            // Clear out the pools in the current frame before the annotations
                            // are updated for the detached layer.
                            AxisAnnotationFrameManager.Clear(currentPool);

                            // With the frame's annotation data cleared, this update runs against
                            // an empty frame with isNewInstance and forceAxisUpdate set to true,
                            // so no annotations are prepared for the detached layer.
                            AxisAnnotationFrameManager.UpdateAnnoations(this, currentPool, 
                                true, this._annotations, this._annotatedAxes, true,
                                this.XAxisAnnotationInterpolatedValuePrecision, this.YAxisAnnotationInterpolatedValuePrecision,
                                this.XAxisAnnotationFormatLabel, this.YAxisAnnotationFormatLabel);
                        }
                    }
                    break;
                // Toggling either line re-renders with animation; RenderFrame then fetches fewer
                // or more paths and trims the pool to match.
                case CrosshairLayer.VerticalLineVisibilityPropertyName:
                case CrosshairLayer.HorizontalLineVisibilityPropertyName:
                    this.RenderSeries(true);
                    break;
            }
        }
        #endregion
        #endregion //Private/Internal Methods
        #endregion // Methods
    }
}
