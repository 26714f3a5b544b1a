using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Globalization;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;

namespace Infragistics.Portable.Charts.VisualData
{
	/// <summary>
	/// Contains visual data for a funnel chart slice.
	/// </summary>
	[DontObfuscate]
	public class FunnelSliceVisualData
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="FunnelSliceVisualData"/> class.
		/// </summary>
		public FunnelSliceVisualData()
		{
			// Slice points start as an empty array, so scaling and serializing work on a slice
			// with no points.
			this.Appearance = new PrimitiveAppearanceData();
			this.SlicePoints = new PointData[0];
			this.InnerLabelAppearance = new LabelAppearanceData();
			// Label bounds start as the empty rect, not null, so they are scaled and written
			// unless set to null.
			this.OuterLabelBounds = RectData.FromRect(Infragistics.Portable.Rect.Empty);
			this.InnerLabelBounds = RectData.FromRect(Infragistics.Portable.Rect.Empty);
		}

		public bool IsSelected
		{
			get;
			set;
		}

		public int Index { get; set; }

		/// <summary>
		/// Gets or sets the top.
		/// </summary>
		/// <value>The top.</value>
		public double Top { get; set; }

		/// <summary>
		/// Gets or sets the bottom.
		/// </summary>
		/// <value>The bottom.</value>
		public double Bottom { get; set; }

		/// <summary>
		/// Gets or sets the slice center point.
		/// </summary>
		/// <value>The slice center point.</value>
		public PointData SliceCenterPoint { get; set; }

		/// <summary>
		/// Gets or sets the upper right.
		/// </summary>
		/// <value>The upper right.</value>
		public PointData UpperRight { get; set; }

		/// <summary>
		/// Gets or sets the lower right.
		/// </summary>
		/// <value>The lower right.</value>
		public PointData LowerRight { get; set; }

		/// <summary>
		/// Gets or sets the upper left.
		/// </summary>
		/// <value>The upper left.</value>
		public PointData UpperLeft { get; set; }

		/// <summary>
		/// Gets or sets the lower left.
		/// </summary>
		/// <value>The lower left.</value>
		public PointData LowerLeft { get; set; }

		/// <summary>
		/// Gets or sets the height.
		/// </summary>
		/// <value>The height.</value>
		public double Height { get; set; }

		/// <summary>
		/// Gets or sets the width of the upper.
		/// </summary>
		/// <value>The width of the upper.</value>
		public double UpperWidth { get; set; }

		/// <summary>
		/// Gets or sets the width of the lower.
		/// </summary>
		/// <value>The width of the lower.</value>
		public double LowerWidth { get; set; }

		/// <summary>
		/// Gets or sets the inner label.
		/// </summary>
		/// <value>The inner label.</value>
		public string InnerLabel { get; set; }

		/// <summary>
		/// Gets or sets the outer label.
		/// </summary>
		/// <value>The outer label.</value>
		public string OuterLabel { get; set; }

		/// <summary>
		/// Gets or sets the color of the slice border.
		/// </summary>
		/// <value>The color of the slice border.</value>
		public BrushAppearanceData SliceBorderBrush { get; set; }

		/// <summary>
		/// Gets or sets the slice border thickness.
		/// </summary>
		/// <value>The slice border thickness.</value>
		public double SliceBorderThickness { get; set; }

		/// <summary>
		/// Gets or sets the appearance.
		/// </summary>
		/// <value>The appearance.</value>
		public PrimitiveAppearanceData Appearance { get; set; }

		/// <summary>
		/// Gets or sets the inner label appearance.
		/// </summary>
		/// <value>The inner label appearance.</value>
		public LabelAppearanceData InnerLabelAppearance { get; set; }

		/// <summary>
		/// Gets or sets the outer label appearance.
		/// </summary>
		/// <value>The outer label appearance.</value>
		public LabelAppearanceData OuterLabelAppearance { get; set; }

		/// <summary>
		/// Gets or sets the slice points.
		/// </summary>
		/// <value>The slice points.</value>
		public PointData[] SlicePoints { get; set; }

		/// <summary>
		/// Gets or sets the inner label position.
		/// </summary>
		/// <value>The inner label position.</value>
		public PointData InnerLabelPosition { get; set; }

		/// <summary>
		/// Gets or sets the outer label position.
		/// </summary>
		/// <value>The outer label position.</value>
		public PointData OuterLabelPosition { get; set; }

		/// <summary>
		/// Gets or sets the outer label bounds.
		/// </summary>
		/// <value>The outer label bounds.</value>
		public RectData OuterLabelBounds { get; set; }

