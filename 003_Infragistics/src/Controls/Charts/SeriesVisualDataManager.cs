/*
 * Builds portable visual-data records that describe what chart series have drawn. ExportVisualData
 * or ExportStackedVisualData creates a container with the viewport, type name and series name. The
 * other methods then append shapes, markers, pixel buffers, pointer tooltips and callouts to that
 * container. Containers are passed as object and cast back on each call, so passing the wrong kind
 * of container throws an InvalidCastException. For stacked series, CreateFragmentVisualData makes
 * one container per sub-series and AddSubSeriesVisualData attaches it to the parent.
 */
using System.Collections.Generic;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable;
using Infragistics.Portable.VisualData;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Components.UI;
using Color = Infragistics.Portable.Graphics.Media.Color;
using Infragistics.Portable.Components.Data;

namespace Infragistics.Controls.Charts
{
    internal class SeriesVisualDataManager : ISeriesVisualDataManager
    {
        public void AddSubSeriesVisualData(object svd, object fragmentVisualData)
        {
            // This cast needs a StackedSeriesVisualData, such as one from ExportStackedVisualData.
            // A plain container from ExportVisualData throws here.
            StackedSeriesVisualData s = (StackedSeriesVisualData)svd;
            SeriesVisualData fvd = (SeriesVisualData)fragmentVisualData;
            s.FragmentSeries.Add(fvd);
        }

        public void CopyVisualData(object target, object source)
        {
            SeriesVisualData t = (SeriesVisualData)target;
            SeriesVisualData s = (SeriesVisualData)source;

            // Entries are appended to the target's existing lists rather than replacing them, so
            // copying the same source twice duplicates every shape and marker.
            foreach (var item in s.Shapes)
            {
                t.Shapes.Add(item);
            }
            foreach (var item in s.MarkerShapes)
            {
                t.MarkerShapes.Add(item);
            }

            // The pixel array reference is shared rather than copied.
            t.Pixels = s.Pixels;
            // The dimensions travel with the buffer so it can still be read as PixelWidth columns
            // by PixelHeight rows.
            t.PixelWidth = s.PixelWidth;
            t.PixelHeight = s.PixelHeight;
        }

        /// <summary>
        /// Type and Name come straight from the two string arguments. Unlike ExportVisualData, no
        /// opacity is recorded.
        /// </summary>
        public object CreateFragmentVisualData(Series series, Rect viewport, string name1, string name2)
        {
            SeriesVisualData fragmentVisualData = new SeriesVisualData();

            fragmentVisualData.Viewport = RectData.FromRect(viewport);
            fragmentVisualData.Type = name1;
            fragmentVisualData.Name = name2;
            return fragmentVisualData;
        }

        /// <summary>
        /// Each marker the view holds is converted with the series' cached template. Because every
        /// marker gets the same template, they all get the same MarkerType. GetMarkerVisualData
        /// always returns a MarkerVisualData, so the as-cast never adds null.
        /// </summary>
        public void ExportMarkerVisualData(MarkerSeries series, object svd)
        {
            SeriesVisualData svd1 = (SeriesVisualData)svd;
            series.MarkerView.DoToAllMarkers((m) =>
            {
                object mdvd = this.GetMarkerVisualData(series, m, series.CachedActualMarkerTemplate);
                svd1.MarkerShapes.Add(mdvd as MarkerVisualData);
            });
        }

        /// <summary>
        /// X and Y are the marker's canvas position, treated as its centre. The bounds are offset
        /// by half the size, so a 10x6 marker at (100, 50) gets bounds (95, 47, 10, 6). A
        /// transparent fill and stroke and an Index of -1 stay in place unless the branch below
        /// replaces them.
        /// </summary>
        public object GetMarkerVisualData(Series series, Marker m, DataTemplate markerTemplate)
        {
            MarkerVisualData dvd = new MarkerVisualData();
            PrimitiveAppearanceData pvd = new PrimitiveAppearanceData();

            dvd.X = m.CanvasLeft;
            dvd.Y = m.CanvasTop;
            dvd.Bounds = new RectData((m.CanvasLeft - m.ActualWidth / 2), (m.CanvasTop - m.ActualHeight / 2), m.ActualWidth, m.ActualHeight);
            pvd.Fill = ColorData.FromColor(Color.FromArgb(0, 0, 0, 0));
            pvd.Stroke = ColorData.FromColor(Color.FromArgb(0, 0, 0, 0));
            dvd.Index = -1;
            dvd.ContentTemplate = m.ContentTemplate;

