// Stand-in for the chart engine's Canvas: a panel that places children at coordinates.
using Infragistics.Portable.Components.UI;

namespace Infragistics.Portable.Components.UI.Controls
{
    public class Canvas : Panel
    {
    }
}
