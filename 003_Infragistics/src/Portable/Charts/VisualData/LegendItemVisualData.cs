/*
 * Holds one legend entry's label, its appearance data and three rectangles, and writes them as
 * object-literal text. Label and the two appearance parts are skipped when they are null. The
 * rectangles go through a local formatter that writes null for a missing rectangle.
 */
using System;
using System.Globalization;
using System.Text;
using Infragistics.Controls.Charts;
using Infragistics.Portable.VisualData;
using Infragistics.Portable.Runtime;

#pragma warning disable
namespace Infragistics.Portable.Charts.VisualData
{
	[DontObfuscate]
	/// <summary>Definition of visual data for the legend element.</summary>
	public class LegendItemVisualData
	{
		/// <summary>Constructor.</summary>
		public LegendItemVisualData()
		{
			// LabelBounds and Appearance start populated, while Bounds, BadgeBounds, Label and
			// LabelAppearance start null.
			this.LabelBounds = RectData.Empty;
			this.Appearance = new PrimitiveAppearanceData();
		}

        public string Serialize()
        {
            var sb = new StringBuilder();
            sb.AppendLine("{");

            // Each optional key ends with a comma because the three rectangle keys always follow
            // it.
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

            // Formats a rectangle with invariant-culture numbers; for example, (5, 10, 40, 12)
            // gives { left: 5, top: 10, width: 40, height: 12}, and null becomes the bare word
            // null.
            Func<RectData, string> serializeRect = rect =>
            {
                if (rect == null) return "null";
                return "{ left: " + rect.Left.ToString(CultureInfo.InvariantCulture) +
                ", top: " + rect.Top.ToString(CultureInfo.InvariantCulture) +
                ", width: " + rect.Width.ToString(CultureInfo.InvariantCulture) +
                ", height: " + rect.Height.ToString(CultureInfo.InvariantCulture) + "}";
            };

            sb.AppendLine("bounds: " + serializeRect(this.Bounds) + ", ");
            sb.AppendLine("badgeBounds: " + serializeRect(this.BadgeBounds) + ", ");
            sb.AppendLine("labelBounds: " + serializeRect(this.LabelBounds));

            sb.AppendLine("}");
            return sb.ToString();
        }

        public string Label { get; set; }
        public RectData LabelBounds { get; set; }
        public PrimitiveAppearanceData Appearance { get; set; }
        public LabelAppearanceData LabelAppearance { get; set; }
        public RectData Bounds { get; set; }
        public RectData BadgeBounds { get; set; }
    }
}
