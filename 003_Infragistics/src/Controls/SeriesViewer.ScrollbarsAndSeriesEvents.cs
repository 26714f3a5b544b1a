using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Input;
using Infragistics.Controls.Toolbar;
namespace Infragistics.Controls
{
	/// <summary>
	/// Provides a base class for viewers that are used to view <see cref="Series"></see>.
	/// </summary>
	internal abstract partial class SeriesViewer : Control, IWidgetInternalObject, INotifyPropertyChanged, ILegendOwner, IInternalLegendOwner, IDataLegendTarget, IToolbarTarget
	{
		#region Properties
		
		#region ShouldSimulateHoverMoveCrosshairPoint Property

		/// <summary>
		/// Gets or sets whether the crosshair point should be moved when the mouse is moved with the mouse button released.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property enables the XamDataChart to update the <see cref="CrosshairPoint"/> when the mouse is moved with
		/// the mouse button released. This is unlike the default behavior of the DataChart where the crosshair point is only
		/// updated when the mouse button is pressed.
		/// Set the <see cref="ShouldSimulateHoverMoveCrosshairPoint"/> property to true to enable updating the CrosshairPoint on mouse movement.
		/// </para>
		/// </remarks>
		/// <v14.1> Updated the description of the ShouldSimulateHoverMoveCrosshairPoint property. </v14.1>
		[WidgetDefaultBoolean(false)]
        [WFWidgetCategory("Behavior")]
		public bool ShouldSimulateHoverMoveCrosshairPoint
		{
			get
			{
				return (bool)this.GetValue(SeriesViewer.ShouldSimulateHoverMoveCrosshairPointProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.ShouldSimulateHoverMoveCrosshairPointProperty, value);
			}
		}
		#endregion //ShouldSimulateHoverMoveCrosshairPoint Property

		#region HighlightingMode Property

		/// <summary>
		/// Gets or sets the highlighting mode.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The point highlighting mode specifies how series points will be highlighted when hovered.
		/// Series points can either all get brightened, have one brightened while fading out others or other shapes from other
		/// series, or  have only a single data item brightened.
		/// Use this property to control whether series items are highlighted.
		/// </para>
		/// <para class="body">
		/// <b>Remarks:</b>
		/// <br />
		/// In the broad sense <see cref="SeriesHighlightingMode"/> is a property that goes with <see cref="HighlightingBehavior"/>.
		/// </para>
		/// </remarks>
		[WidgetDefaultString("auto")]
        [WFWidgetCategory("Behavior")]
        public SeriesHighlightingMode HighlightingMode
		{
			get
			{
                return (SeriesHighlightingMode)this.GetValue(SeriesViewer.HighlightingModeProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.HighlightingModeProperty, value);
			}
		}

		#endregion //HighlightingMode Property

		#region HorizontalViewScrollbarMode Property
		/// <summary>
		/// Gets or sets the mode used by the user to navigate across the data in the view.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The view scrollbar mode specifies how the user is supposed to interact with
		/// the chart to specify the region being viewed.
		/// Scrollbars should appear when you are using a horizontal or vertical category axis mode that <see cref="Axis.IsScrollable">supports scrolling</see>.
		/// For example: the category or category date time modes do not support scrolling; however the numeric and time category modes do.
		/// <br />
		/// For example, when the mode is set to <see cref="SeriesViewerScrollbarMode.FixedWithScrollbar"/>, one axis
		/// is by default full extent, and the other axis has a scrollbar at the bottom or top depending on whether it
		/// is horizontal or vertical scrollbar respectively.
		/// The axis is by default full extent, you can change this with the <see cref="HorizontalViewScrollbarPosition"/>
		/// and <see cref="VerticalViewScrollbarPosition"/> properties that define the view window.
		/// </para>
		/// </remarks>
		[WidgetDefaultString("none")]
        [WFWidgetCategory("Behavior")]
		public SeriesViewerScrollbarMode HorizontalViewScrollbarMode
		{
			get
			{
				return (SeriesViewerScrollbarMode)this.GetValue(SeriesViewer.HorizontalViewScrollbarModeProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.HorizontalViewScrollbarModeProperty, value);
			}
		}
		#endregion //HorizontalViewScrollbarMode Property

		#region VerticalViewScrollbarMode Property

		/// <summary>
		/// Gets or sets the mode used by the user to navigate across the data in the view.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The view scrollbar mode specifies how the user is supposed to interact with
		/// the chart to specify the region being viewed.
		/// Scrollbars should appear when you are using a horizontal or vertical category axis mode that <see cref="Axis.IsScrollable">supports scrolling</see>.
		/// For example: the category or category date time modes do not support scrolling; however the numeric and time category modes do.
		/// <br />
		/// For example, when the mode is set to <see cref="SeriesViewerScrollbarMode.FixedWithScrollbar"/>, one axis
		/// is by default full extent, and the other axis has a scrollbar at the bottom or top depending on whether it
		/// is horizontal or vertical scrollbar respectively.
		/// The axis is by default full extent, you can change this with the <see cref="HorizontalViewScrollbarPosition"/>
		/// and <see cref="VerticalViewScrollbarPosition"/> properties that define the view window.
		/// </para>
		/// </remarks>
		[WidgetDefaultString("none")]
        [WFWidgetCategory("Behavior")]
        public SeriesViewerScrollbarMode VerticalViewScrollbarMode
		{
			get
			{
                return (SeriesViewerScrollbarMode)this.GetValue(SeriesViewer.VerticalViewScrollbarModeProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.VerticalViewScrollbarModeProperty, value);
			}
		}
		#endregion //VerticalViewScrollbarMode Property

		#region HorizontalViewScrollbarPosition Property

		/// <summary>
		/// Gets or sets the window settings for the horizontal scrollbar.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The window consists of two components, the ratio and the thumbIndicatorPos.
		/// If for example you set ratio to 0.5, then the window on the chart will start
		/// from the 50% of the current axis min.
		/// If you also set the thumbIndicatorPos to be 0.8, then the window on the chart
		/// will end at the 80% of the current axis max.
		/// These ratios allow you to determine the amount of space
		/// for the window region relative to the scrollbar being used, and then the position of
		/// that space relative to how we can slide around on the scrollbar axis.
		/// </para>
		/// </remarks>
        [WFWidgetCategory("Appearance")]
        public SeriesViewerHorizontalScrollbarPosition HorizontalViewScrollbarPosition
		{
			get
			{
                return (SeriesViewerHorizontalScrollbarPosition)this.GetValue(SeriesViewer.HorizontalViewScrollbarPositionProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.HorizontalViewScrollbarPositionProperty, value);
			}
		}
		#endregion //HorizontalViewScrollbarPosition Property

		#region VerticalViewScrollbarPosition Property

