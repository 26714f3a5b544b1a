/*
 * Error bar choice: None is 0 and so the default value, followed by Both, Positive and Negative.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

[DontHide]
[WFWidget]
internal enum EnableErrorBars
{
	None,
	Both,
	Positive,
	Negative
}
