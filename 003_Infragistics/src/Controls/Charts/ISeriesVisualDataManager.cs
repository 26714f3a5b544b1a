using System;
using System.Collections.Generic;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI.Controls;

#if !SILVERLIGHT
using Infragistics.Portable.Controls;
#endif

namespace Infragistics.Controls.Charts
{
	internal interface ISeriesVisualDataManager
	{
		object ExportVisualData(Series series, Rect viewport);

		#region ExportMarkerVisualData

		void ExportMarkerVisualData(MarkerSeries series, object svd);
		object GetMarkerVisualData(Series series, Marker m, DataTemplate markerTemplate);
		void CopyVisualData(object target, object source);

		#endregion // ExportMarkerVisualData

		void ExportTrendlineData(Series series, object svd, Polyline trendPolyline);

		object ExportStackedVisualData(Series series, Rect viewport);
		object CreateFragmentVisualData(Series series, Rect viewport, string name1, string name2);
		void AddSubSeriesVisualData(object svd, object fragmentVisualData);
		void ExportRectangleData(object svd, Rectangle rectangle, string name, params string[] tags);

		void ExportMarkerVisualDataFromMarker(Series series, object svd, ContentControl m);

		void ExportPathData(object svd, Path path, string name, params string[] tags);
		void ExportPolylineData(object svd, Polyline polyline, string name, params string[] tags);
		void ExportPolygonData(object svd, Polygon polygon, string name, params string[] tags);
		void ExportSeriesPixelsData(object svd, Int32[] pixels, int imageWidth, int imageHeight);
		void AddPointerTooltipData(object svd, object vd, double offsetX, double offsetY, List<string> categoryNames);

		void AddPointerTooltipWithDataLegend(object svd, object vd, double offsetX, double offsetY, object legendVd);

		object ExportPointerTooltipData(Polygon pointerShape, Polyline pointerOutlineShape, Rectangle lastRectangle, Rect viewport);

		void ExportCalloutData(double left, double top, double marginLeft, double marginTop, object svd, 
			Rectangle calloutBackgrond, TextBlock calloutText, FontInfo font, Line calloutLeaderLine, 
			string name, params string[] tags);
	}
}
