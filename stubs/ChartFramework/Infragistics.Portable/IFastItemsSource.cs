// Stand-in for the chart engine's indexed view of a data source with registered value columns.
using System;
using System.Collections;
using System.Collections.Specialized;

namespace Infragistics.Portable
{
    public interface IFastItemsSource
    {
        event EventHandler<FastItemsSourceEventArgs> Event;

        IEnumerable ItemsSource { get; set; }

        int Count { get; }

        object this[int index] { get; }

        int IndexOf(object item);

        IFastItemColumn<double> RegisterColumn(string memberPath);

        IFastItemColumn<int> RegisterColumnInt(string memberPath);

        IFastItemColumn<DateTime> RegisterColumnDateTime(string memberPath);

        IFastItemColumn<object> RegisterColumnObject(string memberPath);

        void DeregisterColumn(object column);

        void HandleCollectionChanged(NotifyCollectionChangedEventArgs e);
    }
}
