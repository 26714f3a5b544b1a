using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Tracks selected or exploded slices. When attached, adding or removing an item switches the
    /// flag on its Slice, and UseForSelection chooses which flag.
    /// </summary>
    internal class SliceCollection : ObservableCollection<SliceItem>
    {
        internal bool IsAttached { get; set; }

        internal bool UseForSelection { get; set; }

        #region functions derived

        protected override void InsertItem(int index, SliceItem item)
        {
            // When an arc is recalculated the collection may be refilled with the current items.
            // An insert that matches an existing item or slice is treated as a replacement so that
            // the slices stay connected to their data.
            if (this.Contains(item))
                return;

            //Next we need to look for a match of the underlying Slice
            int foundIndex = this.FindSliceItemIndexBySlice(item.Slice);

            // we found a SliceItem with a matching Slice, so replace it
            if (foundIndex != -1)
            {
                // A replacement goes through SetItem, which clears the flag on the old item but
                // does not set it on the new one.
                base.SetItem(foundIndex, item);
                return;
            }

            base.InsertItem(index, item);

            if (this.IsAttached)
            {
                if (this.UseForSelection)
                {
                    item.Slice.IsSelected = true;
                }
                else
                {
                    item.Slice.IsExploded = true;
                }
            }
        }

        protected override void SetItem(int index, SliceItem item)
        {
            if (this.IsAttached)
            {
                if (this.UseForSelection)
                {
                    this[index].Slice.IsSelected = false;
                }
                else
                {
                    this[index].Slice.IsExploded = false;
                }
            }

            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            var item = base[index];
            base.RemoveItem(index);

            if (this.IsAttached)
            {
                if (this.UseForSelection)
                {
                    item.Slice.IsSelected = false;
                }
                else
                {
                    item.Slice.IsExploded = false;
                }
            }
        }

        // Removes the item with the same slice, matching the Contains check.
        public bool Remove(SliceItem item)
        {
            // Matches by Slice rather than by item equality.
            int index = this.FindSliceItemIndexBySlice(item.Slice);

            if (index != -1)
            {
                this.RemoveItem(index);
                return true;
            }

            return false;
        }

        protected override void ClearItems()
        {
            // Items are removed one by one so each one's slice flag is cleared and each removal
            // raises its own change notification.
            while(this.Count > 0)
            {
                this.RemoveItem(0);
            }
        }

        private int FindSliceItemIndexBySlice(Slice slice)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if ( this[i].Slice == slice)
                    return i;
            }
            return -1;
        }
        #endregion
    }
}
