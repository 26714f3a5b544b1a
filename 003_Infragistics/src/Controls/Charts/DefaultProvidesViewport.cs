/*
 * Fallback IProvidesViewport that reports no viewport: every rectangle it returns is Rect.Empty.
 */
using Infragistics.Portable.Components;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	internal class DefaultProvidesViewport : IProvidesViewport
	{
		#region Constructor
		#endregion // Constructor

		#region Overrides
		#region Methods
		#region Public
		/// <summary>
		/// Both out values are set to Rect.Empty, so callers receive an empty viewport and an empty
		/// window.
		/// </summary>
		public void GetViewInfo(out Rect viewportRect, out Rect windowRect)
		{
			viewportRect = Rect.Empty;
			windowRect = Rect.Empty;
		}
		/// <summary>
		/// Method Used to retrieve the current EffectiveViewport for the Chart.
		/// </summary>
		public Rect GetEffectiveViewport()
		{
			return Rect.Empty;
		}
		#endregion // Public
		#endregion // Methods
		#endregion // Overrides
	}

}
