/*
 * Observable list of axis annotations that adds a CollectionResetting event, raised before Clear
 * removes the items. Subscribers can still read every item at that point, which the standard Reset
 * notification does not provide.
 */
using System;


using System.Collections.ObjectModel;
using Infragistics.Portable.Runtime;


using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An observable collection of <see cref="AxisAnnotation"/> objects
	/// </summary>
	[Widget]
	[DontObfuscate]
	internal class AxisAnnotationCollection : ObservableCollection<AxisAnnotation>, IWidgetInternalObject
	{
		/// <summary>
		/// Not assigned in this class; the interface getter below builds a new wrapper whenever it
		/// is null.
		/// </summary>
		internal Win.DataVisualization.AxisAnnotationCollection ExternalObject;
		internal virtual Win.DataVisualization.AxisAnnotationCollection CreateExternalObject()
		{
			return new Win.DataVisualization.AxisAnnotationCollection(this);
		}



		object IWidgetInternalObject.ExternalObject
		{
			get
			{
				return this.ExternalObject ?? this.CreateExternalObject();
			}
		}

		/// <summary>
		/// Raised with null event args, so handlers must not read the args.
		/// </summary>
		public event EventHandler<EventArgs> CollectionResetting;

        /// <summary>
        /// The event is raised before base.ClearItems so handlers still see every item before
        /// removal.
        /// </summary>
        protected override void ClearItems()
        {
            if (CollectionResetting != null)
                CollectionResetting(this, null);

            base.ClearItems();
        }
	}
}
