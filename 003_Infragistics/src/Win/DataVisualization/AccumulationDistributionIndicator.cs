/*
 * Wraps the shared chart engine's accumulation/distribution indicator for WinForms. The public
 * constructor creates the engine object, the internal one hands it to the base class, and
 * Implementation casts it back to the concrete engine type.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Valid for use with FinancialPriceSeries.
    /// </summary>
    public sealed class AccumulationDistributionIndicator : StrategyBasedIndicator
	{
		#region Constructor
		public AccumulationDistributionIndicator()
            : this(new Infragistics.Controls.Charts.AccumulationDistributionIndicator())
		{
		}

		internal AccumulationDistributionIndicator(Infragistics.Controls.Charts.AccumulationDistributionIndicator impl)
            : base(impl)
		{
			
		}
		#endregion //Constructor

		#region Methods
		#region Public Methods
		
		/// <summary>
		/// Has no settings of its own to clear, so Reset just defers to the base class.
		/// </summary>
		public override void Reset()
		{
			
			base.Reset();
		}

		#endregion // Public Methods
		#endregion // Methods

        #region Properties
        #region Public Properties

        #region Implementation
		internal new Infragistics.Controls.Charts.AccumulationDistributionIndicator Implementation 
		{
			get
			{
				return (Infragistics.Controls.Charts.AccumulationDistributionIndicator)_implementation;
			}
		}
		#endregion // Implementation
        #endregion //Public Properties 
        #endregion // Properties
    }
}
