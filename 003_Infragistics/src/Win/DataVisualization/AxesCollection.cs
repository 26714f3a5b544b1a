/*
 * Presents the chart engine's internal AxisCollection as a public collection of Axis. An adapter
 * turns each internal axis into its external object on read and back into the internal axis on
 * write. The internal collection keeps a reference back to this wrapper. The CollectionResetting
 * event subscribes to the internal collection only while at least one handler is attached.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows;
using System.Drawing.Design;
using Infragistics.Controls.Charts.Util;
using Infragistics.Collections;
using Infragistics.Portable.Controls;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A collection an <see cref="Axis"/> elements.
    /// </summary>
    [Editor("Infragistics.Win.DataVisualization.AxesCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    public class AxesCollection : Infragistics.Collections.ObservableCollectionWrapper<Axis>,
        IWidgetExternalObject
    {
        /// <summary>
        /// The internal collection that holds the data; the base class only sees it through the
        /// adapter.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.AxisCollection _implementation;

        private EventHandler<System.EventArgs> _collectionResetting;

        /// <summary>
        /// Instantiates an instance of <see cref="AxesCollection" />
        /// </summary>
        public AxesCollection()
            : this(new Infragistics.Controls.Charts.AxisCollection())
        {
        }

        /// <summary>
        /// The two lambdas convert elements in each direction, from internal to external for reads
        /// and from external to internal for writes.
        /// </summary>
        internal AxesCollection(Infragistics.Controls.Charts.AxisCollection impl)
            : base(new Infragistics.Collections.AdapterNotifyCollection<Axis, Infragistics.Controls.Charts.Axis>(impl, zz => (Axis)zz.ToExternalObject(), zz => (Infragistics.Controls.Charts.Axis)zz.FromExternalObject()))
        {
            _implementation = impl;
            // Lets the internal collection reach this wrapper, for example through
            // ToExternalObject.
            impl.ExternalObject = this;
        }

        internal Infragistics.Controls.Charts.AxisCollection Implementation
        {
            get { return _implementation; }
        }

        object IWidgetExternalObject.InternalObject
        {
            get { return this.Implementation; }
        }

        /// <summary>
        /// Resets the collection.
        /// </summary>
        public virtual void Reset() { }

        /// <summary>
        /// Forwards the internal collection's event so that derived classes can override
        /// OnCollectionResetting.
        /// </summary>
        private void OnCollectionResetting(object sender, System.EventArgs e) { this.OnCollectionResetting(e); }

        /// <summary>
        /// Called when the collection is being reset.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		protected virtual void OnCollectionResetting(System.EventArgs e)
		{
			// Copying to a local first means a handler removed between the null check and the call
			// cannot cause a null invocation.
			var eh = _collectionResetting;

			if (eh != null)
				eh(this, e);
		}

		/// <summary>
		/// Occurs when the collection is resetting.
		/// </summary>
		public event global::System.EventHandler<System.EventArgs> CollectionResetting
		{
			add 
			{ 
				// With the first handler, old is null and the delegate becomes non-null, so the
				// internal subscription is made once; a second handler finds old non-null and adds
				// nothing more.
				var old = _collectionResetting;
				_collectionResetting += value;
				if (_collectionResetting != null && old == null)
					this.Implementation.CollectionResetting += OnCollectionResetting;
			}
			remove 
			{ 
				var old = _collectionResetting;
				_collectionResetting -= value;
				// The internal subscription is dropped only when the last handler is removed,
				// which mirrors add.
				if (_collectionResetting == null && old != null)
					this.Implementation.CollectionResetting -= OnCollectionResetting;
			}
		}
	}
}
