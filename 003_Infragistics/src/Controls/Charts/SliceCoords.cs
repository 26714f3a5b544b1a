/*
 * Works out the corner points and arc radii of a ring slice between two angles, in viewport
 * pixels, so that pie-like radial shapes can be drawn. A and B lie on the smaller angle (inner and
 * outer), and C and D on the larger angle (outer and inner). The rounded variant builds two slices
 * and merges their points, so the corners can be rounded. Only the rounded variant sets A2 to D2
 * and CornerSize.
 */
using System;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class SliceCoords
	{
		public Point A { get; set; }
		public Point B { get; set; }
		public Point C { get; set; }
		public Point D { get; set; }
		public Point A2 { get; set; }
		public Point B2 { get; set; }
		public Point C2 { get; set; }
		public Point D2 { get; set; }
		public bool IsLargeArc { get; set; }
		public Size OuterSize { get; set; }
		public Size InnerSize { get; set; }
		public Size CornerSize { get; set; }

		public static SliceCoords GetSliceCoords(Rect windowRect, Rect viewportRect, double startAngle, double endAngle, double zero, double radius, Point center)
		{
			// Sorting the angles makes the result independent of the order in which they are
			// passed.
			double angle1 = Math.Min(startAngle, endAngle);
			double angle2 = Math.Max(startAngle, endAngle);

			double cos1 = Math.Cos(angle1);
			double sin1 = Math.Sin(angle1);

			// A negative inner radius is clamped to 0, so the inner edge shrinks to the center.
			double InnerRadius = Math.Max(0, zero);
			double OuterRadius = radius;

			var X01 = center.X + cos1 * InnerRadius;
			var Y01 = center.Y + sin1 * InnerRadius;
			var X11 = center.X + cos1 * OuterRadius;
			var Y11 = center.Y + sin1 * OuterRadius;

			double cos2 = Math.Cos(angle2);
			double sin2 = Math.Sin(angle2);

			var X02 = center.X + cos2 * InnerRadius;
			var Y02 = center.Y + sin2 * InnerRadius;
			var X12 = center.X + cos2 * OuterRadius;
			var Y12 = center.Y + sin2 * OuterRadius;


			// The points are built in window space around the center and only then moved to the
			// viewport.
			X01 = ViewportUtils.TransformXToViewport(X01, windowRect, viewportRect);
			Y01 = ViewportUtils.TransformYToViewport(Y01, windowRect, viewportRect);
			X11 = ViewportUtils.TransformXToViewport(X11, windowRect, viewportRect);
			Y11 = ViewportUtils.TransformYToViewport(Y11, windowRect, viewportRect);

			X02 = ViewportUtils.TransformXToViewport(X02, windowRect, viewportRect);
			Y02 = ViewportUtils.TransformYToViewport(Y02, windowRect, viewportRect);
			X12 = ViewportUtils.TransformXToViewport(X12, windowRect, viewportRect);
			Y12 = ViewportUtils.TransformYToViewport(Y12, windowRect, viewportRect);

			var A = new Point(X01, Y01);
			var B = new Point(X11, Y11);
			var C = new Point(X12, Y12);
			var D = new Point(X02, Y02);

			// The radii are scaled separately for X and Y, so a non-square window gives elliptical
			// arcs.
			double radiusX = ViewportUtils.TransformXToViewportLength(OuterRadius, windowRect, viewportRect);
			double radiusY = ViewportUtils.TransformYToViewportLength(OuterRadius, windowRect, viewportRect);

			double radiusX1 = ViewportUtils.TransformXToViewportLength(InnerRadius, windowRect, viewportRect);
			double radiusY1 = ViewportUtils.TransformYToViewportLength(InnerRadius, windowRect, viewportRect);
			return new SliceCoords
			{
				A = A,
				B = B,
				C = C,
				D = D,
				IsLargeArc = ((angle2 - angle1) > (Math.PI)),
				OuterSize = new Size(radiusX, radiusY),
				InnerSize = new Size(radiusX1, radiusY1)

			};
		}

		/// <summary>
		/// Returns null when the inner radius is past the outer one, or when the ring is under 2
		/// viewport pixels thick. radiusX and radiusY are the corner sizes in viewport units and
		/// may be reduced here.
		/// </summary>
		internal static SliceCoords GetRoundedSliceCoords(Rect windowRect, Rect viewportRect, double startAngle, double endAngle, double zero, double radius, Point center, [SwiftMutableParameter] double radiusX, [SwiftMutableParameter] double radiusY)
		{
			var roundSize = ViewportUtils.TransformXFromViewportLength(radiusY, windowRect, viewportRect);


			var radius0 = radius - zero;
			if (radius0 < 0) return null;
			var wd = ViewportUtils.TransformXToViewportLength(radius0, windowRect, viewportRect);
			if (wd < 2) return null;

			// The rounding is limited to half the ring's thickness. For example, radius 0.5 and
			// zero 0.3 give a thickness of 0.2, so a roundSize of 0.15 is cut to 0.1.
			if (roundSize * 2 > radius0)
			{
				roundSize = radius0 / 2d;
				radiusY = ViewportUtils.TransformXToViewportLength(roundSize, windowRect, viewportRect); ;
			}

			// The corner width is turned into an angle at the reduced radius. This is capped at
			// half the slice's sweep, so that the corners on both sides fit.
			var angleRad = Math.Atan(ViewportUtils.TransformXFromViewportLength(radiusX, windowRect, viewportRect) / (radius - roundSize));

			if (angleRad * 2 > Math.Abs(endAngle - startAngle))
			{
				angleRad = Math.Abs(endAngle - startAngle) / 2d;
				radiusX = ViewportUtils.TransformXToViewportLength(Math.Tan(angleRad) * (radius - roundSize), windowRect, viewportRect);
			}

			// The main slice is narrowed by angleRad on both sides and keeps the full radius. The
			// secondary slice keeps the full sweep, its outer radius is shortened by roundSize,
			// and its inner radius grows by roundSize times zero / radius.
			var main = GetSliceCoords(windowRect, viewportRect, startAngle + angleRad, endAngle - angleRad, zero, radius, center);
			var secondary = GetSliceCoords(windowRect, viewportRect, startAngle, endAngle, zero + roundSize * (zero / radius), radius - roundSize, center);


			// B2 and D2 keep main's narrowed points. B and D are replaced by the secondary's
			// points at the full sweep, and A2 and C2 add the secondary's other two points.
			main.B2 = main.B;
			main.D2 = main.D;
			main.A2 = secondary.A;
			main.B = secondary.B;
			main.C2 = secondary.C;
			main.D = secondary.D;
			main.CornerSize = new Size(radiusX, radiusY);


			return main;
		}


	}
}
