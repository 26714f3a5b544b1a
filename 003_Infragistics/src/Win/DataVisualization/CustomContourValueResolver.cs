using System;
using System.Collections.Generic;

using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Provides a contour value resolver which utilizes a custom level of contour values. 
    /// </summary>
    /// <seealso cref="ChartView"/>
    public class CustomContourValueResolver : ContourValueResolver
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomContourValueResolver"/> class.
        /// </summary>
        public CustomContourValueResolver()
            : this( new Infragistics.Controls.Charts.CustomContourValueResolver() )
        {
        }

        internal CustomContourValueResolver( Infragistics.Controls.Charts.CustomContourValueResolver impl )
            : base( impl )
        {
        }

        /// <summary>
        /// Gets the internal object
        /// </summary>
        internal new Infragistics.Controls.Charts.CustomContourValueResolver Implementation
        {
            get
            {
                // Holds because both constructors pass an engine custom contour value resolver.
                return (Infragistics.Controls.Charts.CustomContourValueResolver)this._implementation;
            }
        }

        /// <summary>
        /// Resets the external object.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
        }

        #region Events
        private void OnGetCustomContourValues( object sender, global::Infragistics.Controls.Charts.CustomContourValueResolverEventArgs e )
        {
            // Engine arguments become their external wrapper so handlers see wrapper types only.
            this.OnGetCustomContourValues( (CustomContourValueResolverEventArgs)e.ToExternalObject() );
        }

        /// <summary>
        /// Raises the GetCustomContourValues event.
        /// </summary>
        /// <param name="e">The parameters that were passed to the event.</param>
        protected virtual void OnGetCustomContourValues( CustomContourValueResolverEventArgs e )
        {
            CustomContourValueResolverEventHandler handlers = this._getCustomContourValues;
            if ( handlers == null )
                return;

            // Handlers can set ContourValuesEnumerable on the arguments, which write through to
            // the engine's arguments.
            handlers( this, e );
        }

        /// <summary>
        /// Occurs when contours need to be determined.
        /// </summary>
        public event CustomContourValueResolverEventHandler GetCustomContourValues
        {
            add
            {
                CustomContourValueResolverEventHandler old = this._getCustomContourValues;
                this._getCustomContourValues += value;
                // The engine event is wired on the first subscriber only.
                if ( this._getCustomContourValues != null && old == null )
                {
                    this.Implementation.GetCustomContourValues += this.OnGetCustomContourValues;
                }
            }
            remove
            {
                CustomContourValueResolverEventHandler old = this._getCustomContourValues;
                this._getCustomContourValues -= value;
                // Unwired when the final subscriber is removed.
                if ( this._getCustomContourValues == null && old != null )
                {
                    this.Implementation.GetCustomContourValues -= this.OnGetCustomContourValues;
                }
            }
        }
        private CustomContourValueResolverEventHandler _getCustomContourValues;
        #endregion //Events
    }

    /// <summary>
    /// <see cref="EventArgs"/> object for <see cref="CustomContourValueResolver.GetCustomContourValues"/> event.
    /// </summary>
    /// <seealso cref="CustomContourValueResolver.GetCustomContourValues"/>
    /// <seealso cref="CustomContourValueResolverEventHandler"/>
    public sealed class CustomContourValueResolverEventArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.CustomContourValueResolverEventArgs _implementation;

        internal CustomContourValueResolverEventArgs( Infragistics.Controls.Charts.CustomContourValueResolverEventArgs impl )
        {
            this._implementation = impl;
            // Back-link so converting the engine arguments yields this same object.
            this._implementation.ExternalObject = this;
        }
        /// <summary>
        /// Gets or sets the contour values.
        /// </summary>
        public IEnumerable<double> ContourValuesEnumerable
        {
            get
            {
                return this.Implementation.ContourValuesEnumerable;
            }
            set
            {
                // Writes straight through, so the engine sees the values a handler sets.
                this.Implementation.ContourValuesEnumerable = value;
            }
        }

        /// <summary>
        /// Gets the internal object.
        /// </summary>
        /// <value>
        /// The implementation.
        /// </value>
        internal Infragistics.Controls.Charts.CustomContourValueResolverEventArgs Implementation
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
        #region Properties

        #region Public

        /// <summary>
        /// Represents the values of the index series value column in this series.
        /// </summary>
        public Infragistics.Portable.IFastItemColumn<double> ValueColumn
        {
            get
            {
                // Exposes the engine column as is; no copy is made.
                return this.Implementation.ValueColumn;
            }
        }
        #endregion //Public

        #endregion //Properties
    }
}
