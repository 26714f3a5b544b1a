/*
 * Describes one text cell of a data legend row, meaning its bounds, text, color, margins and font,
 * and turns it into object-literal text. Most values go through the shared
 * DataLegendVisualData.Serialize overloads. DataLegendVisualDataRow.Serialize joins these strings
 * into its columns array.
 */
using System;
using System.Text;
using Infragistics.Portable.VisualData;
using Infragistics.Portable.Runtime;

#pragma warning disable
namespace Infragistics.Portable.Charts.VisualData
{
	[DontObfuscate]
	/// <summary>Definition of visual data for the Data Legend's column item.</summary>
	public class DataLegendVisualDataColumn
	{
		/// <summary>Constructor.</summary>
		public DataLegendVisualDataColumn()
		{
			// Bounds starts as RectData.Empty rather than null, so serialization always has a
			// rectangle to format.
			this.Bounds = RectData.Empty;
		}

        public string Serialize()
        {
            // Each property sits on its own line, indented by six spaces and followed by a comma,
            // except fontStretch, which ends the object.
            string innerDelim = ", ", indentChunk = "      ";
            var sb = new StringBuilder();
            sb.AppendLine("{");

            sb.AppendLine(indentChunk + Prop("bounds") + DataLegendVisualData.Serialize(this.Bounds) + innerDelim);
            sb.AppendLine(indentChunk + Prop("text") + DataLegendVisualData.Serialize(this.Text) + innerDelim);
            sb.AppendLine(indentChunk + Prop("textColor") + DataLegendVisualData.Serialize(this.TextColor) + innerDelim);
            sb.AppendLine(indentChunk + Prop("marginTop") + DataLegendVisualData.Serialize(this.MarginTop) + innerDelim);
            sb.AppendLine(indentChunk + Prop("marginLeft") + DataLegendVisualData.Serialize(this.MarginLeft) + innerDelim);
            sb.AppendLine(indentChunk + Prop("marginRight") + DataLegendVisualData.Serialize(this.MarginRight) + innerDelim);
            sb.AppendLine(indentChunk + Prop("marginBottom") + DataLegendVisualData.Serialize(this.MarginBottom) + innerDelim);

            // FontFamily is quoted here rather than by the shared helper. Double quotes inside the
            // name become single quotes, so "My Font", serif is written as 'My Font', serif inside
            // the quotes. A null family becomes the quoted word null rather than a bare null.
            var fontFamily = "\""
                           + (this.FontFamily == null ? "null" : this.FontFamily.Replace("\"", "'"))
                           + "\"";

            sb.AppendLine(indentChunk + Prop("fontFamily") + fontFamily + innerDelim);
            sb.AppendLine(indentChunk + Prop("fontSize") + DataLegendVisualData.Serialize(this.FontSize) + innerDelim);
            sb.AppendLine(indentChunk + Prop("fontWeight") + DataLegendVisualData.Serialize(this.FontWeight) + innerDelim);
            sb.AppendLine(indentChunk + Prop("fontStyle") + DataLegendVisualData.Serialize(this.FontStyle) + innerDelim);
            sb.AppendLine(indentChunk + Prop("fontStretch") + DataLegendVisualData.Serialize(this.FontStretch));

            sb.AppendLine(indentChunk + "}");
            return sb.ToString();
        }

        /// <summary>
        /// Builds the key prefix; for example, Prop("text") gives "text: ".
        /// </summary>
        internal string Prop(string name)
        {
            return name + ": ";
        }

        public string Text { get; set; }
        public RectData Bounds { get; set; }
        public ColorData TextColor { get; set; }
        public string FontFamily { get; set; }
        public double FontSize { get; set; }
        public string FontWeight { get; set; }
        public string FontStyle { get; set; }
        public string FontStretch { get; set; }
        public double MarginLeft { get; set; }
        public double MarginRight { get; set; }
        public double MarginTop { get; set; }
        public double MarginBottom { get; set; }
    }
}
