// Stand-in for the chart engine's visual data that serializes itself.
using System;

namespace Infragistics.Portable.Charts.VisualData
{
    public interface IVisualData
    {
        string Serialize();
    }
}
