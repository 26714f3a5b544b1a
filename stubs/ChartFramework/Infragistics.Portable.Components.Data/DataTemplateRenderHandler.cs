// Stand-in for the chart engine's DataTemplateRenderHandler delegate: renders an item for a data template.

namespace Infragistics.Portable.Components.Data
{
    public delegate void DataTemplateRenderHandler(DataTemplateRenderInfo info);
}
