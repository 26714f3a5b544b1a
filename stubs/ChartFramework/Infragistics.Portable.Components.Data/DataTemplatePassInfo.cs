// Stand-in for the chart engine's DataTemplatePassInfo: what a template pass's start and end are given.
namespace Infragistics.Portable.Components.Data
{
    public class DataTemplatePassInfo
    {
        public object Context { get; set; }

        public string PassID { get; set; }

        public bool IsHitTestRender { get; set; }

        public double ViewportLeft { get; set; }

        public double ViewportTop { get; set; }

        public double ViewportWidth { get; set; }

        public double ViewportHeight { get; set; }
    }
}
