/*
 * Keeps rings in an observable collection and tears down a ring's arcs when it leaves the
 * collection. For each ring with ClearContent set, clearing or removing destroys every pooled arc,
 * sets the pool count to zero and drops the ring's RingControl before the base method changes the
 * list. Rings with ClearContent off keep their control.
 */
using System.Collections.ObjectModel;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a strongly-typed collection of Ring objects.
	/// </summary>
    internal class RingCollection : ObservableCollection<Ring>
	{
        protected override void ClearItems()
        {
            foreach (Ring ring in this)
            {
                if (ring.ClearContent)
                {
                    // The arc count is read once before the loop; the pool count is reset only
                    // after every arc has been destroyed.
                    for (int i = 0, count = ring.RingControl.Arcs.Count; i < count; i++)
                    {
                        ring.RingControl.Arcs.Destroy(ring.RingControl.Arcs[i]);
                    }

                    ring.RingControl.Arcs.Count = 0;
                    ring.RingControl = null;
                }
            }
            // base.ClearItems runs after the teardown, so the collection change notice comes after
            // every control has been released.
            base.ClearItems();
        }

        protected override void RemoveItem(int index)
        {
            Ring serie = this[index];
            if (serie.ClearContent)
            {
                // Each arc of the ring is destroyed, then the pool is emptied through Count.
                for (int i = 0, count = serie.RingControl.Arcs.Count; i < count; i++)
                {
                    serie.RingControl.Arcs.Destroy(serie.RingControl.Arcs[i]);
                }
                serie.RingControl.Arcs.Count = 0;
                serie.RingControl = null;
            }
            base.RemoveItem(index);
        }
	}
}
