using System.ComponentModel;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

using DrawingAlias = System.Drawing;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Provides a logic for obtaining colors from a range of values.
    /// </summary>
    public abstract class ColorScale : IWidgetExternalObject
    {
        /// <summary>
        /// Wrapped engine scale; every call on this wrapper forwards to it.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.ColorScale _implementation;


        internal ColorScale( Infragistics.Controls.Charts.ColorScale impl )
        {
            this._implementation = impl;
            // Registers this wrapper as the engine object's external face, so conversions back
            // from the engine return this instance.
            this._implementation.ExternalObject = this;
        }

        /// <summary>
        /// Gets the internal object.
        /// </summary>
        /// <value>
        /// The implementation.
        /// </value>
        internal Infragistics.Controls.Charts.ColorScale Implementation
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
        /// Gets the color the scale assigns to the specified value.
        /// </summary>
        /// <param name="value">The value to get the color for.</param>
        /// <param name="defaultMinimum">The minimum used when the scale has none set.</param>
        /// <param name="defaultMaximum">The maximum used when the scale has none set.</param>
        /// <param name="valueColumn">The values the scale is applied to.</param>
        /// <returns>The color for the value.</returns>
        public System.Drawing.Color GetColor( double value, double defaultMinimum, double defaultMaximum, System.Collections.Generic.IList<double> valueColumn )
        {
            // The engine returns its own colour type, which is converted to a System.Drawing
            // colour here.
            return APIConverters.ConvertColor( this.Implementation.GetColor( value, defaultMinimum, defaultMaximum, valueColumn ) );
        }

        /// <summary>
        /// Resets the external object.
        /// </summary>
        public virtual void Reset() { }

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        protected virtual void OnPropertyChanged( string propertyName )
        {
            if ( this._propertyChanged != null )
            {
                this._propertyChanged.Invoke( this, new System.ComponentModel.PropertyChangedEventArgs( propertyName ) );
            }
        }

        /// <summary>
        /// Occurs when property changes.
        /// </summary>
        [LocalizedDescription( "LD_ColorScale_E_PropertyChanged" )]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private PropertyUpdatedEventHandler _propertyUpdated;

        private void OnPropertyUpdated( object sender, global::Infragistics.Controls.Charts.PropertyUpdatedEventArgs e )
        {
            this.OnPropertyUpdated( (PropertyUpdatedEventArgs)e.ToExternalObject() );
        }

        /// <summary>
        /// Raises the notification on a <see cref="ColorScale.PropertyUpdated"/> event.
        /// </summary>
        /// <param name="e">The parameters that were passed to the event.</param>
        protected virtual void OnPropertyUpdated( PropertyUpdatedEventArgs e )
        {
            // Copied to a local so a handler removed on another thread between the null check and
            // the call cannot cause a null invocation.
            PropertyUpdatedEventHandler handlers = this._propertyUpdated;
            if ( handlers == null )
                return;

            handlers( this, e );
        }

        /// <summary>
        /// Occurs when the property is updated.
        /// </summary>
        /// <seealso cref="PropertyUpdatedEventArgs"/>
        /// <seealso cref="PropertyUpdatedEventHandler"/>
        [LocalizedDescription( "LD_ColorScale_E_PropertyUpdated" )]
        public event PropertyUpdatedEventHandler PropertyUpdated
        {
            add
            {
                // The engine subscription is added only when the first handler arrives, so an
                // unobserved scale costs the engine nothing.
                PropertyUpdatedEventHandler old = this._propertyUpdated;
                this._propertyUpdated += value;
                if ( this._propertyUpdated != null && old == null )
                {
                    this.Implementation.PropertyUpdated += this.OnPropertyUpdated;
                }
            }
            remove
            {
                PropertyUpdatedEventHandler old = this._propertyUpdated;
                this._propertyUpdated -= value;
                // Unsubscribes from the engine only when the last handler leaves; adding the same
                // handler twice and removing it once keeps the engine link.
                if ( this._propertyUpdated == null && old != null )
                {
                    this.Implementation.PropertyUpdated -= this.OnPropertyUpdated;
                }
            }
        }
    }
}
