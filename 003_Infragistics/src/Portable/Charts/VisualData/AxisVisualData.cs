using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;



namespace Infragistics.Portable.Charts.VisualData
{
	/// <summary>
	/// Contains visual data for a chart axis.
	/// </summary>
	[DontObfuscate]
	public class AxisVisualData
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AxisVisualData"/> class.
		/// </summary>
		public AxisVisualData()
		{
			// Tick length starts at zero and the label list and title start non-null, so Serialize
			// can walk Labels without a null check.
			this.TickMarksLength = 0;
			this.Labels = new AxisLabelVisualDataList();
			this.Title = new ChartTitleVisualData();
			
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the type.
		/// </summary>
		/// <value>The type.</value>
		public string Type { get; set; }

		/// <summary>
		/// Gets or sets the viewport.
		/// </summary>
		/// <value>The viewport.</value>
		public RectData Viewport { get; set; }

		/// <summary>
		/// Gets or sets the length of the tick marks.
		/// </summary>
		/// <value>The length of the tick marks.</value>
		public double TickMarksLength { get; set; }

		/// <summary>
		/// Gets or sets the tick marks.
		/// </summary>
		/// <value>The tick marks.</value>
		public PrimitiveVisualData TickMarks { get; set; }

		/// <summary>
		/// Gets or sets the labels.
		/// </summary>
		/// <value>The labels.</value>
		public AxisLabelVisualDataList Labels { get; set; }

		/// <summary>
		/// Gets or sets the axis line.
		/// </summary>
		/// <value>The axis line.</value>
		public PrimitiveVisualData AxisLine { get; set; }

		/// <summary>
		/// Gets or sets the major lines.
		/// </summary>
		/// <value>The major lines.</value>
		public PrimitiveVisualData MajorLines { get; set; }

		/// <summary>
		/// Gets or sets the minor lines.
		/// </summary>
		/// <value>The minor lines.</value>
		public PrimitiveVisualData MinorLines { get; set; }

		/// <summary>
		/// Gets or sets the strips.
		/// </summary>
		/// <value>The strips.</value>
		public PrimitiveVisualData Strips { get; set; }

		/// <summary>
		/// Gets or sets the labels PlotArea rect
		/// </summary>
		/// <value>The labels plot area.</value>
		public RectData LabelsPlotArea { get; set; }

        /// <summary>
        /// Gets or sets the labels Viewport rect
        /// </summary>
        /// <value>The labels viewport.</value>
        public RectData LabelsViewport { get; set; }

		/// <summary>
		/// Gets or sets the title.
		/// </summary>
		/// <value>The title.</value>
		public ChartTitleVisualData Title { get; set; }

		/// <summary>
		/// Gets or sets the annotation backings.
		/// </summary>
		/// <value>The annotation backings.</value>
		public List<RectangleVisualData> AnnotationBackings { get; set; }

		/// <summary>
		/// Scales the by viewport.
		/// </summary>
		internal void ScaleByViewport()
		{
			// Only the three Y axis type names listed are treated as vertical; any other type,
			// including an unknown one, scales label positions along the horizontal.
			bool isHorizontal = true;
			// Type must be set before scaling; a null Type throws here.
			if (this.Type.Equals("NumericYAxis") ||
				this.Type.Equals("CategoryYAxis") ||
				this.Type.Equals("PercentChangeYAxis"))
				isHorizontal = false;
			// Labels, tick marks, axis line, title and annotation backings are scaled against
			// LabelsViewport, while grid lines and strips use Viewport, so the two rects must both
			// be set before this runs.
			foreach (AxisLabelVisualData label in this.Labels)
			{
				label.ScaleByViewport(this.LabelsViewport, isHorizontal);
			}
			// TickMarks, AxisLine, MajorLines, MinorLines and Strips are not null-checked here,
			// unlike Title and AnnotationBackings, so each must be assigned before scaling.
			this.TickMarks.ScaleByViewport(this.LabelsViewport);
			this.AxisLine.ScaleByViewport(this.LabelsViewport);
			if (Title != null)
				Title.ScaleByViewport(this.LabelsViewport);

			// Grid lines and strips lie in the plot area, so they are normalized against Viewport
			// rather than the labels rect.
			this.MajorLines.ScaleByViewport(Viewport);
			this.MinorLines.ScaleByViewport(Viewport);
			this.Strips.ScaleByViewport(Viewport);
			if (AnnotationBackings != null)
			{
				foreach (var backing in AnnotationBackings)
				{
					backing.ScaleByViewport(this.LabelsViewport);
				}
			}
		}

		/// <summary>
		/// Serializes this instance.
		/// </summary>
		/// <returns></returns>
		public string Serialize()
		{
			// Output is object text with unquoted keys and trailing commas, not strict JSON.
			System.Text.StringBuilder sb = new StringBuilder();
			sb.AppendLine("{");
			if (this.Name != null)
			{
				sb.AppendLine("name: \"" + this.Name + "\",");
			}
			// Name is left out when null, but Type is always written, as the quoted text
			// null-concatenated to an empty string when unset.
			sb.AppendLine("type: \"" + this.Type + "\", ");
			sb.AppendLine("tickMarksLength: \"" + this.TickMarksLength.ToString(CultureInfo.InvariantCulture) + "\", ");
			// Viewport and LabelsViewport are required here; LabelsPlotArea is optional and left
			// out when null.
			sb.AppendLine("viewport: " + this.Viewport.Serialize() + ", ");
			sb.AppendLine("labelsViewport: " + this.LabelsViewport.Serialize() + ", ");
			if (this.LabelsPlotArea != null)
			{
				sb.AppendLine("labelsPlotArea: " + this.LabelsPlotArea.Serialize() + ", ");
			}
			sb.AppendLine("labels: [");
			// Labels are joined with ", " and no separator before the first, so an empty list
			// writes "[]".
			for (int i = 0; i < this.Labels.Count; i++)
			{
				if (i != 0)
				{
					sb.Append(", ");
				}
				sb.Append(this.Labels[i].Serialize());
			}
			sb.AppendLine("],");
			if (Title != null)
			{
				sb.AppendLine("title: " + (this.Title != null ? this.Title.Serialize() : "null") + ", ");
			}
			sb.AppendLine("axisLine: " + (this.AxisLine != null ? this.AxisLine.Serialize() : "null") + ", ");
			sb.AppendLine("tickMarks: " + (this.TickMarks != null ? this.TickMarks.Serialize() : "null") + ", ");
			if (this.AnnotationBackings != null)
			{
				sb.AppendLine("annotationBackings: [");
				for (int i = 0; i < this.AnnotationBackings.Count; i++)
				{
					if (i != 0)
					{
						sb.Append(", ");
					}
					sb.Append(this.AnnotationBackings[i].Serialize());
				}
				sb.AppendLine("],");
			}
			// Major lines, minor lines and strips are written only when AxisLine is set; with no
			// axis line they are left out even if present.
			if (this.AxisLine != null)
			{
				sb.AppendLine("majorLines: " + (this.MajorLines != null ? this.MajorLines.Serialize() : "null") + ", ");
				sb.AppendLine("minorLines: " + (this.MinorLines != null ? this.MinorLines.Serialize() : "null") + ", ");
				sb.AppendLine("strips: " + (this.Strips != null ? this.Strips.Serialize() : "null"));
			}
			sb.AppendLine("}");
			return sb.ToString();
		}
	}

