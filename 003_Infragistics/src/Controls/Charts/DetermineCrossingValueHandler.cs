namespace Infragistics.Controls.Charts;

//
// Summary:
//     Defines the method that handles determining the crossing value for a Infragistics.Controls.Charts.AxisRenderingParameters.
internal delegate void DetermineCrossingValueHandler(AxisRenderingParametersBase p);
