// Stand-in for the chart engine's owner of a bound list manager (the control a data source is bound to).
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    internal interface IBoundListOwner
    {
        Control Control { get; }

        bool IsDesignMode { get; }

        bool IsReady { get; }

        void ListChanged(object sender, ListChangedEventArgs e);

        void PopulateBoundItems();
    }
}
