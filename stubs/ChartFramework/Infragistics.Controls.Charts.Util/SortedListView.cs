// Stand-in for the chart engine's SortedListView: a read-only list seen through a list of sorted indices.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.Util
{
    internal class SortedListView<T> : IList<T>
    {
        private readonly IList<T> _source;
        private readonly IList<int> _indices;

        public SortedListView(IList<T> source, IList<int> indices)
        {
            this._source = source;
            this._indices = indices;
        }

        public T this[int index]
        {
            get { return this._source[this._indices[index]]; }
            set { throw new NotSupportedException(); }
        }

        public int Count
        {
            get { return this._indices == null ? 0 : this._indices.Count; }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        public int IndexOf(T item)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (EqualityComparer<T>.Default.Equals(this[i], item))
                {
                    return i;
                }
            }

            return -1;
        }

        public bool Contains(T item)
        {
            return this.IndexOf(item) >= 0;
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            for (int i = 0; i < this.Count; i++)
            {
                array[arrayIndex + i] = this[i];
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public void Add(T item)
        {
            throw new NotSupportedException();
        }

        public void Clear()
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
    }
}
