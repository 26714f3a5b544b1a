/*
 * Maps a series' badge shape to a shared static DataTemplate whose Render draws that badge
 * (rectangle, line, circle, marker, split financial square or transparent box) into the
 * RenderingContext carried by the render info, centering a fixed-size shape in the available area.
 * The legend item templates resolve the badge template, make sure a badge container and its
 * rendering context exist, and hand off to CoreLegendItemRender. That method measures the badge,
 * sizes the container, defers a clear-then-render action on it, and passes the container's native
 * content and the legend's external object to the item content. The renderers share the
 * DataContext: UpdateBrush (or RenderShape_Marker) writes its Thickness, ActualItemBrush and
 * Outline, so these must be set before a shape reads them.
 */
using System;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics;
using Infragistics.Portable;
using Point = Infragistics.Portable.Point;

namespace Infragistics.Controls.Charts
{
    [Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("MarkerSeries")]
    [Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("FinancialSeries")]
    [Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("PieChartBase")]
    [Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("WaterfallSeries")]
    [Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("PieSliceDataContext")]
    [Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("Slice")]
    [Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("Series")]
    [Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("DataContext")]
    [Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("XamFunnelChart")]
    internal static class LegendTemplates
    {
        /// <summary>
        /// Each badge template pairs the empty DefaultLegendItemMeasure, which leaves the requested
        /// width and height unchanged, with one shape renderer; the instances are static, so every
        /// series resolving to the same shape shares one template.
        /// </summary>
        static Infragistics.Portable.Components.Data.DataTemplate CircleBadgeTemplate = new Infragistics.Portable.Components.Data.DataTemplate()
        {
            Measure = DefaultLegendItemMeasure,
            Render = RenderLegendBadge_CircleShape
        };
        static Infragistics.Portable.Components.Data.DataTemplate MarkerBadgeTemplate = new Infragistics.Portable.Components.Data.DataTemplate()
        {
            Measure = DefaultLegendItemMeasure,
            Render = RenderLegendBadge_MarkerShape
        };
        static Infragistics.Portable.Components.Data.DataTemplate LineBadgeTemplate = new Infragistics.Portable.Components.Data.DataTemplate()
        {
            Measure = DefaultLegendItemMeasure,
            Render = RenderLegendBadge_LineShape
        };
        static Infragistics.Portable.Components.Data.DataTemplate SquareBadgeTemplate = new Infragistics.Portable.Components.Data.DataTemplate()
        {
            Measure = DefaultLegendItemMeasure,
            Render = RenderLegendBadge_SquareShape
        };
        static Infragistics.Portable.Components.Data.DataTemplate FinancialBadgeTemplate = new Infragistics.Portable.Components.Data.DataTemplate()
        {
            Measure = DefaultLegendItemMeasure,
            Render = RenderLegendBadge_SquareFinancial
        };
        static Infragistics.Portable.Components.Data.DataTemplate BarBadgeTemplate = new Infragistics.Portable.Components.Data.DataTemplate()
        {
            Measure = DefaultLegendItemMeasure,
            Render = RenderLegendBadge_BarShape
        };
        static Infragistics.Portable.Components.Data.DataTemplate ColumnBadgeTemplate = new Infragistics.Portable.Components.Data.DataTemplate()
        {
            Measure = DefaultLegendItemMeasure,
            Render = RenderLegendBadge_ColumnShape
        };
        /// <summary>
        /// A hidden badge is still drawn: it is a fully transparent rectangle that takes up the
        /// same box as a visible square.
        /// </summary>
        static Infragistics.Portable.Components.Data.DataTemplate HiddenBadgeTemplate = new Infragistics.Portable.Components.Data.DataTemplate()
        {
            Measure = DefaultLegendItemMeasure,
            Render = RenderLegendBadge_HiddenShape
        };
        static double MaxWidth = DeviceUtils.ToPixelUnits(Defaults.LegendBadge_ShapeWidth);

        #region Badge templates

