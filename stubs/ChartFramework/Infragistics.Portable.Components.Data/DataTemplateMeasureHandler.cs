// Stand-in for the chart engine's DataTemplateMeasureHandler delegate: measures an item for a data template.

namespace Infragistics.Portable.Components.Data
{
    public delegate void DataTemplateMeasureHandler(DataTemplateMeasureInfo info);
}
