namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Commodity Channel Index (CCI) is a technical indicator that identifies a new trend or warns of extreme conditions.
	/// </summary>
	/// <seealso cref="Period"/>

	internal sealed class CommodityChannelIndexIndicator : StrategyBasedIndicator
	{
		#region Properties

		#region PUBLIC Properties

		#region Period

		/// <summary>
		/// Identifies the <see cref="Period"/> dependency property.
		/// </summary>
		/// <seealso cref="Period"/>
		public static readonly Infragistics.Portable.Components.DependencyProperty PeriodProperty = StrategyBasedIndicator.CreatePeriodProperty((System.Int32)(20), typeof(CommodityChannelIndexIndicator));

		/// <summary>
		/// The number of intervals on which the indicator value is calculated. The default value is 20.
		/// </summary>
		/// <seealso cref="PeriodProperty"/>
		[Infragistics.Portable.Runtime.WidgetDefaultNumber((System.Double)(20))]
		[Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
		public System.Int32 Period
		{
			get
			{
				// Unboxing cast; it relies on PeriodProperty holding an Int32, as the
				// (System.Int32)(20) default passed to CreatePeriodProperty gives. An unset
				// property reads as 20.
				return (System.Int32)this.GetValue(PeriodProperty);
			}
			set
			{
				// No range check is made here, so zero or negative periods are handed to the
				// property system as given.
				this.SetValue(PeriodProperty, value);
			}
		}


		#endregion //Period

		#endregion //PUBLIC Properties

		#region INTERNAL Properties

		#region CalculationStrategy

		/// <summary>
		/// Returns the calculation strategy.
		/// </summary>
		/// <value>The calculation strategy.</value>
		protected override Infragistics.Controls.Charts.IndicatorCalculationStrategy CalculationStrategy
		{
			get
			{
				// A new strategy is built on every read, so no state kept in it survives between
				// reads.
				return new Infragistics.Controls.Charts.CalculationStrategies.CommodityChannelIndexIndicatorStrategy();
			}
		}


		#endregion //CalculationStrategy

		#region StyleKeyType

		/// <summary>
		/// Returns the Type object that is used to represent the key for StyleProperty values.
		/// </summary>
		protected override System.Type StyleKeyType
		{
			get
			{
				return typeof(Infragistics.Controls.Charts.CommodityChannelIndexIndicator);
			}
		}


		#endregion //StyleKeyType

		#endregion //INTERNAL Properties

		#endregion //Properties

		#region Methods

		#region INTERNAL Methods

        #region SetPeriodOverride

        /// <summary>
        /// Sets the number of points queried by the indicator.
        /// </summary>
        /// <param name="period">Indicator period to be set.</param>
        protected internal override void SetPeriodOverride(System.Int32 period)
        {
            // The base class sets the period through this override. Routing it to Period keeps the
            // dependency property as the single stored value.
            this.Period = period;
        }


        #endregion //SetPeriodOverride

        #region PeriodOverride

        /// <summary>
        /// Returns the number of points queried by the indicator.
        /// </summary>
        /// <returns>Indicator period</returns>
        protected override System.Int32 PeriodOverride()
        {
            // Reads through Period, so the value the base class queries always matches what
            // SetPeriodOverride or the property setter last stored.
            return this.Period;
        }


        #endregion //PeriodOverride

        #region CreateExternalObject
        /// <summary>
        /// Creates the external object.
        /// </summary>
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            // Each call builds a new wrapper around this instance. Nothing here caches it.
            return new Infragistics.Win.DataVisualization.CommodityChannelIndexIndicator(this);
        }
        #endregion // CreateExternalObject

        #endregion //INTERNAL Methods

        #endregion //Methods

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public CommodityChannelIndexIndicator() 
            : base()
        {
        }

        #endregion // Constructor
    }
}
