/*
 * Holds a pie slice's label and positions it together with its leader. CreateContent trims the
 * text of labels placed at the outside end so that they stay inside the viewport. UpdateLeaderLine
 * draws a straight line from the slice rim to the label edge that faces the pie, and
 * UpdateLeaderLinePath shapes a Bezier path along the same route. Both leader updates read Bounds,
 * Angle and the owning slice, so Bounds must be set before they run. Angles are compared with 90,
 * 180 and 270, so they are in degrees, and the range from 90 up to 270 places the label on the
 * pie's left side.
 */
#pragma warning disable
namespace Infragistics.Controls.Charts
{
	using Infragistics.Portable.Components.UI;
	using Infragistics.Portable.Components.UI.Controls;
	
	using PortableRect = global::Infragistics.Portable.Rect;
	using Point = global::Infragistics.Portable.Point;
	using GeometryUtil = global::Infragistics.Portable.GeometryUtil;


	internal class PieLabel : Control
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PieLabel"/> class.
		/// </summary>
		internal PieLabel()
			: base()
		{
			
		}

		/// <summary>
		/// Gets or sets a value indicating the slice with which this label is associated.
		/// </summary>
		[Infragistics.Portable.Runtime.Weak]
		internal Slice Slice { get; set; }

		/// <summary>
		/// Gets or sets the boundary rectangle for the label.
		/// </summary>
		internal PortableRect Bounds { get; set; }

		/// <summary>
		/// Gets or sets the angle at which the label is positioned within the pie chart.
		/// </summary>
		internal double Angle { get; set; }

		/// <summary>
		/// Gets or sets the content of the label.
		/// </summary>
		internal object Label { get; set; }

		internal Infragistics.Portable.Graphics.Shapes.Line LeaderLine { get; set; }

		internal Infragistics.Portable.Graphics.Shapes.Path LeaderLinePath { get; set; }

		internal LabelsPosition ActualLabelPosition {get;set;}

		/// <summary>
		/// Trims the label text so that it fits within the viewport when labels are placed outside the slices.
		/// </summary>
		/// <param name="view">The pie chart view.</param>
		internal void CreateContent(PieChartBaseView view)
		{
			// Only OutsideEnd labels are processed; for any other position, Label and Bounds are
			// left as they were.
			if (view.Model.LabelsPosition == LabelsPosition.OutsideEnd)
			{
				Bounds = view.GetLabelBounds(this);

				// Label must hold a TextBlock here, because its Text is shortened in place while
				// the text is being measured.
				Infragistics.Portable.Components.UI.Controls.TextBlock textBlock = this.Label as Infragistics.Portable.Components.UI.Controls.TextBlock;
				string result = textBlock.Text;


				view.Model.RenderSlices();

				// The anchor lies LabelExtent beyond the slice radius along Angle, measured from
				// the exploded origin when the slice is exploded.
				Infragistics.Portable.Point slicePosition = Infragistics.Portable.GeometryUtil.FindRadialPoint(this.Slice.IsExploded ? this.Slice.ExplodedOrigin : this.Slice.Origin, this.Angle, this.Slice.Radius + view.Model.LabelExtent);
				
				double vpWidth = view.Viewport.Width;

				// Trimming happens only when the text runs past the right edge of the viewport
				// while the anchor itself is still inside it; an anchor already past the edge
				// keeps its full text.
				if (view.GetDesiredWidth(textBlock) + slicePosition.X > vpWidth
					&& slicePosition.X < vpWidth)
				{
					// Drops one character at a time and measures the TextBlock again after each,
					// until the text fits or is empty.
					while (result.Length > 0 && view.GetDesiredWidth(textBlock) + slicePosition.X > vpWidth)
					{
						result = result.Substring(0, result.Length-1);
						textBlock.Text = result;
					}

					// The last three remaining characters are then replaced by an ellipsis.
					// Example: text that fits as "Quarte" becomes "Qua...". If three or fewer
					// characters remain, the result is "..." when that fits within Bounds width,
					// otherwise empty.
					if (result.Length > 3)
					{
						result = result.Substring(0, result.Length - 3);
						result += "...";
					}
					else
					{
						if (view.GetDesiredWidth("...") < this.Bounds.Width)
						{
							result = "...";
						}
						else
						{
							result = string.Empty;
						}
					}
				}


				// A new TextBlock carrying only the final text replaces the label, even when no
				// trimming took place.
				this.Label = new TextBlock
				{
					Text = result
				};
			}
		}

		internal void UpdateCascadingLeaderLineStroke()
		{

		}