	/// <summary>
	/// Contains a list of axis label visual datas.
	/// </summary>
	[DontObfuscate]
	public class AxisLabelVisualDataList : List<AxisLabelVisualData>
	{
		public AxisLabelVisualDataList()
		{ }
	}

	/// <summary>
	/// Contains visual data for an axis label.
	/// </summary>
	[DontObfuscate]
	public class AxisLabelVisualData
	{
		/// <summary>
		/// Gets the label value.
		/// </summary>
		/// <value>The label value.</value>
		public object LabelValue { get; set; }

		/// <summary>
		/// Gets or sets the label position.
		/// </summary>
		/// <value>The label position.</value>
		public double LabelPosition { get; set; }

		/// <summary>
		/// Gets the position.
		/// </summary>
		/// <value>The position.</value>
		public PointData Position { get; set; }
		/// <summary>
		/// Gets or sets the panel position.
		/// </summary>
		/// <value>The panel position.</value>
		public PointData PanelPosition { get; set; }
		/// <summary>
		/// Gets or sets the appearance.
		/// </summary>
		/// <value>The appearance.</value>
		public LabelAppearanceData Appearance { get; set; }
		/// <summary>
		/// Gets or sets the size.
		/// </summary>
		/// <value>The size.</value>
		public SizeData Size { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="AxisLabelVisualData"/> class.
		/// </summary>
		public AxisLabelVisualData()
		{
			// NaN marks position, size and panel position as not yet measured, so an unmeasured
			// label serializes as NaN rather than zero.
			this.Position = new PointData(double.NaN, double.NaN);
			this.Size = new SizeData(double.NaN, double.NaN);
			this.PanelPosition = new PointData(double.NaN, double.NaN);
		}

		/// <summary>
		/// Serializes this instance.
		/// </summary>
		/// <returns></returns>
		public string Serialize()
		{
			System.Text.StringBuilder sb = new StringBuilder();
			sb.AppendLine("{");
			// PanelPosition is not written out.
			sb.AppendLine("position: { x: " + Position.X.ToString(CultureInfo.InvariantCulture) + ", y: " + Position.Y.ToString(CultureInfo.InvariantCulture) + "},");
			sb.AppendLine("size: { width: " + this.Size.Width.ToString(CultureInfo.InvariantCulture) + ", height: " + this.Size.Height.ToString(CultureInfo.InvariantCulture) + "},");
			sb.AppendLine("labelPosition: " + this.LabelPosition.ToString(CultureInfo.InvariantCulture) + ",");
			sb.AppendLine("appearance: " + (this.Appearance != null ? this.Appearance.Serialize() : "null"));
			sb.AppendLine("}");
			return sb.ToString();
		}

		/// <summary>
		/// Scales the by viewport.
		/// </summary>
		/// <param name="viewport">The viewport.</param>
		/// <param name="isHorizontal">if set to <c>true</c> [is horizontal].</param>
		internal void ScaleByViewport(RectData viewport, bool isHorizontal)
		{
			// LabelPosition is a single coordinate along the axis, so it is normalized only on the
			// axis direction. Example: left 100, width 400, position 300 gives 0.5.
			if (isHorizontal) {
				LabelPosition = (this.LabelPosition - viewport.Left) / viewport.Width;
			}
			else {
				LabelPosition = (this.LabelPosition - viewport.Top) / viewport.Height;
			}

			// Position is offset by the viewport origin then divided by its size; Size is only
			// divided, since a length has no origin. A zero-width or zero-height viewport gives
			// infinity or NaN.
			double x = (this.Position.X - viewport.Left) / viewport.Width;
			double y = (this.Position.Y - viewport.Top) / viewport.Height;
			this.Position = new PointData(x, y);
			double width = this.Size.Width / viewport.Width;
			double height = this.Size.Height / viewport.Height;
			this.Size = new SizeData(width, height);
		}
	}
}