		/// <summary>
		/// Gets or sets the inner label bounds.
		/// </summary>
		/// <value>The inner label bounds.</value>
		public RectData InnerLabelBounds { get; set; }

		public bool IsVisibile { get; set; }

		public void ScaleByViewport(RectData viewport)
		{
			if (this.Appearance != null)
			{
				this.Appearance.ScaleByViewport(viewport);
			}
			if (this.OuterLabelBounds != null)
			{
				// Edges are converted separately and the width rebuilt as their difference.
				// Example: viewport left 0 width 200, bounds left 50 width 40 gives left 0.25 and
				// width 0.2.
				double left = (this.OuterLabelBounds.Left - viewport.Left) / viewport.Width;
				double right = (this.OuterLabelBounds.Left + this.OuterLabelBounds.Width - viewport.Left) / viewport.Width;
				double top = (this.OuterLabelBounds.Top - viewport.Top) / viewport.Height;
				double bottom = (this.OuterLabelBounds.Top + this.OuterLabelBounds.Height - viewport.Top) / viewport.Height;
				this.OuterLabelBounds = new RectData(left, top, right - left, bottom - top);
			}
			if (this.OuterLabelPosition != null)
			{
				double x = (this.OuterLabelPosition.X - viewport.Left) / viewport.Width;
				double y = (this.OuterLabelPosition.Y - viewport.Top) / viewport.Height;

				this.OuterLabelPosition = new PointData(x, y);
			}
			if (this.InnerLabelBounds != null)
			{
				double left = (this.InnerLabelBounds.Left - viewport.Left) / viewport.Width;
				double right = (this.InnerLabelBounds.Left + this.InnerLabelBounds.Width - viewport.Left) / viewport.Width;
				double top = (this.InnerLabelBounds.Top - viewport.Top) / viewport.Height;
				double bottom = (this.InnerLabelBounds.Top + this.InnerLabelBounds.Height - viewport.Top) / viewport.Height;
				this.InnerLabelBounds = new RectData(left, top, right - left, bottom - top);
			}
			if (this.InnerLabelPosition != null)
			{
				double x = (this.InnerLabelPosition.X - viewport.Left) / viewport.Width;
				double y = (this.InnerLabelPosition.Y - viewport.Top) / viewport.Height;

				this.InnerLabelPosition = new PointData(x, y);
			}
			// A new array is built, so the old array is left unchanged for anyone holding it.
			PointData[] points = new PointData[this.SlicePoints.Length];
			int i = 0;
			// SlicePoints must not be null here, though Serialize allows it.
			foreach (PointData point in SlicePoints)
			{
				double x = (point.X - viewport.Left) / viewport.Width;
				double y = (point.Y - viewport.Top) / viewport.Height;
				points[i] = new PointData(x, y);
				i++;
			}
			this.SlicePoints = points;
		}

