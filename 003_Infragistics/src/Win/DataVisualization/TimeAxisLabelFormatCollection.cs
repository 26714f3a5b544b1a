/*
 * Presents an inner chart collection of time axis label formats as a public observable collection.
 * The base wrapper sits on an adapter that converts each item between the inner and public format
 * types in both directions, and the constructor links the two collection objects to each other.
 */
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A collection of <see cref="TimeAxisLabelFormat"/> items.
	/// </summary>
	public class TimeAxisLabelFormatCollection : Collections.ObservableCollectionWrapper<TimeAxisLabelFormat>, IWidgetExternalObject
	{


		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeAxisLabelFormatCollection"/> class.
		/// </summary>
		public TimeAxisLabelFormatCollection() : this (new Infragistics.Controls.Charts.TimeAxisLabelFormatCollection()) { }



		/// <summary>
		/// Fixed at construction, so Implementation and InternalObject always return this same
		/// inner collection.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.TimeAxisLabelFormatCollection _implementation;
		/// <summary>
		/// The first lambda maps an inner item to its public TimeAxisLabelFormat and the second
		/// maps back; each casts its result, so a converted object of another type throws
		/// InvalidCastException.
		/// </summary>
		internal TimeAxisLabelFormatCollection(Infragistics.Controls.Charts.TimeAxisLabelFormatCollection impl) : base (new Collections.AdapterNotifyCollection<TimeAxisLabelFormat, Infragistics.Controls.Charts.TimeAxisLabelFormat>(impl, zz => (TimeAxisLabelFormat)Portable.Runtime.WidgetUtilities.ToExternalObject(zz), zz => (Infragistics.Controls.Charts.TimeAxisLabelFormat)Portable.Runtime.WidgetUtilities.FromExternalObject(zz)))
		{
			this._implementation = impl;
			// Points the inner collection back at this wrapper, pairing with InternalObject below.
			_implementation.ExternalObject = this;
		}
		internal Infragistics.Controls.Charts.TimeAxisLabelFormatCollection Implementation { get { return this._implementation; } }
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
