using Infragistics.Controls.Charts;
using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A collection of indices for a <see cref="RingSeries"/>.
	/// </summary>
	public class RingSeriesIndexCollection : ObservableCollection<int>
	{
		/// <summary>
		/// Slice items of the first arc of the ring; an index in this collection refers to a
		/// position in this list.
		/// </summary>
		private List<SliceItem> sliceItems;
		private RingSeriesIndexCollectionType collectionType;
		/// <summary>
		/// While false, indexes are only stored; PerformAction applies nothing until
		/// SyncCollections attaches the chart.
		/// </summary>
		private bool isChartAttached;
		private RingSeries series;

		internal RingSeriesIndexCollection(RingSeries series, RingSeriesIndexCollectionType collectionType , bool isChartAttached)
		{
			this.series = series;
			this.sliceItems = series.Implementation.Ring.ArcItems[0].SliceItems;
			this.collectionType = collectionType;
			this.isChartAttached = isChartAttached;
		}

		#region CollectionBase Overrides

		/// <summary>
		/// Called when an item is inserted at the specified index.
		/// </summary>
		/// <param name="index">The index where the item is to be inserted.</param>
		/// <param name="item">The item being inserted.</param>
		protected override void InsertItem(int index, int item)
		{
			// Duplicate indexes are ignored, so each slice index appears at most once.
			if (!this.Contains(item))
			{
				base.InsertItem(index, item);
				PerformAction(item, true);
			}
		}

        /// <summary>
        /// Called when the indexed collection is cleared.
        /// </summary>
        protected override void ClearItems()
        {
            // Every known slice is switched off after the clear, not just the listed ones, so no
            // slice keeps an exploded or selected state left over from before.
            base.ClearItems();
            for (int i = 0; i < sliceItems.Count; i++)
            {
                PerformAction(i, false);
            }
        }
        
        /// <summary>
		/// Called when an item is removed at the specified index.
		/// </summary>
		/// <param name="index">The index of the item that is to be removed.</param>
		protected override void RemoveItem(int index)
        {
            // The index is read before base.RemoveItem, while this[index] still holds the removed
            // value.
            PerformAction(this[index], false);
            base.RemoveItem(index);
        }
		
		/// <summary>
		/// Called when an item is set at the specified index.
		/// </summary>
		/// <param name="index">The index where the item is to be set.</param>
		/// <param name="item">The item to replace the item at the specified index.</param>
		protected override void SetItem(int index, int item)
		{
            // Check if item is already in collection
			if (this.Contains(item))
			{
                // It's our responsibility to set the slice not exploded/selected before we remove the item
                // because it caused the collecton to resync (mixing public and internal API), so we won't be
                // able to turn it off there.
                // 
                this.Remove(item);
                // The state is switched off and then on again around the move, so the slice ends
                // up with its state set.
                this.PerformAction(item, false);

                // Add item back at new index
                this.InsertItem(index, item);
                // InsertItem has already applied true, so this second call changes nothing.
                this.PerformAction(item, true);
            }
			else
			{
				// Item was not already in collection, so call base.
				int oldItem = this[index];
				base.SetItem(index, item);
                // The value being replaced is switched off, then the new value is switched on.
                PerformAction(oldItem, false);
                PerformAction(item, true);
            }
		}

		#endregion CollectionBase Overrides

        /// <summary>
        /// Called once a chart is attached: the slice list is fetched again, because the ring's arc
        /// items may have been rebuilt, and every stored index is then applied.
        /// </summary>
        internal void SyncCollections()
        {
            this.isChartAttached = true;
            this.sliceItems = series.Implementation.Ring.ArcItems[0].SliceItems;
            foreach (int item in this)
            {
                PerformAction(item, true);
            }
        }

        private void PerformAction(int index, bool value)
		{
			// An index beyond the current slice count is kept but skipped, and takes effect only
			// after a later sync when enough slices exist. A negative index is not caught by this
			// check.
			if (this.isChartAttached && this.sliceItems.Count>index)
			{
				var si = this.sliceItems[index].Slice;
				// One class handles both lists; collectionType decides whether IsExploded or
				// IsSelected is set.
				if (this.collectionType == RingSeriesIndexCollectionType.ExplodedSlices)
				{
					si.IsExploded = value;
				}
				else
				{
					si.IsSelected = value;
				}
			}
		}
	}
}