		internal void UpdateLeaderLine()
		{
			// The leader follows the owner's visibility setting when that is anything but Visible;
			// otherwise it follows the visibility of the slice's label.
			this.LeaderLine.Visibility = (this.Slice.Owner.LeaderLineVisibility != Infragistics.Portable.Components.UI.Visibility.Visible) ? this.Slice.Owner.LeaderLineVisibility : this.Slice.Label.Visibility;
			Point end;

			double leaderLineLength = this.Slice.Owner.LeaderLineMargin;
			var personalLeaderLinePath1 = this.Slice.GetSliceOrigin();
			// The line starts on the slice rim, Radius away from the slice origin along Angle.
			var personalLeaderLinePath1_2 = GeometryUtil.FindRadialPoint(personalLeaderLinePath1, this.Angle, this.Slice.Radius);
			this.LeaderLine.X1 = personalLeaderLinePath1_2.X;
			this.LeaderLine.Y1 = personalLeaderLinePath1_2.Y;

			// On the right side of the pie the line ends at the midpoint of the label's left edge;
			// on the left side it ends at the midpoint of the right edge.
			if (this.Angle < 90 || this.Angle >= 270)
			{
				//right, left
				end = new Point(this.Bounds.Left, (this.Bounds.Top + this.Bounds.Bottom) / 2d);
			}
			else
			{
				//left, right
				end = new Point(this.Bounds.Right, (this.Bounds.Top + this.Bounds.Bottom) / 2d);
			}

			// With a positive margin shorter than the distance from rim to label, the end is
			// recomputed by PointAtDistance between the label point and the rim point. When the
			// margin reaches that distance, the end falls on the rim point, which gives a
			// zero-length line.
			if (leaderLineLength > 0)
			{
				double segmentLength = GeometryUtil.GetSegmentLength(personalLeaderLinePath1_2, end);
				if (leaderLineLength < segmentLength)
				{
					end = GeometryUtil.PointAtDistance(end, personalLeaderLinePath1_2, leaderLineLength);
				}
				else
				{
					end = personalLeaderLinePath1_2;
				}
			}
			this.LeaderLine.X2 = end.X;
			this.LeaderLine.Y2 = end.Y;
		}

