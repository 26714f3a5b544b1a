// Stand-in for the Infragistics UltraWinGrid rows, cells and child bands: each row wraps one list object (a DataRowView for tables).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;

namespace Infragistics.Win.UltraWinGrid
{
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();
        private bool stale;

        internal RowsCollection(UltraGridBand band, UltraGridRow parentRow, IList list)
        {
            Band = band;
            ParentRow = parentRow;
            List = list;
            Sync();
        }

        public UltraGridBand Band { get; private set; }

        public UltraGridRow ParentRow { get; private set; }

        internal IList List { get; private set; }

        public int Count
        {
            get { return Items.Count; }
        }

        public UltraGridRow this[int index]
        {
            get { return Items[index]; }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        // The row that shows the list object at listIndex, wherever sorting put it.
        public UltraGridRow GetRowWithListIndex(int listIndex)
        {
            return Items.Find(row => row.ListIndex == listIndex);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        internal List<UltraGridRow> Items
        {
            get
            {
                if (stale)
                {
                    stale = false;
                    Sync();
                }
                return rows;
            }
        }

        // The list changed: the rows are read again when next used.
        internal void MarkStale()
        {
            stale = true;
        }

        // Rebuilds the rows from the list, keeping the row objects (and their appearance,
        // hidden and selected state) of list objects that are still there, in the current order.
        internal void Sync()
        {
            stale = false;
            Dictionary<object, UltraGridRow> old = new Dictionary<object, UltraGridRow>();
            Dictionary<object, int> oldOrder = new Dictionary<object, int>();
            for (int i = 0; i < rows.Count; i++)
            {
                object key = rows[i].IdentityKey;
                if (key != null && !old.ContainsKey(key))
                {
                    old.Add(key, rows[i]);
                    oldOrder.Add(key, i);
                }
            }
            rows.Clear();
            if (List != null)
            {
                List<UltraGridRow> kept = new List<UltraGridRow>();
                List<UltraGridRow> added = new List<UltraGridRow>();
                for (int i = 0; i < List.Count; i++)
                {
                    object item = List[i];
                    object key = UltraGridRow.KeyOf(item);
                    UltraGridRow row;
                    if (key != null && old.TryGetValue(key, out row))
                    {
                        old.Remove(key);
                        row.ListObject = item;
                        kept.Add(row);
                    }
                    else
                    {
                        added.Add(new UltraGridRow(this, item));
                    }
                }
                // Rows keep the order the user sorted them in; new rows go at the end.
                kept.Sort(delegate(UltraGridRow a, UltraGridRow b) { return oldOrder[a.IdentityKey].CompareTo(oldOrder[b.IdentityKey]); });
                rows.AddRange(kept);
                rows.AddRange(added);
            }
            Renumber();
        }

        internal void Renumber()
        {
            for (int i = 0; i < rows.Count; i++)
            {
                rows[i].SetIndex(i);
            }
        }

        internal void Sort(UltraGridColumn column, bool descending)
        {
            List<UltraGridRow> copy = new List<UltraGridRow>(Items);
            Dictionary<UltraGridRow, int> position = new Dictionary<UltraGridRow, int>();
            for (int i = 0; i < copy.Count; i++)
            {
                position[copy[i]] = i;
            }
            copy.Sort(delegate(UltraGridRow a, UltraGridRow b)
            {
                int result = CompareValues(a.GetValue(column), b.GetValue(column));
                if (descending)
                {
                    result = -result;
                }
                return result != 0 ? result : position[a].CompareTo(position[b]);
            });
            rows.Clear();
            rows.AddRange(copy);
            Renumber();
        }

        private static int CompareValues(object a, object b)
        {
            bool aNull = a == null || a == DBNull.Value;
            bool bNull = b == null || b == DBNull.Value;
            if (aNull || bNull)
            {
                return aNull == bNull ? 0 : (aNull ? -1 : 1);
            }
            IComparable comparable = a as IComparable;
            if (comparable != null && a.GetType() == b.GetType())
            {
                return comparable.CompareTo(b);
            }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }
    }

    public class UltraGridRow
    {
        private readonly RowsCollection parentCollection;
        private CellsCollection cells;
        private ChildBandsCollection childBands;
        private Appearance appearance;
        private int index;
        private bool hidden;
        private bool selected;

        internal UltraGridRow(RowsCollection parentCollection, object listObject)
        {
            this.parentCollection = parentCollection;
            ListObject = listObject;
            IdentityKey = KeyOf(listObject);
        }

        internal static object KeyOf(object listObject)
        {
            DataRowView view = listObject as DataRowView;
            if (view != null)
            {
                return view.Row;
            }
            return listObject;
        }

        internal object IdentityKey { get; private set; }

        internal RowsCollection ParentCollection
        {
            get { return parentCollection; }
        }

        internal UltraGridBase Grid
        {
            get { return Band.Layout.Grid; }
        }

        public object ListObject { get; internal set; }

        public UltraGridBand Band
        {
            get { return parentCollection.Band; }
        }

        public UltraGridRow ParentRow
        {
            get { return parentCollection.ParentRow; }
        }

        public int Index
        {
            get { return index; }
        }

        // The position of the row's object in the bound list.
        public int ListIndex
        {
            get { return parentCollection.List == null ? -1 : parentCollection.List.IndexOf(ListObject); }
        }

        internal void SetIndex(int value)
        {
            index = value;
        }

        public CellsCollection Cells
        {
            get
            {
                if (cells == null)
                {
                    cells = new CellsCollection(this);
                }
                return cells;
            }
        }

        public ChildBandsCollection ChildBands
        {
            get
            {
                if (childBands == null)
                {
                    childBands = new ChildBandsCollection(this);
                }
                return childBands;
            }
        }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                {
                    appearance = new Appearance();
                    appearance.PropertyChanged += delegate { Grid.RowChanged(this); };
                }
                return appearance;
            }
            set
            {
                appearance = value;
                Grid.RowChanged(this);
            }
        }

