// Stand-in for the chart engine's BollingerBandsOverlay: the Bollinger bands overlay.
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
    internal class BollingerBandsOverlay : FinancialOverlay
    {
        private readonly List<double> _averageColumn = new List<double>();
        private readonly List<double> _deviationColumn = new List<double>();

        // The moving average and the standard deviation of each item over the period.
        internal List<double> AverageColumn
        {
            get { return this._averageColumn; }
        }

        internal List<double> DeviationColumn
        {
            get { return this._deviationColumn; }
        }

        protected override SeriesView CreateView()
        {
            return new BollingerBandsOverlayView(this);
        }

        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.BollingerBandsOverlay(this);
        }


        private double _multiplier = 2.0;

        public double Multiplier
        {
            get
            {
                return this._multiplier;
            }
            set
            {
                double oldValue = this._multiplier;
                this._multiplier = value;
                this.RaisePropertyChanged("Multiplier", oldValue, value);
            }
        }

        private int _period = 14;

        public int Period
        {
            get
            {
                return this._period;
            }
            set
            {
                int oldValue = this._period;
                this._period = value;
                this.RaisePropertyChanged("Period", oldValue, value);
            }
        }
    }
}
