using System;
using System.Linq;
using Infragistics.Collections;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
	internal class CalloutViewHelper
	{
		/// <summary>
		/// Returns the distance from (rx1,ry1) toward (rx2,ry2) to where the ray meets segment s,
		/// or PositiveInfinity if it misses or lies behind; a zero-length ray gives NaN.
		/// </summary>
		static internal double IntersectSegment(double rx1, double ry1, double rx2, double ry2, double sx1, double sy1, double sx2, double sy2)
		{
			double rl = Math.Sqrt((rx2 - rx1) * (rx2 - rx1) + (ry2 - ry1) * (ry2 - ry1));
			double ux = (rx2 - rx1) / rl;
			double uy = (ry2 - ry1) / rl;

			double dx = rx1 - sx1;
			double dy = ry1 - sy1;
			double esx = sx2 - sx1;
			double esy = sy2 - sy1;

			double nx = -uy;
			double ny = ux;

			double den = esx * nx + esy * ny;
			double num = esx * dy - esy * dx;
			double num2 = dx * nx + dy * ny;
			double u = num / den;
			double u2 = num2 / den;
			// u is the distance along the ray and must be ahead of the start; u2 is the fraction
			// along the segment and must fall within 0..1.
			if (u >= 0 && u2 >= 0 && u2 <= 1)
				return u;

			return double.PositiveInfinity;
		}

		/// <summary>
		/// This method updates the line in a callout such that it ends in the edge of layout,
		/// and moves the point in a callout, if needed.
		/// </summary>
		static internal Thickness UpdateLeader(Infragistics.Portable.Point targetPoint, double textWidth, double textHeight, Line line)
		{
			double x = targetPoint.X;
			double y = targetPoint.Y;

			double leftMargin = 0;
			double topMargin = 0;

			double rightMargin = 0;
			double bottomMargin = 0;

			double arrowX = 0;
			double arrowY = 0;

			// A target left of or above the text box becomes margin; the box then shifts by that
			// margin and the target is clamped to 0.
			if (x < 0)
			{
				leftMargin = -x;

				arrowX = leftMargin;

				x = 0;
			}

			if (y < 0)
			{
				topMargin = -y;

				arrowY = topMargin;

				y = 0;
			}

			// Right and bottom overshoot only widens the margin; the box does not move.
			if (x > textWidth)
			{
				rightMargin = x - textWidth;
			}

			if (y > textHeight)
			{
				bottomMargin = y - textHeight;
			}

			var margin = new Infragistics.Portable.Graphics.Media.Thickness(leftMargin, topMargin, rightMargin, bottomMargin);

			// Intersect the edges of the textblock with the line and then taken the shortest hit one.
			double intersectLeft = IntersectSegment(x, y, arrowX + textWidth / 2, arrowY + textHeight / 2, arrowX, arrowY, arrowX, arrowY + textHeight);

			double intersectTop = IntersectSegment(x, y, arrowX + textWidth / 2, arrowY + textHeight / 2, arrowX, arrowY, arrowX + textWidth, arrowY);

			double intersectBottom = IntersectSegment(x, y, arrowX + textWidth / 2, arrowY + textHeight / 2, arrowX, arrowY + textHeight, arrowX + textWidth, arrowY + textHeight);

			double intersectRight = IntersectSegment(x, y, arrowX + textWidth / 2, arrowY + textHeight / 2, arrowX + textWidth, arrowY, arrowX + textWidth, arrowY + textHeight);



			// Find the shortest hit.
			double min = Math.Min(intersectLeft, Math.Min(intersectTop, Math.Min(intersectBottom, intersectRight)));

			// If there is no intersection draw line to target using the initial coordinates.
			double newX = 0;
			double newY = 0;
			// No hit means the target sits inside the box, so the line collapses to a point.
			if (double.IsInfinity(min))
			{
				newX = x;
				newY = y;
			}
			else
			{
				// Need to keep a fixed distance from the end of the line to the edge.
				double fixedX = arrowX + textWidth/2;
				double fixedY = arrowY + textHeight/2;

				double movingX = x;
				double movingY = y;

				// Steps min units from the target toward the centre, ending on the box edge. E.g.
				// target (0,0) to centre (30,40) with hit at 25 gives (15,20).
				double rl = Math.Sqrt((fixedX - movingX) * (fixedX - movingX) + (fixedY - movingY) * (fixedY - movingY));
				double ux = (fixedX - movingX) / rl;
				double uy = (fixedY - movingY) / rl;
				
				newX = movingX + ux * min;
				newY = movingY + uy * min;
			}

			line.X1 = x;
			line.Y1 = y;
			line.X2 = newX;
			line.Y2 = newY;

			return margin;
		}
	}
}