        internal Appearance AppearanceIfSet
        {
            get { return appearance; }
        }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; Grid.RowsChanged(Band); }
        }

        // True when a column filter chosen from the column header hides the row.
        public bool IsFilteredOut
        {
            get
            {
                foreach (UltraGridColumn column in Band.Columns)
                {
                    if (column.FilterText != null && column.GetText(GetValue(column)) != column.FilterText)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                if (selected != value)
                {
                    selected = value;
                    Grid.RowSelectionChanged(this);
                }
            }
        }

        internal void SetSelected(bool value)
        {
            selected = value;
        }

        public bool Activate()
        {
            Grid.ActiveRowCore = this;
            return true;
        }

        // Deletes the row's list object (the data row for tables). The argument asked whether
        // to confirm; the stand-in never asks.
        public bool Delete(bool displayPrompt)
        {
            DataRowView view = ListObject as DataRowView;
            if (view != null)
            {
                view.Row.Delete();
            }
            else if (parentCollection.List != null && !parentCollection.List.IsReadOnly && !parentCollection.List.IsFixedSize)
            {
                parentCollection.List.Remove(ListObject);
            }
            Grid.DataChanged(Band);
            return true;
        }

        public bool Update()
        {
            DataRowView view = ListObject as DataRowView;
            if (view != null && view.IsEdit)
            {
                view.EndEdit();
            }
            return true;
        }

        internal object GetValue(UltraGridColumn column)
        {
            if (column.Property == null || ListObject == null)
            {
                return null;
            }
            DataRowView view = ListObject as DataRowView;
            if (view != null)
            {
                DataRow row = view.Row;
                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached && row.Table == null)
                {
                    return DBNull.Value;
                }
                return view[column.Key];
            }
            return column.Property.GetValue(ListObject);
        }

        internal void SetValue(UltraGridColumn column, object value)
        {
            if (column.Property == null || ListObject == null)
            {
                return;
            }
            object converted = ConvertTo(value, column.DataType);
            DataRowView view = ListObject as DataRowView;
            if (view != null)
            {
                DataColumn dataColumn = view.Row.Table.Columns[column.Key];
                if (dataColumn != null)
                {
                    if (dataColumn.ReadOnly)
                    {
                        dataColumn.ReadOnly = false;
                    }
                    view.Row[dataColumn] = converted;
                    return;
                }
            }
            if (!column.Property.IsReadOnly)
            {
                column.Property.SetValue(ListObject, converted == DBNull.Value ? null : converted);
            }
        }

        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
            {
                return DBNull.Value;
            }
            if (type == null || type == typeof(object) || type.IsInstanceOfType(value))
            {
                return value;
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            string text = value as string;
            if (text != null && text.Trim().Length == 0 && target != typeof(string))
            {
                return DBNull.Value;
            }
            try
            {
                if (target == typeof(bool) && text != null)
                {
                    string t = text.Trim();
                    if (t == "1")
                    {
                        return true;
                    }
                    if (t == "0")
                    {
                        return false;
                    }
                }
                if (target == typeof(string))
                {
                    return value.ToString();
                }
                if (value is bool && target != typeof(bool))
                {
                    value = (bool)value ? 1 : 0;
                }
                return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return value;
            }
        }

        public override string ToString()
        {
            return Grid.GetRowText(this);
        }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();

        internal CellsCollection(UltraGridRow row)
        {
            this.row = row;
        }

        public int Count
        {
            get { return row.Band.Columns.Count; }
        }

        public UltraGridCell this[string key]
        {
            get { return this[row.Band.Columns[key]]; }
        }

        public UltraGridCell this[int index]
        {
            get { return this[row.Band.Columns[index]]; }
        }

        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                if (column.Band != row.Band)
                {
                    column = row.Band.Columns[column.Key];
                }
                UltraGridCell cell;
                if (!cells.TryGetValue(column, out cell))
                {
                    cell = new UltraGridCell(row, column);
                    cells.Add(column, cell);
                }
                return cell;
            }
        }

        internal UltraGridCell Existing(UltraGridColumn column)
        {
            UltraGridCell cell;
            cells.TryGetValue(column, out cell);
            return cell;
        }

        public IEnumerator<UltraGridCell> GetEnumerator()
        {
            foreach (UltraGridColumn column in row.Band.Columns)
            {
                yield return this[column];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraGridCell
    {
        private Appearance appearance;
        private Activation? activation;
        private bool selected;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; private set; }

        public UltraGridColumn Column { get; private set; }

        // The list object's value (DBNull for an empty table cell). Setting it writes the list
        // object, converting to the column's type.
        public object Value
        {
            get { return Row.GetValue(Column); }
            set
            {
                Row.SetValue(Column, value);
                Row.Grid.RowChanged(Row);
            }
        }

        public string Text
        {
            get { return Column.GetText(Value); }
        }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                {
                    appearance = new Appearance();
                    appearance.PropertyChanged += delegate { Row.Grid.RowChanged(Row); };
                }
                return appearance;
            }
            set
            {
                appearance = value;
                Row.Grid.RowChanged(Row);
            }
        }

        internal Appearance AppearanceIfSet
        {
            get { return appearance; }
        }

        // The cell's own activation, or its column's when not set.
        public Activation Activation
        {
            get { return activation ?? Column.CellActivation; }
            set
            {
                activation = value;
                Row.Grid.RowChanged(Row);
            }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                Row.Grid.CellSelectionChanged(this);
            }
        }

        internal void SetSelected(bool value)
        {
            selected = value;
        }

        public bool Activate()
        {
            Row.Grid.ActiveCellCore = this;
            return true;
        }

        public override string ToString()
        {
            return Text;
        }
    }

    public class ChildBandsCollection : IEnumerable<UltraGridChildBand>
    {
        private readonly List<UltraGridChildBand> childBands = new List<UltraGridChildBand>();

        internal ChildBandsCollection(UltraGridRow row)
        {
            foreach (UltraGridBand band in row.Band.ChildBandList)
            {
                childBands.Add(new UltraGridChildBand(row, band));
            }
        }

        public int Count
        {
            get { return childBands.Count; }
        }

        public UltraGridChildBand this[int index]
        {
            get { return childBands[index]; }
        }

        public UltraGridChildBand this[string key]
        {
            get
            {
                foreach (UltraGridChildBand child in childBands)
                {
                    if (string.Equals(child.Band.Key, key, StringComparison.OrdinalIgnoreCase))
                    {
                        return child;
                    }
                }
                throw new ArgumentException("No child band with key " + key);
            }
        }

        public IEnumerator<UltraGridChildBand> GetEnumerator()
        {
            return childBands.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return childBands.GetEnumerator();
        }
    }

    public class UltraGridChildBand
    {
        private RowsCollection rows;

        internal UltraGridChildBand(UltraGridRow parentRow, UltraGridBand band)
        {
            ParentRow = parentRow;
            Band = band;
        }

        public UltraGridRow ParentRow { get; private set; }

        public UltraGridBand Band { get; private set; }

        public RowsCollection Rows
        {
            get
            {
                if (rows == null)
                {
                    IList list = null;
                    if (ParentRow.ListObject != null && Band.ChildProperty != null)
                    {
                        list = Band.ChildProperty.GetValue(ParentRow.ListObject) as IList;
                    }
                    rows = new RowsCollection(Band, ParentRow, list);
                }
                return rows;
            }
        }
    }
}
