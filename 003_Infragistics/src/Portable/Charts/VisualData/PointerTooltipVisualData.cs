/*
 * Holds tooltip and callout geometry for export. Each type writes itself as an object-literal text
 * block and rescales its coordinates to fractions of a viewport, handing shape work to its child
 * visual data objects. Running ScaleByViewport twice would rescale values that are already
 * fractions.
 */
using System.Collections.Generic;
using System.Globalization;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;

namespace Infragistics.Portable.Charts.VisualData
{
	[DontObfuscate]
	public class PointerTooltipVisualDataList : List<PointerTooltipVisualData>
	{
		public PointerTooltipVisualDataList()
		{ }
	}

	[DontObfuscate]
	public class CalloutVisualDataList : List<CalloutVisualData>
	{
		public CalloutVisualDataList()
		{

		}
	}

	[DontObfuscate]
	public class CalloutVisualData
	{
		public RectangleVisualData Background { get; set; }
		public LabelAppearanceData Text { get; set; }
		public LineVisualData Line { get; set; }
		public double Left { get; set; }
		public double Top { get; set; }
		public double MarginLeft { get; set; }
		public double MarginTop { get; set; }
		
		/// <summary>
		/// Numbers use the invariant culture, so they always use a decimal point whatever the
		/// locale. Background, Text and Line are serialized without null checks, so all three must
		/// be set.
		/// </summary>
		public string Serialize()
        {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("{");
            sb.AppendLine("left: " + this.Left.ToString(CultureInfo.InvariantCulture) + ",");
            sb.AppendLine("top: " + this.Top.ToString(CultureInfo.InvariantCulture) + ",");
			sb.AppendLine("marginLeft: " + this.MarginLeft.ToString(CultureInfo.InvariantCulture) + ",");
            sb.AppendLine("marginTop: " + this.MarginTop.ToString(CultureInfo.InvariantCulture) + ",");
            sb.AppendLine("background: " + this.Background.Serialize() + ",");
            sb.AppendLine("text: " + this.Text.Serialize() + ",");
            sb.AppendLine("line: " + this.Line.Serialize());
            sb.AppendLine("}");
            return sb.ToString();
        }
		/// <summary>
		/// Left and Top are positions, so they are shifted by the viewport origin and then divided
		/// by its size. Margins are lengths, so they are only divided. With a viewport at left 100
		/// and width 200, Left 150 becomes 0.25 and MarginLeft 20 becomes 0.1.
		/// </summary>
		public void ScaleByViewport(RectData viewport)
		{
			this.Left = (this.Left - viewport.Left) / viewport.Width;
			this.Top = (this.Top - viewport.Top) / viewport.Height;
			this.MarginLeft = (this.MarginLeft) / viewport.Width;
			this.MarginTop = (this.MarginTop) / viewport.Height;
			this.Background.ScaleByViewport(viewport);
			this.Line.ScaleByViewport(viewport);
		}
	}

	[DontObfuscate]
	public class PointerTooltipVisualData
	{
		public RectangleVisualData BoxShape { get; set; }

		public PolygonVisualData PointerFillShape { get; set; }

		public PolyLineVisualData PointerOutlineShape { get; set; }

		public double OffsetX { get; set; }

		public double OffsetY { get; set; }

		public List<string> CategoryNames { get; set; }

		public object Content { get; set; }

		public string Serialize()
        {
			// Each name is quoted and followed by a comma, then the last comma is cut, so names A
			// and B become "A","B". A null or empty list gives an empty array.
			string categoryNames = "";

			if (CategoryNames != null)
			{
				foreach (string name in CategoryNames)
				{
					categoryNames += "\"" + name + "\",";
				}
				if (categoryNames != "")
				{
					categoryNames = categoryNames.Substring(0, categoryNames.Length - 1);
				}
			}
			
			// Content is written out only when it implements IVisualData; any other object, or
			// null, is written as null.
			string content = "null";
			var serializable = (Content as IVisualData);
			if (serializable != null)
			{
				content = serializable.Serialize();
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("{");
            sb.AppendLine("offsetX: " + this.OffsetX.ToString(CultureInfo.InvariantCulture) + ", ");
            sb.AppendLine("offsetY: " + this.OffsetY.ToString(CultureInfo.InvariantCulture) + ", ");
            sb.AppendLine("boxShape: " + this.BoxShape.Serialize() + ", ");
            sb.AppendLine("pointerFillShape: " + this.PointerFillShape.Serialize() + ", ");
			sb.AppendLine("viewport: { left: " + this.Viewport.Left.ToString(CultureInfo.InvariantCulture) + ", top: " + this.Viewport.Top.ToString(CultureInfo.InvariantCulture) + ", width: " + this.Viewport.Width.ToString(CultureInfo.InvariantCulture) + ", height: " + this.Viewport.Height.ToString(CultureInfo.InvariantCulture) + "}, ");
            sb.AppendLine("pointerOutlineShape: " + this.PointerOutlineShape.Serialize() + ", ");
            sb.AppendLine("categoryNames: [" + categoryNames + "],");
            sb.AppendLine("content: " + content + ", ");
            sb.AppendLine("}");
            return sb.ToString();
        }

		/// <summary>
		/// The three shapes are scaled against this object's Viewport property, while the offsets
		/// use the argument. An OffsetX of 250 with a viewport at left 50 and width 400 becomes
		/// 0.5.
		/// </summary>
		public void ScaleByViewport(RectData viewport)
		{
			this.BoxShape.ScaleByViewport(this.Viewport);
			this.PointerFillShape.ScaleByViewport(this.Viewport);
			this.PointerOutlineShape.ScaleByViewport(this.Viewport);
			this.OffsetX = (this.OffsetX - viewport.Left) / viewport.Width;
			this.OffsetY = (this.OffsetY - viewport.Top) / viewport.Height;
			
		}

		public RectData Viewport { get; set; }
	}
}
