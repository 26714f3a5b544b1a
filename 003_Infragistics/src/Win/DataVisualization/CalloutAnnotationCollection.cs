/*
 * Presents the chart engine's callout annotation list as an observable collection of Windows Forms
 * CalloutAnnotation wrappers. An adapter converts each item on the way out through
 * ToExternalObject and on the way in through WidgetUtilities.FromExternalObject, so the engine
 * collection remains the single store of items. The wrapper and the engine collection point at
 * each other through _implementation and ExternalObject. CollectionResetting is relayed lazily,
 * and the engine event is hooked only while at least one outside handler is attached.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Portable.Runtime;
using Infragistics.Controls;
using Infragistics.Collections;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// An ordered list of <see cref="CalloutAnnotation"/> objects.
    /// </summary>
    ///  <seealso cref="Infragistics.Win.DataVisualization.CalloutAnnotation"/>
    public class CalloutAnnotationCollection : Infragistics.Collections.ObservableCollectionWrapper<Infragistics.Win.DataVisualization.CalloutAnnotation>, Infragistics.Portable.Runtime.IWidgetExternalObject
    {
    #region Member Variables

        internal readonly Infragistics.Controls.Charts.CalloutAnnotationCollection _implementation;

        /// <summary>
        /// Holds the outside handlers for CollectionResetting. When it is null, no handlers are
        /// attached and the engine event is not hooked.
        /// </summary>
        private EventHandler<EventArgs> _collectionResetting;
        #endregion // Member Variables

    #region Constructor
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CalloutAnnotationCollection"/> class.
        /// </summary>
		public CalloutAnnotationCollection() : 
                this(new Infragistics.Controls.Charts.CalloutAnnotationCollection())
        {
        }
            
        /// <summary>
        /// Reads map an engine annotation to its wrapper, and writes map a wrapper back to its
        /// engine object, so callers only ever see CalloutAnnotation wrappers.
        /// </summary>
        internal CalloutAnnotationCollection(Infragistics.Controls.Charts.CalloutAnnotationCollection impl) : 
                base(new Infragistics.Collections.AdapterNotifyCollection<Infragistics.Win.DataVisualization.CalloutAnnotation, Infragistics.Controls.Charts.CalloutAnnotation>(impl, zz => (Infragistics.Win.DataVisualization.CalloutAnnotation)zz.ToExternalObject(), zz => (Infragistics.Controls.Charts.CalloutAnnotation)Infragistics.Portable.Runtime.WidgetUtilities.FromExternalObject(zz)))
        {
            this._implementation = impl;
            // Sets the back-link so engine code can find this wrapper from the engine collection.
            impl.ExternalObject = this;
        }

    #endregion // Constructor
        #region Properties
        internal Infragistics.Controls.Charts.CalloutAnnotationCollection Implementation
        {
            get
            {
                return this._implementation;
            }
        }

        object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
        {
            get
            {
                return this.Implementation;
            }
        }
        #endregion // Properties
        #region Methods

        /// <summary>
        /// Resets all of the properties on the instance to their default values.
        /// </summary>
        public virtual void Reset()
        {
        }

        /// <summary>
        /// This is the handler attached to the engine event. It drops the engine sender and
        /// re-raises the event through the overridable overload with this collection as the sender.
        /// </summary>
        private void OnCollectionResetting(object sender, EventArgs e)
        {
            this.OnCollectionResetting(e);
        }

        /// <summary>Raises the <see cref="CollectionResetting"/> event.</summary>
        /// <param name="e">An <see cref="EventArgs"/> object that provides the arguments for the event.</param>
        protected virtual void OnCollectionResetting(EventArgs e)
        {
            // Copies the field to a local so that a handler removed between the null check and the
            // call cannot leave a null delegate to invoke.
            var collectionResetting = this._collectionResetting;
            if (collectionResetting != null)
            {
                collectionResetting(this, e);
            }
        }

        #endregion // Methods

    #region Events

        /// <summary>
        /// Occurs when the collection is clearing or resetting.
        /// </summary>
        public event EventHandler<EventArgs> CollectionResetting
        {
            add
            {
                var originalHandler = this._collectionResetting;
                this._collectionResetting += value;
                // Only the change from no handlers to some handlers hooks the engine event, and
                // adding a second handler keeps the single engine subscription. Adding null leaves
                // the field null, so nothing is hooked.
                if (this._collectionResetting != null && originalHandler == null)
                {
                    this.Implementation.CollectionResetting += new System.EventHandler<System.EventArgs>(this.OnCollectionResetting);
                }
            }
            remove
            {
                var originalHandler = this._collectionResetting;
                this._collectionResetting -= value;
                if (this._collectionResetting == null && originalHandler != null)
                {
                    // Unhooks once the last handler is gone. A new delegate to the same method and
                    // target compares equal, so it removes the one that was added on subscribe.
                    this.Implementation.CollectionResetting -= new System.EventHandler<System.EventArgs>(this.OnCollectionResetting);
                }
            }
        }

        #endregion // Events
    }
}
