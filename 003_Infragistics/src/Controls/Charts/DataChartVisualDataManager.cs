/*
 * Assembles a ChartVisualData snapshot of a whole data chart. ExportVisualData asks each axis and
 * each series for its own visual data, in collection order, and then sets the name. It then fills
 * the title and subtitle from ExportChartTitleData and the sizes and areas from
 * ExportChartViewData. The title step must run before the subtitle is placed, because the
 * subtitle's viewport is offset by the title height computed in the same method.
 */
using Infragistics.Portable;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Components;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.VisualData;

namespace Infragistics.Controls.Charts
{
	internal class DataChartVisualDataManager : IDataChartVisualDataManager
	{
		#region Methods
		/// <summary>
		/// Exports Chart View
		/// </summary>
		/// <param name="xamDataChart"></param>
		/// <returns></returns>
		public object ExportVisualData(XamDataChart xamDataChart)
		{
			ChartVisualData cvd = new ChartVisualData();

			for (int i = 0; i < xamDataChart.Axes.Count; i++)
			{
				AxisVisualData axisvd = xamDataChart.Axes[i].ExportVisualData();
				cvd.Axes.Add(axisvd);
			}

			for (int i = 0; i < xamDataChart.Series.Count; i++)
			{
				SeriesVisualData seriesVisualData = xamDataChart.Series[i].ExportVisualData();
				cvd.Series.Add(seriesVisualData);
			}

			cvd.Name = xamDataChart.Name;
			ExportChartTitleData(xamDataChart, cvd);
			ExportChartViewData(xamDataChart, cvd);

			return cvd;
		}

		/// <summary>
		/// Reads the container size and content area from the view. PlotArea is the chart's
		/// ViewportRect, not the margin-based CentralArea.
		/// </summary>
		private void ExportChartViewData(XamDataChart xamDataChart, ChartVisualData cvd)
		{
			SeriesViewerView view = xamDataChart.View;

			cvd.Width = view.ContainerWidth;
			cvd.Height = view.ContainerHeight;
			cvd.ContentArea = RectData.FromRect(view.GetContentArea());
			// The top edge is the top margin. The top and bottom margins also shrink the height.
			// Example: width 500 with left 40 and right 20 gives left 40 and width 440.
			cvd.CentralArea = new RectData(view.ActualLeftMargin, view.ActualTopMargin,
											view.ContainerWidth - (view.ActualLeftMargin + view.ActualRightMargin),
											view.ContainerHeight - (view.ActualTopMargin + view.ActualBottomMargin));
			cvd.PlotArea = RectData.FromRect(xamDataChart.ViewportRect);

		}

		/// <summary>
		/// Returns the bounds of the chart title for export.
		/// </summary>
		public Infragistics.Portable.Rect ExportTitleBounds(TextBlock textBlock, SeriesViewer model)
		{
			return VisualExportHelper.GetRotatedBounds(textBlock);
		}

		/// <summary>
		/// Title and Subtitle are reset to null first, so whichever text block is absent exports as
		/// null.
		/// </summary>
		private void ExportChartTitleData(XamDataChart xamDataChart, ChartVisualData visualData)
		{
			SeriesViewerView view = xamDataChart.View;

			FontInfo font = null;

			visualData.Title = null;
			visualData.Subtitle = null;

			var titleMarginAdjust = view.GetTitleMargin();

			double accumulatedHeight = 0;
			double titleHeight = 0;
			if (null != view.TitleText)
			{
				var textAlign = view.GetTitleAlignment();

				// Resolve the font for the actual text
				font = view.GetTitleFont();
				var tempFont = GetFontInfoForText(view, view.TitleText, font);

				Portable.Point newPoint = new Portable.Point(0, 0);
				// The band height adds the top and bottom margins to the text height. Example:
				// text 20 with margins 5 and 5 gives 30.
				titleHeight = view.TitleText.ActualHeight +
					titleMarginAdjust.Bottom + titleMarginAdjust.Top; // Title will always have a top margin

				// find the bounds of the title textBlock
				var titleBounds = new ChartTitleVisualData(); 
				var newViewport = view.GetContentArea();
				titleBounds.Viewport = new RectData(newViewport.Left, newViewport.Top, newViewport.Width, titleHeight);
				titleBounds.TextPlotArea = RectData.FromRect(ExportTitleBounds(view.TitleText, xamDataChart));
				// This replaces the rotated bounds assigned just above, so TextPlotArea ends up as
				// the text block's canvas left and top with its actual width and height.
				titleBounds.TextPlotArea = new RectData(view.TitleText.CanvasLeft,
																		view.TitleText.CanvasTop,
																		view.TitleText.ActualWidth,
																		view.TitleText.ActualHeight);

				accumulatedHeight = titleBounds.Height;

				titleBounds.Appearance = AppearanceHelper.FromTextElement(view.TitleText, tempFont);

				var titleMargins = view.GetTitleMargin();
				titleBounds.Appearance.MarginTop = titleMargins.Top;
				titleBounds.Appearance.MarginLeft = titleMargins.Left;
				titleBounds.Appearance.MarginRight = titleMargins.Right;
				titleBounds.Appearance.MarginBottom = titleMargins.Bottom;

				titleBounds.Appearance.HorizontalAlignment = textAlign.ToString();

				visualData.Title = titleBounds;

			}

			if (null != view.SubTitleText)
			{
				var textAlign = view.GetSubtitleAlignment();

				// Resolve the font for the actual text
				font = view.GetSubtitleFont();
				var tempFont = GetFontInfoForText(view, view.SubTitleText, font);

				Portable.Point newPoint = new Portable.Point(0, accumulatedHeight);
				var subTitleMarginAdjust = view.GetSubtitleMargin();
				double subTitleHeight = view.SubTitleText.ActualHeight +
										subTitleMarginAdjust.Bottom + subTitleMarginAdjust.Top;
				var titleBounds = new ChartTitleVisualData();
				var subViewport = view.GetContentArea();
				// The subtitle band starts titleHeight below the content top, which stacks it
				// under the title. Example: content top 10 and title band 30 put the subtitle at
				// 40. With no title, titleHeight stays 0 and the subtitle starts at the content
				// top.
				titleBounds.Viewport = new RectData(subViewport.Left, subViewport.Top + titleHeight, subViewport.Width, subTitleHeight);
				// Unlike the title, the subtitle keeps its rotated bounds as the text area.
				titleBounds.TextPlotArea = RectData.FromRect(ExportTitleBounds(view.SubTitleText, xamDataChart));
				titleBounds.Appearance = AppearanceHelper.FromTextElement(view.SubTitleText, tempFont);

				var subTitleMargins = view.GetSubtitleMargin();
				titleBounds.Appearance.MarginTop = subTitleMargins.Top;
				titleBounds.Appearance.MarginLeft = subTitleMargins.Left;
				titleBounds.Appearance.MarginRight = subTitleMargins.Right;
				titleBounds.Appearance.MarginBottom = subTitleMargins.Bottom;

				titleBounds.Appearance.HorizontalAlignment = textAlign.ToString();

				visualData.Subtitle = titleBounds;

			}



		}
		/// <summary>
		/// Resolves the text block's font with the given font as fallback. The view argument plays
		/// no part.
		/// </summary>
		private FontInfo GetFontInfoForText(SeriesViewerView view, TextBlock text, FontInfo font)
		{
			return FontUtil.GetFontInfo(text, font);
		}
		#endregion //Methods
	}
}
