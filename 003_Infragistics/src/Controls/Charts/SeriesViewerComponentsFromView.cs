using Infragistics.Collections;

#if WPF4 || SILVERLIGHT || NETFX_CORE
using System.Windows;
#elif !MIGRATION
#endif

namespace Infragistics.Controls.Charts
{
    internal class SeriesViewerComponentsFromView
    {
    }
}
