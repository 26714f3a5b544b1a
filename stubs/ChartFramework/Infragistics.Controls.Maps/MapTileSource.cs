// Stand-in for the chart engine's MapTileSource: the base of map tile sources (image and tile sizes).
using System;

namespace Infragistics.Controls.Maps
{
    internal abstract class MapTileSource
    {
        public int ImageWidth { get; set; }

        public int ImageHeight { get; set; }

        public int TileWidth { get; set; }

        public int TileHeight { get; set; }

        public int TileOverlap { get; set; }

        public object ExternalObject { get; set; }
    }
}
