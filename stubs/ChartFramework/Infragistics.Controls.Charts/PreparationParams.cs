// Stand-in for the chart engine's PreparationParams: the inputs of a frame preparer.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Controls.Charts
{
    internal class PreparationParams
    {
        public ISortingAxis SortingScaler { get; set; }

        public bool UseHighMarkerFidelity { get; set; }

        public Rect EffectiveViewportRect { get; set; }

        public Rect WindowRect { get; set; }

        public Rect ViewportRect { get; set; }

        public ICategoryScaler Scaler { get; set; }

        public IScaler YScaler { get; set; }

        public int FirstBucket { get; set; }

        public int LastBucket { get; set; }

        public CategoryFrame Frame { get; set; }

        public int BucketSize { get; set; }

        public bool IsFragment { get; set; }

        public double Resolution { get; set; }
    }
}
