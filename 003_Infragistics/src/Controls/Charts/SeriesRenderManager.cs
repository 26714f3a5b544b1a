/*
 * Holds the stroke, fill and opacity values a series uses to draw its shapes and markers, in two
 * layers. Initial values are captured from the series at setup. Actual values are reset from them,
 * handed to override args for customization, read back, optionally highlighted, and finally copied
 * onto a shape or marker. The expected order is an Init call, then for each shape or marker a Pre
 * call, customization of the args, a Post call and a Set call. The Pre and Post methods use the
 * args built during Init, so Init must have run with overriding requested.
 */
using System.ComponentModel;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	[Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("MarkerSeries")]
	[Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("CategorySeries")]
	[Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("CategoryAxisBase")]
	[Infragistics.Portable.Runtime.WidgetIgnoreDependsAttribute("CategoryDateTimeXAxis")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class SeriesRenderManager
	{
		#region Fields

        /// <summary>
        /// Working values that SetShapeAppearance reads. InitRenderSettings copies them from the
        /// Initial fields, PrePerformStyleOverride resets part of them, and
        /// PostPerformStyleOverride replaces that part with the override results.
        /// </summary>
        public Brush ActualRenderFill;
        public Brush ActualRenderOutline;
        public double ActualRenderThickness;
        public DoubleCollection ActualRenderDashArray;
        public PenLineCap ActualRenderDashCap;
        public double ActualRenderRadiusX;
        public double ActualRenderRadiusY;
        public double ActualRenderOpacity;
        public double ActualRenderMiterLimit;
        public PenLineJoin ActualRenderLineJoin;
        public PenLineCap ActualRenderStartCap;
        public PenLineCap ActualRenderEndCap;

		/// <summary>
		/// Snapshot of the series style taken by InitRenderSettings. PrePerformStyleOverride
		/// restores the working values from it, so an override made for one shape does not carry
		/// over to the next.
		/// </summary>
		public Brush InitialRenderFill;
        public Brush InitialRenderOutline;
		public double InitialRenderThickness;
        public DoubleCollection InitialRenderDashArray;
        public PenLineCap InitialRenderDashCap;
        public double InitialRenderRadiusX;
        public double InitialRenderRadiusY;
        public double InitialRenderOpacity;
        public double InitialRenderMiterLimit;
        public PenLineJoin InitialRenderLineJoin;
        public PenLineCap InitialRenderStartCap;
        public PenLineCap InitialRenderEndCap;



		/// <summary>
		/// Marker counterpart of the snapshot above, filled by InitMarkerRenderSettings. Thickness
		/// is set only there and is not reset by the marker Pre step.
		/// </summary>
		public Brush InitialMarkerRenderFill;
		public Brush InitialMarkerRenderOutline;
		public double InitialMarkerRenderOpacity;
		public double InitialMarkerRenderThickness;

		/// <summary>
		/// Set to false by the two Init methods and passed on as IsNegativeShape by the matching
		/// Pre methods.
		/// </summary>
		public bool ActualNegativeShape;
		public bool ActualNegativeMarkerShape;
		#endregion Fields

		#region Methods

		/// <summary>
		/// Captures the marker style from the series and, when overriding is requested, prepares
		/// one args object for reuse. Opacity always starts at full (1.0) instead of coming from
		/// the series.
		/// </summary>
		public void InitMarkerRenderSettings(Series source, bool shouldOverrideMarkerStyle, GetCategoryItemsHandler getItems)
		{
			this.ActualNegativeMarkerShape = false;

			this.InitialMarkerRenderFill = source.GetActualMarkerBrush();
			this.InitialMarkerRenderOutline = source.GetActualMarkerOutlineBrush();
			this.InitialMarkerRenderOpacity = 1.0;
			this.InitialMarkerRenderThickness = source.GetActualMarkerThickness();

			this.ActualMarkerRenderFill = this.InitialMarkerRenderFill;
			this.ActualMarkerRenderOutline = this.InitialMarkerRenderOutline;
			this.ActualMarkerRenderOpacity = this.InitialMarkerRenderOpacity;
			this.ActualMarkerRenderThickness = this.InitialMarkerRenderThickness;

			this.MarkerOverrideArgs = null;
			if (shouldOverrideMarkerStyle)
			{
				// The base factory returns null and the next lines write to the result, so a
				// subclass must supply the args whenever overriding is requested.
				this.MarkerOverrideArgs = this.CreateMarkerOverrideArgs();
				this.MarkerOverrideArgs.MaxAllSeriesHighlightingProgress = 0;
				this.MarkerOverrideArgs.SumAllSeriesHighlightingProgress = 0;
				this.MarkerOverrideArgs.TotalAllSeriesHighlightingProgress = 0;

				// Max and Sum come from the marker-specific progress values of the highlighting
				// manager, while Total is the same value the shape path uses.
				if (source.SeriesViewer != null && source.ActualHighlightingMode != SeriesHighlightingMode.None)
				{
					this.MarkerOverrideArgs.MaxAllSeriesHighlightingProgress = source.SeriesViewer.HighlightingManager.MaxMarkerHighlightingProgress;
					this.MarkerOverrideArgs.SumAllSeriesHighlightingProgress = source.SeriesViewer.HighlightingManager.SumMarkerHighlightingProgress;
					this.MarkerOverrideArgs.TotalAllSeriesHighlightingProgress = source.SeriesViewer.HighlightingManager.TotalHighlightingProgress;
				}

				this.MarkerOverrideArgs.GetItems = getItems;
			}
		}

		/// <summary>Interop method for creating a marker override.</summary>
		protected virtual AssigningSeriesStyleEventArgsBase CreateMarkerOverrideArgs()
		{
			return null;
		}

		/// <summary>
		/// Synchronously overrides the render settings of the series.
		/// </summary>		
		public void InitRenderSettings(Series source, bool shouldOverrideCategoryStyle, GetCategoryItemsHandler getItems)
		{
			// Radii always start at zero, and the start and end caps both take the series' single
			// LineCap. Miter limit, line join and caps are set only here, because the Pre and Post
			// steps leave them alone.
			this.ActualNegativeShape = false;
			this.InitialRenderFill = source.ActualBrush;
			this.InitialRenderOutline = source.ActualOutline;
			this.InitialRenderThickness = source.ActualThickness;
			this.InitialRenderDashArray = source.DashArray;
			this.InitialRenderDashCap = source.DashCap;
            this.InitialRenderRadiusX = 0;
            this.InitialRenderRadiusY = 0;
			this.InitialRenderOpacity = 1.0;
			this.InitialRenderMiterLimit = source.MiterLimit;
			this.InitialRenderStartCap = source.LineCap;
			this.InitialRenderEndCap = source.LineCap;
			this.InitialRenderLineJoin = source.LineJoin;

			this.ActualRenderFill = this.InitialRenderFill;
            this.ActualRenderOutline = this.InitialRenderOutline;
			this.ActualRenderThickness = this.InitialRenderThickness;
			this.ActualRenderDashArray = this.InitialRenderDashArray;
			this.ActualRenderDashCap = this.InitialRenderDashCap;
			this.ActualRenderRadiusX = this.InitialRenderRadiusX;
			this.ActualRenderRadiusY = this.InitialRenderRadiusY;
			this.ActualRenderOpacity = this.InitialRenderOpacity;
			this.ActualRenderMiterLimit = this.InitialRenderMiterLimit;
			this.ActualRenderStartCap = this.InitialRenderStartCap;
			this.ActualRenderEndCap = this.InitialRenderEndCap;
			this.ActualRenderLineJoin = this.InitialRenderLineJoin;

			// Cleared first so a call without overriding leaves no args from an earlier call; in
			// that case the Pre and Post methods cannot be used.
			this.OverrideArgs = null;
			if (shouldOverrideCategoryStyle)
			{
				this.OverrideArgs = this.CreateShapeStyleOverrideArgs();
				// Progress defaults to zero, so a series without a viewer or with highlighting off
				// reports no progress in the args.
				this.OverrideArgs.MaxAllSeriesHighlightingProgress = 0;
				this.OverrideArgs.SumAllSeriesHighlightingProgress = 0;
				this.OverrideArgs.TotalAllSeriesHighlightingProgress = 0;

				if (source.SeriesViewer != null && source.ActualHighlightingMode != SeriesHighlightingMode.None)
				{
					this.OverrideArgs.MaxAllSeriesHighlightingProgress = source.SeriesViewer.HighlightingManager.MaxHighlightingProgress;
					this.OverrideArgs.SumAllSeriesHighlightingProgress = source.SeriesViewer.HighlightingManager.SumHighlightingProgress;
					this.OverrideArgs.TotalAllSeriesHighlightingProgress = source.SeriesViewer.HighlightingManager.TotalHighlightingProgress;
				}

				this.OverrideArgs.GetItems = getItems;
			}
		}

		/// <summary>Interop method for creating an override.</summary>
		/// <returns>The <see cref="AssigningSeriesShapeStyleEventArgsBase"/>.</returns>
		protected virtual AssigningSeriesShapeStyleEventArgsBase CreateShapeStyleOverrideArgs()
		{
			return null;
		}
        
        /// <summary>
        /// Copies the working values onto a shape, and the brush used is the outline when
        /// useOutline is set. fillOnly sets just Fill and Opacity. strokeOnly paints Stroke with
        /// that brush and leaves Fill untouched. Otherwise Fill gets the brush and Stroke gets the
        /// outline. For example, useOutline with neither flag set fills and strokes with the
        /// outline.
        /// </summary>
        public void SetShapeAppearance(Shape shape, bool strokeOnly, bool fillOnly, bool extended, bool useOutline)
        {
            Brush fill = this.ActualRenderFill;
            if (useOutline)
            {
                fill = this.ActualRenderOutline;
            }

            if (fillOnly)
            {
                shape.Fill = fill;
            }
            else
            {
                if (strokeOnly)
                {
                    shape.Stroke = fill;
                }
                else
                {
                    shape.Fill = fill;
                    shape.Stroke = this.ActualRenderOutline;
                }

                shape.StrokeThickness = this.ActualRenderThickness;
                shape.StrokeDashArray = this.ActualRenderDashArray;
                shape.StrokeDashCap = this.ActualRenderDashCap;

                // Miter limit, join and caps are written only when extended is set; otherwise the
                // shape keeps whatever values it had.
                if (extended)
                {
                    shape.StrokeMiterLimit = this.ActualRenderMiterLimit;
                    shape.StrokeLineJoin = this.ActualRenderLineJoin;
                    shape.StrokeStartLineCap = this.ActualRenderStartCap;
                    shape.StrokeEndLineCap = this.ActualRenderEndCap;
                }
            }

            // Opacity is applied in every case, fill-only included.
            shape.Opacity = this.ActualRenderOpacity;
        }

		/// <summary>
		/// Only the opacity goes onto the marker itself. Brushes and thickness are written to the
		/// data context, with ActualItemBrush mirroring ItemBrush.
		/// </summary>
		public void SetMarkerAppearance(Marker marker, DataContext context)
		{
			marker.Opacity = this.ActualMarkerRenderOpacity;
			context.ItemBrush = this.ActualMarkerRenderFill;
			context.Thickness = this.ActualMarkerRenderThickness;
			context.ActualItemBrush = context.ItemBrush;
			context.Outline = this.ActualMarkerRenderOutline;
		}

		/// <summary>
		/// Working marker values read by SetMarkerAppearance. PrePerformMarkerStyleOverride resets
		/// them from the Initial marker fields, except thickness.
		/// </summary>
		public Brush ActualMarkerRenderFill;
		public Brush ActualMarkerRenderOutline;
		public double ActualMarkerRenderOpacity;
		public double ActualMarkerRenderThickness;

		/// <summary>
		/// Runs opacity and both brushes through the series' interaction manager, each starting
		/// from the current working value, so it belongs after the Post copy-back. With
		/// highlighting mode None it returns and leaves the values as they are.
		/// </summary>
		protected void ApplyHighlightingStyle(Series series, HighlightingInfo info, double seriesOthersProgress, double secondaryOthersProgress, double fadeOpacity, bool isMainShape)
		{
			if (series.ActualHighlightingMode == SeriesHighlightingMode.None)
				return;

			this.ActualRenderOpacity = series.SeriesInteractionManager.ApplyHighlightingOpacity(series, info, this.ActualRenderOpacity, seriesOthersProgress, secondaryOthersProgress, fadeOpacity, isMainShape);
			this.ActualRenderFill = series.SeriesInteractionManager.ApplyHighlightingColor(series, info, this.ActualRenderFill);
			this.ActualRenderOutline = series.SeriesInteractionManager.ApplyHighlightingColor(series, info, this.ActualRenderOutline);
		}

		/// <summary>
		/// Marker version of the method above; the main-shape flag passed on is always false.
		/// </summary>
		protected void ApplyMarkerHighlightingStyle(Series series, HighlightingInfo info, double markerOthersProgress, double seriesOthersProgress, double fadeOpacity)
		{
			if (series.ActualHighlightingMode == SeriesHighlightingMode.None)
				return;

			this.ActualMarkerRenderOpacity = series.SeriesInteractionManager.ApplyHighlightingOpacity(series, info, this.ActualMarkerRenderOpacity, markerOthersProgress, seriesOthersProgress, fadeOpacity, false);
			this.ActualMarkerRenderFill = series.SeriesInteractionManager.ApplyHighlightingColor(series, info, this.ActualMarkerRenderFill);
			this.ActualMarkerRenderOutline = series.SeriesInteractionManager.ApplyHighlightingColor(series, info, this.ActualMarkerRenderOutline);
		}

		/// <summary>
		/// Synchronously overrides the render settings of the fastline series.
		/// </summary>
		public void PrePerformStyleOverride(double fadeOpacity)
		{
			// Only fill, outline, thickness, dash, radii and opacity are reset here; miter limit,
			// join and caps keep their values from InitRenderSettings.
			this.ActualRenderFill = this.InitialRenderFill;
            this.ActualRenderOutline = this.InitialRenderOutline;
			this.ActualRenderThickness = this.InitialRenderThickness;
			this.ActualRenderDashArray = this.InitialRenderDashArray;
			this.ActualRenderDashCap = this.InitialRenderDashCap;
			this.ActualRenderRadiusX = this.InitialRenderRadiusX;
			this.ActualRenderRadiusY = this.InitialRenderRadiusY;
			this.ActualRenderOpacity = this.InitialRenderOpacity;


			// OverrideArgs must exist, which needs a prior InitRenderSettings with overriding
			// requested. The args receive the series defaults rather than the previous shape's
			// results. HighlightingHandled is cleared so that Post applies highlighting unless it
			// is set again before Post runs.
			var overrideArgs = this.OverrideArgs;
			overrideArgs.Fill = this.ActualRenderFill;
			overrideArgs.Stroke = this.ActualRenderOutline;
			overrideArgs.StrokeThickness = this.ActualRenderThickness;
			overrideArgs.StrokeDashArray = this.ActualRenderDashArray;
			overrideArgs.StrokeDashCap = this.ActualRenderDashCap;
			overrideArgs.RadiusX = this.ActualRenderRadiusX;
			overrideArgs.RadiusY = this.ActualRenderRadiusY;
			overrideArgs.Opacity = this.ActualRenderOpacity;
			overrideArgs.IsNegativeShape = this.ActualNegativeShape;
			overrideArgs.FadeOpacity = fadeOpacity;
			overrideArgs.HighlightingHandled = false;
		}

		public void PostPerformStyleOverride(Series series, HighlightingInfo info, bool isThumbnail, bool isHighlightingEnabled, bool isMainShape)
		{
			// Takes back every value left in the args, including ones nobody changed, which are
			// still the defaults Pre put there.
			var overrideArgs = this.OverrideArgs;
			this.ActualRenderFill = overrideArgs.Fill;
            this.ActualRenderOutline = overrideArgs.Stroke;
			this.ActualRenderThickness = overrideArgs.StrokeThickness;
			this.ActualRenderDashArray = overrideArgs.StrokeDashArray;
			this.ActualRenderDashCap = overrideArgs.StrokeDashCap;
			this.ActualRenderRadiusX = overrideArgs.RadiusX;
			this.ActualRenderRadiusY = overrideArgs.RadiusY;
			this.ActualRenderOpacity = overrideArgs.Opacity;
			
			// Highlighting is skipped for thumbnails, when it is disabled, or when the args report
			// it as handled. The total progress of all series is passed for both the series and
			// the secondary progress.
			if (isHighlightingEnabled && !overrideArgs.HighlightingHandled && !isThumbnail)
				this.ApplyHighlightingStyle(series, info, overrideArgs.TotalAllSeriesHighlightingProgress, overrideArgs.TotalAllSeriesHighlightingProgress, overrideArgs.FadeOpacity, isMainShape);
		}

		/// <summary>
		/// Synchronously overrides the render settings of the fastline series markers.
		/// </summary>
		public void PrePerformMarkerStyleOverride(double fadeOpacity)
		{
			// Marker counterpart of the shape Pre step. Thickness is not reset here, so it stays
			// at the value from InitMarkerRenderSettings.
			this.ActualMarkerRenderFill = this.InitialMarkerRenderFill;
			this.ActualMarkerRenderOutline = this.InitialMarkerRenderOutline;
			this.ActualMarkerRenderOpacity = this.InitialMarkerRenderOpacity;

			var markerOverrideArgs = this.MarkerOverrideArgs;
			markerOverrideArgs.Fill = this.ActualMarkerRenderFill;
			markerOverrideArgs.Stroke = this.ActualMarkerRenderOutline;
			markerOverrideArgs.Opacity = this.ActualMarkerRenderOpacity;
			markerOverrideArgs.IsNegativeShape = this.ActualNegativeMarkerShape;
			markerOverrideArgs.FadeOpacity = fadeOpacity;
			markerOverrideArgs.HighlightingHandled = false;
		}
		public void PostPerformMarkerStyleOverride(Series target, HighlightingInfo info, bool isThumbnail, bool isHighlightingEnabled, double markersOthersProgress, double seriesOthersProgress)
		{
			// Copies fill, stroke and opacity back from the args. Unlike the shape path, the
			// progress values for highlighting come from the caller.
			var markerOverrideArgs = this.MarkerOverrideArgs;
			this.ActualMarkerRenderFill = markerOverrideArgs.Fill;
			this.ActualMarkerRenderOutline = markerOverrideArgs.Stroke;
			this.ActualMarkerRenderOpacity = markerOverrideArgs.Opacity;
			
			if (isHighlightingEnabled && !markerOverrideArgs.HighlightingHandled && !isThumbnail)
				this.ApplyMarkerHighlightingStyle(target, info, markersOthersProgress, seriesOthersProgress, markerOverrideArgs.FadeOpacity);
		}
		#endregion Methods

		#region Properties
        /// <summary>
        /// Created by InitRenderSettings, or set to null when overriding is not requested. The same
        /// object is reused for every shape and carries values from Pre to Post.
        /// </summary>
        public AssigningSeriesShapeStyleEventArgsBase OverrideArgs { get; set; }
		/// <summary>
		/// Marker counterpart, created or cleared by InitMarkerRenderSettings.
		/// </summary>
		public AssigningSeriesStyleEventArgsBase MarkerOverrideArgs { get; set; }
		#endregion Properties
	}
}
