// Stand-in for the chart engine's SizeScale: maps values to marker sizes.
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
    internal class SizeScale : DependencyObject
    {
        public Infragistics.Win.DataVisualization.SizeScale ExternalObject { get; set; }

        public double GlobalMaximum { get; set; }

        public double GlobalMinimum { get; set; }

        public bool IsLogarithmic { get; set; }

        public int LogarithmBase { get; set; }

        public double MaximumValue { get; set; }

        public double MinimumValue { get; set; }

        public double GetCurrentGlobalMaximum()
        {
            return default(double);
        }

        public double GetCurrentGlobalMinimum()
        {
            return default(double);
        }

        public event PropertyUpdatedEventHandler PropertyUpdated;

        public object ToExternalObject()
        {
            return default(object);
        }
    }
}
