using Infragistics.Collections;
namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a strategy for generating the MPRCE or median price is a technical indicator which uses the high and low of a bar and 
    /// computes the mid point between the two.
    /// </summary>
	public class MedianPriceIndicator : ItemwiseStrategyBasedIndicator
    {










        #region Constructor


        /// <summary>
        /// Initializes a new instance of the <see cref="MedianPriceIndicator"/> class.
        /// </summary>
        public MedianPriceIndicator() : this(new Infragistics.Controls.Charts.MedianPriceIndicator())
		{
		}

		/// <summary>
		/// The engine indicator is stored by the base class and read back through Implementation.
		/// </summary>
		internal MedianPriceIndicator(Infragistics.Controls.Charts.MedianPriceIndicator impl) : base(impl)
		{
		}
		#endregion 

		#region Base Class Overrides




		#endregion


		#region Methods

        

        #endregion 

		#region Properties



        #region Implementation

        internal Infragistics.Controls.Charts.MedianPriceIndicator Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.MedianPriceIndicator) this._implementation;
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
