// Stand-in for the chart engine's StrategyBasedIndicator: the base of indicators computed by a calculation strategy.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Controls.Charts
{
    internal abstract class StrategyBasedIndicator : FinancialIndicator
    {
        protected virtual IndicatorCalculationStrategy CalculationStrategy
        {
            get { return default(IndicatorCalculationStrategy); }
        }

        protected virtual void InitializeIndicator()
        {
        }

        protected virtual int LongPeriodOverride()
        {
            return default(int);
        }

        protected virtual double MultiplierOverride()
        {
            return default(double);
        }

        protected virtual int PeriodOverride()
        {
            return default(int);
        }

        protected internal virtual void SetPeriodOverride(System.Int32 period)
        {
        }

        protected virtual int ShortPeriodOverride()
        {
            return default(int);
        }

        protected virtual Type StyleKeyType
        {
            get { return default(Type); }
        }

        protected virtual int TrendPeriodOverride()
        {
            return default(int);
        }

        /// <summary>
        /// These factories return null in this stub, whereas the engine's versions register a
        /// dependency property with the given default value and owner type, so properties built
        /// from them here are null.
        /// </summary>
        public static DependencyProperty CreatePeriodProperty(int defaultValue, Type ownerType)
        {
            return default(DependencyProperty);
        }

        public static DependencyProperty CreateShortPeriodProperty(int defaultValue, Type ownerType)
        {
            return default(DependencyProperty);
        }

        public static DependencyProperty CreateLongPeriodProperty(int defaultValue, Type ownerType)
        {
            return default(DependencyProperty);
        }

        public static DependencyProperty CreatePeriodPropertyHelper(int defaultValue, Type ownerType, string propertyName)
        {
            return default(DependencyProperty);
        }

        public event EventHandler<object> Indicator;

        public event EventHandler<FinancialEventArgs> BasedOnColumns;

        public ItemwiseStrategyCalculationStrategy ActualCalculationStrategy { get; set; }

        public static DependencyProperty CreateMultiplierProperty(int defaultValue, Type ownerType)
        {
            return default(DependencyProperty);
        }
    }
}
