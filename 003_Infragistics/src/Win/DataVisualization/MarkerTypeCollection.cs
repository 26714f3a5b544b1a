/*
 * Exposes the engine's marker type list as a public observable collection. The base wrapper
 * receives an AdapterNotifyCollection over the engine collection, and ConvertFrom and ConvertTo
 * cast each element between the two MarkerType enums, so reads and writes go through to the engine
 * list. The engine object and this wrapper point at each other. Reset does nothing.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A collection of types of markers.
    /// </summary>
    public class MarkerTypeCollection : Infragistics.Collections.ObservableCollectionWrapper<MarkerType>, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.MarkerTypeCollection _implementation;

        /// <summary>
        /// Initializes a new instance of the <see cref="MarkerTypeCollection"/> class.
        /// </summary>
        public MarkerTypeCollection() : this(new Infragistics.Controls.Charts.MarkerTypeCollection())
		{
		}

		internal MarkerTypeCollection(Infragistics.Controls.Charts.MarkerTypeCollection impl) : base(new Infragistics.Collections.AdapterNotifyCollection<MarkerType, Infragistics.Controls.Charts.MarkerType>(impl, ConvertFrom, ConvertTo))
		{
            this._implementation = impl;
			// This back-reference lets code that holds only the engine collection get back to this
			// wrapper.
			impl.ExternalObject = this;
		}
        
        /// <summary>
        /// Gets the implementation.
        /// </summary>
		internal Infragistics.Controls.Charts.MarkerTypeCollection Implementation
		{
			get
			{
				return this._implementation;
			}
		}
        private static MarkerType ConvertFrom(Infragistics.Controls.Charts.MarkerType x)
        {
            // An enum cast maps by numeric value, so an engine value with no matching public
            // member passes through as an undefined MarkerType.
            return (MarkerType)x;
        }

        private static Infragistics.Controls.Charts.MarkerType ConvertTo(MarkerType x)
        {
            return (Infragistics.Controls.Charts.MarkerType)x;
        }

        #region IWidgetExternalObject Members

        object IWidgetExternalObject.InternalObject
        {
            get { return this.Implementation; }
        }


        #endregion
        /// <summary>
        /// Resets this collection.
        /// </summary>
        public virtual void Reset()
        {
        }
    }
}
