using Infragistics.Controls.Charts.Util;


using Infragistics.Portable.Runtime;
using Rect = Infragistics.Portable.Rect;  
using Point = Infragistics.Portable.Point;



namespace Infragistics.Controls.Charts
{
	internal class StackedBarSeriesView : StackedSeriesView
	{
		#region Overrides

		/// <summary>
		/// Bars replace the stacked calculator from the base view with their own bucketing.
		/// </summary>
		internal override CategoryBucketCalculator CreateBucketCalculator()
		{
			return new StackedBarBucketCalculator(this);
		}
		#endregion


		#region StackedBarModel

		/// <summary>
		/// Gets the data model for this instance.
		/// </summary>
		[Weak]
		internal StackedBarSeries StackedBarModel { get; private set; }
		#endregion StackedBarModel

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="StackedBarSeriesView"/> class with the specified model.
		/// </summary>
		/// <param name="model">
		/// An <see cref="StackedBarSeries"/> instance that contains the data to be drawn.
		/// </param>
		public StackedBarSeriesView(StackedBarSeries model)
			: base(model)
		{
			// This holds the same instance as StackedModel, typed as a bar series so bar members
			// need no cast.
			StackedBarModel = model;
		}

		/// <summary>
		/// This method is used to initialize a <see cref="StackedBarSeriesView"/> when it is produced by a Preparer object and OnInit() is called on it.
		/// </summary>
		/// <remarks>This method is called when the DataContext of the related series View instance has been set.</remarks>
		public override void OnInit()
		{
			// This runs first so the column defaults below replace whatever base initialization
			// set.
			base.OnInit();

			// thumbnails do not support markers
			if (!this.IsThumbnailView)
			{
				StackedModel.MarkerType = Defaults.ColumnSeries_MarkerType;
				// Bars take the column thickness default as well as the column marker type.
				StackedModel.Thickness = Defaults.ColumnSeries_Thickness;
			}

		}
		#endregion //Constructor
	}
}
