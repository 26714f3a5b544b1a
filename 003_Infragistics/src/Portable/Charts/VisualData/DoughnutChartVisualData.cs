/*
 * Builds a snapshot of a doughnut chart's layout as a tree: the chart holds series, each series
 * holds rings, each ring holds arcs, and each arc holds slices with their labels. ScaleByViewport
 * walks down to the slices and rewrites their origins as fractions of a viewport rectangle. It
 * should therefore run after the tree is filled and Viewport is set, and only once, because a
 * second call rescales values that are already fractions. Each Serialize writes a JavaScript-style
 * object literal with unquoted keys and single-quoted strings, delegating to its children's
 * Serialize and omitting NaN numbers and null members. DataLegendVisualData builds a similar
 * literal for legend rows.
 */
using System.Globalization;
using System.Text;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.VisualData;
using Infragistics.Portable.Runtime;

using TSharp = System.Double;

namespace Infragistics.Portable.Charts.VisualData
{
    /// <summary>
    /// Groups the slices of one arc with an optional leader-line primitive. Both scaling and
    /// serializing pass through to each slice.
    /// </summary>
    public class ArcVisualData
    {
        public SliceVisualDataList Slices { get; set; }
        public PrimitiveVisualData LeaderLine { get; set; }

        /// <summary>
        /// Every slice is rescaled against the same viewport. Slices must be non-null here, because
        /// foreach over null throws, whereas Serialize checks it first.
        /// </summary>
        public void ScaleByViewport(RectData viewport)
        {
            foreach (var slice in this.Slices)
            {
                slice.ScaleByViewport(viewport);
            }
        }

        public string Serialize()
        {
            var sb = new StringBuilder();
            // first records whether any member has been written yet, so a comma goes before every
            // member except the first. The same pattern recurs in every Serialize below.
            bool first = true;
            
            sb.AppendLine("{");

            if (this.LeaderLine != null)
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("leaderLine: ");
                sb.AppendLine(this.LeaderLine.Serialize());
            }

            if (this.Slices != null)
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.AppendLine("slices: [");

                for (int i = 0; i < this.Slices.Count; i++)
                {
                    // Slices are separated by a comma with none trailing, so three slices give A,
                    // B, C.
                    if (i != 0) { sb.Append(", "); }

                    sb.Append(this.Slices[i].Serialize());
                }
            }

            sb.AppendLine("]}");

