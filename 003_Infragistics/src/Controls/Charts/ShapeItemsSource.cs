/*
 * Declares two plain data holders with no behavior: one keeps the numeric x and y axes, their
 * inversion flags, the fast items source and the shape column together, and the other pairs a
 * flattened point list with two bounding rectangles.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class ShapeAxisInfoCache
    {
        public NumericXAxis XAxis { get; set; }
        public NumericYAxis YAxis { get; set; }
        public bool XAxisIsInverted { get; set; }
        public bool YAxisIsInverted { get; set; }
        public IFastItemsSource FastItemsSource { get; set; }
        public IFastItemColumn<object> ShapeColumn { get; set; }
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class FlattenedShape
    {
        public List<Point> Shape { get; set; }
        public Rect Bounds { get; set; }
        public Rect FullBounds { get; set; }
    }
}
