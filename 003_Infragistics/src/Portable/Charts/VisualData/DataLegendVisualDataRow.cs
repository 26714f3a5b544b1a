/*
 * Describes one row of a data legend: a badge with its bounds, shape and margins, the row's own
 * bounds and margins, and a list of column cells. Serialize writes the row's fields, then embeds
 * each column's serialized text in a columns array. Each nesting level is indented by three
 * spaces.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Infragistics.Collections;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;

#pragma warning disable
namespace Infragistics.Portable.Charts.VisualData
{
	[DontObfuscate]
	public class DataLegendVisualDataRow
	{
		/// <summary>
		/// BadgeShape defaults to the text "None" and Columns to an empty list, so a new row
		/// serializes a named shape and no columns instead of nulls.
		/// </summary>
		public DataLegendVisualDataRow()
		{
			this.BadgeShape = "None";
			this.Columns = new List<DataLegendVisualDataColumn>();
		}

        public string Serialize()
        {
            string innerDelim = ", ", indentChunk = "   ";
            var sb = new StringBuilder();
            sb.AppendLine("{");

            // Badge and row margins are concatenated as raw doubles with invariant-culture number
            // formatting. They do not go through DataLegendVisualData.Serialize.
            sb.AppendLine(indentChunk + Prop("badgeMarginLeft") + this.BadgeMarginLeft.ToString(CultureInfo.InvariantCulture) + innerDelim);
            sb.AppendLine(indentChunk + Prop("badgeMarginTop") + this.BadgeMarginTop.ToString(CultureInfo.InvariantCulture) + innerDelim);
            sb.AppendLine(indentChunk + Prop("badgeMarginRight") + this.BadgeMarginRight.ToString(CultureInfo.InvariantCulture) + innerDelim);
            sb.AppendLine(indentChunk + Prop("badgeMarginBottom") + this.BadgeMarginBottom.ToString(CultureInfo.InvariantCulture) + innerDelim);

            // A null BadgeBounds is written as an empty object {}, so the badgeBounds key is
            // always present.
            if (this.BadgeBounds == null) 
            {
                sb.AppendLine(indentChunk + Prop("badgeBounds") + "{}" + innerDelim);
            }
            else
            {
                sb.AppendLine(indentChunk + Prop("badgeBounds") + DataLegendVisualData.Serialize(this.BadgeBounds) + innerDelim); 
            }
            sb.AppendLine(indentChunk + Prop("badgeShape") + DataLegendVisualData.Serialize(this.BadgeShape) + innerDelim);
            sb.AppendLine(indentChunk + Prop("rowBounds") + DataLegendVisualData.Serialize(this.RowBounds) + innerDelim);
            sb.AppendLine(indentChunk + Prop("rowMarginLeft") + this.RowMarginLeft.ToString(CultureInfo.InvariantCulture) + innerDelim);
            sb.AppendLine(indentChunk + Prop("rowMarginTop") + this.RowMarginTop.ToString(CultureInfo.InvariantCulture) + innerDelim); 
            sb.AppendLine(indentChunk + Prop("rowMarginRight") + this.RowMarginRight.ToString(CultureInfo.InvariantCulture) + innerDelim);
            sb.AppendLine(indentChunk + Prop("rowMarginBottom") + this.RowMarginBottom.ToString(CultureInfo.InvariantCulture) + innerDelim);

            // Columns are serialized first, then joined with a comma, a newline and a double
            // indent between them. An empty list leaves only a blank indented line inside the
            // brackets.
            var columns = new List<string>();

            foreach (var column in this.Columns)
            {
                columns.Add(column.Serialize());
            }

            sb.AppendLine(indentChunk + Prop("columns") + "[");
            sb.AppendLine(indentChunk + indentChunk + string.Join(", \n" + indentChunk + indentChunk, columns.ToArray()));
            sb.AppendLine(indentChunk + "]");

            sb.AppendLine("}");
            return sb.ToString();
        }

        internal string Prop(string name)
        {
            return name + ": ";
        }

        public List<DataLegendVisualDataColumn> Columns { get; set; }
        /// <summary>
        /// Serialize does not write this value; it is only carried on the object.
        /// </summary>
        public int SeriesIndex { get; set; }
        public RectData BadgeBounds { get; set; }
        public double BadgeMarginLeft { get; set; }
        public double BadgeMarginTop { get; set; }
        public double BadgeMarginRight { get; set; }
        public double BadgeMarginBottom { get; set; }
        public string BadgeShape { get; set; }
        public RectData RowBounds { get; set; }
        public double RowMarginLeft { get; set; }
        public double RowMarginTop { get; set; }
        public double RowMarginRight { get; set; }
        public double RowMarginBottom { get; set; }
    }
}