		/// <summary>
		/// Gets or sets the window settings for the vertical scrollbar.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The window consists of two components, the ratio and the thumbIndicatorPos.
		/// If for example you set ratio to 0.5, then the window on the chart will start
		/// from the 50% of the current axis min.
		/// If you also set the thumbIndicatorPos to be 0.8, then the window on the chart
		/// will end at the 80% of the current axis max.
		/// These ratios allow you to determine the amount of space
		/// for the window region relative to the scrollbar being used, and then the position of
		/// that space relative to how we can slide around on the scrollbar axis.
		/// </para>
		/// </remarks>
        [WFWidgetCategory("Appearance")]
        public SeriesViewerVerticalScrollbarPosition VerticalViewScrollbarPosition
		{
			get
			{
                return (SeriesViewerVerticalScrollbarPosition)this.GetValue(SeriesViewer.VerticalViewScrollbarPositionProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.VerticalViewScrollbarPositionProperty, value);
			}
		}
		#endregion //VerticalViewScrollbarPosition Property

		#region HorizontalViewScrollbarFill Property
		/// <summary>
		/// Gets or sets the brush used to fill the horizontal scrollbar.
		/// </summary>
        [WFWidgetCategory("Appearance")]
        public Brush HorizontalViewScrollbarFill
		{
			get
			{
				return (Brush)this.GetValue(SeriesViewer.HorizontalViewScrollbarFillProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.HorizontalViewScrollbarFillProperty, value);
			}
		}
		#endregion //HorizontalViewScrollbarFill Property

		#region HorizontalViewScrollbarOutline Property
		/// <summary>
		/// Gets or sets the brush used to fill the horizontal scrollbar outline.
		/// </summary>
        [WFWidgetCategory("Appearance")]
        public Brush HorizontalViewScrollbarOutline
		{
			get
			{
				return (Brush)this.GetValue(SeriesViewer.HorizontalViewScrollbarOutlineProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.HorizontalViewScrollbarOutlineProperty, value);
			}
		}
		#endregion //HorizontalViewScrollbarOutline Property

		#region HorizontalViewScrollbarStrokeThickness Property

		/// <summary>
		/// Gets or sets the thickness of the stroke around the horizontal scrollbar.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property controls the size of the outline around
		/// the horizontal scrollbar.
		/// </para>
		/// </remarks>
        [WFWidgetCategory("Appearance")]
        public double HorizontalViewScrollbarStrokeThickness
		{
			get
			{
				return (double)this.GetValue(SeriesViewer.HorizontalViewScrollbarStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.HorizontalViewScrollbarStrokeThicknessProperty, value);
			}
		}
		#endregion //HorizontalViewScrollbarStrokeThickness Property

        #region HorizontalViewScrollbarMaxOpacity Property

		/// <summary>
		/// Gets or sets the maximum opacity level for the horizontal scrollbar.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property controls the opacity level of the horizontal scrollbar.
		/// </para>
		/// </remarks>
        [WFWidgetCategory("Appearance")]
        public double HorizontalViewScrollbarMaxOpacity
		{
			get
			{
				return (double)this.GetValue(SeriesViewer.HorizontalViewScrollbarMaxOpacityProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.HorizontalViewScrollbarMaxOpacityProperty, value);
			}
		}
        
        #endregion //HorizontalViewScrollbarMaxOpacity Property
        
		#region HorizontalViewScrollbarCornerRadius Property

		/// <summary>
		/// Gets or sets the corner radius for the horizontal scrollbar.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property controls the roundness of the corners of the horizontal scrollbar.
		/// </para>
		/// </remarks>
        [WFWidgetCategory("Appearance")]
        public double HorizontalViewScrollbarCornerRadius
		{
			get
			{
				return (double)this.GetValue(SeriesViewer.HorizontalViewScrollbarCornerRadiusProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.HorizontalViewScrollbarCornerRadiusProperty, value);
			}
		}
		#endregion //HorizontalViewScrollbarCornerRadius Property

		#region HorizontalViewScrollbarHeight Property

		/// <summary>
		/// Gets or sets the height of the horizontal scrollbar.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property controls the height of the horizontal scrollbar.
		/// </para>
		/// </remarks>
        [WFWidgetCategory("Appearance")]
        public double HorizontalViewScrollbarHeight
		{
			get
			{
				return (double)this.GetValue(SeriesViewer.HorizontalViewScrollbarHeightProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.HorizontalViewScrollbarHeightProperty, value);
			}
		}
		#endregion //HorizontalViewScrollbarHeight Property

		#region HorizontalViewScrollbarInset Property

		/// <summary>
		/// Gets or sets the inset amount of the horizontal scrollbar.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The inset amount determines the offset between the edge of
		/// the buttons and the inner scrollbar area. It can also
		/// be used to determine the gap between the scrollbar and
		/// the displayed data.
		/// </para>
		/// </remarks>
        [WFWidgetCategory("Appearance")]
        public double HorizontalViewScrollbarInset
		{
			get
			{
				return (double)this.GetValue(SeriesViewer.HorizontalViewScrollbarInsetProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.HorizontalViewScrollbarInsetProperty, value);
			}
		}
		#endregion //HorizontalViewScrollbarInset Property

		#region HorizontalViewScrollbarTrackStartInset Property

		/// <summary>
		/// Gets or sets the inset amount of the horizontal scrollbar's start.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The inset amount determines the offset between the edge of
		/// the track and the start of the visible track area.
		/// It can also be used to determine the gap between the scrollbar and the displayed data.
		/// </para>
		/// </remarks>
        [WFWidgetCategory("Appearance")]
        public double HorizontalViewScrollbarTrackStartInset
        {
            get
            {
                return (double)this.GetValue(SeriesViewer.HorizontalViewScrollbarTrackStartInsetProperty);
            }
            set
            {
                this.SetValue(SeriesViewer.HorizontalViewScrollbarTrackStartInsetProperty, value);
            }
        }
        #endregion //HorizontalViewScrollbarTrackStartInset Property

        #region HorizontalViewScrollbarTrackEndInset Property

        /// <summary>
        /// Gets or sets the inset amount of the horizontal scrollbar's end.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The inset amount determines the offset between the edge of
        /// the track and the end of the visible track area.
        /// It can also be used to determine the gap between the scrollbar and the displayed data.
        /// </para>
        /// </remarks>
        [WFWidgetCategory("Appearance")]
        public double HorizontalViewScrollbarTrackEndInset
        {
            get
            {
                return (double)this.GetValue(SeriesViewer.HorizontalViewScrollbarTrackEndInsetProperty);
            }
            set
            {
                this.SetValue(SeriesViewer.HorizontalViewScrollbarTrackEndInsetProperty, value);
            }
        }
        #endregion //HorizontalViewScrollbarTrackEndInset Property

