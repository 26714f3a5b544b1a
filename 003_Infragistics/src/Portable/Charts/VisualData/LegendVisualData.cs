/*
 * Gathers a legend's size and its item list. Serialize writes width and height, then the result of
 * each item's Serialize, comma-joined inside an items array; Viewport is held but not written.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Infragistics.Portable.VisualData;
using Infragistics.Portable.Runtime;

#pragma warning disable
namespace Infragistics.Portable.Charts.VisualData
{
	[DontObfuscate]
	public class LegendVisualDataList : List<LegendItemVisualData>
	{
	}

	[DontObfuscate]
	public class LegendVisualData
	{
		/// <summary>
		/// Items starts empty so Serialize can loop over it without a null check.
		/// </summary>
		public LegendVisualData()
		{
			this.Items = new LegendVisualDataList();
		}

		public LegendVisualDataList Items { get; set; }

		public RectData Viewport { get; set; }

		public double Width { get; set; }

		public double Height { get; set; }

        [DontObfuscate]
        public string Serialize()
        {
            var sb = new StringBuilder();
            sb.AppendLine("{");
            sb.AppendLine("width: " + this.Width.ToString(CultureInfo.InvariantCulture) + ",");
            sb.AppendLine("height: " + this.Height.ToString(CultureInfo.InvariantCulture) + ",");
            sb.AppendLine("items: [");
            for (int i = 0; i < this.Items.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }
                sb.Append(this.Items[i].Serialize());
            }
            sb.AppendLine("],");
            sb.AppendLine("}");
            return sb.ToString();
        }
	}
}
