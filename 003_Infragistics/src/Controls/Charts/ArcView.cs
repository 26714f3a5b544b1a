using Infragistics.Portable.Components.Primitives;
using Infragistics.Portable.Graphics;
using System.Windows;
using Infragistics.Rendering;
using Infragistics.Canvas;
using Infragistics.Portable.Components.UI;
using Infragistics.Canvas.Clipping;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Collections;
using Infragistics.Canvas.Shapes;
using Infragistics.Canvas.Text;
using Infragistics.Portable;
using Infragistics;
using Infragistics.Portable.Services;
using Infragistics.Portable.DataBinding;
using Infragistics.UI;
using Infragistics.Portable.Components.Editors;
using Infragistics.Portable.Coordinates;
using Infragistics.Portable.Factories;
using Infragistics.Portable.Components.Virtualization;
using Infragistics.UI.DataModel;
using Infragistics.UI.Rendering;
using Infragistics.Portable.Components.Primitives.Interactions;
using Infragistics.Portable.Graphics.Imaging;
using Infragistics.Series;
using Polygon = Infragistics.Canvas.Shapes.Polygon;
using Ellipse = Infragistics.Portable.Graphics.Ellipse;
using Color = Infragistics.Portable.Graphics.Color;
using Rectangle = Infragistics.Canvas.Shapes.Rectangle;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Shapes.Text;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// View of a single pie or doughnut slice.
    /// </summary>
    internal class ArcView : PieChartBaseView
    {
        protected Arc ArcModel { get; set; }
        public ArcView(Arc model)
            : base(model)
        {
            ArcModel = model;
        }

        public void OnRingChanged(Ring oldRing, Ring _ring)
        {
            // Both arguments are ignored. The series is read from ArcModel.Ring when this runs, so
            // Ring must already be set.
            ToolTipContext.Series = ArcModel.Ring.RingSeries;
        }

        internal Slice GetActiveSlice()
        {
            return this.ActiveSlice;
        }
        public void UpdateFont()
        {
            // Default brushes are applied first. The font brush is then replaced by a new Brush.
            SetDefaultBrushes();
            this.FontBrush = new Brush();
            var container = (ComponentContainer)ViewManager.GetContainer();
        }
    }
}