        /// <summary>
        /// Used when a series has no LegendItemBadgeTemplate of its own; any shape value not listed
        /// falls back to the square template.
        /// </summary>
        internal static Infragistics.Portable.Components.Data.DataTemplate ResolveLegendItemBadgeTemplate(Series s)
        {
            switch (s.GetActualLegendItemBadgeShape())
            {
                case ActualLegendItemBadgeShape.BarShape:
                    return BarBadgeTemplate;
                case ActualLegendItemBadgeShape.ColumnShape:
                    return ColumnBadgeTemplate;
                case ActualLegendItemBadgeShape.CircleShape:
                    return CircleBadgeTemplate;
                case ActualLegendItemBadgeShape.MarkerShape:
                    return MarkerBadgeTemplate;
                case ActualLegendItemBadgeShape.HiddenShape:
                    return HiddenBadgeTemplate;
                case ActualLegendItemBadgeShape.SquareShape:
                    return SquareBadgeTemplate;
                // Both line shapes share one template; whether a marker is overlaid is decided
                // later from the series' LegendItemBadgeMode, not from which of these two shapes
                // was chosen.
                case ActualLegendItemBadgeShape.LineWithMarker:
                case ActualLegendItemBadgeShape.LineMarkerless:
                    return LineBadgeTemplate;
                // The indicator shape is drawn with the same split positive/negative square as the
                // financial shape.
                case ActualLegendItemBadgeShape.SquareFinancial:
                case ActualLegendItemBadgeShape.SquareIndicator:
                    return FinancialBadgeTemplate;
                default:
                    return SquareBadgeTemplate;
            }
        }

        /// <summary>
        /// The context is cast, not converted: anything other than a RenderingContext in
        /// info.Context throws InvalidCastException. CoreLegendItemRender sets it to the badge
        /// container's rendering context.
        /// </summary>
        internal static RenderingContext GetRenderingContext(DataTemplateRenderInfo info)
        {
            return (RenderingContext)info.Context;
        }

        /// <summary>
        /// Fills the three DataContext values that the shape renderers read. When Series is not a
        /// Series, thickness is the default and the item brush doubles as fill and outline. With a
        /// series, the brushes always come from the series, and only the thickness depends on the
        /// mode: Default mode uses the default badge thickness, and any other mode uses the series'
        /// actual thickness.
        /// </summary>
        internal static void UpdateBrush(DataContext dc)
        {
            var series = dc.Series as Series;
            if (series is null || series.LegendItemBadgeMode == LegendItemBadgeMode.Default)
            {
                dc.Thickness = Defaults.LegendBadge_ShapeThickness;
            }
            else
            {
                dc.Thickness = series.ActualThickness;
            }
            
            if (series == null)
            {
                dc.ActualItemBrush = dc.ItemBrush;
            }
            else
            {
                dc.ActualItemBrush = series.ActualLegendItemBadgeBrush;
            }

            if (series == null)
            {
                dc.Outline = dc.ActualItemBrush;
            }
            else
            {
                dc.Outline = series.ActualLegendItemBadgeOutline;

            }
         }

        /// <summary>
        /// Shifts a shape-space x so that a shape of shapeWidth sits centered in maxWidth. For
        /// example, maxWidth 24 and shapeWidth 16 give an offset of 4, so x 0 maps to 4 and x 16
        /// maps to 20. When the available width is smaller than the shape, the offset is negative
        /// and the shape spills out on both sides.
        /// </summary>
        static double ToX(double value, double shapeWidth, double maxWidth)
        {
            var centX = (maxWidth - shapeWidth) / 2d;
            return value + centX;
        }

        /// <summary>
        /// Same centering as ToX on the vertical axis: maxHeight 20 and shapeHeight 16 give an
        /// offset of 2.
        /// </summary>
        static double ToY(double value, double shapeHeight, double maxHeight)
        {
            var centY = (maxHeight - shapeHeight) / 2d;
            return value + centY;
        }

