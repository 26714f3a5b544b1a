using Infragistics.Portable.Controls;
using Infragistics.Collections;
using Infragistics.Portable.Runtime;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A collection of integer indices that can be kept in sync with a target collection.
    /// </summary>
    public class IndexCollection : SyncableObservableCollection<int>
    {
        internal void AddTargetCollection(Infragistics.Controls.Charts.IndexCollection targetCollection)
        {
            // Only one target is kept, so adding another replaces the previous one.
            this.SyncTarget = targetCollection;
        }

        internal void RemoveTargetCollection(Infragistics.Controls.Charts.IndexCollection targetCollection)
        {
            // The target is cleared only if it is the current one, so removing a stale target
            // never detaches a newer one.
            if (this.SyncTarget == targetCollection)
                this.SyncTarget = null;
        }
    }

}
