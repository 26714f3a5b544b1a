// Stand-in for the chart engine's BrushAppearanceData: the exported form of a brush in visual data.
namespace Infragistics.Portable.VisualData
{
    public class BrushAppearanceData
    {
        public string Type { get; set; }

        public ColorData Fill { get; set; }

        public override string ToString()
        {
            return this.Fill == null ? string.Empty : this.Fill.ToString();
        }
    }
}
