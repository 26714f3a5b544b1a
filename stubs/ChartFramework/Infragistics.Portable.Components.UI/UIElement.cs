// Stand-in for the chart engine's UIElement: the base of visual elements (visibility, opacity, transform, canvas position).
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI
{
    public class UIElement : DependencyObject
    {
        public UIElement()
        {
            Visibility = Visibility.Visible;
            Opacity = 1.0;
            IsHitTestVisible = true;
        }

        public Visibility Visibility { get; set; }

        public double Opacity { get; set; }

        public Transform RenderTransform { get; set; }

        public bool IsHitTestVisible { get; set; }

        public double CanvasLeft { get; set; }

        public double CanvasTop { get; set; }

        public int CanvasZIndex { get; set; }
    }
}
