namespace Infragistics.Controls.Charts
{
	#region WeightedCloseIndicator

	internal class WeightedCloseIndicator : ItemwiseStrategyBasedIndicator
	{
		internal override Win.DataVisualization.Series CreateExternalObject()
		{
			return new Win.DataVisualization.WeightedCloseIndicator(this);
		}
		internal override ItemwiseIndicatorCalculationStrategy ItemwiseStrategy
		{
			// A new strategy is returned on every read.
			get { return new CalculationStrategies.WeightedCloseIndicatorStrategy(); }
		}
		#region StyleKeyType
		/// <summary>
		/// Used internally to determine what key to use when looking up default style from Generic.Xaml
		/// e.g. theme
		/// </summary>
		protected override System.Type StyleKeyType
		{
			get { return typeof(WeightedCloseIndicator); }
		}
		#endregion //StyleKeyType
	}
	#endregion //WeightedCloseIndicator

	#region WilliamsPercentRIndicator

	internal class WilliamsPercentRIndicator : StrategyBasedIndicator
	{
		#region Overrides of StrategyBasedIndicator

		internal override Win.DataVisualization.Series CreateExternalObject()
		{
			return new Win.DataVisualization.WilliamsPercentRIndicator(this);
		}
		protected override IndicatorCalculationStrategy CalculationStrategy
		{
			get
			{
				// Each read builds a new strategy instance. Nothing is cached here, so no state
				// carries over from one read to the next.
				return new CalculationStrategies.WilliamsPercentRIndicatorStrategy();
			}
		}

		#region StyleKeyType
		/// <summary>
		/// Used internally to determine what key to use when looking up default style from Generic.Xaml
		/// e.g. theme
		/// </summary>
		protected override System.Type StyleKeyType
		{
			// Returning this type keys the default-style lookup to this indicator rather than to
			// its base.
			get { return typeof(WilliamsPercentRIndicator); }
		}
		#endregion //StyleKeyType

		#endregion


        #region Period

		/// <summary>
		/// Identifies the <see cref="Period"/> dependency property.
		/// </summary>
		/// <seealso cref="Period"/>
		public static new readonly Portable.Components.DependencyProperty PeriodProperty = StrategyBasedIndicator.CreatePeriodProperty(14, typeof(WilliamsPercentRIndicator));

		/// <summary>
		/// Gets the time interval in days to be used to calculate the indicator values. The default is 14.
		/// </summary>
		/// <value>An <see cref="int"/> representing the number of days to be used to calculate the sub-set of values used for the indicator.</value>
		/// <seealso cref="PeriodProperty"/>
        [Portable.Runtime.WidgetDefaultNumber(14d)]
        [Portable.Runtime.WFWidgetCategory("Behavior")]
		public int Period
		{
			get
			{
				// The cast needs the stored value to be an int; the property is registered with
				// the int default 14.
				return (int)this.GetValue(PeriodProperty);
			}
			set
			{
				this.SetValue(PeriodProperty, value);
			}
		}

		/// <summary>
		/// Implements virtual property set/get access for the <see cref="StrategyBasedIndicator.Period"/>
		/// So that the code in base class can get/set value of the public Period property of derived class
		/// </summary>
		protected override int PeriodOverride()
		{
			// Lets base-class code read the derived Period, which this type registers separately
			// with a default of 14.
			return this.Period;
		}

		/// <summary>
		/// Implements virtual set access to Period property so that the base class can set
		/// the value of the derived class Period object.
		/// </summary>
		internal protected override void SetPeriodOverride(int period)
		{
			// The write goes through the public Period property, so the value lands in this type's
			// PeriodProperty rather than in the base field it hides.
			this.Period = period;
		}

		#endregion //Period


	}
	#endregion //WilliamsPercentRIndicator
}
