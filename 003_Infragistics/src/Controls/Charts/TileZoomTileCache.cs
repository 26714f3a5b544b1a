/*
 * Least-recently-used store of tiles, keyed by the string from Info.ToString. The dictionary gives
 * lookup, and the linked list orders tiles from oldest to newest use. GetTile moves hits to the
 * newest end. AddTile appends and then evicts from the oldest end until the count is within the
 * limit, telling the owner to destroy each evicted tile's content.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class TileZoomTileCache
    {
        private int _maxTiles = 0;
        private Dictionary<string, TileZoomTile> _cache = new Dictionary<string, TileZoomTile>();
        private LinkedList<TileZoomTile> _mru = new LinkedList<TileZoomTile>();
        
        [Weak]
        private TileZoomManager _owner;

        public TileZoomTileCache(int maxTiles, TileZoomManager owner)
        {
            this._maxTiles = maxTiles;
            this._owner = owner;
        }

        public void Clear()
        {   
            this._cache.Clear();
            // Only forgets entries; content is not destroyed here.
            this._mru = new LinkedList<TileZoomTile>();
        }

        public void Touch(TileZoomTile tileZoomTile)
        {
            // Relinks the tile at the newest end and records its new node.
            _mru.Remove(tileZoomTile.Node);
            _mru.AddLast(tileZoomTile);
            tileZoomTile.Node = _mru.Last;
        }

        public void AddTile(TileZoomTile tileZoomTile)
        {
            this._mru.AddLast(tileZoomTile);
            // Dictionary.Add throws on a key already present, so callers add only after GetTile
            // has missed.
            this._cache.Add(tileZoomTile.Info.ToString(), tileZoomTile);  
            tileZoomTile.OwningCache = this;
            tileZoomTile.Node = this._mru.Last;
            // With maxTiles 0, the tile just added is evicted and destroyed at once.
            while (this._cache.Count > this._maxTiles)
            {
                this.RemoveTile(this._mru.First.Value);
            }
        }

        private void RemoveTile(TileZoomTile tileZoomTile)
        {
            this._mru.Remove(tileZoomTile.Node);
            this._cache.Remove(tileZoomTile.Info.ToString());
            this._owner.DestroyTile(tileZoomTile);
        }

        public TileZoomTile GetTile(TileZoomTileInfo info)
        {
            if (this._cache.ContainsKey(info.ToString()))
            {
                TileZoomTile tile = this._cache[info.ToString()];
                tile.Touch();
                return tile;
            }
            return null;
        }
    }
}