        /// <summary>
        /// x and y are the near corner and w and h the far corner in shape space, not a size: the
        /// right half of a 16-wide badge is drawn with x 8 and w 16. All four values go through
        /// ToX/ToY, so the rectangle is centered by the same offset as the full shape box.
        /// </summary>
        internal static void RenderShape_Rect(DataTemplateRenderInfo info,
                                              double thickness,
                                              Brush outline,
                                              Brush fill,
                                              double x,
                                              double y,
                                              double w,
                                              double h)
        {
            var shapeWidth = DeviceUtils.ToPixelUnits(Defaults.LegendBadge_ShapeWidth);
            var shapeHeight = DeviceUtils.ToPixelUnits(Defaults.LegendBadge_ShapeHeight);

            var minY = ToY(y, shapeHeight, info.AvailableHeight);
            var maxY = ToY(h, shapeHeight, info.AvailableHeight);
            var minX = ToX(x, shapeWidth, info.AvailableWidth);
            var maxX = ToX(w, shapeWidth, info.AvailableWidth);

            var p0 = new PathFigure()
            {
                IsClosed = true,
                IsFilled = true
            };
            // The corners are traced as (minX,maxY), (maxX,maxY), (maxX,minY), (minX,minY);
            // IsClosed joins the last corner back to the start, which completes the fourth edge.
            p0.StartPoint = new Point(minX, maxY);
            p0.Segments.Add(new LineSegment(new Point(minX, maxY)));
            p0.Segments.Add(new LineSegment(new Point(maxX, maxY)));
            p0.Segments.Add(new LineSegment(new Point(maxX, minY)));
            p0.Segments.Add(new LineSegment(new Point(minX, minY)));
            
            var b0 = new PathGeometry();
            b0.Figures.Add(p0);
            var p = new Path()
            {
                Data = b0,
            };

            p.StrokeThickness = thickness;
            p.Stroke = outline;
            p.Fill = fill;

            // The stroke thickness that finally applies comes from the series mode: the default
            // badge thickness in Default mode, and the series' actual thickness otherwise.
            // info.Data.Series must be a Series here, because it is dereferenced without a null
            // check.
            var series = info.Data.Series as Series;
            if (series.LegendItemBadgeMode == LegendItemBadgeMode.Default)
            {
                p.StrokeThickness = Defaults.LegendBadge_ShapeThickness;
            }
            else
            {
                p.StrokeThickness = series.ActualThickness;
                
            }

            GetRenderingContext(info).RenderPath(p);
        }
        
        /// <summary>
        /// Draws a horizontal line across the full shape width at half the shape height, both
        /// centered in the available area. For example, with 24×20 available and a 16×16 shape, it
        /// runs from (4,10) to (20,10). The stroke is the ActualItemBrush that UpdateBrush has just
        /// set.
        /// </summary>
        internal static void RenderShape_Line(DataTemplateRenderInfo info)
        {
            var d = info.Data;
            var series = d.Series as Series;
                        
            UpdateBrush(d);

            var shapeWidth = DeviceUtils.ToPixelUnits(Defaults.LegendBadge_ShapeWidth);
            var shapeHeight = DeviceUtils.ToPixelUnits(Defaults.LegendBadge_ShapeHeight);

            var mx = ToX(0d, shapeWidth, info.AvailableWidth);
            var my = ToY(shapeHeight / 2d, shapeHeight, info.AvailableHeight);
            var mx2 = ToX(shapeWidth, shapeWidth, info.AvailableWidth);
            var my2 = ToY(shapeHeight / 2d, shapeHeight, info.AvailableHeight);

            var l0 = new Line()
            {
                X1 = mx,
                Y1 = my,
                X2 = mx2,
                Y2 = my2,
                Stroke = d.ActualItemBrush,
            };

            // Default mode keeps the fixed badge thickness; any other mode draws the line as thick
            // as the series itself.
            if (series.LegendItemBadgeMode == LegendItemBadgeMode.Default)
            {
                l0.StrokeThickness = Defaults.LegendBadge_ShapeThickness;
            }
            else
            {
                l0.StrokeThickness = series.ActualThickness;
            }

            GetRenderingContext(info).RenderLine(l0);
        }

        /// <summary>
        /// The ellipse's radii are half the shape width and height, so it fills the centered shape
        /// box exactly and is a circle only when the two defaults are equal. The fill and outline
        /// come from UpdateBrush.
        /// </summary>
        internal static void RenderShape_Circle(DataTemplateRenderInfo info, double w, double h)
        {
            var d = info.Data;
            
            UpdateBrush(d);

            var shapeWidth = DeviceUtils.ToPixelUnits(Defaults.LegendBadge_ShapeWidth);
            var shapeHeight = DeviceUtils.ToPixelUnits(Defaults.LegendBadge_ShapeHeight);

            var shapeWidthHalf = shapeWidth / 2d;
            var shapeHeightHalf = shapeHeight / 2d;
            var centX = ToX(shapeWidthHalf, shapeWidth, info.AvailableWidth);
            var centY = ToY(shapeHeightHalf, shapeHeight, info.AvailableHeight);

            var eg0 = new EllipseGeometry();
            eg0.Center = new Point(centX, centY);
            eg0.RadiusX = shapeWidthHalf;
            eg0.RadiusY = shapeHeightHalf;

            var p0 = new Path()
            {
                Data = eg0,
            };

            p0.Stroke = d.Outline;
            p0.Fill = d.ActualItemBrush;

            var series = info.Data.Series as Series;
            if (series.LegendItemBadgeMode == LegendItemBadgeMode.Default)
            {
                p0.StrokeThickness = Defaults.LegendBadge_ShapeThickness;
            }
            else
            {
                p0.StrokeThickness = series.ActualThickness;
            }

            GetRenderingContext(info).RenderPath(p0);
        }