            // Only a visible marker whose content is a DataContext gets real brushes, stroke
            // thickness and a data index. A hidden marker keeps the transparent defaults even if
            // it has data.
            if (m.Content != null && m.Content is DataContext && m.Visibility == Visibility.Visible)
            {
                var dataContext = m.Content as DataContext;
                pvd.Fill = AppearanceHelper.FromBrush(dataContext.ActualItemBrush);
                pvd.FillExtended = AppearanceHelper.FromBrushExtended(dataContext.ActualItemBrush);
                pvd.Stroke = AppearanceHelper.FromBrush(dataContext.Outline);
                pvd.StrokeExtended = AppearanceHelper.FromBrushExtended(dataContext.Outline);
                pvd.StrokeThickness = series.GetActualMarkerThickness();

                var item = dataContext.Item;
                if (item != null)
                {
                    // The index is the item's position in the series' FastItemsSource, which links
                    // the marker back to its source row.
                    dvd.Index = series.FastItemsSource.IndexOf(item);
                }
            }

            // Visibility is written to both the appearance and the marker record, so either can be
            // read to tell whether the marker was shown.
            pvd.IsVisible = m.Visibility == Visibility.Visible;
            dvd.IsVisible = m.Visibility == Visibility.Visible;
            dvd.MarkerAppearance = pvd;
            dvd.MarkerType = GetMarkerType(series, markerTemplate);

            return dvd;
        }

        /// <summary>
        /// The shape is found by comparing references with the viewer's built-in template
        /// instances. A custom template, or any other instance, yields "None". If two properties
        /// held the same instance, the earlier check would win.
        /// </summary>
        public string GetMarkerType(Series series, DataTemplate markerTemplate)
        {
            if (markerTemplate == series.SeriesViewer.CircleMarkerTemplate)
            {
                return "Circle";
            }
            else if (markerTemplate == series.SeriesViewer.DiamondMarkerTemplate)
            {
                return "Diamond";
            }
            else if (markerTemplate == series.SeriesViewer.HexagonMarkerTemplate)
            {
                return "Hexagon";
            }
            else if (markerTemplate == series.SeriesViewer.HexagramMarkerTemplate)
            {
                return "Hexagram";
            }
            else if (markerTemplate == series.SeriesViewer.PentagonMarkerTemplate)
            {
                return "Pentagon";
            }
            else if (markerTemplate == series.SeriesViewer.PentagramMarkerTemplate)
            {
                return "Pentagram";
            }
            else if (markerTemplate == series.SeriesViewer.PyramidMarkerTemplate)
            {
                return "Pyramid";
            }
            else if (markerTemplate == series.SeriesViewer.SquareMarkerTemplate)
            {
                return "Square";
            }
            else if (markerTemplate == series.SeriesViewer.TetragramMarkerTemplate)
            {
                return "Tetragram";
            }
            else if (markerTemplate == series.SeriesViewer.TriangleMarkerTemplate)
            {
                return "Triangle";
            }
            else
            {
                return "None";
            }
        }

        /// <summary>
        /// Unlike GetMarkerVisualData, this works on any ContentControl and has several
        /// differences. It copies fill and stroke whenever the content is a DataContext, even when
        /// hidden. It records no extended brushes or thickness. Index always stays -1. Without a
        /// DataContext, fill and stroke keep the PrimitiveAppearanceData defaults instead of being
        /// set transparent. The record is appended to MarkerShapes here rather than returned.
        /// </summary>
        public void ExportMarkerVisualDataFromMarker(Series series, object svd, ContentControl m)
        {
            SeriesVisualData dvd = (SeriesVisualData)svd;
            MarkerVisualData mvd = new MarkerVisualData();
            PrimitiveAppearanceData pvd = new PrimitiveAppearanceData();

            mvd.X = m.CanvasLeft;
            mvd.Y = m.CanvasTop;
            mvd.Bounds = new RectData((m.CanvasLeft - m.ActualWidth / 2), (m.CanvasTop - m.ActualHeight / 2), m.ActualWidth, m.ActualHeight);
            mvd.Index = -1;
            mvd.ContentTemplate = m.ContentTemplate;

            if (m.Content is DataContext)
            {
                var dataContext = m.Content as DataContext;
                pvd.Fill = AppearanceHelper.FromBrush(dataContext.ActualItemBrush);
                pvd.Stroke = AppearanceHelper.FromBrush(dataContext.Outline);
            }

            mvd.IsVisible = m.Visibility == Visibility.Visible;
            mvd.MarkerAppearance = pvd;

            // This chain repeats the GetMarkerType comparisons, but against the control's own
            // ContentTemplate, so any new marker shape has to be added to both.
            if (m.ContentTemplate == series.SeriesViewer.CircleMarkerTemplate)
            {
                mvd.MarkerType = "Circle";
            }
            else if (m.ContentTemplate == series.SeriesViewer.DiamondMarkerTemplate)
            {
                mvd.MarkerType = "Diamond";
            }
            else if (m.ContentTemplate == series.SeriesViewer.HexagonMarkerTemplate)
            {
                mvd.MarkerType = "Hexagon";
            }
            else if (m.ContentTemplate == series.SeriesViewer.HexagramMarkerTemplate)
            {
                mvd.MarkerType = "Hexagram";
            }
            else if (m.ContentTemplate == series.SeriesViewer.PentagonMarkerTemplate)
            {
                mvd.MarkerType = "Pentagon";
            }
            else if (m.ContentTemplate == series.SeriesViewer.PentagramMarkerTemplate)
            {
                mvd.MarkerType = "Pentagram";
            }
            else if (m.ContentTemplate == series.SeriesViewer.PyramidMarkerTemplate)
            {
                mvd.MarkerType = "Pyramid";
            }
            else if (m.ContentTemplate == series.SeriesViewer.SquareMarkerTemplate)
            {
                mvd.MarkerType = "Square";
            }
            else if (m.ContentTemplate == series.SeriesViewer.TetragramMarkerTemplate)
            {
                mvd.MarkerType = "Tetragram";
            }
            else if (m.ContentTemplate == series.SeriesViewer.TriangleMarkerTemplate)
            {
                mvd.MarkerType = "Triangle";
            }
            else
            {
                mvd.MarkerType = "None";
            }

            dvd.MarkerShapes.Add(mvd);
        }

