/*
 * Describes align-linear-graph-label event arguments. It inherits every property from the
 * format-label description and only overrides the registered Type name.
 */
using System;
using Infragistics.Win.DataVisualization;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class AlignLinearGraphLabelEventArgsDescription : FormatLinearGraphLabelEventArgsDescription
    {
        public override string Type
        {
            get
            {
                return "AlignLinearGraphLabelEventArgs";
            }
        }

    }
}