        #region HorizontalViewScrollbarShouldAddAutoTrackInsets Property
        /// <summary>
        /// Gets or sets whether the horizontal scrollbar's should automatically add track insets to align with plot area.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Setting this property will automatically add track insets to allow the scrollbar to align with plot area.
        /// </para>
        /// </remarks>
        [WFWidgetCategory("Appearance")]
        public bool HorizontalViewScrollbarShouldAddAutoTrackInsets
        {
            get
            {
                return (bool)this.GetValue(SeriesViewer.HorizontalViewScrollbarShouldAddAutoTrackInsetsProperty);
            }
            set
            {
                this.SetValue(SeriesViewer.HorizontalViewScrollbarShouldAddAutoTrackInsetsProperty, value);
            }
        }
        #endregion //HorizontalViewScrollbarShouldAddAutoTrackInsets Property

		#region VerticalViewScrollbarFill Property
		/// <summary>
		/// Gets or sets the brush used to fill the vertical scrollbar.
		/// </summary>
        [WFWidgetCategory("Appearance")]
        public Brush VerticalViewScrollbarFill
		{
			get
			{
				return (Brush)this.GetValue(SeriesViewer.VerticalViewScrollbarFillProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.VerticalViewScrollbarFillProperty, value);
			}
		}
		#endregion //VerticalViewScrollbarFill Property

		#region VerticalViewScrollbarOutline Property
		/// <summary>
		/// Gets or sets the brush used to fill the vertical scrollbar outline.
		/// </summary>
        [WFWidgetCategory("Appearance")]
        public Brush VerticalViewScrollbarOutline
		{
			get
			{
				return (Brush)this.GetValue(SeriesViewer.VerticalViewScrollbarOutlineProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.VerticalViewScrollbarOutlineProperty, value);
			}
		}
		#endregion //VerticalViewScrollbarOutline Property

		#region VerticalViewScrollbarStrokeThickness Property

		/// <summary>
		/// Gets or sets the thickness of the stroke around the vertical scrollbar.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property controls the size of the outline around
		/// the vertical scrollbar.
		/// </para>
		/// </remarks>
        [WFWidgetCategory("Appearance")]
        public double VerticalViewScrollbarStrokeThickness
		{
			get
			{
				return (double)this.GetValue(SeriesViewer.VerticalViewScrollbarStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.VerticalViewScrollbarStrokeThicknessProperty, value);
			}
		}
		#endregion //VerticalViewScrollbarStrokeThickness Property

        #region VerticalViewScrollbarMaxOpacity Property

		/// <summary>
		/// Gets or sets the maximum opacity level for the vertical scrollbar.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property controls the opacity level of the vertical scrollbar.
		/// </para>
		/// </remarks>
        [WFWidgetCategory("Appearance")]
        public double VerticalViewScrollbarMaxOpacity
		{
			get
			{
				return (double)this.GetValue(SeriesViewer.VerticalViewScrollbarMaxOpacityProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.VerticalViewScrollbarMaxOpacityProperty, value);
			}
		}
		#endregion //VerticalViewScrollbarMaxOpacity Property

		#region VerticalViewScrollbarCornerRadius Property

		/// <summary>
		/// Gets or sets the corner radius for the vertical scrollbar.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property controls the roundness of the corners of the vertical scrollbar.
		/// </para>
		/// </remarks>
        [WFWidgetCategory("Appearance")]
        public double VerticalViewScrollbarCornerRadius
		{
			get
			{
				return (double)this.GetValue(SeriesViewer.VerticalViewScrollbarCornerRadiusProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.VerticalViewScrollbarCornerRadiusProperty, value);
			}
		}
		#endregion //VerticalViewScrollbarCornerRadius Property

		#region VerticalViewScrollbarWidth Property

		/// <summary>
		/// Gets or sets the width of the vertical scrollbar.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property controls the width of the vertical scrollbar.
		/// </para>
		/// </remarks>
        [WFWidgetCategory("Appearance")]
        public double VerticalViewScrollbarWidth
		{
			get
			{
				return (double)this.GetValue(SeriesViewer.VerticalViewScrollbarWidthProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.VerticalViewScrollbarWidthProperty, value);
			}
		}
		#endregion //VerticalViewScrollbarWidth Property

		#region VerticalViewScrollbarInset Property

		/// <summary>
		/// Gets or sets the inset amount of the vertical scrollbar.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The inset amount determines the offset between the edge of
		/// the buttons and the inner scrollbar area. It can also
		/// be used to determine the gap between the scrollbar and
		/// the displayed data.
		/// </para>
		/// </remarks>
        [WFWidgetCategory("Appearance")]
        public double VerticalViewScrollbarInset
		{
			get
			{
				return (double)this.GetValue(SeriesViewer.VerticalViewScrollbarInsetProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.VerticalViewScrollbarInsetProperty, value);
			}
		}
		#endregion //VerticalViewScrollbarInset Property

		#region VerticalViewScrollbarTrackStartInset Property

		/// <summary>
		/// Gets or sets the inset amount of the vertical scrollbar's bottom.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The inset amount determines the offset between the edge of
		/// the track and the beginning of the visible track area.
		/// It can also be used to determine the gap between the scrollbar and the displayed data.
		/// </para>
		/// </remarks>
        [WFWidgetCategory("Appearance")]
        public double VerticalViewScrollbarTrackStartInset
        {
            get
            {
                return (double)this.GetValue(SeriesViewer.VerticalViewScrollbarTrackStartInsetProperty);
            }
            set
            {
                this.SetValue(SeriesViewer.VerticalViewScrollbarTrackStartInsetProperty, value);
            }
        }
        #endregion //VerticalViewScrollbarTrackStartInset Property

        #region VerticalViewScrollbarTrackEndInset Property

        /// <summary>
        /// Gets or sets the inset amount of the vertical scrollbar's top.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The inset amount determines the offset between the edge of
        /// the track and the end of the visible track area.
        /// It can also be used to determine the gap between the scrollbar and the displayed data.
        /// </para>
        /// </remarks>
        [WFWidgetCategory("Appearance")]
        public double VerticalViewScrollbarTrackEndInset
        {
            get
            {
                return (double)this.GetValue(SeriesViewer.VerticalViewScrollbarTrackEndInsetProperty);
            }
            set
            {
                this.SetValue(SeriesViewer.VerticalViewScrollbarTrackEndInsetProperty, value);
            }
        }
        #endregion //VerticalViewScrollbarTrackEndInset Property

