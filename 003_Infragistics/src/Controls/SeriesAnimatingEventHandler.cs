namespace Infragistics.Controls;

//
// Summary:
//     Represents the method to invoke when a series is animating.
internal delegate void SeriesAnimatingEventHandler(Infragistics.Controls.Charts.Series series);
