namespace Infragistics.Controls.Charts;

//
// Summary:
//     Defines a handler for determining what category of a given index an axis major
//     tick belongs to.
//
// Parameters:
//   p:
//     The AxisRenderingParameters object.
//
//   value:
//     The major value.
//
//   absolueIndex:
//     The index of the major tick.
//
//   interval:
//     The interval between ticks in items.
internal delegate double AdjustMajorValueHandler(AxisRenderingParametersBase p, double value, int absolueIndex, double interval);
