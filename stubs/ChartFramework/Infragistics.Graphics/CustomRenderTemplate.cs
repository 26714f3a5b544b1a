// Stand-in for the chart engine's CustomRenderTemplate: a marker template whose measure and render handlers user code gives.
using Infragistics.Portable.Components.Data;

namespace Infragistics.Graphics
{
    public abstract class CustomRenderTemplate : DataTemplate
    {
    }
}
