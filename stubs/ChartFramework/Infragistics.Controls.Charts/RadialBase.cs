// Stand-in for the chart engine's RadialBase: the base of radial series.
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
    internal abstract class RadialBase : MarkerSeries
    {
        public CategoryAngleAxis AngleAxis { get; set; }

        public NumericRadiusAxis ValueAxis { get; set; }

        public bool ClipSeriesToBounds { get; set; }

        public bool IsCustomRadialMarkerStyleAllowed { get; set; }

        public bool IsCustomRadialStyleAllowed { get; set; }

        public double GetAngleFromWorld(object world)
        {
            return default(double);
        }

        public double GetCategoryWidth()
        {
            // Always 0 in this stub, where the engine derives the width from the angle axis.
            return default(double);
        }

        public double GetOffsetValue()
        {
            return default(double);
        }

        public event AssigningRadialMarkerStyleEventHandler AssigningRadialMarkerStyle;

        public event AssigningRadialStyleEventHandler AssigningRadialStyle;

        public Brush ActualTrendLineBrush { get; set; }

        public Brush TrendLineBrush { get; set; }

        public DoubleCollection TrendLineDashArray { get; set; }

        public int TrendLinePeriod { get; set; }

        public double TrendLineThickness { get; set; }

        public Infragistics.Controls.Charts.TrendLineType TrendLineType { get; set; }

        public int TrendLineZIndex { get; set; }

        public string ValueMemberAsLegendLabel { get; set; }

        public string ValueMemberAsLegendUnit { get; set; }

        public string ValueMemberPath { get; set; }

        public IFastItemColumn<double> ValueColumn { get; set; }

        public CategoryLineRasterizer LineRasterizer { get; set; }

        public PenLineCap TrendLineDashCap { get; set; }
    }
}
