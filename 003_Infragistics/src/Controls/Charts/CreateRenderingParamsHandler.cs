using Infragistics.Portable;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Defines the method that handles creating an Infragistics.Controls.Charts.AxisRenderingParameters
//     object.
//
// Parameters:
//   viewportRect:
//     Outer viewport rect.
//
//   windowRect:
//     Zoomed viewport rect.
//
//   effectiveViewportRect:
//     Effective viewport rect.
//
//   contentViewport:
//     The viewport rect.
internal delegate AxisRenderingParametersBase CreateRenderingParamsHandler(Rect viewportRect, Rect windowRect, Rect effectiveViewportRect, Rect contentViewport);
