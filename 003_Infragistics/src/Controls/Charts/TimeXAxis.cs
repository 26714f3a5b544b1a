/*
 * Maps DateTime values, carried as tick counts in doubles, onto a horizontal chart axis and back,
 * cutting out configured time breaks so that the remaining time fills the full width. Break
 * handling runs in a fixed order. UnrollRepeats expands repeating breaks, CalculateOmission sums
 * their lengths, and CalculateBreakPositions uses that sum to place each break on a compressed
 * 0..1 scale. GetScaledValue and GetUnscaledValue then read BreakPositions and Omission. Rendering
 * calls UpdateVisibleRange first, because interval choice and MajorValues read the visible bounds
 * it stores; it then scales the tick times in one batch and formats their labels. Labels come from
 * LabelFormats or from an automatic pattern chosen by visible span, and compressed labelling
 * compares each label with the previous one through PriorDataItem.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A TimeXAxis provides support for working with DateTime valued series. 
	/// </summary>
	[TSEmitModuleDefinitions(@"IgxTimeAxisBreakModule:./igx-time-axis-break-module;IgxTimeAxisIntervalModule:./igx-time-axis-interval-module;IgxTimeAxisLabelFormatModule:./igx-time-axis-label-format-module")]
	internal class TimeXAxis : TimeAxisBase, ITimeRangeSelectorAxis
	{
		#region Private Data

		private const string BreaksPropertyName = "Breaks";
		private TimeAxisBreakCollection _Breaks;

		private const string LabellingModePropertyName = "LabellingMode";
		private TimeAxisLabellingMode _LabellingMode;

		private const string LabelFormatsPropertyName = "LabelFormats";
		private TimeAxisLabelFormatCollection _LabelFormats;

		private const string IntervalsPropertyName = "Intervals";
		private TimeAxisIntervalCollection _Intervals;

		/// <summary>
		/// Lazily built table shared by every instance, keyed by label spacing in ascending order;
		/// see GoodIntervals.
		/// </summary>
		private static OrderedDictionary<TimeSpan, TimeAxisInterval> _GoodIntervals;

		/// <summary>
		/// The preset GetAutoInterval returned last time, compared by reference so that a change of
		/// preset resets the width heuristic.
		/// </summary>
		private TimeAxisInterval _lastGoodInterval;
		
		#endregion //Private Data

		internal override Infragistics.Win.DataVisualization.Axis CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.TimeXAxis(this);
		}

		/// <summary>
		/// VisibleMinimum, TrueVisibleMinimum and TrueVisibleMaximum start at DateTime.MaxValue and
		/// VisibleMaximum at DateTime.MinValue; they keep these values until UpdateVisibleRange
		/// runs with a plottable viewport.
		/// </summary>
		private DateTime _VisibleMinimum = DateTime.MaxValue;
		private DateTime _TrueVisibleMinimum = DateTime.MaxValue;
		private DateTime _TrueVisibleMaximum = DateTime.MaxValue;
		private DateTime _VisibleMaximum = DateTime.MinValue;

		#region Constructors

		/// <summary>
		/// Instantiates a new instance of <see cref="TimeXAxis"/>.
		/// </summary>
		public TimeXAxis()
		{
			this.DefaultStyleKey = typeof(TimeXAxis);

			this.Omission = TimeSpan.Zero;

			// int.MinValue marks that no batch is in progress, so each scaling scans breaks from
			// the first one; StartCursor or GetScaledValueList switch it to a resumable index.
			this.ScaledValueCursor = int.MinValue;

			_Breaks = new TimeAxisBreakCollection();
			// Each collection's changes feed the handlers at the end of the class: breaks need
			// recalculation before redrawing, while formats and intervals only need a redraw.
			this.Breaks.CollectionChanged += this.HandleBreaksCollectionChanged;

			_Intervals = new TimeAxisIntervalCollection();
			this.Intervals.CollectionChanged += this.HandleIntervalsCollectionChanged;

			_LabelFormats = new TimeAxisLabelFormatCollection();
			this.LabelFormats.CollectionChanged += this.HandleLabelFormatsCollectionChanged;

			this.VisibleRange = TimeSpan.Zero;
		}
		#endregion // Constructors

		#region Methods

		#region Public
        /// <summary>
        /// Gets a value that indicates whether this instance of the axis is piecewise.
        /// </summary>
        public override bool IsPiecewise
        {
            get
            {
                return this.Breaks != null && this.Breaks.Count > 0;
            }
        }

		#endregion // Public

        #region Scaling and Positioning

        #region Scaling

		/// <summary>
		/// Returns the scaled value associated with the unscaled value given. 
		/// </summary>
		public override double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			// With an effective viewport, the value is first placed across the effective viewport
			// as if the whole range were shown (unit window). That pixel is then turned into a
			// fraction of the viewport width and zoomed through the window rectangle into viewport
			// pixels.
			if (!p.EffectiveViewportRect.IsEmpty)
			{
				double primaryScaledValue = this.GetTimeScaledValueHelper(unscaledValue, NumericScaler.UnitRect, p.EffectiveViewportRect, Rect.Empty);
				primaryScaledValue = (primaryScaledValue - p.ViewportRect.Left) / p.ViewportRect.Width;
				primaryScaledValue = p.ViewportRect.Left + p.ViewportRect.Width * (primaryScaledValue - p.WindowRect.Left) / p.WindowRect.Width;
				return primaryScaledValue;
			}
			return this.GetTimeScaledValueHelper(unscaledValue, p.WindowRect, p.ViewportRect, p.EffectiveViewportRect);
		}
		/// <summary>
		/// Turns ticks into a compressed 0..1 fraction and then into pixels. Example: minimum day
		/// 0, maximum day 10 and one break from day 2 to day 4 give an Omission of 2 days, a range
		/// of 8 days and a break position of 0.25. For day 6 the scan ends with that break as
		/// lastBreak, so the fraction is 0.25 + (6 - 4) / 8 = 0.5. Day 3 lies inside the break and
		/// returns NaN.
		/// </summary>
		private double GetTimeScaledValueHelper(double unscaledValue, Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
		{
			KeyValuePair<TimeAxisBreak, double> lastBreak = new KeyValuePair<TimeAxisBreak, double>();
			// Resume from the stored cursor during a batch; the resumed scan relies on each call's
			// value being no smaller than the previous one, since earlier breaks are not
			// revisited.
			int cursor =
				this.ScaledValueCursor != int.MinValue ? this.ScaledValueCursor : 0;
			int breakPositionsCount = this.BreakPositions != null ? this.BreakPositions.Count : 0;
			for (; cursor < breakPositionsCount; cursor++)
			{
				TimeAxisBreak b = this.BreakPositions[cursor];

				// A value inside a break, ends included, has no position on the axis, so NaN is
				// returned and callers get a gap.
				if (b.Start.Ticks <= unscaledValue)
				{
					if (b.End.Ticks >= unscaledValue)
					{
						return Double.NaN;
					}
				}

				// BreakPositions is in ascending start order, so the first break ending after the
				// value means no later break can precede it.
				if (b.End.Ticks > unscaledValue)
				{
					break;
				}

				// Remember the latest break lying wholly before the value; the positional indexer
				// yields the break and the break-keyed indexer yields its compressed position.
				lastBreak = new KeyValuePair<TimeAxisBreak, double>(b, this.BreakPositions[b]);
			}

			// Step back one so the next call in the batch re-examines the last break, which may
			// still contain or precede a slightly larger value.
			if (cursor > 0)
			{
				cursor--;
			}
			if (this.ScaledValueCursor != int.MinValue)
			{
				this.ScaledValueCursor = cursor;
			}

			double left;
			DateTime priorEnd;
			// Measure from the end of the last preceding break, starting at its compressed
			// position, or from the axis minimum at 0 when no break precedes.
			if (lastBreak.Key != null)
			{
				left = lastBreak.Value;
				priorEnd = lastBreak.Key.End;
			}
			else
			{
				left = 0.0;
				priorEnd = this.ActualMinimumValue;
			}

			TimeSpan x = new DateTime((long)unscaledValue) - priorEnd;
			// Dividing by the range minus Omission stretches the remaining time over 0..1, so the
			// broken-out spans take no width.
			double span = ((double)x.Ticks / (double)(this.ActualMaximumValue - this.ActualMinimumValue - this.Omission).Ticks);
			double normalScaledValue = left + span;

			// Apply the zoom window: fraction 0.5 in a window with Left 0.25 and Width 0.5 becomes
			// 0.5 of the visible area.
			normalScaledValue -= windowRect.Left;
			normalScaledValue /= windowRect.Width;

			double left2 = viewportRect.Left;
			double right = viewportRect.Right;
			double width = viewportRect.Width;

			// Outside ordinal mode, half a category is kept free at each end so that points at the
			// range ends are not drawn on the viewport edge.
			if ((NonNumericCategoryMode)this.CategoryMode != NonNumericCategoryMode.Ordinal)
			{
				double categorySize = this.GetCategorySize(windowRect, viewportRect, effectiveViewportRect);
				left2 += categorySize / 2.0;
				right -= categorySize / 2.0;
				width -= categorySize;
			}

			// Inverted axes measure from the right edge instead of the left.
			if (this.IsInverted)
			{
				return right - width * normalScaledValue;
			}

			return left2 + width * normalScaledValue;
		}
		/// <summary>
		/// Returns a list of scaled values associated with the unscaled values given. 
		/// </summary>
		public override void GetScaledValueList(IList<double> unscaledValues, int startIndex, int count, ScalerParams p)
		{
			// Enables the cursor so that the run of calls reuses the break scan;
			// RenderAxisOverride passes tick times in ascending order, as the cursor needs.
			this.ScaledValueCursor = 0;

			for (int i = startIndex; i < count; i++)
			{
				unscaledValues[i] = this.GetScaledValue(unscaledValues[i], p);
			}

			// Restore the sentinel so that later single calls scan from the first break again.
			this.ScaledValueCursor = int.MinValue;
		}
		/// <summary>
		/// Initializes the range cursor if available.
		/// </summary>
		protected override void StartCursor()
		{
			this.ScaledValueCursor = 0;
		}
		/// <summary>
		/// Clears the data associated to the range cursor.
		/// </summary>
		protected override void ResetCursor()
		{
			this.ScaledValueCursor = int.MinValue;
		}
		/// <summary>
		/// Index into BreakPositions shared between consecutive scaling calls; int.MinValue means
		/// no batch is active.
		/// </summary>
		private int ScaledValueCursor { get; set; }

		#endregion // Scaling

		#region Unscaling
		/// <summary>
		/// Returns the unscaled value associated with the scaled value.
		/// <see cref="GetScaledValue(double)"/> for more information. 
		/// </summary>
		public override double GetUnscaledValue(double scaledValue, ScalerParams p)
		{
			// Reverses the effective-viewport path of GetScaledValue: the pixel is mapped through
			// the window into a fraction, stretched back to viewport pixels, and then resolved
			// against the effective viewport with a unit window.
			if (!p.EffectiveViewportRect.IsEmpty)
			{
				double primaryScaledValue = p.WindowRect.Left + p.WindowRect.Width * (scaledValue - p.ViewportRect.Left) / p.ViewportRect.Width;
				primaryScaledValue = primaryScaledValue * p.ViewportRect.Width + p.ViewportRect.Left;
				primaryScaledValue = this.GetUnscaledValue(primaryScaledValue, NumericScaler.UnitRect, p.EffectiveViewportRect, this.CategoryMode);
				return primaryScaledValue;
			}
			return this.GetUnscaledValueHelper(scaledValue, p.WindowRect, p.ViewportRect, p.EffectiveViewportRect);
		}
		/// <summary>
		/// Inverse of GetTimeScaledValueHelper. Continuing that example (a break from day 2 to day
		/// 4 at position 0.25 over an 8-day compressed range), fraction 0.5 picks that break as the
		/// nearest one below. The result is day 4 plus 0.25 of 8 days, which is day 6.
		/// </summary>
		private double GetUnscaledValueHelper(double scaledValue, Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
		{
			double left = viewportRect.Left; double width = viewportRect.Width;
			if ((NonNumericCategoryMode)this.CategoryMode != NonNumericCategoryMode.Ordinal)
			{
				double categorySize = this.GetCategorySize(windowRect, viewportRect, effectiveViewportRect);
				left += categorySize / 2.0;
				width -= categorySize;
			}

			// Pixel to 0..1 fraction of the full axis, after undoing the half-category inset.
			double unscaledValue = windowRect.Left + windowRect.Width * (scaledValue - left) / width;
			if (this.IsInverted)
			{
				unscaledValue = 1 - unscaledValue;
			}

			KeyValuePair<TimeAxisBreak, double> lastBreak = new KeyValuePair<TimeAxisBreak, double>();
			if (this.BreakPositions != null)
			{
				foreach (KeyValuePair<TimeAxisBreak, double> b in this.BreakPositions)
				{
					// A fraction landing exactly on a break's position maps to that break's start,
					// since the whole break collapses to that one point.
					if (b.Value >= unscaledValue && b.Value <= unscaledValue)
					{
						return b.Key.Start.Ticks;
					}
					else if (b.Value < unscaledValue && (lastBreak.Key == null || b.Value > lastBreak.Value))
					{
						lastBreak = b;
					}
				}
			}

			double priorBreakPosition;
			DateTime breakEnd;
			if (lastBreak.Key != null)
			{
				priorBreakPosition = lastBreak.Value;
				breakEnd = lastBreak.Key.End;
			}
			else 
			{ 
				priorBreakPosition = 0.0;
				breakEnd = this.ActualMinimumValue; 
			}

			double normalScaledValue = unscaledValue - priorBreakPosition;

			TimeSpan range = (this.ActualMaximumValue - this.ActualMinimumValue - this.Omission);
			// Converting the remaining fraction back to ticks uses the same compressed range as
			// scaling, so the two are inverses apart from values inside breaks.
			return breakEnd.Ticks + (normalScaledValue * range.Ticks);
		} 
		#endregion // Unscaling

		#endregion // Scaling and Positioning

		#region Properties

		#region Public
		/// <summary>
		/// Gets a value describing breaks in the axis range.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		[JsonAPITreatAsCollection]
		[WidgetDependencyProperty(false)]
		[DontObfuscate]
		public ObservableCollection<TimeAxisBreak> Breaks
		{
			get { return _Breaks; }
		}

		/// <summary>
		/// A value indicating the mode for labelling the axis.
		/// </summary>
		public TimeAxisLabellingMode LabellingMode
		{
			get
			{
				return _LabellingMode;
			}
			set
			{
				// Only real changes raise the notification, which PropertyUpdatedOverride turns
				// into a redraw.
				TimeAxisLabellingMode oldValue = this.LabellingMode;
				if (value != oldValue)
				{
					_LabellingMode = value;
					this.RaisePropertyChanged(LabellingModePropertyName, oldValue, this.LabellingMode);
				}
			}
		}

		/// <summary>
		/// Gets a collection of label formats for the axis.
		/// </summary>
		[WFWidgetCategory("Behavior")]
		[DontObfuscate]
		[JsonAPITreatAsCollection]
		[WidgetDependencyProperty(false)]
		public ObservableCollection<TimeAxisLabelFormat> LabelFormats
		{
			get { return _LabelFormats; }
		}

		#endregion // Public

        #region OnPropertyChanged for dependency properties

		/// <summary>
		/// Handles when the value of a dependency property is changed.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="propertyName">The name of the propety changed.</param>
		/// <param name="oldValue">The old value of the property.</param>
		/// <param name="newValue">The new value of the property.</param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			// A new maximum changes which repeated breaks fall inside the range, so their total
			// length must be recomputed.
			if (propertyName == ActualMaximumValuePropertyName)
			{
				this.CalculateOmission();
			}
			else if (propertyName == DateTimeColumnPropertyName)
			{
				// New data can change the typical spacing used for category sizing and for item
				// label formats.
				this.InferredInterval = this.InferInterval();
			}
			else if (propertyName == LabellingModePropertyName)
			{
				this.RenderAxis(false);
			}
		}

		#endregion // OnPropertyChanged

		#region WindowRect or Viewport Property Changes

		/// <summary>
		/// Notifies derived classes that the value of WindowRect has changed.
		/// </summary>
		/// <param name="oldRect">The old value of WindowRect.</param>
		/// <param name="newRect">The new value of WindowRect.</param>
		protected override void WindowRectChangedOverride(Rect oldRect, Rect newRect)
		{
			base.WindowRectChangedOverride(oldRect, newRect);
			
			// Break positions are rebuilt before the visible range is measured, because that
			// measurement unscales through them.
			this.CalculateBreakPositions();
			this.UpdateVisibleRange();
		}
		/// <summary>
		/// Notifies derived classes that the value of ViewportRect has changed.
		/// </summary>
		/// <param name="oldRect">The old value of ViewportRect.</param>
		/// <param name="newRect">The new value of ViewportRect.</param>
		protected override void ViewportChangedOverride(Rect oldRect, Rect newRect)
		{
			base.ViewportChangedOverride(oldRect, newRect);

			// Same order as for window changes: positions first, then the visible range that
			// depends on them.
			this.CalculateBreakPositions();
			this.UpdateVisibleRange();
		}

		#endregion // WindowRect or Viewport Property Changes

		#region Range

        /// <summary>
        /// Updates the actual range to represent the current min and max as well
        /// as other related range properties.
        /// </summary>
        internal override bool UpdateRangeOverride()
        {
            bool minOrMaxChanged = base.UpdateRangeOverride();

			// Omission must come first, because CalculateBreakPositions divides by the range minus
			// the omitted time.
			this.CalculateOmission();
			this.CalculateBreakPositions();

			return minOrMaxChanged;
		}

		/// <summary>
		/// Total length of all unrolled breaks inside the range; it is subtracted from the actual
		/// range in every scaling.
		/// </summary>
		[DontObfuscate]
		private TimeSpan Omission
		{
			get;
			set;
		}
		private void CalculateOmission()
		{
			// Sums the lengths of the unrolled breaks; an empty or missing Breaks collection gives
			// zero.
			IEnumerable<TimeAxisBreak> repeats = this.UnrollRepeats(this.Breaks);
			TimeSpan total = TimeSpan.Zero;

			foreach (TimeAxisBreak b in repeats)
			{
				total += b.End - b.Start;
			}
			this.Omission = total;
		}

		/// <summary>
		/// Each break that lies within the compressed range, mapped to where it sits on the 0..1
		/// scale, kept in ascending start order.
		/// </summary>
		private OrderedDictionary<TimeAxisBreak, double> BreakPositions
		{
			get;
			set;
		}

		/// <summary>
		/// Expands each break into the copies that overlap the axis range. Example: a two-day break
		/// starting on day 5 with a seven-day interval over days 0 to 20 yields breaks starting on
		/// days 5, 12 and 19. The last one is kept because it starts before the maximum, even
		/// though it ends after it.
		/// </summary>
		private IEnumerable<TimeAxisBreak> UnrollRepeats(IEnumerable breaks)
		{
			List<TimeAxisBreak> unrolledBreaks =
					new List<TimeAxisBreak>();

			// ActualMaximumValue still at DateTime.MaxValue means the range is not established, so
			// nothing is unrolled.
			if (breaks == null ||
				this.ActualMaximumValue == DateTime.MaxValue
				)
			{
				return unrolledBreaks;
			}

			foreach (TimeAxisBreak breakRange in breaks)
			{
                // Keep the original only if it overlaps the range; copies are still generated from
                // it even when it lies before the minimum.
                if (breakRange.End >= this.ActualMinimumValue &&
                    breakRange.Start <= this.ActualMaximumValue)
                {
                    unrolledBreaks.Add(breakRange);
                }

                if (breakRange.Interval == TimeSpan.Zero)
				{
					// Non-repeats are already added above.
					continue;
				}

				// Every copy keeps the original width and starts one Interval after the previous
				// copy.
				TimeSpan w = breakRange.End - breakRange.Start;
				DateTime sNew = breakRange.Start + breakRange.Interval;

				while (sNew <= this.ActualMaximumValue)
				{
					DateTime eNew = sNew + w;

					TimeAxisBreak repeated = new TimeAxisBreak
					{
						Start = sNew,
						End = eNew
					};

					if (repeated.End >= this.ActualMinimumValue &&
						repeated.Start <= this.ActualMaximumValue)
					{
						unrolledBreaks.Add(repeated);
					}

					// Stop before adding Interval would pass DateTime.MaxValue and throw.
					if (DateTime.MaxValue - breakRange.Interval < repeated.Start)
					{
						break;
					}

					sNew = repeated.Start + breakRange.Interval;
				}
			}

			return unrolledBreaks;
		}

		/// <summary>
		/// Rebuilds BreakPositions from scratch, leaving it empty when the range, the breaks or the
		/// series viewer are not available.
		/// </summary>
		private void CalculateBreakPositions()
		{
			this.BreakPositions = new OrderedDictionary<TimeAxisBreak, double>();

			if (this.ActualMaximumValue == DateTime.MaxValue ||
				this.Breaks == null ||
				this.Breaks.Count == 0 ||
				this.SeriesViewer == null)
			{
				return;
			}

			/*
			 * Do this by unrolling the repeats and sorting the breaks then calculating
			 * the breaks' positions from x-small to x-large. 
			 */
			{
				List<TimeAxisBreak> sortedBreaks =
					new List<TimeAxisBreak>(this.UnrollRepeats(this.Breaks));

				// Sorting by start lets the loop accumulate the width of earlier breaks, and lets
				// the scaling scan stop at the first later break.
				sortedBreaks.Sort(delegate(TimeAxisBreak a, TimeAxisBreak b)
				{
					if (a.Start < b.Start)
					{
						return -1;
					}
					else if (a.Start > b.Start)
					{
						return 1;
					}
					return 0;
				});

                Rect dummy = this.SeriesViewer.ActualWindowRect;
                ScalerParams sp =
                            new ScalerParams(this.SeriesViewer.ActualWindowRect, this.SeriesViewer.ViewportRect, this.IsInverted, this.SeriesViewer.EffectiveViewport);

				// Same compressed range that scaling uses, so Omission must already be current.
				TimeSpan actualRange =
					(this.ActualMaximumValue - this.ActualMinimumValue) - this.Omission;

				double lastEnd = 0.0;

				// Calculate break positions from x-small to x-large

				foreach (TimeAxisBreak b in sortedBreaks)
				{
					// Both ends as fractions of the compressed range measured from the minimum,
					// before subtracting earlier breaks.
					double normalStart =
						(double)(b.Start - this.ActualMinimumValue).Ticks / (double)(actualRange.Ticks);

					double normalEnd =
						(double)(b.End - this.ActualMinimumValue).Ticks / (double)(actualRange.Ticks);

					// if a break is entirely outside the range, then skip processing
					if (normalEnd < 0.0)
						continue;

					// A start more than one past the accumulated break width lies beyond the end
					// of the compressed scale, so the break is past the maximum.
					if (normalStart - lastEnd > 1.0)
						continue;

                    // The stored position subtracts the width of all earlier breaks. Example:
                    // breaks from day 2 to 4 and from day 6 to 7 over days 0 to 10 give a 7-day
                    // range. The first break is placed at 2/7 and the second at 6/7 - 2/7 = 4/7.
                    this.BreakPositions.Add(b, normalStart - lastEnd);

					lastEnd += (normalEnd - normalStart);
				}
			}
		}
		#endregion // Range

		#endregion // Properties

		#region Annotation
		/// <summary>
		/// Returns the label text for the value provided.
		/// </summary>
		/// <param name="value">A unscaled axis value.</param>
		/// <returns>The label text.</returns>
		public override string GetValueLabel(double value)
		{
			// NaN, as produced for values inside breaks, has no label.
			if (Double.IsNaN(value))
			{
				return null;
			}

			// The double is truncated to whole ticks and capped so that the DateTime constructor
			// does not throw on values above its maximum.
			long unscaledValue = (long)value;
			unscaledValue = Math.Min(DateTime.MaxValue.Ticks, unscaledValue);

			DateTime time = new DateTime(unscaledValue);
			object label = this.GetLabel(time);
			if (label == null)
			{
				return null;
			}
			return label.ToString();
		}

		/// <summary>
		/// Returns the label to be displayed for the given data item.
		/// </summary>
		/// <param name="dataItem">The datetime value to be labeled.</param>
		/// <returns>Usually a string but could be something else entirely.</returns>
		protected internal override object GetLabel(object dataItem)
		{
			// Anything other than a DateTime is labelled by the base axis.
			if (!(dataItem is DateTime))
			{
				return base.GetLabel(dataItem);
			}

			DateTime d = DateTime.MinValue;
			bool hasPrior = false;
			// The previous label's time lets compressed mode drop the parts that repeat; the first
			// label drawn has no prior.
			if (this.PriorDataItem != null && this.PriorDataItem is DateTime)
			{
				d = (DateTime)(this.PriorDataItem);
				hasPrior = true;
			}

			object returnValue =
				TimeXAxis.GetLabel((DateTime)dataItem, hasPrior, d, this.LabellingMode, 
					this.VisibleRange, this.LabelFormats, this.Culture);
			
			if (returnValue != null)
			{
				return returnValue;
			}

			return base.GetLabel(dataItem);
		}

		/// <summary>
		/// Formats with the chosen pattern; a null pattern makes DateTime.ToString fall back to its
		/// general "G" pattern.
		/// </summary>
		internal static object GetLabel(DateTime time, bool hasPrior, DateTime prior, TimeAxisLabellingMode mode, TimeSpan visibleRange, IList<TimeAxisLabelFormat> labelFormats, CultureInfo culture)
		{
			string format = TimeXAxis.GetLabelFormat(time, hasPrior, prior, mode, visibleRange, labelFormats, culture);

			return time.ToString(format, culture);
		}

		/// <summary>
		/// Picks a pattern in two steps: first the repetition level against the prior label, then a
		/// source. Without LabelFormats the automatic pattern is used. Otherwise the format with
		/// the largest Range not above visibleRange wins, falling back to the one with the smallest
		/// Range. Example: formats for 1 day and 30 days choose the 1-day format for a 10-day span,
		/// and a 12-hour span also ends with it as the smallest.
		/// </summary>
		internal static string GetLabelFormat(DateTime time, bool hasPrior, DateTime prior, TimeAxisLabellingMode mode, TimeSpan visibleRange, IList<TimeAxisLabelFormat> labelFormats, CultureInfo culture)
		{
			TimeRepetitionLevel level = TimeRepetitionLevel.None;
			if (hasPrior)
			{
				level = TimeXAxis.GetTimeRepetitionLevel(time, prior);
			}

			TimeAxisLabelFormat justBelowRange = null;

			string format;
			if (labelFormats == null ||
				labelFormats.Count == 0)
			{
				format = GetAutoFormat(visibleRange, level, mode);
			}
			else
			{
				TimeSpan minLabelSpacing = TimeSpan.MaxValue;
				TimeAxisLabelFormat lowest = null;

				foreach (TimeAxisLabelFormat format2 in labelFormats)
				{
					if (format2.Range < minLabelSpacing)
					{
						minLabelSpacing = format2.Range;
						lowest = format2;
					}

					if (format2.Range > visibleRange)
						continue;

					if (justBelowRange == null || format2.Range > justBelowRange.Range)
					{
						justBelowRange = format2;
					}
				}

				if (justBelowRange == null)
				{
					justBelowRange = lowest;
				}

				if (justBelowRange == null)
				{
					return null;
				}

				// Each level falls back from its own repeated format to coarser ones and finally
				// to Format, so a same-day label uses the repeated-month pattern when no
				// repeated-day pattern is set.
				switch (level)
				{
					case TimeRepetitionLevel.Day:
						if (justBelowRange.RepeatedDayFormat != null)
						{
							format = justBelowRange.RepeatedDayFormat;
						}
						else if (justBelowRange.RepeatedMonthFormat != null)
						{
							format = justBelowRange.RepeatedMonthFormat;
						}
						else if (justBelowRange.RepeatedYearFormat != null)
						{
							format = justBelowRange.RepeatedYearFormat;
						}
						else
						{
							format = justBelowRange.Format;
						}
						break;
					case TimeRepetitionLevel.Month:
						if (justBelowRange.RepeatedMonthFormat != null)
						{
							format = justBelowRange.RepeatedMonthFormat;
						}
						else if (justBelowRange.RepeatedYearFormat != null)
						{
							format = justBelowRange.RepeatedYearFormat;
						}
						else
						{
							format = justBelowRange.Format;
						}
						break;
					case TimeRepetitionLevel.Year:
						if (justBelowRange.RepeatedYearFormat != null)
						{
							format = justBelowRange.RepeatedYearFormat;
						}
						else
						{
							format = justBelowRange.Format;
						}
						break;
					default:
						format = justBelowRange.Format;
						break;
				}
			}

			return format;
		}

		/// <summary>
		/// Ranks how much of the date repeats: same calendar day, else same month, else same year,
		/// else none; time of day is ignored.
		/// </summary>
		private static TimeRepetitionLevel GetTimeRepetitionLevel(DateTime time, DateTime prior)
		{
			if (time.Year == prior.Year &&
				time.Month == prior.Month &&
				time.Day == prior.Day)
			{
				return TimeRepetitionLevel.Day;
			}

			if (time.Year == prior.Year &&
				time.Month == prior.Month)
			{
				return TimeRepetitionLevel.Month;
			}

			if (time.Year == prior.Year)
			{
				return TimeRepetitionLevel.Year;
			}

			return TimeRepetitionLevel.None;
		}
		#endregion // Annotation

		#region Ticks / Gridlines

		#region HasUserInterval

		/// <summary>
		/// Gets/sets whether a user interval is in effect.
		/// </summary>
		protected internal override bool HasUserInterval
		{
			get
			{
				// Entries in the Intervals collection count as a user interval even when the base
				// flag is false; the setter only affects the base flag.
				return base.HasUserInterval ||
				       (this.Intervals != null && this.Intervals.Count > 0);
			}

			set
			{
				base.HasUserInterval = value;
			}
		}

		#endregion

		#region Interval

		/// <summary>
		/// Gets a collection of intervals to use when the axis range is below a certain value.
		/// </summary>
		[DontObfuscate]
		[JsonAPITreatAsCollection]
		[WidgetDependencyProperty(false)]
		public ObservableCollection<TimeAxisInterval> Intervals
		{
			get { return _Intervals; }
		} 
		#endregion // Interval

		/// <summary>
		/// Uses the axis's own visible span.
		/// </summary>
		private string GetAutoFormat(TimeRepetitionLevel level, TimeAxisLabellingMode mode)
		{
			return GetAutoFormat(this.VisibleRange, level, mode);
		}

		/// <summary>
		/// Chooses a .NET custom date pattern by visible span, dropping leading parts already shown
		/// by the prior label when labelling is compressed. Example: a 3-day span in compressed
		/// mode, with the prior label on the same day, gives "hh:mmtt" (12-hour time with AM/PM
		/// designator). Other modes give "MMM dd hh:mmtt".
		/// </summary>
		internal static string GetAutoFormat([SwiftMutableParameter] TimeSpan visibleRange, [SwiftMutableParameter] TimeRepetitionLevel level, TimeAxisLabellingMode mode)
		{
			if (mode != TimeAxisLabellingMode.Compressed)
			{
				level = TimeRepetitionLevel.None;
			}
			// Duration makes a negative span positive so that the thresholds still apply.
			visibleRange = visibleRange.Duration();

			// Years are approximated as 365 days, and each threshold is exclusive, so a span of
			// exactly 365 days falls to the "MMM dd" band.
			if (visibleRange > new TimeSpan(5 * 365, 0, 0, 0))
			{
				return "yyyy";
			}

			if (visibleRange > new TimeSpan(1 * 365, 0, 0, 0))
			{
				switch (level)
				{
					case TimeRepetitionLevel.Year:
					case TimeRepetitionLevel.Month:
					case TimeRepetitionLevel.Day:
						return "MMM";
					default:
						return "MMM yyyy";
				}
			}

			if (visibleRange > new TimeSpan(4 * 1, 0, 0, 0))
			{
				switch (level)
				{
					case TimeRepetitionLevel.Month:
					case TimeRepetitionLevel.Day:
						return "dd";
					default:
						return "MMM dd";
				}
			}

			if (visibleRange > new TimeSpan(1 * 1, 0, 0, 0))
			{
				switch (level)
				{
					case TimeRepetitionLevel.Month:
						return "dd hh:mmtt";
					case TimeRepetitionLevel.Day:
						return "hh:mmtt";
					default:
						return "MMM dd hh:mmtt";
				}
			}

			// Under one day no repetition trimming applies: minutes are shown above ten minutes
			// and seconds at or below it.
			if (visibleRange > new TimeSpan(0, 10, 0))
			{
				return "hh:mm";
			}

			return "hh:mm:ss";
		}

		/// <summary>
		/// Built once and then shared by all axes. Entries are inserted in ascending key order,
		/// which the scan in GetAutoInterval relies on when it takes the first entry whose key
		/// exceeds the wanted spacing.
		/// </summary>
		private static OrderedDictionary<TimeSpan, TimeAxisInterval> GoodIntervals()
		{
			if (_GoodIntervals == null)
			{
				_GoodIntervals = new OrderedDictionary<TimeSpan, TimeAxisInterval>
				{
						{ TimeSpan.Zero, new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Ticks, Interval = 1 } },

						{ TimeSpan.FromMilliseconds(1), new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Milliseconds, Interval = 1} },

						{ TimeSpan.FromSeconds(1), new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Seconds, Interval = 1 } },

						{ TimeSpan.FromSeconds(30), new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Seconds, Interval = 30 } },

						{ TimeSpan.FromMinutes(2), new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Minutes, Interval = 2 } },

						{ TimeSpan.FromMinutes(5), new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Minutes, Interval = 5 } },

						{ TimeSpan.FromHours(1), new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Hours, Interval = 1 } },

						{ TimeSpan.FromDays(1), new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Days, Interval = 1 } },

						{ TimeSpan.FromDays(2), new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Days, Interval = 2 } },

						{ TimeSpan.FromDays(5), new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Days, Interval = 5 } },

						{ TimeSpan.FromDays(10), new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Days, Interval = 10 } },

						{ TimeSpan.FromDays(30), new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Months, Interval = 1 } },

						{ TimeSpan.FromDays(60), new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Months, Interval = 3 } },

						{ TimeSpan.FromDays(365), new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Years, Interval = 1 } },

						{ TimeSpan.FromDays(3650), new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Years, Interval = 10 } }
				};
			}
			return _GoodIntervals;
		}

		/// <summary>
		/// Two strategies: with enhanced interval management and unrotated labels, the interval
		/// comes from how many labels fit; otherwise it comes from fixed bands of the visible span.
		/// </summary>
		private TimeAxisInterval GetAutoInterval()
		{
			if (this.UseEnhancedIntervalManagement)
			{
				var labelPanelIsHorizontal = this.LabelSettings == null || this.LabelSettings.Angle == 0;

				if (labelPanelIsHorizontal)
				{
					double resolution = ResolveHeuristicHorizontalResolution();

					// Number of labels that fit across the viewport at the estimated pixel width
					// per label; zero when the viewport is narrower than one label.
					int maxLabels = (int)Math.Floor(ViewportRect.Width / resolution);

					var largestValue = TimeSpan.MaxValue;

					// Smallest time between labels that keeps them from crowding; with no room it
					// is TimeSpan.MaxValue, so the scan below ends on the last, ten-year entry.
					var minLabelSpacing = maxLabels == 0 ? largestValue : TimeSpan.FromTicks((this.VisibleRange.Ticks / maxLabels));
						
					TimeAxisInterval lowest = null;
					// Take the first preset whose key exceeds the needed spacing, or the last one.
					// Example: a 10-day span over 1000 pixels at 100 pixels per label allows 10
					// labels, a 1-day spacing. The 1-day key is not greater than that, so the
					// 2-day preset is chosen.
					foreach (System.Collections.Generic.KeyValuePair<TimeSpan, TimeAxisInterval> preset in GoodIntervals())
					{
						lowest = preset.Value;
						if (preset.Key > minLabelSpacing)
						{
							break;
						}
					}

					// The reference comparison works because presets are shared instances from the
					// static table.
					if (lowest != _lastGoodInterval)
					{
						this.ResetPreciseWidthHeuristic();
					}

					_lastGoodInterval = lowest;

					return lowest;
				}
			}

			TimeSpan visibleRange = this.VisibleRange;
			// A zero span, as set when the visible range could not be measured, defaults to yearly
			// ticks.
			if (visibleRange == TimeSpan.Zero)
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Years, Interval = 1 };
			}

			// Bands run from coarse to fine with inclusive bounds, so exactly 30 days gives 5-day
			// ticks.
			if (visibleRange >= TimeSpan.FromDays(36500))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Years, Interval = 10 };
			}

			if (visibleRange >= TimeSpan.FromDays(1825))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Years, Interval = 1 };
			}

			if (visibleRange >= TimeSpan.FromDays(730))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Months, Interval = 3 };
			}

			if (visibleRange >= TimeSpan.FromDays(150))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Months, Interval = 1 };
			}

			if (visibleRange >= TimeSpan.FromDays(60))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Days, Interval = 10 };
			}

			if (visibleRange >= TimeSpan.FromDays(30))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Days, Interval = 5 };
			}

			if (visibleRange >= TimeSpan.FromDays(20))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Days, Interval = 2 };
			}

			if (visibleRange >= TimeSpan.FromDays(4))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Days, Interval = 1 };
			}

			if (visibleRange >= TimeSpan.FromDays(1))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Hours, Interval = 12 };
			}

			if (visibleRange >= TimeSpan.FromHours(6))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Hours, Interval = 1 };
			}

			if (visibleRange >= TimeSpan.FromMinutes(30))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Minutes, Interval = 5 };
			}

			if (visibleRange >= TimeSpan.FromMinutes(10))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Minutes, Interval = 2 };
			}

			return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Seconds, Interval = 30 };
		}

		/// <summary>
		/// User intervals apply when their Range is at or below the visible span, and the largest
		/// such one wins; the automatic choice covers spans below every Range. Example: Ranges of 1
		/// day and 7 days with a 3-day span choose the 1-day entry.
		/// </summary>
		private TimeAxisInterval GetInterval()
		{
			if (this.Intervals == null ||
				this.Intervals.Count == 0)
			{
				return GetAutoInterval();
			}

			// With user intervals but no measured span, yearly ticks are used instead of the
			// automatic chooser.
			if (this.VisibleRange == TimeSpan.Zero)
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Years, Interval = 1 };
			}

			TimeAxisInterval justBelowRange = null;

			foreach (TimeAxisInterval interval in this.Intervals)
			{
				if (interval.Range > this.VisibleRange)
					continue;

				if (justBelowRange == null ||
					interval.Range > justBelowRange.Range)
				{
					justBelowRange = interval; // Greatest that is closest to range
				}
			}

			if (justBelowRange != null)
			{
				return justBelowRange;
			}

			return GetAutoInterval();
		}

		/// <summary>
		/// Gets the time of the data item prior to the one being currently labeled.
		/// This is used for the compressed labelling mode so the truncated items
		/// appear that way when they are some kind of annotation.
		/// </summary>
		private object PriorDataItem
		{
			get;
			set;
		}

		/// <summary>
		/// Rebuilds the axis line, strips, major lines and labels for the current window, then
		/// hands the labels to the label panel.
		/// </summary>
		protected override void RenderAxisOverride(bool animate)
		{
			base.RenderAxisOverride(animate);

			// Renders the axis lines, labels, ticks, and gridlines.

			Rect windowRect = this.SeriesViewer != null ? this.SeriesViewer.ActualWindowRect : Rect.Empty;
			Rect viewportRect = !windowRect.IsEmpty ? this.ViewportRect : Rect.Empty;
			Rect effectiveViewportRect = this.GetCurrentEffectiveViewport();
			Rect contentViewport = this.GetContentViewport();

			ScalerParams sp = new ScalerParams(windowRect, viewportRect, this.IsInverted, effectiveViewportRect);

			// No data column and no explicit minimum or maximum leaves nothing to place, so
			// drawing stops after the base rendering has run.
			if (this.DateTimeColumn == null && !this.MaximumValueIsSet() && !this.MinimumValueIsSet())
			{
				return;
			}

			if (!windowRect.IsEmpty && !viewportRect.IsEmpty)
			{
				// The default crossing is the viewport bottom; a numeric Y crossing axis moves it
				// to its crossing value.
				double crossing = viewportRect.Bottom;
				double crossingInWindow = crossing - viewportRect.Top;

				if (this.CrossingAxis != null && this.CrossingAxis is NumericYAxis)
				{
					this.ScaleCrossingValue(
						out crossing, out crossingInWindow, windowRect, viewportRect, effectiveViewportRect, viewportRect.Top, viewportRect.Bottom);
				}

				if (double.IsNaN(crossing))
				{
					// NaN messes up comparisons, let's just cap it at zero
					crossing = 0.0;
				}

                HorizontalLine(this.View.GetAxisLinesGeometry(), crossing, viewportRect, this.View.GetAxisLinesPathInfo(), true);

				this.LabelPanel.CrossingValue = crossingInWindow;

				// Integer pixel limits of the content area, rounded outward, decide which ticks
				// get lines and labels.
				int viewportRightLimit = (int)Math.Ceiling(contentViewport.Right);
				int viewportLeftLimit = (int)Math.Floor(contentViewport.Left);

                GeometryCollection strips = this.View.GetStripsGeometry();

                PathRenderingInfo style = this.View.GetMajorLinesPathInfo();
                GeometryCollection majorLineGeometries = this.View.GetMajorLinesGeometry();

				// Must precede MajorValues, which reads the visible minimum, maximum and span that
				// this call sets.
				this.UpdateVisibleRange();

				List<DateTime> ticks = new List<DateTime>(this.MajorValues());

				List<double> scaledValues = new List<double>();
				for (int i = 0; i < ticks.Count; i++)
				{
					scaledValues.Add(ticks[i].Ticks);
				}

				// Ticks are ascending, so the batch call can resume its break scan from one tick
				// to the next.
				this.GetScaledValueList(scaledValues, 0, scaledValues.Count, sp);

				// Cleared so that the first label has no prior and shows its full compressed
				// pattern.
				this.PriorDataItem = null;

				for (int i = 0; i < ticks.Count; i++)
				{
					DateTime time = ticks[i];
					double scaledValue = scaledValues[i];

					int scaledStart = (int)Math.Round(scaledValue);
					// Ticks left of the viewport still get a line and, on even indexes, a strip
					// that can reach into view.
					if (scaledStart <= viewportRightLimit)
					{
						//strip
						if (i % 2 == 0)
						{
							// Every other interval gets a strip, running to the next tick or, for
							// the last tick, to the content's right edge.
							double scaledEnd = i < scaledValues.Count - 1 ? scaledValues[i + 1] : contentViewport.Right;
							this.VerticalStrip(strips, scaledValue, scaledEnd, viewportRect);
						}
						//line
						this.VerticalLine(majorLineGeometries, scaledValue, viewportRect, style, false);
						this.MajorLinePositions.Add(scaledValue);
					}

					// Labels are created only for ticks inside the content area, and PriorDataItem
					// advances only for those, so compressed labels compare against the previous
					// visible label.
					if (scaledStart >= viewportLeftLimit && scaledStart <= viewportRightLimit)
					{
						object labelVal = this.GetLabel(time);
						this.PriorDataItem = time;

						if (labelVal != null)
						{
							this.LabelDataContext.Add(labelVal);
							this.LabelPositions.Add(new LabelPosition(scaledValue));
						}
					}
				}

				// Cleared so that GetLabel calls from elsewhere do not compare against the last
				// tick.
				this.PriorDataItem = null;
			}

            if (this.LabelSettings == null || this.LabelSettings.Visibility == Visibility.Visible)
            {
                // When labels sit inside the plot next to a crossing axis, the viewer's panels are
                // invalidated so that they are laid out again.
                if (this.CrossingAxis != null && this.LabelSettings != null )
                {
                    if (this.LabelSettings.Location == AxisLabelsLocation.InsideTop ||
                        this.LabelSettings.Location == AxisLabelsLocation.InsideBottom)
                    {
                        this.SeriesViewer.InvalidatePanels();
                    }
                }
            }

			// Now send provided in data references to the label panel.
			this.LabelPanel.LabelDataContext = this.LabelDataContext;
			this.LabelPanel.LabelPositions = this.LabelPositions;
			this.LabelPanel.ResetTruncationStatus();

			// Render what is recieved by the label panel.
			this.RenderLabels();
		}

		/// <summary>
		/// Produces tick times from the outer visible minimum up to VisibleMaximum at the chosen
		/// interval, stepping over breaks.
		/// </summary>
		private IEnumerable<DateTime> MajorValues()
		{
			Rect windowRect = this.SeriesViewer != null ? this.SeriesViewer.ActualWindowRect : Rect.Empty;
			Rect viewportRect = !windowRect.IsEmpty ? this.ViewportRect : Rect.Empty;
			Rect effectiveViewportRect = this.GetCurrentEffectiveViewport();
			Rect contentViewport = this.GetContentViewport();
			ScalerParams sp = new ScalerParams(windowRect, viewportRect, this.IsInverted, effectiveViewportRect);

			TimeAxisInterval interval = this.GetInterval();

			// Starts from the outer visible minimum, so the first tick may lie in the
			// half-category margin.
			DateTime t = this.TrueVisibleMinimum;

			// Without an explicit minimum, the start is rounded up to a calendar boundary of the
			// interval's unit. Example: 15 March 10:30 with monthly ticks becomes 1 April, and
			// with daily ticks 16 March 00:00. Hours are rounded only when the minutes are
			// nonzero.
			if (this.MinimumValueIsSet() == false && interval != null)
			{
				if (interval.IntervalType == TimeAxisIntervalType.Months &&
					t.Day != 1)
				{
					t = t.AddMonths(1);
					t = new DateTime(t.Year, t.Month, 1);
				}
				else if (interval.IntervalType == TimeAxisIntervalType.Days &&
					t.TimeOfDay != TimeSpan.Zero)
				{
					t = t.AddDays(1);
					t = new DateTime(t.Year, t.Month, t.Day);
				}
				else if (interval.IntervalType == TimeAxisIntervalType.Hours &&
					t.Minute != 0)
				{
					t = t.AddHours(1);
					t = new DateTime(t.Year, t.Month, t.Day, t.Hour, 0, 0);
				}
			}

			List<DateTime> timeList = new List<DateTime>();

			int c = 0;
			while (t <= this.VisibleMaximum && interval.Interval != 0)
			{
				// A hard cap of 10000 ticks keeps a tiny interval over a wide span from looping
				// without end.
				if (c++ >= 10000)
				{
					break;
				}

				KeyValuePair<TimeAxisBreak, double> containingBreak = this.GetContainingBreak(t);
				DateTime loop = t;
				// A tick that falls inside a break is replaced by the time NextTime gives for the
				// break's end, so no tick is drawn in removed time.
				if (containingBreak.Key != null)
				{
					loop = interval.NextTime(containingBreak.Key.End);
				}

				timeList.Add(loop);
				// Advance by whole intervals until past the emitted tick, so that after a break
				// the stepping continues beyond it and never emits the same time twice.
				while (t <= loop)
				{
					t = interval.AddTo(t);
				}
			}

			return timeList;
		}

		/// <summary>
		/// Linear search for the first break containing the time, ends inclusive; the default pair
		/// with a null key means none does.
		/// </summary>
		private KeyValuePair<TimeAxisBreak, double> GetContainingBreak(DateTime time)
		{
			if (this.BreakPositions == null)
			{
				return new KeyValuePair<TimeAxisBreak, double>();
			}

			foreach (KeyValuePair<TimeAxisBreak, double> pair in this.BreakPositions)
			{
				if (pair.Key.Start <= time && pair.Key.End >= time)
				{
					return pair;
				}
			}

			return new KeyValuePair<TimeAxisBreak, double>();
		}

		/// <summary>
		/// Span between the inner visible edges; zero signals that the range could not be measured.
		/// </summary>
		private TimeSpan VisibleRange
		{
			get;
			set;
		}
		/// <summary>
		/// Inner visible edges, inset by half a category outside ordinal mode; the True values are
		/// the outer content edges.
		/// </summary>
		internal DateTime VisibleMinimum
		{
			get { return _VisibleMinimum; }
			private set { _VisibleMinimum = value; }
		}
		internal DateTime TrueVisibleMinimum
		{
			get { return _TrueVisibleMinimum; }
			private set { _TrueVisibleMinimum = value; }
		}
		internal DateTime TrueVisibleMaximum
		{
			get { return _TrueVisibleMaximum; }
			private set { _TrueVisibleMaximum = value; }
		}
		internal DateTime VisibleMaximum
		{
			get { return _VisibleMaximum; }
			private set { _VisibleMaximum = value; }
		}
		/// <summary>
		/// Measures the visible time range by unscaling the content viewport's edges, both the
		/// outer edges and the edges inset by half a category.
		/// </summary>
		protected override void UpdateVisibleRange()
		{
			base.UpdateVisibleRange();

			if (this.SeriesViewer == null || !this.SeriesViewer.ViewportRect.IsPlottable())
			{
				return;
			}

			ScalerParams sp =
				new ScalerParams(this.SeriesViewer.ActualWindowRect, this.SeriesViewer.ViewportRect, this.IsInverted, this.SeriesViewer.EffectiveViewport);

			Rect cv = this.GetContentViewport();
			double left = cv.Left;
			double right = cv.Right;
			double innerViewLeft = cv.Left;
			double innerViewRight = cv.Right;

			if ((NonNumericCategoryMode)this.CategoryMode != NonNumericCategoryMode.Ordinal)
			{
				double categorySize = this.GetCategorySize(sp.WindowRect, sp.ViewportRect, sp.EffectiveViewportRect);
				innerViewLeft += categorySize / 2.0;
				innerViewRight -= categorySize / 2.0;
			}

			long start = (long)this.GetUnscaledValue(left, sp);
			long end = (long)this.GetUnscaledValue(right, sp);
			long innerStart = (long)this.GetUnscaledValue(innerViewLeft, sp);
			long innerEnd = (long)this.GetUnscaledValue(innerViewRight, sp);

			// Negative ticks mean the edges unscaled to before year one; the span is zeroed and
			// the previous bounds are kept.
			if (innerStart < 0 ||
				innerEnd < 0)
			{
				this.VisibleRange = TimeSpan.Zero;
				return;
			}

			// Clamp into the tick range of DateTime so that the constructors below cannot throw.
			start = Math.Min(DateTime.MaxValue.Ticks, start);
			end = Math.Min(DateTime.MaxValue.Ticks, end);

			start = Math.Max(DateTime.MinValue.Ticks, start);
			end = Math.Max(DateTime.MinValue.Ticks, end);

			innerStart = Math.Min(DateTime.MaxValue.Ticks, innerStart);
			innerEnd = Math.Min(DateTime.MaxValue.Ticks, innerEnd);

			// Min and max are taken so that an inverted axis, whose left edge holds the later
			// time, still gives ordered bounds.
			DateTime visibleMinimum = new DateTime(Math.Min(start, end));
			DateTime visibleMaximum = new DateTime(Math.Max(start, end));
			DateTime visibleMinimum2 = new DateTime(Math.Min(innerStart, innerEnd));
			DateTime visibleMaximum2 = new DateTime(Math.Max(innerStart, innerEnd));

			// Listeners are notified only when the inner bounds move, not when just the outer ones
			// do.
			bool changed = this.VisibleMinimum != visibleMinimum2 || this.VisibleMaximum != visibleMaximum2;

			this.VisibleMinimum = visibleMinimum2;
			this.VisibleMaximum = visibleMaximum2;
			this.TrueVisibleMinimum = visibleMinimum;
			this.TrueVisibleMaximum = visibleMaximum;

			if (changed && this.VisibleRangeChanged != null)
			{
				this.VisibleRangeChanged(this, EventArgs.Empty);
			}

			this.VisibleRange = this.VisibleMaximum - this.VisibleMinimum;
		}

		#endregion // Ticks / Gridlines

		#region NonNumeric Methods

		#region IScalableAxis Members

		/// <summary>
		/// Returns the zero-based offset for series with the same index "equivalent"
		/// series things in ColumnSeries to keep around.
		/// </summary>
		protected internal override double GetOffset(Rect windowRect, Rect viewportRect, Rect effectiveViewportRect, int seriesIndex, int categoryMode)
		{
			// Series on this axis are not shifted within a category, so the offset is zero.
			return 0d;
		}

		#endregion // IScalableAxis Members

		#endregion // NonNumeric Methods

		#region IIndexNameableAxis Methods

		/// <summary>
		/// Given an unscaled value provided by a series or scaler, determines the index within the axis.
		/// </summary>
		/// <param name="unscaledValue">The unscaled value expressed by a series or grid line param.</param>
		/// <returns>The index.</returns>
		public override int GetIndexClosestToUnscaledValue(double unscaledValue)
		{
			// Finds the data index whose time is nearest the value, working on the sorted order of
			// DateTimeColumn.
			ISortingAxis a = this as ISortingAxis;

			if (a.SortedIndices == null ||
				a.SortedIndices.Count == 0)
			{
				return -1;
			}

			Infragistics.Controls.Charts.Util.SortedListView<DateTime> scol =
				 new Infragistics.Controls.Charts.Util.SortedListView<DateTime>(this.DateTimeColumn, a.SortedIndices);

			// Values outside the tick range of DateTime cannot be converted and have no index.
			if (unscaledValue < DateTime.MinValue.Ticks ||
				unscaledValue > DateTime.MaxValue.Ticks)
			{
				return -1;
			}

			DateTime dateTimeUnscaled = new DateTime((long)(unscaledValue));

			int searchResult = this.GetSearchResult(dateTimeUnscaled, scol);
			// The search result is clamped into the sorted list and then paired with a neighbour,
			// so that the value lies between low and hi.
			searchResult = Math.Max(0, Math.Min(a.SortedIndices.Count - 1, searchResult));
			int low, hi;

			if (scol[searchResult] < dateTimeUnscaled)
			{
				low = searchResult;
				hi = low + 1;
			}
			else
			{
				hi = searchResult;
				low = searchResult - 1;
			}

			if (low < 0)
			{
				return hi;
			}
			else if (hi >= a.SortedIndices.Count)
			{
				return low;
			}

			// check which distance closer
			DateTime lowT = scol[low];
			DateTime hiT = scol[hi];

			ScalerParams sp = new ScalerParams(this.SeriesViewer.WindowRect, this.ViewportRect, this.IsInverted, this.SeriesViewer.EffectiveViewport);

			// The three scalings run in ascending time order, as the resumed cursor scan needs;
			// ResetCursor restores single-call mode.
			this.StartCursor();

			double dloScaled = this.GetScaledValue(lowT.Ticks, sp);
			double dhiwScaled = this.GetScaledValue(unscaledValue, sp);
			double hiwScaled = this.GetScaledValue(hiT.Ticks, sp);

			this.ResetCursor();

			// A neighbour outside the visible range loses to one inside it, whatever the
			// distances.
			if (lowT < this.TrueVisibleMinimum && hiT <= this.TrueVisibleMaximum)
			{
				// prefer hi as low is off screen.
				return this.SortedDateTimeIndices[hi];
			}
			else if (hiT > this.TrueVisibleMaximum && lowT >= this.TrueVisibleMinimum)
			{
				// prefer low as hi is off screen.
				return this.SortedDateTimeIndices[low];
			}

			// Otherwise the neighbour nearer in pixels wins, which accounts for breaks making
			// equal time gaps look different; ties go to hi.
			if (Math.Abs(dloScaled - dhiwScaled) < Math.Abs(hiwScaled - dhiwScaled))
			{
				return this.SortedDateTimeIndices[low];
			}

			return this.SortedDateTimeIndices[hi];
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Subscribes to the CollectionChanged event of the TimeRegionCollection.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">Event arguments.</param>
		[Unowned]
		private void HandleBreaksCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Omission first, then positions, since the positions divide by the range minus the
			// omission.
			this.CalculateOmission();
			this.CalculateBreakPositions();

			// Breaks make equal time steps uneven on screen, and the label panel is told so.
			if (this.LabelPanel != null)
				this.LabelPanel.AreLabelsUnevenlySpaced = this.Breaks.Count > 0;

			this.RenderAxis(false);

            // Every series drawn on this axis moves when breaks change, so each one is redrawn.
            foreach (Series s in this.DirectSeries())
			{
                s.RenderSeries(false);
            }
		}

		/// <summary>
		/// Subscribes to the CollectionChanged event of the LabelFormats collection.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">Event arguments.</param>
		[Unowned]
		private void HandleLabelFormatsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.RenderAxis(false);
		}

		/// <summary>
		/// Subscribes to the CollectionChanged event of the Intervals collection.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">Event arguments.</param>
		[Unowned]
		private void HandleIntervalsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.RenderAxis(false);
		}

		#endregion // Event Handlers

		#endregion // Methods

		#region ITimeRangeSelectorAxis

		public override bool IsCategoryDateTime
		{
			get
			{
				return false;
			}
		}

		DateTime ITimeRangeSelectorAxis.ActualMinimumValue
		{
			get
			{
				return ActualMinimumValue;
			}
		}

		DateTime ITimeRangeSelectorAxis.ActualMaximumValue
		{
			get
			{
				return ActualMaximumValue;
			}
		}

		DateTime ITimeRangeSelectorAxis.VisibleMinimum
		{
			get
			{
				return VisibleMinimum;
			}
		}

		DateTime ITimeRangeSelectorAxis.VisibleMaximum
		{
			get
			{
				return VisibleMaximum;
			}
		}

		/// <summary>
		/// Converts a selected time span into a horizontal window rectangle over the full,
		/// uncompressed range, with NaN for the vertical parts. Example: a range of days 0 to 10
		/// and a selection of days 2 to 7 give left 0.2, right 1 - 3/10 = 0.7 and width 0.5.
		/// </summary>
		Rect ITimeRangeSelectorAxis.GetWindowRectForSelection(DateTime selectionStart, DateTime selectionEnd)
		{
			var adjustment = ActualMaximumValue - ActualMinimumValue;

			double l = (selectionStart - ActualMinimumValue).TotalMilliseconds / adjustment.TotalMilliseconds;
			double r = 1 - (ActualMaximumValue - selectionEnd).TotalMilliseconds / adjustment.TotalMilliseconds;

			// Right is capped at 1 and the width at zero, so a selection past the maximum or a
			// reversed one still gives a valid rectangle.
			r = Math.Min(1, r);

			return new Rect(l, double.NaN, Math.Max(0, r - l), double.NaN);
		}

		/// <summary>
		/// Size in pixels of one data interval. The visible span, scaled by the ratio of the given
		/// window to the viewer's window, is divided by InferredInterval, and the viewport width is
		/// shared among that many intervals plus one, never exceeding a quarter of the width.
		/// Example: a 10-day span, equal windows and a 1-day inferred interval give 10 intervals,
		/// so the size is width / 11.
		/// </summary>
		internal override double GetCategorySize(
			Rect windowRect,
			Rect viewportRect,
			Rect effectiveViewportRect)
		{
			if (this.VisibleRange != TimeSpan.Zero)
			{
				TimeSpan scaledVisibleRange = TimeSpan.FromTicks((long)(this.VisibleRange.Ticks *
						(windowRect.Width / (this.SeriesViewer != null ? this.SeriesViewer.ActualWindowRect.Width : 1))));
				double intervals = (double)scaledVisibleRange.Ticks / (double)this.InferredInterval.Ticks;

				return Math.Min(viewportRect.Width / 4, viewportRect.Width / (intervals + 1));
			}
			// With no measured span the base axis decides.
			return base.GetCategorySize(
				windowRect,
				viewportRect,
				effectiveViewportRect);
		}

		private TimeSpan InferredInterval { get; set; }

		/// <summary>
		/// Guesses the data spacing by majority vote over the gaps between the first five times.
		/// Example: days 0, 1, 2, 4, 5 give gaps 1, 1, 2, 1, so one day wins with three votes. On a
		/// tie, the gap that first reached the top count is kept. With one item no gap is seen and
		/// the result is zero.
		/// </summary>
		internal static TimeSpan InferInterval(Func<int, DateTime> timeAt, int count)
		{
			int c = Math.Min(5, count);
			DateTime prev = timeAt(0);
			Dictionary<TimeSpan, int> votes = new Dictionary<TimeSpan, int>();
			int max = 0;
			TimeSpan bestGuess = TimeSpan.Zero;
			for (int i = 1; i < c; i++)
			{
				DateTime cur = timeAt(i);
				TimeSpan guess = cur - prev;
				if (!votes.ContainsKey(guess))
				{
					votes.Add(guess, 0);
				}

				votes[guess] = votes[guess] + 1;
				if (votes[guess] > max)
				{
					max = votes[guess];
					bestGuess = guess;
				}

				prev = cur;
			}

			return bestGuess;
		}

		private TimeSpan InferInterval()
		{
			// Fewer than two times or no sorted order leaves nothing to measure, so zero is
			// returned.
			if (this.DateTimeColumn == null ||
				this.DateTimeColumn.Count < 2 ||
				this.SortedDateTimeIndices == null)
			{
				return TimeSpan.Zero;
			}

			// Times are read through the sorted indices so that the gaps follow time order rather
			// than row order.
			return TimeXAxis.InferInterval((ii) => this.DateTimeColumn[this.SortedDateTimeIndices[ii]], this.DateTimeColumn.Count);
		}

		protected override void PopulateSortedIndices()
		{
			base.PopulateSortedIndices();
			// Re-infer whenever the sorted order is rebuilt, since the inference reads that order.
			this.InferredInterval = this.InferInterval();
		}

		/// <summary>
		/// Standard .NET patterns: long date "D" for daily or coarser data, otherwise general date
		/// with short time "g".
		/// </summary>
		internal static string ItemLabelFormatFor(TimeSpan interval)
		{
			if (interval >= TimeSpan.FromDays(1))
			{
				return "D";
			}
			else
			{
				return "g";
			}
		}

		string ITimeRangeSelectorAxis.ItemLabelFormat()
		{
			return TimeXAxis.ItemLabelFormatFor(this.InferredInterval);
		}

		public event EventHandler<EventArgs> VisibleRangeChanged;

		/// <summary>
		/// Visible index bounds come from the inner visible times, not from the rectangles passed
		/// in.
		/// </summary>
		protected override int FirstVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewport, Rect contentViewport)
		{
			return this.FirstVisibleIndex(this.VisibleMinimum);
		}

		protected override int LastVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewportRect, Rect contentViewport)
		{
			return this.LastVisibleIndex(this.VisibleMaximum);
		}

		#endregion  // ITimeRangeSelectorAxis

	}
}
