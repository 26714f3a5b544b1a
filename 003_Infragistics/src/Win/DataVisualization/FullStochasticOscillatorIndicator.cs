using System;
using Infragistics.Collections;
using System.ComponentModel;
namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a strategy for generating a full stochastic oscillator which is a two-line oscillator that combines the two main ideas 
    /// behind fast stochastics with slow stochastics.
    /// </summary>
	public class FullStochasticOscillatorIndicator : StrategyBasedIndicator
    {



        #region Constructor


        /// <summary>
        /// Initializes a new instance of the <see cref="FullStochasticOscillatorIndicator"/> class.
        /// </summary>
        public FullStochasticOscillatorIndicator() : this(new Infragistics.Controls.Charts.FullStochasticOscillatorIndicator())
		{
		}

		/// <summary>
		/// The internal constructor hands the engine object to the base class, which stores it in
		/// _implementation; the public constructor always creates a fresh engine object and routes
		/// through here.
		/// </summary>
		internal FullStochasticOscillatorIndicator(Infragistics.Controls.Charts.FullStochasticOscillatorIndicator impl) : base(impl)
		{
		}
		#endregion 

		#region Base Class Overrides

		#endregion


		#region Methods

        

        #endregion 

		#region Properties



        #region Implementation

        internal Infragistics.Controls.Charts.FullStochasticOscillatorIndicator Implementation
		{
			get
			{
				// The cast holds only because both constructors pass an engine full stochastic
				// oscillator to the base; a different object here would throw
				// InvalidCastException.
				return (Infragistics.Controls.Charts.FullStochasticOscillatorIndicator) this._implementation;
			}
		}

		#endregion 

		#region Overrides

		#endregion 

        #region Public

		/// <summary>
        /// Returns or sets the initial number of periods to be used for calculations.
        /// </summary>
        		[LocalizedCategory("LC_Behavior")]
        		[LocalizedDescription("LD_FullStochasticOscillatorIndicator_P_Period")]
		public Int32 Period
        {
            get
            {
                return this.Implementation.Period;
            }
            set
            {
				// No range check is done here; the engine receives the value as given, including
				// zero or negative periods.
				this.Implementation.Period = value;
			}
        }

        /// <summary>
        /// Returns whether the <see cref="Period"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializePeriod()
		{
            // The literal 14 must stay equal to the value in ResetPeriod, or the designer would
            // serialize a value that Reset produces.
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

        /// <summary>
        /// Returns or sets the initial number of periods to be used for calculations of the smoothing average.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_FullStochasticOscillatorIndicator_P_SmoothingPeriod")]
        public Int32 SmoothingPeriod
        {
            get
            {
                return this.Implementation.SmoothingPeriod;
            }
            set
            {
                this.Implementation.SmoothingPeriod = value;
            }
        }

        /// <summary>
        /// Returns whether the <see cref="SmoothingPeriod"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeSmoothingPeriod()
        {
            // Must match the 3 used in ResetSmoothingPeriod so a reset value is not written out.
            return this.SmoothingPeriod != (3);
        }

        /// <summary>
        /// Resets the <see cref="SmoothingPeriod"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSmoothingPeriod()
        {
            this.SmoothingPeriod = 3;
        }

        /// <summary>
        /// Returns or sets the number of periods to be used for calculations of the trigger average.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_FullStochasticOscillatorIndicator_P_TriggerPeriod")]
        public Int32 TriggerPeriod
        {
            get
            {
                return this.Implementation.TriggerPeriod;
            }
            set
            {
                this.Implementation.TriggerPeriod = value;
            }
        }

        /// <summary>
        /// Returns whether the <see cref="TriggerPeriod"/> property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTriggerPeriod()
        {
            // Must match the 3 used in ResetTriggerPeriod so a reset value is not written out.
            return this.TriggerPeriod != (3);
        }

        /// <summary>
        /// Resets the <see cref="TriggerPeriod"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTriggerPeriod()
        {
            this.TriggerPeriod = 3;
        }
        #endregion
        #region Internal


        /// <exclude />  
        public override void Reset()
		{
            // Each local property is reset through its public setter, so the engine sees the
            // defaults before the base class resets its own properties.
            this.ResetPeriod();
            this.ResetSmoothingPeriod();
            this.ResetTriggerPeriod();
            base.Reset();
		}

		#endregion
		#endregion 



	}
}
