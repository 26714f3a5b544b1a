/*
 * Wraps the shared chart engine's absolute volume oscillator in a WinForms indicator. Both
 * constructors end in the internal one, which hands the engine object to the base class, and
 * Implementation casts it back to read and write the periods. LongPeriod and ShortPeriod forward
 * straight to that object, so the wrapper keeps no values of its own. Their designer defaults are
 * 30 and 10. The ShouldSerialize and Reset methods both rely on those numbers, and Reset clears
 * both periods before letting the base class reset the rest.
 */
using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Valid for use with FinancialPriceSeries.
	/// </summary>
	public class AbsoluteVolumeOscillatorIndicator : StrategyBasedIndicator
	{
		#region Constructor
		public AbsoluteVolumeOscillatorIndicator()
            : this(new Infragistics.Controls.Charts.AbsoluteVolumeOscillatorIndicator())
		{
		}

        internal AbsoluteVolumeOscillatorIndicator(Infragistics.Controls.Charts.AbsoluteVolumeOscillatorIndicator impl)
            : base(impl)
		{
			
		}
        #endregion //Constructor

        #region Properties
        #region Public Properties

        #region Implementation
		/// <summary>
		/// Hides the base Implementation with a typed view of the same stored object. The cast
		/// holds because both constructors here pass this concrete engine type.
		/// </summary>
		internal new Infragistics.Controls.Charts.AbsoluteVolumeOscillatorIndicator Implementation 
		{
			get
			{
				return (Infragistics.Controls.Charts.AbsoluteVolumeOscillatorIndicator)_implementation;
			}
		}
		#endregion // Implementation

        #region LongPeriod

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_AbsoluteVolumeOscillatorIndicator_P_LongPeriod")]
		public int LongPeriod
        {
            get
            {
				return this.Implementation.LongPeriod;
            }
            set
            {
				this.Implementation.LongPeriod = value;
            }
        }

        protected bool ShouldSerializeLongPeriod()
		{
			// Written by the designer only when it differs from 30, the value ResetLongPeriod
			// restores. For example, 30 is skipped and 25 is serialized.
			return !(this.LongPeriod == 30);
        }

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLongPeriod()
		{
			this.LongPeriod = 30;
        }
        #endregion

        #region ShortPeriod

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_AbsoluteVolumeOscillatorIndicator_P_ShortPeriod")]
        public int ShortPeriod
        {
            get
            {
				return this.Implementation.ShortPeriod;
            }
            set
            {
				this.Implementation.ShortPeriod = value;
            }
        }

        protected bool ShouldSerializeShortPeriod()
		{
			// Same rule as LongPeriod, with 10 as the default that ResetShortPeriod restores.
			return !(this.ShortPeriod == 10);
        }

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShortPeriod()
		{
			this.ShortPeriod = 10;
        }
        #endregion
        #endregion //Public Properties 
        #endregion // Properties

        #region Methods
        #region Public Methods

        public override void Reset()
        {
            // The indicator's own periods are put back first, and then the base class resets its
            // shared settings.
            this.ResetLongPeriod();
            this.ResetShortPeriod();
            base.Reset();
        }

        #endregion // Public Methods
        #endregion // Methods
    }
}
