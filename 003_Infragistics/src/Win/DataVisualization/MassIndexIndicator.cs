using Infragistics.Collections;
namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a strategy for generating a MI or mass index which is a technical indicator that uses the high-low range to identify trend reversals based on range expansions.
    /// </summary>
	public class MassIndexIndicator : StrategyBasedIndicator
    {










        #region Constructor


        /// <summary>
        /// Initializes a new instance of the <see cref="MassIndexIndicator"/> class.
        /// </summary>
        public MassIndexIndicator() : this(new Infragistics.Controls.Charts.MassIndexIndicator())
		{
		}

		/// <summary>
		/// The engine indicator is stored by the base class and read back through Implementation.
		/// </summary>
		internal MassIndexIndicator(Infragistics.Controls.Charts.MassIndexIndicator impl) : base(impl)
		{
		}
		#endregion 

		#region Base Class Overrides




		#endregion


		#region Methods

        

        #endregion 

		#region Properties



        #region Implementation

        internal Infragistics.Controls.Charts.MassIndexIndicator Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.MassIndexIndicator) this._implementation;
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
            // No local properties, so resetting defers to the base indicator.
            base.Reset();
		}

		#endregion
		#endregion 



	}
}
