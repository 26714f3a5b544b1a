/*
 * Formats a number as a short string with a suffix letter for values of a thousand and above. It
 * tries the thresholds from largest to smallest and uses the first one the absolute value reaches.
 * An optional handler may supply the text of the reduced number, and when it returns null the code
 * falls back to rounding and default formatting.
 */
using System;
using Infragistics.Portable;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class NumberAbbreviator : INumberAbbreviator
    {
        public string Abbreviate(double num, GetLabelForItemHandler getLabelForItem)
        {
            double absNum = System.Math.Abs(num);
            // The two arrays are parallel, so each letter goes with the power of ten at the same
            // index. For example, -2,345,000 reaches 1E6 and becomes -2.3 with M.
            char[] abbrevs = new char[] { 'Q', 'T', 'B', 'M', 'K' };
            double[] abbrevValues = new double[] { 1E15, 1E12, 1E9, 1E6, 1E3 };

            for (int i = 0; i < abbrevs.Length; i++)
            {
                if (absNum >= abbrevValues[i])
                {
                    if (getLabelForItem != null)
                    {
                        // The handler receives the reduced value rounded to one decimal and true.
                        // The sub-thousand path below passes the raw number and false.
                        var translated = getLabelForItem(System.Math.Round(num / abbrevValues[i], 1), true);
                        if (translated != null)
                        {
                            return translated.ToString() + abbrevs[i].ToString();
                        }
                    }

                    return System.Math.Round(num / abbrevValues[i], 1) + abbrevs[i].ToString();
                }
            }

            // We don't support sub-thousands, but at least try here. 
            if (getLabelForItem != null)
            {
                var translated = getLabelForItem(num, false);
                if (translated != null)
                {
                    return translated.ToString();
                }
            }

            // Values under a thousand in size, and any value that fails every comparison, end
            // here.
            return Infragistics.Portable.MathUtil.NumberToMinDecimalsString(num);
        }
    }
}
