/*
 * Identifies a tile by zoom level, column and row; ToString gives the "level_x_y" key the tile
 * cache uses.
 */
namespace Infragistics.Controls.Charts
{
    internal class TileZoomTileInfo: ITileZoomTileInfo
    {
        public int ZoomLevel { get; set; }
        public int XPosition { get; set; }
        public int YPosition { get; set; }

        public override string ToString()
        {
            return ZoomLevel.ToString() + "_" + XPosition.ToString() + "_" + YPosition.ToString();
        } 
    }
}
