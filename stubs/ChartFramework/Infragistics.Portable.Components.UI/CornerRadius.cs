// Stand-in for the chart engine's CornerRadius: the radii of a rectangle's four corners.
namespace Infragistics.Portable.Components.UI
{
    public struct CornerRadius
    {
        public CornerRadius(double uniformRadius)
            : this(uniformRadius, uniformRadius, uniformRadius, uniformRadius)
        {
        }

        public CornerRadius(double topLeft, double topRight, double bottomRight, double bottomLeft)
            : this()
        {
            this.TopLeft = topLeft;
            this.TopRight = topRight;
            this.BottomRight = bottomRight;
            this.BottomLeft = bottomLeft;
        }

        public double TopLeft { get; set; }

        public double TopRight { get; set; }

        public double BottomRight { get; set; }

        public double BottomLeft { get; set; }
    }
}
