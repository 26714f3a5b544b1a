// Stand-in for the chart engine's AxisLabelPanelBase: the panel that holds an axis's labels: their positions, data and extent, and the rotation geometry of label bounds.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    internal abstract class AxisLabelPanelBase : Control
    {
        private readonly List<UIElement> _children = new List<UIElement>();

        protected AxisLabelPanelBase()
        {
            this.LabelDataContext = new List<object>();
            this.LabelPositions = new List<LabelPosition>();
            this.Extent = double.NaN;
            this.View = this.CreateView();
        }

        public Axis Axis { get; set; }

        public AxisLabelPanelBaseView View { get; private set; }

        public List<UIElement> Children
        {
            get { return this._children; }
        }

        public List<object> LabelDataContext { get; set; }

        public List<LabelPosition> LabelPositions { get; set; }

        public double Extent { get; set; }

        public Rect ViewportRect { get; set; }

        public Rect WindowRect { get; set; }

        public double CrossingValue { get; set; }

        public bool AreLabelsUnevenlySpaced { get; set; }

        public Rect LargestUntruncatedBounds { get; set; }

        public bool UseRotation { get; set; }

        public virtual bool SupportsAutoRotation
        {
            get { return false; }
        }

        internal virtual AxisLabelPanelBaseView CreateView()
        {
            return new AxisLabelPanelBaseView(this);
        }

        public void EnsureExtentSet()
        {
            if (double.IsNaN(this.Extent))
            {
                this.Extent = 0.0;
            }
        }

        public void ResetTruncationStatus()
        {
            this.LargestUntruncatedBounds = new Rect(0, 0, 0, 0);
        }

        public virtual double GetEffectiveAngle()
        {
            if (this.Axis == null || this.Axis.LabelSettings == null)
            {
                return 0.0;
            }
            return this.Axis.LabelSettings.Angle;
        }

        // Distance between the first and the last label position.
        public virtual double GetLabelPositionSpan()
        {
            if (this.LabelPositions.Count < 2)
            {
                return 0.0;
            }
            return Math.Abs(this.LabelPositions[this.LabelPositions.Count - 1].Value - this.LabelPositions[0].Value);
        }

        // The axis-aligned bounds of bounds turned by angle degrees about its centre.
        public Rect GetRotatedLabelBounds(Rect bounds, double angle)
        {
            Point[] points = this.GetRotatedLabelBoundsPoints(bounds, angle);
            double left = double.MaxValue;
            double top = double.MaxValue;
            double right = double.MinValue;
            double bottom = double.MinValue;
            foreach (Point p in points)
            {
                left = Math.Min(left, p.X);
                top = Math.Min(top, p.Y);
                right = Math.Max(right, p.X);
                bottom = Math.Max(bottom, p.Y);
            }
            return new Rect(left, top, right - left, bottom - top);
        }

        // The four corners of bounds turned by angle degrees about its centre.
        public Point[] GetRotatedLabelBoundsPoints(Rect bounds, double angle)
        {
            double radians = angle * Math.PI / 180.0;
            double cos = Math.Cos(radians);
            double sin = Math.Sin(radians);
            double cx = bounds.Left + bounds.Width / 2.0;
            double cy = bounds.Top + bounds.Height / 2.0;
            double[,] corners = new double[,]
            {
                { bounds.Left, bounds.Top },
                { bounds.Right, bounds.Top },
                { bounds.Right, bounds.Bottom },
                { bounds.Left, bounds.Bottom }
            };
            Point[] result = new Point[4];
            for (int i = 0; i < 4; i++)
            {
                double dx = corners[i, 0] - cx;
                double dy = corners[i, 1] - cy;
                result[i] = new Point(cx + dx * cos - dy * sin, cy + dx * sin + dy * cos);
            }
            return result;
        }
    }
}
