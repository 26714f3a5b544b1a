// Stand-in for the chart engine's arguments of a custom map tile source's request for a tile image URI.
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Maps
{
    internal class GetTileImageUriArgs : EventArgs, IWidgetInternalObject
    {
        private object _externalObject;

        public int TileLevel { get; set; }

        public int TilePositionX { get; set; }

        public int TilePositionY { get; set; }

        public Uri TileImageUri { get; set; }

        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                if (this._externalObject == null)
                {
                    this._externalObject = new Infragistics.Win.DataVisualization.GetTileImageUriArgs(this);
                }
                return this._externalObject;
            }
        }
    }
}
