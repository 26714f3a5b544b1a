// Stand-in for the chart engine's ScatterBaseView: the view of a scatter series.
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
    internal class ScatterBaseView : MarkerSeriesView
    {
        public ScatterBaseView(ScatterBase model)
            : base(model)
        {
            this.ScatterModel = model;
        }

        public ScatterBase ScatterModel { get; private set; }

        /// <summary>
        /// Empty here; the real view removes the series' drawn markers and lines.
        /// </summary>
        protected internal virtual void ClearRendering(bool wipeClean)
        {
        }
    }
}
