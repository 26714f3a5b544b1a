// Stand-in for the chart engine's interaction state of a chart's pointer.
using System;

namespace Infragistics.Controls
{
    public enum InteractionState
    {
        Auto,
        None,
        DragZoom,
        DragPan,
        Dragging,
        Panning,
        PreparingDrag,
        WindowOperation,
        PolygonSelection,
        Dynamic
    }
}
