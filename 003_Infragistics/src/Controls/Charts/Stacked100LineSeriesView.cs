using Infragistics.Controls.Charts.Util;



using Infragistics.Portable.Graphics.Media;
using Color = Infragistics.Portable.Graphics.Media.Color;
using Rect = Infragistics.Portable.Rect;  
using Point = Infragistics.Portable.Point;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// 100% line view; it differs from the stacked line view only by its model type.
	/// </summary>
	internal class Stacked100LineSeriesView : StackedLineSeriesView
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="Stacked100LineSeriesView"/> class with the specified model.
		/// </summary>
		/// <param name="model">
		/// An <see cref="Stacked100LineSeries"/> instance that contains the data to be drawn.
		/// </param>
		public Stacked100LineSeriesView(Stacked100LineSeries model)
			: base(model)
		{
		}
		/// <summary>
		/// This method is used to initialize a <see cref="Stacked100LineSeriesView"/> when it is produced by a Preparer object and OnInit() is called on it.
		/// </summary>
		/// <remarks>This method is called when the DataContext of the related series View instance has been set.</remarks>
		public override void OnInit()
		{
			// This runs first so the marker type set below replaces any value from the line base.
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
