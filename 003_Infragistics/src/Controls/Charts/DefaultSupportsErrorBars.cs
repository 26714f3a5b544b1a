/*
 * Fallback ISupportsErrorBars with no axes: XAxis and YAxis both return null.
 */
using Infragistics.Portable.Components;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	internal class DefaultSupportsErrorBars : ISupportsErrorBars
	{
		#region Constructor
		#endregion // Constructor

		#region Overrides
		#region Properties
		#region Public
		/// <summary>
		/// These are explicit implementations, reachable only through an ISupportsErrorBars
		/// reference.
		/// </summary>
		Axis ISupportsErrorBars.XAxis { get { return null; } }

		Axis ISupportsErrorBars.YAxis { get { return null; } }

		#endregion // Public
		#endregion // Properties
		#endregion // Overrides
	}

}
