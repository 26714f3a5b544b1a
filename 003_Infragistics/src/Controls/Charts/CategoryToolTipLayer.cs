/*
 * Shows one combined hover tooltip for the category and financial series at the pointer's category
 * position, anchored to a target axis or, when none is set, to every category axis of the chart
 * that matches the first one's orientation. Each render, PrepareFrame picks the series,
 * GetSeriesInfo collects one data context and tooltip object per usable series and computes an
 * anchor point, and PrepareSeries fills the view's container, measures it and writes tooltip and
 * pointer coordinates into the frame. RenderFrame then moves the container to those coordinates,
 * or hides it when any of them is NaN. The view captured in OnViewCreated is used by nearly every
 * step, so it must exist before any frame is prepared or rendered.
 */
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Controls.Charts
{
    [WidgetIgnoreDepends("CategorySeries")]
    [WidgetIgnoreDepends("CategoryAxisBase")]
    internal class CategoryToolTipLayer : AnnotationLayer
    {
        #region Constants

        /// <summary>
        /// These names are compared in PropertyUpdatedOverride and must stay equal to the names
        /// registered with DependencyProperty.Register and passed to RaisePropertyChanged, or
        /// changes to those properties stop triggering a re-render.
        /// </summary>
        internal const string TargetAxisPropertyName = "TargetAxis";
        internal const string UseInterpolationPropertyName = "UseInterpolation";
        internal const string ToolTipPositionPropertyName = "ToolTipPosition";
        #endregion Constants

        #region Overrides

        /// <summary>
        /// Builds the Win.DataVisualization CategoryToolTipLayer and hands it this internal layer
        /// as its constructor argument.
        /// </summary>
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            // External object is "CategoryToolTipLayer"
            return new Infragistics.Win.DataVisualization.CategoryToolTipLayer(this);     
        }

        /// <summary>
        /// Always true for this layer.
        /// </summary>
        public override bool IsAnnotationHoverLayer
        {
            get
            {
                return true;
            }
        }
        #endregion Overrides

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryToolTipLayer"/> class.
        /// </summary>
        public CategoryToolTipLayer()
            : base()
        {
            // Three distinct frame objects are kept for previous, current and transition state;
            // PrepareFrame and RenderFrame cast whatever frame they get to
            // CategoryToolTipLayerFrame, so every frame this layer uses must be of that type.
            CategoryToolTipLayerFrame previousFrame = new CategoryToolTipLayerFrame();
            CategoryToolTipLayerFrame currentFrame = new CategoryToolTipLayerFrame();
            CategoryToolTipLayerFrame transitionFrame = new CategoryToolTipLayerFrame();

            this.PreviousFrame = previousFrame;
            this.CurrentFrame = currentFrame;
            this.TransitionFrame = transitionFrame;

            this.DefaultStyleKey = typeof(CategoryToolTipLayer);
        }
        #endregion Constructor

        #region Methods

        #region Public

        /// <summary>
        /// The view made here is cast back in OnViewCreated, so it must stay a
        /// CategoryToolTipLayerView.
        /// </summary>
        protected override SeriesView CreateView()
        {
            return new CategoryToolTipLayerView(this);
        }

        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            // PrepareFrame, PrepareSeries, RenderFrame and the SeriesViewer change handler all use
            // CategoryToolTipView without a null check, so they rely on this assignment having
            // run.
            this.CategoryToolTipView = (CategoryToolTipLayerView)view;
        }

        #endregion //Public

        #region Private
        [TSSuppressSynthesizedInitializerAttribute]
        protected CategoryToolTipLayerView CategoryToolTipView { get; set; }
        #endregion //Private

        #endregion Methods

        #region Properties

        #region Internal

        #region DefaultToolTipEnabled
        /// <summary>
        /// Always true while this layer is in use; the layer builds and positions its own combined
        /// tooltip.
        /// </summary>
        public override bool IsDefaultTooltipBehaviorDisabled
        {
          get
          {
              return true;
          }
        }

        #endregion
        #endregion Internal

        #region Public

        #region TargetAxis

        /// <summary>
        /// Identifies the <see cref="TargetAxis"/> property.
        /// </summary>
        /// <value>The identifier for the <see cref="TargetAxis"/> property.</value>
        /// <seealso cref="TargetAxis"/>
        public static readonly DependencyProperty TargetAxisProperty = DependencyProperty.Register("TargetAxis", typeof(Axis), typeof(CategoryToolTipLayer),
            new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
          {
                  ((CategoryToolTipLayer)sender).RaisePropertyChanged("TargetAxis", e.OldValue, e.NewValue);
          })
        );

        /// <summary>
        /// Gets or sets the <see cref="Axis"/> for which the <see cref="CategoryToolTipLayer"/> will display the tooltips.
        /// </summary>
		[WFSuppressWidgetMember]
        [JSSuppressWidgetMember]
        [JsonAPITreatAsRef]
        public Axis TargetAxis
        {
            get
            { 
                // Null by default; PrepareFrame then falls back to the chart's category axes, and
                // OnDependentAxisRender never matches an axis.
                return (Axis)GetValue(TargetAxisProperty); 
            }
            set
            { 
                SetValue(TargetAxisProperty, value); 
            }
        }


        #endregion TargetAxis

        #region UseInterpolation

        /// <summary>
        /// Identifies the <see cref="UseInterpolation"/> property.
        /// </summary> 
        /// <value>The identifier for the <see cref="UseInterpolation"/> property.</value>        
        /// <seealso cref="UseInterpolation"/>	
        public static readonly DependencyProperty UseInterpolationProperty = DependencyProperty.Register("UseInterpolation", typeof(bool), typeof(CategoryToolTipLayer),
            new PropertyMetadata(false, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
           {
               ((CategoryToolTipLayer)sender).RaisePropertyChanged("UseInterpolation", e.OldValue, e.NewValue);
           })
        );

        /// <summary>
        /// Gets or sets whether the <see cref="CategoryToolTipLayer"/> will use the interpolated category value for positioning.
        /// </summary>
		[WidgetDefaultBoolean(false)]
		[WFWidgetCategory("Behavior")]
        public bool UseInterpolation
        {
            get
            {
                // False by default; the value is passed to each series' GetSeriesValuePosition
                // when the anchor coordinates are computed.
                return (bool)GetValue(UseInterpolationProperty);
            }
            set
            {
                SetValue(UseInterpolationProperty, value);
            }
        }

        #endregion UseInterpolation

        #region ToolTipPosition

        /// <summary>
        /// Identifies the <see cref="ToolTipPosition"/> property.
        /// </summary>
        /// <value>The identifier for the <see cref="ToolTipPosition"/> property.</value>
        /// <seealso cref="ToolTipPosition"/>
        public static readonly DependencyProperty ToolTipPositionProperty = DependencyProperty.Register("ToolTipPosition", typeof(CategoryTooltipLayerPosition), typeof(CategoryToolTipLayer),
            new PropertyMetadata(CategoryTooltipLayerPosition.Auto, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                (sender as CategoryToolTipLayer).RaisePropertyChanged("ToolTipPosition", e.OldValue, e.NewValue);
            })
        );

        /// <summary>
        /// Gets or sets where the <see cref="CategoryToolTipLayer"/> will display the tooltips.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public CategoryTooltipLayerPosition ToolTipPosition
        {
            get
            { 
                // Defaults to Auto. Only InsideStart, InsideEnd and OutsideStart are tested by
                // name, so Auto and any other value take the outside, non-centered path unless the
                // bounds checks in PrepareSeries switch it to centered.
                return (CategoryTooltipLayerPosition)GetValue(ToolTipPositionProperty); 
            }
            set
            { 
                SetValue(ToolTipPositionProperty, value); 
            }
        }

        #endregion ToolTipPosition

        #endregion Public

        #endregion Properties

        #region Methods

        #region Public

        #region 'Layer' overrides

        /// <summary>
        /// Overridable method that is called when a property has been set.
        /// </summary>
        /// <param name="sender">The object sending the update.</param>
        /// <param name="propertyName">The name of the property that was updated.</param>
        /// <param name="oldValue">The original value</param>
        /// <param name="newValue">The new value</param>
        /// <remarks>
        /// This will allow the parent object to take action when a property is set on a nested element. Important examples of this are:
        /// a. A Series' Item Template or Tooltip Template property is updated.
        /// b. A property is updated on a style or template
        /// </remarks>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            // The base handler runs first; each of the three layer properties below then forces an
            // animated re-render, because all of them change where the tooltip goes or which
            // values it shows.
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
            if (propertyName == CategoryToolTipLayer.TargetAxisPropertyName)
            {
                this.RenderSeries(true);
            }
            else if (propertyName == CategoryToolTipLayer.UseInterpolationPropertyName)
            {
                this.RenderSeries(true);
            }
            else if(propertyName == CategoryToolTipLayer.ToolTipPositionPropertyName)
            {
                this.RenderSeries(true);
            }
            else if (propertyName == SeriesViewerPropertyName)
            {
                // A new series viewer is forwarded to the view, which holds the container used for
                // the tooltip.
                this.CategoryToolTipView.OnSeriesViewerChanged();
            }
        }

        #endregion

        #region 'Series' overrides

        /// <summary>
        /// Called when one of its dependent axes is rendered.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="animate">if set to <c>true</c> [animate].</param>
        protected override void OnDependentAxisRender(Axis axis, bool animate)
        {
            // Re-renders only for the target axis, and only when content is not dirty, since a
            // dirty content pass re-renders on its own.
            if (this.TargetAxis == axis && this.ContentInfo.IsDirty == false)
            {
                this.RenderSeries(animate);
            }
        }

        protected override void OnDependentSeriesRender(Series series, bool animate)
        {
            // Any dependent series render also re-renders this layer, unless content is dirty.
            if (this.ContentInfo.IsDirty == false)
            {
                this.RenderSeries(animate);
            }
        }

        /// <summary>
        /// Prepares the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="view">a reference to the current view</param>
        protected override void PrepareFrame(Frame frame, SeriesView view)
        {
            base.PrepareFrame(frame, view);

            CategoryToolTipLayerFrame catFrame = (CategoryToolTipLayerFrame)frame;

            bool useInterpolation = this.UseInterpolation;

            // initialize to NaN, set below if valid
            catFrame.TooltipYCoord = double.NaN;
            // All coordinates start as NaN, so every early return below leaves a frame that
            // RenderFrame hides.
            catFrame.TooltipXCoord = double.NaN;
            catFrame.PointerPositionXCoord = double.NaN;
            catFrame.PointerPositionYCoord = double.NaN;

            // initialize tooltip position to NaN in case render fails (won't show tooltip)
            catFrame.TooltipXCoord = double.NaN;
            catFrame.TooltipYCoord = double.NaN;

            // HideToolTips sets both coordinates to NaN; in that state the container is hidden at
            // once and nothing is gathered.
            if (double.IsNaN(this.CurrentPosition.X) && double.IsNaN(this.CurrentPosition.Y))
            {
                this.CategoryToolTipView.HideContainer(this.CategoryToolTipView.GetContainer());
                return;
            }

            // The target axis must be a valid, non-angular category axis; otherwise the frame
            // keeps its NaN coordinates and the tooltip is hidden when rendered.
            if (this.TargetAxis != null)
            {
                Axis axGen = this.TargetAxis;
                if (axGen == null || !axGen.IsCategory)
                {
                    return;
                }
                if (axGen.IsAngular)
                {
                    return;
                }
                if (axGen.IsValid() == false)
                {
                    return;
                }
                // This cast relies on the IsCategory check above.
                CategoryAxisBase ax = (CategoryAxisBase)axGen;
                CategoryTooltipSeriesInfo seriesInfo = this.GetSeriesInfo(ax.Series, useInterpolation);
                this.PrepareSeries(seriesInfo, catFrame, useInterpolation);
            }
            else if (this.SeriesViewer is XamDataChart)
            {
                XamDataChart chart = (XamDataChart)this.SeriesViewer;
                // With no target axis, the first valid, non-angular category axis fixes the
                // orientation and axes of the other orientation are skipped. For example, with a
                // horizontal category axis listed before a vertical one, only the horizontal
                // axis's series are merged. A viewer that is not a XamDataChart gets nothing
                // prepared, so its tooltip stays hidden.
                bool firstVert = true;
                bool isVert = false;
                List<Series> mergedSeries = new List<Series>();
                foreach (Axis ax in chart.Axes)
                {
                    if (ax.IsCategory && !ax.IsAngular && ax.IsValid())
                    {
                        if (firstVert)
                        {
                            firstVert = false;
                            isVert = ax.IsVertical;
                        }
                        else if (ax.IsVertical != isVert)
                        {
                            continue;
                        }
                        foreach (Series series in ax.Series)
                        {
                            mergedSeries.Add(series);
                        }
                    }
                }
                CategoryTooltipSeriesInfo seriesInfo = this.GetSeriesInfo(mergedSeries, useInterpolation);
                this.PrepareSeries(seriesInfo, catFrame, useInterpolation);
            }
        }

        private CategoryTooltipSeriesInfo GetSeriesInfo(IList<Series> series, bool useInterpolation)
        {
            // The range starts inverted so the first real coordinate sets both ends. If no
            // coordinate is recorded, MaxValue plus MinValue sums to 0, so the midpoint below
            // comes out as 0.
            double minCoord = double.MaxValue;
            double maxCoord = double.MinValue;
            List<DataContext> dataContexts = new List<DataContext>();
            List<object> tooltipObjects = new List<object>();
            bool seriesVertical = false;
            bool firstVert = true;
            for (int i = 0; i < series.Count; i++)
            {
                Series _series = series[i];
                // Only financial or category series count, and stacked ones are skipped; the cast
                // to IHasCategoryAxis assumes every series that passes the first test implements
                // it.
                if (_series.IsFinancial || _series.IsCategory)
                {
                    // stacked series are skipped
                    if (!_series.IsStacked && ((IHasCategoryAxis)_series).CategoryAxis.IsValid())
                    {
                        // The first accepted series fixes the orientation, and any later series of
                        // the other orientation is left out of both the range and the tooltip
                        // content.
                        if (firstVert)
                        {
                            firstVert = false;
                            seriesVertical = _series.IsVertical;
                        }
                        else if (seriesVertical != _series.IsVertical)
                        {
                            // vertical owner axes don't match series, skip the series
                            continue;
                        }

                        // Item1 reports whether a category position was found; when it is false
                        // the series adds neither a coordinate nor content.
                        Tuple<bool, Point> catPoint = this.GetCategoryPosition(_series);

                        if (catPoint.Item1)
                        {
                            // Only the coordinate along the category direction is used: Y for
                            // vertical series, X otherwise. A NaN coordinate is left out of the
                            // range, but the series can still add tooltip content.
                            Point position = _series.GetSeriesValuePosition(catPoint.Item2, useInterpolation, false);

                            if (seriesVertical)
                            {
                                if (!double.IsNaN(position.Y))
                                {
                                    minCoord = Math.Min(minCoord, position.Y);
                                    maxCoord = Math.Max(maxCoord, position.Y);
                                }
                            }
                            else
                            {
                                if (!double.IsNaN(position.X))
                                {
                                    minCoord = Math.Min(minCoord, position.X);
                                    maxCoord = Math.Max(maxCoord, position.X);
                                }
                            }

                            object tooltipObject = this.GetTooltipObject(_series);

                            // A series without a tooltip object can still widen the coordinate
                            // range, but it adds no content.
                            if (tooltipObject != null)
                            {
                                DataContext context = null;
                                // The item under the current pointer position. The series' own
                                // tooltip context is used only when the default tooltip is
                                // selected and an item was found; otherwise a plain context is
                                // built, whose Item may be null.
                                object dataItem = _series.GetItem(this.CurrentPosition);
                                if (_series.IsDefaultToolTipSelected && dataItem != null)
                                {
                                    context = _series.GetTooltipContext(dataItem);
                                }
                                else
                                {
                                    context = new DataContext();
                                    context.Item = dataItem;
                                    context.Series = _series;
                                }

                                // Both lists grow together, so index j refers to the same series
                                // in each; PrepareSeries reads them by that shared index.
                                dataContexts.Add(context);
                                tooltipObjects.Add(tooltipObject);
                            }
                        }
                    }
                }
            }
            double xCoord = 0;
            double yCoord = 0;
            // The anchor sits midway along the category range, for example positions 100 and 140
            // give 120. The cross coordinate is pinned to a viewport edge: the right edge for
            // vertical series and the top edge otherwise, or the opposite edge for the Start
            // positions. An anchor outside the viewport becomes NaN so the tooltip is hidden.
            if (seriesVertical)
            {
                yCoord = (minCoord + maxCoord) / 2;
                xCoord = Viewport.Right;
                if (this.ToolTipPosition == CategoryTooltipLayerPosition.InsideStart || this.ToolTipPosition == CategoryTooltipLayerPosition.OutsideStart)
                {
                    xCoord = Viewport.Left;
                }
                if (yCoord < 0 || yCoord > Viewport.Bottom)
                {
                    yCoord = double.NaN;
                }
            }
            else
            {
                xCoord = (minCoord + maxCoord) / 2;
                yCoord = Viewport.Top;
                
                if (this.ToolTipPosition == CategoryTooltipLayerPosition.InsideStart || this.ToolTipPosition == CategoryTooltipLayerPosition.OutsideStart)
                {
                    yCoord = Viewport.Bottom;
                }

                if (xCoord < 0 || xCoord > Viewport.Right)
                {
                    xCoord = double.NaN;
                }
            }
            return new CategoryTooltipSeriesInfo() { Position = new Point(xCoord, yCoord), DataContexts = dataContexts, TooltipObjects = tooltipObjects };
        }

        public override void HideToolTips()
        {
            // The NaN position makes the next PrepareFrame hide the container before gathering
            // anything.
            this.CurrentPosition = new Point(double.NaN, double.NaN);
            this.View.HideTooltip();
        }

        private void PrepareSeries(CategoryTooltipSeriesInfo seriesInfo, CategoryToolTipLayerFrame f, bool useInterpolation)
        {
            Point position = seriesInfo.Position;
            List<DataContext> dataContexts = seriesInfo.DataContexts;
            List<object> tooltipObjects = seriesInfo.TooltipObjects;
                
            int i = 0;

            // The container is fetched before its content is cleared, because it is still needed
            // to hide or measure it below.
            object container = CategoryToolTipView.GetContainer();

            CategoryToolTipView.ClearTooltipContent();

            bool verticalSeries = false;

            // With no data contexts the tooltip is hidden through the view's HideTooltip; with
            // contexts that configure nothing, only the container is hidden.
            if (dataContexts.Count == 0)
            {
                this.View.HideTooltip();
                return;
            }

            bool foundContent = false;
            for (int j = 0; j < dataContexts.Count; j++)
            {
                Series ser = (Series)dataContexts[j].Series;
                // Orientation comes from the last series, which is safe here because GetSeriesInfo
                // admits only one orientation.
                verticalSeries = ser.IsVertical;
                DataContext context = dataContexts[j];
                object tooltip = tooltipObjects[j];
                // One series that configures content is enough for the tooltip to be shown.
                if (CategoryToolTipView.ConfigureTooltip(ser, tooltip, context))
                {
                    foundContent = true;
                }
                i++;
            }

            if (!foundContent)
            {
                CategoryToolTipView.HideContainer(container);
                return;
            }
            
            // The size is measured after every series has been configured, so it reflects the
            // combined content.
            Size tooltipSize = CategoryToolTipView.GetTooltipSize(container);

            double pointerY = 0;
            double pointerLen = 0;
            double tooltipX = 0;
            double tooltipY = 0;
            double pointOffset = 10;

            bool inside = false;
            bool center = false;

            // The two flags encode the position: InsideStart sets both, InsideEnd sets only
            // center, OutsideStart sets only inside, and any other value sets neither.
            CategoryTooltipLayerPosition position1 = this.ToolTipPosition;
            if (position1 == CategoryTooltipLayerPosition.InsideStart || position1 == CategoryTooltipLayerPosition.InsideEnd)
            {
                center = true;
            }
            if (position1 == CategoryTooltipLayerPosition.InsideStart || position1 == CategoryTooltipLayerPosition.OutsideStart)
            {
                inside = true;
            }
            Size validSize = CategoryToolTipView.GetValidAreaSize();
            if (verticalSeries)
            {
                // For vertical series, a non-centered tooltip that would not fit beside the anchor
                // switches to centered. For example, with X 500, width 120, 10 pixels of spacing
                // and a valid width of 600, 630 exceeds 600, so center becomes true.
                if (!inside && !center && (position.X + (tooltipSize.Width + DeviceUtils.ToPixelUnits(10))) > validSize.Width)
                {
                    // if we are too far to the right, then move to the center.
                    center = true;
                }

                if (inside && !center && (position.X - (tooltipSize.Width + DeviceUtils.ToPixelUnits(10))) < 0)
                {
                    // if we are too far to the left, then move to the center.
                    center = true;
                }
            }
            else
            {
                // The horizontal case checks the same way against the top edge, or against the
                // valid area's bottom for the inside placement, using tooltip height plus 10.
                if (!inside && !center && ((position.Y - (tooltipSize.Height + 10)) < 0))
                {
                    center = true;
                }

                if (inside && !center && ((position.Y + (tooltipSize.Height + 10)) > validSize.Height))
                {
                    center = true;
                }
            }

            // convert to pixels
            pointOffset = DeviceUtils.ToPixelUnits(10);
            // From here on, the spacing values are in device pixels. The base offset is 5 pixels,
            // and it is replaced per placement below.
            double tooltipOffset = DeviceUtils.ToPixelUnits(5);

            // The offset is how far the tooltip corner moves back from the anchor. Vertical
            // inside, non-centered, moves it a full width plus spacing to the left, while centered
            // uses 0. Horizontal inside adds height plus spacing only when centered.
            if (inside)
            {
                if (verticalSeries)
                {
                    tooltipOffset = tooltipSize.Width + pointOffset;
                    if (center)
                    {
                        tooltipOffset = 0;
                    }
                }
                else
                {
                    tooltipOffset = DeviceUtils.ToPixelUnits(5);
                    if (center)
                    {
                        tooltipOffset += tooltipSize.Height + pointOffset;
                    }
                }
            }
            else
            {
                // The outside cases mirror the inside ones with the axes swapped: horizontal moves
                // up a full height plus spacing unless centered, and vertical adds width plus
                // spacing only when centered.
                if (!verticalSeries)
                {
                    tooltipOffset = tooltipSize.Height + pointOffset;
                    if (center)
                    {
                        tooltipOffset = 0;
                    }
                }
                else
                {
                    tooltipOffset = DeviceUtils.ToPixelUnits(5);
                    if (center)
                    {
                        tooltipOffset += tooltipSize.Width + pointOffset;
                    }
                }

            }


            // The pointer values go to MoveTooltip together with the tooltip corner. For vertical
            // series the pointer sits at half the tooltip height, and its horizontal value is
            // negative outside and beyond the tooltip width inside. For horizontal series it sits
            // at half the width; for example, X 300 and width 100 give tooltipX 250 and pointerLen
            // 50.
            if (verticalSeries)
            {
                pointerLen = 0 - (pointOffset + DeviceUtils.ToPixelUnits(5));
                if (inside)
                {
                    pointerLen = (pointerLen * -1) + tooltipSize.Width;
                }
                pointerY = tooltipSize.Height / 2;
                tooltipY = position.Y - (tooltipSize.Height / 2);
                tooltipX = position.X - tooltipOffset;
            }
            else
            {
                
                // Outside, the pointer goes below the tooltip at its height plus 15 pixels;
                // inside, it goes above at minus 15 pixels.
                pointerY = tooltipSize.Height + DeviceUtils.ToPixelUnits(10) + DeviceUtils.ToPixelUnits(5);
                if (inside)
                {
                    pointerY = 0 - (pointOffset + DeviceUtils.ToPixelUnits(5));
                }
                pointerLen = tooltipSize.Width / 2;
                tooltipX = position.X - (tooltipSize.Width / 2);
                tooltipY = position.Y - (tooltipOffset);
            }

            // bounds check
            if (verticalSeries)
            {
                // The tooltip is clamped into the valid area, and the pointer is shifted by the
                // same amount so it keeps indicating the anchor. For example, tooltipY -20 with
                // pointerY 30 becomes tooltipY 0 and pointerY 10.
                if (tooltipY < 0)
                {
                    pointerY -= (0 - tooltipY);
                    tooltipY = 0;
                }

                if ((tooltipY + tooltipSize.Height) > validSize.Height)
                {
                    pointerY += (tooltipY + tooltipSize.Height) - validSize.Height;
                    tooltipY = validSize.Height - tooltipSize.Height;
                }
            }
            else
            {
                // Horizontal clamp: tooltipX -30 with pointerLen 50 becomes tooltipX 0 and
                // pointerLen 20.
                if (tooltipX < 0)
                {
                    pointerLen -= (0 - tooltipX);
                    tooltipX = 0;
                }
                if ((tooltipX + tooltipSize.Width) > validSize.Width)
                {
                    pointerLen += (tooltipX + tooltipSize.Width) - validSize.Width;
                    tooltipX = validSize.Width - tooltipSize.Width;
                }
            }

            // These frame values are all that RenderFrame uses to place or hide the tooltip.
            f.TooltipXCoord = tooltipX;
            f.TooltipYCoord = tooltipY;
            f.PointerPositionXCoord = pointerLen;
            f.PointerPositionYCoord = pointerY;
            f.TooltipWidth = tooltipSize.Width;
            f.TooltipHeight = tooltipSize.Height;
        }

        /// <summary>
        /// The series' ToolTip is the content source; a null value leaves that series out of the
        /// tooltip.
        /// </summary>
        private object GetTooltipObject(Series series)
        {
            return series.ToolTip;
        }
        /// <summary>
        /// Renders the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="view">a reference to the current view</param>
        protected override void RenderFrame(Frame frame, SeriesView view)
        {
            base.RenderFrame(frame, view);

            CategoryToolTipLayerFrame catFrame = (CategoryToolTipLayerFrame)frame;

            var container = this.CategoryToolTipView.GetContainer();

            // Any NaN coordinate means preparation stopped early or the anchor fell outside the
            // viewport, so the container is hidden rather than moved.
            if (double.IsNaN(catFrame.TooltipXCoord) ||
                double.IsNaN(catFrame.TooltipYCoord) ||
                double.IsNaN(catFrame.PointerPositionXCoord) ||
                double.IsNaN(catFrame.PointerPositionYCoord))
            {
                // hide tooltip
                this.CategoryToolTipView.HideContainer(container);
                return;
            }


            double tooltipX = catFrame.TooltipXCoord;
            double tooltipY = catFrame.TooltipYCoord;
            double pointX = catFrame.PointerPositionXCoord;
            double pointY = catFrame.PointerPositionYCoord;

            // A null container is simply not moved.
            if (container != null)
            {
                this.CategoryToolTipView.MoveTooltip(container, tooltipX, tooltipY, pointX, pointY);
            }

        }

        /// <summary>
        /// Returns whether the <see cref="CategoryToolTipLayer"/> needs to be prepared on view size change.
        /// </summary>
        protected override bool RequiresPrepare()
        {
            // Preparation must rerun on every size change, because the anchor and the clamping
            // depend on the viewport and the valid area size.
            return true;
        }
        #endregion

        #endregion Public

        #endregion Methods
    }
}
