// Stand-in for the chart engine's collision detector of marker and label rectangles.
using Infragistics.Portable;

namespace Infragistics.Controls.Charts.Util
{
    internal interface IDetectsCollisions
    {
        void Clear();

        bool TryAdd(Rect rc);
    }
}