        #region VerticalViewScrollbarShouldAddAutoTrackInsets Property
        /// <summary>
        /// Gets or sets whether the vertical scrollbar's should automatically add track insets to align with plot area.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Setting this property will automatically add track insets to allow the scrollbar to align with plot area.
        /// </para>
        /// </remarks>
        [WFWidgetCategory("Appearance")]
        public bool VerticalViewScrollbarShouldAddAutoTrackInsets
        {
            get
            {
                return (bool)this.GetValue(SeriesViewer.VerticalViewScrollbarShouldAddAutoTrackInsetsProperty);
            }
            set
            {
                this.SetValue(SeriesViewer.VerticalViewScrollbarShouldAddAutoTrackInsetsProperty, value);
            }
        }
        #endregion //VerticalViewScrollbarShouldAddAutoTrackInsets Property

        #endregion //Properties

		#region Methods

		#region ResolveSeriesHighlightingBehavior
		/// <summary>
		/// Turns the requested highlighting behavior into the one actually used. Auto becomes
		/// DirectlyOver. NearestItems is widened to NearestItemsAndSeries when the mode brightens
		/// or fades whole series, so that series-level highlighting still has a series to act on.
		/// Every other value passes through unchanged.
		/// </summary>
		private SeriesHighlightingBehavior ResolveSeriesHighlightingBehavior()
		{
			// This Auto check comes first, so Auto never reaches the mode-dependent promotion
			// below.
			if (this.HighlightingBehavior == SeriesHighlightingBehavior.Auto)
				return SeriesHighlightingBehavior.DirectlyOver;
			if ((this.HighlightingMode == SeriesHighlightingMode.Brighten || this.HighlightingMode == SeriesHighlightingMode.FadeOthers) &&
					this.HighlightingBehavior == SeriesHighlightingBehavior.NearestItems)

				return SeriesHighlightingBehavior.NearestItemsAndSeries;
			return this.HighlightingBehavior;
		}

		#endregion

		#region ActualHighlightingBehavior
		internal SeriesHighlightingBehavior ActualHighlightingBehavior
		{
			get { return _actualHighlightingBehavior; }
		}
		#endregion

		#endregion

		#region HighlightingBehavior

		/// <summary>
		/// Gets or sets the chart highlighting behavior for all series on the chart.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// <see cref="SeriesHighlightingBehavior"/> specifies what series will be highlighted on series viewer for each series.
		/// By default, <see cref="HighlightingBehavior"/> is set to series, which will highlight the entire series (bars/line/column/area etc)
		/// that the mouse is over.
		/// Values that you want can be combined together with the OR operator, the only
		/// exception is that data item, and nearest item cannot be combined with each other as they are
		/// mutually exclusive.
		/// Note that there are effective HighlightingBehavior values, which are the actual
		/// HighlightingBehavior being used.
		/// </para>
		/// </remarks>
        [WidgetDefaultString("auto")]
		[WFWidgetCategory("Behavior")]
        public SeriesHighlightingBehavior HighlightingBehavior
		{
			get
			{
				return (SeriesHighlightingBehavior)this.GetValue(SeriesViewer.HighlightingBehaviorProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.HighlightingBehaviorProperty, value);
			}
		}
		#endregion //HighlightingBehavior

		#region LegendHighlightingMode

		/// <summary>
		/// Gets or sets the highlighting mode of the legend.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// <see cref="LegendHighlightingMode"/> specifies how the legend itself is highlighted when the mouse hovers over (or away from) legend items.
		/// By default, <see cref="LegendHighlightingMode"/> is set to on which will highlight legend items
		/// under the current conditions set by properties like <see cref="HighlightingMode"/>.  For instance, if
		/// <see cref="HighlightingMode"/> is <see cref="SeriesHighlightingMode.Brighten"/>, the icons of all legend items will be brightened.
		/// If the <see cref="HighlightingMode"/> is <see cref="SeriesHighlightingMode.Item"/> then just the hovered legend item will be highlighted.
		/// Setting <see cref="LegendHighlightingMode"/> to <see cref="Infragistics.Controls.Charts.LegendHighlightingMode.None"/> will prevent the legend from highlighting in any way.
		/// </para>
		/// </remarks>
		[WidgetDefaultString("auto")]
		[WFWidgetCategory("Behavior")]
		public LegendHighlightingMode LegendHighlightingMode
		{
			get
			{
				return (LegendHighlightingMode)GetValue(LegendHighlightingModeProperty);
			}
			set
			{
				SetValue(LegendHighlightingModeProperty, value);
			}
		}

		#endregion //LegendHighlightingMode

		#region LegendItemBadgeShape

		/// <summary>
		/// Gets or sets the shape of the legend item badge.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The legend can have two types of badge: a simplified badge and an automatic badge. 
		/// The simplified badge does not visually represent the properties of the data series, while the automatic badge 
		/// will try to visually represent the properties used in the data series.
		/// </para>
		/// <para class="body">
		/// The shape of the simplified badge is determined by the series that uses it.The <b>LegendItemBadgeMode</b> 
		/// property determines whether the legend badge is simplified or automatic.
		/// </para>
		/// <para class="note">
		/// <b>Note:</b> The <b>LegendItemBadgeShape</b> is overwritten with the value: automatic when the <b>LegendItemBadgeMode</b>
		/// is set to the values: standard, minimal or html.
		/// </para>
		/// </remarks>
		[WidgetDefaultString("automatic")]
		[WFWidgetCategory("Appearance")]
		public LegendItemBadgeShape LegendItemBadgeShape
		{
			get
			{
				return (LegendItemBadgeShape)GetValue(LegendItemBadgeShapeProperty);
			}
			set
			{
				SetValue(LegendItemBadgeShapeProperty, value);
			}
		}
		#endregion // LegendItemBadgeShape

		#region LegendItemBadgeMode

		/// <summary>
		/// Gets or sets how the legend item badges will be displayed.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The legend item badges can represent a data series in a simplified or automatic manner. When the <b>LegendItemBadgeMode</b> is set to 
		/// automatic the badge will visually mimic the properties of the data series (brush, shape, stroke, etc.) while a simplified badge will only have 
		/// one shape.
		/// </para>
		/// <para class="body">
		/// The simplified badges can be of the standard, minimal or html type.
		/// </para>
		/// <para class="note">
		/// <b>Note:</b> The <b>LegendItemBadgeMode</b> may not support some of the custom Badge features and will ignore them.
		/// </para>
		/// </remarks>
		[WidgetDefaultString("simplified")]
		[WFWidgetCategory("Appearance")]
		public LegendItemBadgeMode LegendItemBadgeMode
		{
			get
			{
				return (LegendItemBadgeMode)GetValue(LegendItemBadgeModeProperty);
			}
			set
			{
				SetValue(LegendItemBadgeModeProperty, value);
			}
		}
		#endregion // LegendItemBadgeMode

