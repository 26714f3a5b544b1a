/*
 * Tracks chart series highlights and animates them in and out. StartHighlight adds or revives a
 * highlight. EndHighlight does not end it at once: it queues the end for DismissHighlightDelay,
 * and a delayed check then sets expired entries to fade out. Tick is driven by an animation
 * progress value. It moves each highlight's Progress toward 1 or 0 and slows fade-outs so they
 * keep pace with fade-ins. It drops highlights that have faded out, marks which series must
 * redraw, and computes summary progress values. ExecutionContext must be set before any end is
 * queued.
 */
using System.Collections.Generic;
using System;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Highlights are keyed by value through HighlightingInfoComparer, so a fresh HighlightingInfo
	/// with the same series, range and marker flag finds the instance already stored. Callers then
	/// work on that stored instance.
	/// </summary>
	[WidgetIgnoreDependsAttribute("CategoryAxisBase")]
	[WidgetIgnoreDependsAttribute("CategoryDateTimeXAxis")]
	internal class HighlightingManager : IHighlightingManager
	{
		#region Methods
		/// <summary>
		/// DirectlyOver is the default, so highlights start out exclusive. The delay of 200 is
		/// passed to ExecuteDelayed and compared against differences of GetCurrentRelativeTime.
		/// </summary>
		public HighlightingManager()
		{
			this.HighlightingBehavior = SeriesHighlightingBehavior.DirectlyOver;
			this.DirtySeries = new List<Series>();
			this.DismissHighlightDelay = 200;
		}
		#endregion

		/// <summary>
		/// Each dictionary is paired with a list that holds the same entries. The dictionary gives
		/// lookup by value and the list gives ordered iteration, so every add or remove must touch
		/// both.
		/// </summary>
		Dictionary<HighlightingInfo, HighlightingInfo> _activeHighlights = new Dictionary<HighlightingInfo, HighlightingInfo>(new HighlightingInfoComparer());
		List<HighlightingInfo> _allHighlights = new List<HighlightingInfo>();
		Dictionary<HighlightingInfo, HighlightingInfo> _queuedEndHighlights = new Dictionary<HighlightingInfo, HighlightingInfo>(new HighlightingInfoComparer());
		List<HighlightingInfo> _allQueuedEndHighlights = new List<HighlightingInfo>();
		/// <summary>
		/// Shared scratch list used by ProcessQueuedEndHighlights and CheckEndingHighlights. Each
		/// of them clears it before returning, so it must be empty on entry.
		/// </summary>
		List<HighlightingInfo> _toRemove = new List<HighlightingInfo>();
		bool _endingCheckNeeded;
		bool _endingCheckQueued;
		/// <summary>
		/// Mirrors DirtySeries so that each series is added at most once per Tick.
		/// </summary>
		Dictionary<Series, bool> _dirtySeriesMap = new Dictionary<Series, bool>();
		Dictionary<Series, HighlightingData> _progressing = new Dictionary<Series, HighlightingData>();
		List<Series> _progressingSeries = new List<Series>();
		long _checkTime;
		double _lastProgress;

		#region Properties
		public SeriesHighlightingBehavior HighlightingBehavior { get; set; }
		/// <summary>
		/// Only the DirectlyOver behavior counts as exclusive. That mode ends other series' pending
		/// highlights early and groups ranged highlights with full-range ones in Tick.
		/// </summary>
		bool IsExclusiveHighlight { get { return this.HighlightingBehavior == SeriesHighlightingBehavior.DirectlyOver; } }
		#endregion

		#region IHighlightingManager Members
		IExecutionContext _context;
		public IExecutionContext ExecutionContext { get { return _context; } set { _context = value; } }

		public void StartHighlight([SwiftMutableParameter]HighlightingInfo info)
		{
			if (info == null)
				return;

			// Resolves pending ends that clash with the new highlight before it is added or
			// revived.
			this.ProcessQueuedEndHighlights(info);

			// Set before Tick has anything to animate. Tick clears it again once no active
			// highlights remain.
			this.InProgress = true;

			if (!_activeHighlights.ContainsKey(info))
			{
				info.State = HighlightingState.In;
				_activeHighlights[info] = info;
				_allHighlights.Add(info);
			}
			else
			{
				// Switches to the stored instance so that the state change below lands on the
				// tracked object.
				info = _activeHighlights[info];
			}

			// A highlight that was fading out turns around and fades back in from its current
			// Progress, without restarting from zero. In and Static entries are left as they are.
			if (info.State == HighlightingState.Out)
				info.State = HighlightingState.In;
		}

		private HighlightingInfo ProcessQueuedEndHighlights([SwiftMutableParameter]HighlightingInfo info)
		{
			//Queued end highlighting code:
			//See if we're starting a highlight that just ended, and that was
			//for the same target series. If that's the case then just stop where we are.

			HighlightingInfo adjustedHighlight = null;

			// An exact match still waiting to end is simply taken off the queue. It stays active
			// in its current state, so a quick end-then-start causes no flicker.
			if (_queuedEndHighlights.ContainsKey(info))
			{
				info = _queuedEndHighlights[info];

				_queuedEndHighlights.Remove(info);
				_allQueuedEndHighlights.Remove(info);
				adjustedHighlight = info;
			}
			List<HighlightingInfo> toRemove = _toRemove;
			for (int i = 0; i < _allQueuedEndHighlights.Count; i++)
			{
				HighlightingInfo alt = _allQueuedEndHighlights[i];

				// A new full-range highlight on a series whose full-range highlight is waiting to
				// end reuses that entry. The entry is removed from both collections and re-keyed
				// with the new range and exclusivity, then added back. The remove is required
				// because the comparer hashes StartIndex and EndIndex, so changing them in place
				// would strand the key. Any further such matches are ended.
				if (alt.IsFullRange && info.IsFullRange && info.Series == alt.Series)
				{
					if (adjustedHighlight == null)
					{
						_queuedEndHighlights.Remove(alt);
						_allQueuedEndHighlights.Remove(alt);

						HighlightingInfo previousInfo = _activeHighlights[alt];
						_activeHighlights.Remove(previousInfo);
						_allHighlights.Remove(previousInfo);

						previousInfo.StartIndex = info.StartIndex;
						previousInfo.EndIndex = info.EndIndex;
						previousInfo.IsExclusive = info.IsExclusive;
						_activeHighlights[previousInfo] = previousInfo;
						_allHighlights.Add(previousInfo);
						adjustedHighlight = previousInfo;
					}
					else
					{
						toRemove.Add(alt);
					}
				}

				// In exclusive mode, pending ends on other series are ended now, without waiting
				// out the delay.
				if (IsExclusiveHighlight && alt.Series != info.Series)
				{
					toRemove.Add(alt);
				}

				// A pending ranged end on the same series and of the same marker kind is ended now
				// when its range differs from the new one. Example: a queued item 3..3 is ended
				// when item 5..5 starts.
				if (alt.Series == info.Series && alt.IsMarker == info.IsMarker && !alt.IsFullRange)
				{
					if (alt.StartIndex != info.StartIndex || alt.EndIndex != info.EndIndex)
					{
						toRemove.Add(alt);
					}
				}
			}

			for (int i = 0; i < toRemove.Count; i++)
			{
				_allQueuedEndHighlights.Remove(toRemove[i]);
				_queuedEndHighlights.Remove(toRemove[i]);
				this.EndHighlightCore(toRemove[i]);
			}

			toRemove.Clear();

			if (adjustedHighlight != null)
				return adjustedHighlight;

			return info;
		}

		/// <summary>
		/// Ignored unless a matching highlight is active. The stored instance is queued, not the
		/// caller's object.
		/// </summary>
		public void EndHighlight([SwiftMutableParameter]HighlightingInfo info)
		{
			if (info == null)
				return;

			if (!_activeHighlights.ContainsKey(info))
				return;

			info = _activeHighlights[info];
			this.QueueEndHighlight(info);
		}
		public int DismissHighlightDelay { get; set; }
		/// <summary>
		/// EndingStart is only recorded on the first queueing, so repeated EndHighlight calls do
		/// not push the end back. _endingCheckQueued keeps at most one delayed check pending at a
		/// time.
		/// </summary>
		private void QueueEndHighlight(HighlightingInfo info)
		{
			//Queued end highlighting code:
			//Instead of starting the EndHighlight right away, postpone it by DismissHighlightDelay
			if (!_queuedEndHighlights.ContainsKey(info))
			{
				_queuedEndHighlights.Add(info, info);
				_allQueuedEndHighlights.Add(info);
				info.EndingStart = this.ExecutionContext.GetCurrentRelativeTime();
			}

			this._endingCheckNeeded = true;
			if (!_endingCheckQueued)
			{
				_endingCheckQueued = true;
				this.ExecutionContext.ExecuteDelayed(this.CheckEndingHighlights, this.DismissHighlightDelay);
			}
		}

		/// <summary>
		/// Ends every queued highlight whose wait has reached DismissHighlightDelay. If some are
		/// still waiting, it reschedules for the largest remaining wait. Example: delay 200,
		/// entries queued at 900 and 1100, check at 1150. The first has waited 250 and is ended.
		/// The second has waited 50, so the next check comes in 150.
		/// </summary>
		[WeakAttribute]
		private void CheckEndingHighlights()
		{
			_endingCheckQueued = false;

			if (!this._endingCheckNeeded)
				return;

			List<HighlightingInfo> toRemove = _toRemove;

			long nextDelay = 0;
			long currentTime = this.ExecutionContext.GetCurrentRelativeTime();
			for (int i = 0; i < _allQueuedEndHighlights.Count; i++)
			{
				HighlightingInfo info = _allQueuedEndHighlights[i];
				if (currentTime - info.EndingStart >= this.DismissHighlightDelay)
				{
					toRemove.Add(info);
				}
				else
				{
					nextDelay = Math.Max(nextDelay, this.DismissHighlightDelay - (currentTime - info.EndingStart));
				}
			}

			for (int i = 0; i < toRemove.Count; i++)
			{
				_allQueuedEndHighlights.Remove(toRemove[i]);
				_queuedEndHighlights.Remove(toRemove[i]);
				this.EndHighlightCore(toRemove[i]);
			}

			if (toRemove.Count > 0)
			{
				// Ended highlights are now Out and need animation frames to fade, so the animator
				// is asked to run.
				if (EnsureAnimator != null)
					EnsureAnimator();
			}
			toRemove.Clear();

			if (nextDelay > 0)
			{
				this._endingCheckNeeded = true;
				this._endingCheckQueued = true;
				this.ExecutionContext.ExecuteDelayed(this.CheckEndingHighlights, (int)nextDelay);
			}
		}

		/// <summary>
		/// An In highlight keeps its current Progress and fades out from there. A Static one is
		/// pinned to 1 first, so its fade starts from full. Entries already Out are unchanged.
		/// </summary>
		private void EndHighlightCore(HighlightingInfo info)
		{
			if (info.State == HighlightingState.In)
				info.State = HighlightingState.Out;
			if (info.State == HighlightingState.Static)
			{
				info.State = HighlightingState.Out;
				info.Progress = 1;
			}
		}
		/// <summary>
		/// Drops every highlight at once with no fade-out and resets all summary values. A delayed
		/// check already scheduled will still run; with the flag cleared, it just returns.
		/// </summary>
		public void Clear()
		{
			_allQueuedEndHighlights.Clear();
			_queuedEndHighlights.Clear();
			this._endingCheckNeeded = false;

			_allHighlights.Clear();
			_activeHighlights.Clear();

			this.MaxHighlightingProgress = 0;
			this.SumHighlightingProgress = 0;

			this.MaxMarkerHighlightingProgress = 0;
			this.SumMarkerHighlightingProgress = 0;
			this.TotalHighlightingProgress = 0;
		}

		public Action EnsureAnimator { get; set; }
		/// <summary>
		/// Two passes. The first returns an In or Static highlight of the same series and marker
		/// kind whose range contains startIndex..endIndex, or which is full-range. Only if none is
		/// found does the second pass return a matching Out highlight. Example: a request for 3..3
		/// matches an entry 2..5. Returns null when nothing matches.
		/// </summary>
		public HighlightingInfo GetHighlightingInfo(Series owner, IFastItemsSource itemsSource, int startIndex, int endIndex, bool isMarker)
		{
			for (int i = 0; i < _allHighlights.Count; i++)
			{
				HighlightingInfo info = _allHighlights[i];
				int testStart = info.StartIndex;
				int testEnd = info.EndIndex;
				if ((startIndex >= testStart && endIndex <= testEnd) || info.IsFullRange)
				{
					if (info.IsMarker == isMarker && owner == info.Series)
					{
						if (info.State == HighlightingState.In || info.State == HighlightingState.Static)
						{
							return info;
						}
					}
				}
			}
			for (int i = 0; i < _allHighlights.Count; i++)
			{
				HighlightingInfo info = _allHighlights[i];
				int testStart = info.StartIndex;
				int testEnd = info.EndIndex;
				if ((startIndex >= testStart && endIndex <= testEnd) || info.IsFullRange)
				{
					if (info.IsMarker == isMarker && owner == info.Series)
					{
						if (info.State == HighlightingState.Out)
						{
							return info;
						}
					}
				}
			}

			return null;
		}
		public List<Series> DirtySeries { get; set; }
		public bool AllDirty { get; set; }
		/// <summary>
		/// progress is the animation's 0..1 position. The step since the last call wraps past 1.
		/// Example: last 0.9, now 0.1 gives diff = 1 - 0.9 + 0.1 = 0.2. Returns whether any
		/// highlight is still moving.
		/// </summary>
		public bool Tick(double progress)
		{
			_dirtySeriesMap.Clear();
			this.DirtySeries.Clear();
			_progressing.Clear();
			this.AllDirty = false;

			double diff = 0;
			if (_lastProgress > progress)
			{
				diff = 1 - this._lastProgress + progress;
			}
			else
			{
				diff = progress - this._lastProgress;
			}

			this._lastProgress = progress;


			bool inProgress = false;

			List<HighlightingInfo> toRemove = new List<HighlightingInfo>();
			this.MaxHighlightingProgress = 0;
			this.SumHighlightingProgress = 0;

			this.MaxMarkerHighlightingProgress = 0;
			this.SumMarkerHighlightingProgress = 0;
			this.TotalHighlightingProgress = 0;


			bool evenLoadingSeries = false;
			bool evenLoadingMarkers = false;
			bool evenLoadingSpecificSeries = false;
			double evenLoadingSeriesODSum = 0;
			double evenLoadingSeriesDDSum = 0;
			double evenLoadingSpecificODSum = 0;
			double evenLoadingSpecificDDSum = 0;
			double evenLoadingMarkerODSum = 0;
			double evenLoadingMarkerDDSum = 0;
			// Sums, per group, how far In entries can grow (OD) and Out entries can shrink (DD)
			// this step. There are three groups: markers, ranged highlights in non-exclusive mode,
			// and full-range or exclusive-mode highlights.
			for (int i = 0; i < _allHighlights.Count; i++)
			{
				HighlightingInfo info = _allHighlights[i];
				if (info.State == HighlightingState.In)
				{
					if (info.IsMarker)
					{
						evenLoadingMarkers = true;
						evenLoadingMarkerODSum += Math.Min(1 - info.Progress, diff);
					}
					else
					{
						if (!IsExclusiveHighlight && !info.IsFullRange)
						{
							evenLoadingSpecificSeries = true;
							evenLoadingSpecificODSum += Math.Min(1 - info.Progress, diff);
						}
						else
						{
							evenLoadingSeries = true;
							evenLoadingSeriesODSum += Math.Min(1 - info.Progress, diff);
						}
					}
				}

				if (info.State == HighlightingState.Out)
				{
					if (info.IsMarker)
					{
						evenLoadingMarkerDDSum += Math.Min(info.Progress, diff);
					}
					else
					{
						if (!IsExclusiveHighlight && !info.IsFullRange)
						{
							evenLoadingSpecificDDSum += Math.Min(info.Progress, diff);
						}
						else
						{
							evenLoadingSeriesDDSum += Math.Min(info.Progress, diff);
						}
					}
				}
			}

			/*evenLoadingMarkerRatio*/
			double mkRatio = 1;
			/*evenLoadingSeriesRatio*/
			double smRatio = 1;
			/*evenLoadingSpecificRatio*/
			double ssRatio = 1;

			// When a group sheds more than it gains, its fade-outs are scaled so the loss equals
			// the gain. Example: one In at 0.5 gains 0.2, and two Outs at 1 could lose 0.4, so the
			// ratio is 0.5 and each Out loses 0.1. A ratio stays 1 when its group has no In
			// entries.
			if (evenLoadingSeries && evenLoadingSeriesDDSum > evenLoadingSeriesODSum)
				smRatio = evenLoadingSeriesODSum / evenLoadingSeriesDDSum;

			if (evenLoadingMarkers && evenLoadingMarkerDDSum > evenLoadingMarkerODSum)
			{
				mkRatio = evenLoadingMarkerODSum / evenLoadingMarkerDDSum;
			}
			// In DirectlyOver mode the specific group is never filled, so ssRatio equals smRatio.
			// This matches how the first pass grouped ranged highlights.
			if (evenLoadingSpecificSeries && evenLoadingSpecificDDSum > evenLoadingSpecificODSum)
			{
				ssRatio = evenLoadingSpecificODSum / evenLoadingSpecificDDSum;
			}
			else
			{
				//fall back to the full series ratio when no specific series
				//highlight needs its own ratio.
				ssRatio = smRatio;
			}


			for (int i = 0; i < _allHighlights.Count; i++)
			{
				HighlightingInfo info = _allHighlights[i];

				double delta = diff;
				if (info.State == HighlightingState.Out)
				{
					delta = Math.Min(delta, info.Progress);
					if (info.IsMarker)
					{
						delta *= mkRatio;
					}
					else if (info.IsFullRange)
					{
						delta *= smRatio;
					}
					else
					{
						delta *= ssRatio;
					}
					info.Progress = info.Progress - delta;
				}
				else
				{
					// In and Static entries grow by the full step. Static is then pinned back to
					// 1, and every value is clamped to 0..1.
					info.Progress = info.Progress + delta;
				}

				if (info.State == HighlightingState.Static)
					info.Progress = 1;

				if (info.Progress > 1)
					info.Progress = 1;

				if (info.Progress < 0)
					info.Progress = 0;

				if (info.IsMarker)
				{
					this.MaxMarkerHighlightingProgress = Math.Max(info.Progress, this.MaxMarkerHighlightingProgress);

					this.SumMarkerHighlightingProgress += info.Progress;
				}
				else
				{
					this.MaxHighlightingProgress = Math.Max(info.Progress, this.MaxHighlightingProgress);

					this.SumHighlightingProgress += info.Progress;
				}

				if (info.State != HighlightingState.Out && info.Progress != 1)
					inProgress = true;

				if (info.State == HighlightingState.Out && info.Progress != 0)
					inProgress = true;

				// Reaching 1 settles an In highlight as Static. An Out highlight at 0 is collected
				// and removed after the loop, so the list is not changed while it is being walked.
				if (info.Progress == 1 && info.State == HighlightingState.In)
				{
					info.State = HighlightingState.Static;
				}

				if (info.Progress == 0 && info.State == HighlightingState.Out)
				{
					toRemove.Add(info);
				}

				// FadeOthers modes restyle every series, so a single such highlight marks the
				// whole chart dirty.
				if (IsCrossSeriesHighlight(info.Series))
				{
					this.AllDirty = true;
				}
				else
				{
					if (!this._dirtySeriesMap.ContainsKey(info.Series))
					{
						this._dirtySeriesMap.Add(info.Series, true);
						this.DirtySeries.Add(info.Series);
					}
				}
			}

			foreach (HighlightingInfo info in toRemove)
			{
				_activeHighlights.Remove(info);
				_allHighlights.Remove(info);
			}

			if (_activeHighlights.Count == 0)
			{
				InProgress = false;
				this.MaxHighlightingProgress = 0;
				this.SumHighlightingProgress = 0;

				this.MaxMarkerHighlightingProgress = 0;
				this.SumMarkerHighlightingProgress = 0;
				this.TotalHighlightingProgress = 0;
			}

			this._progressingSeries.Clear();

			// Builds per-series totals split into marker, full-range exclusive, full-range
			// non-exclusive and ranged highlights.
			for (int i = 0; i < _allHighlights.Count; i++)
			{
				HighlightingInfo info = _allHighlights[i];

				HighlightingData data = null;
				if (_progressing.ContainsKey(info.Series))
				{
					data = _progressing[info.Series];
				}
				else
				{
					data = new HighlightingData();
					data.IndividualSeriesSum = 0;
					data.SeriesSum = 0;
					data.Series = info.Series;
					data.MarkerSum = 0;
					data.SeriesExclusiveSum = 0;
					_progressing.Add(info.Series, data);
					this._progressingSeries.Add(info.Series);
				}

				if (info.IsMarker)
				{
					data.MarkerSum += info.Progress;
				}
				else if (info.IsFullRange)
				{
					if (info.IsExclusive)
					{
						data.SeriesExclusiveSum += info.Progress;
					}
					else
					{
						data.SeriesSum += info.Progress;
					}
				}
				else
				{
					data.IndividualSeriesSum += info.Progress;
				}
			}

			// Exclusive mode takes the larger of the series and marker sums. Otherwise the ranged
			// and marker sums are averaged over the series that have any. Example: ranged 0.6 and
			// 0.4 on two series give 0.5. Full-range non-exclusive sums are averaged only under
			// NearestItemsRetainMainShapes, exclusive sums are never averaged, and the total is
			// the largest of the four.
			if (this.IsExclusiveHighlight)
			{
				this.TotalHighlightingProgress = Math.Max(this.SumHighlightingProgress, this.SumMarkerHighlightingProgress);
			}
			else
			{
				double indSum = 0;
				double indSeriesSum = 0;
				double indExclusiveSeriesSum = 0;
				double indMarkerSum = 0;

				double indSeriesSumC = 0;
				double indMarkerSumC = 0;
				double indSeriesSumC2 = 0;
				for (int i = 0; i < this._progressingSeries.Count; i++)
				{
					HighlightingData data = _progressing[_progressingSeries[i]];
					if (data.IndividualSeriesSum > 0)
						indSeriesSumC++;
					if (data.MarkerSum > 0)
						indMarkerSumC++;
					if (data.SeriesSum > 0)
						indSeriesSumC2++;
					indSum += data.IndividualSeriesSum;
					indSeriesSum += data.SeriesSum;
					indExclusiveSeriesSum += data.SeriesExclusiveSum;
					indMarkerSum += data.MarkerSum;
				}

				if (indSeriesSumC > 0)
					indSum /= indSeriesSumC;
				if (indMarkerSumC > 0)
					indMarkerSum /= indMarkerSumC;
				if (this.HighlightingBehavior == SeriesHighlightingBehavior.NearestItemsRetainMainShapes)
					if (indSeriesSumC2 > 0)
						indSeriesSum /= indSeriesSumC2;

				this.TotalHighlightingProgress = Math.Max(indExclusiveSeriesSum, Math.Max(indSum, Math.Max(indSeriesSum, indMarkerSum)));
			}

			// Once everything is settled, the next animation's first Tick measures its step from
			// 0.
			if (!inProgress)
				_lastProgress = 0;

			return inProgress;
		}
		/// <summary>
		/// True for FadeOthers and FadeOthersSpecific. Both change series other than the target.
		/// </summary>
		public bool IsCrossSeriesHighlight(Series target)
		{
			if (target.ActualHighlightingMode == SeriesHighlightingMode.FadeOthers || target.ActualHighlightingMode == SeriesHighlightingMode.FadeOthersSpecific)
			{
				return true;
			}


			return false;
		}
		#endregion

		#region IHighlightingManager Members


		public bool InProgress
		{
			get;
			set;
		}

		public double MaxHighlightingProgress { get; set; }

		public double SumHighlightingProgress { get; set; }

		public double MaxMarkerHighlightingProgress { get; set; }

		public double SumMarkerHighlightingProgress { get; set; }

		public double TotalHighlightingProgress { get; set; }
		#endregion
	}

	/// <summary>
	/// Per-series sums of highlight Progress, rebuilt on every Tick.
	/// </summary>
	class HighlightingData
	{
		public Series Series;
		public double MarkerSum;
		public double SeriesSum;
		public double SeriesExclusiveSum;
		public double IndividualSeriesSum;
	}

	class HighlightingInfoComparer : IEqualityComparer<HighlightingInfo>
	{
		#region IEqualityComparer<HighlightingInfo> Members

		/// <summary>
		/// Matches on marker flag, start, end and series compared with ==. The highlight's state
		/// and progress play no part in equality.
		/// </summary>
		public bool Equals(HighlightingInfo x, HighlightingInfo y)
		{
			if (x == null && y != null)
				return false;

			if (x != null && y == null)
				return false;

			return x.IsMarker == y.IsMarker && x.StartIndex == y.StartIndex && x.EndIndex == y.EndIndex &&
				x.Series == y.Series;
		}

		/// <summary>
		/// Combines the same four fields used by Equals, so equal entries hash alike. In C#'s
		/// default unchecked context the multiplications wrap on overflow.
		/// </summary>
		public int GetHashCode(HighlightingInfo obj)
		{
			int hash = 23;
			hash = hash * 31 + (obj.IsMarker ? 1 : 0);
			hash = hash * 31 + obj.StartIndex;
			hash = hash * 31 + obj.EndIndex;
			hash = hash * 31 + (obj.Series != null ? obj.Series.GetHashCode() : 0);
			return hash;
		}

		#endregion
	}
}
