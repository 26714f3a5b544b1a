// Stand-in for the chart engine's easing function of an animation (maps progress 0..1 to eased progress).
using System;

namespace Infragistics.Portable
{
    public delegate double EasingFunctionHandler(double time);
}