		internal void UpdateLeaderLinePath()
		{
            this.LeaderLinePath.Visibility = (this.Slice.Owner.LeaderLineVisibility != Infragistics.Portable.Components.UI.Visibility.Visible) ? this.Slice.Owner.LeaderLineVisibility : this.Slice.Label.Visibility;
			var origin = this.Slice.GetSliceOrigin();
			// LeaderLinePath.Data must be a PathGeometry whose first figure begins with a
			// BezierSegment; these existing objects are edited in place.
			var personalLeaderLinePath1 = (Infragistics.Portable.Graphics.Media.PathFigure)((this.LeaderLinePath.Data as Infragistics.Portable.Graphics.Media.PathGeometry).Figures)[0];
			var personalLeaderLinePath2 = (Infragistics.Portable.Graphics.Media.BezierSegment)(personalLeaderLinePath1.Segments)[0];
			double leaderLineLength = this.Slice.Owner.LeaderLineMargin;
			double labelYCenter = (Bounds.Top + Bounds.Bottom) / 2d;
			Point personalLeaderLinePath1_2 = GeometryUtil.FindRadialPoint(origin, this.Angle, this.Slice.Radius);
			// Point 1_2 is the rim point, and 1_3 lies half of LabelExtent beyond the rim along
			// Angle.
			Point personalLeaderLinePath1_3 = GeometryUtil.FindRadialPoint(origin, this.Angle, this.Slice.Radius + (this.Slice.Owner.LabelExtent / 2d));

			Point personalLeaderLinePath2_2;
			Point personalLeaderLinePath2_3;
			Point personalLeaderLinePath2_4;
			double segmentLength;
			double ySpot = labelYCenter;
			// Point 2_2 is a control point 30 units out from the label edge that faces the pie, at
			// the label's mid-height, and 2_4 is the midpoint of that edge. The ranges 0 to 90 and
			// the remaining angles use the left edge, and 90 to 270 use the right edge.
			if (this.Angle < 90 && this.Angle >= 0)
			{
				personalLeaderLinePath2_2 = new Point(Bounds.Left - 30, ySpot);
				personalLeaderLinePath2_4 = new Point(Bounds.Left, labelYCenter);
			}
			else if (this.Angle < 180 && this.Angle >= 90)
			{
				personalLeaderLinePath2_2 = new Point(Bounds.Right + 30, ySpot);
				personalLeaderLinePath2_4 = new Point(Bounds.Right, labelYCenter);
			}
			else if (this.Angle < 270 && this.Angle >= 180)
			{
				personalLeaderLinePath2_2 = new Point(Bounds.Right + 30, ySpot);
				personalLeaderLinePath2_4 = new Point(Bounds.Right, labelYCenter);
			}
			else
			{
				personalLeaderLinePath2_2 = new Point(Bounds.Left - 30, ySpot);
				personalLeaderLinePath2_4 = new Point(Bounds.Left, labelYCenter);
			}

			// With a positive margin, the end point 2_3 and both control points are recomputed
			// toward the rim. When the margin reaches the distance from rim to edge, the path is
			// collapsed and the method returns without editing the figure.
			if (leaderLineLength > 0)
			{
				segmentLength = GeometryUtil.GetSegmentLength(personalLeaderLinePath1_2, personalLeaderLinePath2_4);
				if (leaderLineLength < segmentLength)
				{
					personalLeaderLinePath2_3 = GeometryUtil.PointAtDistance(personalLeaderLinePath2_4, personalLeaderLinePath1_2, leaderLineLength);
					double xDiff = personalLeaderLinePath1_3.X - personalLeaderLinePath1_2.X;
					double yDiff = personalLeaderLinePath1_3.Y - personalLeaderLinePath1_2.Y;

					//arc segment end spot
					personalLeaderLinePath1_3 = GeometryUtil.PointAtDistance(personalLeaderLinePath1_3, personalLeaderLinePath1_2, leaderLineLength);
					double xDiff2 = personalLeaderLinePath1_3.X - personalLeaderLinePath1_2.X;
					double yDiff2 = personalLeaderLinePath1_3.Y - personalLeaderLinePath1_2.Y;

					// If moving 1_3 put it on the opposite side of the rim point on either axis,
					// it is reset onto the rim point.
					if ((xDiff > 0 && xDiff2 < 0)
						|| (xDiff < 0 && xDiff2 > 0)
						|| (yDiff > 0 && yDiff2 < 0)
						|| (yDiff < 0 && yDiff2 > 0)
						
						)
					{
						//ignore an arc spot that flipped direction
						personalLeaderLinePath1_3 = personalLeaderLinePath1_2;
					}

					//bezier segment end spot
					personalLeaderLinePath2_2 = GeometryUtil.PointAtDistance(personalLeaderLinePath2_2, personalLeaderLinePath1_2, leaderLineLength);

					//proportionately adjust through segment end spot so it doesnt look off
					double ratioTest = GeometryUtil.GetSegmentLength(personalLeaderLinePath1_2, personalLeaderLinePath2_3) / GeometryUtil.GetSegmentLength(personalLeaderLinePath1_2, personalLeaderLinePath2_4);
					personalLeaderLinePath2_2.X = personalLeaderLinePath1_2.X + (personalLeaderLinePath2_2.X - personalLeaderLinePath1_2.X) * ratioTest;
					personalLeaderLinePath2_2.Y = personalLeaderLinePath1_2.Y + (personalLeaderLinePath2_2.Y - personalLeaderLinePath1_2.Y) * ratioTest;
				}
				else
				{
					this.LeaderLinePath.Visibility = Infragistics.Portable.Components.UI.Visibility.Collapsed;
					return;
				}
			}
			else
			{
				// With no margin, the path ends exactly on the label edge.
				personalLeaderLinePath2_3 = personalLeaderLinePath2_4;
			}
			// For angles from 0 up to 180, a 1_3 whose Y is greater than the control point's Y is
			// flattened to the rim's Y. For other angles, the same happens to one whose Y is
			// smaller.
			if (this.Angle < 180 && this.Angle >= 0)
			{
				if (personalLeaderLinePath1_3.Y > personalLeaderLinePath2_2.Y)
				{
					personalLeaderLinePath1_3.Y = personalLeaderLinePath1_2.Y;
				}
			}
			else
			{
				if (personalLeaderLinePath1_3.Y < personalLeaderLinePath2_2.Y)
				{
					personalLeaderLinePath1_3.Y = personalLeaderLinePath1_2.Y;
				}
			}

			personalLeaderLinePath1.StartPoint = personalLeaderLinePath1_2;
			// The Arc type uses the rim point itself as the first control point, while the other
			// types use 1_3.
			if (this.Slice.Owner.LeaderLineType == LeaderLineType.Arc)
			{
				personalLeaderLinePath2.Point1 = personalLeaderLinePath1_2;
			}
			else
			{
				personalLeaderLinePath2.Point1 = personalLeaderLinePath1_3;
			}
			// Control point 2_2 and end point 2_3 complete the cubic segment that starts at the
			// rim.
			personalLeaderLinePath2.Point2 = personalLeaderLinePath2_2;
			personalLeaderLinePath2.Point3 = personalLeaderLinePath2_3;
		}
	}
}
