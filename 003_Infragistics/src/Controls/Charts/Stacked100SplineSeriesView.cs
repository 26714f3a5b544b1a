
using Point = Infragistics.Portable.Point;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// 100% spline view; it inherits the spline resolution from its base view.
	/// </summary>
	internal class Stacked100SplineSeriesView : StackedSplineSeriesView
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="Stacked100SplineSeriesView"/> class with the specified model.
		/// </summary>
		/// <param name="model">
		/// An <see cref="Stacked100SplineSeries"/> instance that contains the data to be drawn.
		/// </param>
		public Stacked100SplineSeriesView(Stacked100SplineSeries model)
			: base(model)
		{

		}
		/// <summary>
		/// This method is used to initialize a <see cref="Stacked100SplineSeriesView"/> when it is produced by a Preparer object and OnInit() is called on it.
		/// </summary>
		/// <remarks>This method is called when the DataContext of the related series View instance has been set.</remarks>
		public override void OnInit()
		{
			// This runs first so the marker type set below replaces any value from the spline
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