        /// <summary>
        /// Padding is subtracted from the default size before pixel conversion and shrinks both
        /// axes, so an overlaid marker fits inside the line badge's box. The series' marker brushes
        /// and thickness are written into the shared DataContext for the marker template to read.
        /// Afterwards only ItemBrush and ActualItemBrush are restored; Outline and Thickness keep
        /// the marker values.
        /// </summary>
        internal static void RenderShape_Marker(DataTemplateRenderInfo info, double padding = 0d)
        {
            var d = info.Data;

            var shapeWidth = DeviceUtils.ToPixelUnits(Defaults.LegendBadge_ShapeWidth - padding);
            var shapeHeight = DeviceUtils.ToPixelUnits(Defaults.LegendBadge_ShapeHeight - padding);

            var measureInfo = new DataTemplateMeasureInfo();
            measureInfo.PassInfo = info.PassInfo;
            measureInfo.Width = shapeWidth;
            measureInfo.Height = shapeHeight;
            measureInfo.Data = info.Data;
            measureInfo.Context = info.Context;
            measureInfo.RenderContext = info.RenderContext;

            Brush tempItemBrush = d.ActualItemBrush;
            Brush originalItemBrush = d.ItemBrush;

            var series = info.Data.Series as Series;
            var template = series.GetActualMarkerTemplate();
            d.ActualItemBrush = series.GetActualMarkerBrush();
            d.Outline = series.GetActualMarkerOutlineBrush();
            
            // Unlike the other renderers, which take the series thickness for any mode other than
            // Default, this one uses the series' marker thickness only in Custom mode and the
            // default marker thickness otherwise.
            if (series.LegendItemBadgeMode == LegendItemBadgeMode.Custom)
            {
                d.Thickness = series.GetActualMarkerThickness();
            }
            else
            {
                d.Thickness = Defaults.Series_MarkerThickness;
            }

            // The marker is drawn only when the template has both Measure and Render. Measure is
            // never called here, and the padded size is passed directly as the available area. The
            // brushes are restored even when nothing is drawn.
            if (template != null && template.Measure != null && template.Render != null)
            {
                var renderInfo = new DataTemplateRenderInfo();
                renderInfo.PassInfo = info.PassInfo;
                renderInfo.AvailableWidth = measureInfo.Width;
                renderInfo.AvailableHeight = measureInfo.Height;
                // The marker is anchored at the centre of the outer available area, not of the
                // padded box: for 24×20 available, the position is (12,10).
                renderInfo.XPosition = info.AvailableWidth / 2d;
                renderInfo.YPosition = info.AvailableHeight / 2d;
                renderInfo.Data = info.Data;
                renderInfo.Context = info.Context;
                renderInfo.RenderContext = info.RenderContext;

                template.Render(renderInfo);
            }

            d.ItemBrush = originalItemBrush;
            d.ActualItemBrush = tempItemBrush;
        }

        /// <summary>
        /// Draws a circle that fills the default badge box, using the brushes set by UpdateBrush.
        /// </summary>
        internal static void RenderLegendBadge_CircleShape(DataTemplateRenderInfo info)
        {
            UpdateBrush(info.Data);

            RenderShape_Circle(info,
                               Defaults.LegendBadge_ShapeWidth,
                               Defaults.LegendBadge_ShapeHeight);
        }

        internal static void RenderLegendBadge_LineShape(DataTemplateRenderInfo info)
        {
            var d = info.Data;
            var series = d.Series as Series;

            // The line is drawn first so that an overlaid marker paints on top of it.
            RenderShape_Line(info);

            // Only Custom mode adds a marker, shrunk by the overlaid-marker padding. Default mode,
            // and any other mode, shows just the line.
            if (series.LegendItemBadgeMode == LegendItemBadgeMode.Custom)
            {
                RenderShape_Marker(
                    info, 
                    padding: Defaults.LegendBadge_OverlaidMarkerPadding);
            }
        }

        internal static void RenderLegendBadge_MarkerShape(DataTemplateRenderInfo info)
        {
            RenderShape_Marker(info, padding: 0d);
        }

