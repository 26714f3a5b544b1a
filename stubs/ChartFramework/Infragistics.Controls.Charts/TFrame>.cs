// Stand-in for the chart engine's TFrame>: interpolates keyed frame items.
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    public class DictInterpolator<TKey, TValue, TFrame>
    {
    }
}
