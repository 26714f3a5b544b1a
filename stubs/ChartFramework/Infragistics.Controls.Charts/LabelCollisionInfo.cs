// Stand-in for the chart engine's one label tracked by the label collision manager: its target, size and settled position.
using System;

namespace Infragistics.Controls.Charts
{
    internal class LabelCollisionInfo
    {
        public LabelCollisionInfo()
        {
            this.TargetX = double.NaN;
            this.TargetY = double.NaN;
            this.ActualCenterX = double.NaN;
            this.ActualCenterY = double.NaN;
        }

        public object Data { get; set; }

        public double TargetX { get; set; }

        public double TargetY { get; set; }

        public double TargetHalfWidth { get; set; }

        public double TargetHalfHeight { get; set; }

        public double LabelHalfWidth { get; set; }

        public double LabelHalfHeight { get; set; }

        public double ActualCenterX { get; set; }

        public double ActualCenterY { get; set; }

        public CalloutPlacementPositions ActualPosition { get; set; }

        public QuadTreeBoundingBox TargetBox { get; set; }

        public QuadTreeBoundingBox ActualLabelBox { get; set; }
    }
}
