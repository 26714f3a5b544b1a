// Stand-in for the chart engine's DataTemplatePassHandler delegate: runs at the start or end of a data template pass.

namespace Infragistics.Portable.Components.Data
{
    public delegate void DataTemplatePassHandler(DataTemplatePassInfo info);
}
