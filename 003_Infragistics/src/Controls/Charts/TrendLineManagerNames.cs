/*
 * Holds string constants that name the trend line properties, so code can refer to each property
 * by one shared name.
 */
namespace Infragistics.Controls.Charts
{
	class TrendLineManagerNames
	{
		public const string TrendLineDashArrayPropertyName = "TrendLineDashArray";
		public const string TrendLineTypePropertyName = "TrendLineType";
		public const string TrendLinePeriodPropertyName = "TrendLinePeriod";
		public const string TrendLineBrushPropertyName = "TrendLineBrush";
		/// <summary>
		/// Unlike the other names, this one begins with Actual rather than TrendLine.
		/// </summary>
		public const string TrendLineActualBrushPropertyName = "ActualTrendLineBrush";
		public const string TrendLineThicknessPropertyName = "TrendLineThickness";
		public const string TrendLineDashCapPropertyName = "TrendLineDashCap";
		public const string TrendLineZIndexPropertyName = "TrendLineZIndex";
	}
}