            return sb.ToString();
        }
    }
}
namespace Infragistics.Portable.Charts.VisualData
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class ArcVisualDataList : System.Collections.Generic.List<ArcVisualData>
    {
    }
}
namespace Infragistics.Portable.Charts.VisualData
{
    /// <summary>
    /// Label placement for one slice: the value to show plus its size and position. These are
    /// converted to viewport fractions by ScaleByViewport.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class DoughnutChartLabelVisualData
    {
        public object LabelValue { get; set; }
        public SizeData LabelSize { get; set; }
        public PointData LabelPosition { get; set; }

        /// <summary>
        /// Converts position and size into fractions of the viewport: the position is offset by the
        /// viewport's top-left corner and then divided, while the size is only divided. For
        /// example, a viewport at (100, 50) sized 200 by 100 maps a label at (200, 100) to (0.5,
        /// 0.5) and a 20 by 10 size to (0.1, 0.1). A zero viewport width or height yields infinite
        /// or NaN values.
        /// </summary>
        public void ScaleByViewport(RectData viewport)
        {
            this.LabelPosition = new PointData((this.LabelPosition.X - viewport.Left) / viewport.Width, (this.LabelPosition.Y - viewport.Top) / viewport.Height);
            this.LabelSize = new SizeData(this.LabelSize.Width / viewport.Width, this.LabelSize.Height / viewport.Height);
        }

        public string Serialize()
        {
            string serializedValue;

            // A null LabelValue is written as an empty quoted string. Numbers use the invariant
            // culture, so the decimal mark is always a period whatever the thread culture.
            serializedValue = "{ labelValue: '" + (LabelValue != null ? LabelValue.ToString() : string.Empty) + 
                              "', labelSize: { width: " + this.LabelSize.Width.ToString(CultureInfo.InvariantCulture) + ", height: " + this.LabelSize.Height.ToString(CultureInfo.InvariantCulture) + "}, " + 
                              "labelPosition: { x: " + this.LabelPosition.X.ToString(CultureInfo.InvariantCulture) + ", y: " + this.LabelPosition.Y.ToString(CultureInfo.InvariantCulture) + "}}";

            return serializedValue;
        }
    }
}
namespace Infragistics.Portable.Charts.VisualData
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class SliceVisualDataList : System.Collections.Generic.List<SliceVisualData>
    {
    }
}
namespace Infragistics.Portable.Charts.VisualData
{
    /// <summary>
    /// Per-slice state for a single drawn slice. Only the two origins take part in viewport
    /// scaling; Radius and the angles are serialized exactly as stored.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class SliceVisualData
    {
        public PieSliceVisualData PieSlice { get; set; }
        public BrushAppearanceData Outline { get; set; }
        public DoughnutChartLabelVisualData LabelVisualData { get; set; }
        public PrimitiveVisualData BackgroundPath { get; set; }
        public PointData Origin { get; set; }
        public PointData ExplodedOrigin { get; set; }
        public bool IsExploded { get; set; }
        public bool IsSelected { get; set; }
        public int Index { get; set; }
        public double Radius { get; set; }
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }
        public bool Visibility { get; set; }

        /// <summary>
        /// Uses the same offset-then-divide mapping as the label, applied to Origin and
        /// ExplodedOrigin only. Radius, angles and the nested shapes keep their original units.
        /// </summary>
        public void ScaleByViewport(RectData viewport)
        {
            this.Origin = new PointData((this.Origin.X - viewport.Left) / viewport.Width, (this.Origin.Y - viewport.Top) / viewport.Height);
            this.ExplodedOrigin = new PointData((this.ExplodedOrigin.X - viewport.Left) / viewport.Width, (this.ExplodedOrigin.Y - viewport.Top) / viewport.Height);
        }

        public string Serialize()
        {
            var sb = new StringBuilder();

            bool first = true;
            sb.AppendLine("{");

            // Nested visuals are written only when present, each through its own Serialize.
            if (this.PieSlice != null)
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("pieSlice: ");
                sb.AppendLine(this.PieSlice.Serialize());
            }

