// Stand-in for the chart engine's CategoryYAxis: the vertical category axis.
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class CategoryYAxis : CategoryAxisBase
    {
        internal override AxisView CreateView()
        {
            return new CategoryYAxisView(this);
        }

        public override bool IsVertical
        {
            get { return true; }
        }

        internal override Infragistics.Win.DataVisualization.Axis CreateExternalObject()
        {
            this.ExternalObject = new Infragistics.Win.DataVisualization.CategoryYAxis(this);
            return this.ExternalObject;
        }

        public double ActualInterval
        {
            // Unset Interval gives 1 here; the library derives it from the labels' room.
            get { return double.IsNaN(this.Interval) ? 1.0 : this.Interval; }
        }

        public double ActualMinorInterval
        {
            get { return this.MinorInterval; }
        }

        private double _interval = double.NaN;

        public double Interval
        {
            get
            {
                return this._interval;
            }
            set
            {
                double oldValue = this._interval;
                this._interval = value;
                this.RaisePropertyChanged("Interval", oldValue, value);
            }
        }

        private double _minorInterval = double.NaN;

        public double MinorInterval
        {
            get
            {
                return this._minorInterval;
            }
            set
            {
                double oldValue = this._minorInterval;
                this._minorInterval = value;
                this.RaisePropertyChanged("MinorInterval", oldValue, value);
            }
        }
    }
}
