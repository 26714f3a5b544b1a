/*
 * Converts between unscaled axis values and scaled pixel positions, either one value at a time or
 * over a list range of count items starting at startIndex; the list forms return void, so their
 * results go back through the lists passed in.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
	[ObfuscationPrefix("j$")]
	internal interface IScaler
	{
		double GetUnscaledValue([TreatAsPX] double scaledValue, ScalerParams p);
		[TreatAsPX]
		double GetScaledValue(double unscaledValue, ScalerParams p);
		void GetScaledBucketValueList(IList<double[]> unscaledValues, IList<int> bucketIndexes, int startIndex, int count, ScalerParams p);
		void GetScaledValueList(IList<double> unscaledValues, int startIndex, int count, ScalerParams p);
		void GetUnscaledValueList(IList<double> scaledValues, int startIndex, int count, ScalerParams p);

		/// <summary>
		/// Tells callers whether the scaled direction runs opposite to the value direction.
		/// </summary>
		bool IsInverted { get; }
	}
}
