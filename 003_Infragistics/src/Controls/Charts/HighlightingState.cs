using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Highlight direction of a shape; Out and In carry the client names outward and inward, Static
    /// marks a transient style.
    /// </summary>
    [JSDontObfuscate]
    [HybridJavaWidget]
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum HighlightingState
	{
        /// <summary>
        /// The shape is no longer highlighted.
        /// </summary>
	    [ClientName("outward")]
		Out,
        /// <summary>
        /// The shape is highlighted (moved closer towards the user)
        /// </summary>
	    [ClientName("inward")]
		In,
        /// <summary>
        /// The shape or style is transient and is considered static.
        /// </summary>
        [SwiftClientName("staticState")]
        [DartClientName("staticState")]
		Static
	}
}
