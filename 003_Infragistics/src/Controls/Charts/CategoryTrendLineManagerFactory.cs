/*
 * Picks the trend line manager a category series should use for its current x axis, detaching any
 * manager it replaces. A sorting axis gets a new SortingTrendLineManager on every call. Otherwise
 * an existing manager is kept if its type is Category, and replaced with a new
 * CategoryTrendLineManager if not. The return value is the manager to keep using.
 */
using System;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [TSImportModule("igniteui-core/type", "TypeRegistrar")]
    [TSImportModule("igniteui-core/type", "NotSupportedException")]
    internal class CategoryTrendLineManagerFactory
    {
        internal static ITrendLineManager SelectManager
          ( ITrendLineManager trendLineManager
          , CategoryAxisBase xAxis
          , Canvas rootCanvas
          , Series series ,SRProvider sr
          )
        {
            if ( xAxis != null && xAxis is ISortingAxis )
            {
                if ( trendLineManager != null )
                {
                    trendLineManager.Detach();
                }

                // The first delegate maps an item index to its unscaled axis value. The index is
                // clamped to SortedIndices.Count - 1 and then looked up, so with SortedIndices [2,
                // 0, 1], index 5 becomes 2 and maps to 1.
                var sorting_manager = new SortingTrendLineManager
                  ( (int x) =>
                    {
                        int val = x;
                        int mapped = val;
                        ISortingAxis sortingAxis = xAxis as ISortingAxis;
                        if ( sortingAxis != null )
                        {
                            val = Math.Min( val, sortingAxis.SortedIndices.Count - 1 );
                            mapped = sortingAxis.SortedIndices[val];
                        }

                        return sortingAxis.GetUnscaledValueAt( mapped );
                    }
                  , ( double x, Rect viewport, Rect window ) =>
                    {
                        // The second delegate converts a scaled x back to an axis value, using the
                        // series' effective viewport.
                        Rect effectiveViewport = series.GetEffectiveViewport( series.View );

                        var xscalerParams = new ScalerParams( window, viewport, xAxis.IsInverted, effectiveViewport );
                        return xAxis.GetUnscaledValue( x, xscalerParams );
                    }
                  );

                sorting_manager.AttachPolyLine( rootCanvas, series );
                return sorting_manager;
            }

            if ( trendLineManager == null ||
              trendLineManager.ManagerType != TrendLineManagerType.Category )
            {
                if ( trendLineManager != null )
                {
                    trendLineManager.Detach();
                }

                var manager = new CategoryTrendLineManager();
                manager.AttachPolyLine( rootCanvas, series );
                return manager;
            }

            return trendLineManager;
        }
    }
}
