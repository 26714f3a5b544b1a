// Stand-in for the chart engine's CustomContentUpdateInfo: named items handed to custom content while it updates.
using System.Collections.Generic;

namespace Infragistics.Portable
{
    public class CustomContentUpdateInfo
    {
        private readonly Dictionary<string, object> _items = new Dictionary<string, object>();

        public void SetItem(string key, object value)
        {
            this._items[key] = value;
        }

        public object GetItem(string key)
        {
            object value;
            return this._items.TryGetValue(key, out value) ? value : null;
        }

        public void Clear()
        {
            this._items.Clear();
        }
    }
}
