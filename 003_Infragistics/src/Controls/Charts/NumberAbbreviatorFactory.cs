/*
 * Returns a new NumberAbbreviator on each call, and NumericAxisRenderer keeps the result for
 * reuse.
 */
using System;
using Infragistics.Portable.Runtime;



namespace Infragistics.Controls.Charts
{
    [TSImportModule("igniteui-core/type", "TypeRegistrar")]
    [TSImportModule("igniteui-core/type", "NotSupportedException")]
    internal class NumberAbbreviatorFactory
    {
        internal static INumberAbbreviator GetAbbreviator(Infragistics.SRProvider sr)
        {
            return new NumberAbbreviator();
        }
    }
}
