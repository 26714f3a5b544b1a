/*
 * Delegate type that, from axis rendering parameters, reports an interval, a minor count and a
 * first and last index through out parameters.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal delegate void GetSnapperInfoStrategy(
        AxisRenderingParametersBase renderingParams, 
        out double interval, 
        out int minorCount, 
        out int first, 
        out int last);
}
