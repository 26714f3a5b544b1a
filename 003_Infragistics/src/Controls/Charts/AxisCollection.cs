/*
 * Observable list of axes with the same wrapper accessor and pre-clear CollectionResetting event
 * as the annotation collection. It also subscribes in its constructor to its own PropertyChanged
 * notifications and, when one named "Name" arrives, raises a Replace collection change for each
 * item whose Name equals that property name.
 */
using System;


using System.Collections.ObjectModel;
using System.Collections.Specialized;

using Infragistics.Portable.Runtime;



namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An observable collection of <see cref="Axis"/> objects
	/// </summary>
	[WFWidget("AxesCollection")]
	[SwiftWidget()]
	[DartWidget]
	internal class AxisCollection
        : ObservableCollection<Axis>
        , IWidgetInternalObject
	{
		/// <summary>
		/// Never set here; while null, each read of the interface property below creates a new
		/// AxesCollection wrapper.
		/// </summary>
		internal Win.DataVisualization.AxesCollection ExternalObject;
		internal virtual Win.DataVisualization.AxesCollection CreateExternalObject()
		{
			return new Win.DataVisualization.AxesCollection(this);
		}



		object IWidgetInternalObject.ExternalObject
		{
			get
			{
				return this.ExternalObject ?? this.CreateExternalObject();
			}
		}



		#region Ctor
		/// <summary>
		/// Instantiates a new <see cref="AxisCollection"/>
		/// </summary>
		public AxisCollection()
		{
            // The subscription is made in the constructor, so it covers every notification for the
            // collection's lifetime.
            this.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "Name")
                {
                    for (int i = 0; i < Count; i++)
                        if (this[i].Name == e.PropertyName)
                        {
                            // The same item is passed as both old and new at index i, so listeners
                            // treat the slot as refreshed rather than changed.
                            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, this[i], this[i], i));
                        }
                }
            };
		}
        #endregion //Ctor

        /// <summary>
        /// Raised with null args before items are removed, giving subscribers a last look at the
        /// axes.
        /// </summary>
        public event EventHandler<EventArgs> CollectionResetting;

        /// <summary>
        /// Ordering matters here: the event must fire before base.ClearItems, because afterwards
        /// the collection is already empty.
        /// </summary>
        protected override void ClearItems()
        {
            if (CollectionResetting != null)
                CollectionResetting(this, null);

            base.ClearItems();
        }
	}
}
