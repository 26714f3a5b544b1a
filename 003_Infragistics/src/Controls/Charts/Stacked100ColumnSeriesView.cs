using Infragistics.Controls.Charts.Util;


using Infragistics.Portable.Runtime;
using Rect = Infragistics.Portable.Rect;  
using Point = Infragistics.Portable.Point;

namespace Infragistics.Controls.Charts
{
	internal class Stacked100ColumnSeriesView : StackedColumnSeriesView
	{
		#region Overrides

		internal override CategoryBucketCalculator CreateBucketCalculator()
		{
			// 100% columns replace the column calculator with their own bucketing.
			return new Stacked100ColumnBucketCalculator(this);
		}
		#endregion

		#region Stacked100ColumnModel

		/// <summary>
		/// Gets the data model for this instance.
		/// </summary>
		[Weak]
		internal Stacked100ColumnSeries Stacked100ColumnModel
		{
			get;
			private set;
		}
		#endregion Stacked100ColumnModel

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="Stacked100ColumnSeriesView"/> class with the specified model.
		/// </summary>
		/// <param name="model">
		/// An <see cref="Stacked100ColumnSeries"/> instance that contains the data to be drawn.
		/// </param>
		public Stacked100ColumnSeriesView(Stacked100ColumnSeries model)
			: base(model)
		{
			// This holds the same instance as StackedModel, typed as a 100% column series so its
			// members need no cast.
			Stacked100ColumnModel = model;
		}

		/// <summary>
		/// This method is used to initialize a <see cref="Stacked100ColumnSeriesView"/> when it is produced by a Preparer object and OnInit() is called on it.
		/// </summary>
		/// <remarks>This method is called when the DataContext of the related series View instance has been set.</remarks>
		public override void OnInit()
		{
			// This runs first so the column marker and thickness below are the values left in
			// place.
			base.OnInit();

			// thumbnails do not support markers
			if (!this.IsThumbnailView)
			{
				StackedModel.MarkerType = Defaults.ColumnSeries_MarkerType;
				StackedModel.Thickness = Defaults.ColumnSeries_Thickness;
			}
		}
		#endregion //Constructor
	}
}
