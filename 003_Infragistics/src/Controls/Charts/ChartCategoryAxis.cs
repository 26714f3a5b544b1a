/*
 * Holds animation frames for category highlight rectangles, with each frame keying its rectangles
 * by TimeStamp. Interpolate blends a minimum frame and a maximum frame into this frame through a
 * DictInterpolator, which uses InterpolateRect to blend a single rectangle. Unset numbers are NaN
 * and unset brushes are null, and these mark values that cannot be blended.
 */
using System.Collections.Generic;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics;
using InterpolationMode = Infragistics.Portable.InterpolationMode;
using BrushUtil = Infragistics.Portable.BrushUtil;

namespace Infragistics.Controls.Charts
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	internal class CategoryHighlightFrameRect
	{
		public long TimeStamp { get; set; }
		public double Top { get; set; }
		public double Left { get; set; }
		public double Right { get; set; }
		public double Bottom { get; set; }
		public Infragistics.Portable.Graphics.Media.Brush Brush { get; set; }
		public Infragistics.Portable.Graphics.Media.Brush Outline { get; set; }
		public double StrokeThickness { get; set; }

		/// <summary>
		/// NaN marks each edge and the stroke thickness as unset. InterpolateRect then either snaps
		/// to the end value or yields NaN instead of blending.
		/// </summary>
		public CategoryHighlightFrameRect()
		{
			this.TimeStamp = 0;
			this.Top = double.NaN;
			this.Left = double.NaN;
			this.Right = double.NaN;
			this.Left = double.NaN;
			this.Bottom = double.NaN;
			this.StrokeThickness = double.NaN;
		}
		
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	internal class CategoryHighlightLayerFrame : Frame
	{
		private DictInterpolator<long, CategoryHighlightFrameRect, CategoryHighlightLayerFrame> _interpolator;

		public CategoryHighlightLayerFrame()
		{
			this.Rects = new Dictionary<long, CategoryHighlightFrameRect>();

			// The lambdas take the key from TimeStamp, accept every rectangle, and create empty
			// rectangles, while InterpolateRect does the per-rectangle blending.
			this._interpolator = new DictInterpolator<long, CategoryHighlightFrameRect, CategoryHighlightLayerFrame>(
				this.InterpolateRect,
				(r) => r.TimeStamp,
				(r) => true,
				() => new CategoryHighlightFrameRect()
			);
		}

		public Dictionary<long, CategoryHighlightFrameRect> Rects { get; set; }

		[Infragistics.Portable.Runtime.Unowned]
		protected void InterpolateRect(CategoryHighlightFrameRect interpolated, float p, CategoryHighlightFrameRect min, CategoryHighlightFrameRect max, CategoryHighlightLayerFrame minFrame, CategoryHighlightLayerFrame maxFrame)
		{
			// The result takes the end rectangle's timestamp, falls back to the start's, and uses
			// 0 when both are missing.
			if (max != null)
				interpolated.TimeStamp = max.TimeStamp;
			else if (min != null)
				interpolated.TimeStamp = min.TimeStamp;
			else
				interpolated.TimeStamp = 0;

			// Each number follows the same rule. If the start is missing or NaN, the end value is
			// taken as is. If only the end is missing or NaN, the result is NaN. Otherwise the
			// value is blended linearly; for example, Top 10 to 30 at p 0.25 gives 15.
			if (min == null || double.IsNaN(min.Top))
				interpolated.Top = max != null ? max.Top : double.NaN;
			else if (max == null || double.IsNaN(max.Top))
				interpolated.Top = double.NaN;
			else
				interpolated.Top = min.Top + p * (max.Top - min.Top);

			if (min == null || double.IsNaN(min.Left))
				interpolated.Left = max != null ? max.Left : double.NaN;
			else if (max == null || double.IsNaN(max.Left))
				interpolated.Left = double.NaN;
			else
				interpolated.Left = min.Left + p * (max.Left - min.Left);

			if (min == null || double.IsNaN(min.Right))
				interpolated.Right = max != null ? max.Right : double.NaN;
			else if (max == null || double.IsNaN(max.Right))
				interpolated.Right = double.NaN;
			else
				interpolated.Right = min.Right + p * (max.Right - min.Right);

			if (min == null || double.IsNaN(min.Bottom))
				interpolated.Bottom = max != null ? max.Bottom : double.NaN;
			else if (max == null || double.IsNaN(max.Bottom))
				interpolated.Bottom = double.NaN;
			else
				interpolated.Bottom = min.Bottom + p * (max.Bottom - min.Bottom);

			if (min == null || double.IsNaN(min.StrokeThickness))
				interpolated.StrokeThickness = max != null ? max.StrokeThickness : double.NaN;
			else if (max == null || double.IsNaN(max.StrokeThickness))
				interpolated.StrokeThickness = double.NaN;
			else
				interpolated.StrokeThickness = min.StrokeThickness + p * (max.StrokeThickness - min.StrokeThickness);

			// The brushes follow the same rule, with null standing for missing, and are blended
			// linearly through BrushUtil.
			if (min == null || min.Brush == null)
				interpolated.Brush = max != null ? max.Brush : null;
			else if (max == null || max.Brush == null)
				interpolated.Brush = null;
			else
				interpolated.Brush = BrushUtil.GetInterpolation(min.Brush, p, max.Brush, InterpolationMode.Linear);

			if (min == null || min.Outline == null)
				interpolated.Outline = max != null ? max.Outline : null;
			else if (max == null || max.Outline == null)
				interpolated.Outline = null;
			else
				interpolated.Outline = BrushUtil.GetInterpolation(min.Outline, p, max.Outline, InterpolationMode.Linear);
		}

		public override void Interpolate(float p, Frame min, Frame max)
		{
			// Both frames must be CategoryHighlightLayerFrame instances: a frame of another type
			// fails the cast, and a null frame fails when its Rects is read.
			CategoryHighlightLayerFrame minFrame = (CategoryHighlightLayerFrame)min;
			CategoryHighlightLayerFrame maxFrame = (CategoryHighlightLayerFrame)max;

			// The blended rectangles are written into this frame's own Rects dictionary.
			this._interpolator.Interpolate(this.Rects, p, minFrame.Rects, maxFrame.Rects, minFrame, maxFrame);
		}
	}
}
