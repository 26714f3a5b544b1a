/*
 * Draws axis annotations that mark where each chosen series ends. PrepareFrame picks the series:
 * the target series if it passes IsSeriesValid, otherwise every valid series in the viewer plus
 * the sub-series of stacked ones. For each of them, PrepareSeries locates the final value with
 * GetFinalValuePosition, resolves a brush, and passes both to AxisAnnotationFrameManager.Prepare,
 * which fills the frame's per-axis lists. RenderFrame and OnBeforeContentRefresh then hand the
 * current or transition frame to UpdateAnnotations. That call keeps pooled AxisAnnotation objects
 * per axis in _annotations and _annotatedAxes, which are created on the first update and emptied
 * when SeriesViewer changes.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a layer which displays axis annotations for each Axis for the associated series and uses the value at the series far end to position the annotation.
	/// </summary>
	internal class FinalValueLayer : AnnotationLayer
	{
		/// <summary>
		/// Identifies the <see cref="TargetSeriesName"/> property.
		/// </summary>
		public static readonly DependencyProperty TargetSeriesNameProperty =
			DependencyProperty.Register(TargetSeriesNamePropertyName, typeof(string), typeof(FinalValueLayer), 
				new PropertyMetadata(null, 
				new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((FinalValueLayer)sender).RaisePropertyChanged(TargetSeriesNamePropertyName, e.OldValue, e.NewValue); })));
		/// <summary>
		/// This string is both the registered property name and a case label in
		/// PropertyUpdatedOverride, so it must stay in step with both. The same holds for each of
		/// the other name constants below.
		/// </summary>
		internal const string TargetSeriesNamePropertyName = "TargetSeriesName";

		/// <summary>
		/// Identifies the <see cref="TargetSeries"/> property.
		/// </summary>
		public static readonly DependencyProperty TargetSeriesProperty =
			DependencyProperty.Register(TargetSeriesPropertyName, typeof(Series), typeof(FinalValueLayer),
				new PropertyMetadata(null,
				new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((FinalValueLayer)sender).RaisePropertyChanged(TargetSeriesPropertyName, e.OldValue, e.NewValue); })));
		internal const string TargetSeriesPropertyName = "TargetSeries";

		/// <summary>
		/// Identifies the <see cref="FinalValueSelectionMode"/> property.
		/// </summary>
		public static readonly DependencyProperty FinalValueSelectionModeProperty =
			DependencyProperty.Register(FinalValueSelectionModePropertyName, typeof(FinalValueSelectionMode), typeof(FinalValueLayer), 
				new PropertyMetadata(FinalValueSelectionMode.Auto, 
				new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((FinalValueLayer)sender).RaisePropertyChanged(FinalValueSelectionModePropertyName, e.OldValue, e.NewValue); })));
		/// <summary>
		/// The default is Auto. GetFinalValuePosition treats Auto exactly like FinalVisible, so
		/// there is no separate Auto behaviour to keep in sync.
		/// </summary>
		internal const string FinalValueSelectionModePropertyName = "FinalValueSelectionMode";

		/// <summary>
		/// Identifies the <see cref="AxisAnnotationTextColor"/> property.
		/// </summary>
		public static readonly DependencyProperty AxisAnnotationTextColorProperty =
			DependencyProperty.Register(AxisAnnotationTextColorPropertyName, typeof(Brush), typeof(FinalValueLayer),
				new PropertyMetadata(null,
				new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((FinalValueLayer)sender).RaisePropertyChanged(AxisAnnotationTextColorPropertyName, e.OldValue, e.NewValue); })));
		internal const string AxisAnnotationTextColorPropertyName = "AxisAnnotationTextColor";

		/// <summary>
		/// Identifies the <see cref="AxisAnnotationBackground"/> property.
		/// </summary>
		public static readonly DependencyProperty AxisAnnotationBackgroundProperty =
			DependencyProperty.Register(AxisAnnotationBackgroundPropertyName, typeof(Brush), typeof(FinalValueLayer),
				new PropertyMetadata(null,
				new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((FinalValueLayer)sender).RaisePropertyChanged(AxisAnnotationBackgroundPropertyName, e.OldValue, e.NewValue); })));
		internal const string AxisAnnotationBackgroundPropertyName = "AxisAnnotationBackground";

		/// <summary>
		/// Identifies the <see cref="AxisAnnotationBackgroundCornerRadius"/> property.
		/// </summary>
		public static readonly DependencyProperty AxisAnnotationBackgroundCornerRadiusProperty =
			DependencyProperty.Register(AxisAnnotationBackgroundCornerRadiusPropertyName, typeof(double), typeof(FinalValueLayer),
				new PropertyMetadata(DeviceUtils.ToPixelUnits(3), 
				new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((FinalValueLayer)sender).RaisePropertyChanged(AxisAnnotationBackgroundCornerRadiusPropertyName, e.OldValue, e.NewValue); })));
		/// <summary>
		/// The default corner radius is 3 converted with DeviceUtils.ToPixelUnits. The public
		/// property's WidgetDefaultNumber(3) attribute states the unconverted figure.
		/// </summary>
		internal const string AxisAnnotationBackgroundCornerRadiusPropertyName = "AxisAnnotationBackgroundCornerRadius";

		/// <summary>
		/// Identifies the <see cref="AxisAnnotationInterpolatedValuePrecision"/> property.
		/// </summary>
		public static readonly DependencyProperty AxisAnnotationInterpolatedValuePrecisionProperty =
			DependencyProperty.Register(AxisAnnotationInterpolatedValuePrecisionPropertyName, typeof(int), typeof(FinalValueLayer),
				new PropertyMetadata(-1,
				new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((FinalValueLayer)sender).RaisePropertyChanged(AxisAnnotationInterpolatedValuePrecisionPropertyName, e.OldValue, e.NewValue); })));
		/// <summary>
		/// The default is -1. UpdateAnnotations passes this value unchanged to
		/// AxisAnnotationFrameManager as the precision for both axes.
		/// </summary>
		internal const string AxisAnnotationInterpolatedValuePrecisionPropertyName = "AxisAnnotationInterpolatedValuePrecision";

		/// <summary>
		/// Identifies the <see cref="AxisAnnotationOutline"/> property.
		/// </summary>
		public static readonly DependencyProperty AxisAnnotationOutlineProperty =
			DependencyProperty.Register(AxisAnnotationOutlinePropertyName, typeof(Brush), typeof(FinalValueLayer), 
				new PropertyMetadata(null,
				new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((FinalValueLayer)sender).RaisePropertyChanged(AxisAnnotationOutlinePropertyName, e.OldValue, e.NewValue); })));
		internal const string AxisAnnotationOutlinePropertyName = "AxisAnnotationOutline";

		/// <summary>
		/// Gets or sets padding for the axis annotations.
		/// </summary>
		[SuppressWidgetMember]
		public Thickness AxisAnnotationPadding { get { return new Thickness(AxisAnnotationPaddingLeft, AxisAnnotationPaddingTop, AxisAnnotationPaddingRight, AxisAnnotationPaddingBottom); } }

		/// <summary>
		/// Identifies the <see cref="AxisAnnotationPaddingLeft"/> property.
		/// </summary>
		public static readonly DependencyProperty AxisAnnotationPaddingLeftProperty =
			DependencyProperty.Register(AxisAnnotationPaddingLeftPropertyName, typeof(double), typeof(FinalValueLayer),
				new PropertyMetadata(double.NaN,
				new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { (sender as FinalValueLayer).RaisePropertyChanged(AxisAnnotationPaddingLeftPropertyName, e.OldValue, e.NewValue); })));
		/// <summary>
		/// All four padding sides default to NaN. AxisAnnotationPadding builds a new Thickness from
		/// these four values on every read, so NaN sides reach AxisAnnotationFrameManager.Prepare
		/// as they are.
		/// </summary>
		internal const string AxisAnnotationPaddingLeftPropertyName = "AxisAnnotationPaddingLeft";

		/// <summary>
		/// Identifies the <see cref="AxisAnnotationPaddingTop"/> property.
		/// </summary>
		public static readonly DependencyProperty AxisAnnotationPaddingTopProperty =
			DependencyProperty.Register(AxisAnnotationPaddingTopPropertyName, typeof(double), typeof(FinalValueLayer),
				new PropertyMetadata(double.NaN,
				new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { (sender as FinalValueLayer).RaisePropertyChanged(AxisAnnotationPaddingTopPropertyName, e.OldValue, e.NewValue); })));
		internal const string AxisAnnotationPaddingTopPropertyName = "AxisAnnotationPaddingTop";

		/// <summary>
		/// Identifies the <see cref="AxisAnnotationPaddingRight"/> property.
		/// </summary>
		public static readonly DependencyProperty AxisAnnotationPaddingRightProperty =
			DependencyProperty.Register(AxisAnnotationPaddingRightPropertyName, typeof(double), typeof(FinalValueLayer),
				new PropertyMetadata(double.NaN,
				new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { (sender as FinalValueLayer).RaisePropertyChanged(AxisAnnotationPaddingRightPropertyName, e.OldValue, e.NewValue); })));
		internal const string AxisAnnotationPaddingRightPropertyName = "AxisAnnotationPaddingRight";

		/// <summary>
		/// Identifies the <see cref="AxisAnnotationPaddingBottom"/> property.
		/// </summary>
		public static readonly DependencyProperty AxisAnnotationPaddingBottomProperty =
			DependencyProperty.Register(AxisAnnotationPaddingBottomPropertyName, typeof(double), typeof(FinalValueLayer),
				new PropertyMetadata(double.NaN,
				new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { (sender as FinalValueLayer).RaisePropertyChanged(AxisAnnotationPaddingBottomPropertyName, e.OldValue, e.NewValue); })));
		internal const string AxisAnnotationPaddingBottomPropertyName = "AxisAnnotationPaddingBottom";

		/// <summary>
		/// UpdateAnnotations passes this handler twice, once for each axis slot, so one subscriber
		/// formats labels on both axes.
		/// </summary>
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		public event AxisFormatLabelHandler AxisAnnotationFormatLabel;
		/// <summary>
		/// Reports whether any handler is subscribed to AxisAnnotationFormatLabel.
		/// </summary>
		internal bool HasAxisAnnotationFormatLabel()
		{
			return AxisAnnotationFormatLabel != null;
		}


		/// <summary>
		/// Identifies the <see cref="AxisAnnotationStrokeThickness"/> property.
		/// </summary>
		public static readonly DependencyProperty AxisAnnotationStrokeThicknessProperty =
			DependencyProperty.Register(AxisAnnotationStrokeThicknessPropertyName, typeof(double), typeof(FinalValueLayer),
				new PropertyMetadata(double.NaN,
				new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => { ((FinalValueLayer)sender).RaisePropertyChanged(AxisAnnotationStrokeThicknessPropertyName, e.OldValue, e.NewValue); })));
		/// <summary>
		/// The stroke thickness defaults to NaN, like the paddings. It is passed as is for both
		/// axes in PrepareSeries.
		/// </summary>
		internal const string AxisAnnotationStrokeThicknessPropertyName = "AxisAnnotationStrokeThickness";


		/// <summary>
		/// Returns a value that indicates whether the AnnotationLayer is geared toward displaying a final value.
		/// </summary>
		[WFWidgetDesignTimeHidden]
		public override bool IsAnnotationFinalValue
		{
			// This always returns true, so code that asks the layer this question gets the same
			// answer for every instance.
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:Infragistics.Controls.Charts.FinalValueLayer" /> class.
		/// </summary>
		public FinalValueLayer()
		{
			// The three frames are FinalValueLayerFrame instances because PrepareFrame,
			// RenderFrame and OnBeforeContentRefresh cast PreviousFrame, CurrentFrame and
			// TransitionFrame to that type. A frame of any other type would make those casts
			// throw.
			var prevFrame = new FinalValueLayerFrame();
			var currentFrame = new FinalValueLayerFrame();
			var transitioningFrame = new FinalValueLayerFrame();
			var transitionPowerValue = (double)((double)TransitionDuration / (double)1000);
			PreviousFrame = prevFrame;
			CurrentFrame = currentFrame;
			TransitionFrame = transitioningFrame;
			// The style key points to this type, so default styling is looked up for
			// FinalValueLayer rather than for the base layer.
			this.DefaultStyleKey = typeof(FinalValueLayer);
		}

		/// <summary>
		/// Overridden to creae a new view of type <see cref="FinalValueLayerView"/>.
		/// </summary>
		protected override SeriesView CreateView()
		{
			// The view type returned here is what OnViewCreated casts to FinalValueLayerView. Both
			// must change together.
			return new FinalValueLayerView(this);
		}

		/// <summary>
		/// Listener override.
		/// </summary>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// PrepareSeries uses FinalValueView to lighten a series brush. Until a view has been
			// created, that branch would hit a null FinalValueView.
			FinalValueView = (FinalValueLayerView)view;
		}

		/// <summary>
		/// Underlying view.
		/// </summary>
		[TSSuppressSynthesizedInitializer]
		protected FinalValueLayerView FinalValueView { get; set; }

		/// <summary>
		/// Gets or sets the value which identifies a series to which to bind.
		/// </summary>
		public string TargetSeriesName
		{
			get { return (string)GetValue(TargetSeriesNameProperty); }
			set { SetValue(TargetSeriesNameProperty, value); }
		}

		/// <summary>
		/// Gets or sets the value which identifies a series to which to bind.
		/// </summary>
		[WFSuppressWidgetMember]
		[JsonAPITreatAsRef]
		public Series TargetSeries
		{
			get { return (Series)GetValue(TargetSeriesProperty); }
			set { SetValue(TargetSeriesProperty, value); }
		}

		/// <summary>
		/// Gets or sets the value which controls what point in the series are used for the final value.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		[WidgetDefaultString("auto")]
		public FinalValueSelectionMode FinalValueSelectionMode
		{
			get { return (FinalValueSelectionMode)GetValue(FinalValueSelectionModeProperty); }
			set { SetValue(FinalValueSelectionModeProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="Brush" /> used to fill the Text.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		public Brush AxisAnnotationTextColor
		{
			get { return (Brush)GetValue(AxisAnnotationTextColorProperty); }
			set { SetValue(AxisAnnotationTextColorProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="Brush" /> used to fill the background.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		public Brush AxisAnnotationBackground
		{
			get { return (Brush)GetValue(AxisAnnotationBackgroundProperty); }
			set { SetValue(AxisAnnotationBackgroundProperty, value); }
		}

		/// <summary>
		/// Gets or sets the corner radius of the annotation rectangle.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		[WidgetDefaultNumber(3)]
		public double AxisAnnotationBackgroundCornerRadius
		{
			get { return (double)GetValue(AxisAnnotationBackgroundCornerRadiusProperty); }
			set { SetValue(AxisAnnotationBackgroundCornerRadiusProperty, value); }
		}

		/// <summary>
		/// Gets or sets an int containing the precision for interpolated values.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		public int AxisAnnotationInterpolatedValuePrecision
		{
			get { return (int)GetValue(AxisAnnotationInterpolatedValuePrecisionProperty); }
			set { SetValue(AxisAnnotationInterpolatedValuePrecisionProperty, value); }
		}

		/// <summary>
		/// Gets or sets a Brush used to outline and annotation.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		public Brush AxisAnnotationOutline
		{
			get { return (Brush)GetValue(AxisAnnotationOutlineProperty); }
			set { SetValue(AxisAnnotationOutlineProperty, value); }
		}

		/// <summary>
		/// Gets or sets the double containing the left padding for annotations.
		/// </summary>
		[WidgetDefaultNumber(double.NaN)]
		public double AxisAnnotationPaddingLeft
		{
			get { return (double)GetValue(AxisAnnotationPaddingLeftProperty); }
			set { SetValue(AxisAnnotationPaddingLeftProperty, value); }
		}

		/// <summary>
		/// Gets or sets the double containing the top padding for annotations.
		/// </summary>
		[WidgetDefaultNumber(double.NaN)]
		public double AxisAnnotationPaddingTop
		{
			get { return (double)GetValue(AxisAnnotationPaddingTopProperty); }
			set { SetValue(AxisAnnotationPaddingTopProperty, value); }
		}

		/// <summary>
		/// Gets or sets the double containing the right padding for annotations.
		/// </summary>
		[WidgetDefaultNumber(double.NaN)]
		public double AxisAnnotationPaddingRight
		{
			get { return (double)GetValue(AxisAnnotationPaddingRightProperty); }
			set { SetValue(AxisAnnotationPaddingRightProperty, value); }
		}

		/// <summary>
		/// Gets or sets the double containing the bottom padding for annotations.
		/// </summary>
		[WidgetDefaultNumber(double.NaN)]
		public double AxisAnnotationPaddingBottom
		{
			get { return (double)GetValue(AxisAnnotationPaddingBottomProperty); }
			set { SetValue(AxisAnnotationPaddingBottomProperty, value); }
		}

		/// <summary>
		/// Gets or sets the thickness to use when stroking annotations with the <see cref="AxisAnnotationOutline"/> <see cref="Brush"/>.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		public double AxisAnnotationStrokeThickness
		{
			get { return (double)GetValue(AxisAnnotationStrokeThicknessProperty); }
			set { SetValue(AxisAnnotationStrokeThicknessProperty, value); }
		}

		internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.FinalValueLayer(this);
		}

		/// <summary>
		/// Listener for the rendering of a dependent series.
		/// </summary>
		protected override void OnDependentSeriesRender(Series series, bool animate)
		{
			// Re-renders when no TargetSeries is set or when the rendered series is the target. It
			// does so only if the content is not already marked dirty. Other series' renders are
			// ignored when a target is set.
			if (TargetSeries == null || TargetSeries == series)
			{
				if (!ContentInfo.IsDirty)
				{
					RenderSeries(animate);
				}
			}
		}

		/// <summary>
		/// Overridden.
		/// </summary>
		protected override void PrepareFrame(Frame frame, SeriesView view)
		{
			// Every list in the frame is emptied first. Without this, entries from earlier passes
			// would stay next to the new ones and be drawn again.
			base.PrepareFrame(frame, view);
			var finFrame = (FinalValueLayerFrame)frame;
			finFrame.XAxes.Clear();
			finFrame.YAxes.Clear();
			finFrame.XAxisValues.Clear();
			finFrame.YAxisValues.Clear();
			finFrame.XAxisValuePositions.Clear();
			finFrame.YAxisValuePositions.Clear();
			finFrame.XAxisAnnotationBackgrounds.Clear();
			finFrame.XAxisAnnotationBackgroundCornerRadius.Clear();
			finFrame.XAxisAnnotationOutlines.Clear();
			finFrame.XAxisAnnotationPaddingsLeft.Clear();
			finFrame.XAxisAnnotationPaddingsTop.Clear();
			finFrame.XAxisAnnotationPaddingsRight.Clear();
			finFrame.XAxisAnnotationPaddingsBottom.Clear();
			finFrame.XAxisAnnotationStrokeThicknesses.Clear();
			finFrame.XAxisAnnotationTextColors.Clear();
			finFrame.YAxisAnnotationBackgrounds.Clear();
			finFrame.YAxisAnnotationBackgroundCornerRadius.Clear();
			finFrame.YAxisAnnotationOutlines.Clear();
			finFrame.YAxisAnnotationPaddingsLeft.Clear();
			finFrame.YAxisAnnotationPaddingsTop.Clear();
			finFrame.YAxisAnnotationPaddingsRight.Clear();
			finFrame.YAxisAnnotationPaddingsBottom.Clear();
			finFrame.YAxisAnnotationStrokeThicknesses.Clear();
			finFrame.YAxisAnnotationTextColors.Clear();
			// A valid TargetSeries replaces the scan of the viewer: only that one series is
			// prepared. If it fails IsSeriesValid, including a TargetSeriesName mismatch, every
			// series in the viewer is tried instead.
			Series targetSeries = TargetSeries;
			if (IsSeriesValid(targetSeries))
			{
				PrepareSeries(targetSeries, finFrame);
			}
			else
			{
				foreach (Series series in SeriesViewer.Series)
				{
					if (IsSeriesValid(series))
					{
						PrepareSeries(series, finFrame);
					}
					// For a stacked series, the parent and each of its sub-series are checked
					// separately. A stack can therefore add annotations for the parent, for its
					// parts, or for both. The callback returns true for every sub-series.
					if (series.IsStacked)
					{
						series.ForSubVisualSeries((Series s) =>
						{
							if (IsSeriesValid(s))
							{
								PrepareSeries(s, finFrame);
							}
							return true;
						});
					}
				}
			}
		}

		/// <summary>
		/// Overridden.
		/// </summary>
		protected override bool IsSeriesValid(Series series)
		{
			// Base validity is checked first. After that, a non-null TargetSeriesName must equal
			// the series name exactly, using string.Equals with ordinal, case-sensitive
			// comparison. For fragments, the resolved fragment name is compared instead. For
			// example, a TargetSeriesName of "Sales" rejects a series named "sales". With a null
			// name, every base-valid series passes.
			if (!base.IsSeriesValid(series))
				return false;

			if (TargetSeriesName != null)
			{
				if (series.IsFragment)
				{
					string name = series.ResolveFragmentName();
					if (!TargetSeriesName.Equals(name))
					{
						return false;
					}
				}
				else
				{
					if (!(TargetSeriesName.Equals(series.Name)))
					{
						return false;
					}
				}
			}

			return true;
		}



		/// <summary>
		/// Overridden.
		/// </summary>
		protected internal override void OnBeforeContentRefresh()
		{
			// This does nothing unless the content is dirty or an animation is running. While
			// animating it reads the transition frame, otherwise the current frame. It always
			// passes forceAxisUpdate as false, unlike RenderFrame.
			base.OnBeforeContentRefresh();
			if (!ContentInfo.IsDirty && !AnimationActive())
				return;
			if (AnimationActive())
			{
				UpdateAnnotations((FinalValueLayerFrame)TransitionFrame, false);
			}
			else
			{
				UpdateAnnotations((FinalValueLayerFrame)CurrentFrame, false);
			}
		}

		/// <summary>
		/// Finds the point on the series used for the annotation. A world-space offset along the
		/// category axis is passed to GetSeriesValuePosition, and only FinalVisibleInterpolated
		/// turns on interpolation. Without a category axis, the offset stays NaN.
		/// </summary>
		Point GetFinalValuePosition(Series series)
		{
			var yOffset = double.NaN;
			var xOffset = double.NaN;

			FinalValueSelectionMode selectionMode = this.FinalValueSelectionMode;
			if (selectionMode == FinalValueSelectionMode.Auto)
				selectionMode = FinalValueSelectionMode.FinalVisible;

			var useInterpolation = false;
			if (selectionMode == FinalValueSelectionMode.FinalVisibleInterpolated)
				useInterpolation = true;

			CategoryAxisBase vertCatAxis = null;
			
			// For vertical series the category axis runs along Y, so only yOffset is computed. In
			// the visible modes it comes from the viewport's top edge, or its bottom edge when the
			// axis is inverted, converted to world coordinates.
			if (series.IsVertical)
			{
				vertCatAxis = series.GetCategoryAxisIfPresent();

				if (vertCatAxis != null)
				{
					if (selectionMode == FinalValueSelectionMode.FinalVisible || selectionMode == FinalValueSelectionMode.FinalVisibleInterpolated)
					{
						if (vertCatAxis.IsInverted)
						{
							yOffset = series.ToWorldPosition(new Point(Viewport.Right, Viewport.Bottom)).Y;
						}
						else
						{
							yOffset = series.ToWorldPosition(new Point(Viewport.Right, Viewport.Top)).Y;
						}
					}
					else
					{
						// Any other mode uses the full world range instead of the viewport. The
						// offset is 0 for a normal axis and 1 for an inverted one.
						if (vertCatAxis.IsInverted)
						{
							yOffset = (double)1.0f;
						}
						else
						{
							yOffset = (double)0.0f;
						} 						
					}
				}

				return series.GetSeriesValuePosition(new Point(0, yOffset), useInterpolation, true);
			}

			// For non-vertical series, xOffset comes from the viewport's right edge, or its left
			// edge when inverted, converted to world coordinates. For example, in a mode other
			// than FinalVisible or FinalVisibleInterpolated on a non-inverted axis, xOffset is
			// 1.0.
			CategoryAxisBase horCatAxis = series.GetCategoryAxisIfPresent();
			if (horCatAxis != null)
			{
				if (selectionMode == FinalValueSelectionMode.FinalVisible || selectionMode == FinalValueSelectionMode.FinalVisibleInterpolated)
				{
					if (horCatAxis.IsInverted)
					{
						xOffset = series.ToWorldPosition(new Point(Viewport.Left, Viewport.Top)).X;
					}
					else
					{
						xOffset = series.ToWorldPosition(new Point(Viewport.Right, Viewport.Top)).X;
					}
				}
				else
				{
					if (horCatAxis.IsInverted)
					{
						xOffset = (double)0.0f;
					}
					else
					{
						xOffset = (double)1.0f;
					}						
				}
			}
			
			bool isFinancialSeries = series.IsFinancial;
			return series.GetSeriesValuePosition(new Point(xOffset, 0), useInterpolation, true);
		}

		void PrepareSeries(Series series, FinalValueLayerFrame f)
		{
			// The final-value position from GetFinalValuePosition is what
			// AxisAnnotationFrameManager.Prepare receives below.
			Point seriesValuePosition = GetFinalValuePosition(series);			
			Point seriesValuePositionWorldPosition = ToWorldPosition(seriesValuePosition);



			//Resolve Colors
			Brush b = this.ActualBrush;

			// Brush resolution order: the layer's ActualBrush, then its Brush, then the series'
			// ActualBrush passed through the view's GetLightenedBrush. Only the last fallback is
			// lightened, and b stays null if all three are null.
			if (b == null)
			{
				b = this.Brush;
			}

			if (b == null)
			{
				b = series.ActualBrush;

				if (b != null)
				{
					b = FinalValueView.GetLightenedBrush(b);
				}
			}

			// The same background, corner radius, text colour, outline, padding and stroke values
			// are given for both axis slots. The last two flags are always opposite:
			// series.IsVertical followed by its negation.
			AxisAnnotationFrameManager.Prepare(f, seriesValuePosition, series, this.SeriesViewer, GetEffectiveViewport(), b,
				this.AxisAnnotationBackground, this.AxisAnnotationBackgroundCornerRadius, this.AxisAnnotationTextColor, this.AxisAnnotationOutline, this.AxisAnnotationPadding, this.AxisAnnotationStrokeThickness,
				this.AxisAnnotationBackground, this.AxisAnnotationBackgroundCornerRadius, this.AxisAnnotationTextColor, this.AxisAnnotationOutline, this.AxisAnnotationPadding, this.AxisAnnotationStrokeThickness,
				series.IsVertical, !series.IsVertical);
		}
		/// <summary>
		/// These hold one pool of annotations per axis, plus the list of axes that have
		/// annotations. Both stay null until the first UpdateAnnotations call.
		/// </summary>
		Dictionary<Axis, Pool<AxisAnnotation>> _annotations;
		List<Axis> _annotatedAxes;

		/// <summary>
		/// Creates the annotations from a frame.
		/// </summary>
		protected void UpdateAnnotations(FinalValueLayerFrame frame, bool forceAxisUpdate)
		{
			// needCreate is true only on the very first call, when the collections are allocated.
			// A later SeriesViewer change empties them without setting them to null, so needCreate
			// stays false after that.
			bool needCreate = false;
			if (_annotations == null)
			{
				needCreate = true;
				_annotatedAxes = new List<Axis>();
				_annotations = new Dictionary<Axis, Pool<AxisAnnotation>>();
			}
			// The interpolated-value precision and the format-label handler are each passed twice,
			// so both axes get the same settings.
			AxisAnnotationFrameManager.UpdateAnnoations(this, frame, needCreate, _annotations, _annotatedAxes, forceAxisUpdate,
				this.AxisAnnotationInterpolatedValuePrecision, this.AxisAnnotationInterpolatedValuePrecision, this.AxisAnnotationFormatLabel, this.AxisAnnotationFormatLabel);
		}

		/// <summary>
		/// Overridden.
		/// </summary>
		protected override void RenderFrame(Frame frame, SeriesView view)
		{
			// During an animation the transition frame is used, with forceAxisUpdate set to true.
			// Otherwise the current frame is used with false, matching OnBeforeContentRefresh.
			base.RenderFrame(frame, view);
			if (AnimationActive())
			{
				UpdateAnnotations((FinalValueLayerFrame)TransitionFrame, true);
			}
			else
			{
				UpdateAnnotations((FinalValueLayerFrame)CurrentFrame, false);
			}
		}
		/// <summary>
		/// Overridden.
		/// </summary>
		protected override bool RequiresPrepare()
		{
			// Always returns true, so the layer asks for a prepare pass on every render request.
			return true;
		}

		/// <summary>
		/// Occurs whenever a property is updated.
		/// </summary>
		/// <param name="sender">The object raising the update event.</param>
		/// <param name="propertyName">The name of the property being updated.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			// Changing any of the listed target or appearance properties calls RenderSeries(true),
			// which rebuilds the frame through PrepareFrame and animates the change.
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
			switch (propertyName)
			{
				case TargetSeriesNamePropertyName:
				case TargetSeriesPropertyName:
				case AxisAnnotationBackgroundPropertyName:
				case AxisAnnotationBackgroundCornerRadiusPropertyName:
				case AxisAnnotationOutlinePropertyName:
				case AxisAnnotationPaddingLeftPropertyName:
				case AxisAnnotationPaddingTopPropertyName:
				case AxisAnnotationPaddingRightPropertyName:
				case AxisAnnotationPaddingBottomPropertyName:
				case AxisAnnotationStrokeThicknessPropertyName:
				case AxisAnnotationTextColorPropertyName:
				case FinalValueSelectionModePropertyName:
					RenderSeries(true);
					break;

				// When the viewer changes, annotations already placed on axes are taken down.
				// Nothing happens if no annotation has ever been created, because the dictionary
				// is still null then.
				case SeriesViewerPropertyName:
					List<Axis> axes = _annotatedAxes;
					Dictionary<Axis, Pool<AxisAnnotation>> annosDictionary = _annotations;
					if (annosDictionary != null)
					{
						foreach (KeyValuePair<Axis, Pool<AxisAnnotation>> keypair in annosDictionary)
						{
							Pool<AxisAnnotation> pool = keypair.Value;
							// Each pooled annotation is removed from its own axis's Annotations
							// collection before its pool is cleared. The dictionary itself is
							// cleared only after the loop, because changing it while it is being
							// enumerated would throw.
							pool.DoToAll(delegate(AxisAnnotation annotation) { keypair.Key.Annotations.Remove(annotation); });
							pool.Clear();
						}
						axes.Clear();
						annosDictionary.Clear();
					}
					break;
			}
		}
	}
}
