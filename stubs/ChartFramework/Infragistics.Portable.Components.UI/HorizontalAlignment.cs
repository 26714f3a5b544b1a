// Stand-in for the chart engine's horizontal alignment of an element.
using System;

namespace Infragistics.Portable.Components.UI
{
    public enum HorizontalAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2,
        Stretch = 3
    }
}
