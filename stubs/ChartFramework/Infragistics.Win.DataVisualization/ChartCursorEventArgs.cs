// Stand-in for the chart engine's public ChartCursorEventArgs wrapper: the arguments of a cursor move over a chart's series.
using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ChartCursorEventArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.ChartCursorEventArgs _implementation;

        internal ChartCursorEventArgs(Infragistics.Controls.Charts.ChartCursorEventArgs impl)
        {
            this._implementation = impl;
            this._implementation.ExternalObject = this;
        }

        internal Infragistics.Controls.Charts.ChartCursorEventArgs Implementation
        {
            get { return this._implementation; }
        }

        object IWidgetExternalObject.InternalObject
        {
            get { return this._implementation; }
        }

        public SeriesViewer Chart
        {
            get { return (SeriesViewer)WidgetUtilities.ToExternalObject(this._implementation.Chart); }
        }

        public Series Series
        {
            get { return (Series)WidgetUtilities.ToExternalObject(this._implementation.Series); }
        }

        public object Item
        {
            get { return this._implementation.Item; }
        }

        public override string ToString()
        {
            return this._implementation.ToString();
        }
    }
}
