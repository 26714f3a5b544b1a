// Stand-in for the chart engine's NumericAxisBase: the base of numeric axes.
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
    internal abstract class NumericAxisBase : Axis
    {
        public bool IsFormattingAbbreviatedLargeNumber { get; set; }

        public string FormatAbbreviatedLabel(object dataItem)
        {
            return default(string);
        }

        public BindingFormatter AbbreviatedLabelBindingFormatter { get; set; }

        public NumericAxisRenderer Renderer { get; set; }

        public int LogarithmBase { get; set; }

        public double ReferenceValue { get; set; }

        public string AbbreviatedLabelFormat { get; set; }

        public object[] AbbreviatedLabelFormatSpecifiers { get; set; }

        public bool AbbreviateLargeNumbers { get; set; }

        public double ActualInterval { get; set; }

        public bool ActualIsLogarithmic { get; set; }

        public double ActualMaximumValue { get; set; }

        public double ActualMinimumValue { get; set; }

        public double ActualMinorInterval { get; set; }

        public double ActualVisibleMaximumValue { get; set; }

        public double ActualVisibleMinimumValue { get; set; }

        public AxisRangeBufferMode AutoRangeBufferMode { get; set; }

        public bool FavorLabellingScaleEnd { get; set; }

        public bool HasUserMaximum { get; set; }

        public bool HasUserMinimum { get; set; }

        public double Interval { get; set; }

        public bool IsLogarithmic { get; set; }

        public double MaximumValue { get; set; }

        public double MinimumValue { get; set; }

        public double MinorInterval { get; set; }

        public double UnscaleValue(double scaledValue)
        {
            return default(double);
        }

        public bool IsReallyLogarithmic { get; set; }

        public object ToExternalObject()
        {
            return default(object);
        }
    }
}
