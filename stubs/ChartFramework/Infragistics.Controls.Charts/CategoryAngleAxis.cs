// Stand-in for the chart engine's CategoryAngleAxis: the angular category axis of radial charts.
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class CategoryAngleAxis : CategoryAxisBase
    {
        internal override AxisView CreateView()
        {
            return new CategoryAngleAxisView(this);
        }

        public override bool IsAngular
        {
            get { return true; }
        }

        public double GetScaledAngle(double unscaledAngle)
        {
            int count = System.Math.Max(1, this.ItemsCount);
            return (unscaledAngle / count) * 2.0 * System.Math.PI + this.StartAngleOffset * System.Math.PI / 180.0;
        }

        public double GetUnscaledAngle(double scaledAngle)
        {
            int count = System.Math.Max(1, this.ItemsCount);
            return (scaledAngle - this.StartAngleOffset * System.Math.PI / 180.0) / (2.0 * System.Math.PI) * count;
        }

        internal override Infragistics.Win.DataVisualization.Axis CreateExternalObject()
        {
            this.ExternalObject = new Infragistics.Win.DataVisualization.CategoryAngleAxis(this);
            return this.ExternalObject;
        }

        public double ActualInterval
        {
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

        private double _startAngleOffset;

        public double StartAngleOffset
        {
            get
            {
                return this._startAngleOffset;
            }
            set
            {
                double oldValue = this._startAngleOffset;
                this._startAngleOffset = value;
                this.RaisePropertyChanged("StartAngleOffset", oldValue, value);
            }
        }
    }
}
