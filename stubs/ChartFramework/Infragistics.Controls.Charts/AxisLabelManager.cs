// Stand-in for the chart engine's AxisLabelManager: places an axis's labels.
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class AxisLabelManager
    {
        public AxisLabelManager()
        {
            this.LabelDataContext = new List<object>();
            this.LabelPositions = new List<LabelPosition>();
        }

        public Axis Axis { get; set; }

        public List<object> LabelDataContext { get; set; }

        public List<LabelPosition> LabelPositions { get; set; }

        public void Clear()
        {
            this.LabelDataContext.Clear();
            this.LabelPositions.Clear();
        }

        public void AddLabelObject(object label, LabelPosition position)
        {
            this.LabelDataContext.Add(label);
            this.LabelPositions.Add(position);
        }
    }
}
