// Stand-in for the chart engine's ShapeItemSearchMode enum: how a shape series finds the item under the pointer.
using System;

namespace Infragistics.Controls.Charts
{
    internal enum ShapeItemSearchMode
    {
        Auto = 0,
        ClosestShape = 1,
        ClosestPointOnClosestShape = 2,
        ClosestBoundingBox = 3,
        None = 4
    }
}
