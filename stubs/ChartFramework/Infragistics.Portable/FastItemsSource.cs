// Stand-in for the chart engine's indexed view of a data source (a list, a DataTable/DataView or any sequence) that keeps value columns read from its items and reports changes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Infragistics.Portable
{
    public class FastItemsSource : IFastItemsSource
    {
        private IEnumerable _itemsSource;
        private readonly List<object> _items = new List<object>();
        private readonly List<IFastItemsSourceColumn> _columns = new List<IFastItemsSourceColumn>();

        public FastItemsSource()
        {
        }

        public event EventHandler<FastItemsSourceEventArgs> Event;

        public IEnumerable ItemsSource
        {
            get
            {
                return this._itemsSource;
            }
            set
            {
                this.Unhook();
                this._itemsSource = value;
                this.Hook();
                this.Reload();
                this.Raise(new FastItemsSourceEventArgs(FastItemsSourceEventAction.Reset, 0, this._items.Count));
            }
        }

        public int Count
        {
            get { return this._items.Count; }
        }

        public object this[int index]
        {
            get { return index >= 0 && index < this._items.Count ? this._items[index] : null; }
        }

        public int IndexOf(object item)
        {
            return this._items.IndexOf(item);
        }

        public IFastItemColumn<double> RegisterColumn(string memberPath)
        {
            FastItemColumn column = new FastItemColumn(this, memberPath);
            this.Add(column);
            return column;
        }

        public IFastItemColumn<int> RegisterColumnInt(string memberPath)
        {
            FastItemsSourceColumn<int> column = new FastItemsSourceColumn<int>(this, memberPath, ToInt);
            this.Add(column);
            return column;
        }

        public IFastItemColumn<DateTime> RegisterColumnDateTime(string memberPath)
        {
            FastItemDateTimeColumn column = new FastItemDateTimeColumn(this, memberPath, ToDateTime);
            this.Add(column);
            return column;
        }

        public IFastItemColumn<object> RegisterColumnObject(string memberPath)
        {
            FastItemsSourceColumn<object> column = new FastItemsSourceColumn<object>(this, memberPath, v => v);
            this.Add(column);
            return column;
        }

        public void DeregisterColumn(object column)
        {
            IFastItemsSourceColumn registered = column as IFastItemsSourceColumn;
            if (registered != null)
            {
                this._columns.Remove(registered);
            }
        }

        public void Detach()
        {
            this.Unhook();
            this._columns.Clear();
        }

        public void HandleCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            this.Reload();
            this.Raise(new FastItemsSourceEventArgs(FastItemsSourceEventAction.Reset, 0, this._items.Count));
        }

        private void Add(IFastItemsSourceColumn column)
        {
            column.Reload();
            this._columns.Add(column);
        }

        private void Reload()
        {
            this._items.Clear();
            if (this._itemsSource != null)
            {
                foreach (object item in this._itemsSource)
                {
                    this._items.Add(item);
                }
            }
            foreach (IFastItemsSourceColumn column in this._columns)
            {
                column.Reload();
            }
        }

        private void Hook()
        {
            INotifyCollectionChanged collection = this._itemsSource as INotifyCollectionChanged;
            if (collection != null)
            {
                collection.CollectionChanged += this.OnCollectionChanged;
            }
            IBindingList list = this._itemsSource as IBindingList;
            if (list != null)
            {
                list.ListChanged += this.OnListChanged;
            }
        }

        private void Unhook()
        {
            INotifyCollectionChanged collection = this._itemsSource as INotifyCollectionChanged;
            if (collection != null)
            {
                collection.CollectionChanged -= this.OnCollectionChanged;
            }
            IBindingList list = this._itemsSource as IBindingList;
            if (list != null)
            {
                list.ListChanged -= this.OnListChanged;
            }
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.HandleCollectionChanged(e);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            this.Reload();
            this.Raise(new FastItemsSourceEventArgs(FastItemsSourceEventAction.Reset, 0, this._items.Count));
        }

        private void Raise(FastItemsSourceEventArgs e)
        {
            if (this.Event != null)
            {
                this.Event(this, e);
            }
        }

        internal static double ToDouble(object value)
        {
            if (value == null || value is DBNull)
            {
                return double.NaN;
            }
            try
            {
                return Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return double.NaN;
            }
        }

        private static int ToInt(object value)
        {
            double d = ToDouble(value);
            return double.IsNaN(d) ? 0 : (int)d;
        }

        private static DateTime ToDateTime(object value)
        {
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            DateTime result;
            if (value != null && DateTime.TryParse(value.ToString(), out result))
            {
                return result;
            }
            return DateTime.MinValue;
        }
    }
}
