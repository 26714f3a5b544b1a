/*
 * Abstract public wrapper for an itemwise indicator from the chart engine. It stores the engine
 * object through the base StrategyBasedIndicator and adds no properties of its own. Subclasses
 * such as MarketFacilitationIndexIndicator and MedianPriceIndicator pass their engine objects up
 * through this constructor.
 */
using Infragistics.Collections;
namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Base class for strategies which work by computing indicator values based on values computed for indicator items.
    /// </summary>
	public abstract class ItemwiseStrategyBasedIndicator : StrategyBasedIndicator
    {










		#region Base Class Overrides

		#endregion

		#region Constructor
        /// <summary>
        /// The constructor is internal, so only code in this assembly can derive from this class.
        /// </summary>
        internal ItemwiseStrategyBasedIndicator(Infragistics.Controls.Charts.ItemwiseStrategyBasedIndicator impl) : base(impl)
        {
            
        }
		#endregion 
		#region Methods






		#endregion 

		#region Properties



        #region Implementation

        internal Infragistics.Controls.Charts.ItemwiseStrategyBasedIndicator Implementation
		{
			get
			{
				// The cast throws InvalidCastException if the base holds a different engine type.
				return (Infragistics.Controls.Charts.ItemwiseStrategyBasedIndicator) this._implementation;
			}
		}

		#endregion 

		#region Overrides

		#endregion 

        #region Public


		#endregion
		#region Internal


        /// <exclude />  
        public override void Reset()
		{
            base.Reset();
		}

		#endregion
		#endregion 


    }
}
