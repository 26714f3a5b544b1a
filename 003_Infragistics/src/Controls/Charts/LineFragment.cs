using System;
using System.Linq;
using System.ComponentModel;
using Infragistics.Controls.Charts.Util;
using Infragistics.Collections;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents any displayable data as a line series.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// This series requires that the XAxis implement <see cref="IFastCategoryScaler" />.
	/// It can only be displayed on XAxis types that match CategoryAxisBase<see cref="PreferredCategoryMode"/>.
	/// </para>
	/// </remarks>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal class LineFragment : FragmentBase
	{
		internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.LineFragment(this);
		}

		public override bool IsLineOnly
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineFragment" /> class.
		/// </summary>
		internal LineFragment()
		{
			DefaultStyleKey = typeof(LineFragment);
		}

		/// <summary>
		/// Called when the view needs to be created.
		/// </summary>
		/// <returns>The view</returns>
		protected override SeriesView CreateView()
		{
			return new LineFragmentView(this);
		}

		[Infragistics.Portable.Runtime.TSSuppressSynthesizedInitializer]
		internal LineFragmentView LineFragmentView { get; set; }

		/// <summary>
		/// Called when a new view has been created.
		/// </summary>
		/// <param name="view">The new view</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// The view is kept as a LineFragmentView, which CreateView always supplies, so the hit
			// tests can reach its shapes.
			this.LineFragmentView = (LineFragmentView)view;
		}

		/// <summary>
		/// Determines if a hit test is over the Line series area.
		/// </summary>
		/// <param name="position">Test position relative to the view.</param>
		/// <param name="isFinger">If the position comes from a finger touch.</param>
		/// <returns></returns>
		protected bool TestRangeAreaOver(Infragistics.Portable.Point position, bool isFinger)
		{
			// The area's geometry must be a PathGeometry, or this cast throws.
			var pg = (Infragistics.Portable.Graphics.Media.PathGeometry)this.LineFragmentView.polygon01.Data;
			if (TestOverPoly(position, pg))
				return true;

			return false;
		}

		public override bool IsAreaOrLine
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Returns if given position, relative to the view, is on a visual element in this series and is closer than the current closest display item.
		/// </summary>
		/// <param name="position">Point relative to view</param>
		/// <param name="isFinger">If the position came from a finger touch</param>
		/// <returns>Indicates whether the provided point is a hit the current series.</returns>
		/// <seealso cref="Series.Hit(Point)"/>
		public override bool TestHit(Infragistics.Portable.Point position, bool isFinger)
		{
			//capture strokes

			if (TestNearStrokes(position, isFinger))
				return true;

			// Hits are tested in order: strokes, then the area, then markers; the first hit found
			// ends the test.
			if (TestRangeAreaOver(position, isFinger))
				return true;

			if (TestMarkersOver(position, isFinger))
				return true;

			return false;
		}

		private bool TestNearStrokes(Infragistics.Portable.Point position, bool isFinger)
		{
			var pg01 = (Infragistics.Portable.Graphics.Media.PathGeometry)this.LineFragmentView.polyline0.Data;
			if (TestNearStroke(position, isFinger, pg01))
				return true;

			var pg23 = (Infragistics.Portable.Graphics.Media.PathGeometry)this.LineFragmentView.polyline1.Data;
			if (TestNearStroke(position, isFinger, pg23))
				return true;

			return false;
		}




		internal override CategoryMode PreferredCategoryMode(CategoryAxisBase axis)
		{
			return Charts.CategoryMode.Mode0;
		}

		/// <summary>
		/// Called when a view has been (or is being) disassociated with a series instance.
		/// </summary>
		/// <param name="wipeClean">If true, all references to the view have been wiped clean. There could still be references to the view held by the owning series until the next call to this method.</param>
		/// <param name="view">The view that has been clearly disassociated.</param>
		/// <remarks>This method will be called for each updated view (generally one per axis) when <see cref="Series.ClearRendering" /> is called. Note that a view can be disassociated with a series, but one can be created at a later time again by the same series via <see cref="Series.CreateView" />.</remarks>
		protected internal override void ClearRendering(bool wipeClean, SeriesView view)
		{
			base.ClearRendering(wipeClean, view);

			// The line shapes are cleared on every call, whatever the value of wipeClean.
			var v = (LineFragmentView)view;
			v.ClearLine();
		}




		internal override void RenderFrame(CategoryFrame frame, CategorySeriesView view)
		{
			base.RenderFrame(frame, view);


			var r = this.LineRasterizer;
			// The rasterizer must know whether the x-axis sorts its items before rasterizing runs.
			r.IsSortingAxis = XAxis is ISortingAxis;

			var bsz = view.BucketCalculator.BucketSize;

			var v = view as LineFragmentView;
			var vp = GetEffectiveViewport(view);

			var buckets = frame.Buckets;

			// Render settings must be initialized before OverrideArgs is read below, because the
			// style-override decision depends on them.
			this.RenderManager.InitCategoryRenderSettings(this, this.ShouldOverrideCategoryStyle(), this.GetCategoryItems, this.GetBucketSize(view), this.GetFirstBucket(view));

			bool overriding = false;
			if (this.RenderManager.OverrideArgs != null)
			{
				overriding = true;
			}

			if (overriding)
			{
				var pars = new Charts.ScalerParams(view.WindowRect, view.Viewport, this.CachedXAxis.IsInverted, vp);
				PerformCategoryStyleOverride(buckets, -1, ValueColumn.Count, CachedXAxis, pars, view.IsThumbnailView);
			}

			// Both lines get the same appearance flags, and the area gets a different set.
			this.RenderManager.SetShapeAppearance(v.polyline0, true, false, true, false);
			this.RenderManager.SetShapeAppearance(v.polyline1, true, false, true, false);
			this.RenderManager.SetShapeAppearance(v.polygon01, false, true, false, false);

			// Draws the area at three quarters of the current render opacity, so it stays fainter
			// than the two lines.
			v.polygon01.Opacity = 0.75 * this.RenderManager.ActualRenderOpacity;

			// Fills both lines and the area between them from the same buckets in one pass,
			// leaving unknown values unplotted and clipping up to the last bucket index.
			this.LineRasterizer.RasterizePolylinePaths(v.polyline0, v.polygon01, v.polyline1, frame.Buckets.Count, frame.Buckets, true, Infragistics.Controls.Charts.UnknownValuePlotting.DontPlot, this.GetLineClipper(frame.Buckets, frame.Buckets.Count - 1, view.Viewport, view.WindowRect), bsz, this.ActualResolution);
		}
	}
}