		#region PropertyChanged Event

        /// <summary>
        /// Occurs when the value of a control property is changed.
        /// </summary>
        /// <remarks>
        /// You can use this event to watch property changes on the control and update business object's that your
        /// control is bound to.
        /// </remarks>
        [WidgetHighFrequencyEvent]
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Occurs when the value of a property is changed on the series.
        /// </summary>
        /// <remarks>
        /// You will receive a PropertyUpdated event whenever the value of a public property is changed; this is the same
        /// behavior that occurs through the PropertyChanged event. This event will give you the name of the property, and 
        /// the old and new values.
        /// </remarks>
        [WidgetHighFrequencyEvent]
		public event PropertyUpdatedEventHandler PropertyUpdated;

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="name">The name of the property that has changed.</param>
        /// <param name="oldValue">The value of the property before the change.</param>
        /// <param name="newValue">The value of the property after the change.</param>
        protected void RaisePropertyChanged(string name, object oldValue, object newValue)
		{
			// PropertyChanged carries only the name, while PropertyUpdated also carries the old
			// and new values. Both are raised for every change, in this order.
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            if (this.PropertyUpdated != null)
                this.PropertyUpdated(this, new PropertyUpdatedEventArgs(name, oldValue, newValue));
        }
		/// <summary>
		/// Uses the full Series collection. Derived classes can call the overload with a subset
		/// instead.
		/// </summary>
		internal void OnLegendSortChanged()
		{
			OnLegendSortChanged(Series);
		}

		// by passing in the series collection at this level of the class a derived class can 
		// force the legend to recognize only a certain subset of series (overriding it from using the 
		// main collection
		internal void OnLegendSortChanged(IEnumerable seriesCollection)
		{
			// Every element of the collection is cast to Series, so the collection must contain
			// only Series instances.
			foreach (Series series in seriesCollection)
			{
				LegendBase legend = series.ActualLegend;
				if (legend != null)
				{
					Control lItem = series.LegendItem;
					if (lItem != null)
					{
						if (legend.ContainsChild(lItem))
						{
							// The badge is told to skip its detach cleanup before removal. This is
							// because the item is only being moved, and the flag is cleared once
							// it has been re-added.
							series.CurrentLegendBadge.SkipDetachCleanup = true;
							legend.RemoveChild(lItem);
						}
						// Checked again after the removal, so an item that was never in the legend
						// is also added when it is visible.
						if (legend.ContainsChild(lItem) == false && series.LegendItemVisibility != Visibility.Collapsed)
						{
							legend.AddChildInOrder(lItem, series);
							// The flag is reset only on the re-add path. A collapsed item removed
							// above keeps SkipDetachCleanup set to true.
							series.CurrentLegendBadge.SkipDetachCleanup = false;
						}
					}
				}
			}
		}

		#endregion //PropertyChanged Event

		internal void OnSeriesMouseEnter(Series series, Object item, Object data)
		{
			// The data is cast with as, so a different argument type reaches the handler as a null
			// event args.
			this.RaiseSeriesMouseEnter(series, item, data as Infragistics.Portable.Input.MouseEventArgs);
		}

		internal void OnSeriesMouseMove(Series series, Object item, Object data)
		{
			this.RaiseSeriesMouseMove(series, item, data as Infragistics.Portable.Input.MouseEventArgs);
		}

		internal void OnSeriesMouseLeave(Series series, Object item, Object data)
		{
			this.RaiseSeriesMouseLeave(series, item, data as Infragistics.Portable.Input.MouseEventArgs);
		}

		internal void OnSeriesMouseLeftButtonDown(Series series, Object item, Object data)
		{
			this.RaiseSeriesMouseLeftButtonDown(series, item, data as Infragistics.Portable.Input.MouseButtonEventArgs);
		}

		internal void OnSeriesMouseLeftButtonUp(Series series, Object item, Object data)
		{
			// The release is forwarded only when the data is a button event. Other data produces
			// no SeriesMouseLeftButtonUp at all, rather than an event with null args.
			if (data is Infragistics.Portable.Input.MouseButtonEventArgs) {
				this.RaiseSeriesMouseLeftButtonUp(series, item, data as Infragistics.Portable.Input.MouseButtonEventArgs);
			}
		}

		#region GetHorizontalWrapInfo

		/// <summary>
		/// Allows data chart derived classes to return info about horizontal wrap settings for the viewport.
		/// </summary>
        internal protected virtual Tuple<bool, double> GetHorizontalWrapInfo(Rect windowRect, ScalerParams xParams)
		{
			// Null means no horizontal wrap information. Derived charts that wrap return a flag
			// and a value.
			return null;
		}
		#endregion // GetHorizontalWrapInfo

		#region IsDragZooming

		internal bool ManipulationOccurred
		{
			get { return _manipulationOccurred; }
		}
		/// <summary>
		/// Raises ViewerManipulationStarting once per drag zoom. Repeated calls while zooming is
		/// already under way do nothing.
		/// </summary>
		internal void OnCheckDragZoomStarting()
		{
			if (_dragZooming == false)
			{
				_dragZooming = true;
				// ManipulationOccurred is only ever set to true in the code shown, so it stays set
				// after the drag zoom ends.
				_manipulationOccurred = true;
				if (ViewerManipulationStarting != null)
				{
					SeriesViewerManipulationEventArgs args = new SeriesViewerManipulationEventArgs();
					args.IsDragZoom = true;
					ViewerManipulationStarting(this, args);
				}
			}
		}
		#endregion //IsDragZooming


		#region OnSeriesMouseRightButtonDown/Up
		internal void OnSeriesMouseRightButtonDown(Series series, Object item, Object data)
		{
			this.RaiseSeriesMouseRightButtonDown(series, item, data as Infragistics.Portable.Input.MouseButtonEventArgs);
		}

		internal void OnSeriesMouseRightButtonUp(Series series, Object item, Object data)
		{
			this.RaiseSeriesMouseRightButtonUp(series, item, data as Infragistics.Portable.Input.MouseButtonEventArgs);
		}
		#endregion //OnSeriesMouseRightButtonDown/Up

		#region SeriesCursorMouseMove

		/// <summary>
		/// Occurs when the mouse cursor moves over a series with CrosshairVisible set to true.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The SeriesCursorMouseMove event provides an <see cref="ChartCursorEventHandler"/> with a <see cref="ChartCursorEventHandler"/> parameter.
		/// The <see cref="ChartCursorEventArgs"/> provides the cursor data items.
		/// </para>
		/// </remarks>
        [WidgetHighFrequencyEvent]
		public event DataChartCursorEventHandler SeriesCursorMouseMove;

