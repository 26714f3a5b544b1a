// Stand-in for the chart engine's brush collection helpers: a brush collection made from colours.
using System.Collections.Generic;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable
{
    public static class BrushCollectionUtil
    {
        public static BrushCollection From(IEnumerable<Color> colors)
        {
            BrushCollection brushes = new BrushCollection();
            if (colors != null)
            {
                foreach (Color color in colors)
                {
                    brushes.Add(new Brush { Color = color });
                }
            }
            return brushes;
        }
    }
}
