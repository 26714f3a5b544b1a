/*
 * Delegate that draws a line at a value into a geometry collection.
 */
using Infragistics.Portable.Graphics.Media;


namespace Infragistics.Controls.Charts
{
	internal delegate void RenderLineHandler(AxisRenderingParametersBase p, GeometryCollection geometry, double value);
}
