// Stand-in for the chart engine's ContentControl: a control that shows one piece of content through an optional template.
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.Data;

namespace Infragistics.Portable.Components.UI
{
    public class ContentControl : Control
    {
        public ContentControl()
        {
        }

        public object Content { get; set; }

        public DataTemplate ContentTemplate { get; set; }
    }
}
