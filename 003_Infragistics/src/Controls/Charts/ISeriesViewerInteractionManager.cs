using Infragistics.Portable.Input;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;

#if !SILVERLIGHT
using Infragistics.Portable.Controls;
#endif

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An interface representing a class which manages interactions and the related scrollbars for the <see cref="SeriesViewer"/>
	/// </summary>
	[Infragistics.Portable.Runtime.ObfuscationPrefix("f$")]
	internal interface ISeriesViewerInteractionManager
	{
		#region Methods
		#region Immediate-use

		/// <summary>
		/// Gets the hit test mode the target should use for interaction.
		/// </summary>
		/// <param name="target">The series viewer to get the hit test mode for.</param>
		/// <returns>The hit test mode the target should use for interaction.</returns>
		ChartHitTestMode GetResolvedHitTestmode(SeriesViewer target);

		/// <summary>
		/// Called when the state needs to change of the <see cref="SeriesViewer"/>.
		/// </summary>
		/// <param name="target">The target series viewer on which the state changed.</param>
		void OnStateChanged(SeriesViewer target);

		/// <summary>
		/// Called when a manipulation delta occurs in the given <paramref name="target"/>.
		/// </summary>
		/// <param name="target">The target series viewer.</param>
		/// <param name="point">The current manipulation delta.</param>
		void OnDragDelta(SeriesViewer target, Portable.Point point);

		/// <summary>
		/// Handles when the user presses and holds in the plot area on the 
		/// <paramref name="target"/> <see cref="SeriesViewer"/>.
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/>.</param>
		/// <param name="pt">The point in device dependent screen coordinates.</param>
		void OnPlotAreaHold(SeriesViewer target, Portable.Point pt);

		/// <summary>
		/// Raised when a drag begins on the <paramref name="target"/> <see cref="SeriesViewer"/>
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/>.</param>
		/// <param name="pt">The contact point in device-dependent screen coordinates.</param>
		/// <param name="isFinger">
		/// If <c>true</c>, this is a finger contact on a touch device, <c>false</c> otherwise.
		/// </param>
		void OnDragStarted(SeriesViewer target, Portable.Point pt, bool isFinger);

		/// <summary>
		/// Called when a manipulation ends on the given <paramref name="target"/>.
		/// </summary>
		/// <param name="target">The target series viewer.</param>
		/// <param name="point">The final delta of the manipulation.</param>
		void OnDragCompleted(SeriesViewer target, Portable.Point point);

		/// <summary>
		/// Called when a zoom gesture starts on the given <paramref name="target"/>
		/// </summary>
		/// <param name="target">The target series viewer.</param>
		void OnZoomStart(SeriesViewer target);

		/// <summary>
		/// Called when a zoom gesture starts in a <paramref name="target"/> with 
		/// <see cref="SeriesViewer.StreamlinedMobileModeEnabled"/> enabled.
		/// </summary>
		/// <param name="target">The target series viewer.</param>
		/// <param name="point">The zoom center point.</param>
		void OnPinchStarted(SeriesViewer target, Portable.Point point);

		/// <summary>
		/// Raised when a pinch/zoom gesture begins in the <paramref name="target"/> <see cref="SeriesViewer"/>.
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/>.</param>
		/// <param name="point">The zoom center point.</param>
		/// <param name="deltaScaleX">The delta X scale.</param>
		/// <param name="deltaScaleY">The delta Y scale.</param>
		/// <param name="isoDeltaScale">The delta iso scale.</param>
		void OnZoomStarted(SeriesViewer target, Portable.Point point, double deltaScaleX, double deltaScaleY, double isoDeltaScale);

		/// <summary>
		/// Called when a zoom delta occurs in a <paramref name="target"/> with 
		/// <see cref="SeriesViewer.StreamlinedMobileModeEnabled"/> enabled.
		/// </summary>
		/// <param name="target">The target series viewer.</param>
		/// <param name="p">The current scaling delta.</param>
		void OnPinchDelta(SeriesViewer target, double p);

		/// <summary>
		/// Raised when a pinch/zoom gesture delta occurs in the <paramref name="target"/> <see cref="SeriesViewer"/>
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/></param>
		/// <param name="p">The current zoom center point.</param>
		/// <param name="deltaScaleX">The current delta X scale.</param>
		/// <param name="deltaScaleY">The current delta Y scale.</param>
		/// <param name="isoDeltaScale">The current delta iso scale.</param>
		void OnZoomDelta(SeriesViewer target, Portable.Point p, double deltaScaleX, double deltaScaleY, double isoDeltaScale);

		/// <summary>
		/// Raised when a pan gesture begins.
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/></param>
		/// <param name="point">The current pan point</param>
		void OnManipulationStarted(SeriesViewer target, Portable.Point point);

		/// <summary>
		/// Called when a pinch gesture ends in a <paramref name="target"/> with 
		/// <see cref="SeriesViewer.StreamlinedMobileModeEnabled"/> enabled.
		/// </summary>
		/// <param name="target">The target series viewer.</param>
		/// <param name="p">The final total scale of the gesture.</param>
		void OnPinchCompleted(SeriesViewer target, double p);

		/// <summary>
		/// Raised when a pinch/zoom gesture ends in the <paramref name="target"/> <see cref="SeriesViewer"/>.
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/></param>
		/// <param name="pt">The point where the gesture completed.</param>
		void OnGestureCompleted(SeriesViewer target, Portable.Point pt);

		/// <summary>
		/// Raised when a pan is explicitly cancelled via a "cancel" gesture in the <paramref name="target"/> <see cref="SeriesViewer"/>.
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/></param>
		/// <param name="pt">The point in device dependent screen coordinates at which the cancel gesture occurred.</param>
		void OnManipulationCancelled(SeriesViewer target, Portable.Point pt);

		/// <summary>
		/// Raised when a pan gesture ends.
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/></param>
		/// <param name="pt">The point where the gesture completed.</param>
		/// <param name="scaleDeltaX">The x scaling delta.</param>
		/// <param name="scaleDeltaY">The y scaling delta.</param>
		/// <param name="isoScaleDelta">The 'isotropic scaling delta.</param>
		void OnZoomCompleted(SeriesViewer target, Portable.Point pt, double scaleDeltaX, double scaleDeltaY, double isoScaleDelta);

		/// <summary>
		/// Called when contact begins on a target <see cref="SeriesViewer"/>
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/></param>
		/// <param name="pt">The point in device dependent screen coordinates at which the contact began.</param>
		/// <param name="isFinger">A flag indicating that this started from a finger.</param>
		void OnContactStarted(SeriesViewer target, Portable.Point pt, bool isFinger);

		/// <summary>
		/// Called when a zoom or pan interaction is starting on the target <see cref="SeriesViewer"/>.
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/></param>
		void OnZoomPanInteractionStarting(SeriesViewer target);

		/// <summary>
		/// Called when a zoom or pan interaction is ending on the target <see cref="SeriesViewer"/>.
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/></param>
		void OnZoomPanInteractionEnding(SeriesViewer target);

		/// <summary>
		/// Called when a viewer must try to start tiled zoom.
		/// </summary>
		void StartTiledZoomIfNecessary(SeriesViewer target);

		/// <summary>
		/// End tiled zoom if it is running.
		/// </summary>
		void EndTiledZoomIfRunning(SeriesViewer target);

		/// <summary>
		/// Invalidate all of the cached tiles of a viewer.
		/// </summary>
		void ClearTileZoomCache(SeriesViewer target);

		#endregion

		#region Deferred-use

		/// <summary>
		/// Raised when contact moves in the target <see cref="SeriesViewer"/>
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/></param>
		/// <param name="pt">The point in device dependent screen coordinates at which the contact moved.</param>
		/// <param name="isFinger">A flag indicating that this is a finger contact.</param>
		void OnContactMoved(SeriesViewer target, Portable.Point pt, bool isFinger);

		/// <summary>
		/// Raised when contact ends in the target <see cref="SeriesViewer"/>
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/></param>
		/// <param name="pt">The point in device dependent screen coordinates at which the contact ended.</param>
		/// <param name="isFinger">A flag indicating that this is a finger contact.</param>
		/// <param name="isSecondaryFinger">
		/// If <c>true</c>, the point refers to the entire gesture. Otherwise, it is only the one contact.
		/// </param>
		void OnContactCompleted(SeriesViewer target, Portable.Point pt, bool isFinger, bool isSecondaryFinger);

		/// <summary>
		/// Renders the crosshairs in the target <see cref="SeriesViewer"/>
		/// </summary>
		/// <param name="target">The target series viewer</param>
		void RenderCrosshairs(SeriesViewer target);

		#endregion

		/// <summary>
		/// Sets the target's preference for higher resolution tiles to the target's current value.
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/></param>
		void OnPreferHigherResolutionTilesChanged(SeriesViewer target);

		/// <summary>
		/// Raised when a key is pressed in the <paramref name="target"/> <see cref="SeriesViewer"/>
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/></param>
		/// <param name="key">The key that was pressed</param>
		bool OnKeyDown(SeriesViewer target, Key key);

		/// <summary>
		/// Raised when the wheel is rotated in the <paramref name="target"/> <see cref="SeriesViewer"/>
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/></param>
		/// <param name="delta">The amount the wheel was rotated</param>
		/// <param name="pt">The point in device dependent screen coordinates at which the wheel at.</param>
		bool OnMouseWheel(SeriesViewer target, Point pt, double delta);

		/// <summary>
		/// Invoked when a target <see cref="SeriesViewer"/> has received a double tap gesture.
		/// </summary>
		/// <param name="target">The target <see cref="SeriesViewer"/></param>
		/// <param name="pt">The point in device dependent screen coordinates at which the double tap occurred.</param>
		void OnDoubleTap(SeriesViewer target, Point pt);

		void DeferredClearOfTileZoomCache(SeriesViewer target);

		void ClearVisibleTiles(SeriesViewer target);

		#endregion

		#region Properties

		/// <summary>
		/// Returns the highlighting manager.
		/// </summary>
		IHighlightingManager HighlightingManager { get; }

		/// <summary>
		/// Returns the <see cref="ISeriesViewerScrollbarManager"/>
		/// </summary>
		ISeriesViewerScrollbarManager ScrollbarManager { get; }
		#endregion

		#region IOS SIMULATE_HOVER
		void SimulateHover(SeriesViewer target, Portable.Point point);

		Series GetHitSeries(SeriesViewer target
			, SeriesCollection attachedSeries
			, RenderingContext hitContext
			, Portable.Point p
			, bool forceUpdate
			, out DataContext context
			, bool isFinger);

		bool ShouldInteract(SeriesViewer target, Portable.Point p);


		void OnImmediateModeMouseOver(SeriesViewer target
			, SeriesCollection attachedSeries
			, RenderingContext hitContext
			, Portable.Point p
			, bool onMouseMove
			, bool isFinger);
		void OnImmediateModeMouseLeave(SeriesViewer target, Portable.Point p);
		void OnImmediateModeMouseDown(SeriesViewer target, Portable.Controls.EventProxy ep, Portable.Point p);
		void OnImmediateModeMouseUp(SeriesViewer target, Portable.Controls.EventProxy ep, Portable.Point p);

		void OnImmediateModeContactStarted(SeriesViewer target, Portable.Point p, bool isFinger);

		void OnMobileModeChanged(SeriesViewer target, bool mobileMode);
		#endregion
	}
}
