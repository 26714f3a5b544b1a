// Stand-in for the chart engine's DataTemplate: a template that measures and renders an item through its handlers.
namespace Infragistics.Portable.Components.Data
{
    public class DataTemplate
    {
        public virtual DataTemplateMeasureHandler Measure { get; set; }

        public virtual DataTemplateRenderHandler Render { get; set; }

        public virtual DataTemplatePassHandler PassStarting { get; set; }

        public virtual DataTemplatePassHandler PassCompleted { get; set; }
    }
}
