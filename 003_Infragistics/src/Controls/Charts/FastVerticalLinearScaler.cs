/*
 * Converts a batch of stored data values into vertical pixel positions on a linear axis, in place.
 * The values are held as rows of numbers, and each listed bucket index names one column to
 * convert. For each row from startIndex up to but not including count, the value is normalized
 * against the axis minimum and range and flipped unless the axis is inverted. It is then mapped
 * through the effective viewport, if one is set, and finally through the zoom window into the
 * viewport.
 */
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a scaler for a vertical linear axis.
	/// </summary>
	internal class FastVerticalLinearScaler : VerticalLinearScaler
	{
		#region Methods

		#region Public

		#region GetScaledBucketValueList
		/// <summary>
		/// The count parameter is used as an exclusive end index, not a length. Rows with indexes
		/// from startIndex up to count minus one are overwritten in every listed column.
		/// </summary>
		public override void GetScaledBucketValueList(IList<double[]> unscaledValues, IList<int> bucketIndexes, int startIndex, int count, ScalerParams p)
		{
			Rect windowRect = p.WindowRect;
			double[] unscaledValue;
			Rect viewportRect = p.ViewportRect;
			Rect effectiveViewportRect = p.EffectiveViewportRect;
			bool isInverted = p.IsInverted;
			bool hasEffectiveViewport = !effectiveViewportRect.IsEmpty;
			double actualRange = this.ActualRange;
			double actualMinimum = this.CachedActualMinimumValue;
			double evTop = effectiveViewportRect.Top;
			double evHeight = effectiveViewportRect.Height;
			double winTop = windowRect.Top;
			double winHeight = windowRect.Height;
			double vpTop = viewportRect.Top;
			double vpHeight = viewportRect.Height;

			double unitRectTop = 0.0;
			double unitRectHeight = 1.0;

			// When AsBucketArray returns a non-null jagged array, rows are read and written
			// through that array. Otherwise the list indexer is used.
			double[][] scaledDoubleValues = ArrayAccessHelper.AsBucketArray(unscaledValues);
			bool isDoubles = false;
			if (scaledDoubleValues != null)
			{
				isDoubles = true;
			}

			for (int k = 0; k < bucketIndexes.Count; k++)
			{
				int j = bucketIndexes[k];
				if (hasEffectiveViewport == true)
				{
					for (int i = startIndex; i < count; i++)
					{
						if (isDoubles)
						{
							unscaledValue = scaledDoubleValues[i];
						}
						else
						{
							unscaledValue = unscaledValues[i];
						}

						// For example, with minimum 0 and range 100, a value of 25 gives 0.25.
						// When the axis is not inverted this becomes 0.75, so larger values sit
						// nearer the top.
						double unscaled1 = (unscaledValue[j] - actualMinimum) / actualRange;
						if (isInverted == false)
						{
							unscaled1 = 1.0 - unscaled1;
						}
						// This places the fraction in effective-viewport pixels. The next two
						// lines turn those pixels into a fraction of the viewport and then apply
						// the window zoom.
						unscaled1 = evTop + evHeight * (unscaled1 - unitRectTop) / unitRectHeight;

						double unscaled2 = (unscaled1 - vpTop) / vpHeight;
						unscaled2 = vpTop + vpHeight * (unscaled2 - winTop) / winHeight;
						if (isDoubles)
						{
							unscaledValue[j] = unscaled2;
						}
						else
						{
							unscaledValues[i][j] = unscaled2;
						}
					}
				}
				else
				{
					for (int i = startIndex; i < count; i++)
					{
						if (isDoubles)
						{
							unscaledValue = scaledDoubleValues[i];
						}
						else
						{
							unscaledValue = unscaledValues[i];
						}

						double unscaled1 = (unscaledValue[j] - actualMinimum) / actualRange;
						if (isInverted == false)
						{
							unscaled1 = 1.0 - unscaled1;
						}
						// For example, 0.75 with a viewport top of 0 and height of 200, and a
						// window top of 0 and height of 1, gives 150.
						unscaled1 = vpTop + vpHeight * (unscaled1 - winTop) / winHeight;
						if (isDoubles)
						{
							unscaledValue[j] = unscaled1;
						}
						else
						{
							unscaledValues[i][j] = unscaled1;
						}
					}
				}
			}

		}
		#endregion // GetScaledBucketValueList
		#endregion // Public
		#endregion // Methods
	}
}
