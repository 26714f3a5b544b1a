using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Extends IScaler with category layout; every size, center and offset is computed from the
    /// same window, viewport and effective viewport rectangles, so callers pass all three together.
    /// </summary>
    internal interface ICategoryScaler : IScaler
    {
        CategoryMode CategoryMode { get; }

        double GetCategorySize(Portable.Rect windowRect,
            Portable.Rect viewportRect,
            Portable.Rect effectiveViewportRect);

        double GetGroupCenter(int index,
            Portable.Rect windowRect,
            Portable.Rect viewportRect,
            Portable.Rect effectiveViewportRect);

        bool IsVertical { get; }
        /// <summary>
        /// categoryMode arrives here as an int, not as the CategoryMode enum used by the property
        /// above.
        /// </summary>
        double GetSeriesOffset(Portable.Rect windowRect,
            Portable.Rect viewportRect,
            Portable.Rect effectiveViewportRect,
            int seriesIndex,
            int categoryMode
            );
    }
}
