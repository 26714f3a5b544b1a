// Stand-in for the chart engine's brush collection: an observable list of brushes with a dirty flag.
using System.Collections.ObjectModel;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics
{
    public class BrushCollection : ObservableCollection<Brush>
    {
        public bool IsDirty { get; set; }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.IsDirty = true;
            base.OnCollectionChanged(e);
        }

        public Brush SelectBrush(int index)
        {
            if (this.Count == 0 || index < 0)
            {
                return null;
            }
            return this[index % this.Count];
        }

        public static bool IsSameAs(BrushCollection first, BrushCollection second)
        {
            if (object.ReferenceEquals(first, second))
            {
                return true;
            }
            if (first == null || second == null || first.Count != second.Count)
            {
                return false;
            }
            for (int i = 0; i < first.Count; i++)
            {
                Brush a = first[i];
                Brush b = second[i];
                if (a == null ? b != null : !a.IsSameAs(b))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
