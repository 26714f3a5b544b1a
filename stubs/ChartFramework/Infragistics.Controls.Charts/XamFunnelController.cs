// Stand-in for the chart engine's XamFunnelController: ties a funnel chart to its view.
namespace Infragistics.Controls.Charts
{
    internal class XamFunnelController
    {
        public XamFunnelController(XamFunnelView view)
        {
            this.funnelView = view;
        }

        public XamFunnelView funnelView;
    }
}
