// Stand-in for the chart engine's Colors: named colours.
namespace Infragistics.Portable.Graphics.Media
{
    public static class Colors
    {
        public static Color Black
        {
            get { return Color.FromArgb(255, 0, 0, 0); }
        }

        public static Color WhiteSmoke
        {
            get { return Color.FromArgb(255, 245, 245, 245); }
        }
    }
}
