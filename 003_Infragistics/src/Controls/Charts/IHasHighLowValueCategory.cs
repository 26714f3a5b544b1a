/*
 * Exposes the high and low value columns of a two-value category series.
 */
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	[SwiftClassBoundInterface]
	internal interface IHasHighLowValueCategory
	{
		IFastItemColumn<double> HighColumn { get; }
		IFastItemColumn<double> LowColumn { get; }
	}
}
