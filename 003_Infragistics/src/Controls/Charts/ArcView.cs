/*
 * Pie-chart view for a single arc. It keeps a typed reference to its arc model, points the tooltip
 * context at the series of the arc's current ring, and exposes the arc's active slice.
 */
using Infragistics.Portable.Graphics;
using System.Windows;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Collections;
using Infragistics.Portable;
using Infragistics;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    internal class ArcView : PieChartBaseView
    {
        protected Arc ArcModel { get; set; }
        public ArcView(Arc model)
            : base(model)
        {
            ArcModel = model;
        }

        public void OnRingChanged(Ring oldRing, Ring _ring)
        {
            // Both parameters go unused; the series is read from ArcModel.Ring, which must already
            // hold the new ring.
            ToolTipContext.Series = ArcModel.Ring.RingSeries;
        }

        internal Slice GetActiveSlice()
        {
            return this.ActiveSlice;
        }
        public void UpdateFont()
        {
            SetDefaultBrushes();
            this.FontBrush = new Brush();
            var container = (ComponentContainer)ViewManager.GetContainer();
        }
    }
}