        /// <summary>
        /// A plain rectangle spanning the whole default box from (0,0) to (width,height), with
        /// outline, fill and thickness taken from UpdateBrush.
        /// </summary>
        internal static void RenderLegendBadge_SquareShape(DataTemplateRenderInfo info)
        {
            var d = info.Data;

            UpdateBrush(d);

            RenderShape_Rect(
                info,
                d.Thickness,
                d.Outline,
                d.ActualItemBrush,
                0,
                0,
                Defaults.LegendBadge_ShapeWidth,
                Defaults.LegendBadge_ShapeHeight);
        }

        /// <summary>
        /// In Default mode the badge is one square filled with the item brush and bordered with the
        /// series badge outline. In any other mode it is split down the middle: the left half takes
        /// the item brush and the right half the series' negative brush, each outlined in its own
        /// fill so no separate border shows.
        /// </summary>
        internal static void RenderLegendBadge_SquareFinancial(DataTemplateRenderInfo info)
        {
            var d = info.Data;

            var series = d.Series as Series;

            UpdateBrush(d);

            double thickness;
            Brush fill, outline;
            if (series.LegendItemBadgeMode == LegendItemBadgeMode.Default)
            {
                thickness = Defaults.LegendBadge_ShapeThickness;
                fill = d.ActualItemBrush;
                outline = series.ActualLegendItemBadgeOutline;

                RenderShape_Rect(
                    info,
                    thickness,
                    outline,
                    fill,
                    0,
                    0,
                    Defaults.LegendBadge_ShapeWidth,
                    Defaults.LegendBadge_ShapeHeight);
            }
            else
            {
                thickness = Defaults.LegendBadge_ShapeThickness;
                fill = d.ActualItemBrush;
                Brush fillNeg = series.ResolveNegativeBrush();

                // Half is taken from the unscaled default width, the same units as the other x
                // arguments. A width of 16 gives 8, so the halves span 0..8 and 8..16 before
                // centering.
                double half = (double)Defaults.LegendBadge_ShapeWidth / 2d;
                
                RenderShape_Rect(
                    info,
                    thickness,
                    fill,
                    fill,
                    0,
                    0,
                    half,
                    Defaults.LegendBadge_ShapeHeight);

                RenderShape_Rect(
                    info,
                    thickness,
                    fillNeg,
                    fillNeg,
                    half,
                    0,
                    Defaults.LegendBadge_ShapeWidth,
                    Defaults.LegendBadge_ShapeHeight);
            }
        }

        /// <summary>
        /// Full width, but only the middle band vertically: with a height of 16, the rectangle runs
        /// from y 4 to y 12, because h is the far edge at three quarters of the height.
        /// </summary>
        internal static void RenderLegendBadge_BarShape(DataTemplateRenderInfo info)
        {
            var d = info.Data;

            UpdateBrush(d);

            var minX = 0;
            var minY = Defaults.LegendBadge_ShapeHeight * 0.25;

            var w = (double)Defaults.LegendBadge_ShapeWidth;
            var h = Defaults.LegendBadge_ShapeHeight * 0.75;

            RenderShape_Rect(
                info,
                d.Thickness, 
                d.Outline, 
                d.ActualItemBrush, 
                minX, 
                minY, 
                w, 
                h);
        }

        /// <summary>
        /// The transposed bar: full height and the middle band horizontally, so a width of 16 gives
        /// x 4 to x 12.
        /// </summary>
        internal static void RenderLegendBadge_ColumnShape(DataTemplateRenderInfo info)
        {
            var d = info.Data;

            UpdateBrush(d);

            var minX = Defaults.LegendBadge_ShapeWidth * 0.25;
            var w = Defaults.LegendBadge_ShapeWidth * 0.75;

            var h = (double)Defaults.LegendBadge_ShapeHeight;
            var minY = 0;
            
            RenderShape_Rect(
                info,
                d.Thickness, 
                d.Outline, 
                d.ActualItemBrush, 
                minX, 
                minY, 
                w, 
                h);
        }

        internal static void RenderLegendBadge_HiddenShape(DataTemplateRenderInfo info)
        {
            // Alpha 0 makes both outline and fill invisible while the badge box is still rendered
            // and sized.
            var outline = Infragistics.Portable.BrushUtil.FromArgb(0, 0, 0, 0);
            var fill    = Infragistics.Portable.BrushUtil.FromArgb(0, 0, 0, 0);

            RenderShape_Rect(
                info,
                Defaults.LegendBadge_ShapeThickness,
                outline,
                fill,
                0,
                0,
                Defaults.LegendBadge_ShapeWidth,
                Defaults.LegendBadge_ShapeHeight);
        }

