// Stand-in for the chart engine's AdapterNotifyCollection: shows an engine collection as a collection of its public wrappers, converting items both ways and passing change notices on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Infragistics.Collections
{
    public class AdapterNotifyCollection<TExternal, TInternal> : IList<TExternal>, INotifyCollectionChanged
    {
        private readonly IList<TInternal> _inner;
        private readonly Func<TInternal, TExternal> _toExternal;
        private readonly Func<TExternal, TInternal> _toInternal;

        public AdapterNotifyCollection(IList<TInternal> inner, Func<TInternal, TExternal> toExternal, Func<TExternal, TInternal> toInternal)
        {
            this._inner = inner;
            this._toExternal = toExternal;
            this._toInternal = toInternal;
            INotifyCollectionChanged notifier = inner as INotifyCollectionChanged;
            if (notifier != null)
            {
                notifier.CollectionChanged += this.OnInnerCollectionChanged;
            }
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public int Count
        {
            get { return this._inner.Count; }
        }

        public bool IsReadOnly
        {
            get { return this._inner.IsReadOnly; }
        }

        public TExternal this[int index]
        {
            get { return this._toExternal(this._inner[index]); }
            set { this._inner[index] = this._toInternal(value); }
        }

        public int IndexOf(TExternal item)
        {
            return this._inner.IndexOf(this._toInternal(item));
        }

        public void Insert(int index, TExternal item)
        {
            this._inner.Insert(index, this._toInternal(item));
        }

        public void RemoveAt(int index)
        {
            this._inner.RemoveAt(index);
        }

        public void Add(TExternal item)
        {
            this._inner.Add(this._toInternal(item));
        }

        public void Clear()
        {
            this._inner.Clear();
        }

        public bool Contains(TExternal item)
        {
            return this._inner.Contains(this._toInternal(item));
        }

        public void CopyTo(TExternal[] array, int arrayIndex)
        {
            for (int i = 0; i < this._inner.Count; i++)
            {
                array[arrayIndex + i] = this._toExternal(this._inner[i]);
            }
        }

        public bool Remove(TExternal item)
        {
            return this._inner.Remove(this._toInternal(item));
        }

        public IEnumerator<TExternal> GetEnumerator()
        {
            foreach (TInternal item in this._inner)
            {
                yield return this._toExternal(item);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        private void OnInnerCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.CollectionChanged == null)
            {
                return;
            }
            NotifyCollectionChangedEventArgs mapped;
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    mapped = new NotifyCollectionChangedEventArgs(e.Action, this.Map(e.NewItems), e.NewStartingIndex);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    mapped = new NotifyCollectionChangedEventArgs(e.Action, this.Map(e.OldItems), e.OldStartingIndex);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    mapped = new NotifyCollectionChangedEventArgs(e.Action, this.Map(e.NewItems), this.Map(e.OldItems), e.NewStartingIndex);
                    break;
                default:
                    mapped = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
                    break;
            }
            this.CollectionChanged(this, mapped);
        }

        private IList Map(IList items)
        {
            List<TExternal> result = new List<TExternal>();
            if (items != null)
            {
                foreach (TInternal item in items)
                {
                    result.Add(this._toExternal(item));
                }
            }
            return result;
        }
    }
}
