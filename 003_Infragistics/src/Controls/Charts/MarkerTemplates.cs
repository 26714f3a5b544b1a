/*
 * Draws chart data markers: one method reports a fixed marker size, and the rest draw one shape
 * each (a circle, triangles, a square, a diamond, polygons and stars) into a box of AvailableWidth
 * by AvailableHeight centered on (XPosition, YPosition). Each render method casts the render
 * context to RenderingContext and the data to DataContext. It builds a Path whose fill, stroke and
 * stroke thickness come from that DataContext, gives it a geometry, and hands it to RenderPath.
 * The polygon and star shapes build a single closed PathFigure through AddLine. The order of the
 * AddLine calls sets the order of the vertices.
 */
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Holds no instance state; the only shared state is the two default-size fields, read by the
	/// measure method.
	/// </summary>
	internal static class MarkerTemplates
	{
        /// <summary>
        /// Both fields are computed once, when the class is first used, by converting 8 units
        /// through DeviceUtils.ToPixelUnits, so the default marker is square in pixel units.
        /// </summary>
        private static double DefaultWidth = Portable.DeviceUtils.ToPixelUnits(8);
        private static double DefaultHeight = Portable.DeviceUtils.ToPixelUnits(8);

		/// <summary>
		/// Fills in the measure info instead of returning a value: it sets IsConstant and writes
		/// the default width and height, with no input from any data item.
		/// </summary>
		public static void MeasureAsEightByEightConstantMarkerTemplate(Portable.Components.Data.DataTemplateMeasureInfo info)
		{
			info.IsConstant = true;
			info.Width = MarkerTemplates.DefaultWidth;
			info.Height = MarkerTemplates.DefaultHeight;
		}

		/// <summary>
		/// Draws an ellipse centered on the position, with each radius half the available extent;
		/// an 8 by 8 box gives radii of 4, so the ellipse touches all four box edges.
		/// </summary>
		public static void RenderCircleMarkerTemplate(Portable.Components.Data.DataTemplateRenderInfo info)
		{
			// Both casts are explicit, so a render context or data object of another type throws
			// InvalidCastException, and a null data object fails at the first property read below.
			RenderingContext context = (RenderingContext)info.RenderContext;
			Path path = new Path();
            DataContext dc = (DataContext)info.Data;
			path.Fill = dc.ActualItemBrush;
			path.Stroke = dc.Outline;
			path.StrokeThickness = dc.Thickness;
			EllipseGeometry geom = new EllipseGeometry()
			{
				Center = new Portable.Point(info.XPosition, info.YPosition),
				RadiusX = info.AvailableWidth / 2.0,
				RadiusY = info.AvailableHeight / 2.0
			};

			path.Data = geom;
			// The path is built fresh on every call and passed straight to the context; nothing is
			// kept between calls.
			context.RenderPath(path);
		}

		/// <summary>
		/// Draws a triangle with its base on the top edge and its apex at the midpoint of the edge
		/// at top + AvailableHeight, which is the larger y value.
		/// </summary>
		public static void RenderTriangleMarkerTemplate(Portable.Components.Data.DataTemplateRenderInfo info)
		{
			RenderingContext context = (RenderingContext)info.RenderContext;
            DataContext dc = (DataContext)info.Data;
            Path path = new Path()
            {
                Fill = dc.ActualItemBrush,
                Stroke = dc.Outline,
                StrokeThickness = dc.Thickness
            };

			PathGeometry geom = new PathGeometry();
			PathFigure figure = new PathFigure();
			// Halves and corners are rounded to float before use, so very large coordinates lose
			// precision compared with the double inputs.
			float halfheight = (float)(info.AvailableHeight / 2.0);
			float halfwidth = (float)(info.AvailableWidth / 2.0);
			// left and top are the box corner with the smallest x and y; for position (100, 50)
			// and an 8 by 8 box, halfwidth is 4, left is 96 and top is 46.
			float left = (float)(info.XPosition - halfwidth);
			float top = (float)(info.YPosition - halfheight);
			figure.IsClosed = true;
			// With the example numbers the outline runs (96, 46), (100, 54), (104, 46), then back
			// to (96, 46), and IsClosed also closes the figure.
			figure.StartPoint = new Portable.Point(left, top);
			AddLine(figure.Segments, left + halfwidth, top + (float)info.AvailableHeight);
			AddLine(figure.Segments, left + (float)info.AvailableWidth, top);
			AddLine(figure.Segments, left, top);
			geom.Figures.Add(figure);

			path.Data = geom;
			context.RenderPath(path);
		}

		/// <summary>
		/// Mirrors the triangle vertically: the base lies on the edge at top + AvailableHeight and
		/// the apex sits at the midpoint of the top edge.
		/// </summary>
		public static void RenderPyramidMarkerTemplate(Portable.Components.Data.DataTemplateRenderInfo info)
		{
			RenderingContext context = (RenderingContext)info.RenderContext;
            DataContext dc = (DataContext)info.Data;
            Path path = new Path()
            {
                Fill = dc.ActualItemBrush,
                Stroke = dc.Outline,
                StrokeThickness = dc.Thickness
            };

			PathGeometry geom = new PathGeometry();
			PathFigure figure = new PathFigure();
			float halfheight = (float)(info.AvailableHeight / 2.0);
			float halfwidth = (float)(info.AvailableWidth / 2.0);
			float left = (float)(info.XPosition - halfwidth);
			float top = (float)(info.YPosition - halfheight);
			figure.IsClosed = true;
			// Starting at the bottom-left corner, then apex, then bottom-right; for position (100,
			// 50) and 8 by 8 that is (96, 54), (100, 46), (104, 54).
			figure.StartPoint = new Portable.Point(left, top + (float)info.AvailableHeight);
			AddLine(figure.Segments, left + halfwidth, top + 0.0f);
			AddLine(figure.Segments, left + (float)info.AvailableWidth, top + (float)info.AvailableHeight);
			AddLine(figure.Segments, left, top + (float)info.AvailableHeight);
			geom.Figures.Add(figure);

			path.Data = geom;
			context.RenderPath(path);
		}

		/// <summary>
		/// Draws an axis-aligned rectangle filling the box, not a path figure, so no AddLine calls
		/// are involved.
		/// </summary>
		public static void RenderSquareMarkerTemplate(Portable.Components.Data.DataTemplateRenderInfo info)
		{
			RenderingContext context = (RenderingContext)info.RenderContext;
            DataContext dc = (DataContext)info.Data;
            Path path = new Path()
            {
                Fill = dc.ActualItemBrush,
                Stroke = dc.Outline,
                StrokeThickness = dc.Thickness
            };

			float halfheight = (float)(info.AvailableHeight / 2.0);
			float halfwidth = (float)(info.AvailableWidth / 2.0);
			float left = (float)(info.XPosition - halfwidth);
			float top = (float)(info.YPosition - halfheight);
			// The Rect takes the corner plus full width and height, so the rectangle is centered
			// on the position; position (100, 50) with 8 by 8 gives corner (96, 46) and size 8 by
			// 8.
			RectangleGeometry geom = new RectangleGeometry() { Rect = new Portable.Rect(left, top, (float)info.AvailableWidth, (float)info.AvailableHeight) };

			path.Data = geom;
			context.RenderPath(path);
		}

		/// <summary>
		/// Produces the same rectangle geometry as RenderSquareMarkerTemplate from the same inputs.
		/// </summary>
		public static void RenderAlignedSquareMarkerTemplate(Portable.Components.Data.DataTemplateRenderInfo info)
		{
			RenderingContext context = (RenderingContext)info.RenderContext;
            DataContext dc = (DataContext)info.Data;
            Path path = new Path()
            {
                Fill = dc.ActualItemBrush,
                Stroke = dc.Outline,
                StrokeThickness = dc.Thickness
            };

			float halfheight = (float)(info.AvailableHeight / 2.0);
			float halfwidth = (float)(info.AvailableWidth / 2.0);
			float left = (float)(info.XPosition - halfwidth);
			float top = (float)(info.YPosition - halfheight);
			RectangleGeometry geom = new RectangleGeometry() { Rect = new Portable.Rect(left, top, (float)info.AvailableWidth, (float)info.AvailableHeight) };

			path.Data = geom;
			context.RenderPath(path);
		}

		/// <summary>
		/// Draws a diamond whose four vertices are the midpoints of the box edges, so its width and
		/// height equal the available extent.
		/// </summary>
		public static void RenderDiamondMarkerTemplate(Portable.Components.Data.DataTemplateRenderInfo info)
		{
			RenderingContext context = (RenderingContext)info.RenderContext;
            DataContext dc = (DataContext)info.Data;
            Path path = new Path()
            {
                Fill = dc.ActualItemBrush,
                Stroke = dc.Outline,
                StrokeThickness = dc.Thickness
            };

			PathGeometry geom = new PathGeometry();
			PathFigure figure = new PathFigure();
			float halfheight = (float)(info.AvailableHeight / 2.0);
			float halfwidth = (float)(info.AvailableWidth / 2.0);
			float left = (float)(info.XPosition - halfwidth);
			float top = (float)(info.YPosition - halfheight);
			figure.IsClosed = true;
			// Vertices run left-middle, bottom-middle, right-middle, top-middle, back to
			// left-middle; for position (100, 50) and 8 by 8 that is (96, 50), (100, 54), (104,
			// 50), (100, 46), (96, 50).
			figure.StartPoint = new Portable.Point(left + 0.0f, top + halfheight);
			AddLine(figure.Segments, left + halfwidth, top + (float)info.AvailableHeight);
			AddLine(figure.Segments, left + (float)info.AvailableWidth, top + halfheight);
			AddLine(figure.Segments, left + halfwidth, top + 0.0f);
			AddLine(figure.Segments, left + 0.0f, top + halfheight);
			geom.Figures.Add(figure);

			path.Data = geom;
			context.RenderPath(path);
		}

		/// <summary>
		/// Draws a five-sided polygon whose vertices are given as fractions of the box width and
		/// height, measured from the top-left corner.
		/// </summary>
		public static void RenderPentagonMarkerTemplate(Portable.Components.Data.DataTemplateRenderInfo info)
		{
			RenderingContext context = (RenderingContext)info.RenderContext;
            DataContext dc = (DataContext)info.Data;
            Path path = new Path()
            {
                Fill = dc.ActualItemBrush,
                Stroke = dc.Outline,
                StrokeThickness = dc.Thickness
            };

			PathGeometry geom = new PathGeometry();
			PathFigure figure = new PathFigure();
			float halfheight = (float)(info.AvailableHeight / 2.0);
			float halfwidth = (float)(info.AvailableWidth / 2.0);
			float left = (float)(info.XPosition - halfwidth);
			float top = (float)(info.YPosition - halfheight);
			figure.IsClosed = true;
			// The outline starts at the midpoint of the top edge; every later vertex is left plus
			// a width fraction and top plus a height fraction, and all fractions lie between 0 and
			// 1, so the shape stays inside the box.
			figure.StartPoint = new Portable.Point(left + (float)(0.5 * info.AvailableWidth), top + 0.0f);
			// The vertex list has mirror pairs: each x fraction on the left is matched by one
			// equal to 1 minus it on the right, with the same y fraction. This makes the polygon
			// symmetric about the vertical center line.
			AddLine(figure.Segments, left + (float)((double)0.024450000375509262 * info.AvailableWidth), top + (float)((double)0.34549999237060547 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)0.20624999701976776 * info.AvailableWidth), top + (float)((double)0.9045000076293945 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)0.793749988079071 * info.AvailableWidth), top + (float)((double)0.9045000076293945 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)0.9755499958992004 * info.AvailableWidth), top + (float)((double)0.34549999237060547 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)(0.5 * info.AvailableWidth), top + 0.0f);
			geom.Figures.Add(figure);

			path.Data = geom;
			context.RenderPath(path);
		}

		/// <summary>
		/// Draws a six-sided polygon with vertices at the top and bottom edge midpoints and two
		/// pairs of side vertices at 25% and 75% of the height.
		/// </summary>
		public static void RenderHexagonMarkerTemplate(Portable.Components.Data.DataTemplateRenderInfo info)
		{
			RenderingContext context = (RenderingContext)info.RenderContext;
            DataContext dc = (DataContext)info.Data;
            Path path = new Path()
            {
                Fill = dc.ActualItemBrush,
                Stroke = dc.Outline,
                StrokeThickness = dc.Thickness
            };

			PathGeometry geom = new PathGeometry();
			PathFigure figure = new PathFigure();
			float halfheight = (float)(info.AvailableHeight / 2.0);
			float halfwidth = (float)(info.AvailableWidth / 2.0);
			float left = (float)(info.XPosition - halfwidth);
			float top = (float)(info.YPosition - halfheight);
			figure.IsClosed = true;
			figure.StartPoint = new Portable.Point(left + (float)(0.5 * info.AvailableWidth), top + 0.0f);
			// The left side vertices share one x fraction and the right side ones share another,
			// so both side edges are vertical; for an 8-wide box at left 96, the left side sits at
			// about 96.36.
			AddLine(figure.Segments, left + (float)((double)0.04450000077486038 * info.AvailableWidth), top + (float)((double)25.00000e-2 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)0.04450000077486038 * info.AvailableWidth), top + (float)((double)75.00000e-2 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)(0.5 * info.AvailableWidth), top + (float)info.AvailableHeight);
			AddLine(figure.Segments, left + (float)((double)0.9330000281333923 * info.AvailableWidth), top + (float)((double)75.00000e-2 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)0.9330000281333923 * info.AvailableWidth), top + (float)((double)25.00000e-2 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)(0.5 * info.AvailableWidth), top + 0.0f);
			geom.Figures.Add(figure);

			path.Data = geom;
			context.RenderPath(path);
		}

		/// <summary>
		/// Draws a four-pointed star whose outer tips are the midpoints of the four box edges, with
		/// inner points between them that pull the outline toward the center.
		/// </summary>
		public static void RenderTetragramMarkerTemplate(Portable.Components.Data.DataTemplateRenderInfo info)
		{
			RenderingContext context = (RenderingContext)info.RenderContext;
            DataContext dc = (DataContext)info.Data;
            Path path = new Path()
            {
                Fill = dc.ActualItemBrush,
                Stroke = dc.Outline,
                StrokeThickness = dc.Thickness
            };

			PathGeometry geom = new PathGeometry();
			PathFigure figure = new PathFigure();
			float halfheight = (float)(info.AvailableHeight / 2.0);
			float halfwidth = (float)(info.AvailableWidth / 2.0);
			float left = (float)(info.XPosition - halfwidth);
			float top = (float)(info.YPosition - halfheight);
			figure.IsClosed = true;
			// Starting from the top tip, the outline alternates outer tip and inner point around
			// the box, ending back at the top tip; for an 8 by 8 box at corner (96, 46) the tips
			// are (100, 46), (96, 50), (100, 54) and (104, 50).
			figure.StartPoint = new Portable.Point(left + (float)(0.5 * info.AvailableWidth), top + 0.0f);
			AddLine(figure.Segments, left + (float)(0.323199987411499 * info.AvailableWidth), top + (float)(0.3232 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)(0.323199987411499 * info.AvailableWidth), top + (float)(0.3232 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)(0.0e-5 * info.AvailableWidth), top + (float)(50.00000e-2 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)(0.323199987411499 * info.AvailableWidth), top + (float)(0.676800012588501 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)(50.00000e-2 * info.AvailableWidth), top + (float)(1.0 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)(0.676800012588501 * info.AvailableWidth), top + (float)(0.676800012588501 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)(1.0 * info.AvailableWidth), top + (float)(50.00000e-2 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)(0.676800012588501 * info.AvailableWidth), top + (float)(0.323199987411499 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)(0.5 * info.AvailableWidth), top + 0.0f);
			geom.Figures.Add(figure);

			path.Data = geom;
			context.RenderPath(path);
		}

		/// <summary>
		/// Draws a five-pointed star as one closed outline of ten vertices, alternating between
		/// outer tips and inner notches.
		/// </summary>
		public static void RenderPentagramMarkerTemplate(Portable.Components.Data.DataTemplateRenderInfo info)
		{
			RenderingContext context = (RenderingContext)info.RenderContext;
            DataContext dc = (DataContext)info.Data;
            Path path = new Path()
            {
                Fill = dc.ActualItemBrush,
                Stroke = dc.Outline,
                StrokeThickness = dc.Thickness
            };

			PathGeometry geom = new PathGeometry();
			PathFigure figure = new PathFigure();
			float halfheight = (float)(info.AvailableHeight / 2.0);
			float halfwidth = (float)(info.AvailableWidth / 2.0);
			float left = (float)(info.XPosition - halfwidth);
			float top = (float)(info.YPosition - halfheight);
			figure.IsClosed = true;
			figure.StartPoint = new Portable.Point(left + (float)(0.5 * info.AvailableWidth), top + 0.0f);
			// The outer tips use the same or nearly the same fractions as the pentagon's vertices,
			// and the points in between lie closer to the center. Changing the order of these
			// calls would cross the edges instead of tracing the star's rim.
			AddLine(figure.Segments, left + (float)((double)0.35304999351501465 * info.AvailableWidth), top + (float)((double)0.29775 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)24.45000e-3 * info.AvailableWidth), top + (float)((double)0.34549999237060547 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)0.26225000619888306 * info.AvailableWidth), top + (float)((double)0.5772500038146973 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)0.2061000019311905 * info.AvailableWidth), top + (float)((double)0.9045000076293945 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)(0.5 * info.AvailableWidth), top + (float)((double)75.00000e-2 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)793.9000e-3 * info.AvailableWidth), top + (float)((double)0.9045000076293945 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)0.7377499938011169 * info.AvailableWidth), top + (float)((double)0.5772500038146973 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)0.9755499958992004 * info.AvailableWidth), top + (float)((double)0.34549999237060547 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)0.6469500064849854 * info.AvailableWidth), top + (float)((double)0.29774999618530273 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)(0.5 * info.AvailableWidth), top + 0.0f);
			geom.Figures.Add(figure);

			path.Data = geom;
			context.RenderPath(path);
		}

		/// <summary>
		/// Draws a six-pointed star as one closed outline of twelve vertices, alternating between
		/// outer tips and inner points.
		/// </summary>
		public static void RenderHexagramMarkerTemplate(Portable.Components.Data.DataTemplateRenderInfo info)
		{
			RenderingContext context = (RenderingContext)info.RenderContext;
            DataContext dc = (DataContext)info.Data;
            Path path = new Path()
            {
                Fill = dc.ActualItemBrush,
                Stroke = dc.Outline,
                StrokeThickness = dc.Thickness
            };

			PathGeometry geom = new PathGeometry();
			PathFigure figure = new PathFigure();
			float halfheight = (float)(info.AvailableHeight / 2.0);
			float halfwidth = (float)(info.AvailableWidth / 2.0);
			float left = (float)(info.XPosition - halfwidth);
			float top = (float)(info.YPosition - halfheight);
			figure.IsClosed = true;
			figure.StartPoint = new Portable.Point(left + (float)(0.5 * info.AvailableWidth), top + 0.0f);
			// Outer tips sit at the top and bottom edge midpoints and at x fractions 0.067 and
			// 0.933 on the 25% and 75% rows. The inner points lie at x fractions 0.25, 0.375,
			// 0.625 and 0.75, nearer the center.
			AddLine(figure.Segments, left + (float)((double)375.00000e-3 * info.AvailableWidth), top + (float)((double)283.50000e-3 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)67.00000e-3 * info.AvailableWidth), top + (float)((double)25.00000e-2 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)25.00000e-2 * info.AvailableWidth), top + (float)((double)50.00000e-2 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)67.00000e-3 * info.AvailableWidth), top + (float)((double)75.00000e-2 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)375.0000e-3 * info.AvailableWidth), top + (float)((double)0.7164999842643738 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)(0.5 * info.AvailableWidth), top + (float)((double)1.000000e-0 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)625.00000e-3 * info.AvailableWidth), top + (float)((double)0.7164999842643738 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)0.9330000281333923 * info.AvailableWidth), top + (float)((double)75.00000e-2 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)75.00000e-2 * info.AvailableWidth), top + (float)((double)50.00000e-2 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)0.9330000281333923 * info.AvailableWidth), top + (float)((double)25.00000e-2 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)((double)625.00000e-3 * info.AvailableWidth), top + (float)((double)0.28349998593330383 * info.AvailableHeight));
			AddLine(figure.Segments, left + (float)(0.5 * info.AvailableWidth), top + 0.0f);
			geom.Figures.Add(figure);

			path.Data = geom;
			context.RenderPath(path);
		}

		/// <summary>
		/// Appends one straight segment ending at (x, y) to the given collection; the segment
		/// starts wherever the previous one ended, or at the figure's StartPoint for the first
		/// call.
		/// </summary>
		public static void AddLine(Portable.Graphics.Media.PathSegmentCollection segments, double x, double y)
		{
			LineSegment segment = new LineSegment()
			{
				Point = new Portable.Point(x, y)
			};

			// The collection keeps insertion order, which is why each render method lists its
			// vertices in drawing order.
			segments.Add(segment);
		}
	}
}
