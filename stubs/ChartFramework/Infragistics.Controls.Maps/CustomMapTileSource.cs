// Stand-in for the chart engine's CustomMapTileSource: a map tile source whose tile addresses user code gives through the GetTileImageUri event.
using System;

namespace Infragistics.Controls.Maps
{
    internal class CustomMapTileSource : MapTileSource
    {
        public CustomMapTileSource()
        {
        }

        public CustomMapTileSource(int imageWidth, int imageHeight, int tileWidth, int tileHeight, int tileOverlap)
        {
            this.ImageWidth = imageWidth;
            this.ImageHeight = imageHeight;
            this.TileWidth = tileWidth;
            this.TileHeight = tileHeight;
            this.TileOverlap = tileOverlap;
        }

        public event EventHandler<GetTileImageUriArgs> GetTileImageUri;

        public int ImageWidth { get; private set; }

        public int ImageHeight { get; private set; }

        public int TileWidth { get; private set; }

        public int TileHeight { get; private set; }

        public int TileOverlap { get; private set; }

        protected void OnGetTileImageUri(GetTileImageUriArgs e)
        {
            if (this.GetTileImageUri != null)
            {
                this.GetTileImageUri(this, e);
            }
        }
    }
}
