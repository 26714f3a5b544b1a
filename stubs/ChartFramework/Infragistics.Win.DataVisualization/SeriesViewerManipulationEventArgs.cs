// Stand-in for the chart engine's SeriesViewerManipulationEventArgs, public wrapper over the engine's: whether a manipulation is a zoom-pan or a drag zoom.
using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SeriesViewerManipulationEventArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.SeriesViewerManipulationEventArgs _implementation;

        internal SeriesViewerManipulationEventArgs(Infragistics.Controls.SeriesViewerManipulationEventArgs impl)
        {
            this._implementation = impl;
            impl.ExternalObject = this;
        }

        internal Infragistics.Controls.SeriesViewerManipulationEventArgs Implementation
        {
            get { return this._implementation; }
        }

        object IWidgetExternalObject.InternalObject
        {
            get { return this._implementation; }
        }

        public bool IsZoomPan
        {
            get { return this._implementation.IsZoomPan; }
        }

        public bool IsDragZoom
        {
            get { return this._implementation.IsDragZoom; }
        }
    }

    public delegate void SeriesViewerManipulationEventHandler(object sender, SeriesViewerManipulationEventArgs e);
}
