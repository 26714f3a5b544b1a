/*
 * An observable collection of RingSeriesBase objects with no added behavior.
 */
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Charts
{
    internal class RingSeriesCollection : ObservableCollection<RingSeriesBase>
    {
    }
}
