using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Abstract base class for a <see cref="StrategyBasedIndicator"/> that uses a separate object to calculate the indicator next value for a list.
    /// </summary>
    internal abstract class ItemwiseStrategyBasedIndicator : StrategyBasedIndicator
    {
        #region Properties

        #region Public

        #region ItemwiseStrategy

        /// <summary>
        /// Returns the <see cref="ItemwiseIndicatorCalculationStrategy"/>.
        /// </summary>
        internal abstract ItemwiseIndicatorCalculationStrategy ItemwiseStrategy
        {
            get;
        }

        #endregion // ItemwiseStrategy

        #endregion // Public 

        #region Protected

        #region ActualItemwiseStrategy

        /// <summary>
        /// Returns the <see cref="ItemwiseIndicatorCalculationStrategy"/>.
        /// </summary>
        [TSSuppressSynthesizedInitializerAttribute]
        internal
        ItemwiseIndicatorCalculationStrategy ActualItemwiseStrategy { get; set; }

        #endregion // ActualItemwiseStrategy

        #region CalculationStrategy

        /// <summary>
        /// Returns the <see cref="IndicatorCalculationStrategy"/> used to get a single value for a series and this indicator.
        /// </summary>
        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // Each read returns a new instance; InitializeIndicator configures the one held in
            // ActualCalculationStrategy.
            get { return new ItemwiseStrategyCalculationStrategy(); }
        }

        #endregion // CalculationStrategy

        #endregion // Protected

        #endregion // Properties

        #region Constructors

        /// <summary>
        /// Subclasses provide the per-item strategy through ItemwiseStrategy; this class wires it
        /// into the calculation strategy.
        /// </summary>
        public ItemwiseStrategyBasedIndicator()
        {
        }

        #endregion // Constructors

        #region Base Class Overrides

        #region InitializeIndicator

        /// <summary>
        /// Called to initialize the indicator before a series is associated with it.
        /// </summary>
        protected override void InitializeIndicator()
        {
            // Must run first, because the lines below read ActualCalculationStrategy and cast it
            // to the type CalculationStrategy returns.
            base.InitializeIndicator();
            // ItemwiseStrategy is read once, so the cached strategy and the calculation strategy
            // share one instance.
            this.ActualItemwiseStrategy = this.ItemwiseStrategy;
            ((ItemwiseStrategyCalculationStrategy)this.ActualCalculationStrategy).ItemwiseStrategy = this.ActualItemwiseStrategy;
        }
        #endregion // InitializeIndicator

        #endregion // Base Class Overrides
    }
}
