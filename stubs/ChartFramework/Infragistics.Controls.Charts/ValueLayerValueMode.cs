// Stand-in for the chart engine's ValueLayerValueMode: which value a value layer draws its line at.
namespace Infragistics.Controls.Charts
{
    public enum ValueLayerValueMode
    {
        Auto,
        Average,
        GlobalAverage,
        Minimum,
        GlobalMinimum,
        Maximum,
        GlobalMaximum,
        Default = Auto
    }
}
