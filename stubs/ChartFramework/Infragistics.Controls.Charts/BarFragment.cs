// Stand-in for the chart engine's BarFragment: a bar fragment of a stacked series.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class BarFragment : ColumnFragment
    {
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.BarFragment(this);
        }

        public new NumericXAxis XAxis { get; set; }

        public new CategoryYAxis YAxis { get; set; }
    }
}
