using System;
using Infragistics.Collections;
using System.ComponentModel;
namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a strategy for generating MFI or money flow index, a technical indicator that looks at the
    /// relationship between typical prices and volume.
    /// </summary>
	public class MoneyFlowIndexIndicator : StrategyBasedIndicator
    {



		#region Constructor


		/// <summary>
		/// Initializes a new instance of the <see cref="MoneyFlowIndexIndicator"/> class.
		/// </summary>
		public MoneyFlowIndexIndicator() : this(new Infragistics.Controls.Charts.MoneyFlowIndexIndicator())
		{
		}

		/// <summary>
		/// The engine indicator is stored by the base class and read back through Implementation.
		/// </summary>
		internal MoneyFlowIndexIndicator(Infragistics.Controls.Charts.MoneyFlowIndexIndicator impl) : base(impl)
		{
		}
		#endregion 

		#region Base Class Overrides

		#endregion


		#region Methods

        

        #endregion 

		#region Properties



        #region Implementation

        internal Infragistics.Controls.Charts.MoneyFlowIndexIndicator Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.MoneyFlowIndexIndicator) this._implementation;
			}
		}

		#endregion 

		#region Overrides

		#endregion 

        #region Public

		/// <summary>
        /// Returns or sets the number of periods to be used for calculations.
        /// </summary>
        		[LocalizedCategory("LC_Behavior")]
        		[LocalizedDescription("LD_MoneyFlowIndexIndicator_P_Period")]
		public Int32 Period
        {
            get
            {
                return this.Implementation.Period;
            }
            set
            {
				// No range check here; the engine receives the period as given.
				this.Implementation.Period = value;
			}
        }

        /// <summary>
        /// Returns whether the <see cref="Period"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializePeriod()
		{
            // The literal 14 must stay equal to the value in ResetPeriod, or the reset value would
            // still be serialized.
            return this.Period != (14);
		}

        /// <summary>
        /// Resets the <see cref="Period"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPeriod()
        {
            this.Period = 14;
        }
        #endregion
        #region Internal


        /// <exclude />  
        public override void Reset()
		{
            // The period is reset before the base indicator resets its own properties.
            this.ResetPeriod();
            base.Reset();
		}

		#endregion
		#endregion 



	}
}
