/*
 * Defines an abstract stacked series that plots against a category axis on X and a numeric axis on
 * Y. The two axes are dependency properties whose callbacks raise property-changed notifications.
 * PropertyUpdatedOverride acts only when the value actually differs: it re-registers the series
 * with the new axis, recalculates buckets and re-renders. A Y axis change also invalidates the
 * plot area margin and updates the numeric range. Resolution changes are forwarded to the
 * StackedSeriesManager, and area fill opacity is resolved against the chart default and pushed
 * down to each fragment series.
 */
using System;

using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a series which plots values against a horizontal CategoryAxis and a vertical NumericYAxis.
    /// </summary>
    internal abstract class HorizontalStackedSeriesBase : StackedSeriesBase
    {
        #region Member Variables

        internal const string XAxisPropertyName = "XAxis";
        internal const string YAxisPropertyName = "YAxis";
        #endregion //Member Variables


        #region Properties
        #region Public Properties

        #region XAxis
        /// <summary>
        /// Identifies the <see cref="XAxis"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisProperty =
            DependencyProperty.Register(XAxisPropertyName, typeof(CategoryAxisBase), typeof(HorizontalStackedSeriesBase), new PropertyMetadata(null,
           (DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
           {
               ((HorizontalStackedSeriesBase)sender).RaisePropertyChanged(XAxisPropertyName, e.OldValue, e.NewValue);
           }
            ));

        /// <summary>
        /// Gets or sets the horizontal axis to be used with the <see cref="HorizontalStackedSeriesBase"/>.
        /// </summary>
		[Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute] 
		[Infragistics.Portable.Runtime.JsonAPITreatAsRefAttribute]
        [Infragistics.Portable.Runtime.TSWidgetNameBindingAttribute("bindAxes:axes:Ig*AxisComponent")]
		public CategoryAxisBase XAxis
        {
            get
            {
                return (CategoryAxisBase)(GetValue(XAxisProperty));
            }
            set
            {
                SetValue(XAxisProperty, value);
            }
        }
        #endregion XAxis
        #endregion Public Properties


        #region Protected Properties

        /// <summary>
        /// Determines whether the value axis is inverted
        /// </summary>
        public override bool IsValueAxisInverted
        {
            get
            {
                // Returns false when there is no value axis, so a missing axis counts as not
                // inverted.
                return this.GetValueAxis() != null && this.GetValueAxis().IsInverted;
            }
        }

        /// <summary>
        /// Gets whether this series has its own valued axis internally.
        /// </summary>
        public override bool HasValueAxis
        {
            // Always true for this base, since YAxis serves as the value axis.
            get { return true; }
        }
        #endregion //Protected Properties

        #region Internal Properties

        #region YAxis
        /// <summary>
        /// Identifies the <see cref="YAxis"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisProperty =
            DependencyProperty.Register(YAxisPropertyName, typeof(NumericYAxis), typeof(HorizontalStackedSeriesBase), new PropertyMetadata(null,
           (DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
           {
               ((HorizontalStackedSeriesBase)sender).RaisePropertyChanged(YAxisPropertyName, e.OldValue, e.NewValue);
           }
            ));

        /// <summary>
        /// Gets or sets the vertical axis to be used with the <see cref="HorizontalStackedSeriesBase"/>.
        /// </summary>
        [Infragistics.Portable.Runtime.TSWidgetNameBindingAttribute("bindAxes:axes:Ig*AxisComponent")]
		[Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute] 
		[Infragistics.Portable.Runtime.JsonAPITreatAsRefAttribute]
		public NumericYAxis YAxis
        {
            get
            {
                return (NumericYAxis)(GetValue(YAxisProperty));
            }
            set
            {
                SetValue(YAxisProperty, value);
            }
        }
        #endregion //YAxis

        #endregion //Internal Properties

        #endregion //Properties

        #region Methods

        /// <summary>
        /// The horizontal margin mode is fixed and does not depend on either axis.
        /// </summary>
        protected internal override SeriesPlotAreaMarginHorizontalMode GetDesiredPlotAreaMarginHorizontalMode()
        {
            return SeriesPlotAreaMarginHorizontalMode.LeftMarginRightMargin;
        }

        /// <summary>
        /// The buffer goes on the side where the value axis ends, top normally and bottom when
        /// inverted, as VerticalStackedSeriesBase puts it right or left. This must track
        /// YAxis.IsInverted, which is why a Y axis change invalidates the computed margin.
        /// </summary>
        protected internal override SeriesPlotAreaMarginVerticalMode GetDesiredPlotAreaMarginVerticalMode()
        {
            // A null YAxis is treated as not inverted and gets BottomMarginTopBuffer.
            if (this.YAxis != null && this.YAxis.IsInverted)
            {
                return SeriesPlotAreaMarginVerticalMode.BottomBufferTopMargin;
            }
            else
            {
                return SeriesPlotAreaMarginVerticalMode.BottomMarginTopBuffer;
            }
        }

        /// <summary>
        /// The offset is computed for XAxis in the current view, as in the other horizontal series.
        /// </summary>
        public override double GetOffsetValue()
        {
            return this.FramePreparer.GetOffset(
                this.XAxis,
                this.View.WindowRect,
                this.View.Viewport,
                this.GetEffectiveViewport(this.View));
        }

        /// <summary>
        /// XAxis is dereferenced without a check, so a category axis must be assigned first.
        /// </summary>
        public override double GetCategoryWidth()
        {
            return this.XAxis.GetCategorySize(
                this.View.WindowRect,
                this.View.Viewport,
                this.GetEffectiveViewport(this.View));
        }

        #region Base class overrides

        internal override Axis GetXAxis()
        {
            return this.XAxis;
        }

        internal override Axis GetYAxis()
        {
            return this.YAxis;
        }

        /// <summary>
        /// The array always has two slots, X first, and either slot is null while that axis is
        /// unset.
        /// </summary>
        public override Axis[] GetAxes()
        {
            return new Axis[] { this.GetXAxis(), this.GetYAxis() };
        }


        /// <summary>
        /// Updates the range of numeric axis if arbitrary axis is relevant
        /// </summary>
        /// <returns>true if numeric axis is relevant and range updated, otherwise false.</returns>
        internal override bool UpdateNumericAxisRange()
        {
            // The && short-circuits, so with no YAxis the range is not updated and false is
            // returned.
            return this.YAxis != null &&
                this.YAxis.UpdateRange();
        }

        /// <summary>
        /// Updates ActualAreaFillOpacity for series and FragmentSeries of it
        /// </summary>
        protected internal override void UpdateActualAreaFillOpacity()
        {
            // Opacity is updated only when the viewer is a XamDataChart. Otherwise
            // ActualAreaFillOpacity is left as it was.
            XamDataChart chart = this.SeriesViewer as XamDataChart;
            if (chart != null)
            {
                // A NaN AreaFillOpacity means unset, so the chart view's default is used in that
                // case.
                this.ActualAreaFillOpacity = Double.IsNaN(this.AreaFillOpacity) ? chart.ChartView.DefaultAreaFillOpacity : this.AreaFillOpacity;

                // Every element of ActualSeries is cast to StackedFragmentSeries, and each
                // fragment then refreshes its own opacity from the parent.
                foreach (StackedFragmentSeries fragment in this.ActualSeries)
                {
                    fragment.UpdateAreaFillOpacity();
                }
            }
        }

        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            // A resolution change is passed on to the stack manager, so the fragments follow the
            // new resolution.
            if (propertyName == ResolutionPropertyName)
            {
                // update stack
                this.StackedSeriesManager.UpdateResolution();
            }
            else if (propertyName == XAxisPropertyName)
            {
                // The != here compares object references, so assigning the axis that is already
                // set skips re-registration, bucketing and rendering.
                if (oldValue != newValue)
                {
                    // The old axis is deregistered before the new one is registered, and buckets
                    // are recalculated before the render that depends on them.
                    this.DeregisterForAxis(oldValue as Axis);
                    this.RegisterForAxis(newValue as Axis);
                    this.CategoryView.BucketCalculator.CalculateBuckets(this.ActualResolution);
                    this.RenderSeries(false);
                    this.NotifyThumbnailAppearanceChanged();
                }
            }
            else if (propertyName == YAxisPropertyName)
            {
                if (oldValue != newValue)
                {
                    this.DeregisterForAxis(oldValue as Axis);
                    this.RegisterForAxis(newValue as Axis);
                    this.CategoryView.BucketCalculator.CalculateBuckets(this.ActualResolution);

                    // The margin is invalidated because GetDesiredPlotAreaMarginVerticalMode
                    // depends on YAxis.IsInverted. This step is skipped while no viewer is
                    // attached.
                    if (this.SeriesViewer != null)
                    {
                        this.SeriesViewer.InvalidateComputedPlotAreaMargin();
                    }
                    // The range is updated before rendering so that the stack is drawn against the
                    // new axis range.
                    this.UpdateNumericAxisRange();
                    this.RenderSeries(false);
                    this.NotifyThumbnailAppearanceChanged();
                }
            }
        }

		[Infragistics.Portable.Runtime.XamSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.UwpSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute]
		public bool CanUseAsYAxis(object axis)
        {
            // Only a NumericYAxis is accepted as the vertical axis.
            return axis is NumericYAxis;
        }


		[Infragistics.Portable.Runtime.XamSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.UwpSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute]
		public bool CanUseAsXAxis(object axis)
        {
            // Any object that is not a CategoryXAxis is cast to Axis, so null or a non-axis
            // argument throws instead of returning false. Otherwise any axis that reports
            // IsDateTime is accepted.
            return axis is CategoryXAxis || ((Axis)axis).IsDateTime;
        }
        #endregion //Base class overrides
        #endregion //Methods
    }
}
