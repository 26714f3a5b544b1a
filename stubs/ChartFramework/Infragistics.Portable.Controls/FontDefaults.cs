// Stand-in for the chart engine's default fonts and font brushes of the charts.
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Controls
{

    public static class FontDefaults
    {
        public const string DataLegendFontFamily = "Verdana";

        public const double DataLegendFontSize = 13;

        public const string DataLegendFontStyle = "normal";

        public const string DataLegendFontWeight = "normal";

        public const string DataLegendHeaderFontWeight = "bold";

        public const string DataLegendFontStretch = "normal";

        public const string DataLegendFontVariant = "normal";

        public static Brush DataLegendFontBrush
        {
            get { return new SolidColorBrush(Color.FromArgb(255, 66, 66, 66)); }
        }

        public static Brush ChartAxisLabelBrush
        {
            get { return new SolidColorBrush(Color.FromArgb(255, 102, 102, 102)); }
        }
    }
}