		internal void RaiseSeriesCursorMouseMove(Series series, Object item)
		{
			// The event is raised only while crosshairs are visible, even when handlers are
			// attached.
			if (SeriesCursorMouseMove != null && CrosshairsVisible)
			{
				SeriesCursorMouseMove(this, new ChartCursorEventArgs(this, series, item));
			}
		}
		#endregion //SeriesCursorMouseMove

		#region SeriesMouseLeftButtonDown

		/// <summary>
		/// Occurs when the left mouse button is pressed over a series.
		/// </summary>
		/// <seealso cref="SeriesMouseLeftButtonUp"/>
		/// <seealso cref="SeriesMouseMove"/>
        [HybridJavaWidgetMemberName(MappedName="SeriesPointerPressed")]
		public event DataChartMouseButtonEventHandler SeriesMouseLeftButtonDown;

		internal void RaiseSeriesMouseLeftButtonDown(Series series, Object item, Infragistics.Portable.Input.MouseButtonEventArgs e)
		{
			if (SeriesMouseLeftButtonDown != null)
			{
				SeriesMouseLeftButtonDown(this, new DataChartMouseButtonEventArgs(this, series, item, e));
			}
		}
		#endregion //SeriesMouseLeftButtonDown

		#region SeriesMouseLeftButtonUp

		/// <summary>
		/// Occurs when the left mouse button is released over a series.
		/// </summary>
		/// <seealso cref="SeriesMouseLeftButtonDown"/>
		/// <seealso cref="SeriesMouseMove"/>
        [HybridJavaWidgetMemberName(MappedName="SeriesPointerReleased")]
		public event DataChartMouseButtonEventHandler SeriesMouseLeftButtonUp;

		internal void RaiseSeriesMouseLeftButtonUp(Series series, Object item, Infragistics.Portable.Input.MouseButtonEventArgs e)
		{
			if (SeriesMouseLeftButtonUp != null)
			{
				SeriesMouseLeftButtonUp(this, new DataChartMouseButtonEventArgs(this, series, item, e));
			}
		}
		#endregion // SeriesMouseLeftButtonUp

		#region SeriesMouseRightButtonDown

		/// <summary>
		/// Occurs when the right mouse button is pressed over a series.
		/// </summary>
        public event DataChartMouseButtonEventHandler SeriesMouseRightButtonDown;

		internal void RaiseSeriesMouseRightButtonDown(Series series, Object item, Infragistics.Portable.Input.MouseButtonEventArgs e)
		{
			if (SeriesMouseRightButtonDown != null)
			{
				SeriesMouseRightButtonDown(this, new DataChartMouseButtonEventArgs(this, series, item, e));
			}
		}
		#endregion // SeriesMouseRightButtonDown

		#region SeriesMouseRightButtonUp

		/// <summary>
		/// Occurs when the right mouse button is released over a series.
		/// </summary>
		/// <seealso cref="SeriesMouseRightButtonDown"/>
		/// <seealso cref="SeriesMouseMove"/>
        public event DataChartMouseButtonEventHandler SeriesMouseRightButtonUp;

		internal void RaiseSeriesMouseRightButtonUp(Series series, Object item, Infragistics.Portable.Input.MouseButtonEventArgs e)
		{
			if (SeriesMouseRightButtonUp != null)
			{
				SeriesMouseRightButtonUp(this, new DataChartMouseButtonEventArgs(this, series, item, e));
			}
		}
		#endregion // SeriesMouseRightButtonUp

		#region SeriesMouseMove

		/// <summary>
		/// Occurs when the mouse cursor moves over a series.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <see cref="SeriesMouseMove"/> event provides a <see cref="DataChartMouseEventHandler"/> with a <see cref="DataChartMouseEventHandler"/> parameter.
		/// The <see cref="DataChartMouseEventHandler"/> provides access to the data item and the series on where the mouse cursor is hovered.
		/// </para>
		/// </remarks>
		/// <seealso cref="SeriesMouseEnter"/>
		/// <seealso cref="SeriesMouseLeave"/>
        [WidgetHighFrequencyEvent]
        [HybridJavaWidgetMemberName(MappedName="SeriesPointerMoved")]
		public event DataChartMouseEventHandler SeriesMouseMove;

		/// <summary>
		/// Simulate a mouse hover within the plot area.
		/// </summary>
		/// <param name="point">The point within the window rect where the hover is simulated. Which is usually the mouse coordinate from an event.</param>
		/// <remarks>
		/// <para class="body">
		/// This method simulates mouse hover within the plot area. It allows you to control hover from outside (other controls or adornments) of the chart.
		/// </para>
		/// </remarks>
		public void SimulateHover(Point point)
		{
			SeriesViewerInteractionManager.SimulateHover(this, point);
		}

        /// <summary>
        /// Drives hover from a point given in control coordinates. When crosshair-point simulation
        /// is on, only the crosshair is moved. Otherwise proximity highlights are refreshed, but
        /// only for the nearest-item behaviors; the other behaviors do nothing here.
        /// </summary>
        internal void SimulatePlotHover([SwiftMutableParameter] Point point)
		{
			// transform from control's coord sys
			point = new Point(point.X - ViewportRect.Left, point.Y - ViewportRect.Top);

			// The point is converted to world coordinates only after it has been made relative to
			// the viewport, because the conversion expects viewport-relative input.
			Point world = this.ToWorld(point);
			if (this.ShouldSimulateHoverMoveCrosshairPoint)
			{
				CrosshairNotify(world);
			}
			else
			{
				var behavior = this.ActualHighlightingBehavior;
				// These are the only behaviors that highlight by proximity, so no nearest-series
				// or proximity work is done for the others.
				if (behavior == SeriesHighlightingBehavior.NearestItems || behavior == SeriesHighlightingBehavior.NearestItemsRetainMainShapes || behavior == SeriesHighlightingBehavior.NearestItemsAndSeries)
				{
					// The nearest series is updated before the per-series loop, so each series
					// sees the current nearest series when it updates its own highlights.
					this.UpdateNearestSeries(world);

					//update all of the items
					for (int i = 0; i < this.Series.Count; i++)
					{
						Series s = this.Series[i];
						s.UpdateProximityHighlights(world);
						
						// Stacked series hold their fragments as sub-series, and each fragment
						// tracks its own proximity highlights. Returning true keeps the iteration
						// going over every fragment.
						if(s.IsStacked)
							s.ForSubVisualSeries(subSeries => {
							subSeries.UpdateProximityHighlights(world);
							return true;});
					}
				}
			}

		}

		internal void RaiseSeriesMouseMove(Series series, Object item, Infragistics.Portable.Input.MouseEventArgs e)
		{
			if (SeriesMouseMove != null)
			{
				SeriesMouseMove(this, new ChartMouseEventArgs(this, series, item, e));
			}
		}
		#endregion // SeriesMouseMove

