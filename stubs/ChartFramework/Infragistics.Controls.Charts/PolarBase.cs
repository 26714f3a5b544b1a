// Stand-in for the chart engine's PolarBase: the base of polar series.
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
    internal abstract class PolarBase : MarkerSeries
    {
        public event AssigningPolarMarkerStyleEventHandler AssigningPolarMarkerStyle;

        public event AssigningPolarStyleEventHandler AssigningPolarStyle;

        public ScatterItemSearchMode ActualItemSearchMode { get; set; }

        public Brush ActualTrendLineBrush { get; set; }

        public NumericAngleAxis AngleAxis { get; set; }

        public NumericRadiusAxis RadiusAxis { get; set; }

        public string AngleMemberAsLegendLabel { get; set; }

        public string AngleMemberAsLegendUnit { get; set; }

        public string AngleMemberPath { get; set; }

        public bool ClipSeriesToBounds { get; set; }

        public bool IsCustomPolarMarkerStyleAllowed { get; set; }

        public bool IsCustomPolarStyleAllowed { get; set; }

        public ScatterItemSearchMode ItemSearchMode { get; set; }

        public int ItemSearchThreshold { get; set; }

        public int MaximumMarkers { get; set; }

        public string RadiusMemberAsLegendLabel { get; set; }

        public string RadiusMemberAsLegendUnit { get; set; }

        public string RadiusMemberPath { get; set; }

        public Brush TrendLineBrush { get; set; }

        public DoubleCollection TrendLineDashArray { get; set; }

        public int TrendLinePeriod { get; set; }

        public double TrendLineThickness { get; set; }

        public Infragistics.Controls.Charts.TrendLineType TrendLineType { get; set; }

        public int TrendLineZIndex { get; set; }

        public bool UseCartesianInterpolation { get; set; }

        public bool CanUseAsAngleAxis(object axis)
        {
            // Always false in this stub, while the engine's series accepts a NumericAngleAxis
            // here.
            return default(bool);
        }

        public bool CanUseAsRadiusAxis(object axis)
        {
            // Always false in this stub, while the engine's series accepts a NumericRadiusAxis
            // here.
            return default(bool);
        }

        public object[] GetPolarItems(int startIndex, int endIndex)
        {
            return default(object[]);
        }
    }
}
