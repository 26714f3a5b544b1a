using System;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts.CalculationStrategies;
using Infragistics.Portable.Components;

namespace Infragistics.Controls.Charts
{
    [XamWidget(TypeExternal = Namespaces.SharedNamespace + "MoneyFlowIndexIndicator")]
    internal class MoneyFlowIndexIndicator : StrategyBasedIndicator
    {
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.MoneyFlowIndexIndicator(this);
        }

        public override IndicatorDisplayType DefaultDisplayType
        {
            // This indicator draws as a filled area by default.
            get { return IndicatorDisplayType.Area; }
        }
        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // Each read returns a new strategy instance.
            get { return new MoneyFlowIndexIndicatorStrategy(); }
        }

        /// <summary>
		/// Identifies the <see cref="Period"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PeriodProperty = StrategyBasedIndicator.CreatePeriodProperty(14, typeof(MoneyFlowIndexIndicator));
		/// <summary>
		/// The number of past periods for the <see cref="MoneyFlowIndexIndicator"/> calculation.
		/// </summary>

		[WidgetDefaultNumber(14)]
		[WFWidgetCategory("Behavior")]
		public int Period
		{
			// PeriodProperty is registered with a default of 14, and WidgetDefaultNumber(14)
			// repeats it, so change both together.
			get { return (int)GetValue(PeriodProperty); }
			set { SetValue(PeriodProperty, value); }
		}

		/// <summary>
		/// Called to return the current <see cref="Period"/> value. 
		/// In derived classes, this can be overridden to return alternative source of Period property value. see also <seealso cref="SetPeriodOverride"/>
		/// </summary>
		/// <returns>The value of the <see cref="Period"/> property</returns>
		protected override int PeriodOverride()
		{
			// The base class reads its period through this override, so it always sees the current
			// Period value.
			return Period;
		}

		/// <summary>
		/// Called internally by the ResolvedPeriod property.
		/// In derived classes,this can be overridden to set a new 
		/// property value. see also <seealso cref="PeriodOverride"/>
		/// </summary>
		/// <param name="period">The new value of the ResolvedPeriod property to set</param>
		protected internal override void SetPeriodOverride(int period)
		{
			// The value goes back through the Period setter, so it lands in the same dependency
			// property as a direct assignment.
			Period = period;
		}

        protected override System.Type StyleKeyType
        {
            // Style lookup keys on this exact type.
            get { return typeof(MoneyFlowIndexIndicator); }
        }
    }
}