        internal static void RenderLegendBadge_CollapsedShape(DataTemplateRenderInfo info)
        {
        }

        #endregion

        #region Format Items


        #region DefaultLegendItems

        /// <summary>
        /// The template for one legend item per series; _discrete below is used when items come per
        /// data item. Both measures are empty, so the requested size stands.
        /// </summary>
        static Infragistics.Portable.Components.Data.DataTemplate _default = new Infragistics.Portable.Components.Data.DataTemplate()
        {
            Measure = DefaultLegendItemMeasure,
            Render = DefaultLegendItemRender
        };

        static Infragistics.Portable.Components.Data.DataTemplate _discrete = new Infragistics.Portable.Components.Data.DataTemplate()
        {
            Measure = DefaultDiscreteLegendItemMeasure,
            Render = DefaultDiscreteLegendItemRender
        };

        /// <summary>
        /// A badge template set on the series takes precedence over the one resolved from its badge
        /// shape.
        /// </summary>
        internal static void DefaultLegendItemRender(DataTemplateRenderInfo info)
        {
            var d = info.Data;
            var series = d.Series as Series;
            var badgeTemplate = series.LegendItemBadgeTemplate;
            if (badgeTemplate == null)
                badgeTemplate = ResolveLegendItemBadgeTemplate(series);
            // Change is required for display of series name in Legend incase the title is empty or null.
            var title = series.Title == null ? "Series Title" : series.Title;

            bool showBadge = true;
            if (showBadge)
            {
                // The badge container is created lazily, once per series, and cached together with
                // its rendering context. It is created only when the series is attached to a
                // viewer and its shape is not HiddenShape. Without a container, showBadge turns
                // false and CoreLegendItemRender updates the item content without drawing a badge.
                if (series.CurrentLegendBadge == null && series.SeriesViewer != null && series.LegendItemBadgeShape != LegendItemBadgeShape.HiddenShape)
                {
                    series.CurrentLegendBadge = series.CreateLegendBadgeContainer();

                    if (series.CurrentLegendBadge != null)
                        series.CurrentLegendBadgeRenderingContext = series.CurrentLegendBadge.GetRenderingContext();
                }
                if (series.CurrentLegendBadge != null)
                    series.CurrentLegendBadge.EnsureRenderContextReady();
                else
                    showBadge = false;
            }

            // The external object reaches the item content under the "Owner" key; it stays null
            // unless the actual legend is a LegendBase.
            object externalObject = null;
            if (series.ActualLegend is LegendBase)
                externalObject = ((LegendBase)series.ActualLegend).ExternalObject;
            
            CoreLegendItemRender(
                series.CurrentLegendItemContent,
                series.CurrentLegendBadge,
                series.CurrentLegendBadgeRenderingContext,
                info.Context,
                info.XPosition,
                info.YPosition,
                info.AvailableWidth,
                info.AvailableHeight,
                info.Data,
                title.ToString(),
                badgeTemplate,
                info.PassInfo,
                externalObject,
                showBadge);
        }
        /// <summary>
        /// Renders one legend item per data item: the label comes from the DataContext's ItemLabel,
        /// and the badge container and its context come from the series for that item. The badge is
        /// always shown, and series.ActualLegend must be non-null because it is dereferenced
        /// directly.
        /// </summary>
        internal static void DefaultDiscreteLegendItemRender(DataTemplateRenderInfo info)
        {
            var d = info.Data as DataContext;
            var series = d.Series as Series;
            var badgeTemplate = series.LegendItemBadgeTemplate;
            if (badgeTemplate == null)
                badgeTemplate = ResolveLegendItemBadgeTemplate(series);
            var title = d.ItemLabel == null ? "Series Item" : d.ItemLabel;
                        
            var dlbi = series.GetDiscreteLegendBadgeInfo(d);
            dlbi.Badge.EnsureRenderContextReady();

            object externalObject = null;
            externalObject = series.ActualLegend.ExternalObject;
            CoreLegendItemRender(
                series.GetDiscreteLegendItem(d),
                dlbi.Badge,
                dlbi.Context,
                info.Context,
                info.XPosition,
                info.YPosition,
                info.AvailableWidth,
                info.AvailableHeight,
                info.Data,
                title.ToString(),
                badgeTemplate,
                info.PassInfo,
                externalObject,
                true);
        }

