// Stand-in for the chart engine's TimeAxisLabellingMode: how a time axis lays out its labels.
namespace Infragistics.Controls.Charts
{
    public enum TimeAxisLabellingMode
    {
        Auto,
        Normal,
        Compressed
    }
}
