// Stand-in for the chart engine's Slice: one slice of a pie chart.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Controls.Charts
{
    internal class Slice : Control
    {
        public Slice()
        {
            this.View = new SliceView(this);
        }

        public SliceView View { get; private set; }

        internal class SliceView
        {
            private readonly Path _path = new Path();

            public SliceView(Slice model)
            {
                this.Model = model;
            }

            public Slice Model { get; private set; }

            public Path GetSlicePath()
            {
                return this._path;
            }
        }

        public bool IsOthersSlice { get; set; }

        public int Index { get; set; }

        public bool StopSelectionNotify { get; set; }

        public bool IsSelected { get; set; }

        public bool SuspendCreation { get; set; }

        public double StartAngle { get; set; }

        public double EndAngle { get; set; }

        public double InnerExtentStart { get; set; }

        public double InnerExtentEnd { get; set; }

        public double ExplodedRadius { get; set; }

        public bool IsExploded { get; set; }

        public bool LabelInside { get; set; }

        public PieChartBase Owner { get; set; }

        public Point Origin { get; set; }

        public Point CorrectedExplodedOrigin { get; set; }

        public double Radius { get; set; }

        public Rect SliceBounds { get; set; }

        public Rect CorrectedExplodedBounds { get; set; }

        /// <summary>
        /// Always false in this stub, whatever the point; the engine's slice reports whether the
        /// point falls inside its drawn shape.
        /// </summary>
        public bool ContainsPoint(Point point)
        {
            return default(bool);
        }

        public PieLabel Label { get; set; }

        public double StrokeThickness { get; set; }

        public Point ExplodedOrigin { get; set; }

        public Point GetSliceOrigin()
        {
            return default(Point);
        }

        public Rect OuterLabelBounds { get; set; }

        public bool HasInnerLabel { get; set; }

        public object InnerLabel { get; set; }
    }
}
