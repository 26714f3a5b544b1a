// Stand-in for the chart engine's legend owner that gives the legend its font.
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal interface IInternalLegendOwner
    {
        Brush GetFontBrush();

        FontInfo GetFontInfo();

        double GetFontHeight();
    }
}
