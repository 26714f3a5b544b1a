// Stand-in for the chart engine's CreateCustomRenderingContainerHandler delegate: creates a container user code draws into.

namespace Infragistics.Portable
{
    public delegate CustomRenderingContainer CreateCustomRenderingContainerHandler();
}
