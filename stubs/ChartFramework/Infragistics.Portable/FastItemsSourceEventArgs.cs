// Stand-in for the chart engine's change notice of a fast items source.
using System;

namespace Infragistics.Portable
{
    public class FastItemsSourceEventArgs : EventArgs
    {
        public FastItemsSourceEventArgs(FastItemsSourceEventAction action, int position, int count)
            : this(action, position, count, null)
        {
        }

        public FastItemsSourceEventArgs(FastItemsSourceEventAction action, int position, int count, string propertyName)
        {
            this.Action = action;
            this.Position = position;
            this.Count = count;
            this.PropertyName = propertyName;
        }

        public FastItemsSourceEventAction Action { get; private set; }

        public int Position { get; private set; }

        public int Count { get; private set; }

        public string PropertyName { get; private set; }
    }
}
