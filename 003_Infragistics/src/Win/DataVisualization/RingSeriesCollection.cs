using Infragistics.Controls.Charts;
using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A collection of <see cref="RingSeriesBase"/> objects.
	/// </summary>
	[System.ComponentModel.Editor("Infragistics.Win.DataVisualization.RingSeriesCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
	public class RingSeriesCollection : ObservableCollection<RingSeriesBase>
	{
		#region Private Members

		/// <summary>
		/// The wrapper chart that items are bound to when added; targetChart is its implementation,
		/// whose series collection is kept in step with this one.
		/// </summary>
		private UltraDoughnutChart chart;
		private XamDoughnutChart targetChart;

		internal RingSeriesCollection(UltraDoughnutChart chart)
		{
			this.chart = chart;
			this.targetChart = chart.Implementation;
		}

		/// <summary>
		/// The implementation-side collection, which must stay index-aligned with this one; every
		/// override changes it before calling base.
		/// </summary>
		internal Infragistics.Controls.Charts.RingSeriesCollection TargetCollection 
		{ 
			get 
			{ 
				return this.targetChart.Series; 
			} 
		}
		
		#endregion

		#region CollectionBase Overrides

		/// <summary>
		/// Called when the list is cleared.
		/// </summary>
		protected override void ClearItems()
		{
			// The items are copied into an array first, because removing while iterating the live
			// collection would change it during enumeration.
			Infragistics.Controls.Charts.RingSeriesBase[] items = new Infragistics.Controls.Charts.RingSeriesBase[this.TargetCollection.Count];
			this.TargetCollection.CopyTo(items, 0);
			foreach (Infragistics.Controls.Charts.RingSeriesBase item in items)
			{
				this.TargetCollection.Remove(item);
			}
			base.ClearItems();
		}

		/// <summary>
		/// Called when an item is inserted at the specified index.
		/// </summary>
		/// <param name="index">The index where the item is to be inserted.</param>
		/// <param name="item">The item being inserted.</param>
		protected override void InsertItem(int index, RingSeriesBase item)
		{
			if (item == null)
			{
				// A null entry is mirrored as null so that indexes in both collections stay
				// aligned.
				this.TargetCollection.Insert(index, null);
				base.InsertItem(index, item);
			}
			else
			{
				// A series already in the collection is silently ignored, so neither collection
				// ever holds it twice.
				if (base.Contains(item) == false)
				{
					this.TargetCollection.Insert(index, item.Implementation);
					base.InsertItem(index, item);
					item.Chart = chart;

					// Every ring series is resynced after an insert, because adding a ring can
					// change the slice items that all rings' exploded and selected indexes refer
					// to.
					foreach (RingSeriesBase series in chart.Series)
					{
						series.SynchronizeCollections();
					}
				}
			}
		}

		/// <summary>
		/// Called when an item is removed at the specified index.
		/// </summary>
		/// <param name="index">The index of the item that is to be removed.</param>
		protected override void RemoveItem(int index)
		{
			// The implementation is removed before base, so CollectionChanged handlers see both
			// collections already without the item.
			this.TargetCollection.RemoveAt(index);
			base.RemoveItem(index);
			foreach (RingSeriesBase series in chart.Series)
			{
				series.SynchronizeCollections();
			}
		}
		
		/// <summary>
		/// Called when an item is set at the specified index.
		/// </summary>
		/// <param name="index">The index where the item is to be set.</param>
		/// <param name="item">The item to replace the item at the specified index.</param>
		protected override void SetItem(int index, RingSeriesBase item)
		{
			if (item == null)
			{
				this.TargetCollection[index] = null;
			}
			else
			{
				// The chart is assigned before the implementation is swapped in, so the series is
				// bound when the target collection reports the change.
				item.Chart = chart;
				this.TargetCollection[index] = item.Implementation;
			}
			base.SetItem(index, item);
		}

		/// <summary>
		/// Called when an item is moved from one index to another.
		/// </summary>
		/// <param name="oldIndex">The current index of the item.</param>
		/// <param name="newIndex">The index to which the item is to be moved.</param>
		protected override void MoveItem(int oldIndex, int newIndex)
		{
			// A move is done as remove plus insert on the target collection, keeping its order the
			// same as this collection's.
			Infragistics.Controls.Charts.RingSeriesBase item = this.TargetCollection[oldIndex];
			this.TargetCollection.RemoveAt(oldIndex);
			this.TargetCollection.Insert(newIndex, item);
			base.MoveItem(oldIndex, newIndex);
		}

		#endregion CollectionBase Overrides
	}
}
