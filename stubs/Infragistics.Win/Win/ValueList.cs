// Stand-in for Infragistics.Win.ValueList, ValueListItem and ValueListItemsCollection: value/text pairs (option sets, grid columns).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class ValueListItem
    {
        private object dataValue;
        private string displayText;

        public ValueListItem()
        {
        }

        public ValueListItem(object dataValue)
        {
            this.dataValue = dataValue;
        }

        public ValueListItem(object dataValue, string displayText)
        {
            this.dataValue = dataValue;
            this.displayText = displayText;
        }

        private CheckState checkState;

        internal event EventHandler Changed;

        internal event EventHandler CheckStateChanged;

        public object DataValue
        {
            get { return dataValue; }
            set { dataValue = value; OnChanged(); }
        }

        public string DisplayText
        {
            get { return displayText != null ? displayText : (dataValue == null ? string.Empty : dataValue.ToString()); }
            set { displayText = value; OnChanged(); }
        }

        // In an option set, Checked selects this item and Unchecked clears it if it was selected.
        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                checkState = value;
                if (CheckStateChanged != null)
                {
                    CheckStateChanged(this, EventArgs.Empty);
                }
            }
        }

        internal void SetCheckStateQuietly(CheckState value)
        {
            checkState = value;
        }

        public object Tag { get; set; }

        public Appearance Appearance { get; set; }

        public int Index { get; internal set; }

        public override string ToString()
        {
            return DisplayText;
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public class ValueListItemsCollection : IEnumerable<ValueListItem>, IEnumerable
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();

        internal event EventHandler Changed;

        // Raised with the item as sender when an item's CheckState is set.
        internal event EventHandler ItemCheckStateChanged;

        public int Count
        {
            get { return items.Count; }
        }

        public ValueListItem this[int index]
        {
            get { return items[index]; }
        }

        public ValueListItem Add(ValueListItem item)
        {
            items.Add(item);
            item.Changed += ItemChanged;
            item.CheckStateChanged += ItemCheckState;
            Renumber();
            return item;
        }

        public ValueListItem Add(object dataValue)
        {
            return Add(new ValueListItem(dataValue));
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            return Add(new ValueListItem(dataValue, displayText));
        }

        public void AddRange(ValueListItem[] newItems)
        {
            foreach (ValueListItem item in newItems)
            {
                items.Add(item);
                item.Changed += ItemChanged;
            item.CheckStateChanged += ItemCheckState;
            }
            Renumber();
        }

        public void Remove(ValueListItem item)
        {
            item.Changed -= ItemChanged;
            item.CheckStateChanged -= ItemCheckState;
            items.Remove(item);
            Renumber();
        }

        public void RemoveAt(int index)
        {
            Remove(items[index]);
        }

        public void Clear()
        {
            foreach (ValueListItem item in items)
            {
                item.Changed -= ItemChanged;
                item.CheckStateChanged -= ItemCheckState;
            }
            items.Clear();
            Renumber();
        }

        public int IndexOf(ValueListItem item)
        {
            return items.IndexOf(item);
        }

        public bool Contains(ValueListItem item)
        {
            return items.Contains(item);
        }

        public IEnumerator<ValueListItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        private void ItemChanged(object sender, EventArgs e)
        {
            Renumber();
        }

        private void ItemCheckState(object sender, EventArgs e)
        {
            if (ItemCheckStateChanged != null)
            {
                ItemCheckStateChanged(sender, e);
            }
        }

        private void Renumber()
        {
            for (int i = 0; i < items.Count; i++)
            {
                items[i].Index = i;
            }
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    // What a grid column can take as its list of values (a ValueList or a drop-down).
    public interface IValueList
    {
    }

    public class ValueList : IValueList
    {
        private readonly ValueListItemsCollection valueListItems = new ValueListItemsCollection();

        public ValueList()
        {
        }

        public ValueList(int key)
        {
            Key = key.ToString();
        }

        public string Key { get; set; }

        public object Tag { get; set; }

        public ValueListItemsCollection ValueListItems
        {
            get { return valueListItems; }
        }

        public Appearance Appearance { get; set; }

        // The text shown for a data value, or null when no item holds it.
        public string GetText(object dataValue)
        {
            ValueListItem item = FindByDataValue(dataValue);
            return item == null ? null : item.DisplayText;
        }

        public ValueListItem FindByDataValue(object dataValue)
        {
            foreach (ValueListItem item in valueListItems)
            {
                if (Equals(item.DataValue, dataValue)
                    || (item.DataValue != null && dataValue != null && item.DataValue.ToString() == dataValue.ToString()))
                {
                    return item;
                }
            }
            return null;
        }
    }
}
