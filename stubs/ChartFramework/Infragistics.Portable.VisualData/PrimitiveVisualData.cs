// Stand-in for the chart engine's PrimitiveVisualData: the base of exported shapes (name, type, tags and appearance).
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Portable.VisualData
{
    public abstract class PrimitiveVisualData
    {
        protected PrimitiveVisualData()
        {
            this.Tags = new List<string>();
            this.Appearance = new PrimitiveAppearanceData();
            this.Data = new List<object>();
        }

        protected PrimitiveVisualData(string name)
            : this()
        {
            this.Name = name;
        }

        public string Name { get; set; }

        public abstract string Type { get; }

        public List<string> Tags { get; set; }

        public PrimitiveAppearanceData Appearance { get; set; }

        public List<object> Data { get; set; }

        public virtual void ScaleByViewport(RectData viewport)
        {
            if (this.Appearance != null)
            {
                this.Appearance.ScaleByViewport(viewport);
            }
        }

        public virtual void GetPointsOverride(List<List<PointData>> points, Infragistics.Portable.Charts.VisualData.GetPointsSettings settings)
        {
        }

        public virtual string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{ type: \"" + this.Type + "\", name: \"" + this.Name + "\", appearance: " + this.Appearance.Serialize() + " }");
            return sb.ToString();
        }
    }
}
