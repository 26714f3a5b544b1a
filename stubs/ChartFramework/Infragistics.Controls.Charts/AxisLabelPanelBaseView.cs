// Stand-in for the chart engine's AxisLabelPanelBaseView: the view of an axis label panel: its tick path, label elements and title font.
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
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

        // Sizes and places a label's backing rectangle around the label's bounds, grown by the
        // given margins.
        public void ArrangeBackingToText(Rectangle backing, TextBlock text, LabelPosition position, Rect labelBounds, double leftMargin, double topMargin, double rightMargin, double bottomMargin)
        {
            if (backing == null || labelBounds == null)
            {
                return;
            }
            backing.CanvasLeft = labelBounds.Left - leftMargin;
            backing.CanvasTop = labelBounds.Top - topMargin;
            backing.Width = labelBounds.Width + leftMargin + rightMargin;
            backing.Height = labelBounds.Height + topMargin + bottomMargin;
        }

        // The stand-in does not rotate backings: they are placed as for unrotated labels.
        public void SetBackingRotationTransform(Rectangle backing, TextBlock text, IAxisLabelPosition position, Rect labelBounds, double leftMargin, double topMargin, double rightMargin, double bottomMargin, double angle)
        {
            this.ArrangeBackingToText(backing, text, position as LabelPosition, labelBounds, leftMargin, topMargin, rightMargin, bottomMargin);
        }

        public void ClearBackingRotationTransform(Rectangle backing)
        {
            if (backing != null)
            {
                backing.RenderTransform = null;
            }
        }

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
