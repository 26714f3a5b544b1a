/*
 * Delegate that maps a value to a scaled double using axis parameters.
 */
namespace Infragistics.Controls.Charts
{
	internal delegate double ScaleValueHandler(AxisRenderingParametersBase p, double value);
}
