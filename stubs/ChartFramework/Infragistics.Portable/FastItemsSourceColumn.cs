// Stand-in for the chart engine's column of values read through a property path from every item of a fast items source.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Portable
{
    internal class FastItemsSourceColumn<T> : IFastItemColumn<T>, IFastItemsSourceColumn, Infragistics.Controls.Charts.IGetItemAtIndex
    {
        private readonly FastItemsSource _source;
        private readonly FastReflectionHelper _reader;
        private readonly Func<object, T> _convert;
        private readonly List<T> _values = new List<T>();

        public FastItemsSourceColumn(FastItemsSource source, string propertyName, Func<object, T> convert)
        {
            this._source = source;
            this._reader = new FastReflectionHelper(false, propertyName);
            this._convert = convert;
        }

        public string PropertyName
        {
            get { return this._reader.PropertyName; }
        }

        public int Count
        {
            get { return this._values.Count; }
        }

        public T this[int index]
        {
            get { return this._values[index]; }
            set { throw new NotSupportedException(); }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        public int IndexOf(T item)
        {
            return this._values.IndexOf(item);
        }

        public bool Contains(T item)
        {
            return this._values.Contains(item);
        }

        public void Add(T item)
        {
            throw new NotSupportedException();
        }

        public void Insert(int index, T item)
        {
            throw new NotSupportedException();
        }

        public bool Remove(T item)
        {
            throw new NotSupportedException();
        }

        public void RemoveAt(int index)
        {
            throw new NotSupportedException();
        }

        public void Clear()
        {
            throw new NotSupportedException();
        }

        public T Minimum { get; private set; }

        public T Maximum { get; private set; }

        public bool MayContainUnknowns { get; private set; }

        public void CopyTo(T[] array, int arrayIndex)
        {
            this._values.CopyTo(array, arrayIndex);
        }

        public object GetItemAtIndex(int index)
        {
            return this._values[index];
        }

        public void Reload()
        {
            this._values.Clear();
            this.MayContainUnknowns = false;
            Comparer<T> comparer = Comparer<T>.Default;
            bool first = true;
            for (int i = 0; i < this._source.Count; i++)
            {
                object item = this._source[i];
                object raw = string.IsNullOrEmpty(this._reader.PropertyName) ? item : this._reader.GetPropertyValue(item);
                T value = this._convert(raw);
                this._values.Add(value);
                if (raw == null || (value is double && double.IsNaN((double)(object)value)))
                {
                    this.MayContainUnknowns = true;
                    continue;
                }
                if (first)
                {
                    this.Minimum = value;
                    this.Maximum = value;
                    first = false;
                }
                else
                {
                    if (comparer.Compare(value, this.Minimum) < 0)
                    {
                        this.Minimum = value;
                    }
                    if (comparer.Compare(value, this.Maximum) > 0)
                    {
                        this.Maximum = value;
                    }
                }
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this._values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this._values.GetEnumerator();
        }
    }
}
