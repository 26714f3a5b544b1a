/*
 * Decides which pie slices count as selected and updates the chart's selection when a slice is
 * chosen, under the chart's Single, Multiple and SingleByIndex modes. An Others slice groups
 * several items, and its DataContext is treated as an IList of them. Every add or remove on
 * SelectedItems first raises the chart's changing notification, and the change is skipped when a
 * handler cancels it. In Multiple mode SelectedItem is kept pointing at the last entry of
 * SelectedItems or at an Others context. IndexCollection stores slice indices and never holds the
 * same index twice.
 */
namespace Infragistics.Controls.Charts
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Collections;
	using System.Collections.ObjectModel;
	using Infragistics.Portable.Graphics.Shapes;
	using Infragistics.Portable.Components.UI.Controls;
	using Infragistics.Controls.Charts.Util;
	using Infragistics.Portable.Components;
	using Infragistics.Portable.Graphics;
	using Infragistics.Portable.Components.UI;
	using Infragistics.Portable.Graphics.Media;

    /// <summary>
    /// Holds only a reference to the chart; all selection state is read from and written to the
    /// chart's SelectedItem, SelectedItems and SelectedSlices.
    /// </summary>
    internal class PieChartSliceSelector
    {
        [Infragistics.Portable.Runtime.Weak]
        PieChartBase _pieChart;
        public PieChartSliceSelector(PieChartBase pieChart) { _pieChart = pieChart; }

        /// <summary>
        /// In Single mode a slice matches when its DataContext is the selected item by reference;
        /// SingleByIndex compares slice.Index with SelectedSlices, and any other mode yields false.
        /// </summary>
        internal bool IsSliceDataSelected(Slice slice)
        {
            object dataContext = slice.DataContext;
            if (_pieChart.SelectionMode == SliceSelectionMode.Single)
            {
                if (slice.IsOthersSlice)
                {
                    // If an Others slice's DataContext is not an IList, the cast gives null and
                    // only the remaining checks apply.
                    System.Collections.IList dContextColl = dataContext as System.Collections.IList;

                    if (dContextColl != null && dContextColl.Contains(_pieChart.SelectedItem))
                        return true;
                    // Any PieSliceOthersContext counts as a match, without checking which Others
                    // slice created it.
                    if (_pieChart.SelectedItem is PieSliceOthersContext)
                        return true;
                }
                if (dataContext == _pieChart.SelectedItem)
                    return true;
            }
            else if (_pieChart.SelectionMode == SliceSelectionMode.Multiple)
            {
                if (IsSliceDataInSelectedItems(slice))
                    return true;
            }
            else if (_pieChart.SelectionMode == SliceSelectionMode.SingleByIndex)
            {
                if (_pieChart.SelectedSlices.Contains(slice.Index))
                    return true;
            }
            return false;
        }

        internal bool IsSliceDataInSelectedItems(Slice slice)
        {
            object dataContext = slice.DataContext;
            // For an Others slice, DataContext must be an IList here; the slice is selected when
            // any one of its grouped items is in SelectedItems.
            if (slice.IsOthersSlice)
            {
                foreach (object item in dataContext as System.Collections.IList)
                {
                    if (_pieChart.SelectedItems.Contains(item))
                        return true;
                }
            }
            else
            {
                if (_pieChart.SelectedItems.Contains(dataContext))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Gives toggle behavior: it returns the item to select, or null when the slice already is
        /// the selection, so choosing the same slice again clears it. For an Others slice it
        /// returns a new context wrapping the grouped list and the slice, unless any Others context
        /// is already selected.
        /// </summary>
        internal object GetSliceItemForSingleSelect(Slice slice)
        {
            object dataContext = slice.DataContext;

            if (!slice.IsOthersSlice)
            {
                if (_pieChart.SelectedItem != dataContext)
                    return dataContext;
                else
                    return null;
            }
            else
            {
                if (_pieChart.SelectedItem is PieSliceOthersContext)
                    return null;
                else
                    return new PieSliceOthersContext { Data = slice.DataContext as System.Collections.IList, Slice = slice };
            }
        }

		/// <summary>
		/// Returns true when a handler cancelled the change. With forceRemove set, the item can
		/// only be removed, never added; otherwise it is toggled. Example: an item already in
		/// SelectedItems with forceRemove false is removed.
		/// </summary>
		internal bool MultiSelectItem(object item, bool forceRemove)
		{
			bool cancel = false;
			if (forceRemove)
			{
				if (_pieChart.SelectedItems.Contains(item))
				{
					cancel = this.RemoveFromSelectedItems(item);
				}
			}
			else
			{
				if (!_pieChart.SelectedItems.Contains(item))
				{
					cancel = this.AddToSelectedItems(item);
				}
				else
				{
					cancel = this.RemoveFromSelectedItems(item);
				}
			}
			return cancel;
		}

		internal bool MultiSelectItem(object item)
		{
			return MultiSelectItem(item, false);
		}

		internal bool RemoveFromSelectedItems(object item)
		{
			SelectedItemsChangingEventArgs args = new SelectedItemsChangingEventArgs(_pieChart.SelectedItems, new ObservableCollection<object>(), this._pieChart.SelectedItems);
			// Handlers see the pending change before it is applied, and the item is removed only
			// if args.Cancel stays false.
			_pieChart.OnSelectedItemsChanging(this, args);
			if (!args.Cancel)
			{
				_pieChart.SelectedItems.Remove(item);
			}
			return args.Cancel;
		}

		internal bool AddToSelectedItems(object item)
		{
			// The second collection holds just the item being added, and the add happens only if
			// no handler cancels it.
			SelectedItemsChangingEventArgs args = new SelectedItemsChangingEventArgs(_pieChart.SelectedItems, new ObservableCollection<object>() { item }, this._pieChart.SelectedItems);
			_pieChart.OnSelectedItemsChanging(this, args);
			if (!args.Cancel)
			{
				_pieChart.SelectedItems.Add(item);
			}
			return args.Cancel;
		}

        internal void SingleSelectSlice(Slice slice)
        {
            // Because the result toggles, choosing the same slice twice leaves SelectedItem null.
            _pieChart.SelectedItem = GetSliceItemForSingleSelect(slice);
        }

        internal void MultiSelectSlice(Slice slice)
        {
            if (slice.IsOthersSlice)
            {
                System.Collections.IList others = slice.DataContext as System.Collections.IList;

                // The number of grouped items already selected decides how the whole group
                // toggles.
                int containsCount = 0;
                foreach (object value in others)
                {
                    if (_pieChart.SelectedItems.Contains(value))
                        containsCount++;
                }

                // Partly selected groups are cleared: forceRemove removes the selected items and
                // adds none. Groups that are fully selected or not selected at all toggle item by
                // item. Example: three grouped items with one selected gives containsCount 1, so
                // forceRemove is true and the group is cleared; the next choice then selects all
                // three.
                bool forceRemove = containsCount > 0 && containsCount < others.Count;

                foreach (object value in others)
                {
                    MultiSelectItem(value, forceRemove);
                }
                // After toggling, SelectedItem becomes a new Others context if any grouped item is
                // still selected, otherwise the last entry of SelectedItems, or null when that is
                // empty.
                if (IsSliceDataInSelectedItems(slice))
                {
                    _pieChart.SelectedItem = new PieSliceOthersContext { Data = slice.DataContext as System.Collections.IList, Slice = slice };
                }
                else
                {
                    _pieChart.SelectedItem = _pieChart.SelectedItems.Count > 0 ? _pieChart.SelectedItems[_pieChart.SelectedItems.Count - 1] : null;
                }
            }
            else
            {
                MultiSelectItem(slice.DataContext);
                // SelectedItem follows the last entry of SelectedItems, or null when none remain.
                _pieChart.SelectedItem = _pieChart.SelectedItems.Count > 0 ? _pieChart.SelectedItems[_pieChart.SelectedItems.Count - 1] : null;
            }
        }

        internal void SetSliceSelectionState(Slice slice)
        {
            if (slice != null)
            {
                // The flag is raised only for the duration of this assignment, so whatever it
                // suppresses is held back only while IsSelected is synced from the chart's
                // selection state.
                slice.StopSelectionNotify = true;
                slice.IsSelected = IsSliceDataSelected(slice);
                slice.StopSelectionNotify = false;
            }
        }
	}

    [Infragistics.WinMDTypeAttribute]
    [Infragistics.Portable.Runtime.TSWidgetAttribute]
    [Infragistics.Portable.Runtime.JAVAWidgetAttribute]
    [Infragistics.Portable.Runtime.SwiftWidgetAttribute]
    [Infragistics.Portable.Runtime.DartWidgetAttribute]
    internal class IndexCollection : Infragistics.Portable.Controls.SyncableObservableCollection<int>
    {
        /// <summary>
        /// Inserting a value that is already present does nothing, so each index appears at most
        /// once.
        /// </summary>
        protected override void InsertItem(int index, int newItem)
        {
            if (!Contains(newItem))
                base.InsertItem(index, newItem);
        }
        /// <summary>
        /// Setting a slot to a value held elsewhere moves that value instead of duplicating it, and
        /// the slot's old value stays in the list. Example: in [1,2,3], setting index 0 to 3
        /// removes 3 to give [1,2], then inserts it at 0 to give [3,1,2].
        /// </summary>
        protected override void SetItem(int index, int newItem)
        {
            if (Contains(newItem))
            {
                this.Remove(newItem);
                this.InsertItem(index, newItem);
            }
            else
                base.SetItem(index, newItem);
        }
    }

}
