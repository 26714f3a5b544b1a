/*
 * Contract exposing the read-only X and Y axes that error bars are tied to.
 */
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

[SwiftClassBoundInterface]
internal interface ISupportsErrorBars
{
	/// <summary>
	/// Each client-name attribute gives this property the name GetErrorBarsXAxis.
	/// </summary>
	[TSClientName("GetErrorBarsXAxis")]
	[SwiftClientName("GetErrorBarsXAxis")]
	[DartClientName("GetErrorBarsXAxis")]
	Axis XAxis { get; }

	[TSClientName("GetErrorBarsYAxis")]
	[SwiftClientName("GetErrorBarsYAxis")]
	[DartClientName("GetErrorBarsYAxis")]
	Axis YAxis { get; }

}
