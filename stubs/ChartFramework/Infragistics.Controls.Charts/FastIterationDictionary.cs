// Stand-in for the chart engine's dictionary whose keys can also be walked quickly by index.
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    internal class FastIterationDictionary<TKey, TValue>
    {
        private readonly Dictionary<TKey, TValue> _map = new Dictionary<TKey, TValue>();
        private readonly List<TKey> _keys = new List<TKey>();

        public List<TKey> KeyList
        {
            get { return this._keys; }
        }

        public TValue this[TKey key]
        {
            get { return this._map[key]; }
            set
            {
                if (!this._map.ContainsKey(key))
                {
                    this._keys.Add(key);
                }
                this._map[key] = value;
            }
        }

        public void Add(TKey key, TValue value)
        {
            this._map.Add(key, value);
            this._keys.Add(key);
        }

        public bool ContainsKey(TKey key)
        {
            return this._map.ContainsKey(key);
        }
    }
}
