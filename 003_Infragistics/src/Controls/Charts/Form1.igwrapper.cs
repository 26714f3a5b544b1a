/*
 * Renders a category series as a smooth spline through its data buckets, drawn with two line paths
 * and a fill area that belong to a dedicated view. CreateView builds a SplineSeriesView and
 * OnViewCreated caches it, so that RenderFrame and ClearRendering can reach the spline paths. Each
 * frame first runs the base category rendering. It then applies appearance and any per-category
 * style override. It rasterizes the spline only when the frame version has changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using Infragistics.Controls.Charts;
using Infragistics.Win.DataVisualization;
using IGCommon = Infragistics.Win.DataVisualization;
using UserControl = Infragistics.Portable.Components.UI.UserControl;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	internal sealed class SplineSeries : SplineSeriesBase
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="SplineSeries" /> class.
		/// </summary>
		public SplineSeries()
		{
			this.LineRasterizer = new CategoryLineRasterizer();

			this.DefaultStyleKey = typeof(SplineSeries);
		}
		#endregion //Constructor

		#region Properties

		public override bool IsSpline
		{
			get
			{
				return true;
			}
		}

		[Infragistics.Portable.Runtime.TSSuppressSynthesizedInitializer]
		internal SplineSeriesView SplineView
		{
			get;
			set;
		}

		internal CategoryLineRasterizer LineRasterizer
		{
			get;
			set;
		}

		internal override CategoryMode PreferredCategoryMode(
			CategoryAxisBase axis)
		{
			// Ignore user's setting on series, 
			// because Spline must have CategoryMode.Mode0 for the proper rendering.
			return Infragistics.Controls.Charts.CategoryMode.Mode0;
		}

		#endregion //Properties

		#region Methods

		internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.SplineSeries(this);
		}

		protected override SeriesView CreateView()
		{
			return new SplineSeriesView(this);
		}

		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// The cast matches the type that CreateView returns; any other view type passed in
			// would throw here.
			this.SplineView = (SplineSeriesView)view;
		}
		#endregion // Methods

		#region Internal Methods
		/// <summary>
		/// Clears the base rendering first, then the spline paths held by the view, whatever the
		/// value of wipeClean.
		/// </summary>
		protected internal override void ClearRendering(bool wipeClean, SeriesView view)
		{
			base.ClearRendering(wipeClean, view);

			((SplineSeriesView)view).ClearSplineLines();
		}

		internal override void RenderFrame(CategoryFrame frame, CategorySeriesView view)
		{
			base.RenderFrame(frame, view);

			int splineBucketSize = view.BucketCalculator.BucketSize;
			SplineSeriesView splineView = view as SplineSeriesView;
			List<double[]> markerFrame = frame.Buckets;			
			Infragistics.Portable.Rect cviewport = this.GetEffectiveViewport(view);
			
			this.RenderManager.InitCategoryRenderSettings(this, 
				this.ShouldOverrideCategoryStyle(), 
				this.GetCategoryItems, this.GetBucketSize(view), this.GetFirstBucket(view));

			bool fOverride = false;
			// The style override runs only when the initialization call just above produced
			// override arguments, so that call must come first.
			if(this.RenderManager.OverrideArgs != null)
				fOverride = true;
			if(fOverride)
			{
				ScalerParams sp = new ScalerParams(view.WindowRect, view.Viewport,
					this.CachedXAxis.IsInverted, cviewport);
				this.PerformCategoryStyleOverride(
					markerFrame, -1, this.ValueColumn.Count,
					this.CachedXAxis,	sp, view.IsThumbnailView);
			}
	
			Infragistics.Portable.Graphics.Shapes.Path line0 = 
				splineView.Line0;
			Infragistics.Portable.Graphics.Shapes.Path line1 =
				splineView.Line1;

			Infragistics.Portable.Graphics.Shapes.Path fillArea = 
				splineView.FillArea;

			this.RenderManager.SetShapeAppearance(line0, true, false, true, false);
			this.RenderManager.SetShapeAppearance(line1, true, false, true, false);
			this.RenderManager.SetShapeAppearance(fillArea, false, true, false, false);
			// The fill stays translucent relative to the series: for example, an
			// ActualRenderOpacity of 0.8 gives a fill opacity of 0.6.
			fillArea.Opacity = 0.75 * this.RenderManager.ActualRenderOpacity;

			// Appearance is reapplied on every call, but the spline geometry is rebuilt only when
			// the frame is dirty.
			if (view.CheckFrameDirty(frame))
			{
				splineView.RasterizeSpline(markerFrame.Count, markerFrame, true, UnknownValuePlotting.DontPlot,
					this.GetLineClipper(markerFrame, markerFrame.Count - 1, view.Viewport, view.WindowRect), splineBucketSize,
					this.ActualResolution);

				// Recording the version marks the frame clean, so a later call with the same frame
				// skips rasterizing.
				view.UpdateFrameVersion(frame);
			}
		}

		#endregion
	}
}
