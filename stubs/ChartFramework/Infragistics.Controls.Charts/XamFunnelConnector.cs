// Stand-in for the chart engine's XamFunnelConnector: connects a funnel chart to its controller.
namespace Infragistics.Controls.Charts
{
    internal class XamFunnelConnector
    {
        public XamFunnelConnector(XamFunnelController controller)
        {
            this.Controller = controller;
        }

        public XamFunnelController Controller { get; private set; }
    }
}
