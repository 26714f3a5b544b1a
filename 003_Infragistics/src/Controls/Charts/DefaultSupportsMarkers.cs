/*
 * Fallback ISupportsMarkers for hosts without markers: ShouldDisplayMarkers is false and both
 * update methods do nothing.
 */
using Infragistics.Portable.Components;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	internal class DefaultSupportsMarkers : ISupportsMarkers
	{
		#region Constructor
		#endregion // Constructor

		#region Overrides
		#region Properties
		#region Public
		public bool ShouldDisplayMarkers { get { return false; } }
		#endregion // Public
		#endregion // Properties

		#region Methods
		#region Public
		/// <summary>
		/// Ignored, since this object never tracks a marker count.
		/// </summary>
		public void UpdateMarkerCount(int markerCount)
		{

		}

		/// <summary>
		/// All three arguments are ignored.
		/// </summary>
		public void UpdateMarkerTemplate(int markerCount, int itemIndex, int markerBucket)
		{

		}
		#endregion // Public
		#endregion // Methods
		#endregion // Overrides
	}

}
