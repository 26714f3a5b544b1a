using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An interface representing a class which manages the scrollbars for the <see cref="SeriesViewer"/>
	/// </summary>
	internal interface ISeriesViewerScrollbarManager
	{
		#region Properties
		/// <summary>
		/// Gets/Sets a reference to the <see cref="IExecutionContext"/>
		/// </summary>
		IExecutionContext ExecutionContext { get; set; }

		/// <summary>
		/// Gets/Sets the <see cref="Portable.DoubleAnimator"/> that is to be used for animations.
		/// </summary>
		DoubleAnimator Animator { get; set; }

		/// <summary>
		/// Gets/Sets the owning <see cref="SeriesViewer"/>
		/// </summary>
		SeriesViewer Owner { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// Raised when the <see cref="SeriesViewer.HorizontalScrollbarMode"/> property changes.
		/// </summary>
		void OnHorizontalScrollbarModeChanged(SeriesViewerScrollbarMode mode);

		/// <summary>
		/// Raised when the <see cref="SeriesViewer.VerticalScrollbarMode"/> property changes.
		/// </summary>
		void OnVerticalScrollbarModeChanged(SeriesViewerScrollbarMode mode);

		/// <summary>
		/// Updates the scrollbar elements.
		/// </summary>
		void UpdateScrollbars(SeriesViewer viewer, Rect oldActualWindowRect, Rect actualWindowRect, Rect oldViewportRect, Rect viewportRect);

		/// <summary>
		/// This method will be called by the owning <see cref="SeriesViewer"/> in order to notify the manager that the scrollbar related properties
		/// which control dimensions of the bars have changed.
		/// </summary>
		void UpdateBarDimensions(
			 SeriesViewer viewer,
			 double hBarHeight,
			 double hBarCornerRadius,
			 double hBarPlotInset,
			 bool hBarAddAutoInsets,
			 double hBarStartInset,
			 double hBarEndInset,
			 double vBarWidth,
			 double vBarCornerRadius,
			 double vBarPlotInset,
			 bool vBarAddAutoInsets,
			 double vBarStartInset,
			 double vBarEndInset);


		/// <summary>
		/// This method will be called by the owning <see cref="SeriesViewer"/> in order to notify the manager that the scrollbar related properties
		/// which control appearance of the bars have changed.
		/// </summary>
		void UpdateBarAppearance(
			SeriesViewer viewer,
		
			Brush hBarFill,
			Brush vBarFill,

			Brush hBarStroke,
			Brush vBarStroke,

			double hBarStrokeThickness,
			double vBarStrokeThickness,

			double hBarMaxOpacity,
			double vBarMaxOpacity);

		/// <summary>
		/// Called when the crosshair position has changed.
		/// </summary>
		void OnCrosshairMoved(Portable.Point point);

		/// <summary>
		/// Called to determine whether the given point should be handled by the scrollbar manager.
		/// </summary>
		bool ShouldHandleInteraction(Portable.Point point, bool isFinger);

		/// <summary>
		/// Called when manipulation takes place on the scrollbar.
		/// </summary>
		void OnScrollbarDrag(Portable.Point pt, bool isFinger);

		/// <summary>
		/// Called when manipulation on the scrollbar is complete.
		/// </summary>
		void OnScrollbarDragComplete(Portable.Point pt, bool isFinger);

		/// <summary>
		/// Called when manipulation on the scrollbar is cancelled.
		/// </summary>
		void OnScrollbarDragCancel();

		/// <summary>
		/// Called when the <see cref="SeriesViewer.VerticalScrollbarPosition"/> changes.
		/// </summary>
		void UpdateVerticalScrollbarPosition(SeriesViewerVerticalScrollbarPosition position);

		/// <summary>
		/// Called when the <see cref="SeriesViewer.HorizontalScrollbarPosition"/> changes.
		/// </summary>
		void UpdateHorizontalScrollbarPosition(SeriesViewerHorizontalScrollbarPosition position);
		#endregion
	}
}
