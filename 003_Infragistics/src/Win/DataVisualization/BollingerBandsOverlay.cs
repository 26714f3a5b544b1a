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
    /// Represents an overlay that displays a Bollinger Bands for the financial market data. Bollinger bands, also known as BBands or BB, are volatility bands that are placed a fixed number of standard deviations above and below the simple moving average of an item's price.
    /// </summary>
    public class BollingerBandsOverlay : Win.DataVisualization.FinancialOverlay
    {
    #region Constructor
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BollingerBandsOverlay"/> class.
        /// </summary>
        public BollingerBandsOverlay() : 
                this(new Infragistics.Controls.Charts.BollingerBandsOverlay())
        {
        }
            
        /// <summary>
        /// The given engine object becomes the backing store; no property value is kept on this
        /// wrapper.
        /// </summary>
        internal BollingerBandsOverlay(Infragistics.Controls.Charts.BollingerBandsOverlay impl) : 
                base(impl)
        {
        }

    #endregion // Constructor
        #region Properties
        /// <summary>
        /// The cast holds because both constructors pass an engine BollingerBandsOverlay to the
        /// base.
        /// </summary>
        internal Infragistics.Controls.Charts.BollingerBandsOverlay Implementation
        {
            get
            {
                return (Infragistics.Controls.Charts.BollingerBandsOverlay)this._implementation;
            }
        }

        #region Multiplier

        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_BollingerBandsOverlay_P_Multiplier")]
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
            // A multiplier of 2 is the default and is left out of designer code; any other value,
            // such as 2.5, is written.
            return !this.Multiplier.Equals(2d);
        }

        /// <summary>
        /// Resets the Multiplier property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetMultiplier()
        {
            // This must stay in step with ShouldSerializeMultiplier, or a reset value would still
            // be written out.
            this.Multiplier = 2d;
        }
        #endregion // Multiplier

        #region Period

        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_BollingerBandsOverlay_P_Period")]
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
            // The default period here is 14, not the 20 used by BollingerBandWidthIndicator, so
            // the two types keep separate defaults.
            return !this.Period.Equals(14);
        }

        /// <summary>
        /// Resets the Period property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetPeriod()
        {
            // This must match the value compared in ShouldSerializePeriod so that a reset period
            // is not serialized.
            this.Period = 14;
        }
        #endregion // Period

        #endregion // Properties
        #region Methods

        /// <summary>
        /// Resets all of the properties on the instance to their default values.
        /// </summary>
        public override void Reset()
        {
            // Both indicator settings are reset first, and the base reset runs last.
            this.ResetMultiplier();
            this.ResetPeriod();
            base.Reset();
        }
        #endregion // Methods
    }
}
