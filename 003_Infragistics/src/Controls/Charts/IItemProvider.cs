using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Specifies that a class can expose a set of items to the public via its Count and
    /// GetItem methods. This interface is implemented by the RenderableItemList to expose
    /// lists of RenderableProgressItems and RenderableSummaryItems (used for finance summaries).
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Infragistics.Analyzers.Releases", "IG003:Suffix names of public interfaces following the conventions defined by Microsoft for interfaces", Justification = "<Pending>")]
    [SwiftClassBoundInterface]
    internal interface IItemProvider
    {
        /// <summary>
        /// Returns the item at index, from 0 to Count minus 1.
        /// </summary>
        object GetItem(int index);

        /// <summary>
        /// Number of items that GetItem can return.
        /// </summary>
        int Count { get; }
    }
}
