// Stand-in for the chart engine's BingMapsTileSource: a map tile source of an imagery service, described by its tile path, sub-domains and culture.
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Maps
{
    internal class BingMapsTileSource : MapTileSource
    {
        public BingMapsTileSource()
        {
            this.SubDomains = new ObservableCollection<string>();
        }

        public BingMapsTileSource(string tilePath, ObservableCollection<string> subDomains)
        {
            this.TilePath = tilePath;
            this.SubDomains = subDomains ?? new ObservableCollection<string>();
        }

        public string TilePath { get; set; }

        public ObservableCollection<string> SubDomains { get; set; }

        public string CultureName { get; set; }
    }
}
