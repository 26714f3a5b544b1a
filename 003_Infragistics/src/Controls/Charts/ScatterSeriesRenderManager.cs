/*
 * Supplies the scatter-specific style event arguments to the shared series render manager, and
 * fills in the index range those arguments describe. The two Create overrides run when the base
 * class asks for argument objects, and they keep each new object in a public field. Scatter
 * callers can then read the typed marker and shape arguments directly. The Init methods pass
 * straight through to the base initialisation, and PopulateArgsBounds sets the start and end
 * indices before each style override.
 */
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;

using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    [WidgetIgnoreDepends("NumericXAxis")]
    [WidgetIgnoreDepends("NumericYAxis")]
    [WidgetIgnoreDepends("ScatterSeries")]
    [WidgetIgnoreDepends("MarkerSeries")]
    internal class ScatterSeriesRenderManager : SeriesRenderManager
    {
        #region Properties

        public AssigningScatterMarkerStyleEventArgs ScatterMarkerOverrideArgs;
        public AssigningScatterStyleEventArgs ScatterOverrideArgs;

		protected override AssigningSeriesStyleEventArgsBase CreateMarkerOverrideArgs()
		{
			// Each call replaces the stored instance, so the field always holds the most recently
			// created marker arguments.
			this.ScatterMarkerOverrideArgs = new AssigningScatterMarkerStyleEventArgs();
			return this.ScatterMarkerOverrideArgs;
		}

        protected override AssigningSeriesShapeStyleEventArgsBase CreateShapeStyleOverrideArgs()
        {
            this.ScatterOverrideArgs = new AssigningScatterStyleEventArgs();
            return this.ScatterOverrideArgs;
        }

        #endregion

        #region methods

        public void InitScatterMarkerRenderSettings(ScatterBase source, bool shouldOverrideMarkerStyle, GetCategoryItemsHandler getItems)
        {
            this.InitMarkerRenderSettings(source, shouldOverrideMarkerStyle, getItems);
        }

        public void InitScatterRenderSettings(Series source, bool shouldOverrideCategoryStyle, GetCategoryItemsHandler getItems)
        {
            this.InitRenderSettings(source, shouldOverrideCategoryStyle, getItems);
        }

        /// <summary>
        /// A currentIndex of -1 covers every value. For example, valueCount 10 gives StartIndex 0
        /// and EndIndex 9, while valueCount 0 gives EndIndex -1. Any other index narrows both
        /// bounds to that single item.
        /// </summary>
        public void PopulateArgsBounds(AssigningSeriesStyleEventArgsBase args, int currentIndex, int valueCount, bool isMarker)
        {
            if (currentIndex == -1)
            {
                args.HasDateRange = false;
                args.StartIndex = 0;
                args.EndIndex = valueCount - 1;
            }
            else
            {
                // The marker branch leaves HasDateRange as it was, while the other branches clear
                // it.
                if (isMarker)
                {
                    args.StartIndex = currentIndex;
                    args.EndIndex = currentIndex;
                }
                else
                {
                    args.HasDateRange = false;
                    args.StartIndex = currentIndex;
                    args.EndIndex = currentIndex;
                }
            }
        }
        #endregion methods
    }
}
