/*
 * Draws a category series as a filled area, using two boundary lines and two fill polygons held by
 * its AreaSeriesView. RenderFrame applies any per-category style override, styles the four paths,
 * rasterizes the frame's buckets only when the frame has changed, and then sets the fill
 * opacities. UnknownValuePlotting decides whether the frame preparer skips unknown values, and
 * changing it re-renders the series and its thumbnail. Hit testing tries the filled area, then the
 * high/low stroke, then the markers.
 */
using System.Collections.Generic;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable;
using System;
using System.Linq;
using Infragistics.Controls.Charts.Util;	

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Allows you to visually depict quantities. 
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// An AreaSeries depicts quantities by filling the area above or below the polyline passing through the data value points of an associated category axis with a brush. 
	/// </para>
	/// <para class="note">Note: The AreaSeries class does not inherit from the <see cref="LineSeries"/> class.</para>
	/// </remarks>
	internal sealed class AreaSeries : Infragistics.Controls.Charts.HorizontalAnchoredCategorySeries, IUnknownValuePlotting
	{
		#region Constructor	

		internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
		{
			// The external wrapper is built around this instance.
			return new Infragistics.Win.DataVisualization.AreaSeries(this);
		}

		/// <summary>
		/// Matched in PropertyUpdatedOverride; it must equal the name registered for
		/// UnknownValuePlottingProperty.
		/// </summary>
		private const string UnknownValuePlottingPropertyName = "UnknownValuePlotting";

		/// <summary>
		/// Identifies the UnknownValuePlotting dependency property.
		/// </summary>
		/// <seealso cref="UnknownValuePlotting"/>
		public static readonly Infragistics.Portable.Components.DependencyProperty UnknownValuePlottingProperty =
			Infragistics.Portable.Components.DependencyProperty.Register("UnknownValuePlotting",
				typeof(UnknownValuePlotting), typeof(AreaSeries),
				new PropertyMetadata(UnknownValuePlotting.DontPlot, new Infragistics.Portable.Components.PropertyChangedCallback((sender, e) => { ((AreaSeries)sender).RaisePropertyChanged("UnknownValuePlotting", e.OldValue, e.NewValue); })));

		protected override SeriesView CreateView()
		{
			return new Infragistics.Controls.Charts.AreaSeriesView(this);
		}

		protected override CategoryTransitionInMode GetDefaultTransitionInMode()
		{
			// New data animates in from zero by default.
			return CategoryTransitionInMode.FromZero;
		}

		public AreaSeries()
		{
			this.LineRasterizer = new CategoryLineRasterizer();
			this.DefaultStyleKey = typeof(AreaSeries);
			// PreferredCategoryMode returns this value for every axis, so it fixes the series to
			// Mode0 unless CategoryMode is changed.
			this.CategoryMode = CategoryMode.Mode0;
		}

		#endregion //Constructor	

        #region Overrides

        protected internal override Infragistics.Controls.Charts.SeriesVisibleRangeMode ResolveVisibleRangeMode()
        {
            // Automatic resolves to IncludeReferenceValue; any other mode is resolved by the base
            // class.
            if (this.VisibleRangeMode == Infragistics.Controls.Charts.VisibleRangeMode.Automatic)
            {
                return Infragistics.Controls.Charts.SeriesVisibleRangeMode.IncludeReferenceValue;
            }
            else
            {
                return base.ResolveVisibleRangeMode();
            }
        }

        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            // Caches the typed view that RenderFrame and ClearRendering also cast to.
            this.AreaView = (AreaSeriesView)view;
        }

        [TSSuppressSynthesizedInitializer]
        internal AreaSeriesView AreaView { get; set; }

        public override bool IsAreaOrLine { get { return true; } }

        public override bool IsArea { get { return true; } }
        #endregion

        #region Properties
        #region Public Properties

        #region UnknownValuePlotting

        /// <summary>
        /// Returns or sets a value that indicates how to treat nulls in the numeric series (as interpolated or as blank spots in the series).
        /// </summary>
        /// <table class="props">
        /// 	<caption>
        /// 		<strong>UnknownValuePlotting
        /// 			Settings</strong>
        /// 	</caption>
        /// 	<tr>
        /// 		<th>Setting</th>
        /// 		<th>Meaning</th>
        /// 	</tr>
        /// 	<tr>
        /// 		<td class="prop">DontPlot</td>
        /// 		<td class="desc">The series points for null members are not plotted.</td>
        /// 	</tr>
        /// 	<tr>
        /// 		<td class="prop">LinearInterpolate</td>
        /// 		<td class="desc">The series uses linear interpolation between the two nearest available data points to calculate the values for
        /// 			the null members.</td>
        /// 	</tr>
        /// </table>
        [Infragistics.Portable.Runtime.WidgetDefaultString("dontPlot")]
        [WFWidgetCategory("Behavior")]
        public UnknownValuePlotting UnknownValuePlotting
        {
			get
			{
				return (UnknownValuePlotting)this.GetValue(UnknownValuePlottingProperty);
	
			}
			set
			{
				this.SetValue(UnknownValuePlottingProperty, value);
	
			}
        }

        #endregion UnknownValuePlotting

        #endregion //Public Properties	

        #region Internal Properties

        /// <summary>
        /// Created in the constructor.
        /// </summary>
        internal CategoryLineRasterizer LineRasterizer { get; set; }

		#endregion //Internal Properties
		#endregion //Properties	

		#region Methods	
		#region Internal Methods	

		internal override CategoryMode PreferredCategoryMode(CategoryAxisBase axis)
		{
			return this.CategoryMode;
		}

        public override bool TestHit(Infragistics.Portable.Point position, bool isFinger)
        {
            // The screen position is converted to world coordinates to find the series value
            // there; the three tests run in order and the first hit wins.
            var seriesValuePosition = this.GetSeriesValuePosition(this.ToWorldPosition(position), true, false);
            if (this.TestAreaOver(position, seriesValuePosition, isFinger))
            {
                return true;
            }

            if (this.TestHighLowStrokeOver(position, isFinger))
            {
                return true;
            }

            if (this.TestMarkersOver(position, isFinger))
            {
                return true;
            }

            return false;
        }

        protected internal override void ClearRendering(bool wipeClean, SeriesView view)
        {
            // Besides the base clearing, the view's area lines are cleared.
            base.ClearRendering(wipeClean, view);
            ((AreaSeriesView)view).ClearAreaLines();
        }

        internal override void RenderFrame(CategoryFrame frame, CategorySeriesView view)
        {
            base.RenderFrame(frame, view);

            int bucketSize = view.BucketCalculator.BucketSize;

            AreaSeriesView areaView = view as AreaSeriesView;
            List<double[]> buckets = frame.Buckets;
            var effectiveViewport = this.GetEffectiveViewport(areaView);

            // Render settings are initialized before the override check, because that check reads
            // RenderManager.OverrideArgs.
            this.RenderManager.InitCategoryRenderSettings(this, this.ShouldOverrideCategoryStyle(), 
                GetCategoryItems, GetBucketSize(view), GetFirstBucket(view));

            var hasArgs = this.RenderManager.OverrideArgs != null;
            // The style override runs only when override args exist, covering the buckets from -1
            // up to the value count.
            if (hasArgs)
            {
                var scalerParams = new ScalerParams(view.WindowRect, view.Viewport, CachedXAxis.IsInverted, effectiveViewport);
                this.PerformCategoryStyleOverride(
                    buckets,
                    -1,
                    this.ValueColumn.Count,
                    CachedXAxis,
                    scalerParams,
                    view.IsThumbnailView);
            }

            Path line0 = areaView.Line0;
            Path line1 = areaView.Line1;
            Path areaFill0 = areaView.Polygon0;
            Path areaFill1 = areaView.Polygon1;
            // The two lines share one flag set and the two fills share a different one.
            this.RenderManager.SetShapeAppearance(line0, true, false, true, true);
            this.RenderManager.SetShapeAppearance(line1, true, false, true, true);
            this.RenderManager.SetShapeAppearance(areaFill0, false, true, false, false);
            this.RenderManager.SetShapeAppearance(areaFill1, false, true, false, false);


            // Rasterizing is skipped when the frame is unchanged; UpdateFrameVersion records the
            // frame afterwards so the next identical frame is skipped too.
            if (view.CheckFrameDirty(frame))
            {
                areaView.RasterizeArea(buckets.Count, buckets, true, bucketSize,
                    this.ActualResolution,
                    (p0, l0, p1, l1, f) =>
                    {
                        // Called back by the rasterizer to close off each polygon against the
                        // frame's bucket count.
                        TerminatePolygon(p0, frame.Buckets.Count, view);
                    },
                    this.UnknownValuePlotting,
                    buckets.Count == 1 ? null : GetLineClipper(buckets, buckets.Count - 1,
                    view.Viewport, view.WindowRect, true));

                view.UpdateFrameVersion(frame);
            }

            NumericYAxis numericYAxis = (NumericYAxis)GetYAxis();
            // The second fill is drawn at half the first one's opacity: with a render opacity of 1
            // and an area fill opacity of 0.8, the fills get 0.8 and 0.4.
            areaFill0.Opacity = this.RenderManager.ActualRenderOpacity * this.ActualAreaFillOpacity;
            areaFill1.Opacity = 0.5 * this.RenderManager.ActualRenderOpacity * this.ActualAreaFillOpacity;
        }

        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
            if (propertyName == UnknownValuePlottingPropertyName)
            {
                // LinearInterpolate makes the preparer skip unknown values, and DontPlot keeps
                // them.
                this.FramePreparer.SkipUnknowns = this.UnknownValuePlotting == UnknownValuePlotting.LinearInterpolate;

                // The series re-renders and the thumbnail is told its appearance changed, because
                // the filled shape depends on this setting.
                this.RenderSeries(false);

                this.NotifyThumbnailAppearanceChanged();
            }
        }
        #endregion //Internal Methods	
		#endregion //Methods	
    }
}