        /// <summary>
        /// Does nothing when the data is null or has no series. The badge is drawn only when both a
        /// template and a badge context exist. The box is the default shape size plus 4 in each
        /// dimension, a margin that ToX/ToY split evenly on both sides of the shape. The item
        /// content is updated whenever there is a series, even if no badge is drawn. The context
        /// and position arguments are not read.
        /// </summary>
        internal static void CoreLegendItemRender(
            CustomContent itemContent,
            Infragistics.Portable.CustomRenderingContainer badgeContainer, 
            Infragistics.RenderingContext badgeContext, 
            object context, 
            double xPosition, 
            double yPosition, 
            double availableWidth, 
            double availableHeight, 
            object data,
            string title,
            Infragistics.Portable.Components.Data.DataTemplate template,
            Infragistics.Portable.Components.Data.DataTemplatePassInfo passInfo,
            object owner,
            bool showBadge)
        {
            // This is a cast rather than an as-conversion: a non-DataContext object throws, while
            // null passes through to the guard below.
            DataContext d = (DataContext)data;

            if (d != null && d.Series != null)
            {
                if (template != null && badgeContext != null)
                {
                    var np = DeviceUtils.ToPixelUnits(Defaults.LegendBadge_ShapeWidth + 4);
                    var shapeWidth = np;
                    var shapeHeight = DeviceUtils.ToPixelUnits(Defaults.LegendBadge_ShapeHeight + 4);

                    if (showBadge)
                    {
                        badgeContainer.UpdateRelativePosition(0, 0);
                    }

                    var measureInfo = new Infragistics.Portable.Components.Data.DataTemplateMeasureInfo();
                    measureInfo.PassInfo = passInfo;
                    measureInfo.Context = badgeContext;
                    measureInfo.RenderContext = badgeContext;
                    measureInfo.Width = shapeWidth;
                    measureInfo.Height = shapeHeight;
                    measureInfo.Data = d;
                    // Measure runs only when the badge is shown; otherwise the measured size stays
                    // at the box size and nothing is drawn.
                    if (showBadge)
                        template.Measure(measureInfo);

                    var renderInfo = new Infragistics.Portable.Components.Data.DataTemplateRenderInfo();
                    // A NaN measured value keeps the box size, and Math.Min lets a measure shrink
                    // the badge but never enlarge it. For example, with a 20×20 box, NaN width and
                    // a measured height of 10 give an available area of 20×10.
                    renderInfo.AvailableWidth = double.IsNaN(measureInfo.Width) ? shapeWidth : Math.Min(measureInfo.Width, shapeWidth);
                    renderInfo.AvailableHeight = double.IsNaN(measureInfo.Height) ? shapeHeight : Math.Min(measureInfo.Height, shapeHeight);
                    // The container size is truncated to whole pixels, so 20.7 becomes 20, while
                    // the deferred render still uses the unrounded values.
                    if (showBadge)
                        badgeContainer.SetSize((int)renderInfo.AvailableWidth, (int)renderInfo.AvailableHeight);
                    renderInfo.PassInfo = passInfo;
                    renderInfo.Context = badgeContext;
                    renderInfo.RenderContext = badgeContext;
                    renderInfo.Data = d;
                    renderInfo.XPosition = 0;
                    renderInfo.YPosition = 0;
                    if (showBadge)
                    {
                        // The clear and the render are deferred through the container and run
                        // later against the captured renderInfo. Clearing first removes the
                        // previous drawing, because the container is reused across renders unless
                        // the context asks to skip the initial clear.
                        badgeContainer.DeferAction(delegate
                        {
                            if (!badgeContext.SkipInitialClear)
                            {
                                badgeContext.ClearRectangle(0, 0, renderInfo.AvailableWidth, renderInfo.AvailableHeight);
                            }
                            
                            template.Render(renderInfo);

                        }, badgeContext);
                        badgeContainer.EnsureRefreshed();
                    }
                }
                // The item content receives the badge's native content under "Badge" only when a
                // badge is shown, and always receives the owner under "Owner", along with the
                // DataContext's external context.
                Infragistics.Portable.CustomContentUpdateInfo contentInfo = new Infragistics.Portable.CustomContentUpdateInfo();
                if (showBadge)
                    contentInfo.SetItem("Badge", badgeContainer.NativeContent);
                contentInfo.SetItem("Owner", owner);
                itemContent.UpdateContent(d.ToExternalContext(), contentInfo);
            }
        }

