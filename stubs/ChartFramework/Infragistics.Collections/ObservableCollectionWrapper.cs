// Stand-in for the chart engine's observable collection wrapper: a public list over an inner list (usually an adapter over an engine collection) that raises change notifications.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Infragistics.Collections
{
    public class ObservableCollectionWrapper<T> : IList<T>, IList, INotifyCollectionChanged, INotifyPropertyChanged
    {
        private readonly IList<T> _inner;
        private readonly bool _innerNotifies;

        public ObservableCollectionWrapper()
            : this(new List<T>())
        {
        }

        public ObservableCollectionWrapper(IList<T> inner)
        {
            this._inner = inner ?? new List<T>();
            INotifyCollectionChanged notify = this._inner as INotifyCollectionChanged;
            if (notify != null)
            {
                this._innerNotifies = true;
                notify.CollectionChanged += this.OnInnerCollectionChanged;
            }
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        public int Count
        {
            get { return this._inner.Count; }
        }

        public bool IsReadOnly
        {
            get { return this._inner.IsReadOnly; }
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        public T this[int index]
        {
            get { return this._inner[index]; }
            set
            {
                T old = this._inner[index];
                this._inner[index] = value;
                this.RaiseIfOwn(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, value, old, index));
            }
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (T)value; }
        }

        public void Add(T item)
        {
            this._inner.Add(item);
            this.RaiseIfOwn(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, this._inner.Count - 1));
        }

        public void Insert(int index, T item)
        {
            this._inner.Insert(index, item);
            this.RaiseIfOwn(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
        }

        public bool Remove(T item)
        {
            int index = this._inner.IndexOf(item);
            if (index < 0)
            {
                return false;
            }

            this.RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            T item = this._inner[index];
            this._inner.RemoveAt(index);
            this.RaiseIfOwn(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
        }

        public void Clear()
        {
            this._inner.Clear();
            this.RaiseIfOwn(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public bool Contains(T item)
        {
            return this._inner.Contains(item);
        }

        public int IndexOf(T item)
        {
            return this._inner.IndexOf(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            this._inner.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this._inner.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this._inner.GetEnumerator();
        }

        int IList.Add(object value)
        {
            this.Add((T)value);
            return this.Count - 1;
        }

        bool IList.Contains(object value)
        {
            return value is T && this.Contains((T)value);
        }

        int IList.IndexOf(object value)
        {
            return value is T ? this.IndexOf((T)value) : -1;
        }

        void IList.Insert(int index, object value)
        {
            this.Insert(index, (T)value);
        }

        void IList.Remove(object value)
        {
            if (value is T)
            {
                this.Remove((T)value);
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            foreach (T item in this._inner)
            {
                array.SetValue(item, index++);
            }
        }

        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            NotifyCollectionChangedEventHandler handler = this.CollectionChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void RaiseIfOwn(NotifyCollectionChangedEventArgs e)
        {
            if (!this._innerNotifies)
            {
                this.OnInnerCollectionChanged(this, e);
            }
        }

        private void OnInnerCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.OnCollectionChanged(e);
            this.OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            this.OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
        }
    }
}
