// Stand-in for the chart engine's SplineType enum: the kind of spline a spline series draws.
using System;

namespace Infragistics.Controls.Charts
{
    internal enum SplineType
    {
        Natural = 0,
        Clamped = 1
    }
}
