// Stand-in for the chart engine's ContainerInvalidatedEventHandler delegate: handles a container that was invalidated, with the renderer it drew with.

namespace Infragistics.Portable
{
    public delegate void ContainerInvalidatedEventHandler(IRenderer renderer);
}
