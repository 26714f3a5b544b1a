// Stand-in for the chart engine's data context of a legend item (its series, label and brush).
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal interface ILegendContext
    {
        object Series { get; }

        string ItemLabel { get; }

        Brush ItemBrush { get; }
    }
}
