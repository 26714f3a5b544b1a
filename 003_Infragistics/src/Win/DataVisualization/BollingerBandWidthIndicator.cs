using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Infragistics.Collections;
using Infragistics;
using Infragistics.Controls;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using System.Resources;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a financial indicator that computes the Bollinger Band Width.
    /// </summary>
    public class BollingerBandWidthIndicator : Win.DataVisualization.StrategyBasedIndicator
    {
    #region Constructor
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BollingerBandWidthIndicator"/> class.
        /// </summary>
        public BollingerBandWidthIndicator() : 
                this(new Infragistics.Controls.Charts.BollingerBandWidthIndicator())
        {
        }
            
        /// <summary>
        /// The given engine object backs every property on this wrapper.
        /// </summary>
        internal BollingerBandWidthIndicator(Infragistics.Controls.Charts.BollingerBandWidthIndicator impl) : 
                base(impl)
        {
        }

    #endregion // Constructor
        #region Properties
        internal Infragistics.Controls.Charts.BollingerBandWidthIndicator Implementation
        {
            get
            {
                // The cast is valid only because both constructors hand an engine
                // BollingerBandWidthIndicator to the base.
                return (Infragistics.Controls.Charts.BollingerBandWidthIndicator)this._implementation;
            }
        }

        #region Multiplier

        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_BollingerBandWidthIndicator_P_Multiplier")]
        public double Multiplier
        {
            get
            {
				return this.Implementation.Multiplier;
            }
            set
            {
				this.Implementation.Multiplier = value;
            }
        }

        /// <summary>
        /// Returns whether the Multiplier property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMultiplier()
        {
            // A multiplier of 2 is the default and is not serialized; any other value is written
            // to designer code.
            return !this.Multiplier.Equals(2d);
        }

        /// <summary>
        /// Resets the Multiplier property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetMultiplier()
        {
            this.Multiplier = 2d;
        }
        #endregion // Multiplier

        #region Period

        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_BollingerBandWidthIndicator_P_Period")]
        public int Period
        {
            get
            {
				return this.Implementation.Period;
            }
            set
            {
				this.Implementation.Period = value;
            }
        }

        /// <summary>
        /// Returns whether the Period property should be serialized.
        /// </summary>
        protected bool ShouldSerializePeriod()
        {
            // The default period here is 20, unlike the overlay's 14; a value of 14 on this type
            // would be serialized.
            return !this.Period.Equals(20);
        }

        /// <summary>
        /// Resets the Period property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetPeriod()
        {
            // This must match the literal in ShouldSerializePeriod, or Reset would leave a value
            // that still serializes.
            this.Period = 20;
        }
        #endregion // Period

        #endregion // Properties
        #region Methods

        /// <summary>
        /// Resets all of the properties on the instance to their default values.
        /// </summary>
        public override void Reset()
        {
            // The multiplier and period are reset before the base reset runs.
            this.ResetMultiplier();
            this.ResetPeriod();
            base.Reset();
        }
        #endregion // Methods
    }
}
