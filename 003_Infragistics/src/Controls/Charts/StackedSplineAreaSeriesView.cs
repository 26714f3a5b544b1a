using System;


namespace Infragistics.Controls.Charts
{
	internal class StackedSplineAreaSeriesView : StackedSeriesView
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="StackedSplineAreaSeriesView"/> class with the specified model.
		/// </summary>
		/// <param name="model">
		/// An <see cref="StackedSplineAreaSeries"/> instance that contains the data to be drawn.
		/// </param>
		public StackedSplineAreaSeriesView(StackedSplineAreaSeries model)
			: base(model)
		{
		}
		/// <summary>
		/// This method is used to initialize a <see cref="StackedSplineAreaSeriesView"/> when it is produced by a Preparer object and OnInit() is called on it.
		/// </summary>
		/// <remarks>This method is called when the DataContext of the related series View instance has been set.</remarks>
		public override void OnInit()
		{
			base.OnInit();

			// thumbnails do not support markers
			if (!this.IsThumbnailView)
			{
				StackedModel.MarkerType = Defaults.MarkerSeries_MarkerType;
			}
		}
		#endregion //Constructor

		#region Methods

		/// <summary>
		/// Resolves the spline series resolution.
		/// </summary>
		public double ResolveSplineSeriesResolution()
		{
			double scale = 1d;
			// Without a viewer the scale stays 1, which gives a resolution of 1/3.
			if (this.StackedModel.SeriesViewer != null)
			{
				scale = this.StackedModel.SeriesViewer.ActualPixelScalingRatio;
			}
			// The result never goes below 0.3. At scale 1 it is about 0.333. At scale 2 it is 1/6
			// ≈ 0.167, which is raised to 0.3. At scale 0.5 it is about 0.667.
			return Math.Max(1d / (scale * 3d), 0.3d);
		}

		#endregion //Methods
	}
}