		#region SeriesMouseEnter

		/// <summary>
		/// Occurs when the mouse cursor moves over a series.
		/// </summary>
        [HybridJavaWidgetMemberName(MappedName="SeriesPointerEnter")]
		public event DataChartMouseEventHandler SeriesMouseEnter;

		internal void RaiseSeriesMouseEnter(Series series, Object item, Infragistics.Portable.Input.MouseEventArgs e)
		{
			if (SeriesMouseEnter != null)
			{
				SeriesMouseEnter(this, new ChartMouseEventArgs(this, series, item, e));
			}
		}
		#endregion //SeriesMouseEnter

		#region SeriesMouseLeave

		/// <summary>
		/// Occurs when the mouse cursor leaves a series.
		/// </summary>
        [HybridJavaWidgetMemberName(MappedName="SeriesPointerExited")]
		public event DataChartMouseEventHandler SeriesMouseLeave;

		internal void RaiseSeriesMouseLeave(Series series, Object item, Infragistics.Portable.Input.MouseEventArgs e)
		{
			if (SeriesMouseLeave != null)
			{
				SeriesMouseLeave(this, new ChartMouseEventArgs(this, series, item, e));
			}
		}
		#endregion //SeriesMouseLeave

		#region IsDragZooming

		/// <summary>
		/// Paired with OnCheckDragZoomStarting. The ending event is raised only if a drag zoom was
		/// started, so an unmatched end is ignored.
		/// </summary>
		internal void OnCheckDragZoomEnding()
		{
			if (_dragZooming)
			{
				_dragZooming = false;
				if (ViewerManipulationEnding != null)
				{
					SeriesViewerManipulationEventArgs args = new SeriesViewerManipulationEventArgs();					
					args.IsDragZoom = true;
					ViewerManipulationEnding(this, args);
				}
			}
		}
		#endregion //IsDragZooming

		#region ViewportRect
		/// <summary>
		/// Gets the actual viewport rectangle of the current series viewer.
		/// </summary>
		[TreatAsPX]
		[WFWidgetDesignTimeHidden]
		[TSTwoWayProperty(true, "GridAreaRectChanged", "NewRect", true)]
		public virtual Rect ViewportRect
		{
			get { return this._viewport; }
		}
		#endregion //ViewportRect


		#region EffectiveViewport

		[TreatAsPX]
		[WFWidgetDesignTimeHidden]
		public Rect EffectiveViewport
		{
			get
			{
				return this._effectiveViewport;
			}
			// Only the viewer assembly can set this value. Changing it does not mark the content
			// viewport dirty here, so that invalidation comes from ComputeEffectiveViewport.
			internal set
			{
				_effectiveViewport = value;
			}
		}

		#region HasSeriesDrivenPlotMarginsForPrimaryOnly

		// we use a construct called a SeriesDrivenPlotMargins object thru a SeriesView so that the 
		// result can be shared between the Axis and the PlotArea. in the PieChart case, we need to 
		// get the results for the preset series (rather than for the default), so we modify the 
		// behavior of our SeriesView-generated PlotMargins object depending on this function.
		internal virtual bool HasSeriesDrivenPlotMarginsForPrimaryOnly
		{
			get
			{
				return false;
			}
		}
		#endregion //HasSeriesDrivenPlotMarginsForPrimaryOnly

		#region GetScaledEffectiveViewport
		/// <summary>
		/// Maps the main chart's effective viewport onto another viewport by keeping its fractional
		/// position. The main effective rect is first expressed as fractions of the main viewport,
		/// and those fractions are then laid onto the other viewport. For example, with main
		/// viewport (0,0,200,100) and effective (20,10,160,80), the fractions are left 0.1, top
		/// 0.1, right 0.9 and bottom 0.9. Laid onto another viewport of (100,50,400,200), this
		/// gives (140,70,320,160).
		/// </summary>
		internal Rect GetScaledEffectiveViewport(Rect otherViewport,
			Rect mainViewport, Rect mainEffectiveViewport)
		{
			// An empty effective viewport is passed through unchanged, so callers can test IsEmpty
			// on the result the same way they test it on the input.
			if (mainEffectiveViewport.IsEmpty)
				return mainEffectiveViewport;

			Rect effect = mainEffectiveViewport;
			Rect view = mainViewport;
			double effectLeft = (effect.Left - view.Left) / view.Width;
			double effectTop = (effect.Top - view.Top) / view.Height;
			double effectRight = (effect.Right - view.Left) / view.Width;
			double effectBottom = (effect.Bottom - view.Top) / view.Height;

			// Converts the fractions back to pixels in the other viewport's coordinate space.
			effectLeft = otherViewport.Left + effectLeft * otherViewport.Width;
			effectTop = otherViewport.Top + effectTop * otherViewport.Height;
			effectRight = otherViewport.Left + effectRight * otherViewport.Width;
			effectBottom = otherViewport.Top + effectBottom * otherViewport.Height;

			// Width and height come from the mapped right and bottom edges rather than from
			// scaling the width and height directly, so both edges land exactly on their mapped
			// positions.
			return new Rect(effectLeft, effectTop,
				effectRight - effectLeft, effectBottom - effectTop);
		}
		#endregion
		#endregion



		#region ContentViewport
		[TreatAsPX]
		[WFWidgetDesignTimeHidden]
		public virtual Rect ContentViewport
		{
			get
			{
				// The content viewport is recomputed lazily and cached until something marks it
				// dirty again. The flag is cleared before computing, so the cached value is taken
				// from the viewport, effective viewport and window rect as they stand at the
				// moment of reading.
				if (this._contentViewportDirty)
				{
					this._contentViewportDirty = false;
					// based on <EffectiveViewport, ActualWindowRect, and ViewportRect>
					var newContentViewport = this.GetCurrentContentViewport(this.ViewportRect, this.EffectiveViewport, this.ActualWindowRect);
					this._contentViewport = newContentViewport;
				}

				return this._contentViewport;
			}
		}

