/*
 * Wraps a chart TimeAxisBreakCollection so it can be used as an observable collection of
 * TimeAxisBreak wrappers. The constructor gives the base class an adapter over the internal
 * collection with two converters. One turns each internal break into its wrapper through
 * WidgetUtilities.ToExternalObject, and the other turns a wrapper back through FromExternalObject.
 * The internal collection also gets a back-reference to this wrapper, so each side can reach the
 * other. Reset does nothing in this class.
 */
using Infragistics.Collections;
using Infragistics.Portable.Runtime;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A collection of time axis breaks.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public class TimeAxisBreakCollection : Infragistics.Collections.ObservableCollectionWrapper<TimeAxisBreak>, global::Infragistics.Portable.Runtime.IWidgetExternalObject
    {
		/// <summary>
		/// Internal collection that the adapter reads and writes; being readonly, the pairing made
		/// in the constructor lasts for this wrapper's lifetime.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.TimeAxisBreakCollection _implementation;

		#region Constructor

		/// <summary>
		/// Creates an instance of a TimeAxisBreakCollection.
		/// </summary>
		public TimeAxisBreakCollection()
			: this(new Infragistics.Controls.Charts.TimeAxisBreakCollection())
		{
		}

		/// <summary>
		/// Creates an instance of a TimeAxisBreakCollection.
		/// </summary>
		/// <param name="impl">The object that implements the runtime functionality.</param>
		internal TimeAxisBreakCollection(Infragistics.Controls.Charts.TimeAxisBreakCollection impl)
			: base(new AdapterNotifyCollection<TimeAxisBreak, Infragistics.Controls.Charts.TimeAxisBreak>(impl
            ,zz => (TimeAxisBreak)global::Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(zz)
            ,zz => (Infragistics.Controls.Charts.TimeAxisBreak)global::Infragistics.Portable.Runtime.WidgetUtilities.FromExternalObject(zz)
			))
		{
			// The base constructor has already run at this point, so the adapter wraps impl before
			// this field is assigned.
			this._implementation = impl;
			// Links the internal collection back to this wrapper, the same pairing TimeAxisBreak
			// makes with its own implementation.
			this._implementation.ExternalObject = this;
		}

        #endregion // Constructor
        #region Internal Implementation

        internal Infragistics.Controls.Charts.TimeAxisBreakCollection Implementation
        {
            get
            {
                return this._implementation;
            }
        }

        /// <summary>
        /// Explicit interface member: code holding this object only as IWidgetExternalObject gets
        /// the internal collection from it.
        /// </summary>
        object global::Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
        {
            get
            {
                return this.Implementation;
            }
        }
        #endregion // Internal Implementation
        #region Base Class Overrides

        #region Reset

        /// <summary>
        /// Resets all appearance related properties to their default values.
        /// </summary>
        
        public virtual void Reset()
        {
        }

        #endregion // Reset
        #endregion // Base Class Overrides
	}
}
