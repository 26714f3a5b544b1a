/*
 * Holds one tile: its grid key, the content the view produced for it, its on-screen placement, an
 * ID, and its node in the owning cache's recency list.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class TileZoomTile: ITileZoomTile
    {
        public ITileZoomTileInfo Info { get; set; }

        [Weak]
        internal TileZoomTileCache OwningCache { get; set; }
        /// <summary>
        /// Must stay the tile's current node so that the cache's Remove unlinks the right entry.
        /// </summary>
        public System.Collections.Generic.LinkedListNode<TileZoomTile> Node { get; set; }

        public void Touch()
        {
            // A tile not yet added to a cache has no owner, so Touch does nothing.
            if(this.OwningCache == null)
            {
                return;
            }
            this.OwningCache.Touch(this);
        }

        public object Content { get; set; }

        public double XPosition
        {
            get;
            set;
        }

        public double Width
        {
            get;
            set;
        }

        public double YPosition
        {
            get;
            set;
        }

        public double Height
        {
            get;
            set;
        }

        public int ID
        {
            get;
            set;
        }
    }
}
