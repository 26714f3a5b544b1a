/*
 * Maps a fractional item index on an ordinal axis to a DateTime.
 */
using System;

namespace Infragistics.Controls.Charts
{
    internal interface IOrdinalAxis
    {
        DateTime GetDateTime(double exactIndex);
    }
}
