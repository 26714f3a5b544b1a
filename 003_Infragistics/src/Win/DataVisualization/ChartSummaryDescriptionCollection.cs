/*
 * Exposes an engine chart summary description collection as a collection of the Windows-side
 * description wrappers. The base wrapper talks to an adapter over the engine collection, so edits
 * made through either side land in the same underlying list. Items are converted on each pass
 * through the adapter, and the constructor links the engine collection back to this wrapper.
 */
using Infragistics.Collections;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a collection of ChartSummaryDescription objects.
    /// </summary>
    [ WidgetTreatAsCollectionAttribute( "Infragistics.Controls.Charts.ChartSummaryDescription" ) ]
    public class ChartSummaryDescriptionCollection : ObservableCollectionWrapper<Win.DataVisualization.ChartSummaryDescription>, IWidgetExternalObject
    {
        /// <summary>
        /// The engine collection that the adapter reads and writes; it is the same instance handed
        /// to the base adapter.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.ChartSummaryDescriptionCollection _implementation;

        /// <summary>
        /// Initializes an instance of ChartSummaryDescriptionCollection.
        /// </summary>
        public ChartSummaryDescriptionCollection()
            : this( new Infragistics.Controls.Charts.ChartSummaryDescriptionCollection() )
        {
        }

        /// <summary>
        /// The adapter maps each engine item to its external wrapper when reading, and unwraps
        /// external items when writing; a mismatched type fails at the cast.
        /// </summary>
        internal ChartSummaryDescriptionCollection( Infragistics.Controls.Charts.ChartSummaryDescriptionCollection impl )
            : base( new AdapterNotifyCollection<Win.DataVisualization.ChartSummaryDescription, Infragistics.Controls.Charts.ChartSummaryDescription>( impl,
                zz => (Win.DataVisualization.ChartSummaryDescription)zz.ToExternalObject(),
                zz => (Infragistics.Controls.Charts.ChartSummaryDescription)zz.FromExternalObject() ) )
        {
            this._implementation = impl;
            // Back-link so code holding the engine collection can reach this wrapper through
            // ExternalObject.
            this._implementation.ExternalObject = this;
        }

        /// <summary>
        /// Gets the internal object.
        /// </summary>
        /// <value>
        /// The implementation.
        /// </value>
        internal Infragistics.Controls.Charts.ChartSummaryDescriptionCollection Implementation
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
                // Returns the engine instance given to the constructor, never a copy.
                return Implementation;
            }
        }
        #endregion IWidgetExternalObject

        /// <summary>
        /// Resets the external object.
        /// </summary>
        public virtual void Reset() { }
    }
}
