// Stand-in for the chart engine's public BrushCollection wrapper: the brushes of a Windows Forms chart, copied into the engine's brush collection.
using System.Collections.ObjectModel;

namespace Infragistics.Win.DataVisualization
{
    public class BrushCollection : Collection<Brush>
    {
        private readonly Infragistics.BrushCollection _target;
        private readonly bool _syncImmediately;

        public BrushCollection()
            : this(new Infragistics.BrushCollection(), true)
        {
        }

        internal BrushCollection(Infragistics.BrushCollection target)
            : this(target, true)
        {
        }

        internal BrushCollection(Infragistics.BrushCollection target, bool syncImmediately)
        {
            this._target = target ?? new Infragistics.BrushCollection();
            this._syncImmediately = syncImmediately;
            foreach (Infragistics.Portable.Graphics.Media.Brush brush in this._target)
            {
                base.InsertItem(this.Count, Brush.FromBrush(brush));
            }
            this._target.IsDirty = false;
        }

        internal Infragistics.BrushCollection Target
        {
            get { return this._target; }
        }

        public bool IsDirty { get; set; }

        internal BrushCollection CloneInternal()
        {
            BrushCollection clone = new BrushCollection();
            foreach (Brush brush in this)
            {
                clone.Add(brush);
            }
            return clone;
        }

        internal void SyncCachedBrushes()
        {
            this._target.Clear();
            foreach (Brush brush in this)
            {
                this._target.Add(Brush.ToBrush(brush));
            }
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

        protected override void InsertItem(int index, Brush item)
        {
            base.InsertItem(index, item);
            this.OnChanged();
        }

        protected override void SetItem(int index, Brush item)
        {
            base.SetItem(index, item);
            this.OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            this.OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            this.OnChanged();
        }

        private void OnChanged()
        {
            this.IsDirty = true;
            if (this._syncImmediately)
            {
                this.SyncCachedBrushes();
            }
        }
    }
}
