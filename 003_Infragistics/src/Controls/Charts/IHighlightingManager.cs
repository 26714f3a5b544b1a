/*
 * Tracks highlight animations across series. Highlights start and end per HighlightingInfo, Tick
 * advances them by a progress value, and the progress totals together with the dirty series list
 * tell callers which series to redraw. EnsureAnimator is a callback held by the manager, and the
 * execution context and highlighting behavior are settable from outside.
 */
using Infragistics.Portable;
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Infragistics.Analyzers.Releases", "IG003:Suffix names of public interfaces following the conventions defined by Microsoft for interfaces", Justification = "<Pending>")]
    internal interface IHighlightingManager
    {
        void StartHighlight(HighlightingInfo info);

        void EndHighlight(HighlightingInfo info);

        void Clear();

        HighlightingInfo GetHighlightingInfo(Series owner, IFastItemsSource itemsSource, int startIndex, int endIndex, bool isMarker);

        /// <summary>
        /// Advances every running highlight to the given progress and returns a boolean result to
        /// the caller.
        /// </summary>
        bool Tick(double progress);

        bool InProgress { get; set; }

        double MaxHighlightingProgress { get; set; }

        double TotalHighlightingProgress { get; set; }

        double SumHighlightingProgress { get; set; }

        double MaxMarkerHighlightingProgress { get; set; }

        double SumMarkerHighlightingProgress { get; set; }

        List<Series> DirtySeries { get; }

        /// <summary>
        /// AllDirty is separate from DirtySeries, covering the case where every series needs
        /// redrawing rather than the listed few.
        /// </summary>
        bool AllDirty { get; }

        bool IsCrossSeriesHighlight(Series target);

        Controls.IExecutionContext ExecutionContext { get; set; }

        Action EnsureAnimator { get; set; }

        SeriesHighlightingBehavior HighlightingBehavior { get; set; }
    }
}
