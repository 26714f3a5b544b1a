// Stand-in for the chart engine's ScatterFrameBase: a scatter animation frame (the points of one state).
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
    internal abstract class ScatterFrameBase<T> : Frame
        where T : ScatterFrameBase<T>
    {
        public override void Interpolate(float p, Frame min, Frame max)
        {
            this.InterpolateOverride(p, min, max);
        }

        /// <summary>
        /// Empty, so Interpolate changes nothing; real frames blend points between both frames by
        /// p.
        /// </summary>
        protected virtual void InterpolateOverride(float p, Frame minFrame, Frame maxFrame)
        {
        }
    }
}
