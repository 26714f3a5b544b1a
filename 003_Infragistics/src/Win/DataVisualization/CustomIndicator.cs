using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A slot which allows to pass a custom formula which will be used to calculate the indicator values.
    /// </summary>
    /// <seealso cref="ChartView"/>
    public class CustomIndicator : StrategyBasedIndicator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomIndicator"/> class.
        /// </summary>
        public CustomIndicator()
            : this( new Infragistics.Controls.Charts.CustomIndicator() )
        {
        }

        internal CustomIndicator( Infragistics.Controls.Charts.CustomIndicator impl )
            : base( impl )
        {
        }
        #region Properties

        #region Public

        #region Internal
        /// <summary>
        /// Gets the internal object
        /// </summary>
        internal new Infragistics.Controls.Charts.CustomIndicator Implementation
        {
            get
            {
                // Safe because every constructor passes an engine custom indicator.
                return (Infragistics.Controls.Charts.CustomIndicator)this._implementation;
            }
        }
        #endregion //Internal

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
            base.Reset();
        }
        #endregion //Public

        #region Private
        #endregion //Private
        #endregion //Methods

        #region Events

        #region BasedOnColumns
        private void OnBasedOnColumns( object sender, global::Infragistics.Controls.Charts.FinancialEventArgs e )
        {
            // Handlers receive wrapped financial arguments rather than the engine's type.
            this.OnBasedOnColumns( (FinancialEventArgs)e.ToExternalObject() );
        }

        /// <summary>
        /// Raises the <see cref="BasedOnColumns"/> event.
        /// </summary>
        /// <param name="e">The parameters that were passed to the event.</param>
        protected virtual void OnBasedOnColumns( FinancialEventArgs e )
        {
            FinancialEventHandler handlers = this._basedOnColumns;
            if ( handlers == null )
                return;

            handlers( this, e );
        }

        private FinancialEventHandler _basedOnColumns;
        /// <summary>
        /// Occurs when series based on columns should provide it's progress indicators source and targets along with the type of action it requires.
        /// </summary>
        /// <seealso cref="FinancialEventHandler"/>
        /// <seealso cref="FinancialEventArgs"/>
        [LocalizedDescription( "LD_CustomIndicator_E_BasedOnColumns" )]
        public event FinancialEventHandler BasedOnColumns
        {
            add
            {
                FinancialEventHandler old = this._basedOnColumns;
                this._basedOnColumns += value;
                // Hooks the engine BasedOnColumns event only when the first handler is added.
                if ( this._basedOnColumns != null && old == null )
                {
                    this.Implementation.BasedOnColumns += this.OnBasedOnColumns;
                }
            }
            remove
            {
                FinancialEventHandler old = this._basedOnColumns;
                this._basedOnColumns -= value;
                // Releases the engine hook once no handlers remain.
                if ( this._basedOnColumns == null && old != null )
                {
                    this.Implementation.BasedOnColumns -= this.OnBasedOnColumns;
                }
            }
        }
        #endregion //BasedOnColumns

        #region Indicator
        private void OnIndicator( object sender, global::Infragistics.Controls.Charts.FinancialEventArgs e )
        {
            // Forwards the engine Indicator event through the overridable raise method.
            this.OnIndicator( (FinancialEventArgs)e.ToExternalObject() );
        }

        /// <summary>
        /// Raises the <see cref="Indicator"/> event.
        /// </summary>
        /// <param name="e">The parameters that were passed to the event.</param>
        protected virtual void OnIndicator( FinancialEventArgs e )
        {
            FinancialEventHandler handlers = this._indicator;
            if ( handlers == null )
                return;

            handlers( this, e );
        }

        private FinancialEventHandler _indicator;
        /// <summary>
        /// Occurs when the indicator is being calculated.
        /// </summary>
        /// <seealso cref="FinancialEventHandler"/>
        /// <seealso cref="FinancialEventArgs"/>
        [LocalizedDescription( "LD_CustomIndicator_E_Indicator" )]
        public event FinancialEventHandler Indicator
        {
            add
            {
                FinancialEventHandler old = this._indicator;
                this._indicator += value;
                // Subscribes to the engine's Indicator event on the first local handler only.
                if ( this._indicator != null && old == null )
                {
                    this.Implementation.Indicator += this.OnIndicator;
                }
            }
            remove
            {
                FinancialEventHandler old = this._indicator;
                this._indicator -= value;
                // Detaches from the engine after the last local handler is removed.
                if ( this._indicator == null && old != null )
                {
                    this.Implementation.Indicator -= this.OnIndicator;
                }
            }
        }
        #endregion //Indicator

        #endregion //Events
    }
}
