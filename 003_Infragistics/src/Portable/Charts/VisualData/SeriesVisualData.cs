/*
 * Defines the marker entries a series carries, along with the list types for markers and axes.
 * Each marker holds a point, an index, an appearance, a type, a visibility flag and optional
 * bounds. ScaleByViewport, called from SeriesVisualData.ScaleByViewport, rewrites these values as
 * fractions of the series viewport. Serialize writes them as object-literal text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;

namespace Infragistics.Portable.Charts.VisualData
{
	[DontObfuscate]
	public class MarkerVisualDataList
		: List<MarkerVisualData>
	{
		public MarkerVisualDataList()
			: base()
		{

		}
	}

	[DontObfuscate]
	public class MarkerVisualData
	{
		public double X { get; set; }
		public double Y { get; set; }
		public int Index { get; set; }
		public PrimitiveAppearanceData MarkerAppearance { get; set; }
		public string MarkerType { get; set; }

        /// <summary>
        /// Serialize does not write this template; it is only carried on the object.
        /// </summary>
        public DataTemplate ContentTemplate { get; set; }
        public bool IsVisible { get; set; }

		public string Serialize()
		{
			// A missing appearance is written as null, and the marker type is always quoted, so an
			// unset type becomes an empty quoted string.
			string str = "{ x: " + this.X.ToString(CultureInfo.InvariantCulture) + 
				", y: " + this.Y.ToString(CultureInfo.InvariantCulture) +
				", index: " + this.Index +
                ", markerAppearance: " + (MarkerAppearance != null ? MarkerAppearance.Serialize() : "null") +
                ", markerType: \"" + MarkerType +
                "\", isVisible: " + (IsVisible ? "true" : "false");

			// The bounds key appears only when Bounds is set.
			if (this.Bounds != null)
			{
				str += ", bounds: { left: " + this.Bounds.Left.ToString(CultureInfo.InvariantCulture) + ", top:" + this.Bounds.Top.ToString(CultureInfo.InvariantCulture) + ", width:" + this.Bounds.Width.ToString(CultureInfo.InvariantCulture) + ", height: " + this.Bounds.Height.ToString(CultureInfo.InvariantCulture) + "}";
			}

			str += " }";
			return str;
		}

		/// <summary>
		/// X and Y become fractions of viewport; for example, X 250 with viewport Left 50 and Width
		/// 400 becomes 0.5. When Bounds is set, it is converted through its edges in the same way,
		/// so its width and height come out divided by the viewport size.
		/// </summary>
		internal void ScaleByViewport(RectData viewport)
		{
			this.X = (this.X - viewport.Left) / viewport.Width;
			this.Y = (this.Y - viewport.Top) / viewport.Height;
			if (this.Bounds != null)
			{
				double oldLeft = this.Bounds.Left;
				double oldTop = this.Bounds.Top;
				double oldRight = this.Bounds.Left + this.Bounds.Width;
				double oldBottom = this.Bounds.Top + this.Bounds.Height;

				double newLeft = (oldLeft - viewport.Left) / viewport.Width;
				double newTop = (oldTop - viewport.Top) / viewport.Height;
				double newRight = (oldRight - viewport.Left) / viewport.Width;
				double newBottom = (oldBottom - viewport.Top) / viewport.Height;
				this.Bounds = new RectData(newLeft, newTop, newRight - newLeft, newBottom - newTop);
			}
		}

		public RectData Bounds { get; set; }
	}

	[DontObfuscate]
	public class AxisVisualDataList
		: List<AxisVisualData>
	{
        
	}
}
