#if WPF4 || SILVERLIGHT || NETFX_CORE
using System.Windows;
using AppStyling = Infragistics.Controls.AppStyling.LiveTile.Charts;
#elif !MIGRATION
using System.Drawing;
#endif

namespace Infragistics.Controls.Charts
{
    internal class SeriesViewerComponentsForView
    {
	}
}