		public string Serialize()
		{
			System.Text.StringBuilder sb = new StringBuilder();
			sb.AppendLine("{");
			sb.AppendLine("index: " + this.Index.ToString() + ", ");
			if (this.InnerLabel != null)
			{
				sb.AppendLine("innerLabel: \"" + this.InnerLabel + "\", ");
			}
			if (this.OuterLabel != null)
			{
				sb.AppendLine("outerLabel: \"" + this.OuterLabel + "\", ");
			}
			if (this.Appearance != null)
			{
				sb.AppendLine("appearance: " + this.Appearance.Serialize() + ", ");
			}
			if (this.InnerLabelAppearance != null)
			{
				sb.AppendLine("innerLabelAppearance: " + this.InnerLabelAppearance.Serialize() + ", ");
			}
			if (this.OuterLabelAppearance != null)
			{
				sb.AppendLine("outerLabelAppearance: " + this.OuterLabelAppearance.Serialize() + ", ");
			}
			if (this.SlicePoints != null)
			{
				sb.AppendLine("slicePoints: [");
				for (int i = 0; i < this.SlicePoints.Length; i++)
				{
					// The comma for each point but the last is appended after that point's line
					// break.
					sb.AppendLine("{ x: " + this.SlicePoints[i].X.ToString(CultureInfo.InvariantCulture) + ", y: " + this.SlicePoints[i].Y.ToString(CultureInfo.InvariantCulture) + " }");
					if (i < this.SlicePoints.Length - 1)
						sb.Append(",");
				}
				sb.AppendLine("], ");
			}
			if (this.InnerLabelBounds != null)
			{
				sb.AppendLine("innerLabelBounds: { left: " + this.InnerLabelBounds.Left.ToString(CultureInfo.InvariantCulture) + ", top: " + this.InnerLabelBounds.Top.ToString(CultureInfo.InvariantCulture) + ", width: " + this.InnerLabelBounds.Width.ToString(CultureInfo.InvariantCulture) + ", height: " + this.InnerLabelBounds.Height.ToString(CultureInfo.InvariantCulture) + "}, ");
			}
			if (this.OuterLabelBounds != null)
			{
				sb.AppendLine("outerLabelBounds: { left: " + this.OuterLabelBounds.Left.ToString(CultureInfo.InvariantCulture) + ", top: " + this.OuterLabelBounds.Top.ToString(CultureInfo.InvariantCulture) + ", width: " + this.OuterLabelBounds.Width.ToString(CultureInfo.InvariantCulture) + ", height: " + this.OuterLabelBounds.Height.ToString(CultureInfo.InvariantCulture) + "}, ");
			}
			if (this.InnerLabelPosition != null)
			{
				sb.AppendLine("innerLabelPosition: { x: " + this.InnerLabelPosition.X.ToString(CultureInfo.InvariantCulture) + ", y: " + this.InnerLabelPosition.Y.ToString(CultureInfo.InvariantCulture) + "}, ");
			}
			if (this.OuterLabelPosition != null)
			{
				sb.AppendLine("outerLabelPosition: { x: " + this.OuterLabelPosition.X.ToString(CultureInfo.InvariantCulture) + ", y: " + this.OuterLabelPosition.Y.ToString(CultureInfo.InvariantCulture) + "}, ");
			}
			// IsVisibile and slice geometry such as Top, Bottom and the corner points are not
			// written out.
			sb.AppendLine("isSelected: " + (this.IsSelected ? "true" : "false"));
			sb.AppendLine("}");
			return sb.ToString();
		}
	}

	[DontObfuscate]
	public class FunnelSliceVisualDataList : List<FunnelSliceVisualData>
	{
		public FunnelSliceVisualDataList() { }
	}

	[DontObfuscate]
	public class FunnelChartVisualData
	{
		public FunnelChartVisualData(){
			// A ratio of 1 is the default when none is set.
			this.DipScalingRatio = 1;
			this.Slices = new FunnelSliceVisualDataList();
		}

		public FunnelSliceVisualDataList Slices { get; set; }

		public string Name { get; set; }

		public RectData Viewport { get; set; }

		public bool IsInverted { get; set; }

		public ColorData BackgroundColor { get; set; }

		public ColorData ForegroundColor { get; set; }

		public double Opacity { get; set; }

		public ColorData BorderBrush { get; set; }

		public IList SelectedItems { get; internal set; }

		public double DipScalingRatio { get; set; }

		/// <summary>
		/// Slices are scaled against the chart's Viewport, which must be set first.
		/// </summary>
		public void ScaleByViewport(){
			foreach (FunnelSliceVisualData slice in this.Slices) {
				slice.ScaleByViewport(this.Viewport);

			}
		}

		public string Serialize()	{
			System.Text.StringBuilder sb = new StringBuilder();
			sb.AppendLine("{");
			if (Name != null)
			{
				sb.AppendLine("name: \"" + this.Name + "\", ");
			}
            else
            {
                // A missing name is written as an empty string so the key is always present.
                sb.AppendLine("name: \"\", ");
            }
			// The slices key is left out when there are none.
			if (this.Slices != null && this.Slices.Count > 0)
			{
				sb.AppendLine("slices: [");

				for (int i = 0; i < this.Slices.Count; i++)
				{
					string newSlice = this.Slices[i].Serialize();
					sb.Append(newSlice);
					if (i < Slices.Count - 1)
					{
						sb.AppendLine(", ");
					}
				}
				sb.AppendLine("],");
			}
			sb.AppendLine("viewport: {");
			sb.Append("left: " + this.Viewport.Left.ToString(CultureInfo.InvariantCulture) + ", top: " + this.Viewport.Top.ToString(CultureInfo.InvariantCulture) + ", width: " + this.Viewport.Width.ToString(CultureInfo.InvariantCulture) + ", height: " + this.Viewport.Height.ToString(CultureInfo.InvariantCulture));
            sb.AppendLine("},");
            // No comma separates dipScalingRatio from the closing brace, as it is the last key.
            sb.Append("dipScalingRatio: " + this.DipScalingRatio.ToString(CultureInfo.InvariantCulture));
			sb.AppendLine("}");
			return sb.ToString();
		}
    }
}
