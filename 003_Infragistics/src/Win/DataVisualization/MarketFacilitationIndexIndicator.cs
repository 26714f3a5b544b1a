using Infragistics.Collections;
namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a strategy for generating a MFI or market facilitation index, a technical indicator that looks at the
    /// relationship between volume and price movements in the markets.
    /// </summary>
	public class MarketFacilitationIndexIndicator : ItemwiseStrategyBasedIndicator
    {










        #region Constructor


        /// <summary>
        /// Initializes a new instance of the <see cref="MarketFacilitationIndexIndicator"/> class.
        /// </summary>
        public MarketFacilitationIndexIndicator() : this(new Infragistics.Controls.Charts.MarketFacilitationIndexIndicator())
		{
		}

		/// <summary>
		/// The engine indicator is stored by the base class and read back through Implementation.
		/// </summary>
		internal MarketFacilitationIndexIndicator(Infragistics.Controls.Charts.MarketFacilitationIndexIndicator impl) : base(impl)
		{
		}
		#endregion 

		#region Base Class Overrides




		#endregion


		#region Methods

        

        #endregion 

		#region Properties



        #region Implementation

        internal Infragistics.Controls.Charts.MarketFacilitationIndexIndicator Implementation
		{
			get
			{
				// Holds only while the constructor receives an engine market facilitation index
				// indicator.
				return (Infragistics.Controls.Charts.MarketFacilitationIndexIndicator) this._implementation;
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
            // No local properties, so resetting defers to the itemwise base.
            base.Reset();
		}

		#endregion
		#endregion 



	}
}
