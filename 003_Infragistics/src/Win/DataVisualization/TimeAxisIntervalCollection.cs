/*
 * Presents an inner chart collection of time axis intervals as a public observable collection. The
 * base wrapper sits on an adapter that converts each item between the inner and public interval
 * types in both directions, and the constructor links the two collection objects to each other.
 */
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A collection of <see cref="TimeAxisInterval"/> items.
	/// </summary>
	public class TimeAxisIntervalCollection : Collections.ObservableCollectionWrapper<TimeAxisInterval>, IWidgetExternalObject
	{


		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeAxisIntervalCollection"/> class.
		/// </summary>
		public TimeAxisIntervalCollection() : this (new Infragistics.Controls.Charts.TimeAxisIntervalCollection()) { }



		/// <summary>
		/// Fixed at construction, so Implementation and InternalObject always return this same
		/// inner collection.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.TimeAxisIntervalCollection _implementation;
		/// <summary>
		/// The first lambda maps an inner item to its public TimeAxisInterval and the second maps
		/// back; each casts its result, so a converted object of another type throws
		/// InvalidCastException.
		/// </summary>
		internal TimeAxisIntervalCollection(Infragistics.Controls.Charts.TimeAxisIntervalCollection impl) : base (new Collections.AdapterNotifyCollection<TimeAxisInterval, Infragistics.Controls.Charts.TimeAxisInterval>(impl, zz => (TimeAxisInterval)Portable.Runtime.WidgetUtilities.ToExternalObject(zz), zz => (Infragistics.Controls.Charts.TimeAxisInterval)Portable.Runtime.WidgetUtilities.FromExternalObject(zz)))
		{
			this._implementation = impl;
			// Points the inner collection back at this wrapper, pairing with InternalObject below.
			_implementation.ExternalObject = this;
		}
		internal Infragistics.Controls.Charts.TimeAxisIntervalCollection Implementation { get { return this._implementation; } }
		object IWidgetExternalObject.InternalObject { get { return this.Implementation; } }
		#endregion

		#region Methods

		#region Public


		#region Reset



		/// <summary>
		/// Resets this object to its default values.
		/// </summary>
		public virtual void Reset()
		{
		}
		#endregion Reset



		#endregion Public





		#endregion Methods


	}
}
