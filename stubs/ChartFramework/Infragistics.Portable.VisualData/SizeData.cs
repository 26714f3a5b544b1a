// Stand-in for the chart engine's SizeData: a size in exported visual data.
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Portable.VisualData
{
    public class SizeData
    {
        public SizeData()
        {
        }

        public SizeData(double width, double height)
        {
            this.Width = width;
            this.Height = height;
        }

        public double Width { get; set; }

        public double Height { get; set; }

        public static SizeData FromSize(Size size)
        {
            return new SizeData(size.Width, size.Height);
        }

        public string Serialize()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{{ width: {0}, height: {1} }}", this.Width, this.Height);
        }
    }
}