        internal static void DefaultLegendItemMeasure(Infragistics.Portable.Components.Data.DataTemplateMeasureInfo info)
        {
        }

        internal static void DefaultDiscreteLegendItemMeasure(Infragistics.Portable.Components.Data.DataTemplateMeasureInfo info)
        {
        }

        internal static void LegendItemBadgeMeasure(Infragistics.Portable.Components.Data.DataTemplateMeasureInfo info)
        {
        }

        #endregion

        #region core

        /// <summary>
        /// Any value other than Discrete, including values not listed here, gets the per-series
        /// default template.
        /// </summary>
        internal static Infragistics.Portable.Components.Data.DataTemplate ResolveLegendItemTemplate(StandardLegendItems type)
        {
            switch (type)
            {
                case StandardLegendItems.Default:
                    return _default;
                case StandardLegendItems.Discrete:
                    return _discrete;
                default:
                    return _default;
            }
        }

        /// <summary>
        /// Works like CoreLegendItemRender, except that the badge is always shown whenever a
        /// template and context exist. Its box is the bare default shape size with no added margin,
        /// so unless the measure shrinks it, the ToX/ToY offsets are 0 and the shape fills the
        /// container.
        /// </summary>
        internal static void RenderLegendItemCore(
            CustomContent itemContent,
            Infragistics.Portable.CustomRenderingContainer badgeContainer,
            Infragistics.RenderingContext badgeContext,
            object context,
            double xPosition,
            double yPosition,
            double availableWidth,
            double availableHeight,
            object data,
            string title,
            Infragistics.Portable.Components.Data.DataTemplate template,
            Infragistics.Portable.Components.Data.DataTemplatePassInfo passInfo,
            object owner)
        {
            DataContext d = (DataContext)data;

            if (d != null && d.Series != null)
            {
                if (template != null && badgeContext != null)
                {
                    var shapeWidth = DeviceUtils.ToPixelUnits(Defaults.LegendBadge_ShapeWidth);
                    var shapeHeight = DeviceUtils.ToPixelUnits(Defaults.LegendBadge_ShapeHeight);

                    badgeContainer.UpdateRelativePosition(0, 0);

                    var measureInfo = new Infragistics.Portable.Components.Data.DataTemplateMeasureInfo();
                    measureInfo.PassInfo = passInfo;
                    measureInfo.Context = badgeContext;
                    measureInfo.RenderContext = badgeContext;
                    measureInfo.Width = shapeWidth;
                    measureInfo.Height = shapeHeight;
                    measureInfo.Data = d;
                    template.Measure(measureInfo);

                    var renderInfo = new Infragistics.Portable.Components.Data.DataTemplateRenderInfo();
                    renderInfo.AvailableWidth = double.IsNaN(measureInfo.Width) ? shapeWidth : Math.Min(measureInfo.Width, shapeWidth);
                    renderInfo.AvailableHeight = double.IsNaN(measureInfo.Height) ? shapeHeight : Math.Min(measureInfo.Height, shapeHeight);
                    badgeContainer.SetSize((int)renderInfo.AvailableWidth, (int)renderInfo.AvailableHeight);
                    renderInfo.PassInfo = passInfo;
                    renderInfo.Context = badgeContext;
                    renderInfo.RenderContext = badgeContext;
                    renderInfo.Data = d;
                    renderInfo.XPosition = 0;
                    renderInfo.YPosition = 0;

                    // Like CoreLegendItemRender, the render is deferred, so renderInfo must not be
                    // changed after this point: the delegate reads it when the action runs.
                    badgeContainer.DeferAction(delegate
                    {
                        if (!badgeContext.SkipInitialClear)
                        {
                            badgeContext.ClearRectangle(0, 0, renderInfo.AvailableWidth, renderInfo.AvailableHeight);
                        }

                        template.Render(renderInfo);

                    }, badgeContext);
                    badgeContainer.EnsureRefreshed();
                }

                Infragistics.Portable.CustomContentUpdateInfo contentInfo = new Infragistics.Portable.CustomContentUpdateInfo();
                contentInfo.SetItem("Badge", badgeContainer.NativeContent);
                contentInfo.SetItem("Owner", owner);
                itemContent.UpdateContent(d.ToExternalContext(), contentInfo);
            }
        }

        #endregion

        #endregion
    }
}
