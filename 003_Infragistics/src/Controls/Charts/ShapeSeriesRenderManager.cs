/*
 * Extends the series render manager with shape-specific style arguments. It resets the per-shape
 * render values, lets a shape's own fill, stroke and thickness replace them, copies the result
 * into the override arguments, and sets the index range that an override covers. The create
 * methods keep their typed result in public fields, so callers can read the shape-specific
 * arguments without a cast.
 */
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [WidgetIgnoreDepends("MarkerSeries")]
    [WidgetIgnoreDepends("ShapeSeriesBase")]
    [WidgetIgnoreDepends("NumericYAxis")]
    [WidgetIgnoreDepends("NumericXAxis")]
    internal class ShapeSeriesRenderManager : SeriesRenderManager
    {
        /// <summary>
        /// Holds the typed object returned by the most recent CreateMarkerOverrideArgs call and is
        /// replaced on each call.
        /// </summary>
        public AssigningShapeMarkerStyleEventArgs ShapeMarkerOverrideArgs;
        /// <summary>
        /// Holds the typed object returned by the most recent CreateShapeStyleOverrideArgs call and
        /// is replaced on each call.
        /// </summary>
        public AssigningShapeStyleEventArgs ShapeOverrideArgs;

        protected override AssigningSeriesStyleEventArgsBase CreateMarkerOverrideArgs()
        {
            ShapeMarkerOverrideArgs = new AssigningShapeMarkerStyleEventArgs();
            return ShapeMarkerOverrideArgs;
        }

        protected override AssigningSeriesShapeStyleEventArgsBase CreateShapeStyleOverrideArgs()
        {
            ShapeOverrideArgs = new AssigningShapeStyleEventArgs();
            return ShapeOverrideArgs;
        }

        /// <summary>
        /// Must run before each shape's override event, because the Actual values carry over from
        /// the previous shape until they are reset here.
        /// </summary>
        public void PrePerformShapeStyleOverride(Infragistics.Portable.Graphics.Shapes.Shape shape, double fadeOpacity, bool hasShapeStyle)
        {
            // Resets every Actual value from its Initial value, so nothing set for an earlier
            // shape leaks into this one.
            ActualRenderFill = InitialRenderFill;
            ActualRenderOutline = InitialRenderOutline;
            ActualRenderThickness = InitialRenderThickness;
            ActualRenderDashArray = InitialRenderDashArray;
            ActualRenderDashCap = InitialRenderDashCap;
            ActualRenderRadiusX = InitialRenderRadiusX;
            ActualRenderRadiusY = InitialRenderRadiusY;
            ActualRenderOpacity = InitialRenderOpacity;

            // When a shape style is present, the shape's non-null fill and stroke replace the
            // series defaults.
            if (hasShapeStyle)
            {
                if (shape.Fill != null)
                    ActualRenderFill = shape.Fill;
                if (shape.Stroke != null)
                    ActualRenderOutline = shape.Stroke;
                // Thickness is taken from the shape only when it is a number and either the shape
                // has no Style or that Style's own StrokeThickness is also a number.
                if (!double.IsNaN(shape.StrokeThickness))
                {
                    if (shape.Style == null || !double.IsNaN(shape.Style.StrokeThickness))
                        ActualRenderThickness = shape.StrokeThickness;
                }
            }

            // Seeds the override arguments with the resolved values, so an event handler starts
            // from what would be drawn anyway.
            if (OverrideArgs != null)
            {
                AssigningSeriesShapeStyleEventArgsBase args = OverrideArgs;

                args.Fill = ActualRenderFill;
                args.Stroke = ActualRenderOutline;
                args.StrokeThickness = ActualRenderThickness;
                args.StrokeDashArray = ActualRenderDashArray;
                args.StrokeDashCap = ActualRenderDashCap;
                args.RadiusX = ActualRenderRadiusX;
                args.RadiusY = ActualRenderRadiusY;
                args.Opacity = ActualRenderOpacity;
                args.IsNegativeShape = ActualNegativeShape;
                args.FadeOpacity = fadeOpacity;

                // Cleared on every call, so a handled flag from the previous shape is not read as
                // applying to this one.
                args.HighlightingHandled = false;
            }
        }

        /// <summary>
        /// Forwards to the base marker setup, with the source typed as a shape series.
        /// </summary>
        public void InitShapeMarkerRenderSettings(ShapeSeriesBase source, bool shouldOverrideMarkerStyle, GetCategoryItemsHandler getItems)
        {
            InitMarkerRenderSettings(source, shouldOverrideMarkerStyle, getItems);
        }

        /// <summary>
        /// Forwards to the base render setup unchanged.
        /// </summary>
        public void InitShapeRenderSettings(Series source, bool shouldOverrideCategoryStyle, GetCategoryItemsHandler getItems)
        {
            InitRenderSettings(source, shouldOverrideCategoryStyle, getItems);
        }

        /// <summary>
        /// With currentIndex -1 the range covers every value, so valueCount 10 gives 0 through 9
        /// and valueCount 0 gives 0 through -1. Any other index narrows the range to that single
        /// item.
        /// </summary>
        public void PopulateArgsBounds(AssigningSeriesStyleEventArgsBase args,
            int currentIndex, int valueCount, bool isMarker)
        {
            // There was a styling update, restyle all items.
            if (currentIndex == -1)
            {
                args.HasDateRange = false;
                args.StartIndex = 0;
                args.EndIndex = valueCount - 1;
            }
            else
            {
                // The marker branch leaves HasDateRange as it was, while the other two branches
                // set it to false.
                if (isMarker)
                {
                    args.StartIndex = currentIndex;
                    args.EndIndex = currentIndex;
                }
                else
                {
                    args.HasDateRange = false;

                    // Colorize and apply opacity only to the segment that changed.
                    args.StartIndex = currentIndex;
                    args.EndIndex = currentIndex;
                }
            }
        }
    }
}
