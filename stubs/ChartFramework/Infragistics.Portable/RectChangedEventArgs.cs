// Stand-in for the chart engine's RectChangedEventArgs: event data for a rectangle change (old and new Rect).
using System;

namespace Infragistics.Portable
{
    public class RectChangedEventArgs : EventArgs, Infragistics.Portable.Runtime.IWidgetInternalObject
    {
        internal object ExternalObject;

        public RectChangedEventArgs(Rect oldRect, Rect newRect)
        {
            this.OldRect = oldRect;
            this.NewRect = newRect;
        }

        public Rect OldRect { get; private set; }

        public Rect NewRect { get; private set; }

        object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? new Infragistics.Win.DataVisualization.RectChangedEventArgs(this); }
        }
    }

    public delegate void RectChangedEventHandler(object sender, RectChangedEventArgs e);
}
