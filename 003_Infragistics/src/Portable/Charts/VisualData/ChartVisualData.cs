/*
 * Holds a snapshot of a chart's rendered geometry and writes it as object-literal text with
 * unquoted keys. That geometry is the overall size, the content, central and plot rectangles, the
 * axes and series, and an optional title and subtitle. ScaleByViewport walks the axes, series,
 * title and subtitle and asks each one to turn its own coordinates into fractions of a viewport.
 * SeriesVisualData in turn passes its Viewport down to its shapes, markers, pointer tooltips and
 * callouts. Serialize nests each child's own Serialize output inside arrays.
 * GetSerializedSeriesPoints collects point lists from the tagged shapes of the series that match a
 * name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Infragistics.Collections;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;

namespace Infragistics.Portable.Charts.VisualData
{
	/// <summary>Definition of the chart's visual width and height properties, axis and series visual collections,
	/// and serialize methods to JSON.</summary>
	[DontObfuscate]
	public class ChartVisualData
	{
		/// <summary>
		/// Starts with a scaling ratio of 1 and empty axis and series lists, so Serialize and
		/// ScaleByViewport can loop over those lists without null checks. Title, Subtitle and the
		/// three area rectangles stay null until they are assigned.
		/// </summary>
		public ChartVisualData()
		{
		    this.DipScalingRatio = 1.0;
			this.Axes = new AxisVisualDataList();
			this.Series = new SeriesVisualDataList();
		}

		public AxisVisualDataList Axes { get; set; }

		public SeriesVisualDataList Series { get; set; }

		public ChartTitleVisualData Title { get; set; }

		public ChartTitleVisualData Subtitle { get; set; }

		public double Width { get; set; }

		public double Height { get; set; }

		public RectData ContentArea { get; set; }

		public RectData CentralArea { get; set; }

		public RectData PlotArea { get; set; }

		public string Name { get; set; }

		/// <summary>
		/// Serialize only reports this flag. ScaleByViewport in this class neither reads nor sets
		/// it, unlike PieChartVisualData.ScaleByViewport, which uses it as a guard.
		/// </summary>
		public bool IsViewportScaled { get; set; }

		/// <summary>
		/// Delegates to every axis and series, then to the title and subtitle when they are
		/// present. Each child scales against its own viewport rather than one passed from here.
		/// </summary>
		public void ScaleByViewport()
		{
			for (int i = 0; i < this.Axes.Count; i++)
				this.Axes[i].ScaleByViewport();

			for (int i = 0; i < this.Series.Count; i++)
				this.Series[i].ScaleByViewport();

			if (this.Title != null)
				this.Title.ScaleByViewport();

			if (this.Subtitle != null)
				this.Subtitle.ScaleByViewport();
		}

		/// <summary>
		/// Returns the chart's full extent anchored at the origin; for example, Width 800 and
		/// Height 600 give the rectangle (0, 0, 800, 600).
		/// </summary>
		public RectData GetBounds()
		{
			return new RectData(0, 0, this.Width, this.Height);
		}

		/// <summary>
		/// Numbers use the invariant culture, so a value such as 12.5 never becomes 12,5 under
		/// another locale. PlotArea, ContentArea and CentralArea are read directly and must be set
		/// before this is called.
		/// </summary>
		public string Serialize()
		{
			var sb = new StringBuilder();

			sb.AppendLine("{");
			// The name key appears only when Name is set, and its value is placed between single
			// quotes exactly as given.
			if (this.Name != null)
			{
				sb.AppendLine("name: '" + this.Name + "',");
			}

			sb.AppendLine("width: " + this.Width.ToString(CultureInfo.InvariantCulture) + ",");
			sb.AppendLine("height: " + this.Height.ToString(CultureInfo.InvariantCulture) + ",");
			sb.AppendLine("plotArea: { left: " + this.PlotArea.Left.ToString(CultureInfo.InvariantCulture) +
					", top: " + this.PlotArea.Top.ToString(CultureInfo.InvariantCulture) +
					", width: " + this.PlotArea.Width.ToString(CultureInfo.InvariantCulture) +
					", height: " + this.PlotArea.Height.ToString(CultureInfo.InvariantCulture) + "}, ");

			sb.AppendLine("contentArea: { left: " + this.ContentArea.Left.ToString(CultureInfo.InvariantCulture) +
					", top: " + this.ContentArea.Top.ToString(CultureInfo.InvariantCulture) +
					", width: " + this.ContentArea.Width.ToString(CultureInfo.InvariantCulture) +
					", height: " + this.ContentArea.Height.ToString(CultureInfo.InvariantCulture) + "}, ");

			sb.AppendLine("centralArea: { left: " + this.CentralArea.Left.ToString(CultureInfo.InvariantCulture) +
					", top: " + this.CentralArea.Top.ToString(CultureInfo.InvariantCulture) +
					", width: " + this.CentralArea.Width.ToString(CultureInfo.InvariantCulture) +
					", height: " + this.CentralArea.Height.ToString(CultureInfo.InvariantCulture) + "}, ");

			sb.AppendLine("isViewportScaled: " + (this.IsViewportScaled ? "true" : "false") + ", ");
			sb.AppendLine("axes: [");

			// Every item after the first gets a leading comma, so an empty list yields an empty
			// array and no stray separator.
			for (int i = 0; i < this.Axes.Count; i++)
			{
				if (i != 0)
				{
					sb.Append(", ");
				}

				sb.Append(this.Axes[i].Serialize());
			}

			sb.AppendLine("],");
			sb.AppendLine("series: [");

			for (int i = 0; i < this.Series.Count; i++)
			{
				if (i != 0)
				{
					sb.Append(", ");
				}

				sb.Append(this.Series[i].Serialize());
			}

			// The series array closes without a trailing comma because title, subtitle and
			// dipScalingRatio each write their own leading comma.
			sb.AppendLine("]");
			if (this.Title != null)
			{
				sb.AppendLine(", title: " + this.Title.Serialize());
			}
			if (this.Subtitle != null)
			{
				sb.AppendLine(", subtitle: " + this.Subtitle.Serialize());
			}
            // dipScalingRatio is always the last key. It is written with Append so that the
            // closing brace follows on the same line.
            sb.Append(", dipScalingRatio: " + this.DipScalingRatio.ToString(CultureInfo.InvariantCulture));
			sb.AppendLine("}");

			return sb.ToString();
		}

		/// <summary>
		/// Every series whose Name equals seriesName contributes, and from each one only the shapes
		/// returned by ContainingTag(tag) are used. Each of those shapes appends into the shared
		/// points list through GetPointsOverride, so several matching series or shapes collect into
		/// one result. The output is an array of arrays of { x, y } objects, and with no match it
		/// is an empty outer array.
		/// </summary>
		public string GetSerializedSeriesPoints(string seriesName, string tag, GetPointsSettings settings)
		{
			var points = new List<List<PointData>>();
			for (int i = 0; i < this.Series.Count; i++)
			{
				if (this.Series[i].Name == seriesName)
				{
					var shapes = this.Series[i].Shapes.ContainingTag(tag);
					for (int j = 0; j < shapes.Count; j++)
					{
						shapes[j].GetPointsOverride(points, settings);
					}
				}
			}

			var sb = new StringBuilder();

			sb.AppendLine("[");

			for (int s = 0; s < points.Count; s++)
			{
				var pts = points[s];
				if (s != 0)
				{
					sb.Append(", ");
				}
				sb.AppendLine("[");

				for (int i = 0; i < pts.Count; i++)
				{
					if (i != 0)
					{
						sb.Append(", ");
					}
					// Each coordinate is written with the invariant culture; for example, a point
					// at 10.5, 20 becomes { x: 10.5, y: 20}.
					sb.Append("{ x: " + pts[i].X.ToString(CultureInfo.InvariantCulture) + ", y: " + pts[i].Y.ToString(CultureInfo.InvariantCulture) + "}");
				}

				// The inner point arrays are separated by commas.
				sb.AppendLine("]");
			}

			sb.AppendLine("]");

			return sb.ToString();
		}

		/// <summary>
		/// Set to 1.0 by the constructor; in this class it is only carried through to the
		/// serialized output.
		/// </summary>
		public double DipScalingRatio { get; set; }
	}

	[DontObfuscate]
	public class ChartTitleVisualDataList : List<ChartTitleVisualData>
	{
	}

	[DontObfuscate]
	public class ChartTitleVisualData
	{
		/// <summary>
		/// Only Appearance is created here. Viewport and TextPlotArea stay null, yet Width, Height,
		/// Serialize and the scaling methods all dereference them.
		/// </summary>
		public ChartTitleVisualData()
		{
			this.Appearance = new LabelAppearanceData();
		}

		/// <summary>
		/// Width and Height are read from Viewport rather than stored, so they follow any later
		/// replacement of Viewport.
		/// </summary>
		public double Width
		{
			get { return this.Viewport.Width; }
		}

		public double Height
		{
			get { return this.Viewport.Height; }
		}

		public RectData Viewport { get; set; }

		public RectData TextPlotArea { get; set; }

		public LabelAppearanceData Appearance { get; set; }

		public string Serialize()
		{
			var sb = new StringBuilder();

			sb.AppendLine("{");

			sb.AppendLine("viewport: " + this.Viewport.Serialize() + ", ");
			sb.AppendLine("textPlotArea: " + this.TextPlotArea.Serialize() + ", ");
			sb.AppendLine("appearance: " + this.Appearance.Serialize());

			sb.AppendLine("}");

			return sb.ToString();
		}

		/// <summary>
		/// Maps TextPlotArea into fractions of the given viewport: offsets are measured from its
		/// top-left corner, then divided by its size. For example, text at (150, 40, 100, 20) in a
		/// viewport at (100, 0, 500, 200) becomes (0.1, 0.2, 0.2, 0.1). A viewport of zero width or
		/// height yields infinite or NaN values, since these are double divisions.
		/// </summary>
		internal void ScaleByViewport(RectData viewport)
		{
			double left = (this.TextPlotArea.Left - viewport.Left) / viewport.Width;
			double top = (this.TextPlotArea.Top - viewport.Top) / viewport.Height;
			double width = this.TextPlotArea.Width / viewport.Width;
			double height = this.TextPlotArea.Height / viewport.Height;

			this.TextPlotArea = new RectData(left, top, width, height);
		}

		/// <summary>
		/// Same mapping as the overload above, but against the title's own Viewport; this is the
		/// form that ChartVisualData.ScaleByViewport calls.
		/// </summary>
		internal void ScaleByViewport()
		{
			double left = (this.TextPlotArea.Left - this.Viewport.Left) / this.Viewport.Width;
			double top = (this.TextPlotArea.Top - this.Viewport.Top) / this.Viewport.Height;
			double width = this.TextPlotArea.Width / this.Viewport.Width;
			double height = this.TextPlotArea.Height / this.Viewport.Height;

			this.TextPlotArea = new RectData(left, top, width, height);
		}

		/// <summary>
		/// Multiplies the fractions by the viewport size only, so the result is relative to the
		/// viewport's top-left corner. Continuing the example above, (0.1, 0.2, 0.2, 0.1) with a
		/// 500 by 200 viewport gives (50, 40, 100, 20).
		/// </summary>
		internal void UnScaleByViewport(RectData viewport)
		{
			double left = this.TextPlotArea.Left * viewport.Width;
			double top = this.TextPlotArea.Top * viewport.Height;
			double width = this.TextPlotArea.Width * viewport.Width;
			double height = this.TextPlotArea.Height * viewport.Height;

			this.TextPlotArea = new RectData(left, top, width, height);
		}

		/// <summary>
		/// Same as the overload above, using the title's own Viewport.
		/// </summary>
		internal void UnScaleByViewport()
		{
			double left = this.TextPlotArea.Left * this.Viewport.Width;
			double top = this.TextPlotArea.Top * this.Viewport.Height;
			double width = this.TextPlotArea.Width * this.Viewport.Width;
			double height = this.TextPlotArea.Height * this.Viewport.Height;

			this.TextPlotArea = new RectData(left, top, width, height);
		}
	}

	[DontObfuscate]
	public class SeriesVisualDataList : List<SeriesVisualData>
	{

	}

	/// <summary>Definition of visual data for a series, including visual properties and the collections of
	/// markers, pointer tooltips, callouts, and shapes. Includes the serialize method.</summary>
	[DontObfuscate]
	public class SeriesVisualData
	{
		/// <summary>
		/// All four child lists start empty. Viewport and Pixels stay null, and Serialize treats a
		/// null Pixels as having no pixel data.
		/// </summary>
		public SeriesVisualData()
		{
			this.Shapes = new PrimitiveVisualDataList();
			this.MarkerShapes = new MarkerVisualDataList();
			this.PointerTooltips = new PointerTooltipVisualDataList();
			this.CalloutShapes = new CalloutVisualDataList();
		}
		
		public string Name { get; set; }

		public string Type { get; set; }

		public RectData Viewport { get; set; }

		public double Opacity { get; set; }

		public PrimitiveVisualDataList Shapes { get; set; }

		public PointerTooltipVisualDataList PointerTooltips { get; set; }

		public MarkerVisualDataList MarkerShapes { get; set; }

		public CalloutVisualDataList CalloutShapes { get; set; }
		
		/// <summary>
		/// Optional raster of the series. When it is set, Serialize writes every value plus
		/// PixelWidth; PixelHeight is not written.
		/// </summary>
		public int[] Pixels { get; set; }
		public int PixelWidth { get; set; }
		public int PixelHeight { get; set; }

		/// <summary>
		/// Passes this series' Viewport to each shape, marker, pointer tooltip and callout, and
		/// each one converts its coordinates to fractions of that rectangle. Viewport must be set
		/// first. The method is virtual so derived series can extend the scaling.
		/// </summary>
		internal virtual void ScaleByViewport()
		{
			foreach (PrimitiveVisualData shape in this.Shapes)
			{
				shape.ScaleByViewport(this.Viewport);
			}

			foreach (MarkerVisualData marker in this.MarkerShapes)
			{
				marker.ScaleByViewport(this.Viewport);
			}
			foreach (PointerTooltipVisualData tooltip in this.PointerTooltips)
			{
				tooltip.ScaleByViewport(this.Viewport);
			}
			foreach (CalloutVisualData tooltip in this.CalloutShapes)
			{
				tooltip.ScaleByViewport(this.Viewport);
			}
		}

        /// <summary>
        /// Writes keys in a fixed order: optional name, type, opacity, viewport, shapes, pointer
        /// tooltips, callout shapes, marker shapes, then any extra properties and an optional pixel
        /// block. Name and type go between double quotes as given.
        /// </summary>
        public virtual string Serialize()
        {
            var sb = new StringBuilder();

			sb.AppendLine("{");
			if (this.Name != null)
			{
				sb.AppendLine("name: \"" + this.Name + "\",");
			}

			sb.AppendLine("type: \"" + this.Type + "\", ");
			sb.AppendLine("opacity: " + this.Opacity.ToString(CultureInfo.InvariantCulture) + ", ");
			sb.AppendLine("viewport: { left: " + this.Viewport.Left.ToString(CultureInfo.InvariantCulture) +
					", top: " + this.Viewport.Top.ToString(CultureInfo.InvariantCulture) +
					", width: " + this.Viewport.Width.ToString(CultureInfo.InvariantCulture) +
					", height: " + this.Viewport.Height.ToString(CultureInfo.InvariantCulture) + "}, ");
			sb.AppendLine("shapes: [");

			for (int i = 0; i < this.Shapes.Count; i++)
			{
				if (i != 0)
				{
					sb.Append(", ");
				}

				sb.Append(this.Shapes[i].Serialize());
			}

			sb.AppendLine("],");
			sb.AppendLine("pointerTooltips: [");

			for (int i = 0; i < this.PointerTooltips.Count; i++)
			{
				if (i != 0)
				{
					sb.Append(", ");
				}

				sb.Append(this.PointerTooltips[i].Serialize());
			}
			sb.AppendLine("],");

            // The callout block, key included, is left out entirely when the list is null or
            // empty.
            if (this.CalloutShapes != null && this.CalloutShapes.Count > 0)
            {
                sb.AppendLine("calloutshapes: [");

                for (int i = 0; i < this.CalloutShapes.Count; i++)
                {
                    if (i != 0)
                    {
                        sb.Append(", ");
                    }

                    sb.Append(this.CalloutShapes[i].Serialize());
                }

                sb.AppendLine("],");
            }

			sb.AppendLine("markerShapes: [");

			for (int i = 0; i < this.MarkerShapes.Count; i++)
			{
				if (i != 0)
				{
					sb.Append(", ");
				}

				sb.Append(this.MarkerShapes[i].Serialize());
			}

			sb.AppendLine("]");

            // The markerShapes array closes without a comma, so any text an override appends must
            // start with its own leading comma, as the pixels block below does.
            this.SerializeExtraProperties(sb);

            if (this.Pixels != null)
            {
                sb.AppendLine(", pixels: [");

                for (int i = 0; i < this.Pixels.Length; i++)
                {
                    if (i != 0)
                    {
                        sb.Append(", ");
                    }

                    sb.Append(this.Pixels[i]);
                }

                sb.AppendLine("], ");
                sb.AppendLine("pixelWidth: " + this.PixelWidth + ", ");
            }

            sb.AppendLine("}");

            return sb.ToString();
        }

        /// <summary>
        /// Empty in the base class; derived series can override it to add their own keys after
        /// markerShapes.
        /// </summary>
        internal virtual void SerializeExtraProperties(StringBuilder sb)
        {
        }
	}
}