        /// <summary>
        /// The path is wrapped under the given name and each tag is copied in order. A null tags
        /// array, which only happens when null is passed explicitly, is skipped. Records go into
        /// Shapes in call order.
        /// </summary>
        public void ExportPathData(object svd, Path path, string name, params string[] tags)
        {
            SeriesVisualData seriesVisualData = (SeriesVisualData)svd;
            PathVisualData p = new PathVisualData(name, path);
            if (tags != null)
            {
                for (int i = 0; i < tags.Length; i++)
                {
                    p.Tags.Add(tags[i]);
                }
            }

            seriesVisualData.Shapes.Add(p);
        }

        /// <summary>
        /// Polygon, polyline and rectangle records follow the same name, tag and append pattern as
        /// ExportPathData.
        /// </summary>
        public void ExportPolygonData(object svd, Polygon polygon, string name, params string[] tags)
        {
            SeriesVisualData seriesVisualData = (SeriesVisualData)svd;
            PolygonVisualData p = new PolygonVisualData(name, polygon);
            if (tags != null)
            {
                for (int i = 0; i < tags.Length; i++)
                {
                    p.Tags.Add(tags[i]);
                }
            }
            seriesVisualData.Shapes.Add(p);
        }

        public void ExportPolylineData(object svd, Polyline polyline, string name, params string[] tags)
        {
            SeriesVisualData seriesVisualData = (SeriesVisualData)svd;
            PolyLineVisualData p = new PolyLineVisualData(name, polyline);
            if (tags != null)
            {
                for (int i = 0; i < tags.Length; i++)
                {
                    p.Tags.Add(tags[i]);
                }
            }
            seriesVisualData.Shapes.Add(p);
        }

        public void ExportRectangleData(object svd, Infragistics.Portable.Graphics.Shapes.Rectangle rectangle, string name, params string[] tags)
        {
            SeriesVisualData seriesVisualData = (SeriesVisualData)svd;
            RectangleVisualData p = new RectangleVisualData(name, rectangle);
            if (tags != null)
            {
                for (int i = 0; i < tags.Length; i++)
                {
                    p.Tags.Add(tags[i]);
                }
            }

            seriesVisualData.Shapes.Add(p);
        }

        /// <summary>
        /// The stacked container records the raw runtime class name without SanitizeTypeName and no
        /// opacity. Its sub-series fragments are attached later through AddSubSeriesVisualData.
        /// </summary>
        public object ExportStackedVisualData(Series series, Rect viewport)
        {
            StackedSeriesVisualData seriesVisualData = new StackedSeriesVisualData();
            seriesVisualData.Viewport = RectData.FromRect(viewport);
            seriesVisualData.Type = series.GetType().Name;
            seriesVisualData.Name = series.Name;
            return seriesVisualData;
        }

        /// <summary>
        /// The trend line always gets the name "trendLine" and the tag "Trend". This lets consumers
        /// tell it apart from the series' own polylines in the same Shapes list.
        /// </summary>
        public void ExportTrendlineData(Series series, object svd, Polyline trendPolyline)
        {
            SeriesVisualData seriesVisualData = (SeriesVisualData)svd;
            PolyLineVisualData p = new PolyLineVisualData("trendLine", trendPolyline);

            p.Tags.Add("Trend");
            seriesVisualData.Shapes.Add(p);
        }