            if (this.LabelVisualData != null)
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("labelVisualData: ");
                sb.AppendLine(this.LabelVisualData.Serialize());
            }

            if (this.BackgroundPath != null)
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("backgroundPath: ");
                sb.AppendLine(this.BackgroundPath.Serialize());
            }

            // Both booleans are always written. bool.ToString gives True or False, so the text is
            // lowercased to form a literal. Once they are written first is false, which is why the
            // visibility entry below can start with a fixed comma.
            if (first) { first = false; } else { sb.Append(", "); }
                sb.Append("isExploded: ");
                sb.AppendLine(this.IsExploded.ToString().ToLowerInvariant());
            
            if (first) { first = false; } else { sb.Append(", "); }
                sb.Append("isSelected: ");
                sb.AppendLine(this.IsSelected.ToString().ToLowerInvariant());
   
            // An origin is written only when both coordinates are numbers; a NaN in either
            // coordinate leaves the whole origin out.
            if (!TSharp.IsNaN(this.ExplodedOrigin.X) && !TSharp.IsNaN(this.ExplodedOrigin.Y))
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("explodedOrigin: ");
                sb.AppendLine("{ x: " + this.ExplodedOrigin.X.ToString(CultureInfo.InvariantCulture) + ", y: " + this.ExplodedOrigin.Y.ToString(CultureInfo.InvariantCulture) + "}");
            }

            if (!TSharp.IsNaN(this.Origin.X) && !TSharp.IsNaN(this.Origin.Y))
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("origin: ");
                sb.AppendLine("{ x: " + this.Origin.X.ToString(CultureInfo.InvariantCulture) + ", y: " + this.Origin.Y.ToString(CultureInfo.InvariantCulture) + "}");   
            }
            
            if (!TSharp.IsNaN(this.Index))
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("index: ");
                sb.AppendLine(this.Index.ToString());
            }

            // Radius, StartAngle and EndAngle are each left out when NaN.
            if (!TSharp.IsNaN(this.Radius))
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("radius: ");
                sb.AppendLine(this.Radius.ToString(CultureInfo.InvariantCulture));
            }

            sb.Append(", visibility: ");
            sb.AppendLine(this.Visibility ? "true" : "false");

            if (!TSharp.IsNaN(this.StartAngle))
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("startAngle: ");
                sb.AppendLine(this.StartAngle.ToString(CultureInfo.InvariantCulture));
            }

            if (!TSharp.IsNaN(this.EndAngle))
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("endAngle: ");
                sb.AppendLine(this.EndAngle.ToString(CultureInfo.InvariantCulture));
            }

            sb.AppendLine("}");

            return sb.ToString();
        }
    }
}
namespace Infragistics.Portable.Charts.VisualData
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class RingVisualDataList : System.Collections.Generic.List<RingVisualData>
    {
    }
}
namespace Infragistics.Portable.Charts.VisualData
{
    /// <summary>
    /// A ring is a list of arcs. When Arcs is null it serializes as an empty object.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class RingVisualData
    {
        public ArcVisualDataList Arcs { get; set; }
        
        public string Serialize()
        {
            var sb = new StringBuilder();
            bool first = true;

            sb.AppendLine("{");

            if (this.Arcs != null)
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.AppendLine("arcs: [");

                for (int i = 0; i < this.Arcs.Count; i++)
                {
                    if (i != 0) { sb.Append(", "); }
                    sb.Append(this.Arcs[i].Serialize());
                }

                sb.AppendLine("]");
            }

            sb.AppendLine("}");

            return sb.ToString();
        }
    }
}
namespace Infragistics.Portable.Charts.VisualData
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class RingSeriesVisualDataList : System.Collections.Generic.List<RingSeriesVisualData>
    {
    }
}
namespace Infragistics.Portable.Charts.VisualData
{
    /// <summary>
    /// Series-level label and leader-line settings together with the rings they apply to.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class RingSeriesVisualData
    {
        public string Name { get; set; }
        public double LabelExtent { get; set; }
        public string LabelsPosition { get; set; }
        public string LeaderLineType { get; set; }
        public bool LeaderLineVisibility { get; set; }
        public double LeaderLineMargin { get; set; }

        public RingVisualDataList Rings { get; set; }

        public string Serialize()
        {
            var sb = new StringBuilder();
            bool first = true;

            sb.AppendLine("{");

            // String settings are written inside single quotes only when non-null. A null name is
            // omitted rather than written as an empty string.
            if (this.Name != null)
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("name: ");
                sb.AppendLine("'" + this.Name + "'");
            }

            if (!TSharp.IsNaN(this.LabelExtent))
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("labelExtent: ");
                sb.AppendLine(this.LabelExtent.ToString(CultureInfo.InvariantCulture));
            }

