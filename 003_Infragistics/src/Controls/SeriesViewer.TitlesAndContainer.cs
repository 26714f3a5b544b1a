using System;
using System.Linq;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls
{
    /// <summary>
    /// Represents a control that manages view-specific chart actions and provides backing data bindings and property dependencies for
    /// adding series of data to a chart.
    /// </summary>
    internal abstract partial class SeriesViewer : Control, IWidgetInternalObject, System.ComponentModel.INotifyPropertyChanged, ILegendOwner, IInternalLegendOwner, IDataLegendTarget, Infragistics.Controls.Toolbar.IToolbarTarget
    {
        #region WindowPositionHorizontal

        /// <summary>
        /// Gets or sets the horizontal position of the data window.
        /// </summary>
        [WidgetDefaultNumber(Double.NaN)]
        [XamWPSuppressWidgetMember]
        [WFWidgetCategory("Behavior")]
        public double WindowPositionHorizontal
        {
            get
            {
                // NaN is the declared default here, so consumers must treat NaN as an unset
                // position rather than a coordinate.
                return (double)this.GetValue(WindowPositionHorizontalProperty);
            }
            set
            {
                this.SetValue(WindowPositionHorizontalProperty, value);
            }
        }

        #endregion WindowPositionHorizontal

        #region WindowPositionVertical

        /// <summary>
        /// Gets or sets the vertical position of the data window.
        /// </summary>
        [XamWPSuppressWidgetMember]
        [WidgetDefaultNumber(double.NaN)]
        [WFWidgetCategory("Behavior")]
        public double WindowPositionVertical
        {
            get
            {
                // NaN is the declared default here, so consumers must treat NaN as an unset
                // position rather than a coordinate.
                return (double)this.GetValue(WindowPositionVerticalProperty);
            }
            set
            {
                this.SetValue(WindowPositionVerticalProperty, value);
            }
        }

        #endregion WindowPositionVertical

        /// <summary>
        /// Returns Rect.Empty when there is no viewport yet, so callers must handle an empty result
        /// rather than a degenerate rectangle. A zero window width or height is not guarded here
        /// and would divide by zero, giving infinite or NaN edges.
        /// </summary>
        private Rect ToGridArea(Rect rect)
        {
            if (ViewportRect.IsEmpty)
            {
                return Rect.Empty;
            }
            Rect vRect = ViewportRect;

            // Maps a rectangle given in window coordinates into pixel space of the viewport. For
            // example, with a viewport left of 0 and width 400, and a window from 0.25 to 0.75
            // wide, a window-space left of 0.5 lands at 0 + 400 * (0.5 - 0.25) / 0.5 = 200.
            double left = vRect.Left + vRect.Width * (rect.Left - this.ActualWindowRect.Left) / this.ActualWindowRect.Width;
            double top = vRect.Top + vRect.Height * (rect.Top - this.ActualWindowRect.Top) / this.ActualWindowRect.Height;
            double right = vRect.Left + vRect.Width * (rect.Right - this.ActualWindowRect.Left) / this.ActualWindowRect.Width;
            double bottom = vRect.Top + vRect.Height * (rect.Bottom - this.ActualWindowRect.Top) / this.ActualWindowRect.Height;

            // Width and height are taken from the mapped edges, not by scaling the input size, so
            // the right and bottom edges stay consistent with the left and top after rounding.
            return new Rect(left, top, right - left, bottom - top);
        }
        #region Events
        /// <summary>
        /// Raised when rendering of Redraw/Async Update/MoveManipulator or an interactive manipulation that requires a re-render of the chart is completed.
        /// </summary>
        [WidgetHighFrequencyEvent]
        public event EventHandler RefreshCompleted;

        /// <summary>
        /// Called after a redraw, an async update or an interactive manipulation finishes
        /// rendering. It is a no-op when nobody is subscribed.
        /// </summary>
        internal void RaiseRefreshCompleted()
        {
            // The handler is skipped once the viewer is destroyed, so subscribers are not called
            // back with a torn-down chart. A fresh EventArgs is created on each raise, and this
            // event can fire often during interaction.
            if (RefreshCompleted != null && !this.destroyed)
            {
                RefreshCompleted(this, new EventArgs());
            }
        }

        #endregion Events

        /// <summary>
        /// Called when the view has been created and is available to perform additional work.
        /// </summary>
        /// <param name="view">The view for this viewer model.</param>
        protected virtual void OnViewCreated(SeriesViewerView view)
        {
            // Runs once the view exists, since updating the overview-plus-detail pane visibility
            // depends on it. Overrides should call the base method to keep this behaviour.
            this.UpdateOverviewPlusDetailPaneControlPanelVisibility();
        }

        #region Style Properties

        #region ZoomBarStyle

        /// <summary>
        /// Gets or sets the style of the zoom bar.
        /// </summary>
        [SuppressWidgetMember]
	    public Style ZoombarStyle
        {
		    get
		    {
			    return (Style)GetValue(ZoombarStyleProperty);
		    }
		    set
		    {
			    SetValue(ZoombarStyleProperty, value);
		    }
        }
	    #endregion

        /// <summary>
        /// Gets or sets the template that can be used to show a circle data marker.
        /// </summary>
        [WFSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember, JAVASuppressWidgetMember]
        public DataTemplate CircleMarkerTemplate
        {
            get { return (DataTemplate)this.GetValue(CircleMarkerTemplateProperty); }
            set { this.SetValue(CircleMarkerTemplateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the template that can be used to show a triangle data marker.
        /// </summary>
        [WFSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember, JAVASuppressWidgetMember]
        public DataTemplate TriangleMarkerTemplate
        {
            get { return (DataTemplate)this.GetValue(TriangleMarkerTemplateProperty); }
            set { this.SetValue(TriangleMarkerTemplateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the template that can be used to show a pyramid data marker.
        /// </summary>
        [WFSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember, JAVASuppressWidgetMember]
        public DataTemplate PyramidMarkerTemplate
        {
            get { return (DataTemplate)this.GetValue(PyramidMarkerTemplateProperty); }
            set { this.SetValue(PyramidMarkerTemplateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the template that can be used to show a square data marker.
        /// </summary>
        [WFSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember, JAVASuppressWidgetMember]
        public DataTemplate SquareMarkerTemplate
        {
            get { return (DataTemplate)this.GetValue(SquareMarkerTemplateProperty); }
            set { this.SetValue(SquareMarkerTemplateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the template that can be used to show a diamond data marker.
        /// </summary>
        [WFSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember, JAVASuppressWidgetMember]
        public DataTemplate DiamondMarkerTemplate
        {
            get { return (DataTemplate)this.GetValue(DiamondMarkerTemplateProperty); }
            set { this.SetValue(DiamondMarkerTemplateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the template that can be used to show a pentagon data marker.
        /// </summary>
        [WFSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember, JAVASuppressWidgetMember]
        public DataTemplate PentagonMarkerTemplate
        {
            get { return (DataTemplate)this.GetValue(PentagonMarkerTemplateProperty); }
            set { this.SetValue(PentagonMarkerTemplateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the template that can be used to show a hexagon data marker.
        /// </summary>
        [WFSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember, JAVASuppressWidgetMember]
        public DataTemplate HexagonMarkerTemplate
        {
            get { return (DataTemplate)this.GetValue(HexagonMarkerTemplateProperty); }
            set { this.SetValue(HexagonMarkerTemplateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the template that can be used to show a tetragram data marker.
        /// </summary>
        [WFSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember, JAVASuppressWidgetMember]
        public DataTemplate TetragramMarkerTemplate
        {
            get { return (DataTemplate)this.GetValue(TetragramMarkerTemplateProperty); }
            set { this.SetValue(TetragramMarkerTemplateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the template that can be used to show a pentagram data marker.
        /// </summary>
        [WFSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember, JAVASuppressWidgetMember]
        public DataTemplate PentagramMarkerTemplate
        {
            get { return (DataTemplate)this.GetValue(PentagramMarkerTemplateProperty); }
            set { this.SetValue(PentagramMarkerTemplateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the template that can be used to show a hexagram data marker.
        /// </summary>
        [WFSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember, JAVASuppressWidgetMember]
        public DataTemplate HexagramMarkerTemplate
        {
            get { return (DataTemplate)this.GetValue(HexagramMarkerTemplateProperty); }
            set { this.SetValue(HexagramMarkerTemplateProperty, value); }
        }

        #endregion Style Properties

        #region Color

        #region Title

        #region Title Property

        /// <summary>
        /// Gets or sets the viewer's title string.
        /// </summary>
        [WidgetDefaultString("null"), WFWidgetCategory("Behavior")]
        [TSWidgetMemberName("chartTitle")]
        public string Title
        {
            get
            {
                // The declared default is null, so consumers must allow a missing title.
                return (string)this.GetValue(TitleProperty);
            }

            set
            {
                this.SetValue(TitleProperty, value);
            }
        }

        #endregion Title Property

        #region TitleHorizontalAlignment Property

        /// <summary>
        /// Gets or sets the horizontal alignment of the title in a plot area.
        /// </summary>
        [WidgetDefaultString("center"), WFWidgetCategory("Behavior")]
        public HorizontalAlignment TitleHorizontalAlignment
        {
            get
            {
                return (HorizontalAlignment)this.GetValue(TitleHorizontalAlignmentProperty);
            }

            set
            {
                this.SetValue(TitleHorizontalAlignmentProperty, value);
            }
        }

        #endregion TitleHorizontalAlignment Property

        #region SubtitleHorizontalAlignment Property
        /// <summary>
        /// Gets or sets the horizontal alignment of the subtitle in a plot area.
        /// </summary>
        [WidgetDefaultString("center"), WFWidgetCategory("Behavior")]
        public HorizontalAlignment SubtitleHorizontalAlignment
        {
            get
            {
                return (HorizontalAlignment)this.GetValue(SubtitleHorizontalAlignmentProperty);
            }

            set
            {
                this.SetValue(SubtitleHorizontalAlignmentProperty, value);
            }
        }

        #endregion SubtitleHorizontalAlignment Property

        #region TitleTextStyle Property
        /// <summary>
        /// Gets or sets the font for the chart title.
        /// </summary>
        [WidgetFontProperty("Title", "title", "Verdana", 20d, false, false)]
	    public string TitleTextStyle
        {
		    get
		    {
			    return this._titleTextStyle;
		    }
            set
            {
                // The old value is captured before assignment so the change notification can
                // report both values. A notification is raised even when the new value equals the
                // old one.
                string oldValue = this._titleTextStyle;
                this._titleTextStyle = value;
                this.RaisePropertyChanged(TitleTextStylePropertyName, oldValue, value);
            }
        }

        #endregion TitleTextStyle Property

        #region SubtitleTextStyle Property
        /// <summary>
        /// Gets or sets the font for the chart subtitle.
        /// </summary>
        [WidgetFontProperty("Subtitle", "subtitle", "Verdana", 20d, false, false)]
	    public string SubtitleTextStyle
        {
		    get
		    {
			    return this._subtitleTextStyle;
		    }
            set
            {
                // The old value is captured before the field is overwritten, so listeners receive
                // both values. Setting the same value still raises a notification.
                string oldValue = this._subtitleTextStyle;
                this._subtitleTextStyle = value;
                this.RaisePropertyChanged(SubtitleTextStylePropertyName, oldValue, value);
            }
        }
        #endregion SubtitleTextStyle Property

        #region TitleTextColor Property

        /// <summary>
        /// Gets or sets the chart title's color value.
        /// </summary>
        [WFWidgetCategory("Appearance")]
	    public Brush TitleTextColor
        {
		    get
		    {
			    return this._titleTextColor;
		    }
            set
            {
                // The previous brush is kept only to pass to listeners. A null brush is stored as
                // given.
                Brush oldValue = this._titleTextColor;
                this._titleTextColor = value;
                this.RaisePropertyChanged(TitleTextColorPropertyName, oldValue, value);
            }
        }
        #endregion TitleTextColor Property

        #region SubtitleTextColor Property
        /// <summary>
        /// Gets or sets the chart subtitle's color value.
        /// </summary>
        [WFWidgetCategory("Appearance")]
	    public Brush SubtitleTextColor
        {
		    get
		    {
			    return this._subtitleTextColor;
		    }
            set
            {
                // Same pattern as the title colour: remember the old value, store the new one,
                // then notify.
                Brush oldValue = this._subtitleTextColor;
                this._subtitleTextColor = value;
                this.RaisePropertyChanged(SubtitleTextColorPropertyName, oldValue, value);
            }
	    }
        #endregion SubtitleTextColor Property

        #region Margins

        #region TitleTopMargin

        #region TitleTopMargin Property
        /// <summary>
        /// Gets or sets the top margin of title.
        /// </summary>
        [SuppressWidgetMember, WidgetDefaultNumber(Double.NaN)]
        [TreatAsDP]
        public double TitleTopMargin
        {
            get
            {
                return this._titleTopMargin;
            }
            set
            {
                // The margin is stored as given, including NaN, which is the declared default.
                // Negative values are not rejected here.
                double oldValue = this._titleTopMargin;
                this._titleTopMargin = value;


                this.RaisePropertyChanged(TitleTopMarginPropertyName, oldValue, value);
            }
        }

        #endregion TitleTopMargin Property

        #endregion TitleTopMargin

        #region TitleLeftMargin

        #region TitleMargins Property
        /// <summary>
        /// Gets or sets the left margin of the title string.
        /// </summary>
        [SuppressWidgetMember, WidgetDefaultNumber(Double.NaN)]
        [TreatAsDP]
        public double TitleLeftMargin
        {
            get
            {
                return this._titleLeftMargin;
            }
            set
            {
                // NaN is the declared default for this margin and is stored unchanged. Listeners
                // get the old and new values even when they are equal.
                double oldValue = this._titleLeftMargin;
                this._titleLeftMargin = value;


                this.RaisePropertyChanged(TitleLeftMarginPropertyName, oldValue, value);
            }
        }
        #endregion TitleMargins Property

        #endregion TitleLeftMargin

        #region TitleRightMargin Property
        /// <summary>
        /// Gets or sets the right margin of title.
        /// </summary>
        [SuppressWidgetMember, WidgetDefaultNumber(Double.NaN)]
        [TreatAsDP]
        public double TitleRightMargin
        {
            get
            {
                return this._titleRightMargin;
            }
            set
            {
                // Stored without range checks; NaN is the default value.
                double oldValue = this._titleRightMargin;
                this._titleRightMargin = value;


                this.RaisePropertyChanged(TitleRightMarginPropertyName, oldValue, value);
            }
        }

        #endregion TitleRightMargin Property

        #region TitleBottomMargin

        #region TitleBottomMargin Property
        /// <summary>
        /// Gets or sets the bottom margin of title.
        /// </summary>
        [SuppressWidgetMember, WidgetDefaultNumber(Double.NaN)]
        [TreatAsDP]
        public double TitleBottomMargin
        {
            get
            {
                return this._titleBottomMargin;
            }
            set
            {
                
                // Stored without range checks; NaN is the default value.
                double oldValue = this._titleBottomMargin;
                this._titleBottomMargin = value;


                this.RaisePropertyChanged(TitleBottomMarginPropertyName, oldValue, value);
            }
        }

        #endregion TitleBottomMargin Property

        #endregion TitleBottomMargin

        #endregion Margins

        #endregion Title

        #region Subtitle

        #region Margins

        #region SubtitleTopMargin

        #region SubtitleTopMargin Property
        /// <summary>
        /// Gets or sets the top margin of subtitle.
        /// </summary>
        [SuppressWidgetMember, WidgetDefaultNumber(Double.NaN)]
        [TreatAsDP]
        public double SubtitleTopMargin
        {
            get
            {
                return this._subtitleTopMargin;
            }
            set
            {
                // Subtitle margins follow the same rules as the title margins: no validation, NaN
                // by default, and a notification on every set.
                double oldValue = this._subtitleTopMargin;
                this._subtitleTopMargin = value;


                this.RaisePropertyChanged(SubtitleTopMarginPropertyName, oldValue, value);
            }
        }

        #endregion SubtitleTopMargin Property

        #endregion SubtitleTopMargin

        #region SubtitleLeftMargin

        #region SubtitleMargins Property
        /// <summary>
        /// Gets or sets the left margin of subtitle.
        /// </summary>
        [SuppressWidgetMember, WidgetDefaultNumber(Double.NaN)]
        [TreatAsDP]
        public double SubtitleLeftMargin
        {
            get
            {
                return this._subtitleLeftMargin;
            }
            set
            {
                // Stored unvalidated; NaN is the default value.
                double oldValue = this._subtitleLeftMargin;
                this._subtitleLeftMargin = value;


                this.RaisePropertyChanged(SubtitleLeftMarginPropertyName, oldValue, value);
            }
        }

        #endregion SubtitleMargins Property

        #endregion SubtitleLeftMargin

        #region SubtitleRightMargin

        #region SubtitleRightMargin Property
        /// <summary>
        /// Gets or sets the right margin of subtitle.
        /// </summary>
        [SuppressWidgetMember, WidgetDefaultNumber(Double.NaN)]
        [TreatAsDP]
        public double SubtitleRightMargin
        {
            get
            {
                return this._subtitleRightMargin;
            }
            set
            {
                // Stored unvalidated; NaN is the default value.
                double oldValue = this._subtitleRightMargin;
                this._subtitleRightMargin = value;


                this.RaisePropertyChanged(SubtitleRightMarginPropertyName, oldValue, value);
            }
        }

        #endregion SubtitleRightMargin Property

        #endregion SubtitleRightMargin

        #region SubtitleBottomMargin

        #region SubtitleBottomMargin Property
        /// <summary>
        /// Gets or sets the bottom margin of subtitle.
        /// </summary>
        [SuppressWidgetMember, WidgetDefaultNumber(Double.NaN)]
        [TreatAsDP]
        public double SubtitleBottomMargin
        {
            get
            {
                return this._subtitleBottomMargin;
            }
            set
            {
                // Stored unvalidated; NaN is the default value.
                double oldValue = this._subtitleBottomMargin;
                this._subtitleBottomMargin = value;


                this.RaisePropertyChanged(SubtitleBottomMarginPropertyName, oldValue, value);
            }
        }
        #endregion SubtitleBottomMargin Property

        #endregion SubtitleBottomMargin

        #endregion Margins

        #region Subtitle Property

        /// <summary>
        /// Gets or sets the viewer's subtitle string.
        /// </summary>
        [WidgetDefaultString("null"), WFWidgetCategory("Behavior")]
        public string Subtitle
        {
            get
            {
                // The declared default is null, so consumers must allow a missing subtitle.
                return (string)this.GetValue(SubtitleProperty);
            }

            set
            {
                this.SetValue(SubtitleProperty, value);
            }
        }

        #endregion Subtitle Property

        #endregion Subtitle

        #endregion Color

        #region Internal Members

        /// <summary>
        /// Default axis title placement comes from the view. These helpers need View to be set.
        /// </summary>
        internal Charts.AxisTitlePosition GetDefaultHorizontalAxisTitlePosition(Axis axis)
        {
            return View.GetDefaultHorizontalAxisTitlePosition(axis);
        }

        internal Charts.AxisTitlePosition GetDefaultVerticalAxisTitlePosition(Axis axis)
        {
            return View.GetDefaultVerticalAxisTitlePosition(axis);
        }

        /// <summary>
        /// Default title margins are supplied by the view, so they may differ between platform
        /// views.
        /// </summary>
        internal Thickness GetDefaultHorizontalAxisTitleMargin()
        {
	        return this.View.GetDefaultHorizontalAxisTitleMargin();
        }
        internal Thickness GetDefaultVerticalAxisTitleMargin()
        {
	        return this.View.GetDefaultVerticalAxisTitleMargin();
        }

        #region ILegendOwner Members

        FontInfo IInternalLegendOwner.GetFontInfo()
        {
	        return this.GetFontInfo();
        }

        Brush IInternalLegendOwner.GetFontBrush()
        {
	        return this.GetFontBrush();
        }

        /// <summary>
        /// The legend font height is read from the view, not computed from GetFontInfo.
        /// </summary>
        double IInternalLegendOwner.GetFontHeight()
        {
            return this.View.FontHeight;
        }
        #endregion

        #region IDataLegendTarget Members

        void IDataLegendTarget.AttachDataLegend(IDataLegend legend)
        {
            if (legend != null && !_dataLegends.Contains(legend))
            {
                _dataLegends.Add(legend);
            }
        }

        void IDataLegendTarget.DetachDataLegend(IDataLegend legend)
        {
            _dataLegends.Remove(legend);
        }

        IDataLegendSeries[] IDataLegendTarget.GetDataLegendSeries()
        {
            return this.Series.OfType<IDataLegendSeries>().ToArray();
        }
        #endregion
        #endregion Internal Members

	    /// <summary>
        /// Gets whether the chart should suppress the middle ellipsis on several labels, 
        /// since maximizing the space reserved for labels will prevent almost any labels 
        /// from being rendered. ie: OLAP Hierarchical Column is all single theme distance colors
        /// </summary>
        protected internal virtual bool MustSuppressAxisLabelTruncation
        {
            get
            {
                // The base viewer allows label truncation. Subclasses return true when reserving
                // maximum label space would hide nearly all labels.
                return false;
            }
        }

        /// <summary>
        /// Called by a view to inform the viewer that its dimensions have changed.
        /// </summary>
        protected internal virtual void OnContainerSizeChanged()
        {
            // no op
        }

        #region Obsolete

        #region Obsolete TooltipTemplate
        /// <summary>
        /// Gets or sets a data template that is used to generate content for the tooltip.
        /// </summary>
        [WidgetDefaultString("null")]
        [WFSuppressWidgetMember, TSSuppressWidgetMember, JAVASuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember]
        public object TooltipTemplate { get; set; }

        #endregion // Obsolete TooltipTemplate
        #endregion // Obsolete

        /// <summary>
        /// This method's implementation is platform specific and is provided by the platform assemblies and 
        /// is used to notify the SeriesViewer that a container has been provided.
        /// </summary>
        /// <param name="container">The container that is available.</param> 
        [WFSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember, JAVASuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, DontObfuscate]
        public virtual void ProvideContainer(object container) 
        {
	        // Hands the platform container to the view. The view must already exist when this is
	        // called.
	        View.OnContainerProvided(container);
        }

        #region SurfaceUsage
        /// <summary>
        /// Gets or sets the amount of drawing surface for the overlay.
        /// </summary>
        [XamWPSuppressWidgetMember, WFSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember, JAVASuppressWidgetMember]
	    public ViewerSurfaceUsage SurfaceUsage
        {
		    get
		    {
			    return this._surfaceUsage;
            }
            set
            {
                // The field is stored before the view flag is changed, so the view and the
                // property agree after every set. No change notification is raised for this
                // property.
                this._surfaceUsage = value;

                // Minimal surface usage makes the view draw overlay content into the main context
                // instead of a separate one. Any other value turns merging off again, so switching
                // back from Minimal restores the separate overlay.
                if (this._surfaceUsage == ViewerSurfaceUsage.Minimal)
                {
                    View.ShouldMergeOverlayContext = true;
                }
                else
                {
                    View.ShouldMergeOverlayContext = false;
                }

            }
        }
        #endregion

        /// <summary>
        /// This method's implementation is platform specific and is provided by the platform assemblies and 
        /// is used to notify the SeriesViewer that its container has been resized.
        /// </summary>
        [WFSuppressWidgetMember, JAVASuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember]
        public virtual void OnContainerResized(double width, double height)
        {
	        // The size is passed straight to the view, with no filtering of zero or negative
	        // values here.
	        View.OnContainerResized(width, height);
        }
        /// <summary>
        /// This method will call OnContainerSizeChanged.
        /// </summary>
        [WFSuppressWidgetMember, JAVASuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, DontObfuscate]
        public void NotifyContainerResized()
        {
            // The view is told about the resize first, so that overrides of OnContainerSizeChanged
            // see the updated view state.
            View.NotifyContainerResized();
            // Subclasses override this hook to react to the new size. The base implementation does
            // nothing.
            OnContainerSizeChanged();
        }

        /// <summary>
        /// This method's implementation is platform specific and is provided by the platform assemblies and 
        /// is used find the size of the SeriesViewer's container.
        /// </summary>
        [XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember, JAVASuppressWidgetMember]
        public virtual Rect GetContainerRect()
        {
	        return View.GetContainerRect();
        }

        /// <summary>
        /// This method's implementation is platform specific and is provided by the platform assemblies and 
        /// is used to instruct the View to check it's rendering surface's size, in order to allocate the correct buffers
        /// </summary>
        [WFSuppressWidgetMember, JAVASuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember]
        public void EnsureCorrectSize()
        {
            // Asks the view to recheck its rendering surface size so that its buffers match.
            View.EnsureCorrectSize();
        }

        /// <summary>
        /// This method's implementation is platform specific and is provided by the platform assemblies and 
        /// is used to find the size of the SeriesViewer's container.
        /// </summary>
        [XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember, JAVASuppressWidgetMember]
        public virtual Point GetContainerOffsets()
        {
	        return this.View.GetContainerOffsets();
        }

        /// <summary>
        /// Default axis fonts and brushes are all delegated to the view. They are only valid after
        /// the view exists.
        /// </summary>
        internal FontInfo GetDefaultVerticalAxisFont()
	    {
	        return View.GetDefaultVerticalAxisFont();
        }

	    internal FontInfo GetDefaultHorizontalAxisFont()
	    {
	        return View.GetDefaultHorizontalAxisFont();
	    }

        internal Brush GetDefaultHorizontalAxisColor()
	    {
	        return View.GetDefaultHorizontalAxisColor();
	    }

	    internal Brush GetDefaultverticalAxisColor()
	    {
	        return View.GetDefaultVerticalAxisColor();
	    }

        #region Series Methods

        /// <summary>
        /// This method's implementation is platform specific and is provided by the platform assemblies and 
        /// is used to add a series to the SeriesViewer.
        /// </summary>
        [WFSuppressWidgetMember, JAVASuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, BlazorSuppressWidgetMember, HybridJavaSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember]
        public void AttachSeries(Charts.Series s)
        {
            // Attaching and removing series is done entirely by the view. This class keeps no
            // series list of its own.
            View.AttachSeries(s);
        }

        /// <summary>
        /// This method's implementation is platform specific and is provided by the platform assemblies and 
        /// is used to remove a series from the SeriesViewer.
        /// </summary>
        /// <param name="s">A series.</param>
        [WFSuppressWidgetMember, JAVASuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, SwiftSuppressWidgetMember, DartSuppressWidgetMember]
        public void RemoveSeries(Charts.Series s)
        {
            // Removal is delegated to the view, with no check here that the series was attached.
            View.RemoveSeries(s);
        }

        #endregion // Series Methods

        
        /// <summary>
        /// Three separate schedulers are kept, for the main canvas, the thumbnail and the alternate
        /// view, so each surface can schedule its own renders.
        /// </summary>
        internal Portable.Controls.CanvasRenderScheduler CanvasRenderScheduler { get; set; }

        internal Portable.Controls.CanvasRenderScheduler ThumbnailCanvasRenderScheduler { get; set; }

        internal Portable.Controls.CanvasRenderScheduler AlternateViewRenderScheduler { get; set; }

    }
}
