// Stand-in for the chart engine's TranslateTransform: a 2D offset by X and Y.
namespace Infragistics.Portable.Graphics.Media
{
    public class TranslateTransform : Transform
    {
        public double X { get; set; }

        public double Y { get; set; }
    }
}
