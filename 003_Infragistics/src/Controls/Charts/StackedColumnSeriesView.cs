
using Color = Infragistics.Portable.Graphics.Media.Color;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Stacked column view; it swaps in column bucketing and column marker and thickness defaults.
	/// </summary>
	internal class StackedColumnSeriesView : StackedSeriesView
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="StackedColumnSeriesView"/> class with the specified model.
		/// </summary>
		/// <param name="model">
		/// An <see cref="StackedColumnSeries"/> instance that contains the data to be drawn.
		/// </param>
		public StackedColumnSeriesView(StackedColumnSeries model)
			: base(model)
		{
		}

		#endregion //Constructor

		#region Overrides

		internal override CategoryBucketCalculator CreateBucketCalculator()
		{
			// Columns replace the general stacked calculator with a column-specific one.
			return new StackedColumnBucketCalculator(this);
		}

		/// <summary>
		/// This method is used to initialize a <see cref="StackedColumnSeriesView"/> when it is produced by a Preparer object and OnInit() is called on it.
		/// </summary>
		/// <remarks>This method is called when the DataContext of the related series View instance has been set.</remarks>
		public override void OnInit()
		{
			// This runs first so the column defaults below are the values left in place.
			base.OnInit();

			// thumbnails do not support markers
			if (!this.IsThumbnailView)
			{
				StackedModel.MarkerType = Defaults.ColumnSeries_MarkerType;
				StackedModel.Thickness = Defaults.ColumnSeries_Thickness;
			}
		}

		#endregion //Overrides
	}
}
