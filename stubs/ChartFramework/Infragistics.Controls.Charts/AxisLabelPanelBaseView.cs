// Stand-in for the chart engine's AxisLabelPanelBaseView: the view of an axis label panel: its tick path, label elements and title font.
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    internal class AxisLabelPanelBaseView
    {
        private readonly List<FrameworkElement> _labels = new List<FrameworkElement>();

        public AxisLabelPanelBaseView(AxisLabelPanelBase model)
        {
            this.Model = model;
            this.Ticks = new Path();
        }

        public AxisLabelPanelBase Model { get; private set; }

        public Path Ticks { get; private set; }

        public List<FrameworkElement> GetLabels()
        {
            return this._labels;
        }

        public FontInfo GetAxisTitleFont()
        {
            Axis axis = this.Model.Axis;
            if (axis != null && axis.TitleSettings != null && axis.TitleSettings.TextStyle != null)
            {
                return axis.TitleSettings.TextStyle;
            }
            return axis != null && axis.LabelSettings != null ? axis.LabelSettings.TextStyle : null;
        }
    }
}
