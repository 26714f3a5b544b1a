/*
 * Produces major and minor tick values for a linear numeric axis. Initialize must run first. It
 * uses a snapper over the visible range to pick the major interval and minor count. A user
 * interval or an explicit override can replace that interval, and the interval is then turned into
 * a first and a last major index counted from the actual minimum. The two array methods build
 * values from that state. Each returns a cached array that is reused, and overwritten, on later
 * calls when the needed length is unchanged.
 */
using System;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Collections;
using Infragistics.Portable.Components;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Components.Data;

namespace Infragistics.Controls.Charts
{
	internal class LinearTickmarkValues : TickmarkValues
	{
		#region Member Variables

		/// <summary>
		/// Reused between calls when the length still matches, so callers receive the same instance
		/// each time.
		/// </summary>
		private double[] _majorValues;
		private double[] _minorValues;

		#endregion // Member Variables

		#region Constructor

		public LinearTickmarkValues()
			: base()
		{
			// Zero means the snapper is built without a minimum tick count.
			this.MinTicks = 0;
		}

		#endregion // Constructor

		#region Properties

		#region MinTicks
		protected internal int MinTicks
		{
			get;
			set;
		}
		#endregion // MinTicks
		#endregion // Properties

		#region Methods

		#region Overloaded

		#region Initialize

		/// <summary>
		/// The interval is chosen in order: snapper result, then user interval, then override. The
		/// last one that applies wins.
		/// </summary>
		public override void Initialize(TickmarkValuesInitializationParameters initializationParameters)
		{
			base.Initialize(initializationParameters);

			LinearNumericSnapper ls;
			if (this.MinTicks != 0)
			{
				ls = new LinearNumericSnapper(initializationParameters.VisibleMinimum, 
					initializationParameters.VisibleMaximum, initializationParameters.Resolution, this.MinTicks, initializationParameters.HeuristicResolution);
			}
			else
			{
				ls = new LinearNumericSnapper(
					initializationParameters.VisibleMinimum, initializationParameters.VisibleMaximum, 
					initializationParameters.Resolution, initializationParameters.HeuristicResolution);
			}
			
			
			this.Interval = ls.Interval;

			// The user interval is accepted only if it is positive and gives fewer than 1000
			// intervals over the visible range. For example, a range of 100 with an interval of
			// 0.05 would give 2000, so it is ignored.
			if (initializationParameters.HasUserInterval && initializationParameters.UserInterval > 0d && (initializationParameters.VisibleMaximum - initializationParameters.VisibleMinimum) / initializationParameters.UserInterval < 1000)
			{
				this.Interval = initializationParameters.UserInterval;
			}

			// An override value of -1 means no override.
			if (initializationParameters.IntervalOverride != -1)
			{
				this.Interval = initializationParameters.IntervalOverride;
			}

			// A zero interval sets both indexes to zero and so avoids a division by zero.
			if (this.Interval == 0)
			{
				this.FirstIndex = 0;
				this.LastIndex = 0;
			}
			else
			{
				// For example, with an actual minimum of 0, a visible range of 15 to 95 and an
				// interval of 10, the first index is 1 and the last is 10.
				this.FirstIndex = (int)Math.Floor((initializationParameters.VisibleMinimum - initializationParameters.ActualMinimum) / this.Interval);
				this.LastIndex = (int)Math.Ceiling((initializationParameters.VisibleMaximum - initializationParameters.ActualMinimum) / this.Interval);
			}

			this.MinorCount = ls.MinorCount;

			if (initializationParameters.MinorCountOverride != -1)
			{
				this.MinorCount = initializationParameters.MinorCountOverride;
			}

			// A positive minor interval later selects the custom minor tick path.
			this.MinorInterval = initializationParameters.MinorInterval;
			this.ActualMinimum = initializationParameters.ActualMinimum;
		}

		#endregion // Initialize

		#region ActualMinimum

		private double ActualMinimum
		{
			get;
			set;
		}

		#endregion // ActualMinimum

		#region MajorValues
		/// <summary>
		/// A NaN interval gives an empty array. Otherwise the method returns one value per index
		/// from FirstIndex to LastIndex inclusive. With indexes 1 to 10 and an interval of 10, that
		/// is 10, 20, …, 100.
		/// </summary>
		public override double[] MajorValuesArray()
		{
			int size = 0;
			int start = this.FirstIndex;
			if (!double.IsNaN(this.Interval))
			{
				size = this.LastIndex - start + 1;
				if (size < 0)
					size = 0;
			}

			if (_majorValues == null || _majorValues.Length != size)
				_majorValues = new double[size];

			double[] values = _majorValues;
			for (int i = 0; i < size; i++)
			{
				double value = this.ActualMinimum + (double)(i + start) * this.Interval;
				values[i] = value;
			}

			return values;
		}
		#endregion // MajorValues

