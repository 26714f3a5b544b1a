
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Stacked area view; it adds only the default marker type.
	/// </summary>
	internal class StackedAreaSeriesView : StackedSeriesView
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="StackedAreaSeriesView"/> class with the specified model.
		/// </summary>
		/// <param name="model">
		/// An <see cref="StackedAreaSeries"/> instance that contains the data to be drawn.
		/// </param>
		public StackedAreaSeriesView(StackedAreaSeries model)
			: base(model)
		{
		}

		/// <summary>
		/// This method is used to initialize a <see cref="StackedAreaSeriesView"/> when it is produced by a Preparer object and OnInit() is called on it.
		/// </summary>
		/// <remarks>This method is called when the DataContext of the related series View instance has been set.</remarks>
		public override void OnInit()
		{
			// This runs first so the marker type set below replaces any value the base
			// initialization assigned.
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
