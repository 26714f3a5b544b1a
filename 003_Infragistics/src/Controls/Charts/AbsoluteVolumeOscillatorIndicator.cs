/*
 * Declares a chart indicator that gives its strategy-based base class an
 * AbsoluteVolumeOscillatorIndicatorStrategy and exposes two integer period settings, stored as
 * dependency properties with defaults of 10 and 30. The base class reads the periods through
 * ShortPeriodOverride and LongPeriodOverride, which return the current property values. The Win
 * wrapper object is built around this instance.
 */
using System;
using Infragistics.Controls.Charts.CalculationStrategies;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class AbsoluteVolumeOscillatorIndicator : StrategyBasedIndicator, IShortPeriodLongPeriod
    {

        #region Constructor
        
        public AbsoluteVolumeOscillatorIndicator()
        { }

        #endregion

        #region Overrides
        internal override Win.DataVisualization.Series CreateExternalObject()
        {
            // The Win wrapper is constructed around this instance, tying the external series to
            // this model.
            return new Win.DataVisualization.AbsoluteVolumeOscillatorIndicator(this);
        }

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get
            {
                // A new strategy object is returned on every read, so none of its state survives
                // between reads.
                return new AbsoluteVolumeOscillatorIndicatorStrategy();
            }
        }
        protected override Type StyleKeyType
        {
            get
            {
                // Styles are looked up by this exact type.
                return typeof(AbsoluteVolumeOscillatorIndicator);
            }
        }

        #endregion //Overrides

        #region ShortPeriod

        /// <summary>
        /// Identifies the <see cref="ShortPeriod"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ShortPeriodProperty = StrategyBasedIndicator.CreateShortPeriodProperty(10, typeof(AbsoluteVolumeOscillatorIndicator));

        /// <summary>
        /// Gets or sets the number of series points to base the calculation of the Average on.
        /// </summary>
        [WidgetDefaultNumber(10d)]
        [WFWidgetCategory("Behavior")]
        public int ShortPeriod
        {
            get
            {
                // The stored value is unboxed to int; the default registered for this property is
                // 10.
                return (int)this.GetValue(ShortPeriodProperty);
            }
            set
            {
                this.SetValue(ShortPeriodProperty, value);
            }
        }

        /// <summary>
        /// Hands the current ShortPeriod to the base class on each call, so a changed value is used
        /// the next time the base reads it.
        /// </summary>
        protected override int ShortPeriodOverride()
        {
            return this.ShortPeriod;
        }


        #endregion //ShortPeriod

        #region LongPeriod

        /// <summary>
        /// Identifies the <see cref="LongPeriod"/> dependency property
         /// </summary>
        public static readonly DependencyProperty LongPeriodProperty = StrategyBasedIndicator.CreateLongPeriodProperty(30, typeof(AbsoluteVolumeOscillatorIndicator));

        /// <summary>
        /// Gets or sets the number of series points to base the calculation of the Average on.
        /// </summary>
        [WidgetDefaultNumber(30d)]
        [WFWidgetCategory("Behavior")]
        public int LongPeriod
        {
            get
            {
                return (int)this.GetValue(LongPeriodProperty);
            }
            set
            {
                this.SetValue(LongPeriodProperty, value);
            }
        }

        /// <summary>
        /// Same as ShortPeriodOverride, but it uses LongPeriod, whose registered default is 30.
        /// </summary>
        protected override int LongPeriodOverride()
        {
            return this.LongPeriod;
        }
        #endregion //LongPeriod

    }
}
