/*
 * Contract for objects that report their viewport and window rectangles and also an effective
 * viewport.
 */
using Infragistics.Portable;

[Infragistics.Portable.Runtime.SwiftClassBoundInterface]
internal interface IProvidesViewport
{
	void GetViewInfo(out Rect viewportRect, out Rect windowRect);
	Rect GetEffectiveViewport();
}
