/*
 * Builds an AxisVisualData snapshot of an axis as it is currently rendered, for export. The
 * snapshot holds the viewports, type and name, path data for the axis line, ticks, gridlines and
 * strips, the title, each label and the annotation backings. ExportVisualData is the entry point
 * and calls ExportTitleVisualData only when the axis has a title. Both resolve text fonts through
 * GetFontInfoForText against a fallback font. No state is kept between calls, so each export reads
 * the axis and its views as they are at that moment.
 */
using Infragistics.Portable;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Controls;
using Infragistics.Portable.VisualData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts
{
	internal class AxisVisualDataManager : IAxisVisualDataManager
	{
		#region Methods


		/// <summary>
		/// Returns the name unchanged, so the exported Type is the axis's runtime class name as
		/// given by GetType().Name.
		/// </summary>
		private string SanitizeTypeName(string name)
		{
			return name;
		}

		/// <summary>
		/// Returns the bounds of the axis title for export.
		/// </summary>
		/// <returns>The title bounds</returns>
		private Infragistics.Portable.Rect ExportTitleBounds(Axis axis, TextBlock textBlock)
		{
			// The axis argument plays no part: the result is the rotated bounds of the text block
			// alone.
			return VisualExportHelper.GetRotatedBounds(textBlock);
		}

		/// <summary>
		/// Builds the title data. Its viewport is the labels panel viewport and its text area is
		/// the title's rotated bounds. Its appearance combines the title text block, the resolved
		/// font and the title margin.
		/// </summary>
		private ChartTitleVisualData ExportTitleVisualData(Axis axis, SeriesViewer model, string axisType, TextBlock titlePresenter)
		{
			ChartTitleVisualData title = new ChartTitleVisualData();

			AxisView axisView = axis.View;                      // get the axisview for all the calculations below
			Portable.Rect axisbounds = axisView.ExportLabelsPanelViewport();
			
			// populate the title visual data
			title.Viewport = Infragistics.Portable.VisualData.RectData.FromRect(axisbounds);
			Portable.Rect titleBounds = ExportTitleBounds(axis, titlePresenter);

			title.TextPlotArea = Infragistics.Portable.VisualData.RectData.FromRect(titleBounds);
			// The title counts as visible only when it is set Visible and is also attached to a
			// parent, so a detached title exports with Visibility false.
			bool titleIsVisible =   (titlePresenter.Visibility == Infragistics.Portable.Components.UI.Visibility.Visible) &&
									titlePresenter.Parent != null;

			FontInfo defaultFont = axis.LabelPanel.View.GetAxisTitleFont();

			Infragistics.Portable.Graphics.Media.Thickness titlePadding = axisView.ExportTitleMargin(titlePresenter);

			FontInfo tempFont = GetFontInfoForText(axis, titlePresenter, defaultFont);
			Infragistics.Portable.VisualData.LabelAppearanceData app =
				AppearanceHelper.FromTextElement(titlePresenter, tempFont);
			app.MarginLeft = titlePadding.Left;
			app.MarginRight = titlePadding.Right;
			app.MarginTop = titlePadding.Top;
			app.MarginBottom = titlePadding.Bottom;
			app.FontStretch = "Normal";
			app.TextWrapping = "Wrap";
			app.Visibility = titleIsVisible;
			// Without TitleSettings the alignment falls back to Left, Center and Auto, so the
			// appearance always carries alignment and position strings.
			if (axis.TitleSettings != null)
			{
				app.HorizontalAlignment = axis.TitleSettings.HorizontalAlignment.ToString();
				app.VerticalAlignment = axis.TitleSettings.VerticalAlignment.ToString();
				app.TextPosition = axis.TitleSettings.Position.ToString();
			}
			else
			{
				app.HorizontalAlignment = Infragistics.Portable.Components.UI.HorizontalAlignment.Left.ToString();
				app.VerticalAlignment = Infragistics.Portable.Components.UI.VerticalAlignment.Center.ToString();
				app.TextPosition = AxisTitlePosition.Auto.ToString();
			}
			title.Appearance = app;

			return title;
		}


		/// <summary>
		/// Exports the axis view
		/// </summary>
		/// <param name="axis"></param>
		/// <returns></returns>
		public object ExportVisualData(Axis axis)
		{
			// Viewport is the axis's own rectangle, while LabelsViewport is the separate panel
			// that holds the labels.
			AxisVisualData axisVisualData = new AxisVisualData();
			axisVisualData.Viewport = Infragistics.Portable.VisualData.RectData.FromRect(axis.ViewportRect);
			axisVisualData.LabelsViewport = Infragistics.Portable.VisualData.RectData.FromRect(axis.View.ExportLabelsPanelViewport());
			axisVisualData.Type = SanitizeTypeName(axis.GetType().Name);
			axisVisualData.Name = axis.Name;

			// set the axis line pathdata
			Infragistics.Portable.VisualData.PathVisualData primitive = new Infragistics.Portable.VisualData.PathVisualData("axisLine", axis.View.AxisLines);

			axisVisualData.AxisLine = primitive;

			axisVisualData.TickMarks = new Infragistics.Portable.VisualData.PathVisualData("tickMarks", axis.LabelPanel.View.Ticks);

			// When the tick path is not a child of the label panel, its geometry is emptied, so
			// ticks that are not shown export no path data.
			if (!axis.LabelPanel.Children.Contains(axis.LabelPanel.View.Ticks))
				axisVisualData.TickMarks.Data.Clear();

			axisVisualData.MinorLines = new Infragistics.Portable.VisualData.PathVisualData("minorLines", axis.View.MinorLines);


			axisVisualData.MajorLines = new Infragistics.Portable.VisualData.PathVisualData("majorLines", axis.View.MajorLines);

			axisVisualData.Strips = new Infragistics.Portable.VisualData.PathVisualData("strips", axis.View.Strips);

			if (null != axis.Title)
			{
				// set titlesPart sizing, position, and textual data
				var title = ExportTitleVisualData(axis, axis.SeriesViewer, axisVisualData.Type, axis.TitleTextBlock);
				axisVisualData.Title = title;
			}
			else
			{
				axisVisualData.Title = null;
			}

			// Gets the default font that would be used for rendering
			var font = axis.SeriesViewer.GetFontInfo();
			if (axis.LabelSettings != null && axis.LabelSettings.TextStyle != null) // the default font for item blocks
					font = axis.LabelSettings.GetFontInfo();

			// find the tick mark length (sqrt(pow(x2-x1,2)+pow(y2-y1,2)))
			double xVal1 = 0;
			double xVal2 = 0;
			double yVal1 = 0; 
			double yVal2 = 0;
			// The tick path's Data is cast to a GeometryGroup whose children are cast to
			// LineGeometry, so the tick geometry must have exactly that shape or the casts throw.
			var tickMarkLines = ((Portable.Graphics.Media.GeometryGroup)(object)axis.LabelPanel.View.Ticks.Data).Children;
			// With fewer than two tick lines, TickMarksLength is never assigned.
			if (tickMarkLines.Count > 1)
			{
				for (int i = 1; i < tickMarkLines.Count; i++)
				{
					var currentLineGeomerty = (Portable.Graphics.Media.LineGeometry)(object)tickMarkLines[i];
					var previousLineGeomerty = (Portable.Graphics.Media.LineGeometry)(object)tickMarkLines[i - 1];
					xVal1 = currentLineGeomerty.StartPoint.X;
					xVal2 = currentLineGeomerty.EndPoint.X;
					yVal1= currentLineGeomerty.StartPoint.Y; 
					yVal2 = currentLineGeomerty.EndPoint.Y;

					var oldX1 = previousLineGeomerty.StartPoint.X;
					var oldX2 = previousLineGeomerty.EndPoint.X;
					var oldY1 = previousLineGeomerty.StartPoint.Y;
					var oldY2 = previousLineGeomerty.EndPoint.Y;

					// Only the line at index 1 sets the length, as the distance from its start
					// point to its end point. Example: start (10,0) and end (10,5) give sqrt(0+25)
					// = 5.
					if (1 == i)
					{
						axisVisualData.TickMarksLength = System.Math.Sqrt(System.Math.Pow(xVal1 - xVal2, 2) + System.Math.Pow(yVal1 - yVal2, 2));
					}
				}
			}

			// for each relative tick spacing/formatted string pair:
			var relativeTickSpacing = axis.LabelPanel.LabelPositions;
			var labels = axis.LabelPanel.View.GetLabels();
			// LabelPositions, LabelDataContext and the label text blocks are matched by index i,
			// so the i-th position is paired with the i-th data context and the i-th text block.
			if (relativeTickSpacing.Count > 0)
			{
				for (int i = 0; i < relativeTickSpacing.Count; i++)
				{
					var value = axis.LabelPanel.LabelPositions[i];
					var dataContext = axis.LabelPanel.LabelDataContext[i];
                    // create label data
					AxisLabelVisualData labelData = new AxisLabelVisualData()
					{
						LabelPosition = value.Value,
						LabelValue = dataContext,
						PanelPosition = PointData.FromPoint(axis.View.ExportLabelsPanelPosition())
					};

					// The label list is rebuilt for each position, and each label must be a
					// TextBlock or the cast throws.
					List<TextBlock> labelsList = new List<TextBlock>();
					foreach (var item in labels)
					{
						labelsList.Add((TextBlock)item);
					}

					// - select the corresponding label
					if (i < labelsList.Count)
					{
						// apply consistent font settings
						var tempFont = GetFontInfoForText(axis, labelsList[i], font);
						labelData.Appearance =
							AppearanceHelper.FromTextElement(labelsList[i], tempFont);

						// - compute that label's point position
						labelData.Position = PointData.FromPoint(axis.View.ExportLabelPosition(labelsList[i]));

						labelData.Size = SizeData.FromSize(new Portable.Size(labelsList[i].ActualWidth, labelsList[i].ActualHeight));
					}

					// - add label data to output
					axisVisualData.Labels.Add(labelData);
				}
			}

			// The list stays null when there are no active backings, so the export holds null
			// rather than an empty list.
			List<RectangleVisualData> backings=null;
			if (axis.AnnotationBackings.Active.Count > 0)
			{
				for (int i = 0; i < axis.AnnotationBackings.Active.Count; i++)
				{
					if (backings == null)
					{
						backings = new List<RectangleVisualData>();
					}
					// Each backing gets an indexed name such as annotationBacking_0, and its
					// canvas offsets are copied into the appearance.
					RectangleVisualData data = new RectangleVisualData("annotationBacking_" + i.ToString(), axis.AnnotationBackings[i]);
					data.Appearance.CanvasLeft = axis.AnnotationBackings[i].CanvasLeft;
					data.Appearance.CanvasTop = axis.AnnotationBackings[i].CanvasTop;
					backings.Add(data);
				}
			}

			axisVisualData.AnnotationBackings = backings;

			return axisVisualData;
		}

		/// <summary>
		/// Resolves the font a text block actually uses, with the given font as fallback. The axis
		/// argument plays no part.
		/// </summary>
		private FontInfo GetFontInfoForText(Axis axis, TextBlock text, FontInfo font)
		{
			return FontUtil.GetFontInfo(text, font);
		}
		#endregion //Methods
	}
}
