// Stand-in for the chart engine's PrimitiveVisualDataList: a list of exported shapes.
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Portable.VisualData
{
    public class PrimitiveVisualDataList : List<PrimitiveVisualData>
    {
        public List<PrimitiveVisualData> ContainingTag(string tag)
        {
            List<PrimitiveVisualData> result = new List<PrimitiveVisualData>();
            foreach (PrimitiveVisualData item in this)
            {
                if (item.Tags != null && item.Tags.Contains(tag))
                {
                    result.Add(item);
                }
            }

            return result;
        }
    }
}