		/// <summary>
		/// Works out the pixel rectangle within the viewport that the content occupies at the
		/// current window. The effective viewport is expressed as fractions of the viewport. Those
		/// fractions are shifted and stretched by the window rect, which lies in 0..1 space, and
		/// then turned back into pixels. For example, with viewport (0,0,100,100), effective left
		/// 10 and right 90, and a window with left 0.5 and width 0.5, the fractions 0.1 and 0.9
		/// become -80 and 80. After clipping to the viewport, the result spans 0 to 80.
		/// </summary>
		internal protected virtual Rect GetCurrentContentViewport(Rect viewportRect, Rect effectiveViewportRect, Rect windowRect)
		{
			var effectiveViewport = effectiveViewportRect;
			var windowRectInternal = windowRect;
			var viewportRectInternal = viewportRect;
			// With no viewport there is nothing to position content in, so the result is empty.
			if (viewportRectInternal.IsEmpty)
				return Rect.Empty;

			// With no effective viewport the content fills the whole viewport.
			if (effectiveViewport.IsEmpty)
				return viewportRect;

			// These are fractions of the viewport and can fall outside 0..1 when the effective
			// viewport extends past it.
			var contentViewLeft = (effectiveViewport.Left - viewportRectInternal.Left) / viewportRectInternal.Width;
			var contentViewRight = (effectiveViewport.Right - viewportRectInternal.Left) / viewportRectInternal.Width;
			var contentViewTop = (effectiveViewport.Top - viewportRectInternal.Top) / viewportRectInternal.Height;
			var contentViewBottom = (effectiveViewport.Bottom - viewportRectInternal.Top) / viewportRectInternal.Height;

			/*
			 * consider visual window left...
			 * if (ActualWindowRect.Left == .8 && contentViewLeft == .7)
			 * then we actually need to move it up. imagine an effective window
			 * that surrounds the entire chart (0 .. 1.0) and the current viewport is (.5 .. 1)
			 * we would want the content viewport to be (.3 - .7), not (0 - .4).
			 */

			contentViewLeft = ((contentViewLeft - windowRectInternal.Left) / windowRectInternal.Width) * viewportRectInternal.Width + viewportRectInternal.Left;
			// The same shift-and-scale is applied to every edge. A window of left 0 and width 1
			// leaves the fraction as it is, and a narrower window magnifies it.
			contentViewRight = ((contentViewRight - windowRectInternal.Left) / windowRectInternal.Width) * viewportRectInternal.Width + viewportRectInternal.Left;
			contentViewTop = ((contentViewTop - windowRectInternal.Top) / windowRectInternal.Height) * viewportRectInternal.Height + viewportRectInternal.Top;
			contentViewBottom = ((contentViewBottom - windowRectInternal.Top) / windowRectInternal.Height) * viewportRectInternal.Height + viewportRectInternal.Top;

			// Built from the mapped edges, so the rectangle can extend beyond the viewport before
			// it is clipped below.
			Rect newContentViewport = new Rect(contentViewLeft, contentViewTop,
				contentViewRight - contentViewLeft,
				contentViewBottom - contentViewTop);

			// bounded by the VR in case the CV is outside of the VR (by virtue of the EffectiveViewport,
			// we will often stretch the content viewport out to the content that was in the window region where it was scrolled
			// to before while keeping the ViewportRect constant) 
			newContentViewport.Intersect(viewportRectInternal);
			// After Intersect the result lies within the viewport. If the two do not overlap, the
			// result is whatever Rect.Intersect produces for that case.
			return newContentViewport;
		}
		#endregion //ContentViewport

		#region GetSafeViewportForInitialZoom
		/// <summary>
		/// By default the whole viewport is used as the basis for the initial zoom, and derived
		/// viewers may narrow it.
		/// </summary>
		internal virtual Rect GetSafeViewportForInitialZoom()
		{
			return ViewportRect;
		}
		#endregion //GetSafeViewportForInitialZoom

		#region UpdateAxisViewport
		protected void UpdateAxisViewport(Axis axis)
		{
			// The axis receives the viewer's current viewport rect. This has to be called again
			// after the viewport changes, because the axis holds its own copy of the value.
			axis.ViewportRect = ViewportRect;
		}
		#endregion //UpdateAxisViewport

		#region ComputeEffectiveViewport
		/// <summary>
		/// Marks the content viewport dirty so that its next read recomputes from the new viewport.
		/// Overrides that return a real effective viewport still need the content viewport to be
		/// invalidated.
		/// </summary>
		protected virtual Rect ComputeEffectiveViewport(Rect viewportRect)
		{
			// this method will be overridden by more refined implementations that relate
			// more to the axes that have been created once data source is valid and injected.
			this._contentViewportDirty = true;
			// An empty result makes the content viewport fall back to the full viewport rect.
			return Rect.Empty;
		}
		#endregion //ComputeEffectiveViewport

		#region WindowRect

		/// <summary>
		/// Gets or sets the visible area of the chart.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// You can use the <see cref="WindowRect"/> property to get or set the visible area for the chart. This Rect is in the coordinate range of 0 - 1.0 in both the
		/// horizontal and vertical direction. This allows you to set the visible window region of the chart in a way that stays consistent with data
		/// bindings and real/actual data values.  Pass in a valid Rect representing the region you want to have visible as the new visible window area.
		/// The actual values give the start of the window, and the 2 dimensional span in each direction.
		/// For example, you may make the visible window rect (0, 0, 0.5, 0.5) to show the lower left quadrant of a chart.
		/// Example values for use to zoom into a chart size of 600 by 600:
		/// Left = 0, Top = 0, Width = 0.5, Height = 0.5 &lt;- this will show the bottom left quadrant of the chart
		/// Left = 0.5, Top = 0.5, Width = 0.5, Height = 0.5 &lt;- this will show the top right quadrant
		/// Left = 0.25, Top = 0.25, Width = 0.5, Height = 0.5 &lt;- will be square in the middle of the chart
		/// Left = 0, Top = 0, Width = 1, Height = 1 &lt;- this will show the entire chart
		/// <br /><br />
		/// This gives you a more convenient way to manipulate the visible scroll window area, rather than checking the rendering areas of individual chart
		/// elements.
		/// </para>
		/// </remarks>
        [WFSuppressWidgetMember]
        [TSTwoWayProperty(true, "WindowRectChanged", "NewRect", true)]
		public Rect WindowRect
		{
			// The window rect is in 0..1 space on both axes. The content viewport calculation
			// divides by its width and height.
			get
			{
				return (Rect)this.GetValue(SeriesViewer.WindowRectProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.WindowRectProperty, value);
			}
		}
		#endregion // WindowRect Property

		#region UseTiledZooming

		/// <summary>
		/// Enables chart optimization for zooming that is between level of detail change bounds.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		[WFSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[XamAndroidSuppressWidgetMember]
		[XamiOSSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[XamWrapperSuppressWidgetMember]
		public bool UseTiledZooming
		{
			get
			{
				return (bool)this.GetValue(SeriesViewer.UseTiledZoomingProperty);
			}
			set
			{
				this.SetValue(SeriesViewer.UseTiledZoomingProperty, value);
			}
		}

		/// <summary>
		/// This is separate from UseTiledZooming and can be set only by this class, so it can
		/// differ from the requested value.
		/// </summary>
		protected internal bool ActualUseTiledZooming { get; private set; }

		#endregion //UseTiledZooming
	}
}
