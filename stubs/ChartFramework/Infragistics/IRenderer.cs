// Stand-in for the chart engine's renderer that draws a rendering context onto a surface.
using System;
using Infragistics.Portable;

namespace Infragistics
{
    public interface IRenderer
    {
        FontInfo GetFontInfo();

        void SetFontInfo(FontInfo fontInfo);

        double GetFontHeight();
    }
}
