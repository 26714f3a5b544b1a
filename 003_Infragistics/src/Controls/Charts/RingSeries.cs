/*
 * Drives a single Ring with one ArcItem and keeps both in step with the series' own settings. The
 * constructor builds the ring and its arc item from the series' current values.
 * PropertyUpdatedOverride forwards label, legend, font and handler changes to every arc of the
 * ring's control, copies start angle and value path onto the first arc item, and re-prepares and
 * re-renders the arcs once the view is ready. PrepareData feeds ItemsSource into that arc item and
 * asks the chart to rebuild and redraw. AnalyzeRings offers the ring only when it has slices, and
 * collection notifications go to the base class first and then to the ring.
 */
using System;

#region Infragistics Namespaces
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Runtime;
#endregion

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A series where only one ring is used.
	/// Sub classes <see cref="RingSeriesBase"/>
	/// </summary>
	internal class RingSeries : RingSeriesBase
    {
		#region Methods


		internal override Win.DataVisualization.RingSeriesBase CreateExternalObject()
		{
			return new Win.DataVisualization.RingSeries(this);
		}

		#endregion //Methods
		#region Constructor

		/// <summary>
		/// Creates a new instance of RingSeries
		/// </summary>
		public RingSeries()
		{
			// The ring holds a reference back to this series; PropertyUpdatedOverride later
			// reaches the view through it.
			this.Ring = new Ring() { RingSeries = this, ClearContent = false };
			// The arc item takes a snapshot of the series values at construction time; StartAngle
			// and ValueMemberPath are copied again when they change.
			ArcItem item = new ArcItem()
            {
                StartAngle = this.StartAngle,
                Ring = this.Ring,
                ValueMemberPath = this.ValueMemberPath,
                OthersCategoryType = this.OthersCategoryType,
                OthersCategoryThreshold = this.OthersCategoryThreshold 
            };
			// Every later method indexes ArcItems[0], so this one item must exist before any other
			// member runs.
			this.Ring.ArcItems.Add(item);
			this.DefaultStyleKey = typeof(RingSeries);
		}

		#endregion //Constructor

		#region Properties
		/// <summary>
		/// Gets the <see cref="Ring"/> that the series is associated with.
		/// </summary>
		[Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.XamSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.UwpSuppressWidgetMemberAttribute]
        public Ring Ring { get; private set; }
		#endregion //Properties

		#region Overrides

		/// <summary>
		/// Called when any property on this object has changed.
		/// </summary>
		/// <param name="sender">The object whose property has changed.</param>
		/// <param name="propertyName">The name of the property that has changed.</param>
		/// <param name="oldValue">The previous value of the property.</param>
		/// <param name="newValue">The new value of the property</param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			// The base handler runs first, and each check below is independent, so a property name
			// that matches no branch still reaches the re-render at the end.
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			if (propertyName == LabelFormatPropertyName)
			{
				for (int i = 0; i < this.Ring.RingControl.Arcs.Count; i++)
				{
					this.Ring.RingControl.Arcs[i].LabelFormat = (string)newValue;
				}
			}
			if (propertyName == LabelFormatSpecifiersPropertyName)
			{
				for (int i = 0; i < this.Ring.RingControl.Arcs.Count; i++)
				{
					this.Ring.RingControl.Arcs[i].LabelFormatSpecifiers = (object[])newValue;
				}
			}
			if (propertyName == OthersLabelFormatPropertyName)
			{
				for (int i = 0; i < this.Ring.RingControl.Arcs.Count; i++)
				{
					this.Ring.RingControl.Arcs[i].OthersLabelFormat = (string)newValue;
				}
			}
			if (propertyName == OthersLabelFormatSpecifiersPropertyName)
			{
				for (int i = 0; i < this.Ring.RingControl.Arcs.Count; i++)
				{
					this.Ring.RingControl.Arcs[i].OthersLabelFormatSpecifiers = (object[])newValue;
				}
			}
			if (propertyName == LegendLabelFormatPropertyName)
			{
				for (int i = 0; i < this.Ring.RingControl.Arcs.Count; i++)
				{
					this.Ring.RingControl.Arcs[i].LegendLabelFormat = (string)newValue;
				}
			}
			if (propertyName == LegendLabelFormatSpecifiersPropertyName)
			{
				for (int i = 0; i < this.Ring.RingControl.Arcs.Count; i++)
				{
					this.Ring.RingControl.Arcs[i].LegendLabelFormatSpecifiers = (object[])newValue;
				}
			}
			if (propertyName == LegendOthersLabelFormatPropertyName)
			{
				for (int i = 0; i < this.Ring.RingControl.Arcs.Count; i++)
				{
					this.Ring.RingControl.Arcs[i].LegendOthersLabelFormat = (string)newValue;
				}
			}
			if (propertyName == LegendOthersLabelFormatSpecifiersPropertyName)
			{
				for (int i = 0; i < this.Ring.RingControl.Arcs.Count; i++)
				{
					this.Ring.RingControl.Arcs[i].LegendOthersLabelFormatSpecifiers = (object[])newValue;
				}
			}
			if (propertyName == FormatLabelPropertyName)
			{
				for (int i = 0; i < this.Ring.RingControl.Arcs.Count; i++)
				{
					// The previous handler is removed from each arc before the new one is subscribed.
					this.Ring.RingControl.Arcs[i].FormatLabel -= (PieChartFormatLabelEventHandler)oldValue;
					this.Ring.RingControl.Arcs[i].FormatLabel += (PieChartFormatLabelEventHandler)newValue;
				}
			}
			if (propertyName == FormatLegendLabelPropertyName)
			{
				for (int i = 0; i < this.Ring.RingControl.Arcs.Count; i++)
				{
					// Same detach-then-attach as the FormatLabel branch, so swapping handlers
					// leaves only the new one subscribed on each arc.
					this.Ring.RingControl.Arcs[i].FormatLegendLabel -= (PieChartFormatLabelEventHandler)oldValue;
					this.Ring.RingControl.Arcs[i].FormatLegendLabel += (PieChartFormatLabelEventHandler)newValue;
				}
			}
			if (propertyName == LegendLabelMemberPathPropertyName)
			{
				for (int i = 0; i < this.Ring.RingControl.Arcs.Count; i++)
				{
					// Reads the current property value instead of newValue, so each arc gets the
					// value the series holds after the change.
					this.Ring.RingControl.Arcs[i].LegendLabelMemberPath = this.LegendLabelMemberPath;
				}
			}
			if (propertyName == FontBrushPropertyName)
			{
				for (int i = 0; i < this.Ring.RingControl.Arcs.Count; i++)
				{
					this.Ring.RingControl.Arcs[i].FontBrush = (Infragistics.Portable.Graphics.Media.Brush)newValue;
				}
			}
			if (propertyName == TextStylePropertyName)
			{
				for (int i = 0; i < this.Ring.RingControl.Arcs.Count; i++)
				{
					this.Ring.RingControl.Arcs[i].TextStyle = (string)newValue;
				}
			}
			if (propertyName == BrushesPropertyName)
			{
				// Brushes go to the arc item, not straight to the arcs; they reach the arcs when
				// the ring prepares them again.
				this.PrepareBrushes();
			}
			//Changed StartAngle
			if (propertyName == RingSeries.StartAnglePropertyName &&
				this.Ring.ArcItems != null &&
				this.Ring.ArcItems.Count > 0)
			{
				// The guard skips the copy when the ring has no arc items.
				this.Ring.ArcItems[0].StartAngle = this.StartAngle;
			}			
			if (propertyName == RingSeries.ValueMemberPathPropertyName &&
				this.Ring.ArcItems != null &&
				this.Ring.ArcItems.Count > 0)
			{
				// The value path decides which numbers become slices, so the slices are rebuilt at
				// once. PrepareData also redraws the chart when one is attached.
				this.Ring.ArcItems[0].ValueMemberPath = this.ValueMemberPath;
				this.PrepareData();
			}
			// Runs after every property change, matched or not, and does nothing while the view is
			// not ready. The view's size handling runs only when RenderArcs returns true.
			if (this.Ring != null && this.View.IsReady())
			{
				this.Ring.PrepareArcs();
				if (this.Ring.RenderArcs())
				{
					this.Ring.RingSeries.View.OnSizeChanged();
				}
			}
			
		}

		/// <summary>
		/// Returns the RingCollection/Ring to be used by the current series.
		/// </summary>
		protected internal override RingCollection AnalyzeRings()
		{
			RingCollection rings = new RingCollection();
			// A ring whose arc item has no slices is left out, so an empty series contributes no
			// ring to the chart.
			if (this.Ring.ArcItems[0].SliceItems.Count > 0)
			{
				rings.Add(this.Ring);
			}
			return rings;
		}

		/// <summary>
		/// Passes the ItemsSource to the ring's arc item and prepares its slices.
		/// </summary>
		protected internal override void PrepareData()
		{
			if (this.Ring != null)
			{
				this.Ring.ArcItems[0].ItemSource = this.ItemsSource;
				// Slices are laid out starting from StartAngle, so ItemSource must be assigned
				// first.
				this.Ring.ArcItems[0].PrepareSliceItems(this.StartAngle);

				// With no chart attached, only the arc item is updated; the ring collection is
				// rebuilt later.
				if (this.Chart != null)
				{
					this.Chart.PrepareRingCollection();
					this.Chart.RenderChart();
				}
			}
		}

		/// <summary>
		/// Converts brushes to the slices brushes for a passed referenced ring
		/// </summary>
		protected internal override void PrepareBrushes()
		{
			if (this.Ring != null)
			{
				// The series' Brushes collection is passed on as is to the single arc item.
				this.Ring.ArcItems[0].Brushes = this.Brushes;
			}
		}



		/// <summary>
		/// Places the MainSection for the series
		/// </summary>
		protected internal override void RenderSeries()
		{
			if (this.Ring != null)
			{
				// The series takes the size of the ring control and is placed at the ring's
				// center, so it stays over the ring it draws.
				this.Width = this.Ring.ControlSize.Width;
				this.Height = this.Ring.ControlSize.Height;
				this.View.PositionSeries(this.Ring.Center.X, this.Ring.Center.Y);
			}
		}

		/// <summary>
		/// Asks each active arc of the Ring to render its legend items. Only called when AutoGenerateLegendItems is true
		/// </summary>
		protected internal override void RenderLegendItems()
		{
			if (this.Ring != null)
			{
				// Only active arcs draw legend items; any other arcs in the collection are
				// skipped.
				foreach (Arc arc in this.Ring.RingControl.Arcs.Active)
				{
					arc.RenderLegendItems();
				}
			}
		}
		#endregion //Overrides

		#region Collection methodzs


		#region Collection Methodz


		internal override void NotifyInsertItem(int index, object newItem)
		{
			// The base class handles the change first, then the ring gets the full ItemsSource
			// with the index and item so it can update its slices.
			base.NotifyInsertItem(index, newItem);
			if (this.Ring != null)
			{
				this.Ring.NotifyInsertItem(this.ItemsSource, index, newItem);
			}
		}



		internal override void NotifyClearItems()
		{
			// As with insert, the base class is notified first, then the ring with the current
			// ItemsSource.
			base.NotifyClearItems();
			if (this.Ring != null)
			{
				this.Ring.NotifyClearItems(this.ItemsSource);
			}
		}


		internal override void NotifyRemoveItem(int index, Object oldItem)
		{
			// The removed item and its index are passed on to the ring after the base class has
			// handled them.
			base.NotifyRemoveItem(index, oldItem);
			if (this.Ring != null)
			{
				this.Ring.NotifyRemoveItem(this.ItemsSource, index, oldItem);
			}
		}
		

		internal override void NotifySetItem(int index, Object oldItem, Object newItem)
		{
			// Both the old and the new item are passed, so the ring can replace the entry at that
			// index.
			base.NotifySetItem(index, oldItem, newItem);
			if (this.Ring != null)
			{
				this.Ring.NotifySetItem(this.ItemsSource, index, oldItem, newItem);
			}
		}

		#endregion //Collection Methodz


		#endregion //Collection methodzs
	}
}
