// Stand-in for the chart engine's ContainerSizeChangedEventHandler delegate: handles a container whose size changed.

namespace Infragistics.Portable
{
    public delegate void ContainerSizeChangedEventHandler(double width, double height);
}
