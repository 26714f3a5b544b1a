// Stand-in for the chart engine's public ChartSeriesEventArgs wrapper: the arguments of a series added to or removed from a chart.
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    public class ChartSeriesEventArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.ChartSeriesEventArgs _implementation;

        internal ChartSeriesEventArgs(Infragistics.Controls.Charts.ChartSeriesEventArgs impl)
        {
            this._implementation = impl;
            this._implementation.ExternalObject = this;
        }

        internal Infragistics.Controls.Charts.ChartSeriesEventArgs Implementation
        {
            get { return this._implementation; }
        }

        object IWidgetExternalObject.InternalObject
        {
            get { return this._implementation; }
        }

        public Series Series
        {
            get { return (Series)WidgetUtilities.ToExternalObject(this._implementation.Series); }
        }
    }
}
