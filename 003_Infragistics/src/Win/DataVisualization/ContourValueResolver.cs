using System;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Describes a base class for classes that determine contour lines to be drawn by a ContourSeries.
    /// </summary>
    /// <seealso cref="ChartView"/>
    public abstract class ContourValueResolver : IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.ContourValueResolver _implementation;
        /// <summary>
        /// Handlers for Updated held on the wrapper; the engine event is hooked only while this
        /// list is non-empty.
        /// </summary>
        private EventHandler<EventArgs> _updated;


        internal ContourValueResolver( Infragistics.Controls.Charts.ContourValueResolver impl )
        {
            this._implementation = impl;
            // Registers this instance so engine-side conversions return it instead of a new
            // wrapper.
            this._implementation.ExternalObject = this;
        }

        /// <summary>
        /// Gets the internal object.
        /// </summary>
        /// <value>
        /// The implementation.
        /// </value>
        internal Infragistics.Controls.Charts.ContourValueResolver Implementation
        {
            get
            {
                return _implementation;
            }
        }

        #region IWidgetExternalObject
        object IWidgetExternalObject.InternalObject
        {
            get
            {
                return Implementation;
            }
        }
        #endregion IWidgetExternalObject

        /// <summary>
        /// Gets the contour values for the specified value column.
        /// </summary>
        /// <returns>
        /// The values at which contour lines are drawn.
        /// </returns>
        public System.Collections.Generic.IEnumerable<System.Double> GetContourValues( Infragistics.Portable.IFastItemColumn<double> valueColumn )
        {
            // The value column is passed to the engine unchanged; the returned values come
            // straight from the engine.
            return this.Implementation.GetContourValues( valueColumn );
        }

        /// <summary>
        /// Resets the external object.
        /// </summary>
        public virtual void Reset()
        {
        }

        /// <summary>
        /// Relays the engine event through the virtual method so subclasses can intercept it.
        /// </summary>
        private void OnUpdated( object sender, EventArgs e )
        {
            this.OnUpdated( e );
        }

        /// <summary>
        /// Raises this object's <see cref="Updated"/> event.
        /// </summary>
        /// <param name="e">The parameters that were passed to the event.</param>
        /// <remarks>
        /// <para class="body">
        /// When overriding OnUpdated, this member should be called on its parent 
        /// class to invoke the associated event handlers. Failure to do may result 
        /// in the event not firing.
        /// </para>
        /// </remarks>
        protected virtual void OnUpdated( EventArgs e )
        {
            EventHandler<EventArgs> handlers = this._updated;
            if ( handlers == null )
                return;

            handlers( this, e );
        }

        /// <summary>
        /// Occurs when a substantial change is made which would affect the output.
        /// </summary>
        /// <seealso cref="System.EventArgs"/>
        /// <seealso cref="System.EventHandler"/>
        public event EventHandler<EventArgs> Updated
        {
            add
            {
                EventHandler<EventArgs> old = this._updated;
                this._updated += value;
                // First subscriber: forward from the engine's Updated event from now on.
                if ( this._updated != null && old == null )
                {
                    this.Implementation.Updated += this.OnUpdated;
                }
            }
            remove
            {
                EventHandler<EventArgs> old = this._updated;
                this._updated -= value;
                // Last subscriber gone: detach from the engine so it holds no reference to this
                // wrapper's handler.
                if ( this._updated == null && old != null )
                {
                    this.Implementation.Updated -= this.OnUpdated;
                }
            }
        }
    }
}
