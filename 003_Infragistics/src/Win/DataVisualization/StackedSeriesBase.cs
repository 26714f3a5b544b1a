using System.ComponentModel;
using System.Collections.Specialized;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a stacked series, which can represent a stacked column series or stacked bar series.
	/// </summary>
	/// <remarks>
	/// <p class="body">The <b>StackedSeriesBase</b> object is an abstract base class that represents the stacked column or stacked bar chart type.</p>
	/// </remarks>
	public abstract class StackedSeriesBase : CategorySeries
	{
		#region Member Variables

		/// <summary>
		/// Public subscribers are kept here. The implementation event is hooked only while this
		/// holds at least one handler.
		/// </summary>
		private StackedSeriesCreatedEventHandler _seriesCreated;

		#endregion // Member Variables

		#region Properties
		#region Public
		/// <summary>
		/// Gets the collection of stacked fragment series.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Collection")]
		[LocalizedDescription("LD_StackedSeriesBase_P_Series")]
		public StackedSeriesCollection Series
		{
			// This is assigned in OnCreateImplementation during construction, so it is non-null
			// for any constructed instance.
			get;

			// this only sets when constructing
			internal set;
		}

		/// <summary>
		/// Indicates whether the <see cref="Series"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeSeries()
		{
			// An empty collection is not persisted, which matches ResetSeries clearing it.
			return this.Series != null && 0 < this.Series.Count;
		}

		/// <summary>
		/// Resets the <see cref="Series"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSeries()
		{
			// The null check guards use before construction has assigned the collection.
			var coll = this.Series;
			if (coll != null)
				coll.Clear();
		}
		#endregion // Public
		#endregion Properties

		#region Methods
		#region Private
		private void Series_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// Only added items are handled. Removed fragments keep the legend content delegate
			// they were given.
			if (null != e.NewItems)
			{
				// Every added item must be a StackedFragmentSeries; any other type throws
				// InvalidCastException on the cast. Each new fragment shares the parent's
				// CreateLegendItemContent so its legend entry is built the same way.
				foreach (var item in e.NewItems)
				{
					((StackedFragmentSeries)item).Implementation.CreateLegendItemContent = this.Implementation.CreateLegendItemContent;
				}
			}
		}
		#endregion // Private
		#endregion Methods

		#region Constructor
		internal StackedSeriesBase(Infragistics.Controls.Charts.StackedSeriesBase impl) : base(impl)
		{
			// The collection and the back-reference must exist before any property on this wrapper
			// is used, so they are set up inside the constructor.
			this.OnCreateImplementation();
		}

		#endregion // Constructor

		#region Properties
		#region Public

		#region AutoGenerateSeries

		/// <summary>
		/// Gets/sets a flag indicating whether the series should automatically generate fragment series based on an external bound list.
		/// </summary>
		///
		/// <remarks>
		/// <p class="body">When this flag is true and there is an external data source automatically generated fragment series are created based on the item template in the external item source.</p>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_StackedSeriesBase_P_AutoGenerateSeries")]
		public bool AutoGenerateSeries
		{
			get
			{
				return this.Implementation.AutoGenerateSeries;
			}
			set
			{
				this.Implementation.AutoGenerateSeries = value;
			}
		}

		/// <summary>
		/// Indicates whether the <see cref="AutoGenerateSeries"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeAutoGenerateSeries()
		{
			// The default is false and only true is persisted, in step with
			// ResetAutoGenerateSeries.
			return this.AutoGenerateSeries;
		}

		/// <summary>
		/// Resets the <see cref="AutoGenerateSeries"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAutoGenerateSeries()
		{
			this.AutoGenerateSeries = false;
		}

		#endregion // AutoGenerateSeries


		internal new Infragistics.Controls.Charts.StackedSeriesBase Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.StackedSeriesBase)this._implementation;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the series is percent based.
		/// </summary>
		public bool IsPercentBased { get { return this.Implementation.IsPercentBased; } }

		#region ReverseLegendOrder

		/// <summary>
		/// Gets/sets a flag indicating whether the legend order should be reversed.
		/// </summary>
		///
		/// <remarks>
		/// <p class="body">When this flag is true the order in which stacked segments are displayed will be reversed.  Regardless of the setting the relative order of the fragment will not be altered (e.g. they will still be clipped to the floor.</p>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_StackedSeriesBase_P_ReverseLegendOrder")]
		public bool ReverseLegendOrder
		{
			get
			{
				return this.Implementation.ReverseLegendOrder;
			}
			set
			{
				this.Implementation.ReverseLegendOrder = value;
			}
		}

		/// <summary>
		/// Indicates whether the <see cref="ReverseLegendOrder"/> property should be persisted.
		/// </summary>
		/// <returns>True if it should be serialized; false otherwise.</returns>
		protected bool ShouldSerializeReverseLegendOrder()
		{
			// The default is false and only true is persisted, in step with
			// ResetReverseLegendOrder.
			return this.ReverseLegendOrder;
		}

		/// <summary>
		/// Resets the <see cref="ReverseLegendOrder"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetReverseLegendOrder()
		{
			this.ReverseLegendOrder = false;
		}

		#endregion // ReverseLegendOrder
		#endregion Public
		#endregion Properties

		#region Events
		private void OnSeriesCreated(object sender, Infragistics.Controls.Charts.StackedSeriesCreatedEventArgs e)
		{
			this.OnSeriesCreated((StackedSeriesCreatedEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// OnSeriesCreated is called when a stacked series is created and raises the <see cref="SeriesCreated"/> event.
		/// </summary>
		/// <param name="e">An instance of StackedSeriesCreatedEventArgs that contains the event data.</param>
		protected virtual void OnSeriesCreated(StackedSeriesCreatedEventArgs e)
		{
			// The delegate is copied to a local so a concurrent removal cannot null it between the
			// check and the call.
			StackedSeriesCreatedEventHandler eh = _seriesCreated;
			if (null != eh)
				eh(this, e);
		}

		/// <summary>
		/// Notifies that a stacked series has been created.
		/// </summary>
		[LocalizedDescription("LD_StackedSeriesBase_E_SeriesCreated")]
		public event StackedSeriesCreatedEventHandler SeriesCreated
		{
			add
			{
				StackedSeriesCreatedEventHandler oldEventHandler = _seriesCreated;
				_seriesCreated += value;

				// The implementation event is attached once when the first public handler arrives,
				// and detached in remove only when the last one leaves.
				if (
					null != _seriesCreated &&
					null == oldEventHandler)
					this.Implementation.SeriesCreated += new Infragistics.Controls.Charts.StackedSeriesCreatedEventHandler(
						this.OnSeriesCreated);
			}
			remove
			{
				StackedSeriesCreatedEventHandler oldEventHandler = _seriesCreated;
				_seriesCreated -= value;

				if (
					null == _seriesCreated &&
					null != oldEventHandler)
					this.Implementation.SeriesCreated -= new Infragistics.Controls.Charts.StackedSeriesCreatedEventHandler(
						this.OnSeriesCreated);
			}
		}
		#endregion Events

		#region OnCreateImplementation

		private void OnCreateImplementation()
		{
			// The collection wraps the implementation, and the change handler is hooked
			// immediately so fragments added from now on get the legend content delegate.
			this.Series = new StackedSeriesCollection(this.Implementation);
			this.Series.CollectionChanged += this.Series_CollectionChanged;

			// Registers this wrapper as the external object so code holding only the
			// implementation can find its way back to it.
			this.Implementation.ExternalObject = this;
		}

		#endregion // OnCreateImplementation

		#region Reset

		/// <summary>
		/// Resets all properties to their defaults and clears all bound properties.
		/// </summary>
		public override void Reset()
		{
			ResetAutoGenerateSeries();
			ResetReverseLegendOrder();

			// The fragment collection is cleared after the flags and before the base reset.
			this.ResetInternal();

			base.Reset();
		}

		private void ResetInternal()
		{
			this.ResetSeries();
		}

		#endregion // Reset
	}
}
