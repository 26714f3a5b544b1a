/*
 * Captures a pie chart's rendered state (slices, an optional others slice, viewport, radius factor
 * and leader line margin) and writes it as object-literal text. ScaleByViewport turns each slice's
 * paths, label bounds and origins into fractions of the chart's Viewport. IsViewportScaled guards
 * that conversion so it runs only once. PieSliceVisualData carries each slice's angles, geometry
 * and appearance and serializes its own parts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Infragistics.Collections;
using Infragistics.Portable.VisualData;
using Infragistics.Portable.Runtime;

#pragma warning disable
namespace Infragistics.Portable.Charts.VisualData
{
	[DontObfuscate]
	public class PieChartVisualData
	{
		/// <summary>
		/// Slices and Others start empty and DipScalingRatio starts at 1.0, while Viewport and
		/// OthersSlice stay null until they are set.
		/// </summary>
		public PieChartVisualData()
		{
			this.Slices = new PieSliceVisualDataList();
			this.Others = new List<object>();
            this.DipScalingRatio = 1.0;
		}

		public PieSliceVisualDataList Slices { get; set; }

		public PieSliceVisualData OthersSlice { get; set; }

		public string Name { get; set; }

		public RectData Viewport { get; set; }

		public double Width { get; set; }

		public double Height { get; set; }

		/// <summary>
		/// Given an empty list by the constructor, but neither scaled nor serialized in this class.
		/// </summary>
		public List<object> Others { get; set; }

		public double RadiusFactor { get; set; }

		public double LeaderLineMargin { get; set; }

		public bool IsViewportScaled { get; set; }

        public double DipScalingRatio { get; set; }

		/// <summary>
		/// The flag is set before any slice is touched, and any later call returns at once, so
		/// slice coordinates are never divided by the viewport twice. Viewport must be set, since
		/// every slice receives it.
		/// </summary>
		public void ScaleByViewport()
		{
			if (this.IsViewportScaled)
				return;

			this.IsViewportScaled = true;

			for (int i = 0; i < this.Slices.Count; i++)
				this.Slices[i].ScaleByViewport(this.Viewport);

			if (this.OthersSlice != null)
				this.OthersSlice.ScaleByViewport(this.Viewport);
		}

        /// <summary>
        /// Writes the scalar fields, the slices array and the viewport, with dipScalingRatio last.
        /// OthersSlice and Others are not included, and Name is appended as is.
        /// </summary>
        public string Serialize()
        {
            var sb = new StringBuilder();
            sb.AppendLine("{");
            sb.AppendLine("name: " + this.Name + ",");
            sb.AppendLine("leaderLineMargin: " + this.LeaderLineMargin.ToString(CultureInfo.InvariantCulture) + ",");
            sb.AppendLine("radiusFactor: " + this.RadiusFactor.ToString(CultureInfo.InvariantCulture) + ",");
            sb.AppendLine("width: " + this.Width.ToString(CultureInfo.InvariantCulture) + ",");
            sb.AppendLine("height: " + this.Height.ToString(CultureInfo.InvariantCulture) + ",");
            sb.AppendLine("isViewportScaled: " + (this.IsViewportScaled ? "true" : "false") + ", ");
            sb.AppendLine("slices: [");

            for (int i = 0; i < this.Slices.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }
                sb.Append(this.Slices[i].Serialize());
            }

            sb.AppendLine("],");
            sb.AppendLine("viewport: { left: " + this.Viewport.Left.ToString(CultureInfo.InvariantCulture) +
            ", top: " + this.Viewport.Top.ToString(CultureInfo.InvariantCulture) +
            ", width: " + this.Viewport.Width.ToString(CultureInfo.InvariantCulture) +
            ", height: " + this.Viewport.Height.ToString(CultureInfo.InvariantCulture) + "}");
            sb.Append(", dipScalingRatio: " + this.DipScalingRatio.ToString(CultureInfo.InvariantCulture));
            sb.AppendLine("}");
            return sb.ToString();
        }
	}

	[DontObfuscate]
	public class PieSliceVisualDataList : List<PieSliceVisualData>
	{
	}

	[DontObfuscate]
	public class PieSliceVisualData
	{
		/// <summary>
		/// LabelBounds starts as RectData.Empty so that ScaleByViewport can test IsEmpty and skip
		/// label scaling for a slice with no label.
		/// </summary>
		public PieSliceVisualData()
		{
			this.LabelBounds = RectData.Empty;
		}

		public double StartAngle { get; set; }
		public double EndAngle { get; set; }
		public PointData Origin { get; set; }
		public PointData ExplodedOrigin { get; set; }
		public double Radius { get; set; }
		public double ExplodedRadius { get; set; }
		public double InnerExtentStart { get; set; }
		public double InnerExtentEnd { get; set; }
		public bool IsSelected { get; set; }
		public bool IsExploded { get; set; }
		public bool IsOthersSlice { get; set; }
		public int Index { get; set; }
		public string Label { get; set; }
		public double LabelAngle { get; set; }
		public RectData LabelBounds { get; set; }
		public PrimitiveAppearanceData Appearance { get; set; }
		public LabelAppearanceData LabelAppearance { get; set; }
		public PrimitiveAppearanceData LeaderLineAppearance { get; set; }
		
		public PathVisualData SlicePath { get; set; }
		public PathVisualData LeaderLinePath { get; set; }

		/// <summary>
		/// Delegates scaling of the slice and leader line paths, then converts its own label bounds
		/// and origins into fractions of viewport. Each part is skipped when it is absent.
		/// </summary>
		public void ScaleByViewport(RectData viewport)
		{
			if (this.SlicePath != null)
			{
				this.SlicePath.ScaleByViewport(viewport);
			}

			if (this.LeaderLinePath != null)
			{
				this.LeaderLinePath.ScaleByViewport(viewport);
			}

			// The right and bottom edges are converted separately and the size is rebuilt from
			// them. For example, bounds (120, 60, 40, 20) in a viewport at (100, 50, 200, 100)
			// give left 0.1, top 0.1, right 0.3 and bottom 0.3, so the result is (0.1, 0.1, 0.2,
			// 0.2).
			if (!this.LabelBounds.IsEmpty)
			{
				double newLeft = (this.LabelBounds.Left - viewport.Left) / viewport.Width;
				double newTop = (this.LabelBounds.Top - viewport.Top) / viewport.Height;
				double oldRight = this.LabelBounds.Left + this.LabelBounds.Width;
				double oldBottom = this.LabelBounds.Top + this.LabelBounds.Height;
				double newRight = (oldRight - viewport.Left) / viewport.Width;
				double newBottom = (oldBottom - viewport.Top) / viewport.Height;

				this.LabelBounds = new RectData(newLeft, newTop, newRight - newLeft, newBottom - newTop);
			}

			// Each origin is mapped like a point, offset from the viewport corner and then divided
			// by its size. A new PointData replaces the old one.
			if (this.Origin != null)
			{
				this.Origin = new PointData(
					(this.Origin.X - viewport.Left) / viewport.Width,
					(this.Origin.Y - viewport.Top) / viewport.Height);
			}

			if (this.ExplodedOrigin != null)
			{
				this.ExplodedOrigin = new PointData(
					(this.ExplodedOrigin.X - viewport.Left) / viewport.Width,
					(this.ExplodedOrigin.Y - viewport.Top) / viewport.Height);
			}
		}

		/// <summary>
		/// Each optional part ends with a comma because labelAngle and labelBounds always follow.
		/// LabelBounds is read directly, so it must not be null.
		/// </summary>
		public string Serialize()
		{
			var sb = new StringBuilder();

			sb.AppendLine("{");
			if (this.Label != null)
			{
				sb.AppendLine("label: \"" + this.Label + "\", ");
			}
			if (this.Appearance != null)
			{
				sb.AppendLine("appearance: " + this.Appearance.Serialize() + ", ");
			}
			if (this.LabelAppearance != null)
			{
				sb.AppendLine("labelAppearance: " + this.LabelAppearance.Serialize() + ", ");
			}
			if (this.LeaderLineAppearance != null)
			{
				sb.AppendLine("leaderLineAppearance: " + this.LeaderLineAppearance.Serialize() + ", ");
			}
			if (this.SlicePath != null)
			{
				sb.AppendLine("slicePath: " + this.SlicePath.Serialize() + ", ");
			}
			if (this.LeaderLinePath != null)
			{
				// The leader line key is also dropped when the path serializes to null, not only
				// when the path object itself is absent.
				var leaderLinePath = this.LeaderLinePath.Serialize();
				if (leaderLinePath != null)
					sb.AppendLine("leaderLinePath: " + leaderLinePath + ", ");
			}

			sb.AppendLine("labelAngle: " + this.LabelAngle.ToString(CultureInfo.InvariantCulture) + ", ");
			sb.AppendLine("labelBounds: { left: " + this.LabelBounds.Left.ToString(CultureInfo.InvariantCulture) +
				", top: " + this.LabelBounds.Top.ToString(CultureInfo.InvariantCulture) +
				", width: " + this.LabelBounds.Width.ToString(CultureInfo.InvariantCulture) +
				", height: " + this.LabelBounds.Height.ToString(CultureInfo.InvariantCulture) + "}");

			sb.AppendLine("}");

			return sb.ToString();
		}
	}
}
