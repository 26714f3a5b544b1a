// Stand-in for the chart engine's public MapTileSource wrapper: the base of the Windows Forms map tile source wrappers over the engine's tile sources.
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    public abstract class MapTileSource : IWidgetExternalObject
    {
        internal Infragistics.Controls.Maps.MapTileSource _implementation;

        internal MapTileSource(Infragistics.Controls.Maps.MapTileSource impl)
        {
            this._implementation = impl;
            impl.ExternalObject = this;
        }

        internal Infragistics.Controls.Maps.MapTileSource Implementation
        {
            get { return this._implementation; }
        }

        object IWidgetExternalObject.InternalObject
        {
            get { return this._implementation; }
        }

        public virtual void Reset()
        {
        }
    }
}
