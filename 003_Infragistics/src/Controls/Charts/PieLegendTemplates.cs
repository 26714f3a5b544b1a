/*
 * Supplies legend template callbacks for pie and doughnut slices. The item renderers cast the data
 * to a slice context, get a badge and its context from the series, prepare the badge's render
 * context, and pass everything with the label, position and size to the shared
 * CoreLegendItemRender. The badge templates draw a centred ellipse using the slice's fill,
 * outline, thickness and opacity.
 */
using Infragistics.Portable;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Controls;

namespace Infragistics.Controls.Charts
{

	/// <summary>
	/// This class hosts a few methods which are mostly used to 
	/// render the PieSeries Legend Item templates. 
	/// </summary>
	internal static class PieLegendTemplates
	{
		internal static void DefaultLegendItemMeasure(DataTemplateMeasureInfo info)
		{
		}

		internal static void LegendItemBadgeMeasure(DataTemplateMeasureInfo info)
		{
		}

		/// <summary>
		/// info.Data must be a PieSliceDataContext whose Series is a PieChartBase, or the casts
		/// throw. The label falls back to "Pie Item", and the legend's external object is passed,
		/// or null when there is no legend.
		/// </summary>
		internal static void PieLegendItemRender(DataTemplateRenderInfo info)
		{
			var data = ((PieSliceDataContext)info.Data);
			var series = (PieChartBase)data.Series;
			var badgeTemplate = series.LegendItemBadgeTemplate;
			var label = (object)(data.LegendLabel ?? "Pie Item");

			var badgeInfo = series.GetDiscreteLegendBadgeInfo(data);
			badgeInfo.Badge.EnsureRenderContextReady();
			object legend = null;
			if (series.Legend != null) { legend = series.Legend.ExternalObject; }

			LegendTemplates.CoreLegendItemRender(
				series.GetDiscreteLegendItem(data),
				badgeInfo.Badge,
				badgeInfo.Context,
				info.Context,
				info.XPosition,
				info.YPosition,
				info.AvailableWidth,
				info.AvailableHeight,	// available height
				info.Data,
				label.ToString(),
				badgeTemplate,
				info.PassInfo,
				legend, true
			);
		}

		/// <summary>
		/// The ellipse fills the available box less 3 units before pixel conversion. With
		/// AvailableWidth 20, w is ToPixelUnits(17) and the centre comes out at 10, so the badge
		/// stays centred whatever the conversion yields. Stroke thickness falls back to 1 when
		/// unset, and opacity is applied only when set.
		/// </summary>
		internal static void PieBadgeTemplate(DataTemplateRenderInfo info)
		{
			var data = ((PieSliceDataContext)info.Data);

			object ctx = info.Context;
			if (data.ItemBrush != null)
			{
				data.ActualItemBrush = data.ItemBrush;
			}
			else
			{
				data.ActualItemBrush = data.ItemBrush;
			}

			RenderingContext context = (RenderingContext)ctx;
			var w = DeviceUtils.ToPixelUnits(info.AvailableWidth - 3);
			var h = DeviceUtils.ToPixelUnits(info.AvailableHeight - 3);
			var rX = w / 2.0;
			var rY = h / 2.0;
			var _centerX = ToX(rX, w, info.AvailableWidth);
			var _centerY = ToY(rY, h, info.AvailableHeight);

			var geometry = new EllipseGeometry();
			geometry.Center = new Point(_centerX, _centerY);
			geometry.RadiusX = rX;
			geometry.RadiusY = rY;

			var shape = new Path();
			shape.Data = geometry;
			shape.Fill = data.ItemBrush;
			shape.Stroke = data.Outline;
			shape.StrokeThickness = double.IsNaN(data.Thickness) ? 1 : data.Thickness;
			if (!double.IsNaN(data.Opacity))
			{
				shape.Opacity = data.Opacity;
			}

			context.RenderPath(shape);
		}
		/// <summary>
		/// Adds half the spare space to the value. Passing half the shape width as value always
		/// gives maxWidth / 2, the middle of the box.
		/// </summary>
		private static double ToX(double value, double shapeWidth, double maxWidth)
		{
			var theVal = (maxWidth - shapeWidth) / 2.0;
			return value + theVal;
		}

		private static double ToY(double value, double shapeHeight, double maxHeight)
		{
			var theVal = (maxHeight - shapeHeight) / 2.0;
			return value + theVal;
		}

		/// <summary>
		/// Same flow as the pie version, except the series is cast to RingSeriesBase and the label
		/// falls back to "Doughnut Item".
		/// </summary>
		internal static void DoughnutLegendItemRender(DataTemplateRenderInfo info)
		{
			var data = ((PieSliceDataContext)info.Data);
			var series = (RingSeriesBase)data.Series;
			var badgeTemplate = series.LegendItemBadgeTemplate;
			var label = (object)(data.LegendLabel ?? "Doughnut Item");

			var badgeInfo = series.GetDiscreteLegendBadgeInfo(data);
			badgeInfo.Badge.EnsureRenderContextReady();
			object legend = null;
			if (series.Legend != null) { legend = series.Legend.ExternalObject; }

			LegendTemplates.CoreLegendItemRender(
				series.GetDiscreteLegendItem(data),
				badgeInfo.Badge,
				badgeInfo.Context,
				info.Context,
				info.XPosition,
				info.YPosition,
				info.AvailableWidth,
				info.AvailableHeight,	// available height
				info.Data,
				label.ToString(),
				badgeTemplate,
				info.PassInfo,
				legend, true
			);
		}

		/// <summary>
		/// Uses a fixed 10-unit diameter converted to pixels rather than the available size, so the
		/// dot does not grow with the legend item but is still centred in it.
		/// </summary>
		internal static void DoughnutBadgeTemplate(DataTemplateRenderInfo info)
		{
			var data = ((PieSliceDataContext)info.Data);

			object ctx = info.Context;
			if (data.ItemBrush != null)
			{
				data.ActualItemBrush = data.ItemBrush;
			}
			else
			{
				data.ActualItemBrush = data.ItemBrush;
			}

			RenderingContext context = (RenderingContext)ctx;
			var w = DeviceUtils.ToPixelUnits(10);
			var h = DeviceUtils.ToPixelUnits(10);
			var rX = w / 2.0;
			var rY = h / 2.0;
			var _centerX = ToX(rX, w, info.AvailableWidth);
			var _centerY = ToY(rY, h, info.AvailableHeight);

			var geometry = new EllipseGeometry();
			geometry.Center = new Point(_centerX, _centerY);
			geometry.RadiusX = rX;
			geometry.RadiusY = rY;

			var shape = new Path();
			shape.Data = geometry;
			shape.Fill = data.ItemBrush;
			shape.Stroke = data.Outline;
			shape.StrokeThickness = double.IsNaN(data.Thickness) ? 1 : data.Thickness;
			if (!double.IsNaN(data.Opacity))
			{
				shape.Opacity = data.Opacity;
			}

			context.RenderPath(shape);
		}

	}
}
