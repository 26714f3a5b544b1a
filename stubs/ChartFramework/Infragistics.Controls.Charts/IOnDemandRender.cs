// Stand-in for the chart engine's element that renders itself only when asked.
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal interface IOnDemandRender
    {
        bool ShouldOnDemandRender { get; set; }

        Size GetDesiredSize();

        void DoRender(RenderingContext context, double pixelScaling);

        void EnsureIndirectContainer(object container, object context);

        void EnsureUpdated();
    }
}
