// Stand-in for the chart engine's rectangle type converter of the chart designer: shows a rectangle property as expandable text.
using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization.Design
{
    public class RectangleConverter : ExpandableObjectConverter
    {
    }
}
