// Stand-in for the chart engine's CreateCustomContentHandler delegate: creates a piece of custom content.

namespace Infragistics.Portable
{
    public delegate CustomContent CreateCustomContentHandler();
}
