// Stand-in for the chart engine's pool of reusable objects keyed by the item they show.
using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{
    public class HashPool<TKey, TValue>
    {
        private readonly Dictionary<TKey, TValue> _active = new Dictionary<TKey, TValue>();
        private readonly List<TValue> _inactive = new List<TValue>();

        public HashPool()
        {
        }

        public Func<TValue> Create { get; set; }

        public Action<TValue> Destroy { get; set; }

        public Action<TValue> Activate { get; set; }

        public Action<TValue> Disactivate { get; set; }

        public int ActiveCount
        {
            get { return this._active.Count; }
        }

        public IEnumerable<TKey> ActiveKeys
        {
            get { return new List<TKey>(this._active.Keys); }
        }

        public TValue this[TKey key]
        {
            get
            {
                TValue value;
                if (this._active.TryGetValue(key, out value))
                {
                    return value;
                }
                if (this._inactive.Count > 0)
                {
                    value = this._inactive[this._inactive.Count - 1];
                    this._inactive.RemoveAt(this._inactive.Count - 1);
                }
                else
                {
                    value = this.Create != null ? this.Create() : default(TValue);
                }
                if (this.Activate != null)
                {
                    this.Activate(value);
                }
                this._active[key] = value;
                return value;
            }
        }


        public void Remove(TKey key)
        {
            TValue value;
            if (this._active.TryGetValue(key, out value))
            {
                this._active.Remove(key);
                if (this.Disactivate != null)
                {
                    this.Disactivate(value);
                }
                this._inactive.Add(value);
            }
        }

        public void Clear()
        {
            foreach (TKey key in new List<TKey>(this._active.Keys))
            {
                this.Remove(key);
            }
        }

        public void DoToAll(Action<TValue> action)
        {
            foreach (TValue value in this._active.Values)
            {
                action(value);
            }
            foreach (TValue value in this._inactive)
            {
                action(value);
            }
        }
    }
}
