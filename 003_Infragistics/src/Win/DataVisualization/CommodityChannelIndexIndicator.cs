using System.ComponentModel;

using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Displays commodity channel index data.
    /// </summary>
    /// <seealso cref="ChartView"/>
    public sealed class CommodityChannelIndexIndicator : StrategyBasedIndicator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommodityChannelIndexIndicator"/> class.
        /// </summary>
        public CommodityChannelIndexIndicator()
            : this( new Infragistics.Controls.Charts.CommodityChannelIndexIndicator() )
        {
        }

        internal CommodityChannelIndexIndicator( Infragistics.Controls.Charts.CommodityChannelIndexIndicator impl )
            : base( impl )
        {
        }
        #region Properties

        #region Public

        #region Internal
        /// <summary>
        /// Gets the internal object
        /// </summary>
        internal new Infragistics.Controls.Charts.CommodityChannelIndexIndicator Implementation
        {
            get
            {
                // Every constructor passes an engine commodity channel index indicator, so this
                // cast holds.
                return (Infragistics.Controls.Charts.CommodityChannelIndexIndicator)this._implementation;
            }
        }
        #endregion //Internal

        #region Period
        /// <summary>
        /// Gets or sets the period.
        /// </summary>
        /// <value>The period.</value>
        [LocalizedCategory( "LC_Behavior" )]
        [LocalizedDescription( "LD_CommodityChannelIndexIndicator_P_Period" )]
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
        /// Determine whether the Period property should be persisted.
        /// </summary>
        /// <returns>Returns true if the property should be persisted. Otherwise, it returns false.</returns>
        protected bool ShouldSerializePeriod()
        {
            // Twenty is the default period; ShouldSerializePeriod and ResetPeriod must use the
            // same value.
            return this.Period != 20;
        }

        /// <summary>
        /// Resets the Period property to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public void ResetPeriod()
        {
            this.Period = 20;
        }
        #endregion //Period

        #endregion //Public

        #region Private
        #endregion //Private

        #endregion //Properties

        #region Methods

        #region Public

        /// <summary>
        /// Resets the external object.
        /// </summary>
        public override void Reset()
        {
            // Period is restored to 20 before the base reset clears inherited settings.
            this.ResetPeriod();
            base.Reset();
        }
        #endregion //Public

        #region Private
        #endregion //Private

        #endregion //Methods
    }
}
