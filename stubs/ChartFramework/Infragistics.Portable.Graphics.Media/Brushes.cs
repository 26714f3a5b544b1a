// Stand-in for the chart engine's Brushes: ready-made solid brushes of named colours.
namespace Infragistics.Portable.Graphics.Media
{
    public static class Brushes
    {
        // A new brush each time, so a caller that changes it does not change the named colour.
        public static Brush Black
        {
            get { return MakeBrush(Colors.Black); }
        }

        public static Brush WhiteSmoke
        {
            get { return MakeBrush(Colors.WhiteSmoke); }
        }

        private static Brush MakeBrush(Color color)
        {
            Brush brush = new Brush();
            brush.Color = color;
            return brush;
        }
    }
}
