// Stand-in for the chart engine's AreaFragment: an area fragment of a stacked series.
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
    internal class AreaFragment : FragmentBase
    {
        protected override SeriesView CreateView()
        {
            return new AreaFragmentView(this);
        }

        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.AreaFragment(this);
        }
    }
}
