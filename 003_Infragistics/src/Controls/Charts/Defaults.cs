/*
 * Shared default values for chart visuals. Brushes are built from alpha, red, green and blue
 * components; thicknesses, sizes and resolutions are passed through DeviceUtils.ToPixelUnits; and
 * enum defaults are given for marker type, marker fill mode and price display. Every field is
 * static readonly, so each initializer runs once when the class is first initialized and its value
 * then stays fixed. Each brush field holds a single object, and every reader gets that same
 * object.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics.Media;



namespace Infragistics.Controls.Charts
{
	[WidgetModule("ChartCore")]
	[HybridJavaSuppressWidget]
	[DontHide]
	internal static class Defaults
	{
		// crosshair
		public static readonly Brush CrosshairLineBrush =
			Infragistics.Portable.BrushUtil.FromArgb( 255, 187, 187, 187 );
		/// <summary>
		/// The crosshair line thickness of 1 goes through the same pixel conversion as the series
		/// thicknesses below.
		/// </summary>
		public static readonly double CrosshairLineThickness = Infragistics.Portable.DeviceUtils.ToPixelUnits( 1 );

		public static readonly Brush CrosshairXAxisAnnotationTextColor =
			Infragistics.Portable.BrushUtil.FromArgb( 255, 255, 255, 255 );
		public static readonly Brush CrosshairXAxisAnnotationBackground =
			Infragistics.Portable.BrushUtil.FromArgb( 255, 0, 0, 0 );


		// legend badges		
		public static readonly double LegendBadge_ShapeThickness = Infragistics.Portable.DeviceUtils.ToPixelUnits( 2 );
		/// <summary>
		/// Shape width and height are plain numbers that do not go through ToPixelUnits, while the
		/// container size below is converted. The two can therefore differ in scale wherever the
		/// conversion changes values.
		/// </summary>
		public static readonly double LegendBadge_ShapeWidth = 8d;
		public static readonly double LegendBadge_ShapeHeight = 8d;
		public static readonly double LegendBadge_OverlaidMarkerPadding = 0d;
		public static readonly double LegendBadge_ContainerWidth = Infragistics.Portable.DeviceUtils.ToPixelUnits( 12 );
		public static readonly double LegendBadge_ContainerHeight = Infragistics.Portable.DeviceUtils.ToPixelUnits( 12 );

		// series
		public static readonly double Series_MarkerThickness = Infragistics.Portable.DeviceUtils.ToPixelUnits( 2 );
		public static readonly double Series_Thickness = Infragistics.Portable.DeviceUtils.ToPixelUnits( 2 );
		public static readonly double Series_Resolution = Infragistics.Portable.DeviceUtils.ToPixelUnits( 1 );

		// FinancialSeries
		public static readonly Brush FinancialSeries_NegativeBrush =
			Infragistics.Portable.BrushUtil.FromArgb( 255, 238, 88, 121 );
		/// <summary>
		/// The negative outline uses the same components as the negative brush, so fill and outline
		/// match; change both together to keep them matched.
		/// </summary>
		public static readonly Brush FinancialSeries_NegativeOutline =
			Infragistics.Portable.BrushUtil.FromArgb( 255, 238, 88, 121 );
		public static readonly double FinancialSeries_Thickness = Infragistics.Portable.DeviceUtils.ToPixelUnits( 1 );
		public static readonly double FinancialSeries_Resolution = Infragistics.Portable.DeviceUtils.ToPixelUnits( 5 );
		/// <summary>
		/// OHLC is the default price display for financial series.
		/// </summary>
		internal static readonly PriceDisplayType FinancialSeries_DisplayType = PriceDisplayType.OHLC;

		// ColumnSeries
		public static readonly double ColumnSeries_Thickness = Infragistics.Portable.DeviceUtils.ToPixelUnits( 1 );
		public static readonly double ColumnSeries_Resolution = Infragistics.Portable.DeviceUtils.ToPixelUnits( 4 );
		/// <summary>
		/// Column series draw no markers by default, while marker series below default to
		/// Automatic.
		/// </summary>
		internal static readonly MarkerType ColumnSeries_MarkerType = MarkerType.None;

		// MarkerSeries
		internal static readonly MarkerType MarkerSeries_MarkerType = MarkerType.Automatic;

		// HighDensityScatterSeries
		public static readonly Infragistics.Portable.Graphics.Media.Color
			HighDensityScatterSeries_HeatMinimumColor = Infragistics.Portable.ColorUtil.FromString( "#000000" );

		/// <summary>
		/// The heat colors are parsed from hex strings, while the heat brushes below are built from
		/// components. These are separate fields, so editing one pair leaves the other unchanged.
		/// </summary>
		public static readonly Infragistics.Portable.Graphics.Media.Color
			HighDensityScatterSeries_HeatMaximumColor = Infragistics.Portable.ColorUtil.FromString( "#ee5879" );

		public static readonly Brush HighDensityScatterSeries_HeatMinimumBrush =
			Infragistics.Portable.BrushUtil.FromArgb( 255, 0, 0, 0 );
		public static readonly Brush HighDensityScatterSeries_HeatMaximumBrush =
			Infragistics.Portable.BrushUtil.FromArgb( 255, 238, 88, 121 );
		public static readonly double HighDensityScatterSeries_Resolution = Infragistics.Portable.DeviceUtils.ToPixelUnits( 4 );

		// ScatterLineSeries
		public static readonly double ScatterLineSeries_Resolution = Infragistics.Portable.DeviceUtils.ToPixelUnits( 5 );

		// ScatterPolylineSeries
		public static readonly double ScatterPolylineSeries_Thickness = Infragistics.Portable.DeviceUtils.ToPixelUnits( 2 );

		// ScatterPolygonSeries
		public static readonly Brush ScatterPolygonSeries_MarkerOutline =
			Infragistics.Portable.BrushUtil.FromArgb( 255, 0, 0, 0 );
		public static readonly double ScatterPolygonSeries_Thickness = Infragistics.Portable.DeviceUtils.ToPixelUnits( 2 );
		public static readonly double ScatterPolygonSeries_MarkerThickness = Infragistics.Portable.DeviceUtils.ToPixelUnits( 2 );
		/// <summary>
		/// Scatter polygon and geographic shape series share the same marker defaults: no markers,
		/// Normal fill mode and a marker thickness of 2.
		/// </summary>
		internal static readonly MarkerType ScatterPolygonSeries_MarkerType = MarkerType.None;
		internal static readonly MarkerFillMode ScatterPolygonSeries_MarkerFillMode = MarkerFillMode.Normal;

		// GeographicShapeSeries
		public static readonly Brush GeographicShapeSeries_MarkerOutline =
			Infragistics.Portable.BrushUtil.FromArgb( 255, 0, 0, 0 );
		/// <summary>
		/// Geographic shape lines are 1 unit thick, half the scatter polygon thickness above.
		/// </summary>
		public static readonly double GeographicShapeSeries_Thickness = Infragistics.Portable.DeviceUtils.ToPixelUnits( 1 );
		public static readonly double GeographicShapeSeries_MarkerThickness = Infragistics.Portable.DeviceUtils.ToPixelUnits( 2 );
		internal static readonly MarkerType GeographicShapeSeries_MarkerType = MarkerType.None;
		internal static readonly MarkerFillMode GeographicShapeSeries_MarkerFillMode = MarkerFillMode.Normal;

		// GeographicPolylineSeries
		public static readonly double GeographicPolylineSeries_Thickness = Infragistics.Portable.DeviceUtils.ToPixelUnits( 2 );

		// GeographicContourSeries
		public static readonly double GeographicContourSeries_Thickness = Infragistics.Portable.DeviceUtils.ToPixelUnits( 2 );

		// TileSeries
		public static readonly Brush TileSeries_Outline =
			Infragistics.Portable.BrushUtil.FromArgb( 255, 170, 211, 223 );
		/// <summary>
		/// The tile fill and the tile outline are separate brushes, each built from its own
		/// components.
		/// </summary>
		public static readonly Brush TileSeries_Brush =
			Infragistics.Portable.BrushUtil.FromArgb( 255, 255, 255, 255 );

	}
}
