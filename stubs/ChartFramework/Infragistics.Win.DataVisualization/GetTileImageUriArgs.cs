// Stand-in for the chart engine's public arguments of the GetTileImageUri event (which tile, and the URI to load for it).
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    public class GetTileImageUriArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Maps.GetTileImageUriArgs _implementation;

        internal GetTileImageUriArgs(Infragistics.Controls.Maps.GetTileImageUriArgs implementation)
        {
            this._implementation = implementation;
        }

        internal Infragistics.Controls.Maps.GetTileImageUriArgs Implementation
        {
            get { return this._implementation; }
        }

        object IWidgetExternalObject.InternalObject
        {
            get { return this._implementation; }
        }

        public int TileLevel
        {
            get { return this._implementation.TileLevel; }
        }

        public int TilePositionX
        {
            get { return this._implementation.TilePositionX; }
        }

        public int TilePositionY
        {
            get { return this._implementation.TilePositionY; }
        }

        public Uri TileImageUri
        {
            get { return this._implementation.TileImageUri; }
            set { this._implementation.TileImageUri = value; }
        }
    }
}
