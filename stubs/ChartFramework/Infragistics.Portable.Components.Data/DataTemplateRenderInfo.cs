// Stand-in for the chart engine's DataTemplateRenderInfo: what a template's render step is given and answers.
namespace Infragistics.Portable.Components.Data
{
    public class DataTemplateRenderInfo
    {
        public DataTemplateRenderInfo()
        {
            this.Width = double.NaN;
            this.Height = double.NaN;
        }

        public object Context { get; set; }

        public object RenderContext { get; set; }

        // The item being drawn, usually an engine data context. Templates read its members
        // directly, so it is late bound.
        public dynamic Data { get; set; }

        public DataTemplatePassInfo PassInfo { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public bool IsConstant { get; set; }

        public bool IsHitTestRender { get; set; }

        public double AvailableWidth { get; set; }

        public double AvailableHeight { get; set; }

        public double RenderOffsetX { get; set; }

        public double RenderOffsetY { get; set; }

        public double XPosition { get; set; }

        public double YPosition { get; set; }
    }
}
