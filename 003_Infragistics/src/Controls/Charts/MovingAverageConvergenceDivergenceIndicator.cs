using System;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts.CalculationStrategies;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components;

namespace Infragistics.Controls.Charts
{
    [XamWidget(TypeExternal = Namespaces.SharedNamespace + "MovingAverageConvergenceDivergenceIndicator")]
    internal class MovingAverageConvergenceDivergenceIndicator : StrategyBasedIndicator, IShortPeriodLongPeriod
    {
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.MovingAverageConvergenceDivergenceIndicator(this);
        }

        public override IndicatorDisplayType DefaultDisplayType
        {
            // MACD draws as a filled area by default.
            get { return IndicatorDisplayType.Area; }
        }

        public MovingAverageConvergenceDivergenceIndicator()
        {
            // The trend line acts as the signal line; its period is resolved from SignalPeriod
            // through TrendPeriodOverride.
            TrendLineBrush = new Brush() { Fill = "#565656" };

            // Exponential trend smoothing; the period of 9 agrees with the SignalPeriod default of
            // 9, so keep them aligned if either changes.
            this.TrendLineType = TrendLineType.Exponential;
            TrendLinePeriod = 9;
        }

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // Each read returns a new strategy instance.
            get { return new MovingAverageConvergenceDivergenceIndicatorStrategy();}
        }

        /// <summary>
        /// Identifies the <see cref="ShortPeriod"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShortPeriodProperty = StrategyBasedIndicator.CreateShortPeriodProperty(10, typeof(MovingAverageConvergenceDivergenceIndicator));

        /// <summary>
        /// The number of past periods for the current interval used to calculate the MovingAverageConvergenceDivergenceIndicator Indicator. 
        /// </summary>
        [WidgetDefaultNumber(10)]
        [WFWidgetCategory("Behavior")]
        public int ShortPeriod
        {
            // Registered default is 10 and WidgetDefaultNumber(10) mirrors it, so change both
            // together.
            get { return (int)GetValue(ShortPeriodProperty); }
            set { SetValue(ShortPeriodProperty, value); }
        }
        /// <summary>
        /// Called to return the current <see cref="ShortPeriod"/> value。 
        /// In derived classes, this can be overridden to return alternative source of ShortPeriod property value。
        /// </summary>
        /// <returns>The value of the <see cref="ShortPeriod"/> property</returns>
        protected override int ShortPeriodOverride()
        {
            // The base class reads the short period through this override.
            return ShortPeriod;
        }


        /// <summary>
        /// Identifies the <see cref="LongPeriod"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty LongPeriodProperty = StrategyBasedIndicator.CreateLongPeriodProperty(30, typeof(MovingAverageConvergenceDivergenceIndicator));

        /// <summary>
        /// The number of past periods for the current interval used to calculate the MovingAverageConvergenceDivergenceIndicator Indicator. 
        /// </summary>
        [WidgetDefaultNumber(30)]
        [WFWidgetCategory("Behavior")]
        public int LongPeriod
        {
            // Registered default is 30 and WidgetDefaultNumber(30) mirrors it, so change both
            // together.
            get { return (int)GetValue(LongPeriodProperty); }
            set { SetValue(LongPeriodProperty, value); }
        }
        /// <summary>
        /// Called to return the current <see cref="LongPeriod"/> value。 
        /// In derived classes, this can be overridden to return alternative source of LongPeriod property value。
        /// </summary>
        /// <returns>The value of the <see cref="LongPeriod"/> property</returns>
        protected override int LongPeriodOverride()
        {
            // The base class reads the long period through this override.
            return LongPeriod;
        }

        /// <summary>
        /// Identifies the <see cref="SignalPeriod"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SignalPeriodProperty = StrategyBasedIndicator.CreatePeriodPropertyHelper(9, typeof(MovingAverageConvergenceDivergenceIndicator), "SignalPeriod");

        /// <summary>
        /// Must equal the name string passed to CreatePeriodPropertyHelper for
        /// SignalPeriodProperty, since both identify the same property.
        /// </summary>
        internal const string SignalPeriodPropertyName = "SignalPeriod";

        /// <summary>
        /// The number of past periods for the current interval used to calculate the MovingAverageConvergenceDivergenceIndicator Indicator. 
        /// </summary>
        [WidgetDefaultNumber(9)]
        [WFWidgetCategory("Behavior")]
        [DontObfuscate]
        public int SignalPeriod
        {
            // The default of 9 comes from CreatePeriodPropertyHelper and must match
            // WidgetDefaultNumber(9) and the TrendLinePeriod set in the constructor.
            get { return (int)GetValue(SignalPeriodProperty); }
            set { SetValue(SignalPeriodProperty, value); }
        }
        /// <summary>
        /// Called to return the current <see cref="SignalPeriod"/> value。 
        /// In derived classes, this can be overridden to return alternative source of SignalPeriod property value。
        /// </summary>
        /// <returns>The value of the <see cref="SignalPeriod"/> property</returns>
        protected override int TrendPeriodOverride()
        {
            // The trend period is taken from SignalPeriod, so setting SignalPeriod sets the period
            // the base class resolves for the trend line.
            return SignalPeriod;
        }

        protected override Type StyleKeyType
        {
            // Style lookup keys on this exact type.
            get { return typeof(MovingAverageConvergenceDivergenceIndicator); }
        }
    }
}
