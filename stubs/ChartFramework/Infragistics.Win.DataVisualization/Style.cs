// Stand-in for the chart engine's public Style wrapper: fill, stroke, thickness and opacity of chart elements, converted to and from the engine's style.
using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    public class Style : INotifyPropertyChanged
    {
        private Brush _fill;
        private Brush _stroke;
        private double _strokeThickness = double.NaN;
        private double _opacity = double.NaN;

        public Brush Fill
        {
            get { return this._fill; }
            set { this._fill = value; this.OnPropertyChanged("Fill"); }
        }

        public Brush Stroke
        {
            get { return this._stroke; }
            set { this._stroke = value; this.OnPropertyChanged("Stroke"); }
        }

        public double StrokeThickness
        {
            get { return this._strokeThickness; }
            set { this._strokeThickness = value; this.OnPropertyChanged("StrokeThickness"); }
        }

        public double Opacity
        {
            get { return this._opacity; }
            set { this._opacity = value; this.OnPropertyChanged("Opacity"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        internal static Infragistics.Portable.Components.UI.Style ToStyle(Style style)
        {
            if (style == null)
            {
                return null;
            }

            Infragistics.Portable.Components.UI.Style result = new Infragistics.Portable.Components.UI.Style();
            result.Fill = Brush.ToBrush(style.Fill);
            result.Stroke = Brush.ToBrush(style.Stroke);
            result.StrokeThickness = style.StrokeThickness;
            result.Opacity = style.Opacity;
            return result;
        }

        internal Infragistics.Portable.Components.UI.Style ToStyle()
        {
            return ToStyle(this);
        }

        internal static Style FromStyle(Infragistics.Portable.Components.UI.Style style)
        {
            if (style == null)
            {
                return null;
            }

            Style result = new Style();
            result._fill = Brush.FromBrush(style.Fill);
            result._stroke = Brush.FromBrush(style.Stroke);
            result._strokeThickness = style.StrokeThickness;
            result._opacity = style.Opacity;
            return result;
        }
    }
}
