/*
 * Builds the starting frame of a category series transition from the frame it will animate to, and
 * assigns per-item speed modifiers to both frames. PrepareSourceFrame clears the previous frame,
 * resolves the Auto and Default settings, and dispatches to one preparation path. Sweep modes copy
 * the current frame under a collapsed clip rectangle, accordion modes pin coordinates to a
 * viewport edge, from-zero pins value coordinates to a zero position, and expand flattens each
 * bucket to its midpoint. It then fills speed modifier lists by index, by distance from zero, or
 * at random. The list helpers append into the previous frame and read the current one, so clearing
 * must come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Infragistics.Portable;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Keeps no frame data between calls apart from the random generator; each call rebuilds the
	/// previous frame's contents.
	/// </summary>
	internal class CategoryTransitionSourceFramePreparer
	{
		#region Members

		/// <summary>
		/// Source of the Random speed type's modifiers; it is created once per instance and reused
		/// by every call.
		/// </summary>
		Random _rand = new Random();

		#endregion // Members

		#region Methods

		#region Public

		/// <summary>
		/// Fills previousFrame as the start state for animating to currentFrame, and writes speed
		/// modifiers into both frames. getZeroValue is invoked only for FromZero mode or the
		/// ValueScaled speed type. Either axis may be null, in which case it counts as not
		/// inverted.
		/// </summary>
		public void PrepareSourceFrame(CategoryFrame previousFrame, CategoryFrame currentFrame, bool isVertical, Axis xAxis, Axis yAxis, CategoryTransitionInMode mode, CategoryTransitionInMode defaultMode, TransitionInSpeedType speedType, TransitionInSpeedType defaultSpeedType, Func<double> getZeroValue, Rect viewport)
		{
			// Resets the clip to the whole unit rectangle. Only the sweep cases narrow it again,
			// so a clip left by an earlier sweep cannot carry into the accordion, zero or expand
			// modes.
			previousFrame.CustomClip = new Rect(0.0, 0.0, 1.0, 1.0);

			// The helpers below append instead of replacing, so items from the last transition
			// must go first. If the resolved mode matches no case, the frame stays empty and every
			// modifier pass returns at once with count 0.
			previousFrame.Buckets.Clear();
			previousFrame.ErrorBuckets.Clear();
			previousFrame.Markers.Clear();
			previousFrame.Trend.Clear();
			previousFrame.ErrorBars.Clear();
			previousFrame.ErrorBarPositiveSizes.Clear();
			previousFrame.ErrorBarNegativeSizes.Clear();

			// These flags steer the axis-relative modes below; a missing axis leaves its flag
			// false.
			bool isYInverted = false;
			bool isXInverted = false;

			if (yAxis != null)
			{
				isYInverted = yAxis.IsInverted;
			}

			if (xAxis != null)
			{
				isXInverted = xAxis.IsInverted;
			}

			// Auto defers to defaultMode. If defaultMode is also Auto, no branch runs.
			CategoryTransitionInMode internalMode = mode;

			if (internalMode == CategoryTransitionInMode.Auto)
			{
				internalMode = defaultMode;
			}

			switch (internalMode)
			{
				// Pins value coordinates to the zero position while keeping category coordinates,
				// so each item starts at the baseline.
				case CategoryTransitionInMode.FromZero:
					{
						double zeroValue = getZeroValue();
						this.PrepareSourceFrameFromZero(previousFrame, currentFrame, zeroValue, isVertical);
					}
					break;
				// Accordion modes move every item onto one viewport edge. The bool picks
				// viewport.Right for the left/right helper and viewport.Top for the top/bottom
				// helper.
				case CategoryTransitionInMode.AccordionFromLeft:
					{
						this.PrepareSourceFrameFromLeftOrRight(previousFrame, currentFrame,
							false, isVertical, viewport);
					}
					break;
				case CategoryTransitionInMode.AccordionFromTop:
					{
						this.PrepareSourceFrameFromTopOrBottom(previousFrame, currentFrame,
							true, isVertical, viewport);
					}
					break;
				case CategoryTransitionInMode.AccordionFromBottom:
					{
						this.PrepareSourceFrameFromTopOrBottom(previousFrame, currentFrame,
							false, isVertical, viewport);
					}
					break;
				case CategoryTransitionInMode.AccordionFromRight:
					{
						this.PrepareSourceFrameFromLeftOrRight(previousFrame, currentFrame,
							true, isVertical, viewport);
					}
					break;
				// Sweep modes copy the current frame unchanged and shrink the clip to a zero-width
				// or zero-height strip at the named edge. The bool picks the right or top edge.
				case CategoryTransitionInMode.SweepFromLeft:
					{
						this.PrepareSourceFrameSweepFromLeftOrRight(previousFrame, currentFrame,
							false);
					}
					break;
				case CategoryTransitionInMode.SweepFromRight:
					{
						this.PrepareSourceFrameSweepFromLeftOrRight(previousFrame, currentFrame,
							true);
					}
					break;
				case CategoryTransitionInMode.SweepFromTop:
					{
						this.PrepareSourceFrameSweepFromTopOrBottom(previousFrame, currentFrame,
							true);
					}
					break;
				case CategoryTransitionInMode.SweepFromBottom:
					{
						this.PrepareSourceFrameSweepFromTopOrBottom(previousFrame, currentFrame,
															   false);
					}
					break;
				// The copy starts under a zero-size clip at the centre of the unit rectangle.
				case CategoryTransitionInMode.SweepFromCenter:
					{
						this.CopyFrame(previousFrame, currentFrame);

						previousFrame.CustomClip = new Rect(0.5, 0.5, 0.0, 0.0);
					}
					break;
				// For a vertical chart the category modes use the y axis with top/bottom edges,
				// and the value modes use the x axis with left/right edges; horizontal charts swap
				// this. Example: in a horizontal chart with a non-inverted x axis, isRight is
				// false, so items collapse onto viewport.Left.
				case CategoryTransitionInMode.AccordionFromCategoryAxisMinimum:
					{
						if (isVertical)
						{
							this.PrepareSourceFrameFromTopOrBottom(previousFrame, currentFrame,
								isYInverted, isVertical, viewport);
						}
						else
						{
							this.PrepareSourceFrameFromLeftOrRight(previousFrame, currentFrame,
								isXInverted, isVertical, viewport);
						}
					}
					break;
				// Same mapping as the minimum case with the inversion flag negated. A non-inverted
				// vertical chart therefore starts from viewport.Top.
				case CategoryTransitionInMode.AccordionFromCategoryAxisMaximum:
					{
						if (isVertical)
						{
							this.PrepareSourceFrameFromTopOrBottom(previousFrame, currentFrame,
								!isYInverted, isVertical, viewport);
						}
						else
						{
							this.PrepareSourceFrameFromLeftOrRight(previousFrame, currentFrame,
								!isXInverted, isVertical, viewport);
						}
					}
					break;
				// Value-axis modes use the opposite axis and edge pair from the category modes.
				case CategoryTransitionInMode.AccordionFromValueAxisMinimum:
					{
						if (isVertical)
						{
							this.PrepareSourceFrameFromLeftOrRight(previousFrame, currentFrame,
								isXInverted, isVertical, viewport);
						}
						else
						{
							this.PrepareSourceFrameFromTopOrBottom(previousFrame, currentFrame,
								isYInverted, isVertical, viewport);
						}
					}
					break;
				case CategoryTransitionInMode.AccordionFromValueAxisMaximum:
					{
						if (isVertical)
						{
							this.PrepareSourceFrameFromLeftOrRight(previousFrame, currentFrame,
								!isXInverted, isVertical, viewport);
						}
						else
						{
							this.PrepareSourceFrameFromTopOrBottom(previousFrame, currentFrame,
								!isYInverted, isVertical, viewport);
						}
					}
					break;
				// Sweep variants follow the same axis and inversion mapping as the accordion cases
				// above, but copy the frame under a collapsed clip instead of moving coordinates.
				case CategoryTransitionInMode.SweepFromCategoryAxisMinimum:
					{
						if (isVertical)
						{
							this.PrepareSourceFrameSweepFromTopOrBottom(previousFrame, currentFrame,
								isYInverted);
						}
						else
						{
							this.PrepareSourceFrameSweepFromLeftOrRight(previousFrame, currentFrame,
								isXInverted);
						}
					}
					break;
				case CategoryTransitionInMode.SweepFromCategoryAxisMaximum:
					{
						if (isVertical)
						{
							this.PrepareSourceFrameSweepFromTopOrBottom(previousFrame, currentFrame,
								!isYInverted);
						}
						else
						{
							this.PrepareSourceFrameSweepFromLeftOrRight(previousFrame, currentFrame,
								!isXInverted);
						}
					}
					break;
				case CategoryTransitionInMode.SweepFromValueAxisMinimum:
					{
						if (isVertical)
						{
							this.PrepareSourceFrameSweepFromLeftOrRight(previousFrame, currentFrame,
								isXInverted);
						}
						else
						{
							this.PrepareSourceFrameSweepFromTopOrBottom(previousFrame, currentFrame,
								isYInverted);
						}
					}
					break;
				case CategoryTransitionInMode.SweepFromValueAxisMaximum:
					{
						if (isVertical)
						{
							this.PrepareSourceFrameSweepFromLeftOrRight(previousFrame, currentFrame,
								!isXInverted);
						}
						else
						{
							this.PrepareSourceFrameSweepFromTopOrBottom(previousFrame, currentFrame,
								!isYInverted);
						}
					}
					break;
				// Keeps category positions and flattens each bucket to the midpoint of its values.
				case CategoryTransitionInMode.Expand:
					{
						this.PrepareSourceFrameExpand(previousFrame, currentFrame);
					}
					break;
			}

			// Default defers to defaultSpeedType. A speed type with no case leaves every modifier
			// list empty after the clearing below.
			if (speedType == TransitionInSpeedType.Default)
			{
				speedType = defaultSpeedType;
			}

			// Modifier helpers append, so both frames' lists are emptied first. Each pass takes
			// the previous frame's count, which every preparation path makes equal to the current
			// frame's count for that list.
			previousFrame.ClearSpeedModifiers();
			currentFrame.ClearSpeedModifiers();

			switch (speedType)
			{
				case TransitionInSpeedType.IndexScaled:
					{
						// Each element list feeds its own modifier list. The error bar sizes feed
						// one list, sized from the positive sizes.
						this.ApplyIndexScaledSpeedModifiers(previousFrame.Buckets.Count, internalMode, 
							previousFrame.SpeedModifiers, currentFrame.SpeedModifiers,
							xAxis, yAxis, isVertical, viewport);

						this.ApplyIndexScaledSpeedModifiers(previousFrame.Markers.Count, internalMode,
							previousFrame.MarkerSpeedModifiers, currentFrame.MarkerSpeedModifiers,
							xAxis, yAxis, isVertical, viewport);

						this.ApplyIndexScaledSpeedModifiers(previousFrame.Trend.Count, internalMode,
							previousFrame.TrendSpeedModifiers, currentFrame.TrendSpeedModifiers,
							xAxis, yAxis, isVertical, viewport);

						this.ApplyIndexScaledSpeedModifiers(previousFrame.ErrorBars.Count, internalMode,
							previousFrame.ErrorSpeedModifiers, currentFrame.ErrorSpeedModifiers,
							xAxis, yAxis, isVertical, viewport);

						this.ApplyIndexScaledSpeedModifiers(previousFrame.ErrorBarPositiveSizes.Count, internalMode,
							previousFrame.ErrorBarsSpeedModifiers, currentFrame.ErrorBarsSpeedModifiers,
							xAxis, yAxis, isVertical, viewport);
					}
					break;
				case TransitionInSpeedType.ValueScaled:
					{
						// The zero position is fetched once and shared by all five passes; each
						// pass clamps its own copy to the viewport.
						double zeroValue = getZeroValue();

						this.ApplyValueScaledSpeedModifiersFromBuckets(previousFrame.Buckets.Count, zeroValue, internalMode,
							previousFrame.Buckets, currentFrame.Buckets,
							previousFrame.SpeedModifiers, currentFrame.SpeedModifiers,
							xAxis, yAxis, isVertical, viewport);

						this.ApplyValueScaledSpeedModifiersFromPoints(previousFrame.Markers.Count, zeroValue, internalMode,
							previousFrame.Markers, currentFrame.Markers,
							previousFrame.MarkerSpeedModifiers, currentFrame.MarkerSpeedModifiers,
							xAxis, yAxis, isVertical, viewport);

						this.ApplyValueScaledSpeedModifiersFromPoints(previousFrame.Trend.Count, zeroValue, internalMode,
							previousFrame.Trend, currentFrame.Trend,
							previousFrame.TrendSpeedModifiers, currentFrame.TrendSpeedModifiers,
							xAxis, yAxis, isVertical, viewport);

						this.ApplyValueScaledSpeedModifiersFromPoints(previousFrame.ErrorBars.Count, zeroValue, internalMode,
							previousFrame.ErrorBars, currentFrame.ErrorBars,
							previousFrame.ErrorSpeedModifiers, currentFrame.ErrorSpeedModifiers,
							xAxis, yAxis, isVertical, viewport);

						this.ApplyValueScaledSpeedModifiersFromDoubles(previousFrame.ErrorBarPositiveSizes.Count, zeroValue, internalMode,
							previousFrame.ErrorBarPositiveSizes, currentFrame.ErrorBarPositiveSizes,
							previousFrame.ErrorBarsSpeedModifiers, currentFrame.ErrorBarsSpeedModifiers,
							xAxis, yAxis, isVertical, viewport);
					}
					break;
				case TransitionInSpeedType.Random:
					{
						this.ApplyRandomSpeedModifiers(previousFrame.Buckets.Count, internalMode,
							previousFrame.SpeedModifiers, currentFrame.SpeedModifiers);

						this.ApplyRandomSpeedModifiers(previousFrame.Markers.Count, internalMode,
							previousFrame.MarkerSpeedModifiers, currentFrame.MarkerSpeedModifiers);

						this.ApplyRandomSpeedModifiers(previousFrame.Trend.Count, internalMode,
							previousFrame.TrendSpeedModifiers, currentFrame.TrendSpeedModifiers);

						this.ApplyRandomSpeedModifiers(previousFrame.ErrorBars.Count, internalMode,
							previousFrame.ErrorSpeedModifiers, currentFrame.ErrorSpeedModifiers);

						this.ApplyRandomSpeedModifiers(previousFrame.ErrorBarPositiveSizes.Count, internalMode,
							previousFrame.ErrorBarsSpeedModifiers, currentFrame.ErrorBarsSpeedModifiers);
					}
					break;
			}
		}

		#endregion // Public

		#region Private

		/// <summary>
		/// Appends one modifier per item to each list. Each is drawn independently as 1 plus a
		/// uniform value in [0, 1), so values lie in [1, 2) and an item's previous and current
		/// modifiers usually differ.
		/// </summary>
		private void ApplyRandomSpeedModifiers(int count, CategoryTransitionInMode transitionMode,
			List<double> previousModifiers, List<double> currentModifiers)
		{
			if (count == 0)
			{
				return;
			}

			for (int i = 0; i < count; i++)
			{
				double previousModifier = 1.0 + _rand.NextDouble();
				double currentModifier = 1.0 + _rand.NextDouble();

				previousModifiers.Add(previousModifier);
				currentModifiers.Add(currentModifier);
			}

		}

		/// <summary>
		/// Scales each bucket's modifier by how far its values lie from the zero position, relative
		/// to the farthest value of any bucket. Entry 0 of each bucket is skipped, and entry 1 must
		/// exist.
		/// </summary>
		private void ApplyValueScaledSpeedModifiersFromBuckets(int count, double zeroValue, CategoryTransitionInMode transitionMode,
			List<double[]> previousBuckets, List<double[]> currentBuckets,
			List<double> previousModifiers, List<double> currentModifiers,
			Axis xAxis, Axis yAxis, bool isVertical, Rect viewport)
		{
			if (count == 0)
			{
				return;
			}

			// The value axis is the y axis for horizontal charts and the x axis for vertical ones.
			// Only its inversion is read, and that only swaps start and end.
			bool isInverted = false;
			Axis axis = yAxis;

			if (isVertical)
			{
				axis = xAxis;
			}

			if (axis != null)
			{
				isInverted = axis.IsInverted;
			}

			double minValue = viewport.Bottom;
			double start = viewport.Bottom;
			double end = viewport.Top;

			if (isVertical)
			{
				start = viewport.Right;
				end = viewport.Left;
			}

			if (isInverted)
			{
				start = viewport.Top;
				end = viewport.Bottom;

				if (isVertical)
				{
					start = viewport.Left;
					end = viewport.Right;
				}
			}

			// Clamps zeroValue into the viewport span along the value direction. Because both the
			// min and the max of start and end are used, the result does not depend on inversion.
			// Example: with Top 0 and Bottom 300, a zero of 420 becomes 300 and -20 becomes 0.
			zeroValue = Math.Max(zeroValue, Math.Min(end, start));
			zeroValue = Math.Min(zeroValue, Math.Max(end, start));

			// minValue accumulates the largest distance from zero over every finite value entry of
			// every bucket. It stays 0 if all entries are NaN, infinite or exactly at zero.
			minValue = 0.0;

			double[] currentSequence;

			for (int index = 0; index < count; index++)
			{
				currentSequence = currentBuckets[index];

				for (int i = 1; i < currentSequence.Length; i++)
				{
					if (double.IsNaN(currentSequence[i]) == false &&
						double.IsInfinity(currentSequence[i]) == false)
					{
						minValue = Math.Max(minValue, Math.Abs(zeroValue - currentSequence[i]));
					}
				}
			}

			double itemMax;
			double itemMin;
			double middle;
			double modifier;

			for (int index = 0; index < count; index++)
			{
				currentSequence = currentBuckets[index];

				// Both extremes are seeded from entry 1. If that entry is NaN, Math.Max and
				// Math.Min keep returning NaN, so middle becomes NaN and the bucket falls back to
				// modifier 1.
				itemMax = Math.Abs(currentSequence[1] - zeroValue);
				itemMin = Math.Abs(currentSequence[1] - zeroValue);

				for (int i = 1; i < currentSequence.Length; i++)
				{
					if (double.IsNaN(currentSequence[i]) == false &&
						double.IsInfinity(currentSequence[i]) == false)
					{
						itemMax = Math.Max(Math.Abs(currentSequence[i] - zeroValue), itemMax);
						itemMin = Math.Min(Math.Abs(currentSequence[i] - zeroValue), itemMin);
					}
				}

				// middle is the mean of the nearest and farthest distances in the bucket. Dividing
				// it by the largest distance over all buckets gives a ratio in [0, 1] for finite
				// data.
				middle = (itemMax + itemMin) / 2.0;

				// A zero largest distance would divide by zero, so that case and a NaN middle both
				// use 1.
				if (double.IsNaN(middle) || minValue == 0)
				{
					modifier = 1.0;
				}
				else
				{
					modifier = middle / minValue;
				}

				// Storing 2 minus the ratio gives 2 to items at zero and 1 to the farthest.
				// Example: zero 100, with single-value buckets at 50 and 75, gives distances 50
				// and 25, minValue 50, ratios 1 and 0.5, stored 1.0 and 1.5.
				previousModifiers.Add(2.0 - modifier);
				currentModifiers.Add(2.0 - modifier);
			}
		}

		/// <summary>
		/// Uses the same distance-from-zero scaling as the bucket version, but each point
		/// contributes one location: X in vertical charts, Y otherwise.
		/// </summary>
		private void ApplyValueScaledSpeedModifiersFromPoints(int count, double zeroValue, CategoryTransitionInMode transitionMode,
			List<Point> previousPoints, List<Point> currentPoints,
			List<double> previousModifiers, List<double> currentModifiers,
			Axis xAxis, Axis yAxis, bool isVertical, Rect viewport)
		{
			if (count == 0)
			{
				return;
			}

			bool isInverted = false;
			Axis axis = yAxis;

			if (isVertical)
			{
				axis = xAxis;
			}

			if (axis != null)
			{
				isInverted = axis.IsInverted;
			}

			double minValue = viewport.Bottom;
			double start = viewport.Bottom;
			double end = viewport.Top;

			if (isVertical)
			{
				start = viewport.Right;
				end = viewport.Left;
			}

			if (isInverted)
			{
				start = viewport.Top;
				end = viewport.Bottom;

				if (isVertical)
				{
					start = viewport.Left;
					end = viewport.Right;
				}
			}

			zeroValue = Math.Max(zeroValue, Math.Min(end, start));
			zeroValue = Math.Min(zeroValue, Math.Max(end, start));

			minValue = 0.0;

			Point currentPoint;

			// minValue becomes the largest finite distance of any point's value coordinate from
			// the clamped zero.
			for (int index = 0; index < count; index++)
			{
				currentPoint = currentPoints[index];

				if (isVertical)
				{
					if (double.IsNaN(currentPoint.X) == false &&
						double.IsInfinity(currentPoint.X) == false)
					{
						minValue = Math.Max(minValue, Math.Abs(currentPoint.X - zeroValue));
					}
				}
				else
				{
					if (double.IsNaN(currentPoint.Y) == false &&
						double.IsInfinity(currentPoint.Y) == false)
					{
						minValue = Math.Max(minValue, Math.Abs(currentPoint.Y - zeroValue));
					}
				}
			}

			double modifier;

			for (int index = 0; index < count; index++)
			{
				currentPoint = currentPoints[index];

				double location;

				if (isVertical)
				{
					location = currentPoint.X;
				}
				else
				{
					location = currentPoint.Y;
				}

				// Non-finite locations, and data with no spread, fall back to 1. Example
				// otherwise: distance 30 with a largest distance of 120 gives a ratio of 0.25,
				// stored as 1.75.
				if (double.IsNaN(location) || double.IsInfinity(location) || minValue == 0)
				{
					modifier = 1.0;
				}
				else
				{
					modifier = Math.Abs(location - zeroValue) / minValue;
				}

				previousModifiers.Add(2.0 - modifier);
				currentModifiers.Add(2.0 - modifier);
			}
		}

		/// <summary>
		/// Applies the same distance-from-zero scaling directly to raw double values, using the
		/// zero position clamped exactly as for buckets and points.
		/// </summary>
		private void ApplyValueScaledSpeedModifiersFromDoubles(int count, double zeroValue, CategoryTransitionInMode transitionMode,
			List<double> previousDoubles, List<double> currentDoubles,
			List<double> previousModifiers, List<double> currentModifiers,
			Axis xAxis, Axis yAxis, bool isVertical, Rect viewport)
		{
			if (count == 0)
			{
				return;
			}

			bool isInverted = false;
			Axis axis = yAxis;

			if (isVertical)
			{
				axis = xAxis;
			}

			if (axis != null)
			{
				isInverted = axis.IsInverted;
			}

			double minValue = viewport.Bottom;
			double start = viewport.Bottom;
			double end = viewport.Top;

			if (isVertical)
			{
				start = viewport.Right;
				end = viewport.Left;
			}

			if (isInverted)
			{
				start = viewport.Top;
				end = viewport.Bottom;

				if (isVertical)
				{
					start = viewport.Left;
					end = viewport.Right;
				}
			}

			zeroValue = Math.Max(zeroValue, Math.Min(end, start));
			zeroValue = Math.Min(zeroValue, Math.Max(end, start));

			minValue = 0.0;

			double item;

			// Largest finite distance from the clamped zero over all items.
			for (int index = 0; index < count; index++)
			{
				item = currentDoubles[index];

				if (double.IsNaN(item) == false &&
					double.IsInfinity(item) == false)
				{
					minValue = Math.Max(minValue, Math.Abs(item - zeroValue));
				}
			}

			double modifier;

			for (int index = 0; index < count; index++)
			{
				item = currentDoubles[index];

				double location = item;

				// Falls back to 1 when there is no spread or the item is NaN or infinite.
				if (minValue == 0 || double.IsNaN(location) || double.IsInfinity(location))
				{
					modifier = 1.0;
				}
				else
				{
					modifier = Math.Abs(location - zeroValue) / minValue;
				}

				previousModifiers.Add(2.0 - modifier);
				currentModifiers.Add(2.0 - modifier);
			}
		}

		/// <summary>
		/// Gives items a linear ramp by position, written identically to both lists: the first item
		/// gets 2, the last gets 1, evenly spaced between. Example: count 3 gives 2.0, 1.5 and 1.0.
		/// </summary>
		private void ApplyIndexScaledSpeedModifiers(int count, CategoryTransitionInMode transitionMode,
			List<double> previousModifiers, List<double> currentModifiers,
			Axis xAxis, Axis yAxis, bool isVertical, Rect viewport)
		{
			if (count == 0)
			{
				return;
			}

			Axis axis = xAxis;

			if (isVertical)
			{
				axis = yAxis;
			}

			if (axis != null)
			{
				_ = axis.IsInverted;
			}

			{

				double value;

				{
					for (int index = 0; index < count; index++)
					{
						// A single item would divide by zero in the ratio, so it is treated as the
						// last item. value 1 becomes 0 after the flip, giving modifier 1.
						if (count == 1)
						{
							value = 1.0;
						}
						else
						{
							value = (double)index / (double)(count - 1);
						}

						value = 1.0 - value;

						previousModifiers.Add(1.0 + value);
						currentModifiers.Add(1.0 + value);
					}
				}
			}
		}

		/// <summary>
		/// Copies the current frame, then replaces every entry from index 1 onward in each bucket
		/// with the midpoint of that bucket's minimum and maximum; entry 0 is untouched. Example:
		/// {x, 10, 30} becomes {x, 20, 20}. Points are copied unchanged and all error bar sizes
		/// become 0.
		/// </summary>
		private void PrepareSourceFrameExpand(CategoryFrame previousFrame, CategoryFrame currentFrame)
		{
			// The copies below append, so these clears keep this method correct even without the
			// caller's earlier clearing.
			previousFrame.Buckets.Clear();
			previousFrame.ErrorBuckets.Clear();
			previousFrame.Markers.Clear();
			previousFrame.Trend.Clear();
			previousFrame.ErrorBars.Clear();
			previousFrame.ErrorBarPositiveSizes.Clear();
			previousFrame.ErrorBarNegativeSizes.Clear();

			this.CopyBucketList(previousFrame.Buckets, currentFrame.Buckets);
			this.CopyDoubleList(previousFrame.ErrorBuckets, currentFrame.ErrorBuckets);
			this.CopyPointList(previousFrame.Markers, currentFrame.Markers);
			this.CopyPointList(previousFrame.Trend, currentFrame.Trend);
			this.CopyPointList(previousFrame.ErrorBars, currentFrame.ErrorBars);
			this.CopyDoubleList(previousFrame.ErrorBarPositiveSizes, currentFrame.ErrorBarPositiveSizes);
			this.CopyDoubleList(previousFrame.ErrorBarNegativeSizes, currentFrame.ErrorBarNegativeSizes);

			int count = previousFrame.Buckets.Count;

			// CopyBucketList allocated fresh arrays, so editing them in place leaves
			// currentFrame's buckets unchanged.
			List<double[]> bucketList = previousFrame.Buckets;

			double[] bucket;
			double minValue;
			double maxValue;
			double middleValue;

			for (int index = 0; index < count; index++)
			{
				bucket = bucketList[index];

				// Each bucket needs at least two entries. A NaN entry makes Math.Min and Math.Max
				// return NaN, so every value entry of that bucket becomes NaN.
				minValue = bucket[1];
				maxValue = bucket[1];

				for (int i = 2; i < bucket.Length; i++)
				{
					minValue = Math.Min(minValue, bucket[i]);
					maxValue = Math.Max(maxValue, bucket[i]);
				}

				middleValue = (minValue + maxValue) / 2.0;

				for (int i = 1; i < bucket.Length; i++)
				{
					bucket[i] = middleValue;
				}
			}

			count = previousFrame.ErrorBarPositiveSizes.Count;

			List<double> positiveBarList = previousFrame.ErrorBarPositiveSizes;
			List<double> negativeBarList = previousFrame.ErrorBarNegativeSizes;

			// The negative list is indexed with the positive list's count, so it must be at least
			// as long.
			for (int index = 0; index < count; index++)
			{
				positiveBarList[index] = 0.0;
				negativeBarList[index] = 0.0;
			}
		}

		/// <summary>
		/// Copies the current frame unchanged and sets a full-height, zero-width clip strip, at x 1
		/// for right and x 0 for left.
		/// </summary>
		private void PrepareSourceFrameSweepFromLeftOrRight(CategoryFrame previousFrame, CategoryFrame currentFrame,
			bool isRight)
		{
			if (isRight)
			{
				this.CopyFrame(previousFrame, currentFrame);

				previousFrame.CustomClip = new Rect(1.0, 0.0, 0.0, 1.0);
			}
			else
			{
				this.CopyFrame(previousFrame, currentFrame);

				previousFrame.CustomClip = new Rect(0.0, 0.0, 0.0, 1.0);
			}
		}

		/// <summary>
		/// Top uses a full-width, zero-height strip at y 0, and bottom uses one at y 1.
		/// </summary>
		private void PrepareSourceFrameSweepFromTopOrBottom(CategoryFrame previousFrame, CategoryFrame currentFrame,
			bool isTop)
		{
			if (isTop)
			{
				this.CopyFrame(previousFrame, currentFrame);

				previousFrame.CustomClip = new Rect(0.0, 0.0, 1.0, 0.0);
			}
			else
			{
				this.CopyFrame(previousFrame, currentFrame);

				previousFrame.CustomClip = new Rect(0.0, 1.0, 1.0, 0.0);
			}
		}

		/// <summary>
		/// Replaces every list of previousFrame with copies of currentFrame's lists. Buckets get
		/// new arrays, so later edits to one frame's buckets do not reach the other.
		/// </summary>
		private void CopyFrame(CategoryFrame previousFrame, CategoryFrame currentFrame)
		{
			previousFrame.Buckets.Clear();
			previousFrame.ErrorBuckets.Clear();
			previousFrame.Markers.Clear();
			previousFrame.Trend.Clear();
			previousFrame.ErrorBars.Clear();
			previousFrame.ErrorBarPositiveSizes.Clear();
			previousFrame.ErrorBarNegativeSizes.Clear();

			this.CopyBucketList(previousFrame.Buckets, currentFrame.Buckets);
			this.CopyDoubleList(previousFrame.ErrorBuckets, currentFrame.ErrorBuckets);
			this.CopyPointList(previousFrame.Markers, currentFrame.Markers);
			this.CopyPointList(previousFrame.Trend, currentFrame.Trend);
			this.CopyPointList(previousFrame.ErrorBars, currentFrame.ErrorBars);
			this.CopyDoubleList(previousFrame.ErrorBarPositiveSizes, currentFrame.ErrorBarPositiveSizes);
			this.CopyDoubleList(previousFrame.ErrorBarNegativeSizes, currentFrame.ErrorBarNegativeSizes);
		}

		/// <summary>
		/// Appends one point per current point, with one coordinate replaced by value. With
		/// isValueAxis the value coordinate moves (X for vertical charts, Y otherwise); without it
		/// the other coordinate moves. Example: horizontal chart, isValueAxis true, value 300: (40,
		/// 120) becomes (40, 300).
		/// </summary>
		private void PreparePointListFromValue(List<Point> sourceItems, List<Point> targetItems,
			bool isVertical, double value, bool isValueAxis)
		{
			int count = targetItems.Count;

			Point item;
			Point newItem;

			for (int index = 0; index < count; index++)
			{
				item = targetItems[index];

				if (isValueAxis)
				{
					if (isVertical)
					{
						newItem = new Point(value, item.Y);
					}
					else
					{
						newItem = new Point(item.X, value);
					}
				}
				else
				{
					if (isVertical)
					{
						newItem = new Point(item.X, value);
					}
					else
					{
						newItem = new Point(value, item.Y);
					}
				}

				sourceItems.Add(newItem);
			}
		}

		/// <summary>
		/// As in every helper here, sourceItems receives the new items and targetItems is only
		/// read.
		/// </summary>
		private void CopyPointList(List<Point> sourceItems, List<Point> targetItems)
		{
			int count = targetItems.Count;

			Point item;
			Point newItem;

			for (int index = 0; index < count; index++)
			{
				item = targetItems[index];

				newItem = new Point(item.X, item.Y);

				sourceItems.Add(newItem);
			}
		}

		/// <summary>
		/// Appends a new array per bucket holding the same entries, so the two frames never share
		/// an array.
		/// </summary>
		private void CopyBucketList(List<double[]> sourceItems, List<double[]> targetItems)
		{
			int count = targetItems.Count;
			List<double[]> bucketList = targetItems;

			double[] bucket;
			double[] newBucket;

			List<double[]> newBucketList = sourceItems;

			for (int index = 0; index < count; index++)
			{
				bucket = bucketList[index];

				newBucket = new double[bucket.Length];

				for (int i = 0; i < newBucket.Length; i++)
				{
					newBucket[i] = bucket[i];
				}

				newBucketList.Add(newBucket);
			}
		}

		/// <summary>
		/// Entry 0 is treated as the non-value coordinate. With isValueAxis, entry 0 is kept and
		/// every other entry becomes value; otherwise only entry 0 becomes value. Example: {50, 10,
		/// 30} with value 0 gives {50, 0, 0} or {0, 10, 30}.
		/// </summary>
		private void PrepareBucketListFromValue(List<double[]> sourceItems, List<double[]> targetItems,
			bool isVertical, double value, bool isValueAxis)
		{
			int count = targetItems.Count;

			List<double[]> bucketList = targetItems;
			List<double[]> newBucketList = sourceItems;

			double[] bucket;
			double[] newBucket;

			for (int index = 0; index < count; index++)
			{
				bucket = bucketList[index];

				newBucket = new double[bucket.Length];

				if (isValueAxis)
				{
					newBucket[0] = bucket[0];

					for (int i = 1; i < newBucket.Length; i++)
					{
						newBucket[i] = value;
					}
				}
				else
				{
					newBucket[0] = value;

					for (int i = 1; i < newBucket.Length; i++)
					{
						newBucket[i] = bucket[i];
					}
				}

				newBucketList.Add(newBucket);
			}
		}

		/// <summary>
		/// Appends each current float to the source list as is.
		/// </summary>
		private void PrepareFloatListFromValue(List<float> sourceItems, List<float> targetItems)
		{
			int count = targetItems.Count;

			float item;

			for (int index = 0; index < count; index++)
			{
				item = targetItems[index];

				sourceItems.Add(item);
			}
		}

		private void CopyFloatList(List<float> sourceItems, List<float> targetItems)
		{
			int count = targetItems.Count;

			float item;

			for (int index = 0; index < count; index++)
			{
				item = targetItems[index];

				sourceItems.Add(item);
			}
		}

		/// <summary>
		/// Appends each current double to the source list as is.
		/// </summary>
		private void CopyDoubleList(List<double> sourceItems, List<double> targetItems)
		{
			int count = targetItems.Count;

			double item;

			for (int index = 0; index < count; index++)
			{
				item = targetItems[index];

				sourceItems.Add(item);
			}
		}

		/// <summary>
		/// Copies each current value as is, without applying value. Error buckets and error bar
		/// sizes therefore start equal to the current frame in the accordion and from-zero modes.
		/// </summary>
		private void PrepareDoubleListFromValue(List<double> sourceItems, List<double> targetItems,
			bool isVertical, double value, bool isValueAxis)
		{
			int count = targetItems.Count;

			double item;

			for (int index = 0; index < count; index++)
			{
				item = targetItems[index];

				sourceItems.Add(item);
			}
		}

		/// <summary>
		/// Moves items to viewport.Right or viewport.Left. That is the category coordinate in a
		/// horizontal chart and the value coordinate in a vertical one.
		/// </summary>
		private void PrepareSourceFrameFromLeftOrRight(CategoryFrame previousFrame, CategoryFrame currentFrame,
			bool isRight, bool isVertical, Rect viewport)
		{
			double offset = viewport.Right;

			if (isRight == false)
			{
				offset = viewport.Left;
			}

			bool isValueAxis = false;

			if (isVertical)
			{
				isValueAxis = true;
			}

			this.PrepareBucketListFromValue(previousFrame.Buckets, currentFrame.Buckets, isVertical, offset, isValueAxis);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBuckets, currentFrame.ErrorBuckets, isVertical, offset, isValueAxis);
			this.PreparePointListFromValue(previousFrame.Markers, currentFrame.Markers, isVertical, offset, isValueAxis);
			this.PreparePointListFromValue(previousFrame.Trend, currentFrame.Trend, isVertical, offset, isValueAxis);
			this.PreparePointListFromValue(previousFrame.ErrorBars, currentFrame.ErrorBars, isVertical, offset, isValueAxis);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBarPositiveSizes, currentFrame.ErrorBarPositiveSizes, isVertical, offset, isValueAxis);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBarNegativeSizes, currentFrame.ErrorBarNegativeSizes, isVertical, offset, isValueAxis);
		}

		/// <summary>
		/// Moves items to viewport.Top or viewport.Bottom. That is the value coordinate in a
		/// horizontal chart and the category coordinate in a vertical one.
		/// </summary>
		private void PrepareSourceFrameFromTopOrBottom(CategoryFrame previousFrame, CategoryFrame currentFrame,
			bool isTop, bool isVertical, Rect viewport)
		{
			double offset = viewport.Bottom;

			if (isTop)
			{
				offset = viewport.Top;
			}

			bool isValueAxis = true;

			if (isVertical)
			{
				isValueAxis = false;
			}

			this.PrepareBucketListFromValue(previousFrame.Buckets, currentFrame.Buckets, isVertical, offset, isValueAxis);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBuckets, currentFrame.ErrorBuckets, isVertical, offset, isValueAxis);
			this.PreparePointListFromValue(previousFrame.Markers, currentFrame.Markers, isVertical, offset, isValueAxis);
			this.PreparePointListFromValue(previousFrame.Trend, currentFrame.Trend, isVertical, offset, isValueAxis);
			this.PreparePointListFromValue(previousFrame.ErrorBars, currentFrame.ErrorBars, isVertical, offset, isValueAxis);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBarPositiveSizes, currentFrame.ErrorBarPositiveSizes, isVertical, offset, isValueAxis);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBarNegativeSizes, currentFrame.ErrorBarNegativeSizes, isVertical, offset, isValueAxis);
		}

		/// <summary>
		/// Pins every value coordinate to zeroValue and keeps the other coordinates. Here zeroValue
		/// is used unclamped, unlike in the value-scaled speed helpers.
		/// </summary>
		private void PrepareSourceFrameFromZero(CategoryFrame previousFrame, CategoryFrame currentFrame,
			double zeroValue, bool isVertical)
		{
			this.PrepareBucketListFromValue(previousFrame.Buckets, currentFrame.Buckets, isVertical, zeroValue, true);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBuckets, currentFrame.ErrorBuckets, isVertical, zeroValue, true);
			this.PreparePointListFromValue(previousFrame.Markers, currentFrame.Markers, isVertical, zeroValue, true);
			this.PreparePointListFromValue(previousFrame.Trend, currentFrame.Trend, isVertical, zeroValue, true);
			this.PreparePointListFromValue(previousFrame.ErrorBars, currentFrame.ErrorBars, isVertical, zeroValue, true);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBarPositiveSizes, currentFrame.ErrorBarPositiveSizes, isVertical, zeroValue, true);
			this.PrepareDoubleListFromValue(previousFrame.ErrorBarNegativeSizes, currentFrame.ErrorBarNegativeSizes, isVertical, zeroValue, true);
		}

		#endregion // Private

		#endregion // Methods
	}
}
