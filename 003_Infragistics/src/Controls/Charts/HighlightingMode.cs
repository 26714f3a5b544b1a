using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Chooses how a highlighted shape is picked relative to the mouse position.
    /// </summary>
    [WFWidget]
	[DontHide]
	internal enum HighlightingMode
	{
		/// <summary>
		/// Highlighting logic will highlight a shape based on the shape whose middle (by verticies) is closest to the mouse.
		/// </summary>
		Closest,
		/// <summary>
		/// Highlighting logic will look pass over the shape at the current point the mouse is at.
		/// </summary>
		DirectlyOver
    }
}
