/*
 * Keeps the chart's axes wired to it and works out the plot-area margins. Adding an axis to Axes
 * hooks it to the chart's sync link, view, label panel and range-change handler; removing or
 * resetting undoes those steps and re-renders the affected series. A range change refreshes the
 * axis, any axis that crosses it and the series drawn on it. Each side of the plot area takes its
 * fixed PlotAreaMargin value unless that is NaN, and otherwise a series-driven auto margin in
 * Series mode; the four sides define EffectiveViewport. Tiled-zoom hooks pin and release axis
 * label extents, and teardown removes every axis through the same collection events.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal partial class XamDataChart
	{
        /// <summary>
        /// Runs for each change to Axes. OldItems are detached before NewItems are attached, so a
        /// replaced axis is unhooked first. Null entries in either list are skipped.
        /// </summary>
        [Unowned]
        private void Axes_CollectionChanged(object sender,
            NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (Axis axis in e.OldItems)
                {
                    if (axis != null)
                    {
                        axis.FastItemsSourceProvider = null;
                        axis.SeriesViewer = null;
                        this.RemoveDataSource(axis);
                        this.View.RemoveAxis(axis);
                        // Removing a new delegate instance works because delegates with the same
                        // target and method compare equal, so this unhooks the handler added on
                        // attach.
                        axis.RangeChanged -= new AxisRangeChangedEventHandler(Axis_RangeChanged);


						this.View.RemoveLabelPanel(axis);


                        if (axis.Series != null)
                        {
                            foreach (var ser in axis.DirectSeries())
                            {
                                //work around for the case when we add/remove an axis and the series has to re-index
                                ser.RenderSeries(false);
                            }

                        }
                    }
                }

                // Count is read after the change, so zoom resets only when the last axis is gone;
                // a replace that leaves axes in place keeps the zoom.
                if (this.Axes.Count == 0)
                {

                    this.ResetZoom();
                }
                
            }


            if (e.NewItems != null)
            {
                foreach (Axis axis in e.NewItems)
                {
                    if (axis != null)
                    {
                        // UpdateSyncLink reassigns ActualSyncLink to every axis as well, so
                        // attached axes follow a later change of link.
                        axis.FastItemsSourceProvider = this.ActualSyncLink;
                        axis.SeriesViewer = this;
                        
                        this.View.AttachAxis(axis);

						
                        axis.RangeChanged += new AxisRangeChangedEventHandler(Axis_RangeChanged);

						this.View.AddLabelPanel(axis);
                    }
                }
            }

            // Raised for removals and additions alike, and also when neither list is set.
            this.NotifyThumbnailAppearanceChanged();

            
        }


        /// <summary>
        /// Walks the axes currently in Axes and detaches each the same way a removal does. It then
        /// re-renders, once each and without animation, every series found on those axes or in the
        /// chart.
        /// </summary>
        [Unowned]
        private void Axes_CollectionResetting(object sender, EventArgs e)
        {
            // updatedSeries holds each series once. A series bound to both an X and a Y axis is
            // listed under both axes but is rendered a single time.
            List<Series> updatedSeries = new List<Series>();


            foreach (Axis axis in this.Axes)
            {
                if (axis.Series != null)
                {
                    foreach (var ser in axis.DirectSeries())
                    {
                        if (!updatedSeries.Contains(ser))
                        {
                            updatedSeries.Add(ser);
                        }
                    }
                }

                axis.FastItemsSourceProvider = null;
                axis.SeriesViewer = null;
                this.RemoveDataSource(axis);
                this.View.RemoveAxis(axis);
                axis.RangeChanged -= new AxisRangeChangedEventHandler(Axis_RangeChanged);


				this.View.RemoveLabelPanel(axis);
                // ResetZoom sits inside the loop, so it runs once per axis and not at all when
                // Axes is already empty.
                this.ResetZoom();
            }    


            // Chart series that no axis listed are added as well, so every series of the chart is
            // rendered.
            foreach (Series serie in this.Series)
            {
                if (!updatedSeries.Contains(serie))
                {
                    updatedSeries.Add(serie);
                }
            }

            // Rendering waits until every axis has been detached.
            foreach (Series serie in updatedSeries)
            {
                serie.RenderSeries(false);
            }
        }

        /// <summary>
        /// Reacts to an axis range change. It refreshes the axis and the axis it crosses,
        /// re-renders the series that use it, and then refreshes the other axes that cross it.
        /// Senders that are not an Axis are ignored.
        /// </summary>
        [Weak]
        private void Axis_RangeChanged(object sender, AxisRangeChangedEventArgs args)
        {
            Axis axis = sender as Axis;

            if (axis == null)
            {
                return;
            }


            this.NotifyThumbnailAppearanceChanged();

            if (axis.CrossingAxis != null)
            {
                // The crossing axis is refreshed before the changed axis itself.
                axis.CrossingAxis.Refresh();
            }

            axis.Refresh();

            // Series on a category axis always animate; other axes follow
            // AnimateSeriesWhenAxisRangeChanges.
            bool animate = this.AnimateSeriesWhenAxisRangeChanges;
            if (axis is CategoryAxisBase)
            {
                animate = true;
            }

            foreach (var ser in axis.DirectSeries())
            {
                // Each series is flagged thumbnail-dirty and the thumbnail is notified before the
                // series redraws, so the notification fires once per series plus once above.
                ser.ThumbnailDirty = true;
                this.NotifyThumbnailAppearanceChanged();

                ser.RenderSeries(animate);
            }

			// While the axis is attached its SeriesViewer is this chart, so this walks every chart
			// series; after a detach it is null and the step is skipped.
			if (axis.SeriesViewer != null)
			{
				foreach (var overlay in axis.SeriesViewer.Series)
				{
					OnValueOverlayRangeChanged(axis, animate, overlay);
				}
			}



            // Example: if the X axis has CrossingAxis set to the Y axis, a range change on the Y
            // axis refreshes the X axis here. The changed axis itself is skipped.
            foreach (Axis cax in this.Axes)
            {
                if (cax != axis)
                {
                    if (cax.CrossingAxis != null)
                    {
                        if (cax.CrossingAxis == axis)
                        {
                            cax.Refresh();
                        }
                    }
                }
            }
        }

        

		private static void OnValueOverlayRangeChanged(Axis targetAxis, bool animate, Series series)
		{
		}

		/// <summary>
		/// After the base switches links, every axis gets the new ActualSyncLink and is pointed at
		/// this chart, matching what attaching does.
		/// </summary>
		internal override void UpdateSyncLink(SyncLink oldLink, SyncLink newLink)
		{
			base.UpdateSyncLink(oldLink, newLink);

			if (this.Axes == null)
			{
				return;
			}

			foreach (Axis axis in this.Axes)
			{
				axis.FastItemsSourceProvider = this.ActualSyncLink;
				axis.SeriesViewer = this;
			}
		}

        /// <summary>
        /// Holds the font last read from ChartView; GetFontInfo overwrites it on every call.
        /// </summary>
        FontInfo _fontInfo;
        
        /// <summary>
        /// Gets the font info which includes properties for the chart text
        /// </summary>
        protected internal override FontInfo GetFontInfo()
        {
            // ChartView is assigned in OnViewCreated, so this, GetFontBrush and GetAxisLineBrush
            // rely on the view having been created.
            this._fontInfo = this.ChartView.Font;
            return this._fontInfo;
        }

        /// <summary>
        /// Tells the XamDataChart that its style has been updated, so it
        /// can refresh its axis, marker and plot area options
        /// </summary>
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        [JAVASuppressWidgetMember]
        public void StyleUpdated()
        {
            // The view restyles first, then each axis and each series redraws without animation.
            // Each series' legend item is updated before that series renders.
            this.View.StyleUpdated();
            foreach (var axis in this.Axes)
            {
                axis.RenderAxis(false);
            }

            foreach (var series in this.Series)
            {
				series.View.UpdateLegendItemVisual();
				series.RenderSeries(false);
            }
        }
		
		/// <summary>
		/// Gets the brush used to color axis titles and axis label texts 
		/// </summary>
		protected internal override Brush GetFontBrush()
		{
			return this.ChartView.FontBrush;
		}

        /// <summary>
        /// After the base teardown, every axis is removed from Axes, which raises the collection
        /// handler that detaches it. Category axes also drop their ItemsSource, and each axis is
        /// given a null context.
        /// </summary>
        protected override void DestroyOverride()
        {
            base.DestroyOverride();

            // Axes are copied first because removing from Axes while indexing it shifts the items.
            // With three axes, removing index 0 moves the next axis to index 0, and an index loop
            // over Axes would skip it.
            List<Axis> axesList = new List<Axis>();
            for (int i = 0; i < this.Axes.Count; i++)
            {
                axesList.Add(this.Axes[i]);
            }

            for (int i = 0; i < axesList.Count; i++)
            {
                this.Axes.Remove(axesList[i]);

                if (axesList[i] is CategoryAxisBase)
                {
                    ((CategoryAxisBase)axesList[i]).ItemsSource = null;
                }

                axesList[i].ProvideContext(null, null);
            }
        }
		
		/// <summary>
		/// Gets the brush used to color axis line and 
		/// its major and minor tick marks
		/// </summary>
		protected internal override Brush GetAxisLineBrush()
		{
			return this.ChartView.AxisLineBrush;
		}
		
		/// <summary>
        /// Returns whether or not margins should be added to the viewport rect based on if it is squared
        /// </summary>
        /// <returns></returns>
        [JAVASuppressWidgetMember]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        [DartSuppressWidgetMember]
        public override bool ShouldAddAutoMargins()
        {
            // Always true for this chart, whatever IsSquare is.
            return true;
        }

        /// <summary>
        /// The plot is square when IsSquare is set, when any series is radial or polar, or when any
        /// axis is angular or radial; a true IsSquare skips the scan.
        /// </summary>
        internal override bool EffectiveIsSquare()
        {
            if (this.IsSquare == true)
            {
                return true;
            }

            return this.HasPolarOrRadial();
        }

        /// <summary>
        /// Series are checked before axes, and the scan stops at the first match. With no series
        /// and no axes it returns false.
        /// </summary>
        private bool HasPolarOrRadial()
        {
            for (int i = 0; i < this.Series.Count; i++)
            {
                if (this.Series[i].IsRadial || this.Series[i].IsPolar)
                {
                    return true;
                }
            }

            for (int i = 0; i < this.Axes.Count; i++)
            {
                if ((this.Axes[i].IsAngular || this.Axes[i].IsRadial))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Creates the XamDataChartView instance.  
        /// </summary>
        /// <returns>A new XamDataChartView instance for this control.</returns>
        protected override SeriesViewerView CreateView()
        {
            XamDataChartView view = new XamDataChartView(this);
            return view;
        }

        /// <summary>
        /// Notification method indicating that the View instance for this control has been created.
        /// </summary>
        /// <param name="view">The View instance that was created.</param>
        protected override void OnViewCreated(SeriesViewerView view)
        {
            base.OnViewCreated(view);
            // Keeps the view typed as XamDataChartView for the members that read ChartView, such
            // as GetFontInfo and GetFontBrush.
            this.ChartView = (XamDataChartView)view;
        }

        [TSSuppressSynthesizedInitializer]
        internal XamDataChartView ChartView { get; set; }

        /// <summary>
        /// This method is a callback from the renderer used by the TileZoom operation video codec. It 
        /// reconsiders the truncation status of the tile as compared to with the non-tiled baseline 
        /// and triggers regeneration of the content as necessary.
        /// </summary>
        protected internal override void RefreshAllContentAfterTiledZoom()
        {
            // Labels on every axis are invalidated and redrawn without animation before the base
            // refreshes the rest of the content.
            for (int i = 0; i < this._axes.Count; ++i)
            {
                this._axes[i].MustInvalidateLabels = true;
                this._axes[i].RenderAxis(false);
            }

            base.RefreshAllContentAfterTiledZoom();
        }


        #region Plot Area Margin (for automargins, marginx, windex)
        /// <summary>
        /// Set by any ActualPlotAreaMargin setter whose value changes. OnPlotAreaMarginsChanged
        /// clears it before assigning all four sides, and it re-renders axes and series only if the
        /// flag comes back true.
        /// </summary>
        private bool _plotAreaMarginMutated;
        internal static string ActualPlotAreaMarginLeftPropertyName = "ActualPlotAreaMarginLeft";
        private double _actualPlotAreaMarginLeft;
        /// <summary>
        /// Gets value of the ActualPlotAreaMarginLeft property, the actual margin of the plot area 
        /// relative to its left edge
        /// </summary>
        [WFWidgetDesignTimeHidden]
        public double ActualPlotAreaMarginLeft
        {
            get { return _actualPlotAreaMarginLeft; }
            private set
            {
                double oldValue = _actualPlotAreaMarginLeft;
                this._actualPlotAreaMarginLeft = value;

                // Equal values raise nothing. NaN never equals itself, so assigning NaN over NaN
                // still counts as a change.
                if (_actualPlotAreaMarginLeft != oldValue)
                {
                    this._plotAreaMarginMutated = true;
                    this.RaisePropertyChanged(ActualPlotAreaMarginLeftPropertyName, oldValue, _actualPlotAreaMarginLeft);
                }
            }
        }

        internal static string ActualPlotAreaMarginTopPropertyName = "ActualPlotAreaMarginTop";
        private double _actualPlotAreaMarginTop;
        /// <summary>
        /// Gets value of the ActualPlotAreaMarginTop property, the actual margin of the plot area 
        /// relative to its top edge
        /// </summary>
        [WFWidgetDesignTimeHidden]
        public double ActualPlotAreaMarginTop
        {
            get { return _actualPlotAreaMarginTop; }
            private set
            {
                double oldValue = _actualPlotAreaMarginTop;
                this._actualPlotAreaMarginTop = value;

                if (_actualPlotAreaMarginTop != oldValue)
                {
                    this._plotAreaMarginMutated = true;
                    this.RaisePropertyChanged(ActualPlotAreaMarginTopPropertyName, oldValue, _actualPlotAreaMarginTop);
                }
            }
        }

        internal static string ActualPlotAreaMarginRightPropertyName = "ActualPlotAreaMarginRight";
        private double _actualPlotAreaMarginRight;
        /// <summary>
        /// Gets value of the ActualPlotAreaMarginRight property, the actual margin of the plot area 
        /// relative to its right edge
        /// </summary>
        [WFWidgetDesignTimeHidden]
        public double ActualPlotAreaMarginRight
        {
            get { return _actualPlotAreaMarginRight; }
            private set {
                double oldValue = _actualPlotAreaMarginRight;
                this._actualPlotAreaMarginRight = value;

                if (_actualPlotAreaMarginRight != oldValue)
                {
                    this._plotAreaMarginMutated = true;
                    this.RaisePropertyChanged(ActualPlotAreaMarginRightPropertyName, oldValue, _actualPlotAreaMarginRight);
                }
            }
        }

        internal static string ActualPlotAreaMarginBottomPropertyName = "ActualPlotAreaMarginBottom";
        private double _actualPlotAreaMarginBottom;
        /// <summary>
        /// Gets value of the ActualPlotAreaMarginBottom property, the actual margin of the plot area 
        /// relative to its bottom edge
        /// </summary>
        [WFWidgetDesignTimeHidden]
        public double ActualPlotAreaMarginBottom
        {
            get { return _actualPlotAreaMarginBottom; }
            private set {
                double oldValue = _actualPlotAreaMarginBottom;

                this._actualPlotAreaMarginBottom = value;

                if (_actualPlotAreaMarginBottom != oldValue)
                {
                    this._plotAreaMarginMutated = true;
                    this.RaisePropertyChanged(ActualPlotAreaMarginBottomPropertyName, oldValue, _actualPlotAreaMarginBottom);
                }
            }
        }

        /// <summary>
        /// Changing the mode triggers OnPlotAreaMarginsChanged through PropertyUpdatedOverride.
        /// Auto mode gives zero auto margins; only Series mode takes them from the series.
        /// </summary>
        internal const string ComputedPlotAreaMarginModePropertyName = "ComputedPlotAreaMarginMode";
        /// <summary>
        /// Identifies the <see cref="ComputedPlotAreaMarginMode"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ComputedPlotAreaMarginModeProperty = DependencyProperty.Register(ComputedPlotAreaMarginModePropertyName, typeof(ComputedPlotAreaMarginMode), typeof(XamDataChart),
            new PropertyMetadata(Charts.ComputedPlotAreaMarginMode.Auto, (sender, e) =>
            {
                var viewer = ((XamDataChart)sender);
                viewer.RaisePropertyChanged(XamDataChart.ComputedPlotAreaMarginModePropertyName, e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets whether or not the plot area will expand to render headroom and/or bufferspace
        /// </summary>
        [WidgetDefaultString("auto")]
        public ComputedPlotAreaMarginMode ComputedPlotAreaMarginMode
        {
            get
            {
                return (ComputedPlotAreaMarginMode)this.GetValue(XamDataChart.ComputedPlotAreaMarginModeProperty);
            }
            set
            {
                this.SetValue(XamDataChart.ComputedPlotAreaMarginModeProperty, value);
            }
        }

        internal const string SeriesPlotAreaMarginHorizontalModePropertyName = "SeriesPlotAreaMarginHorizontalMode";
        /// <summary>
        /// Identifies the <see cref="SeriesPlotAreaMarginHorizontalMode"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SeriesPlotAreaMarginHorizontalModeProperty = DependencyProperty.Register(SeriesPlotAreaMarginHorizontalModePropertyName, typeof(SeriesPlotAreaMarginHorizontalMode), typeof(XamDataChart),
            new PropertyMetadata(Charts.SeriesPlotAreaMarginHorizontalMode.Auto, (sender, e) =>
            {
                var viewer = ((XamDataChart)sender);
                viewer.RaisePropertyChanged(XamDataChart.SeriesPlotAreaMarginHorizontalModePropertyName, e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Specifies whether there is a margin or buffer on the left or right of the plot area.
        /// </summary>
        /// <remarks>
        /// See individual series for corresponding information (eg. "default margins"). Default value is "auto".
        /// </remarks>
        [WidgetDefaultString("auto")]
        public SeriesPlotAreaMarginHorizontalMode SeriesPlotAreaMarginHorizontalMode
        {
            get
            {
                return (SeriesPlotAreaMarginHorizontalMode)this.GetValue(XamDataChart.SeriesPlotAreaMarginHorizontalModeProperty);
            }
            set
            {
                this.SetValue(XamDataChart.SeriesPlotAreaMarginHorizontalModeProperty, value);
            }
        }

        internal const string SeriesPlotAreaMarginVerticalModePropertyName = "SeriesPlotAreaMarginVerticalMode";
        /// <summary>
        /// Identifies the <see cref="SeriesPlotAreaMarginVerticalMode"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SeriesPlotAreaMarginVerticalModeProperty = DependencyProperty.Register(SeriesPlotAreaMarginVerticalModePropertyName, typeof(SeriesPlotAreaMarginVerticalMode), typeof(XamDataChart),
            new PropertyMetadata(Charts.SeriesPlotAreaMarginVerticalMode.Auto, (sender, e) =>
            {
                var viewer = ((XamDataChart)sender);
                viewer.RaisePropertyChanged(XamDataChart.SeriesPlotAreaMarginVerticalModePropertyName, e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Specifies whether there is a margin or buffer on the top or bottom of the plot area.
        /// </summary>
        /// <remarks>
        /// "auto" tries to make the most useful choices, but see the individual 
        /// series for corresponding information. Default value is "auto".
        /// </remarks>
        [WidgetDefaultString("auto")]
        public SeriesPlotAreaMarginVerticalMode SeriesPlotAreaMarginVerticalMode
        {
            get
            {
                return (SeriesPlotAreaMarginVerticalMode)this.GetValue(XamDataChart.SeriesPlotAreaMarginVerticalModeProperty);
            }
            set
            {
                this.SetValue(XamDataChart.SeriesPlotAreaMarginVerticalModeProperty, value);
            }
        }

        /// <summary>
        /// NaN means this side uses the auto margin. The setter recomputes all four sides on every
        /// assignment, even when the value is unchanged.
        /// </summary>
        private double _plotAreaMarginLeft = double.NaN;
        /// <summary>
        /// Gets or sets the fixed margin of the plot area relative to its left edge
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        [WFWidgetCategory("Behavior")]
        public double PlotAreaMarginLeft
        {
            get { return _plotAreaMarginLeft; }
            set
            {
                this._plotAreaMarginLeft = value;
                this.OnPlotAreaMarginsChanged();
            }
        }

        private double _plotAreaMarginTop = double.NaN;
        /// <summary>
        /// Gets or sets the fixed margin of the plot area relative to its top edge
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        [WFWidgetCategory("Behavior")]
        public double PlotAreaMarginTop
        {
            get { return _plotAreaMarginTop; }
            set
            {
                this._plotAreaMarginTop = value;
                this.OnPlotAreaMarginsChanged();
            }
        }

        private double _plotAreaMarginRight = double.NaN;
        /// <summary>
        /// Gets or sets the fixed margin of the plot area relative to its right edge
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        [WFWidgetCategory("Behavior")]
        public double PlotAreaMarginRight
        {
            get { return _plotAreaMarginRight; }
            set
            {
                this._plotAreaMarginRight = value;
                this.OnPlotAreaMarginsChanged();
            }
        }

        private double _plotAreaMarginBottom = double.NaN;
        /// <summary>
        /// Gets or sets the fixed margin of the plot area relative to its bottom edge
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        [WFWidgetCategory("Behavior")]
        public double PlotAreaMarginBottom
        {
            get { return _plotAreaMarginBottom; }
            set
            {
                this._plotAreaMarginBottom = value;
                this.OnPlotAreaMarginsChanged();
            }
        }

        /// <summary>
        /// Notifies the chart that it should re-calculate or pull in the current series plot area margins.
        /// Useful when updates to the series' margin modes take effect that will not trigger a chain of property updates.
        /// </summary>
        public void RefreshComputedPlotAreaMargin()
        {
            this.OnPlotAreaMarginsChanged();
        }

        /// <summary>
        /// Only Series mode recomputes on invalidation; in other modes the auto margins are zero in
        /// any case.
        /// </summary>
        protected override void OnComputedPlotAreaMarginInvalidated()
        {
            base.OnComputedPlotAreaMarginInvalidated();
            if (this.ComputedPlotAreaMarginMode == ComputedPlotAreaMarginMode.Series)
            {
                this.OnPlotAreaMarginsChanged();
            }
        }

        /// <summary>
        /// Resolves each side separately: a fixed PlotAreaMargin value wins unless it is NaN, and
        /// otherwise the auto margin is used. Example: PlotAreaMarginLeft NaN with an auto left of
        /// 12 gives 12, while PlotAreaMarginTop 5 gives 5 whatever the auto top is.
        /// </summary>
        private void OnPlotAreaMarginsChanged()
        {
            // Runs even when all four sides are fixed, because resolving the auto margin also
            // refreshes the actual series margin modes.
            Thickness autoMargin = this.ResolvePlotAreaAutoMargin();
            // Cleared before the four setters, so afterwards it reflects only changes made in this
            // call.
            this._plotAreaMarginMutated = false;

            if (!double.IsNaN(this.PlotAreaMarginLeft))
            {
                this.ActualPlotAreaMarginLeft = this.PlotAreaMarginLeft;
            }
            else
            {
                this.ActualPlotAreaMarginLeft = autoMargin.Left;
            }

            if (!double.IsNaN(this.PlotAreaMarginTop))
            {
                this.ActualPlotAreaMarginTop = this.PlotAreaMarginTop;
            }
            else
            {
                this.ActualPlotAreaMarginTop = autoMargin.Top;
            }

            if (!double.IsNaN(this.PlotAreaMarginRight))
            {
                this.ActualPlotAreaMarginRight = this.PlotAreaMarginRight;
            }
            else
            {
                this.ActualPlotAreaMarginRight = autoMargin.Right;
            }

            if (!double.IsNaN(this.PlotAreaMarginBottom))
            {
                this.ActualPlotAreaMarginBottom = this.PlotAreaMarginBottom;
            }
            else
            {
                this.ActualPlotAreaMarginBottom = autoMargin.Bottom;
            }

            // EffectiveViewport is recomputed on every call, whether or not any side changed.
            this.EffectiveViewport = this.ComputeEffectiveViewport(this.ViewportRect);

            if (this._plotAreaMarginMutated)
            {
                this._plotAreaMarginMutated = false;

                foreach (Axis axis in this.Axes)
                {
                    axis.MustInvalidateLabels = true;
                    axis.RenderAxis();
                }

                foreach (Series series in this.Series)
                {
                    series.RenderSeries(false);
                }
            }
        }

        private Thickness ResolvePlotAreaAutoMargin()
        {
            this.UpdateSeriesMarginModes();
            if (this.ComputedPlotAreaMarginMode == ComputedPlotAreaMarginMode.Series)
            {
                return this.ResolveSeriesAutoMargin();
            }

            return new Thickness(0, 0, 0, 0);
        }

        private void UpdateSeriesMarginModes()
        {
            this.ActualSeriesPlotAreaMarginHorizontalMode = this.ResolveSeriesPlotAreaMarginHorizontalMode();
            this.ActualSeriesPlotAreaMarginVerticalMode = this.ResolveSeriesPlotAreaMarginVerticalMode();
        }

        /// <summary>
        /// Folds every series' desired vertical mode into one, starting from BottomMarginTopMargin;
        /// with no series that starting value is returned.
        /// </summary>
        private SeriesPlotAreaMarginVerticalMode ResolveSeriesPlotAreaMarginVerticalMode()
        {
            SeriesPlotAreaMarginVerticalMode mode = SeriesPlotAreaMarginVerticalMode.BottomMarginTopMargin;
            SeriesPlotAreaMarginVerticalMode desiredMode;

            foreach (Series series in this.Series)
            {
                desiredMode = series.GetDesiredPlotAreaMarginVerticalMode();
                mode = this.AccumulatePlotAreaMarginVerticalMode(mode, desiredMode);
            }

            return mode;
        }

        /// <summary>
        /// Merges two modes so that buffers only accumulate. MarginMargin takes the desired mode, a
        /// one-sided buffer widens to both buffers when the other side's buffer is asked for, and
        /// BottomBufferTopBuffer never changes. Example: BottomBufferTopMargin followed by
        /// BottomMarginTopBuffer ends at BottomBufferTopBuffer. A desired value outside the four
        /// named cases is taken on from MarginMargin and then kept, because the switch has no case
        /// for it.
        /// </summary>
        private SeriesPlotAreaMarginVerticalMode AccumulatePlotAreaMarginVerticalMode(SeriesPlotAreaMarginVerticalMode current, SeriesPlotAreaMarginVerticalMode desired)
        {
            switch (current)
            {
                case SeriesPlotAreaMarginVerticalMode.BottomBufferTopBuffer:
                    return SeriesPlotAreaMarginVerticalMode.BottomBufferTopBuffer;

                case SeriesPlotAreaMarginVerticalMode.BottomBufferTopMargin:
                    if (desired == SeriesPlotAreaMarginVerticalMode.BottomBufferTopBuffer ||
                        desired == SeriesPlotAreaMarginVerticalMode.BottomMarginTopBuffer)
                    {
                        return SeriesPlotAreaMarginVerticalMode.BottomBufferTopBuffer;
                    }

                    return current;

                case SeriesPlotAreaMarginVerticalMode.BottomMarginTopBuffer:
                    if (desired == SeriesPlotAreaMarginVerticalMode.BottomBufferTopBuffer ||
                        desired == SeriesPlotAreaMarginVerticalMode.BottomBufferTopMargin)
                    {
                        return SeriesPlotAreaMarginVerticalMode.BottomBufferTopBuffer;
                    }

                    return current;

                case SeriesPlotAreaMarginVerticalMode.BottomMarginTopMargin:
                    return desired;
            }

            return current;
        }

        /// <summary>
        /// Horizontal counterpart of the vertical fold, starting from LeftMarginRightMargin; with
        /// no series that starting value is returned.
        /// </summary>
        private SeriesPlotAreaMarginHorizontalMode ResolveSeriesPlotAreaMarginHorizontalMode()
        {
            SeriesPlotAreaMarginHorizontalMode mode = SeriesPlotAreaMarginHorizontalMode.LeftMarginRightMargin;

            foreach (Series series in this.Series)
            {
                SeriesPlotAreaMarginHorizontalMode desiredMode = series.GetDesiredPlotAreaMarginHorizontalMode();
                mode = this.AccumulatePlotAreaMarginHorizontalMode(mode, desiredMode);
            }

            return mode;
        }



        /// <summary>
        /// Applies the same merge to left and right. LeftBufferRightMargin followed by
        /// LeftMarginRightBuffer gives LeftBufferRightBuffer, while a desired LeftMarginRightMargin
        /// leaves a one-sided buffer as it is.
        /// </summary>
        private SeriesPlotAreaMarginHorizontalMode AccumulatePlotAreaMarginHorizontalMode(SeriesPlotAreaMarginHorizontalMode current, SeriesPlotAreaMarginHorizontalMode desired)
        {
            switch (current)
            {
                case SeriesPlotAreaMarginHorizontalMode.LeftBufferRightBuffer:
                    return SeriesPlotAreaMarginHorizontalMode.LeftBufferRightBuffer;
                case SeriesPlotAreaMarginHorizontalMode.LeftBufferRightMargin:
                    if (desired == SeriesPlotAreaMarginHorizontalMode.LeftBufferRightBuffer ||
                        desired == SeriesPlotAreaMarginHorizontalMode.LeftMarginRightBuffer)
                    {
                        return SeriesPlotAreaMarginHorizontalMode.LeftBufferRightBuffer;
                    }
                    return current;
                case SeriesPlotAreaMarginHorizontalMode.LeftMarginRightBuffer:
                    if (desired == SeriesPlotAreaMarginHorizontalMode.LeftBufferRightBuffer ||
                        desired == SeriesPlotAreaMarginHorizontalMode.LeftBufferRightMargin)
                    {
                        return SeriesPlotAreaMarginHorizontalMode.LeftBufferRightBuffer;
                    }
                    return current;
                case SeriesPlotAreaMarginHorizontalMode.LeftMarginRightMargin:
                    return desired;
            }
            return current;
        }

        /// <summary>
        /// Takes the largest request per side across all series. Example: (4, 0, 10, 2) and (6, 3,
        /// 1, 0) give (6, 3, 10, 2); no series gives all zeros.
        /// </summary>
        private Thickness ResolveSeriesAutoMargin()
        {
            Thickness thickness = new Thickness(0, 0, 0, 0);
            for (int i = 0; i < this.Series.Count; i++)
            {
                Thickness desired = this.Series[i].ResolveDesiredAutoMargin();

                thickness = new Thickness(
                    Math.Max(desired.Left, thickness.Left),
                    Math.Max(desired.Top, thickness.Top),
                    Math.Max(desired.Right, thickness.Right),
                    Math.Max(desired.Bottom, thickness.Bottom));
            }

            return thickness;
        }

        /// <summary>
        /// Takes the same per-side maximum, but each series resolves its margin for the given modes
        /// instead of its own.
        /// </summary>
        private Thickness ResolveSeriesAutoMarginWith(SeriesPlotAreaMarginHorizontalMode horizontalMode, SeriesPlotAreaMarginVerticalMode verticalMode)
        {
            Thickness thickness = new Thickness(0, 0, 0, 0);
            for (int i = 0; i < this.Series.Count; i++)
            {
                Thickness desired = this.Series[i].ResolveDesiredAutoMarginWith(horizontalMode, verticalMode);

                thickness = new Thickness(
                    Math.Max(desired.Left, thickness.Left),
                    Math.Max(desired.Top, thickness.Top),
                    Math.Max(desired.Right, thickness.Right),
                    Math.Max(desired.Bottom, thickness.Bottom));
            }

            return thickness;
        }

        /// <summary>
        /// True only in Series mode, the same condition under which the auto margins come from the
        /// series.
        /// </summary>
        internal override bool HasSeriesDrivenPlotMarginsForPrimaryOnly
        {
            get
            {
                return this.ComputedPlotAreaMarginMode == ComputedPlotAreaMarginMode.Series;
            }
        }

        /// <summary>
        /// Returns Empty for an empty viewport, for four zero margins, or when the margins use up
        /// the full width or height. Example: viewport (0, 0, 400, 300) with margins 10, 5, 20, 15
        /// gives (10, 5, 370, 280); a left of 200 plus a right of 200 on width 400 gives Empty.
        /// </summary>
        protected override Rect ComputeEffectiveViewport(Rect viewportRect)
        {
            base.ComputeEffectiveViewport(viewportRect);
            if (viewportRect.IsEmpty)
            {
                return Rect.Empty;
            }

            if (this.ActualPlotAreaMarginLeft == 0 &&
                this.ActualPlotAreaMarginTop == 0 &&
                this.ActualPlotAreaMarginRight == 0 &&
                this.ActualPlotAreaMarginBottom == 0)
            {
                return Rect.Empty;
            }

            if (this.ActualPlotAreaMarginLeft + this.ActualPlotAreaMarginRight >= viewportRect.Width ||
                this.ActualPlotAreaMarginTop + this.ActualPlotAreaMarginBottom >= viewportRect.Height)
            {
                return Rect.Empty;
            }

            return new Rect(
                viewportRect.Left + this.ActualPlotAreaMarginLeft,
                viewportRect.Top + this.ActualPlotAreaMarginTop,
                viewportRect.Width - this.ActualPlotAreaMarginLeft - this.ActualPlotAreaMarginRight,
                viewportRect.Height - this.ActualPlotAreaMarginTop - this.ActualPlotAreaMarginBottom);
        }

        internal override Rect GetSafeViewportForInitialZoom()
        {
            Rect vp = this.ViewportRect;
            Rect wr = this.WindowRect;
            Rect ev = this.EffectiveViewport;
            // The effective viewport is returned only when it is non-empty, lies inside
            // ViewportRect and does not also contain it; equal rectangles return ViewportRect.
            if (ev.IsEmpty || vp.IsEmpty)
            {
                return vp;
            }

            // favor viewport since effect viewport hasnt been zoomed etc...
            if (ev.Contains(vp))
            {
                return vp;
            }
            else if (vp.Contains(ev))
            {

                return ev;
            }
            return vp;
        }



        #endregion
        #region Visual data export


        /// <summary>
        /// Fully exports the current state of the <see cref="XamDataChart" /> as a 
        /// <see cref="T:Infragistics.Portable.Charts.VisualData.ChartVisualData"/>.
        /// This includes full fidelity objects and properties of visual items and underlying        
        /// </summary>
        /// <returns><see cref="T:Infragistics.Portable.Charts.VisualData.ChartVisualData"/></returns>
        [JAVASuppressWidgetMember]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        [DartSuppressWidgetMember]
        public Infragistics.Portable.Charts.VisualData.ChartVisualData ExportVisualData()
        {
            // DataChartVisualDataManager is resolved through DVContainer on first access and then
            // reused; its result is cast to ChartVisualData.
            var result = (Infragistics.Portable.Charts.VisualData.ChartVisualData)this.DataChartVisualDataManager.ExportVisualData(this);
            return result;
        }
        #endregion

        
            

        /// <summary>
        /// Pins each axis's ExtentOverride to its current label panel extent, or to 50 when that
        /// extent is NaN.
        /// </summary>
        protected internal override void PrepareAxesForTiledZoom()
        {
            base.PrepareAxesForTiledZoom();

            for (int i = 0; i < this.Axes.Count; ++i)
            {
                Axis ax = this.Axes[i];
                double target = 50d;
                if (!double.IsNaN(ax.LabelPanel.Extent))
                {
                    target = ax.LabelPanel.Extent;
                }

                ax.ExtentOverride = target;        
            }
        }
        

        /// <summary>
        /// Undoes the pin: NaN clears ExtentOverride, and the labels are invalidated and redrawn
        /// without animation.
        /// </summary>
        protected internal override void ReleaseAxesFromTiledZoom()
        {
            base.ReleaseAxesFromTiledZoom();

            for (int i = 0; i < this.Axes.Count; ++i)
            {
                ((Axis)this.Axes[i]).ExtentOverride = double.NaN;
                ((Axis)this.Axes[i]).MustInvalidateLabels = true;
                ((Axis)this.Axes[i]).RenderAxis(false);
            }
        }
        
        /// <summary>
        /// Requests the whole default palette and keeps only the fill brushes. GetDefaultOutlines
        /// does the same and keeps the outlines, so each call resolves the full palette.
        /// </summary>
        internal BrushCollection GetDefaultBrushes()
        {
            BrushCollection brushes, outlines;
            Brush background, axisLineBrush;
            FontInfo font = null;
            this.View.ViewManager.GetDefaultPalette(out brushes, out outlines, out background, out font, out axisLineBrush);
            return brushes;
        }
        internal BrushCollection GetDefaultOutlines()
        {
            BrushCollection brushes, outlines;
            Brush background, axisLineBrush;
            FontInfo font = null;
            this.View.ViewManager.GetDefaultPalette(out brushes, out outlines, out background, out font, out axisLineBrush);
            return outlines;
        }

        /// <summary>
        /// Collects one axis per series whose GetMatchingAxis returns non-null, in Series order.
        /// The same axis can appear more than once, and series that return null are left out.
        /// </summary>
        internal List<Axis> FindMatchingAxes(Axis axis)
        {
            List<Axis> matchingAxes = new List<Axis>();
            foreach (Series userSeries in this.Series)
            {
                Axis candidate = userSeries.GetMatchingAxis(axis);
                if (candidate != null)
                {
                    matchingAxes.Add(candidate);
                }
            }
            return matchingAxes;
        }
	}


}
