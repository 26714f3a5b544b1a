// Stand-in for the chart engine's Transform: the base of the 2D transforms set on visual elements.
namespace Infragistics.Portable.Graphics.Media
{
    public abstract class Transform
    {
    }
}
