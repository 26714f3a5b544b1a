// Stand-in for the chart engine's visual data of one drawn line shape.
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Portable.VisualData
{
    public class LineVisualData : PrimitiveVisualData
    {
        public LineVisualData(string name, Line line)
            : base(name)
        {
            if (line != null)
            {
                this.X1 = line.X1;
                this.Y1 = line.Y1;
                this.X2 = line.X2;
                this.Y2 = line.Y2;
            }
        }

        public double X1 { get; set; }

        public double Y1 { get; set; }

        public double X2 { get; set; }

        public double Y2 { get; set; }

        public override string Type
        {
            get { return "Line"; }
        }
    }
}
