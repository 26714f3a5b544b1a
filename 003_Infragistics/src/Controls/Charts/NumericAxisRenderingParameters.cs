/*
 * Rendering parameters for numeric axes. Returning true from IsNumeric lets NumericAxisRenderer
 * cast to this type and read AbbreviateLargeNumbers.
 */
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics;

namespace Infragistics.Controls.Charts
{
    internal class NumericAxisRenderingParameters : AxisRenderingParametersBase
    {
        public override bool IsNumeric()
        {
            return true;
        }
        internal bool AbbreviateLargeNumbers
        {
            get;
            set;
        }
    }
}
