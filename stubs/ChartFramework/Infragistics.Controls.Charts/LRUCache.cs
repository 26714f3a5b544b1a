// Stand-in for the chart engine's cache that keeps the most recently used values up to a capacity.
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    internal class LRUCache<TKey, TValue>
    {
        private readonly int _capacity;
        private readonly Dictionary<TKey, LinkedListNode<KeyValuePair<TKey, TValue>>> _map = new Dictionary<TKey, LinkedListNode<KeyValuePair<TKey, TValue>>>();
        private readonly LinkedList<KeyValuePair<TKey, TValue>> _order = new LinkedList<KeyValuePair<TKey, TValue>>();

        public LRUCache(int capacity)
        {
            this._capacity = capacity;
        }


        public TValue this[TKey key]
        {
            get { return this.Get(key); }
            set { this.Put(key, value); }
        }

        public bool ContainsKey(TKey key)
        {
            return this._map.ContainsKey(key);
        }

        public TValue Get(TKey key)
        {
            LinkedListNode<KeyValuePair<TKey, TValue>> node;
            if (!this._map.TryGetValue(key, out node))
            {
                return default(TValue);
            }
            this._order.Remove(node);
            this._order.AddFirst(node);
            return node.Value.Value;
        }

        public void Put(TKey key, TValue value)
        {
            LinkedListNode<KeyValuePair<TKey, TValue>> node;
            if (this._map.TryGetValue(key, out node))
            {
                this._order.Remove(node);
            }
            node = new LinkedListNode<KeyValuePair<TKey, TValue>>(new KeyValuePair<TKey, TValue>(key, value));
            this._order.AddFirst(node);
            this._map[key] = node;
            while (this._map.Count > this._capacity && this._order.Last != null)
            {
                this._map.Remove(this._order.Last.Value.Key);
                this._order.RemoveLast();
            }
        }

    }
}
