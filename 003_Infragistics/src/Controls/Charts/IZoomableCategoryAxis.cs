/*
 * Zoom settings for a category axis, plus conversions from an item span in pixels or a category
 * count to window zoom.
 */
namespace Infragistics.Controls.Charts
{
	internal interface IZoomableCategoryAxis
	{
		double ZoomToCategoryRange { get; set; }

		double ZoomToCategoryStart { get; set; }

		double ZoomToItemSpan { get; set; }

		double ZoomMaximumCategoryRange { get; set; }

		double ZoomMaximumItemSpan { get; set; }

		double GetWindowZoomFromItemSpan(double pixels);

		double GetWindowZoomFromCategories(double categoriesCount);
	}
}
