/*
 * Delegate that renders an axis line from axis rendering parameters.
 */
namespace Infragistics.Controls.Charts
{
	internal delegate void RenderAxisLineHandler(AxisRenderingParametersBase p);
}
