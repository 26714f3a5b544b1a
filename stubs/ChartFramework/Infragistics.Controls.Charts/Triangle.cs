// Stand-in for the chart engine's Triangle: one triangle of a triangulation, as the indices of its three points.
namespace Infragistics.Controls.Charts
{
    public class Triangle
    {
        public Triangle(int v1, int v2, int v3)
        {
            V1 = v1;
            V2 = v2;
            V3 = v3;
        }

        public int V1 { get; set; }

        public int V2 { get; set; }

        public int V3 { get; set; }
    }
}
