/*
 * Wraps a chart library's callout placement position list as an observable collection of this
 * namespace's CalloutPlacementPositions. An adapter sits between the two lists and converts
 * elements with ConvertFrom on the way out of the inner list and ConvertTo on the way in.
 * Construction links both objects: this wrapper keeps the inner collection, and the inner
 * collection's ExternalObject is pointed back at this wrapper.
 */
using Infragistics.Collections;


using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an ordered collection of callout placement positions.
	/// </summary>
    public  class CalloutPlacementPositionsCollection : ObservableCollectionWrapper<CalloutPlacementPositions>, IWidgetExternalObject
	{
        /// <summary>
        /// The inner collection behind the adapter; it is set once in the constructor and never
        /// replaced.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.CalloutPlacementPositionsCollection _implementation;

        /// <summary>Initializes a new instance of the <see cref="CalloutPlacementPositionsCollection"/> class.</summary>
        public         CalloutPlacementPositionsCollection()
            : this(new Infragistics.Controls.Charts.CalloutPlacementPositionsCollection())
        {
        }

        /// <summary>
        /// Wraps an existing inner collection; the public constructor passes a freshly created one.
        /// </summary>
        internal CalloutPlacementPositionsCollection(Infragistics.Controls.Charts.CalloutPlacementPositionsCollection impl)
            : base(new AdapterNotifyCollection<CalloutPlacementPositions, Infragistics.Controls.Charts.CalloutPlacementPositions
                    >(impl, ConvertFrom, ConvertTo))
        {
            _implementation = impl;
            // Gives the inner collection a reference back to this wrapper.
            _implementation.ExternalObject = this;
        }

        internal Infragistics.Controls.Charts.CalloutPlacementPositionsCollection Implementation { get { return _implementation; } }
        object IWidgetExternalObject.InternalObject { get { return Implementation; } }


        private static CalloutPlacementPositions ConvertFrom(Infragistics.Controls.Charts.CalloutPlacementPositions x)
        {
            // Applied to each element as the adapter reads it from the inner collection.
            return (CalloutPlacementPositions)x;
        }

        private static Infragistics.Controls.Charts.CalloutPlacementPositions ConvertTo(CalloutPlacementPositions x)
        {
            // Applied to each element as the adapter writes it into the inner collection.
            return (Infragistics.Controls.Charts.CalloutPlacementPositions)x;
        }

        /// <summary>
        /// Resets the collection to its initial state.
        /// </summary>
        public virtual void Reset()
        {
        }
    }
}
