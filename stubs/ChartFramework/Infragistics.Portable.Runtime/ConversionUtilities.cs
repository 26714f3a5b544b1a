// Stand-in for the chart engine's ConversionUtilities: public collections that show an engine collection through its public wrapper objects.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using Infragistics.Collections;

namespace Infragistics.Portable.Runtime
{
    public static class ConversionUtilities<TInternal, TExternal>
    {
        /// <summary>
        /// A live public view of the engine collection: reads wrap each engine item, writes unwrap
        /// the public item, so changes go straight to the engine collection.
        /// </summary>
        public static ObservableCollectionWrapper<TExternal> GetPublicCollection(IList<TInternal> inner)
        {
            return new ObservableCollectionWrapper<TExternal>(new ConvertingList(inner));
        }

        private static TExternal ToExternal(TInternal item)
        {
            return (TExternal)WidgetUtilities.ToExternalObject(item);
        }

        private static TInternal ToInternal(TExternal item)
        {
            return (TInternal)WidgetUtilities.FromExternalObject(item);
        }

        private class ConvertingList : IList<TExternal>, INotifyCollectionChanged
        {
            private readonly IList<TInternal> _inner;

            public ConvertingList(IList<TInternal> inner)
            {
                this._inner = inner ?? new List<TInternal>();
                INotifyCollectionChanged notify = this._inner as INotifyCollectionChanged;
                if (notify != null)
                {
                    notify.CollectionChanged += this.Inner_CollectionChanged;
                }
            }

            public event NotifyCollectionChangedEventHandler CollectionChanged;

            private void Inner_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                // The items differ between the two sides, so any change is passed on as a reset.
                NotifyCollectionChangedEventHandler handler = this.CollectionChanged;
                if (handler != null)
                {
                    handler(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                }
            }

            public TExternal this[int index]
            {
                get { return ToExternal(this._inner[index]); }
                set { this._inner[index] = ToInternal(value); }
            }

            public int Count
            {
                get { return this._inner.Count; }
            }

            public bool IsReadOnly
            {
                get { return this._inner.IsReadOnly; }
            }

            public void Add(TExternal item)
            {
                this._inner.Add(ToInternal(item));
            }

            public void Clear()
            {
                this._inner.Clear();
            }

            public bool Contains(TExternal item)
            {
                return this._inner.Contains(ToInternal(item));
            }

            public void CopyTo(TExternal[] array, int arrayIndex)
            {
                for (int i = 0; i < this._inner.Count; i++)
                {
                    array[arrayIndex + i] = ToExternal(this._inner[i]);
                }
            }

            public IEnumerator<TExternal> GetEnumerator()
            {
                foreach (TInternal item in this._inner)
                {
                    yield return ToExternal(item);
                }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }

            public int IndexOf(TExternal item)
            {
                return this._inner.IndexOf(ToInternal(item));
            }

            public void Insert(int index, TExternal item)
            {
                this._inner.Insert(index, ToInternal(item));
            }

            public bool Remove(TExternal item)
            {
                return this._inner.Remove(ToInternal(item));
            }

            public void RemoveAt(int index)
            {
                this._inner.RemoveAt(index);
            }
        }
    }
}
