// Stand-in for the chart engine's CreateCompositeContentHandler delegate: creates a container of custom content.

namespace Infragistics.Portable
{
    public delegate CompositeCustomContent CreateCompositeContentHandler();
}
