#if WPF4 || SILVERLIGHT || NETFX_CORE
using System.Windows;
#elif !MIGRATION
#endif

namespace Infragistics.Controls.Charts
{
    internal class SeriesComponentsFromView
    {
        public SeriesComponentsFromView()
        {
            
        }
    }
}
