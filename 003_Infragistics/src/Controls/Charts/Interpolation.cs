/*
 * Holds refresh bookkeeping for one piece of chart content, plus point and value blending helpers
 * for animated frames. ContentInfo pairs content with a Refresh callback and dirty flags.
 * DoRefresh first settles pending axis ranges, for its own axis and that axis's crossing axis, and
 * then calls Refresh once if the content is dirty. Frame subclasses implement Interpolate, and the
 * static helpers resize a reused result list in place and blend two lists of unequal length by
 * padding the shorter one with its last element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Components;
using Infragistics.Portable;


namespace Infragistics.Controls.Charts
{
	internal class ContentInfo
	{
		public DependencyObject Content
		{
			get;
			set; 
		}

		public Action<bool> Refresh
		{
			get;
			set;
		}

		public bool DoAnimation
		{
			get;
			set;
		}

		public bool IsDirty
		{
			get;
			set;
		}

		public Rect Viewport
		{
			get;
			set;
		}

		/// <summary>
		/// A viewport is usable only when it is not Empty and not zero in both dimensions, so a
		/// 0-by-100 rectangle still counts as valid.
		/// </summary>
		public bool IsViewportValid
		{
			get
			{
				if (this.Viewport.IsEmpty) return false;
				if (this.Viewport.Width == 0 && this.Viewport.Height == 0) return false;
				return true;
			}
		}

		//lazy clean
		public void UndirtyRange()
		{
			// RangeDirty is cleared before UpdateRange runs, and IsDirty is forced true so a range
			// change marks the content for refresh. If UpdateRange returns false, the earlier
			// IsDirty value is restored, and content that is not an Axis keeps RangeDirty set.
			if (this.RangeDirty)
			{
				if (this.Content is Axis)
				{
					this.RangeDirty = false;
					bool oldIsDirty = this.IsDirty;
					this.IsDirty = true;
					if (!((Axis)this.Content).UpdateRange(true))
						this.IsDirty = oldIsDirty;
				}
			}
		}

		public void DoRefresh()
		{
			// Ranges are settled before the IsDirty check so that a range update can still trigger
			// this same refresh.
			UndirtyRange();

			if (this.Content is Axis)
			{
				Axis a = this.Content as Axis;
				if (a.CrossingAxis != null)
				{
					Axis ca = a.CrossingAxis;
					if (ca.ContentInfo != null && ca.ContentInfo.RangeDirty)
					{
						ca.ContentInfo.UndirtyRange();
					}
				} 
			}
			// Refresh receives the pending animation request once, and both flags are reset so a
			// repeat call without new changes does not refresh again.
			if (this.IsDirty)
			{
				this.IsDirty = false;
				this.Refresh(this.DoAnimation);
				this.DoAnimation = false;
			}
		}

		public bool RangeDirty
		{
			get;
			set;
		}
	}

	internal abstract class Frame
	{
		public abstract void Interpolate(float p, Frame min, Frame max);
		/// <summary>
		/// Writes each pair into ret as min*(1-p)+max*p, so p of 0 gives min and 1 gives max. ret
		/// is grown with (0,0) points or trimmed to the longer input's count, and the shorter
		/// list's last point, or the origin when it is empty, fills its missing entries.
		/// </summary>
		static protected void Interpolate(List<Point> ret, float p, List<Point> min, List<Point> max)
		{
			int minCount = min.Count;
			int maxCount = max.Count;

			int retCount = Math.Max(minCount, maxCount);

			double i = 1 - p;

			if (ret.Count < retCount)
				ret.InsertRange(ret.Count, new Point[retCount - ret.Count]);

			if (ret.Count > retCount)
				ret.RemoveRange(retCount, ret.Count - retCount);

			for (int j = 0; j < Math.Min(minCount, maxCount); j++)
			{
				ret[j] = new Point(min[j].X * i + max[j].X * p, min[j].Y * i + max[j].Y * p);
			}
			// For X values min [1,3], max [5,7,9] and p 0.5, the shared pairs give 3 and 5, then
			// lastMin 3 blends with 9 to give 6.
			if (minCount < maxCount)
			{
				Point lastMin = minCount > 0 ? min[minCount - 1] : new Point(0, 0);
				for (int j = minCount; j < maxCount; j++)
				{
					ret[j] = new Point(lastMin.X * i + max[j].X * p, lastMin.Y * i + max[j].Y * p);
				}
			}
			if (minCount > maxCount)
			{
				Point lastMax = maxCount > 0 ? max[maxCount - 1] : new Point(0, 0);
				for (int j = maxCount; j < minCount; j++)
				{
					ret[j] = new Point(min[j].X * i + lastMax.X * p, min[j].Y * i + lastMax.Y * p);
				}
			}
		}

		/// <summary>
		/// Same blend, but index j uses its own fraction p*speedModifiers[j] capped at 1, so a
		/// modifier of 2 reaches max at p 0.5. speedModifiers needs an entry for every index up to
		/// the longer input's count.
		/// </summary>
		static protected void InterpolateWithSpeed(List<Point> ret, float p, List<Point> min, List<Point> max, List<double> speedModifiers)
		{
			int minCount = min.Count;
			int maxCount = max.Count;

			int retCount = Math.Max(minCount, maxCount);

			if (ret.Count < retCount)
				ret.InsertRange(ret.Count, new Point[retCount - ret.Count]);

			if (ret.Count > retCount)
				ret.RemoveRange(retCount, ret.Count - retCount);

			double pLoc;
			double i;

			for (int j = 0; j < Math.Min(minCount, maxCount); j++)
			{
				pLoc = p * speedModifiers[j];
				pLoc = pLoc > 1 ? 1.0 : pLoc;
				i = 1 - pLoc;

				ret[j] = new Point(min[j].X * i + max[j].X * pLoc, min[j].Y * i + max[j].Y * pLoc);
			}

			if (minCount < maxCount)
			{
				Point lastMin = minCount > 0 ? min[minCount - 1] : new Point(0, 0);
				for (int j = minCount; j < maxCount; j++)
				{
					pLoc = p * speedModifiers[j];
					pLoc = pLoc > 1 ? 1.0 : pLoc;
					i = 1 - pLoc;

					ret[j] = new Point(lastMin.X * i + max[j].X * pLoc, lastMin.Y * i + max[j].Y * pLoc);
				}
			}
			if (minCount > maxCount)
			{
				Point lastMax = maxCount > 0 ? max[maxCount - 1] : new Point(0, 0);
				for (int j = maxCount; j < minCount; j++)
				{
					pLoc = p * speedModifiers[j];
					pLoc = pLoc > 1 ? 1.0 : pLoc;
					i = 1 - pLoc;

					ret[j] = new Point(min[j].X * i + lastMax.X * pLoc, min[j].Y * i + lastMax.Y * pLoc);
				}
			}
		}

		/// <summary>
		/// Scalar form of the point blend, with the same resizing, formula and last-value padding,
		/// and 0 filling in for an empty list.
		/// </summary>
		static protected void Interpolate(List<double> ret, float p, List<double> min, List<double> max)
		{
			int minCount = min.Count;
			int maxCount = max.Count;

			int retCount = Math.Max(minCount, maxCount);

			double i = 1 - p;

			if (ret.Count < retCount)
			{
				double[] zeros = new double[retCount - ret.Count];
				for (int j = 0; j < (retCount - ret.Count); j++)
				{
					zeros[j] = 0.0;
				}
				ret.InsertRange(ret.Count, zeros);
			}
				

			if (ret.Count > retCount)
				ret.RemoveRange(retCount, ret.Count - retCount);

			for (int j = 0; j < Math.Min(minCount, maxCount); j++)
			{
				ret[j] = min[j] * i + max[j] * p;
			}
			if (minCount < maxCount)
			{
				double lastMin = minCount > 0 ? min[minCount - 1] : 0;
				for (int j = minCount; j < maxCount; j++)
				{
					ret[j] = lastMin * i + max[j] * p;
				}
			}
			if (minCount > maxCount)
			{
				double lastMax =maxCount > 0 ? max[maxCount - 1] : 0;
				for (int j = maxCount; j < minCount; j++)
				{
					ret[j] = min[j] * i + lastMax * p;
				}
			}
		}

		/// <summary>
		/// Scalar form of the per-index speed blend, where each fraction is capped at 1 and
		/// speedModifiers must cover the longer input.
		/// </summary>
		static protected void InterpolateWithSpeed(List<double> ret, float p, List<double> min, List<double> max, List<double> speedModifiers)
		{
			int minCount = min.Count;
			int maxCount = max.Count;

			int retCount = Math.Max(minCount, maxCount);

			double pLoc;
			double i;

			if (ret.Count < retCount)
			{
				double[] zeros = new double[retCount - ret.Count];
				for (int j = 0; j < (retCount - ret.Count); j++)
				{
					zeros[j] = 0.0;
				}
				ret.InsertRange(ret.Count, zeros);
			}

			if (ret.Count > retCount)
				ret.RemoveRange(retCount, ret.Count - retCount);

			for (int j = 0; j < Math.Min(minCount, maxCount); j++)
			{
				pLoc = p * speedModifiers[j];
				pLoc = pLoc > 1 ? 1.0 : pLoc;
				i = 1 - pLoc;

				ret[j] = min[j] * i + max[j] * pLoc;
			}
			if (minCount < maxCount)
			{
				double lastMin = minCount > 0 ? min[minCount - 1] : 0;
				for (int j = minCount; j < maxCount; j++)
				{
					pLoc = p * speedModifiers[j];
					pLoc = pLoc > 1 ? 1.0 : pLoc;
					i = 1 - pLoc;

					ret[j] = lastMin * i + max[j] * pLoc;
				}
			}
			if (minCount > maxCount)
			{
				double lastMax = maxCount > 0 ? max[maxCount - 1] : 0;
				for (int j = maxCount; j < minCount; j++)
				{
					pLoc = p * speedModifiers[j];
					pLoc = pLoc > 1 ? 1.0 : pLoc;
					i = 1 - pLoc;

					ret[j] = min[j] * i + lastMax * pLoc;
				}
			}
		}
	}
}
