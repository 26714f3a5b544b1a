// Stand-in for the chart engine's AppearingCellClippingType enumeration: how appearing cells are clipped.
namespace Infragistics.Controls.Charts
{
    internal enum AppearingCellClippingType
    {
        Auto,
        None,
        Clip
    }
}
