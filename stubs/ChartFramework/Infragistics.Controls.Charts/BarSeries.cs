// Stand-in for the chart engine's BarSeries: the bar series.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class BarSeries : VerticalAnchoredCategorySeries
    {
        protected override SeriesView CreateView()
        {
            return new BarSeriesView(this);
        }

        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.BarSeries(this);
        }


        private double _radiusX;

        public double RadiusX
        {
            get
            {
                return this._radiusX;
            }
            set
            {
                double oldValue = this._radiusX;
                this._radiusX = value;
                this.RaisePropertyChanged("RadiusX", oldValue, value);
            }
        }

        private double _radiusY;

        public double RadiusY
        {
            get
            {
                return this._radiusY;
            }
            set
            {
                double oldValue = this._radiusY;
                this._radiusY = value;
                this.RaisePropertyChanged("RadiusY", oldValue, value);
            }
        }
    }
}
