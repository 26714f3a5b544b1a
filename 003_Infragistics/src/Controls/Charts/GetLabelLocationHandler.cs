/*
 * Delegate type that maps a value, under given axis rendering parameters, to a label position.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal delegate LabelPosition GetLabelLocationHandler(AxisRenderingParametersBase p, double value);
}
