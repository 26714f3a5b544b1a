
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// 100% spline area view; it inherits the spline resolution from its base view.
	/// </summary>
	internal class Stacked100SplineAreaSeriesView : StackedSplineAreaSeriesView
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="Stacked100SplineAreaSeriesView"/> class with the specified model.
		/// </summary>
		/// <param name="model">
		/// An <see cref="Stacked100SplineAreaSeries"/> instance that contains the data to be drawn.
		/// </param>
		public Stacked100SplineAreaSeriesView(Stacked100SplineAreaSeries model)
			: base(model)
		{
		}

		/// <summary>
		/// This method is used to initialize a <see cref="Stacked100SplineAreaSeriesView"/> when it is produced by a Preparer object and OnInit() is called on it.
		/// </summary>
		/// <remarks>This method is called when the DataContext of the related series View instance has been set.</remarks>
		public override void OnInit()
		{
			// This runs first so the marker type set below replaces any value from the spline area
			// base.
			base.OnInit();

			// thumbnails do not support markers
			if (!this.IsThumbnailView)
			{
				StackedModel.MarkerType = Defaults.MarkerSeries_MarkerType;
			}
		}
		#endregion //Constructor
	}
}
