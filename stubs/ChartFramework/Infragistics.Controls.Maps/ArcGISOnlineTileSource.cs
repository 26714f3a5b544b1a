// Stand-in for the chart engine's ArcGISOnlineTileSource: a map tile source of an online map service, described by its server address and access settings.
namespace Infragistics.Controls.Maps
{
    internal class ArcGISOnlineTileSource : MapTileSource
    {
        public string MapServerUri { get; set; }

        public string UserToken { get; set; }

        public bool IsMapPublic { get; set; } = true;

        public int LevelOfDetail { get; set; }
    }
}
