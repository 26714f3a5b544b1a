using System;
using Infragistics.Controls.Charts;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel;

using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// An axis used to visualize a variety of categorical data on a circular scale.
    /// </summary>
    [TSWidgetIncludeDepends("System.Collections.Generic.IList`1")]
    public     class CategoryAngleAxis  : CategoryAxisBase
    {


        public CategoryAngleAxis()
            : this(new Infragistics.Controls.Charts.CategoryAngleAxis())
        {
        }

        internal CategoryAngleAxis(Infragistics.Controls.Charts.CategoryAngleAxis impl)
            : base(impl)
        {
        }
        /// <summary>
        /// Gets the actual interval that used by the angle axis.
        /// </summary>
        /// <value>The actual interval property gets the actual interval value that was automatically calculated by the component using the ideal number of intervals that should possibly be shown on the axis according to its length.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualInterval
        {
            get { return Implementation.ActualInterval; }
        }

        /// <summary>
        /// Gets the actual minor interval that used by the angle axis.
        /// </summary>
        /// <value>The actual minor interval property gets the actual minor interval value that was automatically calculated by the component using the ideal number of minor intervals that should possibly be shown on the axis according to its length.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualMinorInterval
        {
            get { return Implementation.ActualMinorInterval; }
        }

        /// <summary>
        /// The shared base field is cast to the angle-axis engine type, so it must have been built
        /// from an engine CategoryAngleAxis.
        /// </summary>
        internal Infragistics.Controls.Charts.CategoryAngleAxis Implementation { get { return (Infragistics.Controls.Charts.CategoryAngleAxis)this._implementation; } }
        /// <summary>
        /// Gets or sets the interval that should be used between major tick-marks on the Angle-Axis.
        /// </summary>
        /// <value> The default value, Double.NaN, indicates that the system should choose intervals automatically so as to avoid clutter. Values must be a positive Double and reasonably large enough that the axis will be able to cope with it. 
        /// Note too low a value may cause poor performance.
        /// The interval should be large enough that the axis only displays a reasonable number of ticks. Each tick will result in added complexity to rendering the chart and may result in 
        /// poor performance if the chart becomes to cluttered with ticks. Additionally, if there are many axis with many ticks it becomes more and more difficult to discern the tick 
        /// labels since they overlap and create chaos.</value>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CategoryAngleAxis_P_Interval")]
        public double Interval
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
        /// <seealso cref="Infragistics.Win.DataVisualization.CategoryAngleAxis.Interval"/>
        protected bool ShouldSerializeInterval()
        {
            // NaN means automatic intervals; Equals is used because NaN == NaN is false, while
            // Double.NaN.Equals(Double.NaN) is true.
            return !this.Interval.Equals(Double.NaN);
        }

        /// <summary>
        /// Resets the Interval property to its default value.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategoryAngleAxis.Interval"/>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetInterval()
        {
            // Setting NaN hands interval choice back to the engine; ActualInterval then reports
            // the computed value.
            this.Interval = Double.NaN;
        }

        /// <summary>
        /// Gets or sets the interval that should be used between minor tick-marks on the Angle-Axis.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CategoryAngleAxis_P_MinorInterval")]
        public double MinorInterval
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
        /// <seealso cref="Infragistics.Win.DataVisualization.CategoryAngleAxis.MinorInterval"/>
        protected bool ShouldSerializeMinorInterval()
        {
            // As with Interval, Equals is needed so a NaN minor interval is recognised as the
            // default and not persisted.
            return !this.MinorInterval.Equals(Double.NaN);
        }

        /// <summary>
        /// Resets the MinorInterval property to its default value.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategoryAngleAxis.MinorInterval"/>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetMinorInterval()
        {
            this.MinorInterval = Double.NaN;
        }
        /// <summary>
        /// Gets or sets the value, in degrees, that determines where the angular axis begins.
        /// </summary>
        /// <value> The StartAngleOffset property sets the value where the angular axis begins. This is seen effectively as an offset. Since large angle (+/-360) value are allowed, they will be 
        /// normalized in the resulting radial chart. </value>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CategoryAngleAxis_P_StartAngleOffset")]
        public double StartAngleOffset
        {
            get
            {
                return this.Implementation.StartAngleOffset;
            }
            set
            {
                this.Implementation.StartAngleOffset = value;
            }
        }



        /// <summary>
        /// Returns a value that indicates whether the StartAngleOffset should be persisted.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategoryAngleAxis.StartAngleOffset"/>
        protected bool ShouldSerializeStartAngleOffset()
        {
            // A zero offset is the default start angle, so only a nonzero offset is persisted.
            return !this.StartAngleOffset.Equals(0d);
        }

        /// <summary>
        /// Resets the StartAngleOffset property to its default value.
        /// </summary>
        /// <seealso cref="Infragistics.Win.DataVisualization.CategoryAngleAxis.StartAngleOffset"/>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetStartAngleOffset()
        {
            this.StartAngleOffset = 0d;
        }

        /// <summary>
        /// Given an angle, returns the corresponding point on the area within the angle axis.
        /// </summary>
        /// <param name="unscaledAngle">A point on the angle axis to use for finding the corresponding scaled point in the chart region. This value is measured in degrees.</param>
        public double GetScaledAngle(double unscaledAngle)
        {
            // Angles are in degrees on both sides; the conversion itself is done by the engine.
            return this.Implementation.GetScaledAngle(unscaledAngle);
        }

        /// <summary>
        /// Given a point in the scaled chart region, returns the corresponding angle on the angle axis.
        /// </summary>
        /// <param name="scaledAngle">A point in the scaled area on the theta dimension to use for finding the corresponding angle on the GetUnscaledAngle axis. This value is measured in degrees.</param>
        [Unowned]
        public double GetUnscaledAngle(double scaledAngle)
        {
            return this.Implementation.GetUnscaledAngle(scaledAngle);
        }
        /// <summary>
        /// resets all properties to their initial states
        /// </summary>
        public override void Reset()
        {
            // The local properties are reset before the base reset, so base axis state is restored
            // last.
            this.ResetInterval();
            this.ResetMinorInterval();
            this.ResetStartAngleOffset();
            base.Reset();
        }
    }

}