        /// <summary>
        /// The type name passes through SanitizeTypeName, which returns it unchanged, and the
        /// series opacity is recorded alongside the viewport and name.
        /// </summary>
        public object ExportVisualData(Series series, Rect viewport)
        {
            SeriesVisualData seriesVisualData = new SeriesVisualData();
            seriesVisualData.Viewport = RectData.FromRect(viewport);
            seriesVisualData.Type = this.SanitizeTypeName(series.GetType().Name);
            seriesVisualData.Name = series.Name;
            seriesVisualData.Opacity = series.Opacity;

            return seriesVisualData;
        }

        /// <summary>
        /// Only the array reference is stored. Arrays are reference types, so later writes by the
        /// caller into the same array show up in the exported data.
        /// </summary>
        public void ExportSeriesPixelsData(object svd, int[] pixels, int imageWidth, int imageHeight)
        {
            var seriesVisualData = (SeriesVisualData)svd;
            seriesVisualData.Pixels = pixels;
            seriesVisualData.PixelWidth = imageWidth;
            seriesVisualData.PixelHeight = imageHeight;
        }

        private string SanitizeTypeName(string name)
        {
            return name;
        }

        #region Pointer Tooltip

        /// <summary>
        /// A null tooltip returns before any cast, so nothing is added. Otherwise the passed
        /// tooltip object itself is given its offsets and category names and then appended.
        /// </summary>
        public void AddPointerTooltipData(object svd, object vd, double offsetX, double offsetY, List<string> categoryNames)
        {
            if (vd == null)
                return;
            var seriesVisualData = (SeriesVisualData)svd;
            var ptvd = (PointerTooltipVisualData)vd;

            ptvd.OffsetX = offsetX;
            ptvd.OffsetY = offsetY;
            ptvd.CategoryNames = categoryNames;

            seriesVisualData.PointerTooltips.Add(ptvd);
        }

        /// <summary>
        /// Works the same as AddPointerTooltipData, except the legend visual data is stored as the
        /// tooltip Content instead of category names.
        /// </summary>
        public void AddPointerTooltipWithDataLegend(object svd, object vd, double offsetX, double offsetY, object legendVd)
        {
            if (vd == null)
                return;
            var seriesVisualData = (SeriesVisualData)svd;
            var ptvd = (PointerTooltipVisualData)vd;

            ptvd.OffsetX = offsetX;
            ptvd.OffsetY = offsetY;
            ptvd.Content = legendVd;

            seriesVisualData.PointerTooltips.Add(ptvd);
        }

        /// <summary>
        /// Wraps the pointer fill, outline and box shapes under fixed names. Offsets and content
        /// stay unset until one of the Add methods above fills them and attaches the tooltip to a
        /// series.
        /// </summary>
        public object ExportPointerTooltipData(Polygon pointerShape,
                                               Polyline pointerOutlineShape,
                                               Infragistics.Portable.Graphics.Shapes.Rectangle lastRectangle, Rect viewport)
        {
            return new PointerTooltipVisualData
            {
                PointerFillShape = new PolygonVisualData("fillShape", pointerShape),
                PointerOutlineShape = new PolyLineVisualData("outlineShape", pointerOutlineShape),
                BoxShape = new RectangleVisualData("boxShape", lastRectangle),
                Viewport = RectData.FromRect(viewport)
            };
        }

        #endregion
        #region Callout Annotations

        /// <summary>
        /// The position and margins are stored as given. The background, the text (converted with
        /// the supplied font) and the leader line are wrapped under fixed names. The svd cast
        /// happens last, so a wrong container type throws only after the callout has been built.
        /// </summary>
        public void ExportCalloutData(double left, double top, double marginLeft, double marginTop, object svd,
                                      Infragistics.Portable.Graphics.Shapes.Rectangle calloutBackgrond, TextBlock calloutText, FontInfo font, Infragistics.Portable.Graphics.Shapes.Line calloutLeaderLine, string name, params string[] tags)
        {
            CalloutVisualData calloutData = new CalloutVisualData();

            calloutData.Left = left;
            calloutData.Top = top;

            calloutData.MarginLeft = marginLeft;
            calloutData.MarginTop = marginTop;

            calloutData.Background = new RectangleVisualData("calloutBackground", calloutBackgrond);
            calloutData.Text = AppearanceHelper.FromTextElement(calloutText, font);
            calloutData.Line = new LineVisualData("calloutLeaderLine", calloutLeaderLine);

            ((SeriesVisualData)svd).CalloutShapes.Add(calloutData);
        }

        #endregion

    }
}
