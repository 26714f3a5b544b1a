// Stand-in for the chart engine's MarkerSeriesView: the view of a series that draws markers.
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
    internal class MarkerSeriesView : SeriesView
    {
        public MarkerSeriesView(MarkerSeries model)
            : base(model)
        {
            this.MarkerModel = model;
        }

        public MarkerSeries MarkerModel { get; private set; }

        protected virtual void ApplyDropShadowDefaultSettings()
        {
        }

        protected internal virtual void DoToAllMarkers(Action<Marker> action)
        {
        }

        public void InitMarkers(Infragistics.Portable.Pool<Marker> markers)
        {
        }

        public CategoryBucketCalculator BucketCalculator { get; set; }

        public bool CheckFrameDirty(CategoryFrame frame)
        {
            return default(bool);
        }

        public void UpdateFrameVersion(CategoryFrame frame)
        {
        }
    }
}
