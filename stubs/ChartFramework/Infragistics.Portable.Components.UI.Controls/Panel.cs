// Stand-in for the chart engine's panel: an element that holds child elements.
using System.Collections.ObjectModel;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Portable.Components.UI.Controls
{
    public class Panel : FrameworkElement
    {
        private readonly ObservableCollection<UIElement> _children = new ObservableCollection<UIElement>();

        public ObservableCollection<UIElement> Children
        {
            get { return this._children; }
        }
    }
}
