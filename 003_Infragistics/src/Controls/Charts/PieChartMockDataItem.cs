/*
 * Supplies sample pie data. Generate returns a fixed array of five labelled items with the values
 * 10, 4, 15, 7 and 5, which sum to 41. PieChartMockDataItem is the plain label and value pair
 * behind each entry.
 */
#pragma warning disable
namespace Infragistics.Controls.Charts
{
	using System.Collections.Generic;
	using System.Linq;
	using Infragistics.Portable.Components;

	internal class PieChartMockDataGenerator
	{
		public static System.Collections.IEnumerable Generate()
		{
			List<PieChartMockDataItem> data = new List<PieChartMockDataItem>
			{
			new PieChartMockDataItem { Label = "Item A", Value = 10 },
			new PieChartMockDataItem { Label = "Item B", Value = 4 },
			new PieChartMockDataItem { Label = "Item C", Value = 15 },
			new PieChartMockDataItem { Label = "Item D", Value = 7 },
			new PieChartMockDataItem { Label = "Item E", Value = 5 },
			};

			// The list is copied into an array, so callers receive a fixed-size sequence rather
			// than the growable list.
			return data.ToArray();
		}
	}

	[Infragistics.Portable.Runtime.DontObfuscate]
	public class PieChartMockDataItem
	{
		[Infragistics.Portable.Runtime.ClientName("Label")]
		public string Label { get; set; }
		[Infragistics.Portable.Runtime.ClientName("Value")]
		public double Value { get; set; }
	}
}