		#region MinorValues
		/// <summary>
		/// A positive MinorInterval takes precedence over dividing each major interval by
		/// MinorCount.
		/// </summary>
		public override double[] MinorValuesArray()
		{
			if (this.MinorInterval > (double)0.0)
				return this.GetMinorValuesWithCustomInterval();

			return this.GetMinorValues();
		}

		/// <summary>
		/// Places MinorCount - 1 evenly spaced ticks strictly inside each major interval and drops
		/// any above VisibleMaximum. The first pass counts them so the array can be sized, and the
		/// second pass fills it. For example, an interval of 10 with MinorCount 5 gives 12, 14, 16
		/// and 18 between 10 and 20.
		/// </summary>
		private double[] GetMinorValues()
		{
			double[] minorValues;
			int firstInd = this.FirstIndex;
			int lastInd = this.LastIndex;
            
            int minorCount = this.MinorCount;
			double interval = this.Interval;
			double actualMinimum = this.ActualMinimum;
			double visibleMaximum = this.VisibleMaximum;
			// When MinorCount is zero or less, this value is never used, because both passes skip
			// the inner loop.
			double minorInterval = interval / minorCount;
			int count = 0;

			// Calculate the size of array needed.
			for (int i = firstInd; i < lastInd; i++)
			{
				if (minorCount > 0)
				{
					for (int j = 1; j < minorCount; j++)
					{
						if (actualMinimum + (double)i * interval + (double)j * minorInterval <= visibleMaximum)
							++count;
					}
				}
			}

			// Get the array of minor tickmarks.
			if (_minorValues == null || _minorValues.Length != count)
				_minorValues = new double[count];

			minorValues = _minorValues;

			int n = 0;

			for (int i = firstInd; i < lastInd; i++)
			{
				if (minorCount > 0)
				{
					for (int j = 1; j < minorCount; j++)
					{
						double val = actualMinimum + (double)i * interval + (double)j * minorInterval;

						if (val <= this.VisibleMaximum)
						{
							minorValues[n] = val;
							++n;
						}
					}
				}
			}
		
			return minorValues;
		}
		#endregion // MinorValues

		#region GetMinorValuesWithCustomInterval

		/// <summary>
		/// Steps from each major tick by MinorInterval and keeps values strictly below the next
		/// major tick or VisibleMaximum, whichever is lower. Neither endpoint is included. For
		/// example, an interval of 10 and a minor interval of 3 give 3, 6 and 9 after the tick at
		/// 0.
		/// </summary>
		private double[] GetMinorValuesWithCustomInterval()
		{
			int firstMajorIndex = this.FirstIndex;
			int lastMajorIndex = this.LastIndex;
            
			double interval = this.Interval;
			double actualMinimum = this.ActualMinimum;
			double visibleMaximum = this.VisibleMaximum;

			// We must iterate all tickmarks and count how many there will be before we can allocate
			// memory because we can't predict how many major tickmarks or the visible maximum will be.
			int resultCount = 0;

			for (int majorTickIndex = firstMajorIndex; majorTickIndex < lastMajorIndex; majorTickIndex++)
			{
				// Add the minor values within the major intervals.
				double minorValue = actualMinimum + majorTickIndex * interval;
				double limit        = visibleMaximum;

				// Add the minor values within the major intervals.
				if (majorTickIndex + 1 <= this.LastIndex)
					limit = actualMinimum + (majorTickIndex + 1) * interval;

				if (limit > visibleMaximum)
					limit = visibleMaximum;

				while (minorValue < limit)
				{
					// Both passes build values by the same repeated addition, so they produce the
					// same sequence and the counts agree.
					minorValue += this.MinorInterval;

					if (minorValue < limit)
						resultCount++;
				}
			}

			// It is very important that this number is the same as the resultCount 
			// from above, if they aren't there will be a leftover chunk in the memory.
			if (_minorValues == null || _minorValues.Length != resultCount)
				_minorValues = new double[resultCount];

			double[] minorValues = _minorValues;

			// Now we walk all tickmarks again, we have already accounted for the memory
			// we need and we have calculated the same thing twice.

			int destinationIndex = 0;
			
			// Add the minor values within the major intervals.
			for (int i = firstMajorIndex; i < lastMajorIndex; i++)
			{
				double minorValue = actualMinimum + i * interval;
				double limit        = visibleMaximum;

				// Add the minor values within the major intervals.
				if (i + 1 <= this.LastIndex)
					limit = actualMinimum + (i + 1) * interval;

				if (limit > visibleMaximum)
					limit = visibleMaximum;

				while (minorValue < limit)
				{
					minorValue += this.MinorInterval;

					if (minorValue < limit)
					{
						minorValues[destinationIndex] = minorValue;
						destinationIndex++;
					}
				}
			}

			return minorValues;
		}
		#endregion // GetMinorValuesWithCustomInterval

		#endregion // Overloaded

		#endregion // Methods
	}
}
