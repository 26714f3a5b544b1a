/*
 * Renders funnel chart legend entries. FunnelLegendItemRender gathers the slice's label, badge and
 * legend object and passes them to the shared legend renderer. FunnelBadgeTemplate draws the badge
 * itself as an ellipse centered in the available area.
 */
using Infragistics.Portable;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
	internal static class FunnelLegendTemplates
	{
		internal static void DefaultLegendItemMeasure(DataTemplateMeasureInfo info)
		{
		}

		internal static void LegendItemBadgeMeasure(DataTemplateMeasureInfo info)
		{
		}

		internal static void FunnelLegendItemRender(DataTemplateRenderInfo info)
		{
			DataContext dataContext = (DataContext)info.Data;
			XamFunnelChart funnelSeries = (XamFunnelChart)dataContext.Series;
			DataTemplate template = funnelSeries.LegendItemBadgeTemplate;
			object obj = dataContext.ItemLabel;
			// A missing label falls back to fixed text, so the ToString call below never runs on
			// null.
			if (obj == null)
				obj = (object)"Funnel Item";
			DiscreteLegendBadgeInformation badgeInfo = funnelSeries.GetDiscreteLegendBadgeInfo(dataContext);
			// The badge's render context is prepared before the core renderer draws with it.
			badgeInfo.Badge.EnsureRenderContextReady();
			ItemLegend legend = funnelSeries.Legend;
			// With no attached legend, null is passed as the external object.
			object external = legend != null ? legend.ExternalObject : (object)null;
			LegendTemplates.CoreLegendItemRender(funnelSeries.GetDiscreteLegendItem(dataContext), badgeInfo.Badge, badgeInfo.Context, info.Context, info.XPosition, info.YPosition, info.AvailableWidth, info.AvailableHeight, info.Data, obj.ToString(), template, info.PassInfo, external, true);
		}

		internal static void FunnelBadgeTemplate(DataTemplateRenderInfo info)
		{
			FunnelSliceDataContext dataContext = (FunnelSliceDataContext)info.Data;
			object context = info.Context;
			dataContext.ActualItemBrush = dataContext.ItemBrush == null ? dataContext.ItemBrush : dataContext.ItemBrush;
			RenderingContext ctx = (RenderingContext)context;
			// Three units are taken off each dimension before conversion, and half of each result
			// becomes the ellipse radius.
			double xPixel = DeviceUtils.ToPixelUnits(info.AvailableWidth - 3.0);
			double yPixel = DeviceUtils.ToPixelUnits(info.AvailableHeight - 3.0);
			double x = xPixel / 2.0;
			double y = yPixel / 2.0;
			// For AvailableWidth 20, if ToPixelUnits leaves 17 unchanged, x is 8.5 and the center
			// lands at 8.5 + (20 - 17) / 2 = 10, the middle of the area.
			double num1 = FunnelLegendTemplates.ToX(x, xPixel, info.AvailableWidth);
			double num2 = FunnelLegendTemplates.ToY(y, yPixel, info.AvailableHeight);
			var eg = new Infragistics.Portable.Graphics.Media.EllipseGeometry();
			eg.Center = new Infragistics.Portable.Point(num1, num2);
			eg.RadiusX = x;
			eg.RadiusY = y;
			var path = new Infragistics.Portable.Graphics.Shapes.Path();
			path.Data = eg;
			path.Fill = dataContext.ItemBrush;
			path.Stroke = dataContext.Outline;
			// NaN thickness falls back to 1. NaN opacity leaves the path's own opacity untouched.
			path.StrokeThickness = double.IsNaN(dataContext.Thickness) ? 1.0 : dataContext.Thickness;
			if (!double.IsNaN(dataContext.Opacity))
				(path as FrameworkElement).Opacity = dataContext.Opacity;
			ctx.RenderPath(path);
		}

		/// <summary>
		/// Shifts a coordinate so that a shape of shapeWidth sits centered within maxWidth.
		/// </summary>
		private static double ToX(double value, double shapeWidth, double maxWidth)
		{
			return value + (maxWidth - shapeWidth) / 2.0;
		}

		private static double ToY(double value, double shapeHeight, double maxHeight)
		{
			return value + (maxHeight - shapeHeight) / 2.0;
		}
	}
}
