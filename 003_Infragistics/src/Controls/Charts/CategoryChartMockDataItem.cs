/*
 * Builds a fixed sample data set for a category chart. Generate creates six items, each with a
 * label and three double values, and returns them through the non-generic IEnumerable interface.
 * The item class is a plain property bag with no logic.
 */
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts
{
	internal class CategoryChartMockDataGenerator
	{
		public static System.Collections.IEnumerable Generate()
		{
            // ToArray copies the list into an array, so the returned sequence always holds exactly
            // these six items in this order.
            return new List<CategoryChartMockDataItem>
            {
                new CategoryChartMockDataItem { Label="Item A", Series1=3D, Series2=4D, Series3=7D },
                new CategoryChartMockDataItem { Label="Item B", Series1=4D, Series2=3D, Series3=6D },
                new CategoryChartMockDataItem { Label="Item C", Series1=7D, Series2=2D, Series3=5D },
                new CategoryChartMockDataItem { Label="Item D", Series1=6D, Series2=4D, Series3=7D },
                new CategoryChartMockDataItem { Label="Item E", Series1=5D, Series2=5D, Series3=8D },
                new CategoryChartMockDataItem { Label="Item F", Series1=4D, Series2=8D, Series3=9D }
            }.ToArray();
		}
	}

	[Portable.Runtime.DontObfuscate]
	public class CategoryChartMockDataItem
	{
		/// <summary>
		/// Label names the category, and Series1 to Series3 hold one value each for three parallel
		/// series.
		/// </summary>
		public string Label { get; set; }
		public double Series1 { get; set; }
		public double Series2 { get; set; }
		public double Series3 { get; set; }
	}
}
