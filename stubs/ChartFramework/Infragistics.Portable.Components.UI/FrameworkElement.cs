// Stand-in for the chart engine's framework element (an element with a name, size, alignment and data context).
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI
{
    public class FrameworkElement : UIElement
    {
        private double _width = double.NaN;
        private double _height = double.NaN;

        public string Name { get; set; }

        public object Tag { get; set; }

        public object DataContext { get; set; }

        public Style Style { get; set; }

        public object Parent { get; set; }

        public double Width
        {
            get { return this._width; }
            set { this._width = value; }
        }

        public double Height
        {
            get { return this._height; }
            set { this._height = value; }
        }

        public double ActualWidth { get; set; }

        public double ActualHeight { get; set; }

        public Thickness Margin { get; set; }

        public HorizontalAlignment HorizontalAlignment { get; set; }

        public VerticalAlignment VerticalAlignment { get; set; }
    }
}