            if (this.LabelsPosition != null)
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("labelsPosition: ");
                sb.AppendLine("'" + this.LabelsPosition + "'");
            }

            if (this.LeaderLineType != null)
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("leaderLineType: ");
                sb.AppendLine("'" + this.LeaderLineType + "'");
            }

            sb.Append(", leaderLineVisibility: ");
            sb.AppendLine(this.LeaderLineVisibility ? "true" : "false");
      
            if (!TSharp.IsNaN(this.LeaderLineMargin))
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("leaderLineMargin: ");
                sb.AppendLine(this.LeaderLineMargin.ToString(CultureInfo.InvariantCulture));
            }

            sb.AppendLine(", rings: [");

            // Rings is iterated without a null check, so it must be set before this series is
            // serialized.
            for (int i = 0; i < this.Rings.Count; i++)
            {
                if (i != 0) { sb.Append(", "); }

                sb.Append(this.Rings[i].Serialize());
            }

            sb.AppendLine("]}");

            return sb.ToString();
        }
    }
}
namespace Infragistics.Portable.Charts.VisualData
{
    /// <summary>
    /// Root of the tree, holding chart size, hole radius, a scaling ratio and the Viewport used to
    /// normalize slice positions.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class DoughnutChartVisualData
    {
        public RingSeriesVisualDataList Series { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }
        public double HoleRadius { get; set; }
        public double DipScalingRatio { get; set; }

        public DoughnutChartVisualData()
        {
            // DipScalingRatio starts at 1, so a chart that never sets it serializes a ratio of 1.
            // The other numbers start at 0 and are written as 0 rather than skipped, because
            // Serialize skips only NaN.
            this.DipScalingRatio = 1;
        }

        /// <summary>
        /// Walks series, rings, arcs and slices and rescales each slice against this chart's
        /// Viewport. A null Series makes the call do nothing, but a null Rings, Arcs or Slices
        /// list, or a null Viewport once a slice is reached, throws. The method is virtual, so a
        /// subclass can extend the scaling.
        /// </summary>
        public virtual void ScaleByViewport()
        {
    		if (this.Series != null)
            {
                foreach (var series in this.Series)
                {
                    foreach (var ring in series.Rings)
                    {
                        foreach (var arc in ring.Arcs)
                        {
                            foreach (var slice in arc.Slices)
                            {
                                slice.ScaleByViewport(this.Viewport);
                            }
                        }
                    }
                }
            }
        }
        
        public string Serialize()
        {
            var sb = new StringBuilder();

            bool first = true;

            sb.AppendLine("{");

            if (!TSharp.IsNaN(this.Width))
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("width: ");
                sb.AppendLine(this.Width.ToString(CultureInfo.InvariantCulture));
            }

            if (!TSharp.IsNaN(this.Height))
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("height: ");
                sb.AppendLine(this.Height.ToString(CultureInfo.InvariantCulture));
            }

