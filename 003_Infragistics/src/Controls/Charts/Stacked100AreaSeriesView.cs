
using Point = Infragistics.Portable.Point;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// 100% area view; it differs from the stacked area view only by its model type.
	/// </summary>
	internal class Stacked100AreaSeriesView : StackedAreaSeriesView
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="Stacked100AreaSeriesView"/> class with the specified model.
		/// </summary>
		/// <param name="model">
		/// An <see cref="Stacked100AreaSeries"/> instance that contains the data to be drawn.
		/// </param>
		public Stacked100AreaSeriesView(Stacked100AreaSeries model)
			: base(model)
		{
		}

		/// <summary>
		/// This method is used to initialize a <see cref="Stacked100AreaSeriesView"/> when it is produced by a Preparer object and OnInit() is called on it.
		/// </summary>
		/// <remarks>This method is called when the DataContext of the related series View instance has been set.</remarks>
		public override void OnInit()
		{
			// This runs first so the marker type set below replaces any value from the area base.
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
