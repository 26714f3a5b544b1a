using System;
using Infragistics.Controls.Charts;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// An axis used to visualize a variety of categorical data spanning potentially days, months or years.
    /// </summary>
    /// <remarks>
    /// <para class="body">
    /// This class exists as a way of leveraging the general CategoryXAxis logic and adding specialized logic for handling day and time ranges.
    /// </para>
    /// </remarks>
    [TSWidgetIncludeDepends("Infragistics.FastItemDateTimeColumn")]
    public     class CategoryDateTimeXAxis  : TimeAxisBase
    {


        /// <summary>
        /// Creates a new instance of a CategoryDateTime axis.
        /// </summary>
        public CategoryDateTimeXAxis()
            : this(new Infragistics.Controls.Charts.CategoryDateTimeXAxis())
        {
        }

        internal CategoryDateTimeXAxis(Infragistics.Controls.Charts.CategoryDateTimeXAxis impl)
            : base(impl)
        {
        }
        /// <summary>
        /// Gets the actual interval that used by the category date/time X-Axis.
        /// </summary>
        /// <value>The actual interval property gets the actual interval value that was automatically calculated by the component using the ideal number of intervals that should possibly be shown on the axis according to its length. </value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.TimeSpan ActualInterval
        {
            get { return Implementation.ActualInterval; }
        }

        /// <summary>
        /// Gets the actual minor interval that used by the category date/time X-Axis.
        /// </summary>
        /// <value>The actual minor interval property gets the actual minor interval value that was automatically calculated by the component using the ideal number of minor intervals that should possibly be shown on the axis according to its length.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.TimeSpan ActualMinorInterval
        {
            get { return Implementation.ActualMinorInterval; }
        }
        /// <summary>
        /// Gets or sets a value of type <see cref="Infragistics.Win.DataVisualization.TimeAxisDisplayType"/> that indicates how the category date/time X-Axis should display ranges as the axis is scrolled.
        /// </summary>
        /// <value>The display type property is used to determine the method by how the bar ranges will be scrolled. If a Continuous display is chosen, Called a Continuous Display, the bar range will be scrolled once any point on the bar hits the 
        /// minimum point on the axis. Whereas a Step Display, will keep the bar on the axis until the last possible point of the bar hits the minimum point on the axis. As the steps are scrolled the whole bar will be redrawn.
        /// </value>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CategoryDateTimeXAxis_P_DisplayType")]
        public TimeAxisDisplayType DisplayType
        {
            get
            {
                // The display type enums are cast by underlying value and must keep matching
                // members.
                return (TimeAxisDisplayType)this.Implementation.DisplayType;
            }
            set
            {
                this.Implementation.DisplayType = (Infragistics.Controls.Charts.TimeAxisDisplayType)value;
            }
        }



        /// <summary>
        /// Returns a value that indicates whether the DisplayType should be persisted.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategoryDateTimeXAxis.DisplayType"/>
        protected bool ShouldSerializeDisplayType()
        {
            // Continuous is treated as the default, so only Step or another value is written out.
            return this.DisplayType != TimeAxisDisplayType.Continuous;
        }

        /// <summary>
        /// Resets the DisplayType property to its default value.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategoryDateTimeXAxis.DisplayType"/>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetDisplayType()
        {
            this.DisplayType = TimeAxisDisplayType.Continuous;
        }

        /// <summary>
        /// The base field must hold an engine CategoryDateTimeXAxis for this cast to succeed.
        /// </summary>
        internal Infragistics.Controls.Charts.CategoryDateTimeXAxis Implementation { get { return (Infragistics.Controls.Charts.CategoryDateTimeXAxis)this._implementation; } }
        /// <summary>
        /// Gets or sets the interval that should be used between major tick-marks on the Category DateTime X-Axis.
        /// </summary>
        /// <value> The value of Interval can be a a system.TimeSpan. The interval should be large enough that the axis only displays a reasonable number of ticks. Each tick will result in added complexity to rendering the chart and may result 
        /// in poor performance if the chart becomes too cluttered with ticks. Additionally, if there is a large axis with many ticks it becomes more and more difficult to discern the tick labels since they overlap and create chaos.</value>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CategoryDateTimeXAxis_P_Interval")]
        public System.TimeSpan Interval
        {
            get
            {
                return this.Implementation.Interval;
            }
            set
            {
                this.Implementation.Interval = value;
            }
        }



        /// <summary>
        /// Returns a value that indicates whether the Interval should be persisted.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategoryDateTimeXAxis.Interval"/>
        protected bool ShouldSerializeInterval()
        {
            // A zero TimeSpan is the default and presumably means no explicit interval, so only a
            // nonzero span is persisted.
            return this.Interval != default(System.TimeSpan);
        }

        /// <summary>
        /// Resets the Interval property to its default value.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategoryDateTimeXAxis.Interval"/>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetInterval()
        {
            this.Interval = default(System.TimeSpan);
        }

        /// <summary>
        /// Gets or sets the interval that should be used between minor tick-marks on the Category DateTime X-Axis.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CategoryDateTimeXAxis_P_MinorInterval")]
        public System.TimeSpan MinorInterval
        {
            get
            {
                return this.Implementation.MinorInterval;
            }
            set
            {
                this.Implementation.MinorInterval = value;
            }
        }



        /// <summary>
        /// Returns a value that indicates whether the MinorInterval should be persisted.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategoryDateTimeXAxis.MinorInterval"/>
        protected bool ShouldSerializeMinorInterval()
        {
            return this.MinorInterval != default(System.TimeSpan);
        }

        /// <summary>
        /// Resets the MinorInterval property to its default value.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategoryDateTimeXAxis.MinorInterval"/>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetMinorInterval()
        {
            // Resetting to a zero TimeSpan removes the explicit minor interval.
            this.MinorInterval = default(System.TimeSpan);
        }
        /// <summary>
        /// resets all properties to their initial states
        /// </summary>
        public override void Reset()
        {
            // The local properties are reset before base.Reset so the time-axis base runs last.
            this.ResetDisplayType();
            this.ResetInterval();
            this.ResetMinorInterval();
            base.Reset();
        }

        /// <summary>
        /// Scrolls the axis an amount to make a range of time visible.
        /// </summary>
        /// <param name="minimum">The minimum extent of the range.</param>
        /// <param name="maximum">The maximum extent of the range.</param>
        [WCWidgetMemberName("scrollDateRangeIntoView")]
        public void ScrollIntoView(System.DateTime minimum, System.DateTime maximum)
        {
            // Both ends are passed as given; any ordering or clamping of the range is left to the
            // engine.
            Implementation.ScrollIntoView(minimum, maximum);
        }

    }
}