            if (!TSharp.IsNaN(this.HoleRadius))
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.Append("holeRadius: ");
                sb.AppendLine(this.HoleRadius.ToString(CultureInfo.InvariantCulture));
            }

            // The viewport is written as a nested object of left, top, width and height.
            if (this.Viewport != null)
            {
                if (first) { first = false; } else { sb.Append(", "); }
                
                sb.AppendLine("viewport: {");
                sb.Append("left: " + this.Viewport.Left.ToString(CultureInfo.InvariantCulture) + ", top: " + this.Viewport.Top.ToString(CultureInfo.InvariantCulture) + ", width: " + this.Viewport.Width.ToString(CultureInfo.InvariantCulture) + ", height: " + this.Viewport.Height.ToString(CultureInfo.InvariantCulture));
                sb.AppendLine("}");
            }

		    if (this.Series != null)
            {
                if (first) { first = false; } else { sb.Append(", "); }

                sb.AppendLine("series: [");
                for (int i = 0; i < this.Series.Count; i++)
                {
                    if (i != 0) { sb.Append(", "); }
                    sb.Append(this.Series[i].Serialize());
                }
                sb.AppendLine("]");
            }

            // dipScalingRatio is always written last, with a comma only when an earlier member was
            // written. When Width, Height and HoleRadius are NaN and Viewport and Series are null,
            // the output is just { dipScalingRatio: 1 } (with line breaks).
            if (!first) { sb.Append(", "); }
            sb.Append("dipScalingRatio: " + this.DipScalingRatio.ToString(CultureInfo.InvariantCulture));

            sb.AppendLine("}");

            return sb.ToString();
        }

        /// <summary>
        /// Serialize omits this when it is null, but ScaleByViewport reads it for every slice.
        /// </summary>
        public RectData Viewport { get; set; }
    }
}
namespace Infragistics.Portable.Charts.VisualData
{
    /// <summary>
    /// Legend snapshot holding a size, a viewport and a list of rows, each row serializing itself.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class DataLegendVisualData : IVisualData
    {
        /// <summary>
        /// Formats one value for a legend literal by testing types in order, so the earlier tests
        /// win. A RectData becomes a left/top/width/height object and a ColorData an a/r/g/b
        /// object. Any other IVisualData has its own Serialize output wrapped in double quotes. A
        /// double, int or bool is written bare in the invariant culture, so 2.5 stays 2.5 and true
        /// becomes True. Anything else becomes its ToString in double quotes, and null becomes the
        /// quoted text null.
        /// </summary>
        internal static string Serialize(object value)
        {   
            RectData asRectData = value as RectData;
            if (asRectData != null)
            {
                return "{ left: " + asRectData.Left.ToString(CultureInfo.InvariantCulture) + ", top: " + asRectData.Top.ToString(CultureInfo.InvariantCulture) + ", width: " + asRectData.Width.ToString(CultureInfo.InvariantCulture) + ", height: " + asRectData.Height.ToString(CultureInfo.InvariantCulture) + " }";
            }

            ColorData asColorData = value as ColorData;
            if (asColorData != null)
            {
                return "{ a: " + asColorData.A.ToString() + ", r: " + asColorData.R.ToString() + ", g: " + asColorData.G.ToString() + ", b: " + asColorData.B.ToString() + " }";
            }

            IVisualData asIVisualData = value as IVisualData;
            if (asIVisualData != null)
            {
                return "\"" + asIVisualData.Serialize() + "\"";
            }

            if (value is double || value is int || value is bool)
            {
                return (System.Convert.ToString(value, CultureInfo.InvariantCulture) ?? "");
            }

            return "\"" + (value != null ? value.ToString() : "null") + "\"";

        }

        public DataLegendVisualData()
        {
            // Rows starts as an empty list so that Serialize can enumerate it without a null
            // check.
            this.Rows = new System.Collections.Generic.List<DataLegendVisualDataRow>();
        }
        public System.Collections.Generic.List<DataLegendVisualDataRow> Rows { get; set; }
        public RectData Viewport { get; set; }    
        public double Width { get; set; }
        public double Height { get; set; }

        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        public string Serialize()
        {
            string separator = ", ";

            var sb = new StringBuilder();
            sb.AppendLine("{");

            // Width, height and viewport are always written, each followed by the separator, so
            // the rows key that comes last needs no comma of its own.
            sb.AppendLine(this.Prop("width") + this.Width.ToString(CultureInfo.InvariantCulture) + separator);
            sb.AppendLine(this.Prop("height") + this.Height.ToString(CultureInfo.InvariantCulture) + separator);
            // A null Viewport falls through to the last branch of the static Serialize and is
            // written as the quoted text null.
            sb.AppendLine(this.Prop("viewport") + Serialize(this.Viewport) + separator);
            
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();

            foreach (var row in this.Rows)
            {
                list.Add(row.Serialize());
            }

            sb.AppendLine(this.Prop("rows") + "[");
            // Rows are joined with a comma and a newline, so an empty Rows list gives an empty
            // array.
            sb.AppendLine(string.Join(", \n", list.ToArray()));
            sb.AppendLine(@"]");
            
            sb.AppendLine("}");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the key followed by a colon and a space. Keys are left unquoted, matching the
        /// other literals in this tree.
        /// </summary>
        internal string Prop(string name)
        {
            return name + @": ";
        }

    }
}
