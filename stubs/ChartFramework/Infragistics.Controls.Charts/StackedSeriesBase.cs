// Stand-in for the chart engine's StackedSeriesBase: the base of stacked category series.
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
    internal abstract class StackedSeriesBase : CategorySeries
    {
        internal virtual CategorySeriesView GetSeriesView()
        {
            return default(CategorySeriesView);
        }

        public virtual bool HasValueAxis
        {
            get { return default(bool); }
        }

        public virtual bool IsPercentBased
        {
            get { return default(bool); }
        }

        public virtual bool IsValueAxisInverted
        {
            get { return default(bool); }
        }

        protected virtual void PrepareData()
        {
        }

        protected virtual double ResolveActualResolution()
        {
            return default(double);
        }

        protected internal virtual void UpdateActualAreaFillOpacity()
        {
        }

        public StackedSeriesCollection ActualSeries { get; set; }

        public double[] Lows { get; set; }

        public double[] Highs { get; set; }

        public StackedSeriesCollection Series { get; set; }

        public double Minimum { get; set; }

        public double Maximum { get; set; }

        public StackedSeriesManager StackedSeriesManager { get; set; } = new StackedSeriesManager();

        public bool AutoGenerateSeries { get; set; }

        public bool ReverseLegendOrder { get; set; }

        public event StackedSeriesCreatedEventHandler SeriesCreated;

        public double ActualAreaFillOpacity { get; set; }

        public const string ResolutionPropertyName = "Resolution";
    }
}
