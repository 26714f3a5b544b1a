// Stand-in for the chart engine's TimeAxisDisplayType: how a time axis spaces its items.
namespace Infragistics.Controls.Charts
{
    public enum TimeAxisDisplayType
    {
        Continuous,
        Discrete
    }
}
