// Stand-in for the chart engine's SafeSortedReadOnlyDoubleCollection: read-only view of a value column in sorted order (through sorted indices), out-of-range reads give NaN.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    internal class SafeSortedReadOnlyDoubleCollection : IList<double>
    {
        private readonly IList<double> _values;
        private readonly IList<int> _sortedIndices;

        public SafeSortedReadOnlyDoubleCollection(IList<double> values, IList<int> sortedIndices)
        {
            this._values = values;
            this._sortedIndices = sortedIndices;
        }

        public double this[int index]
        {
            get
            {
                if (this._values == null || this._sortedIndices == null || index < 0 || index >= this._sortedIndices.Count)
                {
                    return double.NaN;
                }

                int i = this._sortedIndices[index];
                return i >= 0 && i < this._values.Count ? this._values[i] : double.NaN;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public int Count
        {
            get { return this._sortedIndices == null ? 0 : this._sortedIndices.Count; }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        public int IndexOf(double item)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Equals(item))
                {
                    return i;
                }
            }

            return -1;
        }

        public bool Contains(double item)
        {
            return this.IndexOf(item) >= 0;
        }

        public void CopyTo(double[] array, int arrayIndex)
        {
            for (int i = 0; i < this.Count; i++)
            {
                array[arrayIndex + i] = this[i];
            }
        }

        public IEnumerator<double> GetEnumerator()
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

        public void Add(double item)
        {
            throw new NotSupportedException();
        }

        public void Clear()
        {
            throw new NotSupportedException();
        }

        public void Insert(int index, double item)
        {
            throw new NotSupportedException();
        }

        public bool Remove(double item)
        {
            throw new NotSupportedException();
        }

        public void RemoveAt(int index)
        {
            throw new NotSupportedException();
        }
    }
}
