using System;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls.Charts.CalculationStrategies;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents an indicator that is used for evaluating the percentage of the Volume Oscillator over a specified period.
    /// </summary>
    internal class PercentageVolumeOscillatorIndicator 
        : StrategyBasedIndicator
        , IShortPeriodLongPeriod
        
    {
        #region Constructor
        /// <summary>
        /// Constructs an instance of the PercentageVolumeOscillatorIndicator
        /// </summary>
        public PercentageVolumeOscillatorIndicator()
        {
        }
        #endregion // Constructor

        #region Base class overrides

        #region CreateExternalObject

        /// <summary>
        /// Returns an instance of the external object representation of this object.
        /// </summary>
        /// <returns>Returns an instance of the external object representation of this object.</returns>
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.PercentageVolumeOscillatorIndicator(this);
        }

        #endregion 

        #region CalculationStrategy
        /// <summary>
        /// Used to provide a strategy for calculating the results for the indicator.
        /// </summary>
        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get
            {
                // A new strategy instance is returned on each access, so it keeps no state between
                // calculations.
                return new PercentageVolumeOscillatorIndicatorStrategy();
            }
        }
        #endregion

        #region StyleKeyType
        /// <summary>
        /// Provides the type to be used when locating a style using the <see cref="XamStyleLibrary"/>
        /// </summary>
        protected override Type StyleKeyType
        {
            get
            {
                return typeof(PercentageVolumeOscillatorIndicator);
            }
        }
        #endregion
        #endregion // Base class overrides

        #region Public Properties
        
        #region IShortPeriodLongPeriod

        #region ShortPeriod
        /// <summary>
        /// Identifies the <see cref="ShortPeriod"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShortPeriodProperty = StrategyBasedIndicator.CreateShortPeriodProperty(10, typeof(PercentageVolumeOscillatorIndicator));

        /// <summary>
        /// Gets or sets the number of items to examine for determining the fast signal. 
        /// </summary>
        /// <remarks>
        /// <p class="note"><b>Note:</b> If there are less available items to examine, all available items will be used for the calculation.</p>
        /// </remarks>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(10)]
		public int ShortPeriod
        {
            get
            {
                return (int)GetValue(ShortPeriodProperty);
            }
            set
            {
                SetValue(ShortPeriodProperty, value);
            }
        }

        /// <summary>
        /// Overridden implementation of accessor for ShortPeriod.
        /// </summary>
        /// <returns></returns>
        protected override int ShortPeriodOverride()
        {
            return this.ShortPeriod;
        }
        #endregion // ShortPeriod

        #region LongPeriod
        /// <summary>
        /// Identifies the <see cref="LongPeriod"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty LongPeriodProperty = StrategyBasedIndicator.CreateLongPeriodProperty(30, typeof(PercentageVolumeOscillatorIndicator));

        /// <summary>
        /// Gets or sets the number of items to examine for determining the slow signal. 
        /// </summary>
        /// <remarks>
        /// <p class="note"><b>Note:</b> If there are less available items to examine, all available items will be used for the calculation.</p>
        /// </remarks>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(30)]
		public int LongPeriod
        {
            get
            {
                return (int)GetValue(LongPeriodProperty);
            }
            set
            {
                SetValue(LongPeriodProperty, value);
            }
        }

        /// <summary>
        /// Overridden implementation of accessor for LongPeriod.
        /// </summary>
        /// <returns></returns>
        protected override int LongPeriodOverride()
        {
            return this.LongPeriod;
        }
        #endregion // LongPeriod

        #endregion // IShortPeriodLongPeriod
        #endregion // Public Properties
    }
}
