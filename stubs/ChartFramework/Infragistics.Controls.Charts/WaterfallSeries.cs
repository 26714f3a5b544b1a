// Stand-in for the chart engine's WaterfallSeries: a column series whose columns float from the previous value, with brushes for falling values.
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class WaterfallSeries : HorizontalAnchoredCategorySeries
    {
        public static readonly DependencyProperty NegativeBrushProperty =
            DependencyProperty.Register("NegativeBrush", typeof(Brush), typeof(WaterfallSeries),
                new PropertyMetadata(null, (sender, e) => { ((WaterfallSeries)sender).RaisePropertyChanged("NegativeBrush", e.OldValue, e.NewValue); }));

        public static readonly DependencyProperty NegativeOutlineProperty =
            DependencyProperty.Register("NegativeOutline", typeof(Brush), typeof(WaterfallSeries),
                new PropertyMetadata(null, (sender, e) => { ((WaterfallSeries)sender).RaisePropertyChanged("NegativeOutline", e.OldValue, e.NewValue); }));

        public static readonly DependencyProperty RadiusXProperty =
            DependencyProperty.Register("RadiusX", typeof(double), typeof(WaterfallSeries),
                new PropertyMetadata(0.0, (sender, e) => { ((WaterfallSeries)sender).RaisePropertyChanged("RadiusX", e.OldValue, e.NewValue); }));

        public static readonly DependencyProperty RadiusYProperty =
            DependencyProperty.Register("RadiusY", typeof(double), typeof(WaterfallSeries),
                new PropertyMetadata(0.0, (sender, e) => { ((WaterfallSeries)sender).RaisePropertyChanged("RadiusY", e.OldValue, e.NewValue); }));

        public WaterfallSeries()
        {
            this.DefaultStyleKey = typeof(WaterfallSeries);
        }

        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.WaterfallSeries(this);
        }

        protected override SeriesView CreateView()
        {
            return new WaterfallSeriesView(this);
        }

        public Brush NegativeBrush
        {
            get { return (Brush)this.GetValue(NegativeBrushProperty); }
            set { this.SetValue(NegativeBrushProperty, value); }
        }

        public Brush NegativeOutline
        {
            get { return (Brush)this.GetValue(NegativeOutlineProperty); }
            set { this.SetValue(NegativeOutlineProperty, value); }
        }

        public double RadiusX
        {
            get { return (double)this.GetValue(RadiusXProperty); }
            set { this.SetValue(RadiusXProperty, value); }
        }

        public double RadiusY
        {
            get { return (double)this.GetValue(RadiusYProperty); }
            set { this.SetValue(RadiusYProperty, value); }
        }
    }
}
