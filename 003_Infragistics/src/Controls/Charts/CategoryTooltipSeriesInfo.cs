/*
 * Groups a point position with the data contexts and tooltip objects collected for one series.
 * Both lists stay null until a caller assigns them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Strings = System.String;
using System.Windows;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class CategoryTooltipSeriesInfo
    {
        public Point Position { get; set; }

        public List<DataContext> DataContexts { get; set; }

        public List<object> TooltipObjects { get; set; }
    }
}
