/*
 * Exposes chart settings for tooltips, margins, transitions, trend lines, unknown values, the
 * vertical view scrollbar and the zoom window, and forwards each one to the Implementation object,
 * which holds the actual state. Each property is paired with ShouldSerializeX and ResetX methods,
 * which the Windows Forms designer and property grid find by name: the first compares the current
 * value with a fixed default, and the second writes that default back through the property setter.
 * The two brush properties also keep a control-side copy in a field. Reset restores a long list of
 * properties one by one, and the private callout handler turns the inner event into a public
 * event.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using Infragistics.Win;
using IBrush = global::Infragistics.Win.DataVisualization.Brush;
using IValueChangedEventHandler = global::System.EventHandler;
using IRoutedEventArgs = global::System.EventArgs;

using Infragistics.Win;

using Infragistics.Portable.Components;










using WindowsResourceManager = System.Resources.ResourceManager;

using TimeSpan = System.TimeSpan;
using DragChartsEventHandler = System.EventHandler<System.EventArgs>;
using DragChartsEventArgs = System.EventArgs;


using Infragistics.Controls.Toolbar;
using ICommandAvailabilityListener = Infragistics.Controls.Toolbar.ICommandAvailabilityListener;
using ICommandStateChangedListener = Infragistics.Controls.Toolbar.ICommandStateChangedListener;
using ToolCommand = Infragistics.Controls.Toolbar.ToolCommand;
using ToolActionInfo = Infragistics.Controls.Toolbar.ToolActionInfo;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Main chart control that can contain multiple series in a single chart visualization.
	/// </summary>
	public abstract partial class UltraDomainChart
	{
		#region Properties

		#region Other
		/// <summary>
		/// The getter and setter cast between this control's enum and the
		/// Infragistics.Controls.Charts enum by underlying value. Both enums must therefore keep
		/// matching numeric members, or a value would map to a different member.
		/// </summary>
		[ LocalizedCategory( "LC_Behavior" )]
		public ToolTipType ToolTipType
		{
			get { return (ToolTipType)Implementation.ToolTipType; }
			set { Implementation.ToolTipType = (Infragistics.Controls.Charts.ToolTipType)value; }
		}
		/// <summary>
		/// Data is the default, so only a different tooltip type is written by the designer.
		/// ResetToolTipType below restores the same value, which keeps the two methods consistent.
		/// </summary>
		protected bool ShouldSerializeToolTipType() { return this.ToolTipType != ToolTipType.Data; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetToolTipType() { this.ToolTipType = ToolTipType.Data; }
		/// <summary>
		/// TopMargin is a plain pass-through. The control keeps no copy, so the value read back is
		/// whatever Implementation currently reports.
		/// </summary>
		public double TopMargin
		{
			get { return Implementation.TopMargin; }
			set { Implementation.TopMargin = value; }
		}
		/// <summary>
		/// NaN is the default, and the check uses Equals rather than ==. Double.NaN == Double.NaN
		/// is false, but Double.NaN.Equals(Double.NaN) is true, so an unset margin is not
		/// serialized.
		/// </summary>
		protected bool ShouldSerializeTopMargin() { return this.TopMargin.Equals(Double.NaN) == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTopMargin() { this.TopMargin = Double.NaN; }
		/// <summary>
		/// TransitionDuration is an int that is stored only in Implementation.
		/// </summary>
		public int TransitionDuration
		{
			get { return Implementation.TransitionDuration; }
			set { Implementation.TransitionDuration = value; }
		}
		/// <summary>
		/// Zero is the default. A duration of 250 gives (250 == 0) == false, which is true, so the
		/// designer writes it, while 0 is left out.
		/// </summary>
		protected bool ShouldSerializeTransitionDuration() { return (this.TransitionDuration == 0) == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTransitionDuration() { this.TransitionDuration = 0; }
		/// <summary>
		/// Browsable(false) hides this delegate from the property grid, and
		/// DesignerSerializationVisibility.Hidden keeps the designer from generating code for it.
		/// The easing function can therefore only be set from code at run time.
		/// </summary>
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Infragistics.Portable.EasingFunctionHandler TransitionEasingFunction
		{
			get { return Implementation.TransitionEasingFunction; }
			set { Implementation.TransitionEasingFunction = value; }
		}
		/// <summary>
		/// Null is the default, so ShouldSerialize is true only while a delegate is assigned, and
		/// Reset clears it.
		/// </summary>
		protected bool ShouldSerializeTransitionEasingFunction() { return this.TransitionEasingFunction != null; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTransitionEasingFunction() { this.TransitionEasingFunction = null; }
		/// <summary>
		/// TrendLinePeriod is passed straight through to Implementation with no range check on this
		/// side.
		/// </summary>
		public int TrendLinePeriod
		{
			get { return Implementation.TrendLinePeriod; }
			set { Implementation.TrendLinePeriod = value; }
		}
		/// <summary>
		/// Seven is the default. A period of 7 is not serialized, while 14 is.
		/// </summary>
		protected bool ShouldSerializeTrendLinePeriod() { return (this.TrendLinePeriod == 7) == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLinePeriod() { this.TrendLinePeriod = 7; }
		/// <summary>
		/// TrendLineThickness is a double stored only in Implementation.
		/// </summary>
		public double TrendLineThickness
		{
			get { return Implementation.TrendLineThickness; }
			set { Implementation.TrendLineThickness = value; }
		}
		/// <summary>
		/// The comparison is exact against 1.5. A value such as 1.5000001 therefore counts as
		/// changed and is written out.
		/// </summary>
		protected bool ShouldSerializeTrendLineThickness() { return this.TrendLineThickness.Equals((double)1.5) == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineThickness() { this.TrendLineThickness = 1.5; }
		/// <summary>
		/// Unlike ToolTipType, this property reads and writes Implementation.TrendLineType without
		/// a cast.
		/// </summary>
		[ LocalizedCategory( "LC_Behavior" )]
		public TrendLineType TrendLineType
		{
			get { return Implementation.TrendLineType; }
			set { Implementation.TrendLineType = value; }
		}
		/// <summary>
		/// Both sides are compared as unsigned underlying values, so None is the default that is
		/// left out of serialization.
		/// </summary>
		protected bool ShouldSerializeTrendLineType() { return (uint)this.TrendLineType != (uint)Infragistics.Controls.Charts.TrendLineType.None; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineType() { this.TrendLineType = TrendLineType.None; }
		/// <summary>
		/// UnknownValuePlotting is passed straight through to Implementation.
		/// </summary>
		public UnknownValuePlotting UnknownValuePlotting
		{
			get { return Implementation.UnknownValuePlotting; }
			set { Implementation.UnknownValuePlotting = value; }
		}
		/// <summary>
		/// LinearInterpolate is the default, compared by underlying value in the same way as
		/// TrendLineType.
		/// </summary>
		protected bool ShouldSerializeUnknownValuePlotting() { return (uint)this.UnknownValuePlotting != (uint)UnknownValuePlotting.LinearInterpolate; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUnknownValuePlotting() { this.UnknownValuePlotting = UnknownValuePlotting.LinearInterpolate; }
		/// <summary>
		/// ValueLinesThickness is a double stored only in Implementation.
		/// </summary>
		[ LocalizedCategory( "LC_Behavior" )]
		public double ValueLinesThickness
		{
			get { return Implementation.ValueLinesThickness; }
			set { Implementation.ValueLinesThickness = value; }
		}
		/// <summary>
		/// NaN marks this value as unset. Equals is required here for the same reason as for
		/// TopMargin.
		/// </summary>
		protected bool ShouldSerializeValueLinesThickness() { return this.ValueLinesThickness.Equals(Double.NaN) == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueLinesThickness() { this.ValueLinesThickness = Double.NaN; }
		#endregion // Other

		#region Scrollbar
		/// <summary>
		/// The vertical scrollbar numeric settings below all use NaN as their unset default and are
		/// compared with Equals.
		/// </summary>
		[ LocalizedCategory( "LC_Appearance" )]
		public double VerticalViewScrollbarCornerRadius
		{
			get { return Implementation.VerticalViewScrollbarCornerRadius; }
			set { Implementation.VerticalViewScrollbarCornerRadius = value; }
		}
		/// <summary>
		/// A corner radius of 4 is serialized, while NaN is not.
		/// </summary>
		protected bool ShouldSerializeVerticalViewScrollbarCornerRadius() { return this.VerticalViewScrollbarCornerRadius.Equals(Double.NaN) == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVerticalViewScrollbarCornerRadius() { this.VerticalViewScrollbarCornerRadius = Double.NaN; }
		/// <summary>
		/// This brush is kept in _verticalViewScrollbarFill, and a converted form is pushed to
		/// Implementation. The getter returns the field, so it reports the last value assigned
		/// through this property.
		/// </summary>
		[ LocalizedCategory( "LC_Appearance" )]
		public Brush VerticalViewScrollbarFill
		{
			get { return _verticalViewScrollbarFill; }
			set
			{
				// Assigning a value equal to the stored one skips both the field write and the
				// Brush.ToBrush conversion, so Implementation is not updated again.
				if(_verticalViewScrollbarFill != value)
				{
					_verticalViewScrollbarFill = value;
					// The field must be updated before the push so that the getter and
					// Implementation describe the same brush.
					Implementation.VerticalViewScrollbarFill = Brush.ToBrush(value);
				}
			}
		}
		/// <summary>
		/// A null fill is the default. Any assigned brush is serialized.
		/// </summary>
		protected bool ShouldSerializeVerticalViewScrollbarFill() { return this.VerticalViewScrollbarFill != null; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVerticalViewScrollbarFill() { this.VerticalViewScrollbarFill = null; }
		/// <summary>
		/// VerticalViewScrollbarInset is passed straight through to Implementation.
		/// </summary>
		[ LocalizedCategory( "LC_Appearance" )]
		public double VerticalViewScrollbarInset
		{
			get { return Implementation.VerticalViewScrollbarInset; }
			set { Implementation.VerticalViewScrollbarInset = value; }
		}
		/// <summary>
		/// NaN is the default, checked with Equals.
		/// </summary>
		protected bool ShouldSerializeVerticalViewScrollbarInset() { return this.VerticalViewScrollbarInset.Equals(Double.NaN) == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVerticalViewScrollbarInset() { this.VerticalViewScrollbarInset = Double.NaN; }
		/// <summary>
		/// VerticalViewScrollbarMaxOpacity is passed straight through to Implementation.
		/// </summary>
		[ LocalizedCategory( "LC_Appearance" )]
		public double VerticalViewScrollbarMaxOpacity
		{
			get { return Implementation.VerticalViewScrollbarMaxOpacity; }
			set { Implementation.VerticalViewScrollbarMaxOpacity = value; }
		}
		/// <summary>
		/// NaN is the default, checked with Equals.
		/// </summary>
		protected bool ShouldSerializeVerticalViewScrollbarMaxOpacity() { return this.VerticalViewScrollbarMaxOpacity.Equals(Double.NaN) == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVerticalViewScrollbarMaxOpacity() { this.VerticalViewScrollbarMaxOpacity = Double.NaN; }
		/// <summary>
		/// Mode and position use the same enum cast as ToolTipType, so the two enum definitions
		/// must stay aligned.
		/// </summary>
		[ LocalizedCategory( "LC_Behavior" )]
		public SeriesViewerScrollbarMode VerticalViewScrollbarMode
		{
			get { return (SeriesViewerScrollbarMode)Implementation.VerticalViewScrollbarMode; }
			set { Implementation.VerticalViewScrollbarMode = (Infragistics.Controls.Charts.SeriesViewerScrollbarMode)value; }
		}
		/// <summary>
		/// None is the default scrollbar mode.
		/// </summary>
		protected bool ShouldSerializeVerticalViewScrollbarMode() { return (uint)this.VerticalViewScrollbarMode != (uint)SeriesViewerScrollbarMode.None; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVerticalViewScrollbarMode() { this.VerticalViewScrollbarMode = SeriesViewerScrollbarMode.None; }
		/// <summary>
		/// The outline brush follows the same field-plus-conversion pattern as the fill. The !=
		/// guard avoids a repeated conversion when an equal value is assigned.
		/// </summary>
		[ LocalizedCategory( "LC_Appearance" )]
		public Brush VerticalViewScrollbarOutline
		{
			get { return _verticalViewScrollbarOutline; }
			set
			{
				if(_verticalViewScrollbarOutline != value)
				{
					_verticalViewScrollbarOutline = value;
					// Implementation receives only the converted brush. The control-side Brush
					// stays in _verticalViewScrollbarOutline for the getter.
					Implementation.VerticalViewScrollbarOutline = Brush.ToBrush(value);
				}
			}
		}
		/// <summary>
		/// A null outline is the default.
		/// </summary>
		protected bool ShouldSerializeVerticalViewScrollbarOutline() { return this.VerticalViewScrollbarOutline != null; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVerticalViewScrollbarOutline() { this.VerticalViewScrollbarOutline = null; }
		/// <summary>
		/// VerticalViewScrollbarPosition is cast between the two enums in both directions.
		/// </summary>
		[ LocalizedCategory( "LC_Appearance" )]
		public SeriesViewerVerticalScrollbarPosition VerticalViewScrollbarPosition
		{
			get { return (SeriesViewerVerticalScrollbarPosition)Implementation.VerticalViewScrollbarPosition; }
			set { Implementation.VerticalViewScrollbarPosition = (Infragistics.Controls.Charts.SeriesViewerVerticalScrollbarPosition)value; }
		}
		/// <summary>
		/// Auto is the default position.
		/// </summary>
		protected bool ShouldSerializeVerticalViewScrollbarPosition() { return (uint)this.VerticalViewScrollbarPosition != (uint)SeriesViewerVerticalScrollbarPosition.Auto; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVerticalViewScrollbarPosition() { this.VerticalViewScrollbarPosition = SeriesViewerVerticalScrollbarPosition.Auto; }
		/// <summary>
		/// VerticalViewScrollbarShouldAddAutoTrackInsets is passed straight through to
		/// Implementation.
		/// </summary>
		[ LocalizedCategory( "LC_Appearance" )]
		public bool VerticalViewScrollbarShouldAddAutoTrackInsets
		{
			get { return Implementation.VerticalViewScrollbarShouldAddAutoTrackInsets; }
			set { Implementation.VerticalViewScrollbarShouldAddAutoTrackInsets = value; }
		}
		/// <summary>
		/// True is the default here. The value is serialized only when it has been turned off, and
		/// Reset turns it back on.
		/// </summary>
		protected bool ShouldSerializeVerticalViewScrollbarShouldAddAutoTrackInsets() { return this.VerticalViewScrollbarShouldAddAutoTrackInsets == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVerticalViewScrollbarShouldAddAutoTrackInsets() { this.VerticalViewScrollbarShouldAddAutoTrackInsets = true; }
		/// <summary>
		/// VerticalViewScrollbarStrokeThickness is passed straight through to Implementation.
		/// </summary>
		[ LocalizedCategory( "LC_Appearance" )]
		public double VerticalViewScrollbarStrokeThickness
		{
			get { return Implementation.VerticalViewScrollbarStrokeThickness; }
			set { Implementation.VerticalViewScrollbarStrokeThickness = value; }
		}
		/// <summary>
		/// NaN is the default, checked with Equals.
		/// </summary>
		protected bool ShouldSerializeVerticalViewScrollbarStrokeThickness() { return this.VerticalViewScrollbarStrokeThickness.Equals(Double.NaN) == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVerticalViewScrollbarStrokeThickness() { this.VerticalViewScrollbarStrokeThickness = Double.NaN; }
		/// <summary>
		/// VerticalViewScrollbarTrackEndInset is passed straight through to Implementation.
		/// </summary>
		[ LocalizedCategory( "LC_Appearance" )]
		public double VerticalViewScrollbarTrackEndInset
		{
			get { return Implementation.VerticalViewScrollbarTrackEndInset; }
			set { Implementation.VerticalViewScrollbarTrackEndInset = value; }
		}
		/// <summary>
		/// NaN is the default, checked with Equals.
		/// </summary>
		protected bool ShouldSerializeVerticalViewScrollbarTrackEndInset() { return this.VerticalViewScrollbarTrackEndInset.Equals(Double.NaN) == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVerticalViewScrollbarTrackEndInset() { this.VerticalViewScrollbarTrackEndInset = Double.NaN; }
		/// <summary>
		/// VerticalViewScrollbarTrackStartInset is passed straight through to Implementation.
		/// </summary>
		[ LocalizedCategory( "LC_Appearance" )]
		public double VerticalViewScrollbarTrackStartInset
		{
			get { return Implementation.VerticalViewScrollbarTrackStartInset; }
			set { Implementation.VerticalViewScrollbarTrackStartInset = value; }
		}
		/// <summary>
		/// NaN is the default, checked with Equals.
		/// </summary>
		protected bool ShouldSerializeVerticalViewScrollbarTrackStartInset() { return this.VerticalViewScrollbarTrackStartInset.Equals(Double.NaN) == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVerticalViewScrollbarTrackStartInset() { this.VerticalViewScrollbarTrackStartInset = Double.NaN; }
		/// <summary>
		/// VerticalViewScrollbarWidth is passed straight through to Implementation.
		/// </summary>
		[ LocalizedCategory( "LC_Appearance" )]
		public double VerticalViewScrollbarWidth
		{
			get { return Implementation.VerticalViewScrollbarWidth; }
			set { Implementation.VerticalViewScrollbarWidth = value; }
		}
		/// <summary>
		/// NaN is the default, checked with Equals.
		/// </summary>
		protected bool ShouldSerializeVerticalViewScrollbarWidth() { return this.VerticalViewScrollbarWidth.Equals(Double.NaN) == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVerticalViewScrollbarWidth() { this.VerticalViewScrollbarWidth = Double.NaN; }
		#endregion // Scrollbar

		#region Window

		/// <summary>
		/// Viewport is read-only and has no ShouldSerialize or Reset pair. It is converted into a
		/// System.Drawing.Rectangle through DVAPIConverters.ConvertRect on every read.
		/// </summary>
		public Rectangle Viewport { get { return DVAPIConverters.ConvertRect(Implementation.Viewport); } }
		/// <summary>
		/// The getter converts through ConvertRectF, and the setter uses the ConvertRect overload
		/// that takes a RectangleF. The value is therefore exchanged as floating point in both
		/// directions.
		/// </summary>
		public RectangleF WindowRect
		{
			// The window is normalized, so it keeps its fractions: (0.25, 0.25, 0.5, 0.5) is the
			// zoomed middle of the chart.
			get { return DVAPIConverters.ConvertRectF(Implementation.WindowRect); }
			set { Implementation.WindowRect = DVAPIConverters.ConvertRect(value); }
		}
		/// <summary>
		/// RectangleF equality compares all four fields. The full window (0, 0, 1, 1) is left out,
		/// while a window of (0, 0, 1, 0.5) is serialized.
		/// </summary>
		protected bool ShouldSerializeWindowRect() { return this.WindowRect != new RectangleF(0, 0, 1, 1); }
		/// <summary>
		/// Resetting to (0, 0, 1, 1) shows the whole chart again, which undoes any zoom held in
		/// WindowRect.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetWindowRect() { this.WindowRect = new RectangleF(0, 0, 1, 1); }
		/// <summary>
		/// WindowRectMinHeight is passed straight through to Implementation.
		/// </summary>
		[ LocalizedCategory( "LC_Behavior" )]
		public double WindowRectMinHeight
		{
			get { return Implementation.WindowRectMinHeight; }
			set { Implementation.WindowRectMinHeight = value; }
		}
		/// <summary>
		/// NaN is the default for this and the next three minimum sizes, checked with Equals.
		/// </summary>
		protected bool ShouldSerializeWindowRectMinHeight() { return this.WindowRectMinHeight.Equals(Double.NaN) == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetWindowRectMinHeight() { this.WindowRectMinHeight = Double.NaN; }
		/// <summary>
		/// WindowRectMinWidth is passed straight through to Implementation.
		/// </summary>
		[ LocalizedCategory( "LC_Behavior" )]
		public double WindowRectMinWidth
		{
			get { return Implementation.WindowRectMinWidth; }
			set { Implementation.WindowRectMinWidth = value; }
		}
		protected bool ShouldSerializeWindowRectMinWidth() { return this.WindowRectMinWidth.Equals(Double.NaN) == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetWindowRectMinWidth() { this.WindowRectMinWidth = Double.NaN; }
		/// <summary>
		/// WindowSizeMinHeight is passed straight through to Implementation.
		/// </summary>
		[ LocalizedCategory( "LC_Behavior" )]
		public double WindowSizeMinHeight
		{
			get { return Implementation.WindowSizeMinHeight; }
			set { Implementation.WindowSizeMinHeight = value; }
		}
		protected bool ShouldSerializeWindowSizeMinHeight() { return this.WindowSizeMinHeight.Equals(Double.NaN) == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetWindowSizeMinHeight() { this.WindowSizeMinHeight = Double.NaN; }
		/// <summary>
		/// WindowSizeMinWidth is passed straight through to Implementation.
		/// </summary>
		[ LocalizedCategory( "LC_Behavior" )]
		public double WindowSizeMinWidth
		{
			get { return Implementation.WindowSizeMinWidth; }
			set { Implementation.WindowSizeMinWidth = value; }
		}
		protected bool ShouldSerializeWindowSizeMinWidth() { return this.WindowSizeMinWidth.Equals(Double.NaN) == false; }
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetWindowSizeMinWidth() { this.WindowSizeMinWidth = Double.NaN; }
		#endregion // Window

		#endregion // Properties

		#region Implementation
		#region Methods

		/// <summary>
		/// The listener methods only forward to Implementation. A listener added with one Add
		/// method should be removed later with the matching Remove method.
		/// </summary>
		public void AddCommandAvailabilityListener(ICommandAvailabilityListener listener)
		{
			Implementation.AddCommandAvailabilityListener(listener);
		}
		/// <summary>
		/// This forwards the state-change listener to Implementation, paired with
		/// RemoveCommandStateChangedListener.
		/// </summary>
		public void AddCommandStateChangedListener(ICommandStateChangedListener listener)
		{
			Implementation.AddCommandStateChangedListener(listener);
		}
		/// <summary>
		/// Destroy forwards to Implementation. The control's own fields, such as the stored
		/// brushes, are not cleared here.
		/// </summary>
		public void Destroy()
		{
			Implementation.Destroy();
		}
		/// <summary>
		/// The chart visual data returned is whatever Implementation.ExportVisualData produces.
		/// </summary>
		public Infragistics.Portable.Charts.VisualData.ChartVisualData ExportVisualData()
		{
			return Implementation.ExportVisualData();
		}
		/// <summary>
		/// Flush forwards to Implementation and adds no work of its own.
		/// </summary>
		public void Flush()
		{
			Implementation.Flush();
		}
		/// <summary>
		/// The toolbar action array is passed through unchanged from Implementation.
		/// </summary>
		public ToolActionInfo[] GetDesiredToolbarActions()
		{
			return Implementation.GetDesiredToolbarActions();
		}
		public void HideToolTip()
		{
			Implementation.HideToolTip();
		}
		/// <summary>
		/// NotifyResized and NotifyVisualPropertiesChanged give the caller a way to tell
		/// Implementation about changes that it may not detect on its own.
		/// </summary>
		public void NotifyResized()
		{
			Implementation.NotifyResized();
		}
		public void NotifyVisualPropertiesChanged()
		{
			Implementation.NotifyVisualPropertiesChanged();
		}
		/// <summary>
		/// The tool command is passed to Implementation unchanged.
		/// </summary>
		public void OnToolCommandExecuting(ToolCommand command)
		{
			Implementation.OnToolCommandExecuting(command);
		}
		/// <summary>
		/// The container is typed as object, so no type check happens on this side.
		/// </summary>
		public void ProvideContainer(object container)
		{
			Implementation.ProvideContainer(container);
		}
		/// <summary>
		/// This removes a listener previously added through AddCommandAvailabilityListener.
		/// </summary>
		public void RemoveCommandAvailabilityListener(ICommandAvailabilityListener listener)
		{
			Implementation.RemoveCommandAvailabilityListener(listener);
		}
		public void RemoveCommandStateChangedListener(ICommandStateChangedListener listener)
		{
			Implementation.RemoveCommandStateChangedListener(listener);
		}
		/// <summary>
		/// ReplayTransitionIn forwards to Implementation and adds no work of its own.
		/// </summary>
		public void ReplayTransitionIn()
		{
			Implementation.ReplayTransitionIn();
		}

		#endregion // Methods
		#endregion // Implementation

		#region Methods

		/// <summary>
		/// Reset calls each listed ResetX method in turn, and each one assigns its default through
		/// the property setter. Brush properties therefore update both their field and
		/// Implementation. An override that does not call the base method leaves all of these
		/// properties unchanged.
		/// </summary>
		public virtual void Reset()
		{
			this.ResetAlignsGridLinesToPixels();
			this.ResetAnimateSeriesWhenAxisRangeChanges();
			this.ResetAreaFillOpacity();
			this.ResetBottomMargin();
			this.ResetCalloutsContentMemberPath();
			this.ResetCalloutsDataSource();
			this.ResetCalloutsLabelMemberPath();
			this.ResetCalloutStyleUpdatingEventEnabled();
			this.ResetCalloutsVisible();
			this.ResetCalloutsXMemberPath();
			this.ResetCalloutsYMemberPath();
			this.ResetComputedPlotAreaMarginMode();
			this.ResetCrosshairsAnnotationEnabled();
			this.ResetCrosshairsAnnotationXAxisBackground();
			this.ResetCrosshairsAnnotationXAxisPrecision();
			this.ResetCrosshairsAnnotationXAxisTextColor();
			this.ResetCrosshairsAnnotationYAxisBackground();
			this.ResetCrosshairsAnnotationYAxisPrecision();
			this.ResetCrosshairsAnnotationYAxisTextColor();
			this.ResetCrosshairsDisplayMode();
			this.ResetCrosshairsLineHorizontalStroke();
			this.ResetCrosshairsLineThickness();
			this.ResetCrosshairsLineVerticalStroke();
			this.ResetCrosshairsSnapToData();
			// The data source is reset along with the appearance settings, so Reset clears data as
			// well as styling.
			this.ResetDataSource();
			this.ResetDataToolTipBadgeMarginBottom();
			this.ResetDataToolTipBadgeMarginLeft();
			this.ResetDataToolTipBadgeMarginRight();
			this.ResetDataToolTipBadgeMarginTop();
			this.ResetDataToolTipBadgeShape();
			this.ResetDataToolTipDefaultPositionOffsetX();
			this.ResetDataToolTipDefaultPositionOffsetY();
			this.ResetDataToolTipExcludedColumns();
			this.ResetDataToolTipExcludedSeries();
			this.ResetDataToolTipGroupedPositionModeX();
			this.ResetDataToolTipGroupedPositionModeY();
			this.ResetDataToolTipGroupingMode();
			this.ResetDataToolTipHeaderFormatCulture();
			this.ResetDataToolTipHeaderFormatDate();
			this.ResetDataToolTipHeaderFormatSpecifiers();
			this.ResetDataToolTipHeaderFormatString();
			this.ResetDataToolTipHeaderFormatTime();
			this.ResetDataToolTipHeaderRowMarginBottom();
			this.ResetDataToolTipHeaderRowMarginLeft();
			this.ResetDataToolTipHeaderRowMarginRight();
			this.ResetDataToolTipHeaderRowMarginTop();
			this.ResetDataToolTipHeaderRowVisible();
			this.ResetDataToolTipHeaderText();
			this.ResetDataToolTipHeaderTextColor();
			this.ResetDataToolTipHeaderTextFontFamily();
			this.ResetDataToolTipHeaderTextFontSize();
			this.ResetDataToolTipHeaderTextMarginBottom();
			this.ResetDataToolTipHeaderTextMarginLeft();
			this.ResetDataToolTipHeaderTextMarginRight();
			this.ResetDataToolTipHeaderTextMarginTop();
			this.ResetDataToolTipHeaderTextTextStyle();
			this.ResetDataToolTipIncludedColumns();
			this.ResetDataToolTipIncludedSeries();
			this.ResetDataToolTipLabelDisplayMode();
			this.ResetDataToolTipLabelTextColor();
			this.ResetDataToolTipLabelTextFontFamily();
			this.ResetDataToolTipLabelTextFontSize();
			this.ResetDataToolTipLabelTextMarginBottom();
			this.ResetDataToolTipLabelTextMarginLeft();
			this.ResetDataToolTipLabelTextMarginRight();
			this.ResetDataToolTipLabelTextMarginTop();
			this.ResetDataToolTipLabelTextTextStyle();
			this.ResetDataToolTipPositionOffsetX();
			this.ResetDataToolTipPositionOffsetY();
			this.ResetDataToolTipShouldUpdateWhenSeriesDataChanges();
			this.ResetDataToolTipSummaryLabelText();
			this.ResetDataToolTipSummaryLabelTextColor();
			this.ResetDataToolTipSummaryLabelTextFontFamily();
			this.ResetDataToolTipSummaryLabelTextFontSize();
			this.ResetDataToolTipSummaryLabelTextTextStyle();
			this.ResetDataToolTipSummaryRowMarginBottom();
			this.ResetDataToolTipSummaryRowMarginLeft();
			this.ResetDataToolTipSummaryRowMarginRight();
			this.ResetDataToolTipSummaryRowMarginTop();
			this.ResetDataToolTipSummaryTitleText();
			this.ResetDataToolTipSummaryTitleTextColor();
			this.ResetDataToolTipSummaryTitleTextFontFamily();
			this.ResetDataToolTipSummaryTitleTextFontSize();
			this.ResetDataToolTipSummaryTitleTextMarginBottom();
			this.ResetDataToolTipSummaryTitleTextMarginLeft();
			this.ResetDataToolTipSummaryTitleTextMarginRight();
			this.ResetDataToolTipSummaryTitleTextMarginTop();
			this.ResetDataToolTipSummaryTitleTextTextStyle();
			this.ResetDataToolTipSummaryType();
			this.ResetDataToolTipSummaryUnitsText();
			this.ResetDataToolTipSummaryUnitsTextColor();
			this.ResetDataToolTipSummaryUnitsTextFontFamily();
			this.ResetDataToolTipSummaryUnitsTextFontSize();
			this.ResetDataToolTipSummaryUnitsTextTextStyle();
			this.ResetDataToolTipSummaryValueTextColor();
			this.ResetDataToolTipSummaryValueTextFontFamily();
			this.ResetDataToolTipSummaryValueTextFontSize();
			this.ResetDataToolTipSummaryValueTextTextStyle();
			this.ResetDataToolTipTitleTextColor();
			this.ResetDataToolTipTitleTextFontFamily();
			this.ResetDataToolTipTitleTextFontSize();
			this.ResetDataToolTipTitleTextMarginBottom();
			this.ResetDataToolTipTitleTextMarginLeft();
			this.ResetDataToolTipTitleTextMarginRight();
			this.ResetDataToolTipTitleTextMarginTop();
			this.ResetDataToolTipTitleTextTextStyle();
			this.ResetDataToolTipUnitsDisplayMode();
			this.ResetDataToolTipUnitsText();
			this.ResetDataToolTipUnitsTextColor();
			this.ResetDataToolTipUnitsTextFontFamily();
			this.ResetDataToolTipUnitsTextFontSize();
			this.ResetDataToolTipUnitsTextMarginBottom();
			this.ResetDataToolTipUnitsTextMarginLeft();
			this.ResetDataToolTipUnitsTextMarginRight();
			this.ResetDataToolTipUnitsTextMarginTop();
			this.ResetDataToolTipUnitsTextTextStyle();
			this.ResetDataToolTipValueFormatAbbreviation();
			this.ResetDataToolTipValueFormatCulture();
			this.ResetDataToolTipValueFormatMaxFractions();
			this.ResetDataToolTipValueFormatMinFractions();
			this.ResetDataToolTipValueFormatMode();
			this.ResetDataToolTipValueFormatSpecifiers();
			this.ResetDataToolTipValueFormatString();
			this.ResetDataToolTipValueFormatUseGrouping();
			this.ResetDataToolTipValueRowMarginBottom();
			this.ResetDataToolTipValueRowMarginLeft();
			this.ResetDataToolTipValueRowMarginRight();
			this.ResetDataToolTipValueRowMarginTop();
			this.ResetDataToolTipValueRowVisible();
			this.ResetDataToolTipValueTextColor();
			this.ResetDataToolTipValueTextFontFamily();
			this.ResetDataToolTipValueTextFontSize();
			this.ResetDataToolTipValueTextMarginBottom();
			this.ResetDataToolTipValueTextMarginLeft();
			this.ResetDataToolTipValueTextMarginRight();
			this.ResetDataToolTipValueTextMarginTop();
			this.ResetDataToolTipValueTextTextStyle();
			this.ResetDataToolTipValueTextUseSeriesColors();
			this.ResetDataToolTipValueTextWhenMissingData();
			this.ResetExcludedProperties();
			this.ResetFinalValueAnnotationsBackground();
			this.ResetFinalValueAnnotationsPrecision();
			this.ResetFinalValueAnnotationsTextColor();
			this.ResetFinalValueAnnotationsVisible();
			this.ResetGroupSorts();
			this.ResetHighlightingBehavior();
			this.ResetHighlightingMode();
			// The horizontal scrollbar resets mirror the vertical ones reset further down.
			this.ResetHorizontalViewScrollbarCornerRadius();
			this.ResetHorizontalViewScrollbarFill();
			this.ResetHorizontalViewScrollbarHeight();
			this.ResetHorizontalViewScrollbarInset();
			this.ResetHorizontalViewScrollbarMaxOpacity();
			this.ResetHorizontalViewScrollbarMode();
			this.ResetHorizontalViewScrollbarOutline();
			this.ResetHorizontalViewScrollbarPosition();
			this.ResetHorizontalViewScrollbarShouldAddAutoTrackInsets();
			this.ResetHorizontalViewScrollbarStrokeThickness();
			this.ResetHorizontalViewScrollbarTrackEndInset();
			this.ResetHorizontalViewScrollbarTrackStartInset();
			this.ResetIncludedProperties();
			this.ResetInitialGroups();
			this.ResetInitialSorts();
			this.ResetInitialSummaries();
			this.ResetIsHorizontalZoomEnabled();
			this.ResetIsSeriesHighlightingEnabled();
			this.ResetIsVerticalZoomEnabled();
			this.ResetLeftMargin();
			this.ResetLegend();
			this.ResetLegendHighlightingMode();
			this.ResetLegendItemBadgeMode();
			this.ResetLegendItemBadgeShape();
			this.ResetMarkerAutomaticBehavior();
			this.ResetMarkerFillMode();
			this.ResetMarkerFillOpacity();
			this.ResetMarkerMaxCount();
			this.ResetMarkerOutlineMode();
			this.ResetMarkerThickness();
			this.ResetOutlineMode();
			this.ResetPlotAreaMarginBottom();
			this.ResetPlotAreaMarginLeft();
			this.ResetPlotAreaMarginRight();
			this.ResetPlotAreaMarginTop();
			this.ResetResolution();
			this.ResetRightMargin();
			this.ResetSeriesPlotAreaMarginHorizontalMode();
			this.ResetSeriesPlotAreaMarginVerticalMode();
			this.ResetShouldAvoidAxisAnnotationCollisions();
			this.ResetShouldDisplayMockData();
			this.ResetShouldPanOnMaximumZoom();
			this.ResetShouldUseSkeletonStyleForMockData();
			this.ResetSubtitle();
			this.ResetSubtitleAlignment();
			this.ResetSubtitleBottomMargin();
			this.ResetSubtitleFontFamily();
			this.ResetSubtitleFontSize();
			this.ResetSubtitleLeftMargin();
			this.ResetSubtitleRightMargin();
			this.ResetSubtitleTextColor();
			this.ResetSubtitleTextStyle();
			this.ResetSubtitleTopMargin();
			this.ResetThickness();
			this.ResetTitle();
			this.ResetTitleAlignment();
			this.ResetTitleBottomMargin();
			this.ResetTitleFontFamily();
			this.ResetTitleFontSize();
			this.ResetTitleLeftMargin();
			this.ResetTitleRightMargin();
			this.ResetTitleTextColor();
			this.ResetTitleTextStyle();
			this.ResetTitleTopMargin();
			this.ResetTooltipTemplate();
			this.ResetTooltipTemplates();
			this.ResetToolTipType();
			this.ResetTopMargin();
			this.ResetTransitionDuration();
			this.ResetTransitionEasingFunction();
			this.ResetTrendLinePeriod();
			this.ResetTrendLineThickness();
			this.ResetTrendLineType();
			this.ResetUnknownValuePlotting();
			this.ResetValueLinesThickness();
			this.ResetVerticalViewScrollbarCornerRadius();
			// Reset sets the fill to null through the setter. If the fill is already null, the
			// guard skips the push to Implementation.
			this.ResetVerticalViewScrollbarFill();
			this.ResetVerticalViewScrollbarInset();
			this.ResetVerticalViewScrollbarMaxOpacity();
			this.ResetVerticalViewScrollbarMode();
			this.ResetVerticalViewScrollbarOutline();
			this.ResetVerticalViewScrollbarPosition();
			this.ResetVerticalViewScrollbarShouldAddAutoTrackInsets();
			this.ResetVerticalViewScrollbarStrokeThickness();
			this.ResetVerticalViewScrollbarTrackEndInset();
			this.ResetVerticalViewScrollbarTrackStartInset();
			this.ResetVerticalViewScrollbarWidth();
			// Resetting WindowRect to (0, 0, 1, 1) here undoes zoom as part of Reset, on top of
			// the separate ResetZoom method.
			this.ResetWindowRect();
			this.ResetWindowRectMinHeight();
			this.ResetWindowRectMinWidth();
			this.ResetWindowSizeMinHeight();
			this.ResetWindowSizeMinWidth();
		}

		/// <summary>
		/// ResetZoom forwards to Implementation without touching any of the other properties that
		/// Reset restores.
		/// </summary>
		public void ResetZoom()
		{
			Implementation.ResetZoom();
		}
		/// <summary>
		/// The percentage is passed through unchanged, and no range check is made here.
		/// </summary>
		public void ZoomIn(double percentage)
		{
			Implementation.ZoomIn(percentage);
		}
		/// <summary>
		/// ZoomOut works the same way as ZoomIn, forwarding the percentage without a check.
		/// </summary>
		public void ZoomOut(double percentage)
		{
			Implementation.ZoomOut(percentage);
		}

		#endregion // Methods

		#region Event Handlers

		/// <summary>
		/// This handler receives the inner args and converts them with
		/// WidgetUtilities.ToExternalObject. It then calls the protected overload of the same name,
		/// which C# picks by argument type. The explicit cast requires the converter to return
		/// CalloutRenderStyleUpdatingEventArgs, or it throws InvalidCastException.
		/// </summary>
		private void OnCalloutRenderStyleUpdating(object sender, Infragistics.Controls.Charts.CalloutRenderStyleUpdatingEventArgs args)
		{
			OnCalloutRenderStyleUpdating((CalloutRenderStyleUpdatingEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(args));
		}
		/// <summary>
		/// Derived classes can override this method to see each callout style update. They must
		/// call the base method for subscribers to be notified.
		/// </summary>
		protected virtual void OnCalloutRenderStyleUpdating(CalloutRenderStyleUpdatingEventArgs e)
		{
			// The delegate is copied to a local before the null check. A subscriber removed
			// between the check and the call then cannot cause a NullReferenceException.
			var h = _calloutRenderStyleUpdating;
			if (h != null)
				h(this, e);
		}

		#endregion // Event Handlers
	}
}
