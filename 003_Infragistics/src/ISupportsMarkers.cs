/*
 * Contract for objects that report whether markers show and accept marker count and template
 * updates.
 */
using Infragistics.Portable.Runtime;

[SwiftClassBoundInterface]
internal interface ISupportsMarkers
{
	bool ShouldDisplayMarkers { get; }

	void UpdateMarkerCount(int markerCount);

	void UpdateMarkerTemplate(int markerCount, int itemIndex, int markerBucket);
}
