/*
 * Blends two lists of brushes slot by slot into a result list at progress p, resizing the result
 * in place to the longer list's count. Where one list runs out, its last brush is paired with the
 * rest of the other list. If that list is empty, a transparent brush is used instead.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;

namespace Infragistics.Controls.Charts
{
	internal abstract class FrameExtended
	{
		private static Brush InterpolateBrushes(double p, Brush minBrush, Brush maxBrush, Portable.InterpolationMode InterpolationMode)
		{
			return Portable.BrushUtil.GetInterpolation(minBrush, p, maxBrush, InterpolationMode);
		}

		protected internal static void Interpolate(List<Brush> ret, float p, List<Brush> min, List<Brush> max, Portable.InterpolationMode interpolationMode)
		{
			int minValuesCount = min.Count;
			int maxValuesCount = max.Count;
			int maxCount = Math.Max(minValuesCount, maxValuesCount);
			Brush transparent = new Brush() { Fill = "transparent" };
			// New slots get empty brushes, and the loops below overwrite every slot from 0 to
			// maxCount - 1.
			if (ret.Count < maxCount)
			{
				Brush[] tail = new Brush[maxCount - ret.Count];
				for (int i = 0; i < maxCount - ret.Count; i++)
				{
					tail[i] = new Brush();
				}
				ret.InsertRange(ret.Count, tail);
			}
			if (ret.Count > maxCount)
			{
				ret.RemoveRange(maxCount, ret.Count - maxCount);
			}
			for (int i = 0; i < Math.Min(minValuesCount, maxValuesCount); i++)
			{
				ret[i] = InterpolateBrushes(p, min[i], max[i], interpolationMode);
			}
			if (minValuesCount < maxValuesCount)
			{
				// Example: min has 2 brushes and max has 4; slots 0 and 1 blend min[i] with
				// max[i], and slots 2 and 3 blend min[1] with max[2] and max[3]. If both lists are
				// empty, ret is emptied.
				Brush minBrush = minValuesCount > 0 ? min[minValuesCount - 1] : transparent;
				for (int i = minValuesCount; i < maxValuesCount; i++)
				{
					ret[i] = InterpolateBrushes(p, minBrush, max[i], interpolationMode);
				}
			}
			if (minValuesCount > maxValuesCount)
			{
				Brush maxBrush = maxValuesCount > 0 ? max[maxValuesCount - 1] : transparent;
				for (int i = maxValuesCount; i < minValuesCount; i++)
				{
					ret[i] = InterpolateBrushes(p, min[i], maxBrush, interpolationMode);
				}
			}
		}
	}
}
