// Stand-in for the chart engine's ScatterBase: the base of scatter series.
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
    internal abstract class ScatterBase : MarkerSeries
    {
        public ScatterFrame PreviousFrame { get; set; }

        public ScatterFrame TransitionFrame { get; set; }

        public ScatterFrame CurrentFrame { get; set; }

        public ScatterItemSearchMode ActualItemSearchMode { get; set; }

        public Brush ActualTrendLineBrush { get; set; }

        public bool IsCustomScatterMarkerStyleAllowed { get; set; }

        public bool IsCustomScatterStyleAllowed { get; set; }

        public ScatterItemSearchMode ItemSearchMode { get; set; }

        public int ItemSearchThreshold { get; set; }

        public int MaximumMarkers { get; set; }

        public Brush TrendLineBrush { get; set; }

        public DoubleCollection TrendLineDashArray { get; set; }

        public int TrendLinePeriod { get; set; }

        public double TrendLineThickness { get; set; }

        public Infragistics.Controls.Charts.TrendLineType TrendLineType { get; set; }

        public int TrendLineZIndex { get; set; }

        public NumericXAxis XAxis { get; set; }

        public string XMemberAsLegendLabel { get; set; }

        public string XMemberAsLegendUnit { get; set; }

        public string XMemberPath { get; set; }

        public NumericYAxis YAxis { get; set; }

        public string YMemberAsLegendLabel { get; set; }

        public string YMemberAsLegendUnit { get; set; }

        public string YMemberPath { get; set; }

        /// <summary>
        /// Always returns null here, whereas the real series returns the data items between the two
        /// indices.
        /// </summary>
        public object[] GetScatterItems(int startIndex, int endIndex)
        {
            return default(object[]);
        }

        public event EventHandler<AssigningScatterMarkerStyleEventArgs> AssigningScatterMarkerStyle;

        public event EventHandler<AssigningScatterStyleEventArgs> AssigningScatterStyle;

        public string FillMemberAsLegendLabel { get; set; }

        public string FillMemberAsLegendUnit { get; set; }

        public string FillMemberPath { get; set; }

        public BrushScale FillScale { get; set; }

        public bool FillScaleUseGlobalValues { get; set; }

        public string LabelMemberPath { get; set; }

        public double MarkerBrushBrightness { get; set; }

        public double MarkerOutlineBrightness { get; set; }

        public bool MarkerOutlineUsesFillScale { get; set; }

        public string RadiusMemberAsLegendLabel { get; set; }

        public string RadiusMemberAsLegendUnit { get; set; }

        public string RadiusMemberPath { get; set; }

        public SizeScale RadiusScale { get; set; }

        public bool RadiusScaleUseGlobalValues { get; set; }
    }
}
