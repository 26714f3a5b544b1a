// Stand-in for the chart engine's public ChartMouseButtonEventArgs wrapper: the arguments of a mouse button event over a chart's series.
using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ChartMouseButtonEventArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.DataChartMouseButtonEventArgs _implementation;

        internal ChartMouseButtonEventArgs(Infragistics.Controls.Charts.DataChartMouseButtonEventArgs impl)
        {
            this._implementation = impl;
            this._implementation.ExternalObject = this;
        }

        internal Infragistics.Controls.Charts.DataChartMouseButtonEventArgs Implementation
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

        public object OriginalSource
        {
            get { return this._implementation.OriginalSource; }
        }

        public bool Handled
        {
            get { return this._implementation.Handled; }
        }

        public System.Drawing.Point GetPosition()
        {
            return DVAPIConverters.ConvertPoint(this._implementation.GetPosition());
        }

        public override string ToString()
        {
            return this._implementation.ToString();
        }
    }
}
