// Stand-in for the chart engine's SyncLink: links the charts that share a synchronization channel.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Controls.Charts
{
    internal class SyncLink : IFastItemsSourceProvider
    {
        private readonly List<Infragistics.Controls.SeriesViewer> _charts = new List<Infragistics.Controls.SeriesViewer>();

        public List<Infragistics.Controls.SeriesViewer> Charts
        {
            get { return this._charts; }
        }

        public void AddChart(Infragistics.Controls.SeriesViewer chart)
        {
            if (chart != null && !this._charts.Contains(chart))
            {
                this._charts.Add(chart);
            }
        }

        public void RemoveChart(Infragistics.Controls.SeriesViewer chart)
        {
            this._charts.Remove(chart);
        }

        public event PropertyUpdatedEventHandler PropertyUpdated;

        /// <summary>
        /// These notifications do nothing in this stub, whereas the engine's SyncLink passes
        /// crosshair, window and preview changes on to the other charts in its list.
        /// </summary>
        public void CrosshairNotify(Infragistics.Controls.SeriesViewer chart, Point point)
        {
        }

        public void WindowNotify(Infragistics.Controls.SeriesViewer chart, Rect windowRect, bool force = false)
        {
        }

        public void PreviewNotify(Infragistics.Controls.SeriesViewer chart, Rect windowRect)
        {
        }

        public string SyncChannel { get; set; }
    }
}
